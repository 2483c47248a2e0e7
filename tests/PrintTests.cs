/*
 * Exercises the printing code in two ways. The first test fills a page through private section
 * methods of ctrlPrint and checks the texts they produce, using customer data taken from a
 * temporary database. The second test lays out a long dynamic table, renders it as a multi-page
 * TIFF, converts that to PDF and compares page counts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using PdfSharp.Pdf.IO;
using QPrintFacility;
using QSoft.QDB3;
using Xtream;
using Xtream.EEprom;
using Xtream.Windows.Panels;
using Xunit;

namespace Xtream.Tests
{
    public class PrintTests
    {
        /// <summary>
        /// Flattens every table, row, cell and entry into its non-null texts, so the assertions
        /// check content without depending on layout position.
        /// </summary>
        static List<string> Testi(QPage p)
        {
            return p.tabelle.SelectMany(t => t.righe).SelectMany(r => r.celle).SelectMany(c => c.voci)
                .Select(v => v.testo).Where(s => s != null).ToList();
        }

        static void Sezione(ctrlPrint c, string nome, QPage p)
        {
            // Looks up a non-public instance method by name and passes the page as its only
            // argument; if the name does not match, GetMethod returns null and Invoke throws.
            typeof(ctrlPrint).GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { p });
        }

        [Fact]
        public void SectionsCarryTheImageValuesAndTheCustomerData()
        {
            Program.CreaFinestraPrincipale();
            if (!File.Exists("line.png")) new Bitmap(4, 1).Save("line.png", ImageFormat.Png);
            XtreamEEprom ee = XtreamClass.GetEEpromXtream(117, 512);
            CoreLib.EEProm.BITMAP8.SetAsciiString(ee.stringhe_person.centrale, "MAGAZZINO NORD");
            // A unique database file per run keeps runs apart, and the finally block removes it
            // even when an assertion fails.
            QDB.FileDatabase = Path.Combine(Path.GetTempPath(), "print-test-" + Guid.NewGuid() + ".db");
            try
            {
                QDB db = new QDB();
                db.SetQuery("insert into clienti (codice, Nome, Citta) values (1, 'Rossi Mario', 'Torino')");
                db.Esegui();
                db.Close();
                ctrlPrint c = new ctrlPrint(ee);
                QPage p = new QPrint(false).InsertPage();
                Sezione(c, "PrintDatiCliente", p);
                Sezione(c, "PrintDatiInstallazione", p);
                ee.param_gen.bmp_tastiere_lcd.SetAt(0, true);
                ee.tastiere_lcd[0].associazioneLed[0].IntValue = 0x1FFF;      // LED on a sector not chosen: number 0
                // The test expects this value to print as "Settore spento 5".
                ee.tastiere_lcd[0].associazioneLed[1].IntValue = 0x2004;
                Sezione(c, "PrintDatiTastiere", p);
                List<string> testi = Testi(p);
                Assert.Contains("Rossi Mario", testi);
                // Compared after Trim, so padding around the stored name does not fail the check.
                Assert.Contains(testi, s => s.Trim() == "MAGAZZINO NORD");
                Assert.Contains("Settore acceso 0", testi);
                Assert.Contains("Settore spento 5", testi);
            }
            finally { File.Delete(QDB.FileDatabase); }
        }

        [Fact]
        public void TiffHasAFramePerPageAndThePdfAPagePerFrame()
        {
            // 100 rows of 5 mm between 25 and 270 mm: 49 rows a page, so 3 pages
            QPrint q = new QPrint(false);
            QPage p = q.InsertPage();
            QTable t = p.InsertDinamicTable(0, 25, new int[] { 50, 50 });
            t.partenza_nuova_tabella_Y = 25;
            t.altezza_massima_tabella = 270;
            for (int i = 0; i < 100; i++)
            {
                t.InsertRow(5, false);
                t.InsertCell(1);
                t.AddLeftText("riga " + i);
            }
            // GetTempFileName creates both files empty; the output calls overwrite them, and
            // finally deletes them.
            string tiff = Path.GetTempFileName(), pdf = Path.GetTempFileName();
            try
            {
                q.PrintToMultiPageTiff(tiff);
                // Disposing the image releases the TIFF before TiffToPdf reads it and before
                // deletion.
                using (Image img = Image.FromFile(tiff))
                    Assert.Equal(3, img.GetFrameCount(FrameDimension.Page));
                Assert.True(new ctrlPrint().TiffToPdf(tiff, pdf));
                Assert.Equal(3, PdfReader.Open(pdf, PdfDocumentOpenMode.Import).PageCount);
            }
            finally
            {
                File.Delete(tiff);
                File.Delete(pdf);
            }
        }
    }
}
