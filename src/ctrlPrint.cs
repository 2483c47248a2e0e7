/*
 * A WinForms user control that turns the settings held in an XtreamEEprom object into a paged
 * report, sent either to a printer or to a PDF that is built from a multi-page TIFF. The user
 * ticks sections in a checked list. StartPrint then puts a header, a footer and the customer block
 * on one QPage, and calls one PrintDati method per ticked section, in list order. Each section
 * method asks GetNewTable for a dynamic table chained below the page's previous table, and fills
 * its rows from EEPROM bitmaps decoded by GetFlagString, GetIntValue and GetParaters. The eeprom
 * instance, four Verdana fonts, the layout constants and the per-page last-table map are shared by
 * all these methods. The progress bar is driven both by the section loop and by the TIFF-to-PDF
 * conversion.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using QSoft.QDB3;
using QSoft;
using System.IO;

namespace Xtream.Windows.Panels
{
    using PdfSharp.Pdf;
    using QPrintFacility;

    /// <summary>
    /// Printing panel. The instance holds the EEPROM object to report on, the section list and the
    /// print, PDF and page-setup buttons. All report-building state lives in fields of this
    /// instance: fonts, layout numbers and the map of the last table per page. Every section method
    /// therefore works against the same layout rules and the same chaining of tables.
    /// </summary>
    public class ctrlPrint : UserControl
    {
        /// <summary>
        /// Source of every configuration value in the report. Only the second constructor assigns
        /// it. StartPrint and the section methods read it without a null check, so an instance
        /// built with the parameterless constructor can show its UI but must not be asked to print.
        /// </summary>
        private Xtream.EEprom.XtreamEEprom eeprom;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each item is a CmbItem whose key is a PRINT_SECTION value. The checked items, in list
        /// order, decide which sections StartPrint prints and in what order they appear.
        /// </summary>
        private CheckedListBox chkSezioni;
        private Label label1;
        private GroupBox groupBox1;
        private CheckBox chkAnteprima;
        private Button btnPrint;
        private Button btnPrintPDF;
        private PictureBox pictore;
        private Button btnImpostaPagina;
        /// <summary>
        /// Shared progress bar. StartPrint advances it one step per printed section, and TiffToPdf
        /// advances it one step per TIFF page. Each of them shows the bar while working and hides
        /// it at the end; the designer sets it hidden at start.
        /// </summary>
        private ProgressBar pgBar;

        /// <summary>
        /// Looks a caption up through the main program's language manager; every translated label
        /// in the report passes through here. Some calls build the key at run time, for example
        /// "Led " + n, so each numbered variant is a separate lookup key.
        /// </summary>
        private String _TL(String s) { return XtreamClass.mainP.GestoreLingua.GetStaticTranslation(s); }

        /// <summary>
        /// Builds the controls only and leaves eeprom unassigned, so StartPrint would fail at its
        /// first read of eeprom.
        /// </summary>
        public ctrlPrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor used for printing: the designer controls are built first, then the given
        /// EEPROM object is stored for every later print from this control.
        /// </summary>
        public ctrlPrint(Xtream.EEprom.XtreamEEprom eeprom)
        {
            InitializeComponent();
            this.eeprom = eeprom;
        }

        /// <summary>
        /// Fills the section list when the control loads, with every entry pre-checked. The order
        /// of these Add calls is the order in which sections appear in the report, because
        /// StartPrint walks CheckedItems in list order. That order differs from the declaration
        /// order of PRINT_SECTION, which has no effect on ordering.
        /// </summary>
        private void ctrlPrint_Load(object sender, EventArgs e)
        {
            // The second argument true adds the item already checked, so a print with no changes
            // includes all seventeen sections.
            this.chkSezioni.Items.Add(new CoreLib.Class.Utils.CmbItem(PRINT_SECTION.INSTALLAZIONE, _TL("Installazione")), true);
            this.chkSezioni.Items.Add(new CoreLib.Class.Utils.CmbItem(PRINT_SECTION.TASTIERA, _TL("Tastiera")), true);
            this.chkSezioni.Items.Add(new CoreLib.Class.Utils.CmbItem(PRINT_SECTION.SATELLITI, _TL("Satelliti")), true);
            this.chkSezioni.Items.Add(new CoreLib.Class.Utils.CmbItem(PRINT_SECTION.PAR_UTENTE, _TL("Parametri utente")), true);
            this.chkSezioni.Items.Add(new CoreLib.Class.Utils.CmbItem(PRINT_SECTION.SETTORE, _TL("Settore")), true);
            this.chkSezioni.Items.Add(new CoreLib.Class.Utils.CmbItem(PRINT_SECTION.A600, _TL("Audio A600")), true);
            this.chkSezioni.Items.Add(new CoreLib.Class.Utils.CmbItem(PRINT_SECTION.ZONE, _TL("Zone")), true);
            this.chkSezioni.Items.Add(new CoreLib.Class.Utils.CmbItem(PRINT_SECTION.ZONE_AND, _TL("Zone AND")), true);
            this.chkSezioni.Items.Add(new CoreLib.Class.Utils.CmbItem(PRINT_SECTION.USCITE, _TL("Uscite")), true);
            this.chkSezioni.Items.Add(new CoreLib.Class.Utils.CmbItem(PRINT_SECTION.TEMPORIZZAZIZONI, _TL("Temporizzazioni")), true);
            this.chkSezioni.Items.Add(new CoreLib.Class.Utils.CmbItem(PRINT_SECTION.RELE, _TL("Relè")), true);
            this.chkSezioni.Items.Add(new CoreLib.Class.Utils.CmbItem(PRINT_SECTION.CODICI, _TL("Codici")), true);
            this.chkSezioni.Items.Add(new CoreLib.Class.Utils.CmbItem(PRINT_SECTION.TELEFONICO, _TL("Telefonico")), true);
            this.chkSezioni.Items.Add(new CoreLib.Class.Utils.CmbItem(PRINT_SECTION.PROG_ORARIO, _TL("Programmazione orario")), true);
            this.chkSezioni.Items.Add(new CoreLib.Class.Utils.CmbItem(PRINT_SECTION.INSERITORI, _TL("Inseritori seriali")), true);
            this.chkSezioni.Items.Add(new CoreLib.Class.Utils.CmbItem(PRINT_SECTION.A600PLUS, _TL("A600 Plus")), true);
            this.chkSezioni.Items.Add(new CoreLib.Class.Utils.CmbItem(PRINT_SECTION.ACCESSI, _TL("Accessi")), true);
        }

        /// <summary>
        /// Sends the report to a printer. Page settings are reloaded from init.xml under the
        /// configuration path before each print, so settings saved by btnImpostaPagina_Click take
        /// effect on the next print. The layout is portrait, and StartPrint must fill the page
        /// before Print is called; Print receives the state of the preview checkbox.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            QPrint.LoadXMLSettings(XtreamClass.mainP.CONFIG_PATH + "init.xml");
            QPrint printer = new QPrint();
            printer.PaginOrrizzontale = false;
            StartPrint(printer);
            printer.Print(chkAnteprima.Checked);
        }

        /// <summary>
        /// Builds the same report as btnPrint_Click but exports it. The pages are rendered to a
        /// temporary multi-page TIFF, converted by TiffToPdf, moved into a Pdf folder under the
        /// working directory and opened through the shell. Unlike the printer path it does not load
        /// init.xml, and it sets all four margins to zero.
        /// </summary>
        private void btnPrintPDF_Click(object sender, EventArgs e)
        {
            // The wait cursor and the disabled button are set before the long work, and DoEvents
            // lets the window repaint them, since everything below runs on the UI thread and would
            // otherwise block painting.
            Cursor.Current = Cursors.WaitCursor;
            btnPrintPDF.Enabled = false;
            Application.DoEvents();

            // All four margins are set to zero. TiffToPdf later draws each rendered page over the
            // whole PDF page rectangle, so no border is added at that stage either.
            QPrint printer = new QPrint(false);
            printer.PaginOrrizzontale = false;
            printer.SetMargini(0, 0, 0, 0);
            StartPrint(printer);
            try
            {
                // GetTempFileName returns a unique name in the temp folder. Appending an extension
                // gives two distinct output paths, one for the TIFF and one for the PDF.
                String tiff_path = System.IO.Path.GetTempFileName() + ".tiff";
                String pdf_path = System.IO.Path.GetTempFileName() + ".pdf";
                // Renders every page built by StartPrint into a single TIFF with one frame per
                // page; TiffToPdf reads those frames back.
                printer.PrintToMultiPageTiff(tiff_path);

                // The Pdf folder is relative to the current working directory, not to the
                // executable's folder, and is created on first use.
                if (!Directory.Exists(".\\Pdf")) Directory.CreateDirectory(".\\Pdf");
                // The PDF is moved and opened only when TiffToPdf reports success. On failure
                // nothing is opened, and the Delete call for the TIFF still runs.
                if (TiffToPdf(tiff_path, pdf_path))
                {
                    // The final name keeps the temporary file's unique name, so each export gets a
                    // new file in Pdf instead of replacing the previous one.
                    String pdf_path2 = ".\\Pdf\\" + System.IO.Path.GetFileName(pdf_path);
                    System.IO.File.Move(pdf_path, pdf_path2);
                    // Process.Start with a document path opens it with whatever application is
                    // registered for .pdf files.
                    System.Diagnostics.Process.Start(pdf_path2);
                }
                System.IO.File.Delete(tiff_path);
            }
            catch
            {
            }
            // The catch above swallows any exception from the TIFF and PDF steps, so the button is
            // re-enabled and the cursor restored even after a failed export.
            btnPrintPDF.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        #region Chiamate di stampa

        /// <summary>
        /// Lays out the whole report on one inserted page: a static header with logo and program
        /// text, a static footer, the customer block, then each checked section. Both
        /// btnPrint_Click and btnPrintPDF_Click call it after configuring the QPrint, and before
        /// asking it for output. Sections are appended as dynamic tables chained through
        /// GetNewTable, so the order of the calls below is the vertical order on paper.
        /// </summary>
        private void StartPrint(QPrint qp)
        {
            // Only this one QPage is inserted. Every table below, static or dynamic, belongs to
            // it, and ht_last_table is keyed by it.
            QPage qPage = qp.InsertPage();

            // Header table at the page origin: a narrow column of 15 for the logo and a column of
            // 150 for the text, with one row of height 18.
            QTable tImg = qPage.InsertStaicTable(0, 0, new int[] { 15, 150 });
            tImg.InsertRow(18, false);
            tImg.InsertCell(1);
            // The logo comes from the skin manager under the key "Logo", so it follows the active
            // skin.
            tImg.AddImage(XtreamClass.mainP.GestoreSkin.GetSkinImage("Logo"));

            // The header text joins the product name and version from the assembly's product
            // attributes, then the EEPROM description and the print time. Each part ends with
            // "\n\r".
            String NomeProgramma = System.Windows.Forms.Application.ProductName + " versione " + System.Windows.Forms.Application.ProductVersion + "\n\r";
            NomeProgramma += _TL("Descrizione EEprom:") + " " + eeprom.__DESCRIZIONE + "\n\r";
            // DateTime.Now.ToString() uses the current culture, so the date format on the report
            // follows the machine's regional settings.
            NomeProgramma += _TL("Documento stampato in data") + " " + DateTime.Now.ToString() + "\n\r";

            tImg.InsertCell(1);
            tImg.AddLeftText(NomeProgramma);

            // The footer is placed 5 units past MaxY. MaxY is also the maximum height GetNewTable
            // gives every section table, so the footer lies beyond the band that section tables
            // may fill.
            QTable tFooter = qPage.InsertStaicTable(0, MaxY + 5, new int[] { 190 });
            tFooter.partenza_nuova_tabella_Y = MaxY + 5;
            tFooter.InsertRow(5, false);
            tFooter.InsertCell(1);
            // The literal token $PAGE$ is passed in the footer text, right-aligned in bold. No
            // page number is computed in this class.
            tFooter.AddRightText(_TL("Pagina N.") + " $PAGE$", fontB);

            // The customer block is printed on every report, whatever is checked. It creates the
            // first dynamic table of the page, which every later section chains onto.
            PrintDatiCliente(qPage);

            // The bar counts sections. Minimum 0, Step 1 and Maximum set to the number of checked
            // items mean Value reaches Maximum after the loop. With nothing checked, Maximum is 0
            // and the report holds only the header, footer and customer data.
            pgBar.Minimum = 0;
            pgBar.Value = 0;
            pgBar.Step = 1;
            pgBar.Maximum = this.chkSezioni.CheckedItems.Count;
            pgBar.Refresh();
            pgBar.Show();
            Application.DoEvents();

            // CheckedItems follows list order, so sections print in the order set in
            // ctrlPrint_Load. The item key cast back to PRINT_SECTION picks the section method.
            // The switch has a case for each of the seventeen values the list adds, so no checked
            // item is silently dropped.
            foreach (CoreLib.Class.Utils.CmbItem item in this.chkSezioni.CheckedItems)
            {
                // Lets the UI process pending messages between sections, since the whole report is
                // built on the UI thread. Other UI events can run in the middle of a print.
                Application.DoEvents();
                switch ((PRINT_SECTION)item.chiave)
                {
                    case PRINT_SECTION.INSTALLAZIONE:
                        PrintDatiInstallazione(qPage);
                        break;
                    case PRINT_SECTION.TASTIERA:
                        PrintDatiTastiere(qPage);
                        break;
                    case PRINT_SECTION.SATELLITI:
                        PrintDatiSatelliti(qPage);
                        break;
                    case PRINT_SECTION.INSERITORI:
                        PrintDatiInseritori(qPage);
                        break;
                    case PRINT_SECTION.A600PLUS:
                        PrintDatiA600Plus(qPage);
                        break;

                    case PRINT_SECTION.SETTORE:
                        PrintDatiSettori(qPage);
                        break;
                    case PRINT_SECTION.PAR_UTENTE:
                        PrintDatiParUtente(qPage);
                        break;
                    case PRINT_SECTION.A600:
                        PrintDatiA600(qPage);
                        break;
                    case PRINT_SECTION.ZONE:
                        PrintDatiZone(qPage);
                        break;
                    case PRINT_SECTION.ZONE_AND:
                        PrintDatiZoneAnd(qPage);
                        break;
                    case PRINT_SECTION.USCITE:
                        PrintDatiUscite(qPage);
                        break;
                    case PRINT_SECTION.RELE:
                        PrintDatiRele(qPage);
                        break;
                    case PRINT_SECTION.TEMPORIZZAZIZONI:
                        PrintDatiTemporizzazioni(qPage);
                        break;
                    case PRINT_SECTION.CODICI:
                        PrintDatiCodici(qPage);
                        break;
                    case PRINT_SECTION.TELEFONICO:
                        PrintDatiTelefonico(qPage);
                        break;
                    case PRINT_SECTION.PROG_ORARIO:
                        PrintDatiProgOrario(qPage);
                        break;
                    case PRINT_SECTION.ACCESSI:
                        PrintDatiAccessi(qPage);
                        break;
                }
                // One step per section whatever its size, so a long section such as zones moves
                // the bar as much as a short one.
                pgBar.PerformStep();
                pgBar.Refresh();
                Application.DoEvents();
            }
            pgBar.Hide();
        }

        /// <summary>
        /// Prints the customer block. It queries the database for the customer whose code equals
        /// the main program's current customer code, joined with the panel table to get a panel
        /// description, and shows six fields of the first row found.
        /// </summary>
        private void PrintDatiCliente(QPage qp)
        {
            // TryParse leaves codice_num at 0 when the code is not a whole number, so the query
            // then asks for code 0. The parsed numeric value, not the raw string, is what goes
            // into the SQL text.
            String codice = XtreamClass.mainP.CodiceCliente.ToString();
            long codice_num;
            long.TryParse(codice, out codice_num);
            // Two equal columns of 50: the label goes in the first, the value in the second.
            int[] cols_dim = { 50, 50 };
            QTable t = GetNewTable(qp,cols_dim);
            // Every section opens the same way: a title row of height 4 in bold, then a row of
            // height 1 holding line.png loaded from the working directory. Image.FromFile throws
            // when that file is absent.
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("DATI CLIENTE"), fontB);
            t.InsertRow(1,false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            QDB db = new QDB();
            // The left join keeps the customer even with no matching panel row, in which case
            // DescCentrale is null. A panel row matches only when both its code and its version
            // equal the customer's.
            String query = "select clienti.*, centrali.descrizione as DescCentrale from clienti left join centrali on (clienti.codice_centrale=centrali.Codice and clienti.Versione=centrali.Versione)";
            query += " where clienti.codice=" + codice_num;
            db.SetQuery(query);
            // Only row 0 is printed. If no row matches, the block holds just its title, the line
            // and the closing spacer.
            if (db.GetDataTable().Rows.Count > 0)
            {
                // Two rows are inserted but only the second gets cells. The first stays empty and
                // acts as vertical spacing, a pattern used throughout the section methods.
                t.InsertRow(5,false);
                t.InsertRow(5,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Codice"), fontI);
                t.InsertCell(1);
                t.AddLeftText(db.GetRecordString(0,"codice"), font);

                t.InsertRow(5,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Nome"), fontI);
                t.InsertCell(1);
                t.AddLeftText(db.GetRecordString(0,"Nome"), font);

                t.InsertRow(5,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Città"), fontI);
                t.InsertCell(1);
                t.AddLeftText(db.GetRecordString(0,"Citta"), font);

                t.InsertRow(5,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Indirizzo"), fontI);
                t.InsertCell(1);
                t.AddLeftText(db.GetRecordString(0,"indirizzo"), font);

                t.InsertRow(5,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Telefono"), fontI);
                t.InsertCell(1);
                t.AddLeftText(db.GetRecordString(0,"telefono"), font);

                t.InsertRow(5,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Tipo centrale"), fontI);
                t.InsertCell(1);
                t.AddLeftText(db.GetRecordString(0,"DescCentrale"), font);
            }
            // The connection is closed whether or not a record was found, before the final spacer
            // row is added.
            db.Close();
            t.InsertRow(5,false);
        }

        /// <summary>
        /// Prints installation settings: the panel string, country and language, the two general
        /// parameter bitmaps, the fire and tamper parameters, smoke absorption and the autotest
        /// schedule. Four columns let two flag lists sit side by side, each as a description column
        /// followed by a mark column.
        /// </summary>
        private void PrintDatiInstallazione(QPage qp)
        {
            int[] cols_dim = { 65, 40, 65, 40 };
            QTable t = GetNewTable(qp,cols_dim);
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE INSTALLAZIONE"), fontB);
            t.InsertRow(1,false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(5,false);
            t.InsertRow(5,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Stringa centrale"), fontI);
            t.InsertCell(1);
            // The panel string is read from the custom strings area as ASCII through
            // BITMAP8.GetAsciiString.
            t.AddLeftText(CoreLib.EEProm.BITMAP8.GetAsciiString(eeprom.stringhe_person.centrale), font);


            t.InsertRow(5,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Nazione"), fontI);
            t.InsertCell(1);
            // Country and language use exact matching: the description of the first flag whose
            // whole value equals the stored byte is shown. If none matches, the cell is empty.
            t.AddLeftText(GetFlagString(eeprom.param_gen.FLAG_NAZIONI, (CoreLib.EEProm.BITMAP_N)eeprom.param_gen.nazione), font);

            t.InsertRow(5,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Lingua"), fontI);
            t.InsertCell(1);
            t.AddLeftText(GetFlagString(eeprom.param_gen.FLAG_LINGUA, (CoreLib.EEProm.BITMAP_N)eeprom.param_gen.lingua), font);


            t.InsertRow(5,false);
            t.InsertRow(5,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("PARAMETRI GENERALI"), fontU);

            // GetParaters pairs every flag of a list with the same parameter bitmap, so each
            // container's Get() reports that flag for this bitmap. inst0 fills columns 1 and 2,
            // inst1 columns 3 and 4.
            CoreLib.Class.Utils.FlagContainer[] inst0 = GetParaters(eeprom.param_gen.param[0], eeprom.param_gen.FLAG_PARAM_0);
            CoreLib.Class.Utils.FlagContainer[] inst1 = GetParaters(eeprom.param_gen.param[1], eeprom.param_gen.FLAG_PARAM_1);
            // Rows run to the longer list. When one list is shorter its cells are still inserted
            // but left empty, so column positions stay aligned; with lists of 6 and 4 flags, rows
            // 5 and 6 have text only on the left.
            int max = inst0.Length > inst1.Length ? inst0.Length : inst1.Length;
            for (int i = 0; i < max; i++)
            {
                t.InsertRow(5,false);
                t.InsertCell(1);
                if (inst0.Length > i) t.AddLeftText("  " + inst0[i].descrizione, fontI);
                t.InsertCell(1);
                if (inst0.Length > i)
                {
                    // A set flag prints a bold mark and a clear flag prints "-" in the regular
                    // font, so set options stand out in a long column.
                    if (inst0[i].Get())
                        t.AddLeftText("X", fontB);
                    else
                        t.AddLeftText("-", font);
                }
                t.InsertCell(1);
                if (inst1.Length > i)
                    t.AddLeftText(inst1[i].descrizione, fontI);
                t.InsertCell(1);
                if (inst1.Length > i)
                {
                    if (inst1[i].Get())
                        t.AddLeftText("V", fontB);
                    else
                        t.AddLeftText("-", font);
                }
            }

            t.InsertRow(5,false);
            t.InsertRow(5,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("PARAMETRI FIRE"), fontU);
            t.InsertCell(1);
            t.AddLeftText(_TL("PARAMETRI TAMPER"), fontU);

            // The same side-by-side layout is reused for the fire list on the left and the tamper
            // list on the right, each built from a single parameter bitmap.
            inst0 = GetParaters(eeprom.param_fire.param, eeprom.param_fire.FLAG_FIRE);
            inst1 = GetParaters(eeprom.param_tamper.param, eeprom.param_tamper.FLAG_TAMPER);
            max = inst0.Length > inst1.Length ? inst0.Length : inst1.Length;
            for (int i = 0; i < max; i++)
            {
                t.InsertRow(5,false);
                t.InsertCell(1);
                if (inst0.Length > i) t.AddLeftText("  " + inst0[i].descrizione, fontI);
                t.InsertCell(1);
                if (inst0.Length > i)
                {
                    if (inst0[i].Get())
                        t.AddLeftText("X", fontB);
                    else
                        t.AddLeftText("-", font);
                }
                t.InsertCell(1);
                if (inst1.Length > i) t.AddLeftText("  " + inst1[i].descrizione, fontI);
                t.InsertCell(1);
                if (inst1.Length > i)
                {
                    if (inst1[i].Get())
                        t.AddLeftText("X", fontB);
                    else
                        t.AddLeftText("-", font);
                }
            }

            t.InsertRow(5,false);
            t.InsertCell(1);
            t.AddLeftText("  " + _TL("Assorbimento fumo"), fontI);
            t.InsertCell(1);
            // The smoke absorption figure is the raw integer value of i_sensori, with no mask and
            // no offset.
            t.AddLeftText(((CoreLib.EEProm.BITMAP_N)eeprom.param_fire.i_sensori).IntValue.ToString(), font);


            t.InsertRow(5,false);
            t.InsertRow(5,false);
            t.InsertCell(1);
            t.AddLeftText("PARAMETRI AUTOTEST", fontU);

            t.InsertRow(5,false);
            t.InsertCell(1);
            t.AddLeftText("  Ora primo autotest", fontI);
            t.InsertCell(1);
            // Autotest hour, minute and interval are printed as plain integers via ToInt without
            // padding. A first autotest at 7:05 therefore shows 7 and 5 on separate rows.
            t.AddLeftText(((CoreLib.EEProm.BITMAP_N)eeprom.par_autotest.ora_primo).ToInt().ToString(), font);

            t.InsertRow(5,false);
            t.InsertCell(1);
            t.AddLeftText("  Minuto primo autotest", fontI);
            t.InsertCell(1);
            t.AddLeftText(((CoreLib.EEProm.BITMAP_N)eeprom.par_autotest.minuti_primo).ToInt().ToString(), font);

            t.InsertRow(5,false);
            t.InsertCell(1);
            t.AddLeftText("  Intervallo", fontI);
            t.InsertCell(1);
            t.AddLeftText(((CoreLib.EEProm.BITMAP_N)eeprom.par_autotest.intervallo).ToInt().ToString(), font);

            t.InsertRow(5,false);
        }

        /// <summary>
        /// Prints per-keyboard settings for every keyboard enabled in bmp_tastiere_lcd, then two
        /// summary tables: LED and key associations, and quick-arm modes. The summaries are
        /// separate tables chained with a gap of 5 instead of DeltaY, so they follow the
        /// per-keyboard blocks closely.
        /// </summary>
        private void PrintDatiTastiere(QPage qp)
        {
            int[] cols_dim = { 65, 40, 65, 40 };
            QTable t = GetNewTable(qp,cols_dim);
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE TASTIERE"), fontB);
            t.InsertRow(1,false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            // Keyboard i is printed only when bit i of bmp_tastiere_lcd is set; numbering in the
            // report is one-based. The same test is repeated for both summary tables, so each
            // table lists the same keyboards.
            for (int i = 0; i < Xtream.EEprom.XtreamEEprom.MAX_TAST_LCD; i++)
            {
                if (((CoreLib.EEProm.BITMAP_N)eeprom.param_gen.bmp_tastiere_lcd).GetAt(i))
                {
                    t.InsertRow(5,false);
                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("PARAMETRI TASTIERA") + " " + (i + 1), fontU);

                    // abil[0] and abil[1] each have their own flag list, printed side by side as
                    // in the installation section.
                    CoreLib.Class.Utils.FlagContainer[] inst0 = GetParaters(eeprom.tastiere_lcd[i].abil[0], eeprom.tastiere_lcd[i].FLAG_ABIL_0);
                    CoreLib.Class.Utils.FlagContainer[] inst1 = GetParaters(eeprom.tastiere_lcd[i].abil[1], eeprom.tastiere_lcd[i].FLAG_ABIL_1);
                    int max = inst0.Length > inst1.Length ? inst0.Length : inst1.Length;
                    for (int k = 0; k < max; k++)
                    {
                        t.InsertRow(5,false);
                        t.InsertCell(1);
                        if (inst0.Length > k) t.AddLeftText("  " + inst0[k].descrizione, fontI);
                        t.InsertCell(1);
                        if (inst0.Length > k)
                        {
                            if (inst0[k].Get())
                                t.AddLeftText("X", fontB);
                            else
                                t.AddLeftText("-", font);
                        }
                        t.InsertCell(1);
                        if (inst1.Length > k) t.AddLeftText(inst1[k].descrizione, fontI);
                        t.InsertCell(1);
                        if (inst1.Length > k)
                        {
                            if (inst1[k].Get())
                                t.AddLeftText("X", fontB);
                            else
                                t.AddLeftText("-", font);
                        }
                    }

                    t.InsertRow(5,false);
                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("SETTORI ASSOCIATI ALLA TASTIERA") + " " + (i + 1), fontU);

                    StringBuilder sb_settori = new StringBuilder();
                    bool all_sett = true;
                    // Builds a " - "-separated list of one-based sector numbers. all_sett stays
                    // true only if every one of the MAX_SETTORI bits is set; bits 0, 1 and 4 set
                    // give "1 - 2 - 5". With no bit set the list is empty and only the "Settori:"
                    // label prints.
                    for (int k = 0; k < Xtream.EEprom.XtreamEEprom.MAX_SETTORI; k++)
                    {
                        if (((CoreLib.EEProm.BITMAP_N)eeprom.tastiere_lcd[i].settori).GetAt(k))
                        {
                            if (sb_settori.Length > 0) sb_settori.Append(" - ");
                            sb_settori.Append((k + 1).ToString());
                        }
                        else
                            all_sett = false;
                    }
                    t.InsertRow(5,false);
                    t.InsertCell(4);
                    // When every sector is set, one fixed sentence replaces the list, which would
                    // otherwise be very long.
                    if (all_sett)
                        t.AddLeftText(_TL("Tutti i settori: da 1 a 64"), font);
                    else
                        t.AddLeftText("  " + _TL("Settori:") + " " + sb_settori.ToString(), font);

                }
            }

            // Nine columns: the keyboard label, then four LED columns and four key columns.
            int[] cols_dim_1 = { 25, 20, 20, 20, 20, 20, 20, 20, 20 };
            // A gap of 5 is passed instead of DeltaY, so this table sits closer to the previous
            // one.
            QTable t2 = GetNewTable(5,qp,cols_dim_1);
            t2.InsertRow(5,false);
            t2.InsertCell(8);
            t2.AddLeftText(_TL("RIEPILOGO ASSOCIAZIONE LED e PULSANTI") + " ", fontU);

            // Intestazione

            t2.InsertRow(5,false);
            t2.InsertCell(1);
            t2.AddLeftText(_TL("N. Tastiera"), fontI);
            for (int k = 0; k < 4; k++)
            {
                t2.InsertCell(1);
                // The translation key is built per number, so "Led 1" to "Led 4" and "Tasto 1" to
                // "Tasto 4" are eight distinct keys.
                t2.AddCenterText(_TL("Led " + (k + 1)), fontI);
            }
            for (int k = 0; k < 4; k++)
            {
                t2.InsertCell(1);
                t2.AddCenterText(_TL("Tasto " + (k + 1)), fontI);
            }


            for (int i = 0; i < Xtream.EEprom.XtreamEEprom.MAX_TAST_LCD; i++)
            {
                if (((CoreLib.EEProm.BITMAP_N)eeprom.param_gen.bmp_tastiere_lcd).GetAt(i))
                {
                    t2.InsertRow(10,false);
                    t2.InsertCell(1);
                    t2.AddLeftText(_TL("Tastiera") + " " + (i + 1), font);

                    // Each association cell joins two readings of one value. First comes the
                    // description of the flag whose bits under 0xF000 match, then the one-based
                    // number from the bits under 0x0FFF. Value 0x2003 names the flag whose masked
                    // value is 0x2000 and appends 4; if all twelve low bits are set, the number is
                    // 0. The flag list of keyboard 0 serves every keyboard.
                    t2.InsertCell(1);
                    t2.AddCenterText(
                        GetFlagString(eeprom.tastiere_lcd[0].FLAG_ASSOCIAZIONE_LED, eeprom.tastiere_lcd[i].associazioneLed[0], 0xF000) + " " +
                        GetIntValue(eeprom.tastiere_lcd[i].associazioneLed[0], true, 0x0FFF),
                         font);

                    t2.InsertCell(1);
                    t2.AddCenterText(
                        GetFlagString(eeprom.tastiere_lcd[0].FLAG_ASSOCIAZIONE_LED, eeprom.tastiere_lcd[i].associazioneLed[1], 0xF000) + " " +
                        GetIntValue(eeprom.tastiere_lcd[i].associazioneLed[1], true, 0x0FFF),
                        font);

                    t2.InsertCell(1);
                    t2.AddCenterText(
                        GetFlagString(eeprom.tastiere_lcd[0].FLAG_ASSOCIAZIONE_LED, eeprom.tastiere_lcd[i].associazioneLed[2], 0xF000) + " " +
                        GetIntValue(eeprom.tastiere_lcd[i].associazioneLed[2], true, 0x0FFF), 
                        font);

                    t2.InsertCell(1);
                    t2.AddCenterText(
                        GetFlagString(eeprom.tastiere_lcd[0].FLAG_ASSOCIAZIONE_LED, eeprom.tastiere_lcd[i].associazioneLed[3], 0xF000) + " " +
                        GetIntValue(eeprom.tastiere_lcd[i].associazioneLed[3], true, 0x0FFF), 
                        font);


                    // Key operations use the same split of one value, with the
                    // FLAG_OPERAZIONE_TASTI list in place of the LED list.
                    t2.InsertCell(1);
                    t2.AddCenterText(
                        GetFlagString(eeprom.tastiere_lcd[0].FLAG_OPERAZIONE_TASTI, eeprom.tastiere_lcd[i].operazioneTasti[0], 0xF000) + " " +
                        GetIntValue(eeprom.tastiere_lcd[i].operazioneTasti[0], true, 0x0FFF),
                        font);

                    t2.InsertCell(1);
                    t2.AddCenterText(
                        GetFlagString(eeprom.tastiere_lcd[0].FLAG_OPERAZIONE_TASTI, eeprom.tastiere_lcd[i].operazioneTasti[1], 0xF000) + " " +
                        GetIntValue(eeprom.tastiere_lcd[i].operazioneTasti[1], true, 0x0FFF),
                        font);

                    t2.InsertCell(1);
                    t2.AddCenterText(
                        GetFlagString(eeprom.tastiere_lcd[0].FLAG_OPERAZIONE_TASTI, eeprom.tastiere_lcd[i].operazioneTasti[2], 0xF000) + " " +
                        GetIntValue(eeprom.tastiere_lcd[i].operazioneTasti[2], true, 0x0FFF), 
                        font);

                    t2.InsertCell(1);
                    t2.AddCenterText(
                        GetFlagString(eeprom.tastiere_lcd[0].FLAG_OPERAZIONE_TASTI, eeprom.tastiere_lcd[i].operazioneTasti[3], 0xF000) + " " +
                        GetIntValue(eeprom.tastiere_lcd[i].operazioneTasti[3], true, 0x0FFF), 
                        font);
                }
            }

            int[] cols_dim_2 = { 25, 20, 20, 20, 20 };
            // Five columns: keyboard label and the four quick-arm modes.
            QTable t3 = GetNewTable(5,qp,cols_dim_2);
            t3.InsertRow(5,false);
            t3.InsertCell(8);
            t3.AddLeftText(_TL("RIEPILOGO ASSOCIAZIONE QUICK ARM"), fontU);

            // Intestazione

            t3.InsertRow(5,false);
            t3.InsertCell(1);
            t3.AddLeftText(_TL("N. Tastiera"), fontI);
            t3.InsertCell(1);
            t3.AddCenterText(_TL("On"), fontI);
            t3.InsertCell(1);
            t3.AddCenterText(_TL("Area"), fontI);
            t3.InsertCell(1);
            t3.AddCenterText(_TL("Home"), fontI);
            t3.InsertCell(1);
            t3.AddCenterText(_TL("Perimetro"), fontI);

            for (int i = 0; i < Xtream.EEprom.XtreamEEprom.MAX_TAST_LCD; i++)
            {
                if (((CoreLib.EEProm.BITMAP_N)eeprom.param_gen.bmp_tastiere_lcd).GetAt(i))
                {
                    t3.InsertRow(4,false);
                    t3.InsertCell(1);
                    t3.AddLeftText(_TL("Tastiera") + " " + (i + 1), font);

                    t3.InsertCell(1);
                    // Columns are printed On, Area, Home, Perimetro. Bit 0 therefore goes under
                    // On, bit 2 under Area, bit 1 under Home and bit 3 under Perimetro. A clear
                    // bit leaves its cell empty, while the cell is still inserted to keep the
                    // columns aligned.
                    if (((CoreLib.EEProm.BITMAP_N)eeprom.tastiere_lcd[i].accensioniQuickArm).GetAt(0)) t3.AddCenterText("X", font);
                    t3.InsertCell(1);
                    if (((CoreLib.EEProm.BITMAP_N)eeprom.tastiere_lcd[i].accensioniQuickArm).GetAt(2)) t3.AddCenterText("X", font);
                    t3.InsertCell(1);
                    if (((CoreLib.EEProm.BITMAP_N)eeprom.tastiere_lcd[i].accensioniQuickArm).GetAt(1)) t3.AddCenterText("X", font);
                    t3.InsertCell(1);
                    if (((CoreLib.EEProm.BITMAP_N)eeprom.tastiere_lcd[i].accensioniQuickArm).GetAt(3)) t3.AddCenterText("X", font);
                }
            }

            t.InsertRow(5,false);
        }

        /// <summary>
        /// Lists each satellite enabled in bmp_satelliti with a name line giving its number,
        /// address and bus, its type and the number of an associated device.
        /// </summary>
        private void PrintDatiSatelliti(QPage qp)
        {
            int[] cols_dim = { 65, 40, 65, 40 };
            QTable t = GetNewTable(qp,cols_dim);
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE SATELLITI"), fontB);
            t.InsertRow(1,false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(6,false);
            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("N. Satellite"), fontI);
            t.InsertCell(1);
            t.AddLeftText(_TL("Tipologia"), fontI);
            t.InsertCell(1);
            t.AddLeftText(_TL("Dispositivo associato"), fontI);
            for (int i = 0; i < Xtream.EEprom.XtreamEEprom.MAX_SATELLITI; i++)
            {
                if (((CoreLib.EEProm.BITMAP_N)eeprom.param_gen.bmp_satelliti).GetAt(i))
                {
                    // Satellites are numbered across two buses. Indices 0 to 15 are addresses 1 to
                    // 16 on bus 1, and from index 16 the address restarts at 1 on bus 2. Index 17
                    // gives overall number 18, address 2, bus 2.
                    String bus = (i + 1).ToString();
                    String indirizzo = (i + 1).ToString();
                    if (i > 15) indirizzo = (i - 15).ToString();
                    String bus_label = "1";
                    if (i > 15) bus_label = "2";

                    // Single-digit numbers get two trailing spaces, while two-digit ones are left
                    // as they are, so the name lines have similar widths.
                    if (bus.Length == 1) bus += "  ";
                    if (indirizzo.Length == 1) indirizzo += "  ";

                    String nome_satellite = String.Format(_TL("Satellite {0}  |  N° {1} BUS {2} "),bus,indirizzo,bus_label);
                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(nome_satellite, font);
                    t.InsertCell(1);
                    // The type is an exact match of the stored type byte against
                    // FLAG_TIPO_SATELLITE; no match leaves the cell empty.
                    t.AddLeftText(GetFlagString(eeprom.FLAG_TIPO_SATELLITE, (CoreLib.EEProm.BITMAP_N)eeprom.tipo_satelliti[i]), font);
                    // Scans sat_tcm for an entry whose value equals this satellite's zero-based
                    // index and prints that entry's one-based position. If several entries match,
                    // the last one wins; if none match, the cell is empty.
                    String tcm = "";
                    for (int k = 0; k < eeprom.sat_tcm.Length;k++ )
                        if (((CoreLib.EEProm.BITMAP_N)eeprom.sat_tcm[k]).IntValue == i) tcm = (k + 1).ToString();
                    t.InsertCell(1);
                    t.AddLeftText(tcm, font);
                }
            }
        }

        /// <summary>
        /// Prints each serial inserter enabled in bmp_inswcpu: its mode, type descriptions, arming
        /// modes, two associated outputs and its sectors.
        /// </summary>
        private void PrintDatiInseritori(QPage qp)
        {
            int[] cols_dim = { 65, 40, 65, 40 };
            QTable t = GetNewTable(qp,cols_dim);
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE INSERITORI SERIALI"), fontB);
            t.InsertRow(1,false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            for (int i = 0; i < Xtream.EEprom.XtreamEEprom.MAX_INSWCPU; i++)
            {
                if (((CoreLib.EEProm.BITMAP_N)eeprom.param_gen.bmp_inswcpu).GetAt(i))
                {

                    t.InsertRow(5,false);
                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("PARAMETRI INSERITORE:") + " " + (i + 1).ToString(), fontU);

                    // The mode compares only the two low bits (mask 3), and uses inserter 0's flag
                    // list for every inserter. A param of 0x06 is compared as 2.
                    String accenzione = GetFlagString(eeprom.paramInswcpu[0].FLAG_PARAM_2lsb, (CoreLib.EEProm.BITMAP_N)eeprom.paramInswcpu[i].param, 3);
                    t.InsertCell(1);
                    t.AddLeftText(accenzione, font);

                    // Each description of the FLAG_PARAM_MSB list, paired with this inserter's
                    // param, gets its own indented row.
                    CoreLib.Class.Utils.FlagContainer[] tipo = GetParaters(eeprom.paramInswcpu[i].param, eeprom.paramInswcpu[0].FLAG_PARAM_MSB);
                    for (int j = 0; j < tipo.Length; j++)
                    {
                        t.InsertRow(5,false);
                        t.InsertCell(2);
                        t.AddLeftText("  " + tipo[j].descrizione, fontI);
                    }

                    t.InsertRow(5,false);
                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText("  " + _TL("Accensioni"), fontU);

                    // Bits 0 to 3 of accens map to ON, HOME, AREA and PERIMETRO. Only set bits add
                    // a row, so an inserter with none set shows just the heading.
                    if (((CoreLib.EEProm.BITMAP_N)eeprom.paramInswcpu[i].accens).GetAt(0))
                    {
                        t.InsertRow(5,false);
                        t.InsertCell(4);
                        t.AddLeftText("    " + _TL("Accensione ON"), font);
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.paramInswcpu[i].accens).GetAt(1))
                    {
                        t.InsertRow(5,false);
                        t.InsertCell(4);
                        t.AddLeftText("    " + _TL("Accensione HOME"), font);
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.paramInswcpu[i].accens).GetAt(2))
                    {
                        t.InsertRow(5,false);
                        t.InsertCell(4);
                        t.AddLeftText("    " + _TL("Accensione AREA"), font);
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.paramInswcpu[i].accens).GetAt(3))
                    {
                        t.InsertRow(5,false);
                        t.InsertCell(4);
                        t.AddLeftText("    " + _TL("Accensione PERIMETRO"), font);
                    }

                    t.InsertRow(5,false);  
                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText("  " + _TL("OC Associati"), fontU);

                    t.InsertRow(5,false);
                    t.InsertCell(4);
                    // The two output numbers are one-based through GetIntValue, so a stored 0
                    // prints as 1 and an all-ones value prints as 0.
                    t.AddLeftText("    " + _TL("OC:") + " " + GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.paramInswcpu[i].oc1, true), font);

                    t.InsertRow(5,false);
                    t.InsertCell(4);
                    t.AddLeftText("    " + _TL("OC:") + " " + GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.paramInswcpu[i].oc2, true), font);

                    t.InsertRow(5,false);  
                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText("  " + _TL("Settori associati"), fontU);

                    StringBuilder sb_settori = new StringBuilder();
                    bool all_sett = true;
                    for (int k = 0; k < Xtream.EEprom.XtreamEEprom.MAX_SETTORI; k++)
                    {
                        // Sectors come from sett_inswcpu for this inserter and are listed the same
                        // way as for keyboards.
                        if (((CoreLib.EEProm.BITMAP_N)eeprom.sett_inswcpu[i]).GetAt(k))
                        {
                            if (sb_settori.Length > 0) sb_settori.Append(" - ");
                            sb_settori.Append((k + 1).ToString());
                        }
                        else
                            all_sett = false;
                    }
                    t.InsertRow(10,false);
                    t.InsertCell(4);
                    if (all_sett)
                        t.AddLeftText(_TL("Tutti i settori: da 1 a 64"), font);
                    else
                        t.AddLeftText("    " + _TL("Settori:") + " " + sb_settori.ToString(), font);
                }
            }
        }

        /// <summary>
        /// For each keyboard enabled in bmp_tastiere_lcd, prints its inserter mode, option
        /// descriptions and arming modes. The loop runs over the length of tastiere_lcd.
        /// </summary>
        private void PrintDatiA600Plus(QPage qp)
        {
            int[] cols_dim = { 65, 40, 65, 40 };
            QTable t = GetNewTable(qp,cols_dim);
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE A600 PLUS"), fontB);
            t.InsertRow(1,false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            for (int i = 0; i < eeprom.tastiere_lcd.Length; i++)
            {
                if (((CoreLib.EEProm.BITMAP_N)eeprom.param_gen.bmp_tastiere_lcd).GetAt(i))
                {
                    t.InsertRow(5,false);  
                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("TASTIERA:") + " " + (i + 1), fontU);

                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("MODO TASTIERA:"), font);
                    t.InsertCell(1);
                    // The mode compares only bit 0 of opzInser with the FLAG_OPZ_INSER_MODO_CMD
                    // list. With opzInser 0x05, the first flag whose bit 0 is 1 is named.
                    t.AddLeftText(GetFlagString(eeprom.tastiere_lcd[i].FLAG_OPZ_INSER_MODO_CMD, (CoreLib.EEProm.BITMAP_N)eeprom.tastiere_lcd[i].opzInser, 0x0001), font);

                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("PARAMETRI TASTIERA:"), font);


                    // Descriptions come from keyboard 0's FLAG_OPZ_INSER list paired with this
                    // keyboard's opzInser, one per indented row.
                    CoreLib.Class.Utils.FlagContainer[] tipo = GetParaters(eeprom.tastiere_lcd[i].opzInser, eeprom.tastiere_lcd[0].FLAG_OPZ_INSER);
                    for (int j = 0; j < tipo.Length; j++)
                    {
                        t.InsertRow(5,false);
                        t.InsertCell(2);
                        t.AddLeftText("  " + tipo[j].descrizione, fontI);
                    }

                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("ACCENSIONI:"), font);

                    // accensInser bits 0 to 3 map to ON, HOME, AREA and PERIMETRO, as for serial
                    // inserters.
                    if (((CoreLib.EEProm.BITMAP_N)eeprom.tastiere_lcd[i].accensInser).GetAt(0))
                    {
                        t.InsertRow(5,false);
                        t.InsertCell(4);
                        t.AddLeftText("    " + _TL("Accensione ON"), font);
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.tastiere_lcd[i].accensInser).GetAt(1))
                    {
                        t.InsertRow(5,false);
                        t.InsertCell(4);
                        t.AddLeftText("    " + _TL("Accensione HOME"), font);
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.tastiere_lcd[i].accensInser).GetAt(2))
                    {
                        t.InsertRow(5,false);
                        t.InsertCell(4);
                        t.AddLeftText("    " + _TL("Accensione AREA"), font);
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.tastiere_lcd[i].accensInser).GetAt(3))
                    {
                        t.InsertRow(5,false);
                        t.InsertCell(4);
                        t.AddLeftText("    " + _TL("Accensione PERIMETRO"), font);
                    }
                }
            }
        }

        /// <summary>
        /// For each sector active in settori_attivi, lists the logical zones assigned to it. The
        /// assignments are packed eight zones per byte in zone_settori.
        /// </summary>
        private void PrintDatiSettori(QPage qp)
        {
            int[] cols_dim = { 65, 40, 65, 30 };
            QTable t = GetNewTable(qp,cols_dim);
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE SETTORI"), fontB);
            t.InsertRow(1,false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            for (int i = 0; i < Xtream.EEprom.XtreamEEprom.MAX_SETTORI; i++)
            {
                if (((CoreLib.EEProm.BITMAP_N)eeprom.param_gen.settori_attivi).GetAt(i))
                {
                    t.InsertRow(5,false);  
                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("SETTORE N.:") + " " + (i + 1).ToString(), fontU);

                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Zone associate:"), fontI);

                    // nb counts set zones for the row break; all turns false at the first clear
                    // bit.
                    int nb = 0;
                    CoreLib.EEProm.BITMAP8[] zone = eeprom.zone_settori[i];
                    StringBuilder sb_zone = new StringBuilder();
                    Boolean all = true;
                    for (int a = 0; a < Xtream.EEprom.XtreamEEprom.MAX_ZONE; a++)
                    {
                        // Zone a is bit a % 8 of byte a / 8, so zone 11 (index 10) is bit 2 of
                        // byte 1.
                        if (((CoreLib.EEProm.BITMAP_N)zone[a / 8]).GetAt(a % 8))
                        {
                            nb++;
                            if (sb_zone.Length > 0) sb_zone.Append(" - ");
                            sb_zone.Append((a + 1).ToString("000"));
                            // Numbers are three-digit and " - "-separated. A ';' follows every
                            // 20th number so the list can be split into printed rows of 20.
                            if (nb % 20 == 0) sb_zone.Append(";");
                        }
                        else
                            all = false;
                    }

                    // When every one of the MAX_ZONE bits is set, a single sentence replaces the
                    // list, on the same row as the label.
                    if (all)
                    {
                        t.InsertCell(4);
                        t.AddLeftText(_TL("Tutte (dalla 1 alla " + Xtream.EEprom.XtreamEEprom.MAX_ZONE + ")"), font);
                    }
                    else
                    {
                        // Every chunk after the first begins with " - ", because the separator is
                        // appended after the ';'. Trim, then a trim of '-', then Trim again remove
                        // it. With 25 zones set the rows hold 001-020 and 021-025. With no zone
                        // set the split yields one empty string, and a count that is a multiple of
                        // 20 leaves a trailing empty row.
                        foreach (String row in sb_zone.ToString().Split(';'))
                        {
                            t.InsertRow(3,false);
                            t.InsertCell(4);
                            t.AddLeftText(row.Trim().Trim("-".ToCharArray()).Trim(), font);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each enabled keyboard prints its user adjustments: on/off options from two bitmaps,
        /// then volume and backlight levels taken from bit fields of the first bitmap.
        /// </summary>
        private void PrintDatiParUtente(QPage qp)
        {
            int[] cols_dim = { 65, 40, 65, 40 };
            QTable t = GetNewTable(qp,cols_dim);
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PARAMETRI UTENTE"), fontB);
            t.InsertRow(1,false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(5,false);

                for (int i = 0; i < eeprom.tastiere_lcd.Length; i++)
                {
                    if (((CoreLib.EEProm.BITMAP_N)eeprom.param_gen.bmp_tastiere_lcd).GetAt(i))
                    {
                        // Same numbering as the satellite list: indices above 15 restart the
                        // address at 1 on bus 2, and single digits are padded with two spaces.
                        String bus = (i + 1).ToString();
                        String indirizzo = (i + 1).ToString();
                        if (i > 15) indirizzo = (i - 15).ToString();
                        String bus_label = "1";
                        if (i > 15) bus_label = "2";

                        if (bus.Length == 1) bus += "  ";
                        if (indirizzo.Length == 1) indirizzo += "  ";

                        String nome_satellite = String.Format(_TL("Tastiera {0}  |  N° {1} BUS {2}") + " ", bus, indirizzo, bus_label);
                        t.InsertRow(5,false); 
                        t.InsertCell(1);
                        t.AddLeftText(nome_satellite, fontI);

                        // Bits 0, 3 and 4 of regolazioniUtente[0] and bits 0 and 1 of
                        // regolazioniUtente[1] each add a row only when set. The text is added
                        // after two InsertCell calls, so it goes with the second cell of its row.
                        if (((CoreLib.EEProm.BITMAP_N)eeprom.regolazioniTastiereLcd[i].regolazioniUtente[0]).GetAt(0))
                        {
                            t.InsertRow(4,false);
                            t.InsertCell(1, "");
                            t.InsertCell(1, "");
                            t.AddLeftText(_TL("Buzzer ECO pressione tasti"), font);
                        }

                        if (((CoreLib.EEProm.BITMAP_N)eeprom.regolazioniTastiereLcd[i].regolazioniUtente[0]).GetAt(3))
                        {
                            t.InsertRow(4,false);
                            t.InsertCell(1, "");
                            t.InsertCell(1, "");
                            t.AddLeftText(_TL("Riduzione contrasto"), font);
                        }

                        if (((CoreLib.EEProm.BITMAP_N)eeprom.regolazioniTastiereLcd[i].regolazioniUtente[0]).GetAt(4))
                        {
                            t.InsertRow(4,false);
                            t.InsertCell(1, "");
                            t.InsertCell(1, "");
                            t.AddLeftText(_TL("Riduzione intensità led"), font);
                        }

                        if (((CoreLib.EEProm.BITMAP_N)eeprom.regolazioniTastiereLcd[i].regolazioniUtente[1]).GetAt(0))
                        {
                            t.InsertRow(4,false);
                            t.InsertCell(1, "");
                            t.InsertCell(1, "");
                            t.AddLeftText(_TL("Audio stato zone"), font);
                        }

                        if (((CoreLib.EEProm.BITMAP_N)eeprom.regolazioniTastiereLcd[i].regolazioniUtente[1]).GetAt(1))
                        {
                            t.InsertRow(4,false);
                            t.InsertCell(1, "");
                            t.InsertCell(1, "");
                            t.AddLeftText(_TL("Audio eventi"), font);
                        }

                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1, "");
                        // Volume is bits 1 and 2 of regolazioniUtente[0], shifted down by one,
                        // giving 0 to 3. A byte of 0x05 masks to 0x04 and prints 2.
                        t.AddLeftText(_TL("Volume Audio:") + " " + (GetIntValue(eeprom.regolazioniTastiereLcd[i].regolazioniUtente[0], false, 0x06) >> 1).ToString(), font);

                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1, "");
                        // Backlight is bits 5 and 6 shifted down by five, giving 0 to 3. 0x40
                        // prints 2 and 0x60 prints 3.
                        t.AddLeftText(_TL("Retroilluminazione LCD:") + " " + (GetIntValue(eeprom.regolazioniTastiereLcd[i].regolazioniUtente[0], false, 0x60) >> 5).ToString(), font);
                    }
                }

                t.InsertRow(5,false);
        }

        /// <summary>
        /// Prints the audio keyboard's event descriptions and its associated sectors.
        /// </summary>
        private void PrintDatiA600(QPage qp)
        {
            int[] cols_dim = { 65, 40, 65, 40 };
            QTable t = GetNewTable(qp,cols_dim);
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE AUDIO A600"), fontB);
            t.InsertRow(1,false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(5,false);  
            t.InsertRow(5,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("PARAMETRI AUDIO A600:"), fontU);

                // The containers built from the four event bitmaps are gathered into one list, in
                // the order eventi[0] to eventi[3], and printed as one column.
                List<CoreLib.Class.Utils.FlagContainer> l_pf = new List<CoreLib.Class.Utils.FlagContainer>();
                // parametri file audio
                l_pf.AddRange(GetParaters(eeprom.tastiere_audio.eventi[0], eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_0));
                l_pf.AddRange(GetParaters(eeprom.tastiere_audio.eventi[1], eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_0));
                l_pf.AddRange(GetParaters(eeprom.tastiere_audio.eventi[2], eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_0));
                l_pf.AddRange(GetParaters(eeprom.tastiere_audio.eventi[3], eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_0));

                // Each collected description is printed on its own indented row of height 4.
                foreach (CoreLib.Class.Utils.FlagContainer fcp in l_pf)
                {
                    t.InsertRow(4,false);
                    t.InsertCell(2);
                    t.AddLeftText("  " + fcp.descrizione, font);
                }

                t.InsertRow(5,false);
                t.InsertRow(5,false);
                t.InsertCell(1);
                t.AddLeftText("  " + _TL("Settori associati"), fontU);

                StringBuilder sb_settori = new StringBuilder();
                bool all_sett = true;
                for (int k = 0; k < Xtream.EEprom.XtreamEEprom.MAX_SETTORI; k++)
                {
                    // Sectors come from tastiere_audio.settori and use the same list-or-all rule
                    // as the keyboard section.
                    if (((CoreLib.EEProm.BITMAP_N)eeprom.tastiere_audio.settori).GetAt(k))
                    {
                        if (sb_settori.Length > 0) sb_settori.Append(" - ");
                        sb_settori.Append((k + 1).ToString());
                    }
                    else
                        all_sett = false;
                }

                t.InsertRow(10,false);
                t.InsertCell(4);
                if (all_sett)
                    t.AddLeftText(_TL("Tutti i settori: da 1 a 64"), font);
                else
                    t.AddLeftText("    " + _TL("Settori:") + " " + sb_settori.ToString(), font);
        }

        /// <summary>
        /// For each of the MAX_ZONE logical zones with a non-zero type in profile P1 or P2, prints
        /// its name, physical terminal, both types, both sets of properties and arming modes, its
        /// outputs and any hardware options.
        /// </summary>
        private void PrintDatiZone(QPage qp)
        {
            int[] cols_dim = { 50, 45, 45, 45 };
            QTable t = GetNewTable(qp,cols_dim);
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE ZONE"), fontB);
            t.InsertRow(1,false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            for (int i = 0; i < Xtream.EEprom.XtreamEEprom.MAX_ZONE; i++)
            {
                Xtream.EEprom.CustomBitmaps.Dati_zona dati = eeprom.dati_zona[i];
                // A zone whose P1 and P2 types are both 0 is skipped entirely, name included.
                if (((CoreLib.EEProm.BITMAP_N)dati.tipo).IntValue > 0 || ((CoreLib.EEProm.BITMAP_N)dati.tipoP2).IntValue > 0)
                {
                    t.InsertRow(5,false);  
                    t.InsertRow(5,false);  
                    t.InsertCell(2);
                    t.AddLeftText(_TL("ZONA LOGICA N.: ") + (i + 1), fontU);

                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Nome Zona: "), fontB);
                    t.InsertCell(1);
                    t.AddLeftText(CoreLib.EEProm.BITMAP8.GetAsciiString(eeprom.stringhe_person.zona[i]), font);

                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    // The ?? "" keeps a null translation from reaching AddLeftText.
                    t.AddLeftText(_TL("Morsetto fisico: ") ?? "", fontB);

                    // All 16 low bits set marks an unassigned terminal, and p then becomes -1 so
                    // the unassigned branch is taken. Any other value, including 0, is passed to
                    // ReverseSearch.
                    int p = ((CoreLib.EEProm.BITMAP_N)dati.zona_fisica).IntValue;
                    bool mall = true;
                    for (int k = 0; k < 16; k++)
                        if (!((CoreLib.EEProm.BITMAP_N)dati.zona_fisica).GetAt(k)) mall = false;
                    if (mall) p = -1;

                    if (p < 0)
                    {
                        t.InsertCell(2);
                        t.AddLeftText(_TL("Non assegnato"), font);
                    }
                    else
                    {
                        Xtream.Class.GestoreZone.PosizioniZona pos;
                        int n;
                        int m;
                        bool b;
                        // ReverseSearch turns the physical index into a position and two numbers:
                        // n is used below as a one-based device number, and m as the terminal
                        // index passed to GetDescrizioneMorsetto. The fourth output is not read.
                        Xtream.Class.GestoreZone.ReverseSearch(p, out pos, out n, out m, out b);
                        string morsetto = pos.ToString();
                        // Satellite and keyboard positions add the device number. Other positions
                        // print only the name given by the enum's ToString.
                        if (pos == Xtream.Class.GestoreZone.PosizioniZona.SATELLITE ||
                            pos == Xtream.Class.GestoreZone.PosizioniZona.TASTIERA)
                            morsetto += " N." + n;

                        if (pos == Xtream.Class.GestoreZone.PosizioniZona.SATELLITE)
                        {
                            // The satellite type is read from tipo_satelliti[n - 1], because n is
                            // one-based. When GetSatellite returns null, only position and number
                            // are printed.
                            Xtream.Class.Satellite sat = Xtream.Class.Satellite.GetSatellite(((CoreLib.EEProm.BITMAP_N)eeprom.tipo_satelliti[n - 1]).IntValue);
                            if (sat != null)
                                morsetto += " " + sat.GetDescrizioneMorsetto(m);
                        }
                        else if (pos == Xtream.Class.GestoreZone.PosizioniZona.CENTRALE)
                        {
                            // Terminals on the main unit are described by a TIPO_SAT_CENATRALE
                            // instance, used through the same Satellite type as any satellite.
                            Xtream.Class.Satellite sat = new Xtream.Class.TIPO_SAT_CENATRALE();
                            morsetto += " " + sat.GetDescrizioneMorsetto(m);
                        }
                        t.InsertCell(2);
                        t.AddLeftText(morsetto, font);
                    }

                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Tipo Zona profilo P1:") + " ", fontB);
                    t.InsertCell(1);
                    // The P1 and P2 types are both matched exactly against the same FLAG_TIPO
                    // list.
                    t.AddLeftText(GetFlagString(dati.FLAG_TIPO, (CoreLib.EEProm.BITMAP_N)dati.tipo), font);

                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Tipo Zona profilo P2:") + " ", fontB);
                    t.InsertCell(1);
                    t.AddLeftText(GetFlagString(dati.FLAG_TIPO, (CoreLib.EEProm.BITMAP_N)dati.tipoP2), font);

                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Proprietà profilo P1:") + " ", fontB);
                    List<CoreLib.Class.Utils.FlagContainer> l_pf = new List<CoreLib.Class.Utils.FlagContainer>();
                    l_pf.AddRange(GetParaters(dati.attributi, dati.FLAG_OPZIONI));
                    // Set properties are laid out three per row beside the label cell. col counts
                    // cells; when it reaches 3, 7, 11 and so on, the row is full, so a new row
                    // starts with a blank first cell and col is advanced once more for that blank.
                    // With five set properties, the first row shows three and the second row shows
                    // two.
                    int col = 0;
                    foreach (CoreLib.Class.Utils.FlagContainer fcp in l_pf)
                        if (fcp.Get())
                        {
                            if (col++ % 4 == 3)
                            {
                                t.InsertRow(10,false);
                                t.InsertCell(1, "");
                                col++;
                            }
                            t.InsertCell(1);
                            t.AddLeftText(fcp.descrizione, font);
                        }

                    col = 0;
                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Proprietà profilo P2:") + " ", fontB);
                    l_pf.Clear();
                    l_pf = new List<CoreLib.Class.Utils.FlagContainer>();
                    l_pf.AddRange(GetParaters(dati.attributiP2, dati.FLAG_OPZIONI));
                    // col is reset so P2's properties wrap in the same way as P1's.
                    col = 0;
                    foreach (CoreLib.Class.Utils.FlagContainer fcp in l_pf)
                        if (fcp.Get())
                        {
                            if (col++ % 4 == 3)
                            {
                                t.InsertRow(10,false);
                                t.InsertCell(1, "");
                                col++;
                            }
                            t.InsertCell(1);
                            t.AddLeftText(fcp.descrizione, font);
                        }

                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Accensioni Profilo 1:") + " ", fontB);
                    // The arming modes join the set bits 0 to 3 as ON, HOME, AREA and PERIMETRO,
                    // each followed by two spaces. With bits 0 and 2 set, the cell reads "ON  AREA
                    // ".
                    String acc = "";
                    if (((CoreLib.EEProm.BITMAP_N)dati.accensioni).GetAt(0))
                        acc += _TL("ON") + "  ";
                    if (((CoreLib.EEProm.BITMAP_N)dati.accensioni).GetAt(1))
                        acc += _TL("HOME") + "  ";
                    if (((CoreLib.EEProm.BITMAP_N)dati.accensioni).GetAt(2))
                        acc += _TL("AREA") + "  ";
                    if (((CoreLib.EEProm.BITMAP_N)dati.accensioni).GetAt(3))
                        acc += _TL("PERIMETRO") + "  ";
                    t.InsertCell(3);
                    t.AddLeftText(acc, font);

                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Accensioni Profilo 2:") + " ", fontB);
                    acc = "";
                    if (((CoreLib.EEProm.BITMAP_N)dati.accensioniP2).GetAt(0))
                        acc += _TL("ON") + "  ";
                    if (((CoreLib.EEProm.BITMAP_N)dati.accensioniP2).GetAt(1))
                        acc += _TL("HOME") + "  ";
                    if (((CoreLib.EEProm.BITMAP_N)dati.accensioniP2).GetAt(2))
                        acc += _TL("AREA") + "  ";
                    if (((CoreLib.EEProm.BITMAP_N)dati.accensioniP2).GetAt(3))
                        acc += _TL("PERIMETRO") + "  ";
                    t.InsertCell(3);
                    t.AddLeftText(acc, font);

                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Associazione OC:") + " ", fontB);
                    String oc_s = "";
                    // Each of the four outputs is listed with its one-based number only when that
                    // number is below 256; the four values go through the same test in order.
                    if (GetIntValue((CoreLib.EEProm.BITMAP_N)dati.oc[0], true) < 256) oc_s += GetIntValue((CoreLib.EEProm.BITMAP_N)dati.oc[0], true) + "  ";
                    if (GetIntValue((CoreLib.EEProm.BITMAP_N)dati.oc[1], true) < 256) oc_s += GetIntValue((CoreLib.EEProm.BITMAP_N)dati.oc[1], true) + "  ";
                    if (GetIntValue((CoreLib.EEProm.BITMAP_N)dati.oc[2], true) < 256) oc_s += GetIntValue((CoreLib.EEProm.BITMAP_N)dati.oc[2], true) + "  ";
                    if (GetIntValue((CoreLib.EEProm.BITMAP_N)dati.oc[3], true) < 256) oc_s += GetIntValue((CoreLib.EEProm.BITMAP_N)dati.oc[3], true) + "  ";
                    t.InsertCell(3);
                    t.AddLeftText(oc_s, font);

                    // Hardware option bits 0 to 3 each add a label. The block appears only if at
                    // least one bit is set, and wraps three per row like the properties.
                    List<String> attributi_hw = new List<string>(); 
                    if (((CoreLib.EEProm.BITMAP_N)dati.attributi_hw).GetAt(0)) attributi_hw.Add(_TL("Segnala Tamper"));
                    if (((CoreLib.EEProm.BITMAP_N)dati.attributi_hw).GetAt(1)) attributi_hw.Add(_TL("Zona in TEST"));
                    if (((CoreLib.EEProm.BITMAP_N)dati.attributi_hw).GetAt(2)) attributi_hw.Add(_TL("Disabilita sopravvivenza radio"));
                    if (((CoreLib.EEProm.BITMAP_N)dati.attributi_hw).GetAt(3)) attributi_hw.Add(_TL("Attiva Switch Alarm"));
                    if (attributi_hw.Count > 0)
                    {
                        t.InsertRow(5,false);
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Altre opzioni:"), fontB);
                        col = 0;
                        foreach (String s in attributi_hw)
                        {
                            if (col++ % 4 == 3)
                            {
                                t.InsertRow(5,false);
                                t.InsertCell(1, "");
                                col++;
                            }
                            t.InsertCell(1);
                            t.AddLeftText(s, font);
                        }
                    }

                    t.InsertRow(5,false);  
                }
            }
        }

        /// <summary>
        /// Prints the tamper exclusion flag, the alarm coding value and each configured pair of
        /// zones combined in an AND.
        /// </summary>
        private void PrintDatiZoneAnd(QPage qp)
        {
            int[] cols_dim = { 40, 45, 45, 45 };
            QTable t = GetNewTable(qp,cols_dim);
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE AND ZONE"), fontB);
            t.InsertRow(1,false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(5,false);
            t.InsertRow(5,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Esclusione Tamper:") + " ", fontI);
            t.InsertCell(1);
            // Tamper exclusion is bit 6 of the first general parameter bitmap.
            if (((CoreLib.EEProm.BITMAP_N)eeprom.param_gen.param[0]).GetAt(6))
                t.AddLeftText("X", fontB);
            else
                t.AddLeftText("-", font);

            t.InsertRow(5,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Codifica Allarmi:") + " ", fontI);
            t.InsertCell(1);
            // Raw integer of codifica, with no mask and no one-based offset.
            t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.codifica).ToString(), font);
            

            for (int i = 0; i < Xtream.EEprom.XtreamEEprom.MAX_COPPIE_AND; i++)
            {
                // A pair is printed when either of its two values is non-zero.
                if (((CoreLib.EEProm.BITMAP_N)eeprom._PRIMA_CMB_ZONE_DOPPIA[i]).IntValue > 0  ||
                    ((CoreLib.EEProm.BITMAP_N)eeprom._SECONDA_CMB_ZONE_DOPPIA[i]).IntValue > 0
                    )
                {
                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("AND ZONE N.:") + " " + (i + 1), fontU);

                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Prima Zona:"), fontI);
                    t.InsertCell(1);
                    // Zone numbers keep the low 15 bits and are printed as stored, not one-based.
                    // Bit 15 is read separately below.
                    t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom._PRIMA_CMB_ZONE_DOPPIA[i], false, 0x7FFF).ToString());

                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Seconda Zona:"), fontI);
                    t.InsertCell(1);
                    t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom._SECONDA_CMB_ZONE_DOPPIA[i], false, 0x7FFF).ToString());

                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Zona Direzionale:"), fontI);
                    t.InsertCell(1);
                    // Directional is shown only when bit 15 is set in both values of the pair.
                    if (((CoreLib.EEProm.BITMAP_N)eeprom._PRIMA_CMB_ZONE_DOPPIA[i]).GetAt(15) && ((CoreLib.EEProm.BITMAP_N)eeprom._SECONDA_CMB_ZONE_DOPPIA[i]).GetAt(15))
                        t.AddLeftText("X", fontB);
                    else
                        t.AddLeftText("-", font);
                }
            }

            t.InsertRow(5,false);
        }

        /// <summary>
        /// For each output with a non-zero category, prints its type and custom string. Then,
        /// depending on the category, it prints the timing, the subtype flags that are set and the
        /// associated sectors.
        /// </summary>
        private void PrintDatiUscite(QPage qp)
        {
            int[] cols_dim = { 65, 130 };
            QTable t = GetNewTable(qp,cols_dim);
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE USCITE"), fontB);
            t.InsertRow(1,false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            for (int i = 0; i < Xtream.EEprom.XtreamEEprom.MAX_OC; i++)
            {
                Xtream.EEprom.CustomBitmaps.Oc oc = eeprom.oc[i];
                // Outputs with category 0 are skipped without any row.
                if (((CoreLib.EEProm.BITMAP_N)oc.categoria).IntValue > 0)
                {
                    t.InsertRow(5,false);  
                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText("OC " + (i + 1), fontU);

                    t.InsertRow(5,false);  
                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Tipologia Uscita:"), fontI);
                    t.InsertCell(1);
                    t.AddLeftText(GetFlagString(oc.FLAG_CATEGORIA, (CoreLib.EEProm.BITMAP_N)oc.categoria), font);

                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Stringa OC:"), fontI);
                    t.InsertCell(1);
                    t.AddLeftText(CoreLib.EEProm.BITMAP8.GetAsciiString(eeprom.stringhe_person.oc[i]), font);

                    // The switch takes the raw category value. Categories 1 to 11 have cases, and
                    // any higher value adds nothing after the string row.
                    int selezione_oc = ((CoreLib.EEProm.BITMAP_N)oc.categoria).IntValue;
                    switch (selezione_oc)
                    {
                        case 0: //Usciita non attiva
                            {
                                t.InsertRow(4,false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Non usato"), font);
                            }
                            break;
                        case 1: // Ingresso
                            {
                                // A new QTime takes the output's time bitmap and formats it
                                // through ToString. Every case that prints a command mode starts
                                // with this row.
                                Xtream.MyUserControls.QTime time = new Xtream.MyUserControls.QTime();
                                time.AssignBitmap(oc.tempo);

                                t.InsertRow(4,false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Modo comando:"), fontI);
                                t.InsertCell(1);
                                t.AddLeftText(time.ToString(), font);

                                t.InsertRow(4, false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Parametri sottotipo zona"), fontI);
                                // Only subtype flags whose Get() is true add a row, each in the
                                // second column after a blank first cell.
                                CoreLib.Class.Utils.FlagContainer[] par_sot_zona = GetParaters(oc.sottotipo, oc.FLAG_SOTTOTIPO_ZONA);
                                for (int k = 0; k < par_sot_zona.Length; k++)
                                {
                                    CoreLib.Class.Utils.FlagContainer fc = par_sot_zona[k];
                                    if (fc.Get())
                                    {
                                        t.InsertRow(4,false);
                                        t.InsertCell(1, "");
                                        t.InsertCell(1);
                                        t.AddLeftText(fc.descrizione, font);
                                    }
                                }
                            }
                            break;
                        case 2: // Accesso
                            {
                                Xtream.MyUserControls.QTime time = new Xtream.MyUserControls.QTime();
                                time.AssignBitmap(oc.tempo);

                                t.InsertRow(4,false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Modo comando:"), fontI);
                                t.InsertCell(1);
                                t.AddLeftText(time.ToString(), font);

                                t.InsertRow(4, false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Parametri sottotipo accesso"), fontI);
                                CoreLib.Class.Utils.FlagContainer[] par_acc = GetParaters(oc.sottotipo, oc.FLAG_SOTTOTIPO_ACCESO);
                                for (int k = 0; k < par_acc.Length; k++)
                                {
                                    CoreLib.Class.Utils.FlagContainer fc = par_acc[k];
                                    if (fc.Get())
                                    {
                                        t.InsertRow(4,false);
                                        t.InsertCell(1, "");
                                        t.InsertCell(1);
                                        t.AddLeftText(fc.descrizione, font);
                                    }
                                }
                            }
                            break;
                        case 3: // Alimentazione;
                            {
                                Xtream.MyUserControls.QTime time = new Xtream.MyUserControls.QTime();
                                time.AssignBitmap(oc.tempo);

                                t.InsertRow(4,false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Modo comando:"), fontI);
                                t.InsertCell(1);
                                t.AddLeftText(time.ToString(), font);

                                t.InsertRow(4, false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Parametri sottotipo alimentazione"), fontI);
                                CoreLib.Class.Utils.FlagContainer[] par_alim = GetParaters(oc.sottotipo, oc.FLAG_SOTTOTIPO_ALIMENTAZIONE);
                                for (int k = 0; k < par_alim.Length; k++)
                                {
                                    CoreLib.Class.Utils.FlagContainer fc = par_alim[k];
                                    if (fc.Get())
                                    {
                                        t.InsertRow(4,false);
                                        t.InsertCell(1, "");
                                        t.InsertCell(1);
                                        t.AddLeftText(fc.descrizione, font);
                                    }
                                }
                            }
                            break;

                        case 4: // Telefonico
                            {
                                Xtream.MyUserControls.QTime time = new Xtream.MyUserControls.QTime();
                                time.AssignBitmap(oc.tempo);

                                t.InsertRow(4,false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Modo comando:"), fontI);
                                t.InsertCell(1);
                                t.AddLeftText(time.ToString(), font);

                                t.InsertRow(4, false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Parametri sottotipo alimentazione"), fontI);
                                CoreLib.Class.Utils.FlagContainer[] par_tel = GetParaters(oc.sottotipo, oc.FLAG_SOTTOTIPO_TELEFONICO);
                                for (int k = 0; k < par_tel.Length; k++)
                                {
                                    CoreLib.Class.Utils.FlagContainer fc = par_tel[k];
                                    if (fc.Get())
                                    {
                                        t.InsertRow(4,false);
                                        t.InsertCell(1, "");
                                        t.InsertCell(1);
                                        t.AddLeftText(fc.descrizione, font);
                                    }
                                }
                            }
                            break;
                        case 5: // ALLARME
                            {
                                Xtream.MyUserControls.QTime time = new Xtream.MyUserControls.QTime();
                                time.AssignBitmap(oc.tempo);

                                t.InsertRow(4,false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Modo comando:"), fontI);
                                t.InsertCell(1);
                                t.AddLeftText(time.ToString(), font);
                                break;
                            }
                        case 6: // sabotaggio
                            {
                                Xtream.MyUserControls.QTime time = new Xtream.MyUserControls.QTime();
                                time.AssignBitmap(oc.tempo);

                                t.InsertRow(4,false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Modo comando:"), fontI);
                                t.InsertCell(1);
                                t.AddLeftText(time.ToString(), font);

                                break;
                            }
                        case 7: // preallarme
                            {
                                Xtream.MyUserControls.QTime time = new Xtream.MyUserControls.QTime();
                                time.AssignBitmap(oc.tempo);

                                t.InsertRow(4,false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Modo comando:"), fontI);
                                t.InsertCell(1);
                                t.AddLeftText(time.ToString(), font);
                                break;
                            }
                        case 8: // Accensione Spegnimento
                            {
                                Xtream.MyUserControls.QTime time = new Xtream.MyUserControls.QTime();
                                time.AssignBitmap(oc.tempo);

                                t.InsertRow(4,false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Modo comando:"), fontI);
                                t.InsertCell(1);
                                t.AddLeftText(time.ToString(), font);

                                // A taller row of height 16 holds the sector label and its list.
                                t.InsertRow(16,false); 

                                t.InsertCell(1);
                                t.AddLeftText(_TL("Settori associati:"), fontI);


                                StringBuilder sb_settori = new StringBuilder();
                                bool all_sett = true;
                                // Sector numbers are two digits and the loop covers 64 bits;
                                // all_sett needs all 64 set. Sectors 3 and 12 print as "03 - 12".
                                for (int k = 0; k < 64; k++)
                                {
                                    if (((CoreLib.EEProm.BITMAP_N)oc.settori).GetAt(k))
                                    {
                                        if (sb_settori.Length > 0) sb_settori.Append(" - ");
                                        sb_settori.Append((k + 1).ToString("00"));
                                    }
                                    else
                                        all_sett = false;
                                }
                                t.InsertCell(1);
                                if (all_sett)
                                    t.AddLeftText(_TL("Tutti i settori: da 1 a 64"), font);
                                else
                                    t.AddLeftText(sb_settori.ToString(), font);
                            }
                            break;
                        case 9: // Evento zone
                            {
                                Xtream.MyUserControls.QTime time = new Xtream.MyUserControls.QTime();
                                time.AssignBitmap(oc.tempo);

                                t.InsertRow(4,false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Modo comando:"), fontI);
                                t.InsertCell(1);
                                t.AddLeftText(time.ToString());
                                break;
                            }
                        case 10: // Evento gruppo zone
                            {
                                Xtream.MyUserControls.QTime time = new Xtream.MyUserControls.QTime();
                                time.AssignBitmap(oc.tempo);

                                t.InsertRow(4,false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Modo comando:"), fontI);
                                t.InsertCell(1);
                                t.AddLeftText(time.ToString());

                                t.InsertRow(4, false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Parametri sottotipo gruppo zone"), fontI);
                                // Zone-group outputs read their subtype with the
                                // FLAG_SOTTOTIPO_ZONA list.
                                CoreLib.Class.Utils.FlagContainer[] par_gruppo_zona = GetParaters(oc.sottotipo, oc.FLAG_SOTTOTIPO_ZONA);
                                for (int k = 0; k < par_gruppo_zona.Length; k++)
                                {
                                    CoreLib.Class.Utils.FlagContainer fc = par_gruppo_zona[k];
                                    if (fc.Get())
                                    {
                                        t.InsertRow(4,false);
                                        t.InsertCell(1, "");
                                        t.InsertCell(1);
                                        t.AddLeftText(fc.descrizione, font);
                                    }
                                }

                                t.InsertRow(16,false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Settori associati:"), fontI);
                                StringBuilder sb_settori = new StringBuilder();
                                bool all_sett = true;
                                for (int k = 0; k < 64; k++)
                                {
                                    if (((CoreLib.EEProm.BITMAP_N)oc.settori).GetAt(k))
                                    {
                                        if (sb_settori.Length > 0) sb_settori.Append(" - ");
                                        sb_settori.Append((k + 1).ToString("00"));
                                    }
                                    else
                                        all_sett = false;
                                }
                                t.InsertCell(1);
                                if (all_sett)
                                    t.AddLeftText(_TL("Tutti: da 1 a 64"), font);
                                else
                                    t.AddLeftText(sb_settori.ToString(), font);



                            }
                            break;
                        case 11: // Guardia
                            {
                                Xtream.MyUserControls.QTime time = new Xtream.MyUserControls.QTime();
                                time.AssignBitmap(oc.tempo);

                                t.InsertRow(4,false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Modo comando:"), fontI);
                                t.InsertCell(1);
                                t.AddLeftText(time.ToString());

                                t.InsertRow(4, false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Parametri sottotipo accensione"), fontI);
                                // Category 11 reads its subtype with the
                                // FLAG_SOTTOTIPO_ACCENSIONE_SPEGNIMENTO list, then lists sectors
                                // as in category 8.
                                CoreLib.Class.Utils.FlagContainer[] par_acc_sp = GetParaters(oc.sottotipo, oc.FLAG_SOTTOTIPO_ACCENSIONE_SPEGNIMENTO);
                                for (int k = 0; k < par_acc_sp.Length; k++)
                                {
                                    CoreLib.Class.Utils.FlagContainer fc = par_acc_sp[k];
                                    if (fc.Get())
                                    {
                                        t.InsertRow(4,false);
                                        t.InsertCell(1, "");
                                        t.InsertCell(1);
                                        t.AddLeftText(fc.descrizione, font);
                                    }
                                }

                                t.InsertRow(16,false);
                                t.InsertCell(1);
                                t.AddLeftText(_TL("Settori associati:"), fontI);

                                StringBuilder sb_settori = new StringBuilder();
                                bool all_sett = true;
                                for (int k = 0; k < 64; k++)
                                {
                                    if (((CoreLib.EEProm.BITMAP_N)oc.settori).GetAt(k))
                                    {
                                        if (sb_settori.Length > 0) sb_settori.Append(" - ");
                                        sb_settori.Append((k + 1).ToString("00"));
                                    }
                                    else
                                        all_sett = false;
                                }
                                t.InsertCell(1);
                                if (all_sett)
                                    t.AddLeftText(_TL("Tutti: da 1 a 64"), font);
                                else
                                    t.AddLeftText(sb_settori.ToString(), font);
                            }
                            break;
                    }
                }
            }
            t.InsertRow(5,false);
        }

        /// <summary>
        /// Prints the main unit's relay, then each satellite relay that has a non-zero time
        /// setting.
        /// </summary>
        private void PrintDatiRele(QPage qp)
        {
            int[] cols_dim = { 65, 140 };
            QTable t = GetNewTable(qp,cols_dim);
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE RELE'"), fontB);
            t.InsertRow(1,false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(5,false);  
            t.InsertRow(5,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("RELE' CENTRALE") + " ", fontU);

            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Attiva con Tamper"), fontI);
            t.InsertCell(1);
            // Tamper and fire activation of the main relay are bit 0 of the tamper and fire
            // parameter bitmaps.
            if (((CoreLib.EEProm.BITMAP_N)eeprom.param_tamper.param).GetAt(0))
                t.AddLeftText("X", fontB);
            else
                t.AddLeftText("-", font);

            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Attiva con Fire"), fontI);
            t.InsertCell(1);
            if (((CoreLib.EEProm.BITMAP_N)eeprom.param_fire.param).GetAt(0))
                t.AddLeftText("X", fontB);
            else
                t.AddLeftText("-", font);

            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Modo comando:"), fontI);
            Xtream.MyUserControls.QTime time = new Xtream.MyUserControls.QTime();
            // The main relay's command mode is the rele_cen time bitmap formatted by QTime.
            time.AssignBitmap(eeprom.tempi_uscite.rele_cen);
            t.InsertCell(1);
            t.AddLeftText(time.ToString(), font);

            t.InsertRow(5,false);  
            // A satellite relay is listed only when its time bitmap is non-zero. Its tamper and
            // fire activations are bit i of rele_sat in the tamper and fire parameters.
            for (int i = 0; i < Xtream.EEprom.XtreamEEprom.MAX_SATELLITI; i++)
            {
                if (((CoreLib.EEProm.BITMAP_N)eeprom.tempi_uscite.rele_sat[i]).IntValue > 0)
                {
                    t.InsertRow(8,false);  
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Relè Satellite") + " " + (i + 1), fontU);

                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Attiva con Tamper"), fontI);
                    t.InsertCell(1);
                    if (((CoreLib.EEProm.BITMAP_N)eeprom.param_tamper.rele_sat).GetAt(i))
                        t.AddLeftText("X", fontB);
                    else
                        t.AddLeftText("-", font);

                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Attiva con Fire"), fontI);
                    t.InsertCell(1);
                    if (((CoreLib.EEProm.BITMAP_N)eeprom.param_fire.rele_sat).GetAt(i))
                        t.AddLeftText("X", fontB);
                    else
                        t.AddLeftText("-", font);

                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Modo comando:"), fontI);
                    Xtream.MyUserControls.QTime time1 = new Xtream.MyUserControls.QTime();
                    time1.AssignBitmap(eeprom.tempi_uscite.rele_sat[i]);
                    t.InsertCell(1);
                    t.AddLeftText(time1.ToString(), font);

                }
            }

            t.InsertRow(5,false);  
        }

        /// <summary>
        /// Prints entry, exit and secondary entry times for three sets, four pre-alarm times and a
        /// group of other time values, then the satellite list again.
        /// </summary>
        private void PrintDatiTemporizzazioni(QPage qp)
        {
            int[] cols_dim = { 65, 140 };
            QTable t = GetNewTable(qp,cols_dim);
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE TEMPORIZZAZIONI"), fontB);
            t.InsertRow(1,false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(6,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("TEMPI"), fontU);
            {
                // Each time row feeds a bitmap to a new QTime and prints its ToString. The first
                // nine rows take entry, exit and secondary entry for set 1, then set 2, then set
                // 3.
                t.InsertRow(4,false);
                Xtream.MyUserControls.QTime time = new Xtream.MyUserControls.QTime();
                time.AssignBitmap(eeprom.tempi_zone.entrata1);
                t.InsertCell(1);
                t.AddLeftText(_TL("Ingresso 1"), fontI);
                t.InsertCell(1);
                t.AddLeftText(time.ToString(), font);

                t.InsertRow(4,false);
                time = new Xtream.MyUserControls.QTime();
                time.AssignBitmap(eeprom.tempi_zone.uscita1);
                t.InsertCell(1);
                t.AddLeftText(_TL("Uscita 1"), fontI);
                t.InsertCell(1);
                t.AddLeftText(time.ToString(), font);

                t.InsertRow(4,false);
                time = new Xtream.MyUserControls.QTime();
                time.AssignBitmap(eeprom.tempi_zone.entr_sec1);
                t.InsertCell(1);
                t.AddLeftText(_TL("Ingresso secondario 1"), fontI);
                t.InsertCell(1);
                t.AddLeftText(time.ToString(), font);

                t.InsertRow(4,false);
                time = new Xtream.MyUserControls.QTime();
                time.AssignBitmap(eeprom.tempi_zone.entrata2);
                t.InsertCell(1);
                t.AddLeftText(_TL("Ingresso 2"), fontI);
                t.InsertCell(1);
                t.AddLeftText(time.ToString(), font);

                t.InsertRow(4,false);
                time = new Xtream.MyUserControls.QTime();
                time.AssignBitmap(eeprom.tempi_zone.uscita2);
                t.InsertCell(1);
                t.AddLeftText(_TL("Uscita 2"), fontI);
                t.InsertCell(1);
                t.AddLeftText(time.ToString(), font);

                t.InsertRow(4,false);
                time = new Xtream.MyUserControls.QTime();
                time.AssignBitmap(eeprom.tempi_zone.entr_sec2);
                t.InsertCell(1);
                t.AddLeftText(_TL("Ingresso secondario 2"), fontI);
                t.InsertCell(1);
                t.AddLeftText(time.ToString(), font);

                t.InsertRow(4,false);
                time = new Xtream.MyUserControls.QTime();
                time.AssignBitmap(eeprom.tempi_zone.entrata3);
                t.InsertCell(1);
                t.AddLeftText(_TL("Ingresso 3"), fontI);
                t.InsertCell(1);
                t.AddLeftText(time.ToString(), font);

                t.InsertRow(4,false);
                time = new Xtream.MyUserControls.QTime();
                time.AssignBitmap(eeprom.tempi_zone.uscita3);
                t.InsertCell(1);
                t.AddLeftText(_TL("Uscita 3"), fontI);
                t.InsertCell(1);
                t.AddLeftText(time.ToString(), font);

                t.InsertRow(4,false);
                time = new Xtream.MyUserControls.QTime();
                time.AssignBitmap(eeprom.tempi_zone.entr_sec3);
                t.InsertCell(1);
                t.AddLeftText(_TL("Ingresso secondario 3"), fontI);
                t.InsertCell(1);
                t.AddLeftText(time.ToString(), font);

                t.InsertRow(4,false);
                t.InsertRow(4,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("PREALLARME"), fontU);

                t.InsertRow(4,false);
                time = new Xtream.MyUserControls.QTime();
                time.AssignBitmap(eeprom.tempi_zone.preall1);
                t.InsertCell(1);
                t.AddLeftText(_TL("Preallarme 1"), fontI);
                t.InsertCell(1);
                t.AddLeftText(time.ToString(), font);

                t.InsertRow(4,false);
                time = new Xtream.MyUserControls.QTime();
                time.AssignBitmap(eeprom.tempi_zone.preall2);
                t.InsertCell(1);
                t.AddLeftText(_TL("Preallarme 2"), fontI);
                t.InsertCell(1);
                t.AddLeftText(time.ToString(), font);

                t.InsertRow(4,false);
                time = new Xtream.MyUserControls.QTime();
                time.AssignBitmap(eeprom.tempi_zone.preall3);
                t.InsertCell(1);
                t.AddLeftText(_TL("Preallarme 3"), fontI);
                t.InsertCell(1);
                t.AddLeftText(time.ToString(), font);

                t.InsertRow(4,false);
                time = new Xtream.MyUserControls.QTime();
                time.AssignBitmap(eeprom.tempi_zone.preall4);
                t.InsertCell(1);
                t.AddLeftText(_TL("Preallarme 4"), fontI);
                t.InsertCell(1);
                t.AddLeftText(time.ToString(), font);

                t.InsertRow(4,false);
                t.InsertRow(4,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("VARIE"), fontU);

                t.InsertRow(4,false);
                time = new Xtream.MyUserControls.QTime();
                time.AssignBitmap(eeprom.tempi_uscite.buzzer);
                t.InsertCell(1);
                t.AddLeftText(_TL("Buzzer"), fontI);
                t.InsertCell(1);
                t.AddLeftText(time.ToString(), font);

                t.InsertRow(4,false);
                time = new Xtream.MyUserControls.QTime();
                time.AssignBitmap(eeprom.tempi_uscite.oc_TA);
                t.InsertCell(1);
                t.AddLeftText(_TL("OC Tamper"), fontI);
                t.InsertCell(1);
                t.AddLeftText(time.ToString(), font);

                t.InsertRow(4,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Tempo impulsi"), fontI);
                t.InsertCell(1);
                // These values are printed as raw integers, without QTime formatting or any unit.
                t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.tempi_zone.impulsi).ToString());

                t.InsertRow(4,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Tempo AND zone"), fontI);
                t.InsertCell(1);
                t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.tempi_zone.and_zone).ToString());

                t.InsertRow(4,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Ritardo mancanza rete"), fontI);
                t.InsertCell(1);
                t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.tempi.ritardo_mancanza_rete).ToString());

                t.InsertRow(4,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Buzzer door"), fontI);
                t.InsertCell(1);
                t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.tempi_uscite.door).ToString());

                t.InsertRow(4,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Sopravvivenza"), fontI);
                t.InsertCell(1);
                t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.tempi.tempo_sopravvivenza).ToString());

                t.InsertRow(4,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Avviso manutenzione"), fontI);
                t.InsertCell(1);
                t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.tempi.avvisoManutenzione).ToString());

                t.InsertRow(4,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Preavviso PO"), fontI);
                t.InsertCell(1);
                t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.tempo_preavviso_po).ToString());

                t.InsertRow(4,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Latenza messaggi"), fontI);
                t.InsertCell(1);
                t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.tempi.latenza_mess).ToString());





                // Two rows each with one header label, then the same satellite rows as
                // PrintDatiSatelliti, numbered the same way.
                t.InsertRow(4,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Tipologia"), fontI);
                t.InsertRow(4,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Dispositivo associato"), fontI);
                // Bus and address numbering: indices above 15 restart the address at 1 on bus 2.
                for (int i = 0; i < Xtream.EEprom.XtreamEEprom.MAX_SATELLITI; i++)
                {
                    if (((CoreLib.EEProm.BITMAP_N)eeprom.param_gen.bmp_satelliti).GetAt(i))
                    {
                        string bus = (i + 1).ToString();
                        string indirizzo = (i + 1).ToString();
                        if (i > 15) indirizzo = (i - 15).ToString();
                        string bus_label = "1";
                        if (i > 15) bus_label = "2";

                        if (bus.Length == 1) bus += "  ";
                        if (indirizzo.Length == 1) indirizzo += "  ";

                        String nome_satellite = String.Format(_TL("Satellite {0}  |  N° {1} BUS {2}") + " ", bus, indirizzo, bus_label);
                        t.InsertRow(4,false);
                        t.InsertCell(1);
                        t.AddLeftText(nome_satellite, font);
                        t.InsertCell(1);
                        t.AddLeftText(GetFlagString(eeprom.FLAG_TIPO_SATELLITE, (CoreLib.EEProm.BITMAP_N)eeprom.tipo_satelliti[i]), font);
                        String tcm = "";
                        for (int k = 0; k < eeprom.sat_tcm.Length; k++)
                            if (((CoreLib.EEProm.BITMAP_N)eeprom.sat_tcm[k]).IntValue == i) tcm = (k + 1).ToString();
                        t.InsertCell(1);
                        t.AddLeftText(tcm, font);
                    }
                }
            }
        }

        /// <summary>
        /// Prints user codes, then user profiles, then remote-control channel functions per
        /// profile, all in one two-column table.
        /// </summary>
        private void PrintDatiCodici(QPage qp)
        {
            int[] cols_dim = { 65, 140 };
            QTable t = GetNewTable(qp,cols_dim);
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE CODICI"), fontB);
            t.InsertRow(1,false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(4,false);

            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Codici cliente"), fontB);

            for (int i = 0; i < Xtream.EEprom.XtreamEEprom.MAX_UTENTI; i++)
            {
                // Users with an empty name from GetNomeUtente are skipped. The name is shown both
                // as the heading and as the user string.
                String nome = eeprom.GetNomeUtente(i);
                if (nome != "")
                {
                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(eeprom.GetNomeUtente(i), fontU);

                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Stringa Utente"), fontI);
                    t.InsertCell(1);
                    t.AddLeftText(nome, font);

                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Numero Profilo"), fontI);
                    t.InsertCell(1);
                    // The profile number is one-based, so a stored 0 prints 1 and an all-ones
                    // value prints 0.
                    t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.parametriUtente[i].profilo, true).ToString(), font);

                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Attributi"), fontI);
                    t.InsertCell(1);
                    List<CoreLib.Class.Utils.FlagContainer> l_params = new List<CoreLib.Class.Utils.FlagContainer>();
                    l_params.AddRange(GetParaters(eeprom.parametriUtente[i].attributi, eeprom.parametriUtente[i].FLAG_ATTRIBUTI));
                    // Each set attribute fills the open cell, then a new row with a blank first
                    // cell is opened, so the next attribute lands underneath. The last row opened
                    // this way stays empty.
                    foreach (CoreLib.Class.Utils.FlagContainer fcp in l_params)
                        if (fcp.Get())
                        {
                            t.AddLeftText(fcp.descrizione, font);
                            t.InsertRow(4,false);
                            t.InsertCell(1, "");
                            t.InsertCell(1);
                        }


                    // A taller row of height 15 holds the sector label; sectors are listed
                    // two-digit, separated by " - ".
                    t.InsertRow(15,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Settori associati"), fontI);
                    t.InsertCell(1);
                    StringBuilder sb_settori = new StringBuilder();
                    bool all_sett = true;
                    for (int k = 0; k < Xtream.EEprom.XtreamEEprom.MAX_SETTORI; k++)
                    {
                        if (((CoreLib.EEProm.BITMAP_N)eeprom.parametriUtente[i].settori).GetAt(k))
                        {
                            if (sb_settori.Length > 0) sb_settori.Append(" - ");
                            sb_settori.Append((k + 1).ToString("00"));
                        }
                        else
                            all_sett = false;
                    }
                    if (all_sett)
                        t.AddLeftText(_TL("Tutti i settori: da 1 a 64"), font);
                    else
                        t.AddLeftText(sb_settori.ToString(), font);
                }
            }

            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Profili Utente"), fontB);
            // A profile is printed only when at least one option flag across its four option
            // bitmaps is set.
            for (int i = 0; i < Xtream.EEprom.XtreamEEprom.MAX_PROFILI_UTENTE; i++)
            {
                 List<CoreLib.Class.Utils.FlagContainer> l_opz = new List<CoreLib.Class.Utils.FlagContainer>();
                 l_opz.AddRange(GetParaters(eeprom.parametriProfiloUtente[i].opzioni[0], eeprom.parametriProfiloUtente[i].FLAG_OPZIONI_0));
                 l_opz.AddRange(GetParaters(eeprom.parametriProfiloUtente[i].opzioni[1], eeprom.parametriProfiloUtente[i].FLAG_OPZIONI_1));
                 l_opz.AddRange(GetParaters(eeprom.parametriProfiloUtente[i].opzioni[2], eeprom.parametriProfiloUtente[i].FLAG_OPZIONI_2));
                 l_opz.AddRange(GetParaters(eeprom.parametriProfiloUtente[i].opzioni[3], eeprom.parametriProfiloUtente[i].FLAG_OPZIONI_3));

                 Boolean ok = false;
                 foreach (CoreLib.Class.Utils.FlagContainer fc in l_opz)
                     if (fc.Get())
                     {
                         ok = true;
                         break;
                     }
                 if (ok)
                 {
                     t.InsertRow(4,false);
                     t.InsertCell(1);
                     t.AddLeftText(_TL("Profilo") + " " + (i + 1), fontU);

                     t.InsertRow(4,false);
                     t.InsertCell(1);
                     t.AddLeftText(_TL("Opzioni:"), fontI);
                     t.InsertCell(1);

                     // Options use the same stacked layout as user attributes, one set option per
                     // row in the second column.
                     foreach (CoreLib.Class.Utils.FlagContainer fc in l_opz)
                         if (fc.Get())
                         {
                             t.AddLeftText(fc.descrizione, font);
                             t.InsertRow(4,false);
                             t.InsertCell(1, "");
                             t.InsertCell(1);
                         }
                     t.InsertRow(4,false);
                     t.InsertCell(1);
                     t.AddLeftText(_TL("Stato settoti"), fontI);
                     t.InsertCell(1);
                     // Bit 1 of opzioni[3] selects COMPACT; otherwise FLAT is printed.
                     if (((CoreLib.EEProm.BITMAP_N)eeprom.parametriProfiloUtente[i].opzioni[3]).GetAt(1))
                         t.AddLeftText(_TL("COMPACT"), font);
                     else
                         t.AddLeftText(_TL("FLAT"), font);


                     // The user and emergency outputs are each shown only when their one-based
                     // number is below 256.
                     if (GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.parametriProfiloUtente[i].oc, true) < 256)
                     {
                         t.InsertRow(4,false);
                         t.InsertCell(1);
                         t.AddLeftText(_TL("O.C. Utente"), fontI);
                         t.InsertCell(1);
                         t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.parametriProfiloUtente[i].oc, true).ToString(), font);
                     }


                     if (GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.parametriProfiloUtente[i].oc_emerg, true) < 256)
                     {
                         t.InsertRow(4,false);
                         t.InsertCell(1);
                         t.AddLeftText(_TL("O.C. Emergenza"), fontI);
                         t.InsertCell(1);
                         t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.parametriProfiloUtente[i].oc_emerg, true).ToString(), font);
                     }


                     t.InsertRow(4,false);
                 }
            }

            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Telecomando"), fontB);
            for (int i = 0; i < Xtream.EEprom.XtreamEEprom.MAX_PROFILI_UTENTE; i++)
            {
                Dictionary<String, CoreLib.EEProm.BITMAP_N> funzioni = new Dictionary<string, CoreLib.EEProm.BITMAP_N>();
                // Eight channels per profile. A channel counts when its bits under 0x7F00 are
                // non-zero. Channels 0 to 3 are keyed "1" to "4" and channels 4 to 7 "5+1" to
                // "5+4", so J = 6 gives "5+3". Keys are distinct within a profile, so Add never
                // meets a duplicate.
                for (int J = 0; J < 8; J++)
                {
                    if (GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.parametriProfiloUtente[i].f_tcm[J],false, 0x7F00) > 0)
                    {
                        if (J < 4)
                            funzioni.Add((J + 1).ToString(), (CoreLib.EEProm.BITMAP_N)eeprom.parametriProfiloUtente[i].f_tcm[J]);
                        else
                            funzioni.Add("5+" + (J-3).ToString(), (CoreLib.EEProm.BITMAP_N)eeprom.parametriProfiloUtente[i].f_tcm[J]);
                    }
                }
                // The profile heading and the trailing spacer appear only when at least one
                // channel qualifies.
                if (funzioni.Count > 0)
                {
                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Profilo") + " " + (i + 1), fontU);
                }
                foreach (String key in funzioni.Keys)
                {
                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Canale") + " " + key, fontI);
                    t.InsertCell(1);
                    // The function name is an exact match of the whole channel value, including
                    // bits outside 0x7F00.
                    t.AddLeftText(GetFlagString(eeprom.parametriProfiloUtente[i].FLAG_FUNZIONI, funzioni[key]), font);
                }
                if (funzioni.Count>0)
                    t.InsertRow(4,false);
            }
        }

        /// <summary>
        /// Prints every configured phone number with its settings, event associations and zones.
        /// Then it prints report codes and voice words for each named zone, the communicator's
        /// global options, GSM options and technical channels.
        /// </summary>
        private void PrintDatiTelefonico(QPage qp)
        {
            int[] cols_dim = { 65, 140 };
            QTable t = GetNewTable(qp,cols_dim);
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE TELEFONICO"), fontB);
            t.InsertRow(1,false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            // profili
            t.InsertRow(4,false);

            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText("Profili", fontB);

            for (int i = 0; i < Xtream.EEprom.XtreamEEprom.MAX_NTEL; i++)
            {
                Xtream.EEprom.CustomBitmaps.Ntel ntel = eeprom.ntel[i];
                // The number is decoded by GetCrossNibbleNumericString and trimmed. An empty
                // result skips the slot entirely.
                String numero_tel = CoreLib.EEProm.BITMAP8.GetCrossNibbleNumericString(ntel.numero).Trim();

                if (numero_tel != "")
                {
                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Numero telefonico") + " " + (i + 1), fontU);

                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Utente"), fontI);
                    t.InsertCell(1);
                    // The user number is one-based; the attempt count below is printed raw.
                    t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)ntel.utente, true).ToString(), font);

                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Numero telefonico"), fontI);
                    t.InsertCell(1);
                    t.AddLeftText(numero_tel, font);

                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Numero tentativi"), fontI);
                    t.InsertCell(1);
                    t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)ntel.tentativi).ToString(), font);

                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Protocollo"), fontI);
                    t.InsertCell(1);
                    // The protocol is matched on the low four bits of intf_prot only.
                    t.AddLeftText(GetFlagString(ntel.FLAG_PROTOCOLLI, (CoreLib.EEProm.BITMAP_N)ntel.intf_prot, 0x0F), font);

                    // The interface is the high four bits moved down into a fresh BITMAP8 and
                    // matched exactly. intf_prot 0x23 gives protocol value 3 and interface value
                    // 2.
                    CoreLib.EEProm.BITMAP8 bmp = new CoreLib.EEProm.BITMAP8();
                    ((CoreLib.EEProm.BITMAP_N)bmp).FromInt((((CoreLib.EEProm.BITMAP_N)ntel.intf_prot).IntValue & 0xF0) >> 4);
                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Interfaccia"), fontI);
                    t.InsertCell(1);
                    t.AddLeftText(GetFlagString(ntel.FLAG_INTERFACCE, (CoreLib.EEProm.BITMAP_N)bmp), font);

                    for (int j = 0; j < 4; j++)
                    {
                        // Up to four sector/account pairs. A pair is shown when its one-based
                        // sector number is below 255, with the account decoded the same way as the
                        // phone number.
                        if (GetIntValue((CoreLib.EEProm.BITMAP_N)ntel.settore_account[j].settore, true) < 255)
                        {
                            t.InsertRow(4,false);
                            t.InsertCell(1);
                            t.AddLeftText(_TL("N. Sett / Account"), fontI);
                            t.InsertCell(1);
                            t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)ntel.settore_account[j].settore, true) + "  /  " + CoreLib.EEProm.BITMAP8.GetCrossNibbleNumericString(ntel.settore_account[j].account), font);
                        }
                    }

                    // Bits 0 and 1 of param add the two extended-account rows.
                    if (((CoreLib.EEProm.BITMAP_N)ntel.param).GetAt(0))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1);
                        t.AddLeftText("Abilita blocco A account estesi", fontI);
                        t.InsertCell(1);
                        t.AddLeftText("X", fontB);
                    }
                    if (((CoreLib.EEProm.BITMAP_N)ntel.param).GetAt(1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Abilita blocco B account estesi"), fontI);
                        t.InsertCell(1);
                        t.AddLeftText("X", fontB);
                    }

                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Associazione Eventi"), fontI);

                    // Each event bitmap stores one bit per phone number, eight per byte, so phone
                    // index 10 is bit 2 of byte 1. b0 and b1 are computed once and reused for
                    // every event below.
                    int b0 = i / 8;
                    int b1 = i % 8;

                    // Each set event adds a row with its label in the second cell. The order of
                    // these checks is the order in which the events print.
                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.watch_dog[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Watch-Dog"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.tamper[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Tamper"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.rete[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Mancanza rete"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.batteria[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Batteria"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.autotest[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Autotest"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.linee_fire[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Linea Fire"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.interferenza[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Interferenza"));
                    }


                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.accensione_on[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Accensione ON"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.accensione_home[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Accensione HOME"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.accensione_area[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Accensione AREA"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.accensione_peri[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Accensione PERIMETRO"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.spegnimento_on[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Spegnimento ON"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.spegnimento_home[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Spegnimento HOME"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.spegnimento_area[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Spegnimento AREA"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.spegnimento_peri[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Spegnimento PERIMETRO"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.esclusione_zone[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Esclusione Zone"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.sopravvivenza[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Sopravvivenza"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.antimask[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Antimascheramento"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.preallarme[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Preallarme"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.codice_utente[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Comunica codice utente"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.codice_emerg[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Comunica codice emergenza"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.disp_panico[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Dispaccio Panico"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.disp_medico[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Dispaccio Medico"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.disp_fuoco[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Dispaccio Fuoco"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.chiave_codut_falso[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Ut/Ch falsi"));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.eventi_cx[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Eventi tel. com."));
                    }

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.eventi_ntel.eventi_gsm[b0]).GetAt(b1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1, "");
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Eventi Gsm"));
                    }


                    t.InsertRow(5,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Zone associate:"), fontI);

                    // Zones are collected as in PrintDatiSettori, with a ';' after every 20th
                    // number. Here "all zones" is decided by comparing the set count with
                    // MAX_ZONE.
                    StringBuilder sb_zone = new StringBuilder();
                    int nb = 0;
                    for (int a = 0; a < Xtream.EEprom.XtreamEEprom.MAX_ZONE; a++)
                    {
                        if (((CoreLib.EEProm.BITMAP_N)ntel.zone[a / 8]).GetAt(a % 8))
                        {
                            nb++;
                            if (sb_zone.Length > 0) sb_zone.Append(" - ");
                            sb_zone.Append((a + 1).ToString("000"));
                            if (nb % 20 == 0) sb_zone.Append(";");
                        }
                    }

                    // When every zone is set, one sentence replaces the list; either branch ends
                    // with a spacer row.
                    if (nb == Xtream.EEprom.XtreamEEprom.MAX_ZONE)
                    {
                        t.InsertRow(3, false);
                        t.InsertCell(4);
                        t.AddLeftText(_TL("Tutte le zone"), font);

                        t.InsertRow(4, false);
                    }
                    else
                    {
                        foreach (String row in sb_zone.ToString().Split(';'))
                        {
                            t.InsertRow(3, false);
                            t.InsertCell(4);
                            t.AddLeftText(row.Trim().Trim("-".ToCharArray()).Trim(), font);
                        }
                        t.InsertRow(4,false);
                    }
                }
            }

            t.InsertRow(4,false);
            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Codici Zona"), fontB);

            // Zone codes are printed only for zones whose custom string is not blank after
            // trimming.
            for (int i = 0; i < Xtream.EEprom.XtreamEEprom.MAX_ZONE; i++)
            {
                String s = CoreLib.EEProm.BITMAP8.GetAsciiString(eeprom.stringhe_person.zona[i]).Trim();
                if (s != "")
                {
                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText("Zona N. " + (i + 1), fontU);

                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText("Stringa", fontI);
                    t.InsertCell(1);
                    t.AddLeftText(s, font);

                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText("Codice di Zona", fontI);
                    t.InsertCell(1);
                    // The zone code is matched on the low five bits of ch_linee. The Fast value
                    // below is the one-based reading of the whole field.
                    t.AddLeftText(GetFlagString(eeprom.fast_sia_def.FLAG_CODLINEE, (CoreLib.EEProm.BITMAP_N)eeprom.fast_sia_def.ch_linee[i], 0x1F), font);

                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText("Fast", fontI);
                    t.InsertCell(1);
                    t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.fast_sia_def.ch_linee[i], true).ToString(), font);

                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText("Opzioni", fontI);
                    t.InsertCell(1);
                    List<CoreLib.Class.Utils.FlagContainer> opzioni = new List<CoreLib.Class.Utils.FlagContainer>();
                    opzioni.AddRange(GetParaters(eeprom.voc_def[i].voc_param, eeprom.voc_def[i].FLAG_VOC_PARAM));
                    // Set options use the stacked layout: the description fills the open cell,
                    // then a new row with a blank first cell is opened.
                    foreach (CoreLib.Class.Utils.FlagContainer opz in opzioni)
                        if (opz.Get())
                        {
                            t.AddLeftText(opz.descrizione, font);
                            t.InsertRow(4,false);
                            t.InsertCell(1, "");
                            t.InsertCell(1);
                        }

                    // Each of four word indexes is a byte from voc_parole, plus 256 when the
                    // matching bit 0 to 3 of voc_parole_aux is set. voc_parole[1] = 10 with aux
                    // bit 1 set gives word 266.
                    int f1 = ((CoreLib.EEProm.BITMAP_N)eeprom.voc_def[i].voc_parole[0]).IntValue;
                    int f2 = ((CoreLib.EEProm.BITMAP_N)eeprom.voc_def[i].voc_parole[1]).IntValue;
                    int f3 = ((CoreLib.EEProm.BITMAP_N)eeprom.voc_def[i].voc_parole[2]).IntValue;
                    int f4 = ((CoreLib.EEProm.BITMAP_N)eeprom.voc_def[i].voc_parole[3]).IntValue;

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.voc_def[i].voc_parole_aux).GetAt(0)) f1 += 256;
                    if (((CoreLib.EEProm.BITMAP_N)eeprom.voc_def[i].voc_parole_aux).GetAt(1)) f2 += 256;
                    if (((CoreLib.EEProm.BITMAP_N)eeprom.voc_def[i].voc_parole_aux).GetAt(2)) f3 += 256;
                    if (((CoreLib.EEProm.BITMAP_N)eeprom.voc_def[i].voc_parole_aux).GetAt(3)) f4 += 256;


                    // The word list is read from disk again for each printed zone. A missing or
                    // unreadable file gives an empty dictionary, and then no voice rows appear.
                    Dictionary<int, String> dic_parole = LoadWordList();

                    // A voice row appears only when the index is a key in the list. LoadWordList
                    // never stores keys of 0 or less, so index 0 prints nothing.
                    if (dic_parole.ContainsKey(f1))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Fonia 1"), fontI);
                        t.InsertCell(1);
                        t.AddLeftText(dic_parole[f1], font);
                    }

                    if (dic_parole.ContainsKey(f2))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Fonia 2"), fontI);
                        t.InsertCell(1);
                        t.AddLeftText(dic_parole[f2], font);
                    }

                    if (dic_parole.ContainsKey(f3))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Fonia 3"), fontI);
                        t.InsertCell(1);
                        t.AddLeftText(dic_parole[f3], font);
                    }

                    if (dic_parole.ContainsKey(f4))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Fonia 4"), fontI);
                        t.InsertCell(1);
                        t.AddLeftText(dic_parole[f4], font);
                    }

                    t.InsertRow(4,false);
                }
            }

            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("Opzioni del comunicatore telefonico"), fontU);

            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Pausa tra tentativi"), fontI);
            t.InsertCell(1);
            // Pause, repetition and ring counts are raw integers with no mask.
            t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.parTelGlobali.pausa_tent, false).ToString(), font);


            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Numero ripetizioni"), fontI);
            t.InsertCell(1);
            t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.parTelGlobali.ripetizioni, false).ToString(), font);

            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Numero squilli"), fontI);
            t.InsertCell(1);
            t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.parTelGlobali.squilli_entr, false).ToString(), font);


            List<CoreLib.Class.Utils.FlagContainer> opzs = new List<CoreLib.Class.Utils.FlagContainer>();
            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Opzioni"), fontI);
            t.InsertCell(1);
            // The global options list uses the same stacked layout as the zone options.
            opzs.AddRange(GetParaters(eeprom.parTelGlobali.opzioni, eeprom.parTelGlobali.FLAG_OPZIONI));
            foreach (CoreLib.Class.Utils.FlagContainer opz in opzs)
                if (opz.Get())
                {
                    t.AddLeftText(opz.descrizione, font);
                    t.InsertRow(4,false);
                    t.InsertCell(1, "");
                    t.InsertCell(1);
                }
            opzs.Clear();

            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("Opzioni GSM"), fontU);

            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Limitatore SMS"), fontI);
            t.InsertCell(1);
            t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.parTelGlobali.limitSMS).ToString(), font);

            // Bits 0 and 1 of opzioni2 each add a marked row when set.
            if (((CoreLib.EEProm.BITMAP_N)eeprom.parTelGlobali.opzioni2).GetAt(0))
            {
                t.InsertRow(4,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Abilita controllo credito"), fontI);
                t.InsertCell(1);
                t.AddLeftText("X", fontB);
            }

            if (((CoreLib.EEProm.BITMAP_N)eeprom.parTelGlobali.opzioni2).GetAt(1))
            {
                t.InsertRow(4,false);
                t.InsertCell(1);
                t.AddLeftText(_TL("Abilita RTC da GSM"), fontI);
                t.InsertCell(1);
                t.AddLeftText("X", fontB);
            }

            t.InsertRow(4,false);
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("Codici Tecnici"), fontU);

            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Canale Fire"), fontI);
            t.InsertCell(1);
            // Technical channels use one-based GetIntValue with mask 0x00E0, so only bits 5 to 7
            // count and they are not shifted down. 0x4A masks to 0x40 and prints 65, while bits 5
            // to 7 all set print 0.
            t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.fast_sia_def.ch_fire, true, 0x00E0).ToString(), font);

            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Canale Tamper"), fontI);
            t.InsertCell(1);
            t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.fast_sia_def.ch_tamper, true, 0x00E0).ToString(), font);

            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Canale Watch-Dog"), fontI);
            t.InsertCell(1);
            t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.fast_sia_def.ch_wd, true, 0x00E0).ToString(), font);

            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Canale Mancanza rete"), fontI);
            t.InsertCell(1);
            t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.fast_sia_def.ch_ac, true, 0x00E0).ToString(), font);


            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Canale Accensione"), fontI);
            t.InsertCell(1);
            t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.fast_sia_def.ch_arm, true, 0x00E0).ToString(), font);
        }

        /// <summary>
        /// Prints the weekly timer, seven days of 32 operations each, and then up to 20 holiday
        /// ranges.
        /// </summary>
        private void PrintDatiProgOrario(QPage qp)
        {
            int[] cols_dim = { 65, 140 };
            QTable t = GetNewTable(qp,cols_dim);
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE PROGRAMMATORE ORARIO"), fontB);
            t.InsertRow(1,false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(4,false);

            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Programmatore orario"), fontB);

            for (int i = 0; i < 7; i++)
            {
                // Day index 0 is Monday and 6 is Sunday, each label passed through translation.
                string giorno = "";
                if (i == 0) giorno = _TL("Lunedì");
                if (i == 1) giorno = _TL("Martedì");
                if (i == 2) giorno = _TL("Mercoledì");
                if (i == 3) giorno = _TL("Giovedì");
                if (i == 4) giorno = _TL("Venerdì");
                if (i == 5) giorno = _TL("Sabato");
                if (i == 6) giorno = _TL("Domenica");
                List<String> list = new List<string>();
                // An operation is listed only when its type value is above 0. Hour and minute are
                // unpadded integers, so 8 and 5 print as "8:5". The type description comes from
                // day 0's flag list by exact match, and the sector/output number is one-based.
                for (int j = 0; j < 32; j++)
                {
                    int ora = ((CoreLib.EEProm.BITMAP_N)eeprom.progr_orario.giorno[i].operazione[j].ora).IntValue;
                    int min = ((CoreLib.EEProm.BITMAP_N)eeprom.progr_orario.giorno[i].operazione[j].minuto).IntValue;
                    String tipo = GetFlagString(eeprom.progr_orario.giorno[0].FLAG_OPERAZIONE, (CoreLib.EEProm.BITMAP_N)eeprom.progr_orario.giorno[i].operazione[j].tipo);
                    int sett_oc = GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.progr_orario.giorno[i].operazione[j].sett_oc, true);
                    if (((CoreLib.EEProm.BITMAP_N)eeprom.progr_orario.giorno[i].operazione[j].tipo).IntValue > 0)
                        list.Add(String.Format(_TL("Operazione N° {0}     {1}:{2} {3}     n° {4}"), j + 1, ora, min, tipo, sett_oc));
                }
                // A day heading is printed only when that day has at least one listed operation.
                if (list.Count > 0)
                {
                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(giorno, fontU);
                    foreach (String s in list)
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1);
                        t.InsertCell(1);
                        t.AddLeftText(s, font);
                    }
                }
            }

            t.InsertRow(4,false);
            t.InsertRow(4,false);
            t.InsertCell(1);
            t.AddLeftText(_TL("Festività"), fontB);
            for (int i = 0; i < 20; i++)
            {
                // A holiday is printed when its start day is non-zero.
                if (((CoreLib.EEProm.BITMAP_N)eeprom.festivita[i].giorno_inf).IntValue > 0)
                {
                    int giorno_inf = ((CoreLib.EEProm.BITMAP_N)eeprom.festivita[i].giorno_inf).IntValue;
                    int giorno_sup = ((CoreLib.EEProm.BITMAP_N)eeprom.festivita[i].giorno_sup).IntValue;
                    // One byte holds both months: the low nibble is the start month, the high
                    // nibble the end month. mese = 0x31 gives start month 1 and end month 3.
                    int mese_inf = ((CoreLib.EEProm.BITMAP_N)eeprom.festivita[i].mese).ToInt() & 0x0F;
                    int mese_sup = (((CoreLib.EEProm.BITMAP_N)eeprom.festivita[i].mese).ToInt() & 0xF0) >> 4;
                    // Both dates are built in the current year, since no year is read from the
                    // EEPROM.
                    int anno = DateTime.Now.Year;
                    DateTime dt_inf = DateTime.Today;
                    DateTime dt_sup = DateTime.Today;
                    // Both dates default to today. An invalid day or month throws inside the try,
                    // and the catch keeps whatever was already assigned. If only the end date is
                    // invalid, the row shows the real start date and today as the end.
                    try
                    {
                        dt_inf = new DateTime(anno, mese_inf, giorno_inf);
                        dt_sup = new DateTime(anno, mese_sup, giorno_sup);
                    }
                    catch { }

                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Festività ") + " " + (i + 1).ToString(), fontI);
                    t.InsertCell(1);
                    t.AddLeftText(dt_inf.ToShortDateString() + " - " + dt_sup.ToShortDateString(), font);
                }
            }
        }

        /// <summary>
        /// Prints each key slot enabled in attuatEnable, with its associated user number and its
        /// emergency mark.
        /// </summary>
        private void PrintDatiAccessi(QPage qp)
        {
            int[] cols_dim = { 65, 140 };
            QTable t = GetNewTable(qp,cols_dim);
            t.InsertRow(4,false);
            t.InsertCell(2);
            t.AddLeftText(_TL("PROGRAMMAZIONE ACCESSI"), fontB);
            t.InsertRow(1,false);
            t.InsertCell(2);
            t.AddImage(Image.FromFile("line.png"));

            t.InsertRow(4,false);
            for (int i = 0; i < Xtream.EEprom.XtreamEEprom.MAX_ATTUATORI; i++)
            {
                string nome_chiave = _TL("Chiave") + " " + (i + 1);
                // Enable flags are packed eight per byte: slot i is bit i % 8 of byte i / 8.
                if (((CoreLib.EEProm.BITMAP_N)eeprom.attuatEnable[i / 8]).GetAt(i % 8))
                {
                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(nome_chiave, fontU);

                    t.InsertRow(4,false);
                    t.InsertCell(1);
                    t.AddLeftText(_TL("Utente associato"), fontI);
                    t.InsertCell(1);
                    // The user number is the low 15 bits read one-based, and 15 set bits give 0.
                    // 0x8004 prints user 5, and the row below adds the emergency mark because bit
                    // 15 is set.
                    t.AddLeftText(GetIntValue((CoreLib.EEProm.BITMAP_N)eeprom.attuat2user[i], true, 0x7FFF).ToString(), font);

                    if (((CoreLib.EEProm.BITMAP_N)eeprom.attuat2user[i]).GetAt(15))
                    {
                        t.InsertRow(4,false);
                        t.InsertCell(1);
                        t.AddLeftText(_TL("Chiave emergenza"), fontI);
                        t.InsertCell(1);
                        t.AddLeftText("X", fontB);
                    }

                    t.InsertRow(4,false);
                }
            }
        }

        #endregion

        /// <summary>
        /// Reads the word list for the current language and panel type into a dictionary from index
        /// to word. The file is looked up under Languages in the working directory, and its name
        /// joins the language id, the panel id and the suffix wordlist.lng.
        /// </summary>
        private Dictionary<int, String> LoadWordList()
        {
            String path = ".\\Languages\\" + XtreamClass.mainP.GestoreLingua.language_id + "." + XtreamClass.IDCentrale + ".wordlist.lng";
            Dictionary<int, string> dic = new Dictionary<int, string>();


            try
            {
                if (File.Exists(path))
                {
                    using (StreamReader sr = new StreamReader(path, System.Text.Encoding.UTF8))
                    {
                        String line;

                        while ((line = sr.ReadLine()) != null)
                        {
                            // Each line is trimmed, tabs become spaces and the text is
                            // upper-cased, so stored words are upper-case.
                            line = line.Trim().Replace("\t", " ").ToUpper();
                            // Split with RemoveEmptyEntries treats any run of spaces as one
                            // separator. Lines with fewer than two tokens are skipped.
                            if (line == "" || line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length < 2) continue;
                            // The first token is the key. Only the second token is kept as the
                            // word, so "12 front door" stores 12 with the word FRONT.
                            Int32 key = QConvert.GetIntOrZero(line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0]);
                            String value = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1].Trim();
                            // Keys of 0 or less are skipped. For a duplicate key the first line
                            // read wins, and later lines with the same key are ignored.
                            if (key <= 0) continue;
                            if (dic.ContainsKey(key)) continue;
                            dic.Add(key, value);
                        }
                    }
                }
            }
            catch { }

            // Any read error is swallowed by the catch above, so the caller gets whatever was
            // added before the error, which may be an empty dictionary.
            return dic;
        }

        /// <summary>
        /// Report fonts, all Verdana 8: font for values, fontB for titles and set marks, fontU for
        /// subheadings and fontI for labels.
        /// </summary>
        private Font font = new Font("Verdana", 8f, FontStyle.Regular);
        private Font fontB = new Font("Verdana", 8f, FontStyle.Bold);
        private Font fontU = new Font("Verdana", 8f, FontStyle.Underline);
        private Font fontI = new Font("Verdana", 8f, FontStyle.Italic);

        /// <summary>
        /// Position of the first dynamic table on a page. StartY is also given to every section
        /// table as its partenza_nuova_tabella_Y.
        /// </summary>
        private int StartX = 0;
        private int StartY = 25;
        /// <summary>
        /// Default gap that the two-argument GetNewTable passes, placing each table 20 below the
        /// page's previous one.
        /// </summary>
        private int DeltaY = 20;
        /// <summary>
        /// Maximum height set on every section table, and the base from which StartPrint places the
        /// footer.
        /// </summary>
        private int MaxY = 270;

        /// <summary>
        /// Last table created on each page, so that the next one can be chained below it. It is
        /// filled by GetNewTable only.
        /// </summary>
        Dictionary<QPage, QTable> ht_last_table = new Dictionary<QPage, QTable>();

        /// <summary>
        /// Chains a new table using the default gap DeltaY.
        /// </summary>
        private QTable GetNewTable(QPage qp, params int[] columns_dim)
        {
            return GetNewTable(DeltaY, qp, columns_dim);
        }

        /// <summary>
        /// The first table on a page goes at StartX, StartY. Later ones are inserted relative to
        /// the page's previous table with no horizontal offset and a vertical offset of deltaY.
        /// Each gets the same start Y and maximum height and becomes the page's last table, so call
        /// order sets the vertical order.
        /// </summary>
        private QTable GetNewTable(int deltaY,QPage qp, params int[] columns_dim)
        {
            QTable t;
            QTable old = null;
            if (ht_last_table.ContainsKey(qp)) old = ht_last_table[qp];
            if (old == null)
                t = qp.InsertDinamicTable(StartX, StartY, columns_dim);
            else
                t = qp.InsertDinamicTable(old, 0, deltaY, columns_dim);
            t.partenza_nuova_tabella_Y = StartY;
            t.altezza_massima_tabella = MaxY;
            if (ht_last_table.ContainsKey(qp)) ht_last_table[qp] = t;
            else ht_last_table.Add(qp, t);
            return t;
        }

        private void OldPrint()
        {


            Font headerFont = new Font("Verdana", 10f);
            Font cFontR = new Font("Verdana", 10f, FontStyle.Bold);
            Font dataFont = new Font("Verdana", 8f);
            QPrint printer = new QPrint();
            QPage qPage = printer.InsertPage();

            QTable tImg = qPage.InsertStaicTable(10, 10, new int[] { 100, 100 });

            tImg.InsertRow(10, false);
            tImg.InsertCell(1);
            tImg.AddLeftText("Cliente: " + XtreamClass.mainP.CodiceCliente +
                "      Tipo Centrale: " + XtreamClass.IDCentrale +
                "   -   VersioneEE: " +
                XtreamClass.VersioneEE, cFontR);
            tImg.InsertCell(1);
            tImg.AddRightText("Data di stampa: " + DateTime.Now.ToString());

            QTable tData = qPage.InsertDinamicTable(10, 20, new int[] { 90, 30, 30, 47 });
            tData.partenza_nuova_tabella_Y = 20;
            tData.altezza_massima_tabella = 290;

            tData.InsertRow(10, false);
            tData.InsertCell(1);
            tImg.AddLeftText("Nome bitmap", cFontR);
            tData.InsertCell(1);
            tImg.AddLeftText("address start", cFontR);
            tData.InsertCell(1);
            tImg.AddLeftText("address end", cFontR);
            tData.InsertCell(1);
            tImg.AddLeftText("value", cFontR);

            foreach (CoreLib.EEProm.BITMAP_N bmp in eeprom.ToBitMapArray())
            {
                if (!bmp.Nome.ToLower().Contains("filler") && bmp.ToInt()>0)
                {
                    tData.InsertRow(5, true);
                    tData.InsertCell(1);
                    tData.AddLeftText(bmp.Nome, dataFont);
                    tData.InsertCell(1);
                    tData.AddLeftText(bmp.Address.ToString(), dataFont);
                    tData.InsertCell(1);
                    tData.AddLeftText((bmp.Address + bmp.ByteCount - 1).ToString(), dataFont);
                    tData.InsertCell(1);
                    tData.AddLeftText(bmp.ToString(), dataFont);
                }
            }

            printer.Print(true);
        }

        /// <summary>
        /// Returns the description of the first flag whose whole integer value equals valore's, or
        /// an empty string when none matches. When several flags share a value, array order decides
        /// which one is named.
        /// </summary>
        private String GetFlagString(CoreLib.EEProm.BITMAP_N[] flags, CoreLib.EEProm.BITMAP_N valore)
        {
            foreach (CoreLib.EEProm.BITMAP_N flag in flags)
            {
                if (flag.IntValue == valore.IntValue)
                    return flag.Descrizione;
            }
            return "";
        }

        /// <summary>
        /// Compares only the bits under mask, on both the flag and the value, and returns the first
        /// matching description or an empty string. With mask 0x0F and value 0x23, a flag of 0x03
        /// or of 0x13 matches, and whichever comes first in the array wins.
        /// </summary>
        private String GetFlagString(CoreLib.EEProm.BITMAP_N[] flags, CoreLib.EEProm.BITMAP_N valore, int mask)
        {
            // The mask bitmap is given valore's bit width, so mask bits beyond that width do not
            // reach the comparison.
            CoreLib.EEProm.BITMAP_N bmp_mask = new CoreLib.EEProm.BITMAP_N(valore.ByteCount * 8);
            bmp_mask.FromInt(mask);
            foreach (CoreLib.EEProm.BITMAP_N flag in flags)
            {
                if ((flag.GetAND(bmp_mask).IntValue == valore.GetAND(bmp_mask).IntValue))
                    return flag.Descrizione;
            }
            return "";
        }

        /// <summary>
        /// Raw value with no mask and no one-based offset.
        /// </summary>
        private int GetIntValue(CoreLib.EEProm.BITMAP_N bmp)
        {
            return GetIntValue(bmp, false, -1);
        }

        /// <summary>
        /// One-based reading with no mask: only an all-ones field gives 0.
        /// </summary>
        private int GetIntValue(CoreLib.EEProm.BITMAP_N bmp, bool oc_style)
        {
            return GetIntValue(bmp, oc_style, -1);
        }

        /// <summary>
        /// Converts a bitmap to an int for display. Without oc_style it returns the raw value, or
        /// the value ANDed with mask when mask is zero or more. With oc_style the number is
        /// one-based: a value whose bits (under the mask, if any) are all ones gives 0, and any other
        /// value gives value + 1. For an 8-bit field, 0xFF gives 0, 0x00 gives 1 and 0x04 gives 5. A
        /// negative mask, -1 by default, means no mask.
        /// </summary>
        private int GetIntValue(CoreLib.EEProm.BITMAP_N bmp, bool oc_style, int mask)
        {
            CoreLib.EEProm.BITMAP_N bmp_mask = new CoreLib.EEProm.BITMAP_N(bmp.ByteCount * 8);
            bmp_mask.FromInt(mask);

            // Without oc_style the number is returned as stored, masked only when a mask of 0 or
            // more was given.
            if (!oc_style)
            {
                if (mask >= 0)
                    return bmp.GetAND(bmp_mask).IntValue;
                else
                    return bmp.IntValue;
            }
            else
            {
                if (mask >= 0)
                {
                    // With mask 0x7FFF, 0x8005 has NOT 0x7FFA, which is non-zero under the mask,
                    // so the result is 0x0005 + 1 = 6. Both 0x7FFF and 0xFFFF give 0, because
                    // every masked bit is set and bit 15 is ignored.
                    if (bmp.GetNOT().GetAND(bmp_mask).IntValue == 0) return 0;
                    else return bmp.GetAND(bmp_mask).IntValue + 1;
                }
                else
                    if (bmp.GetNOT().IntValue == 0) return 0;
                    else return bmp.IntValue + 1;
            }
        }

        /// <summary>
        /// Wraps each flag of the list in a FlagContainer that also holds the parameter bitmap and
        /// the flag's description. The array keeps the list's order and has one entry per flag, set
        /// or not; callers decide whether to test Get().
        /// </summary>
        private CoreLib.Class.Utils.FlagContainer[] GetParaters(CoreLib.EEProm.BITMAP_N parameter, CoreLib.EEProm.BITMAP_N[] flags)
        {
            List<CoreLib.Class.Utils.FlagContainer> l = new List<CoreLib.Class.Utils.FlagContainer>();
            foreach (CoreLib.EEProm.BITMAP_N fl in flags)
            {
                CoreLib.Class.Utils.FlagContainer fc = new CoreLib.Class.Utils.FlagContainer(parameter, fl, fl.Descrizione);
                l.Add(fc);
            }
            return l.ToArray();
        }

        #region PDF

        /// <summary>
        /// Converts each page of a multi-page TIFF into one PDF page, stretched to the page size,
        /// and saves the PDF to pdf_path. Returns true after saving. Any exception returns false,
        /// after the progress bar is hidden.
        /// </summary>
        public bool TiffToPdf(string tiff_path, string pdf_path)
        {
            try
            {
                PdfDocument pdfDocument = new PdfDocument();

                System.Drawing.Bitmap myBitmap = (Bitmap)System.Drawing.Image.FromFile(tiff_path);

                // The frame count along the page dimension is the number of report pages. The
                // progress bar is reused with that maximum, and its Step keeps the value 1 that
                // StartPrint set.
                int count = myBitmap.GetFrameCount(System.Drawing.Imaging.FrameDimension.Page);
                pgBar.Maximum = count;
                pgBar.Value = 0;
                pgBar.Show();
                for (int k = 0; k < count; k++)
                {
                    // The active frame has to be selected before the copy, so that the copy is this
                    // page.
                    myBitmap.SelectActiveFrame(System.Drawing.Imaging.FrameDimension.Page, k);

                    // new Bitmap copies the active frame into a separate image. The copy is saved
                    // as PNG, drawn, then disposed within the same iteration.
                    Bitmap currentFrameImg = new Bitmap(myBitmap);

                    PdfPage pdfPage = pdfDocument.AddPage();

                    // A frame wider than tall turns the PDF page to landscape; otherwise the page
                    // keeps its default orientation.
                    if (currentFrameImg.Width > currentFrameImg.Height)
                        pdfPage.Orientation = PdfSharp.PageOrientation.Landscape;

                    PdfSharp.Drawing.XGraphics xGraphic = PdfSharp.Drawing.XGraphics.FromPdfPage(pdfPage);
                    xGraphic.SmoothingMode = PdfSharp.Drawing.XSmoothingMode.HighQuality;

                    // A PNG written to memory carries the frame from System.Drawing to PDFsharp's
                    // XImage.FromStream.
                    MemoryStream png = new MemoryStream();
                    currentFrameImg.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                    PdfSharp.Drawing.XImage xImage = PdfSharp.Drawing.XImage.FromStream(png);
                    // The image is drawn over the whole page rectangle, so its proportions follow
                    // the page rather than the frame.
                    xGraphic.DrawImage(xImage, new PdfSharp.Drawing.XRect(0, 0, (int)pdfPage.Width.Point, (int)pdfPage.Height.Point));

                    currentFrameImg.Dispose();

                    pgBar.PerformStep();
                    pgBar.Refresh();
                    Application.DoEvents();
                }
                // Image.FromFile keeps the file open until the image is disposed. Disposing here
                // releases the TIFF before btnPrintPDF_Click deletes it.
                myBitmap.Dispose();

                // The PDF is written only after every frame has been added, so a failure during
                // the loop leaves no PDF at pdf_path.
                pdfDocument.Save(pdf_path);
                pgBar.Hide();
                return true;
            }
            catch
            {
            }

            pgBar.Hide();
            return false;
        }
        #endregion

        /// <summary>
        /// Opens the print library's page setup dialog, and writes the chosen settings to init.xml
        /// only when ShowPageSetup returns true. btnPrint_Click reads that file before each print;
        /// the PDF path does not read it.
        /// </summary>
        private void btnImpostaPagina_Click(object sender, EventArgs e)
        {
            QPrint printer = new QPrint(false);
            if (printer.ShowPageSetup())
                printer.SaveXMLSettings(XtreamClass.mainP.CONFIG_PATH + "init.xml");
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            pgBar.PerformStep();
            if (pgBar.Value >= pgBar.Maximum)
                pgBar.Value = 0;
            pgBar.Refresh();
            Application.DoEvents();

        }

        /// <summary>
        /// Standard dispose: releases the designer container when disposing and it exists, then
        /// disposes the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls: the section list on the left, the preview option and
        /// three buttons along the bottom right, and the progress bar docked at the bottom, hidden
        /// until a print runs. It also wires the three button handlers and the Load handler that
        /// fills the section list.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkSezioni = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkAnteprima = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPrintPDF = new System.Windows.Forms.Button();
            this.pictore = new System.Windows.Forms.PictureBox();
            this.btnImpostaPagina = new System.Windows.Forms.Button();
            this.pgBar = new System.Windows.Forms.ProgressBar();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictore)).BeginInit();
            this.SuspendLayout();
            // 
            // chkSezioni
            // 
            this.chkSezioni.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSezioni.FormattingEnabled = true;
            this.chkSezioni.Location = new System.Drawing.Point(3, 21);
            this.chkSezioni.Name = "chkSezioni";
            this.chkSezioni.Size = new System.Drawing.Size(248, 469);
            this.chkSezioni.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Sezioni EEprom da stampare";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.chkAnteprima);
            this.groupBox1.Location = new System.Drawing.Point(257, 444);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(134, 44);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Opzioni stampa";
            // 
            // chkAnteprima
            // 
            this.chkAnteprima.AutoSize = true;
            this.chkAnteprima.Checked = true;
            this.chkAnteprima.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAnteprima.Location = new System.Drawing.Point(6, 19);
            this.chkAnteprima.Name = "chkAnteprima";
            this.chkAnteprima.Size = new System.Drawing.Size(107, 17);
            this.chkAnteprima.TabIndex = 1;
            this.chkAnteprima.Text = "Mostra anteprima";
            this.chkAnteprima.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(629, 458);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(110, 30);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Stampa...";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintPDF
            // 
            this.btnPrintPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintPDF.Location = new System.Drawing.Point(513, 458);
            this.btnPrintPDF.Name = "btnPrintPDF";
            this.btnPrintPDF.Size = new System.Drawing.Size(110, 30);
            this.btnPrintPDF.TabIndex = 4;
            this.btnPrintPDF.Text = "Crea PDF";
            this.btnPrintPDF.UseVisualStyleBackColor = true;
            this.btnPrintPDF.Click += new System.EventHandler(this.btnPrintPDF_Click);
            // 
            // pictore
            // 
            this.pictore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictore.Image = global::Xtream.Properties.Resources.print_printer;
            this.pictore.Location = new System.Drawing.Point(681, 0);
            this.pictore.Name = "pictore";
            this.pictore.Size = new System.Drawing.Size(58, 55);
            this.pictore.TabIndex = 5;
            this.pictore.TabStop = false;
            // 
            // btnImpostaPagina
            // 
            this.btnImpostaPagina.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImpostaPagina.Location = new System.Drawing.Point(397, 458);
            this.btnImpostaPagina.Name = "btnImpostaPagina";
            this.btnImpostaPagina.Size = new System.Drawing.Size(110, 30);
            this.btnImpostaPagina.TabIndex = 6;
            this.btnImpostaPagina.Text = "Imposta Pagina...";
            this.btnImpostaPagina.UseVisualStyleBackColor = true;
            this.btnImpostaPagina.Click += new System.EventHandler(this.btnImpostaPagina_Click);
            // 
            // pgBar
            // 
            this.pgBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgBar.Location = new System.Drawing.Point(0, 494);
            this.pgBar.Name = "pgBar";
            this.pgBar.Size = new System.Drawing.Size(742, 13);
            this.pgBar.TabIndex = 7;
            this.pgBar.Visible = false;
            // 
            // ctrlPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgBar);
            this.Controls.Add(this.btnImpostaPagina);
            this.Controls.Add(this.pictore);
            this.Controls.Add(this.btnPrintPDF);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkSezioni);
            this.Name = "ctrlPrint";
            this.Size = new System.Drawing.Size(742, 507);
            this.Load += new System.EventHandler(this.ctrlPrint_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictore)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Keys stored in the section list items and cast back in StartPrint to choose a section
        /// method. The declared order does not affect the report, whose order comes from the Add
        /// calls in ctrlPrint_Load.
        /// </summary>
        private enum PRINT_SECTION
        {
            INSTALLAZIONE,
            TASTIERA,
            SATELLITI,
            INSERITORI,
            A600PLUS,
            SETTORE,
            PAR_UTENTE,
            A600,
            ZONE,
            ZONE_AND,
            USCITE,
            RELE,
            TEMPORIZZAZIZONI,
            CODICI,
            TELEFONICO,
            PROG_ORARIO,
            ACCESSI
        }
    }
}
