/*
 * Lets the user edit the configuration of one OC output that drives the red or green LED of a
 * siren, working on a copy of an EEPROM image. The constructor copies the caller's image into
 * eeprom, maps the siren number and LED colour to an OC index, and calls InitControlli.
 * InitControlli binds controls to that Oc's bitmaps through gestEventi, which keeps per-control
 * parameters such as "bitmap", "numero_bit" and "CUR_OC". The change handlers then write each edit
 * straight into those bitmaps. Pressing OK copies the whole working image back into curr_eeprom by
 * bytes; Annulla closes without copying.
 */
#region ---------------------------------------- using --------------------------------------

using CoreLib;
using CoreLib.Class.Utils;
using CoreLib.EEProm;
using QSoft;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Xtream.Class;
using Xtream.EEprom;
using Xtream.EEprom.CustomBitmaps;
using Xtream.MyUserControls;
#endregion

namespace Xtream.Windows
{
    public class FrmConfLedSirena : Form
    {
        /// <summary>
        /// Picks which of a siren's two adjacent OCs is edited: RED maps to the higher index and
        /// GREEN to the one below it.
        /// </summary>
        public enum TipoLedSirena { RED, GREEN };

        #region ------------------------------------ Variabili ---------------------------------

        /// <summary>
        /// Image passed in by the caller; it is written only in btnOK_Click, by byte copy from
        /// eeprom.
        /// </summary>
        private XtreamEEprom      curr_eeprom;
        /// <summary>
        /// Working image that every control edits; it is loaded from curr_eeprom's bytes in the
        /// constructor.
        /// </summary>
        private XtreamEEprom      eeprom;

        /// <summary>
        /// Stores named parameters per control and attaches or detaches handlers; the Fill* methods
        /// and the handlers share state only through it.
        /// </summary>
        private GestoreEventi     gestEventi = new GestoreEventi();
        /// <summary>
        /// Attaches the mnuChek context menu to each checked list box filled by FillCheckListBox.
        /// </summary>
        private GestioneContextMenu gest_context = new GestioneContextMenu();
        /// <summary>
        /// Zero-based siren number as given to the constructor; -1 until the constructor runs.
        /// </summary>
        private int numeroSirena = -1;
        /// <summary>
        /// Index into eeprom.oc and eeprom.stringhe_person.oc of the OC being edited, computed once
        /// in the constructor.
        /// </summary>
        private int numOcLogico = -1;
        private TipoLedSirena tipoLed;
        #endregion

        #region ------------------------------------ Properties --------------------------------

        /// <summary>
        /// Returns the text for s in the current language, from the main program's language
        /// manager.
        /// </summary>
        private string _TL(string s)
        {
            return XtreamClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }

        #endregion

        #region  ------------------------------------ CostruttoreFinestra ---------------------------------
        /// <summary>
        /// Order matters: InitializeComponent must create the controls first, the working image
        /// must be loaded, and numOcLogico must be computed before InitControlli reads
        /// eeprom.oc[numOcLogico].
        /// </summary>
        public FrmConfLedSirena(XtreamEEprom curr_eeprom, int numeroSirena, TipoLedSirena tipoLed)
        {
            InitializeComponent();

            this.curr_eeprom = curr_eeprom;
            // Edits below target eeprom; the bytes of curr_eeprom are copied into it here and
            // copied back only in btnOK_Click.
            eeprom = XtreamClass.GetEEpromXtream(XtreamClass.IDCentrale, XtreamClass.VersioneEE);
            eeprom.FromByteArray(curr_eeprom.ToByteArray(),0);

            qTimeUscite.TranslateMe(XtreamClass.mainP.GestoreLingua);

            this.numeroSirena = numeroSirena;
            this.tipoLed = tipoLed;

            // Must be set before InitControlli, which indexes eeprom.oc with it; no range check is
            // made on numeroSirena.
            numOcLogico = GetNumeroOcFromNumeroSierna(numeroSirena, tipoLed);
            
            // Shown one-based, so index 0 displays as "1".
            lblNumOcLogico.Text = (numOcLogico + 1).ToString();

            InitControlli();
        }

        /// <summary>
        /// Counts OCs down from the last one, two per siren: RED is at offset numeroSirena*2 and
        /// GREEN at the next offset. For example, siren 0 RED gives MAX_OC-1, siren 0 GREEN gives
        /// MAX_OC-2, and siren 3 GREEN gives fromStart 7, so MAX_OC-8. A numeroSirena large enough
        /// to make fromStart exceed MAX_OC-1 yields a negative index.
        /// </summary>
        public int GetNumeroOcFromNumeroSierna(int numeroSirena, TipoLedSirena tipoLed)
        {
            int id = XtreamEEprom.MAX_OC - 1;

            int fromStart = numeroSirena * 2;

            if (tipoLed == TipoLedSirena.GREEN)
            { 
                fromStart++;
            }

            return id - fromStart;
        }
        #endregion

        #region ------------------------------------ InitControlli ----------------------------

        /// <summary>
        /// Loads the form from the selected Oc and sets which controls may be edited. It registers
        /// the Oc on the combo as "CUR_OC", fills the string and the two top checkboxes, and fills
        /// the type combo. It then runs the type handler once with FLAG_LOAD_SOTTOPAR false, so the
        /// stored subparameters are shown rather than reset.
        /// </summary>
        private void InitControlli()
        {
            Oc oc2 = eeprom.oc[numOcLogico];

            // cmbUsciteTipo_SelectedIndexChanged reads the Oc from this "CUR_OC" parameter, not
            // from numOcLogico.
            gestEventi.AddParametro(cmbUsciteTipo, "CUR_OC", oc2);
            
            // Applies translations to the flag bitmaps of every OC in the image, not only the one
            // being edited, before any Descrizione is read for the combo or lists.
            for (int i = 0; i < eeprom.oc.Length; i++)
            {
                XtreamClass.mainP.GestoreLingua.SetBitmapTranslation( eeprom.oc[i].FLAG_CATEGORIA);
                XtreamClass.mainP.GestoreLingua.SetBitmapTranslation( eeprom.oc[i].FLAG_SOTTOTIPO_ACCENSIONE);
                XtreamClass.mainP.GestoreLingua.SetBitmapTranslation( eeprom.oc[i].FLAG_SOTTOTIPO_ACCENSIONE_SPEGNIMENTO);
                XtreamClass.mainP.GestoreLingua.SetBitmapTranslation( eeprom.oc[i].FLAG_SOTTOTIPO_ACCESO);
                XtreamClass.mainP.GestoreLingua.SetBitmapTranslation( eeprom.oc[i].FLAG_SOTTOTIPO_ALIMENTAZIONE);
                XtreamClass.mainP.GestoreLingua.SetBitmapTranslation( eeprom.oc[i].FLAG_SOTTOTIPO_TELEFONICO);
                XtreamClass.mainP.GestoreLingua.SetBitmapTranslation( eeprom.oc[i].FLAG_SOTTOTIPO_ZONA);
            }
        
            // FillStringTextBox attaches txt_TextChanged, so from here on every assignment to
            // txtUsciteStr.Text is also written into the OC string buffer.
            FillStringTextBox(txtUsciteStr, eeprom.stringhe_person.oc[numOcLogico]);
            string stringoriginaleTxt = txtUsciteStr.Text;

            // A blank stored name gets a default label. Because the TextChanged handler is already
            // attached, this label is written into the buffer as well.
            if (stringoriginaleTxt.Trim() == "")
            {
                int nSir = numeroSirena + 1;

                // Sirens above index 7 skip eight numbers in the label: numeroSirena 8 gives nSir
                // 9+8 = 17, while numeroSirena 7 gives 8.
                if (numeroSirena > 7) { nSir += 8; }

                if (tipoLed == TipoLedSirena.RED)
                {
                    txtUsciteStr.Text = _TL("LED ROSSO Sirena") + " " + nSir;
                }
                else
                {
                    txtUsciteStr.Text = _TL("LED VERDE Sirena") + " " + nSir;
                }
            }
            
            // Bit 15 of voc_param drives "Comunica stato OC"; bit 0 of parametri2 drives
            // "Normalmente attivo".
            FillCheckBox(chkUsciteOCFonia, oc2.voc_param, 15);
            FillCheckBox(chkUsciteOCNormA, oc2.parametri2, 0);

            cmbUsciteTipo.Items.Clear();

            // TIPO USCITA
            foreach (BITMAP_N b6 in oc2.FLAG_CATEGORIA)
            {
                // The item key is the category number that the type handler switches on.
                CmbItem item = new CmbItem(b6.IntValue,b6.Descrizione);
                cmbUsciteTipo.Items.Add(item);

                // Preselects the item whose value equals the stored categoria; if none matches,
                // SelectedItem stays null and the handler below returns at once.
                if (((BITMAP_N)oc2.categoria).ToInt() == b6.ToInt())
                {
                    cmbUsciteTipo.SelectedItem = item;
                }
            }

            // The first handler call runs with FLAG_LOAD_SOTTOPAR false, so the existing
            // sottotipo, parametri, tempo and voc_param are kept. Setting the flag true afterwards
            // makes every later type change by the user reset them.
            gestEventi.Set_SelectedIndexChanged(cmbUsciteTipo, cmbUsciteTipo_SelectedIndexChanged);
            // carico i sottoparametri
            gestEventi.AddParametro(cmbUsciteTipo, "FLAG_LOAD_SOTTOPAR", false);
            cmbUsciteTipo_SelectedIndexChanged(cmbUsciteTipo, new EventArgs());
            gestEventi.AddParametro(cmbUsciteTipo, "FLAG_LOAD_SOTTOPAR", true);

            if (cmbUsciteTipo.SelectedItem != null)
            {
                int id_uscita2 = (int)((CmbItem)cmbUsciteTipo.SelectedItem).chiave;

                // When bit 1 of parametri2 is clear and the type is not 0, the whole form is
                // locked. The text is restored, which through TextChanged also puts the original
                // string back into the buffer, undoing any default label. Since flwOc stays
                // disabled, btnOK_Click then copies nothing.
                if ( !((BITMAP_N)eeprom.oc[numOcLogico].parametri2).GetAt( 1) && id_uscita2 != 0)
                {
                    flwOc.Enabled = false;
                    cmbUsciteTipo.Enabled = false;
                    txtUsciteStr.Enabled = false;
                    chkUsciteOCNormA.Enabled = false;
                    chkUsciteOCFonia.Enabled = false;
                    txtUsciteStr.Text = stringoriginaleTxt;
                }
                else
                {
                    flwOc.Enabled = true;
                    cmbUsciteTipo.Enabled = true;
                    txtUsciteStr.Enabled = true;
                    chkUsciteOCNormA.Enabled = true;
                    chkUsciteOCFonia.Enabled = true;
                }
            }        
        }

        /// <summary>
        /// Cambio uscita
        /// </summary>
        private void cmbUsciteTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early with nothing hidden or shown when the combo has no selection.
            if (cmbUsciteTipo.SelectedItem == null) { return; }

            int id_uscita = (int)((CmbItem)cmbUsciteTipo.SelectedItem).chiave;

            // Every optional panel is hidden first; each case below shows only the panels its type
            // uses.
            grpUsciteTipoEx1.Hide();
            qTimeUscite.Hide();
            grpUsciteSettori.Hide();
            grpUsciteChk1.Hide();
            grpUsciteChk2.Hide();
            grpUsciteChk3.Hide();
            grpAccensione.Hide();

            Oc cur_oc = (Oc)gestEventi.GetParametro((Control)sender, "CUR_OC");

            // Only runs on a user change, not the initial load. It resets the subparameters to
            // defaults: zero, except voc_param, which gets a fixed value. It then refreshes the
            // two checkboxes, whose handlers find the bit already equal and write nothing.
            if ((bool)gestEventi.GetParametro((Control)sender, "FLAG_LOAD_SOTTOPAR", false))
            {
                ((BITMAP_N)cur_oc.sottotipo).FromInt(0);
                ((BITMAP_N)cur_oc.parametri1).FromInt(0);
                ((BITMAP_N)cur_oc.parametri2).FromInt(0);
                ((BITMAP_N)cur_oc.tempo).FromInt(0);
                ((BITMAP_N)cur_oc.voc_param).FromInt(0xE000);

                chkUsciteOCFonia.Checked = ((BITMAP_N)cur_oc.voc_param).GetAt(15);
                chkUsciteOCNormA.Checked = ((BITMAP_N)cur_oc.parametri2).GetAt(0);
            }

            // Holds MAX_SETTORI sector masks; case 11 fills this array, while cases 8 and 10
            // allocate a new one.
            BITMAP64[] bref = new BITMAP64[XtreamEEprom.MAX_SETTORI];
            int cur_indice_uscita = (int)((BITMAP_N)cur_oc.categoria).IntValue;

            // The "CUSTOM_EVENT" flag ensures the rebalancing handler is added with += only once,
            // although this method runs on every type change.
            if (!(bool)gestEventi.GetParametro(rdbUsciteRibilanciamento, "CUSTOM_EVENT", false))
            {
                gestEventi.AddParametro(rdbUsciteRibilanciamento, "CUSTOM_EVENT", true);
                rdbUsciteRibilanciamento.CheckedChanged += new EventHandler(rdbUsciteRibilanciamento_CheckedChanged);
            }
                
            // Stores the timer control where rdbUsciteRibilanciamento_CheckedChanged looks for it;
            // the call after it syncs the BLK state with the radio's current Checked value.
            gestEventi.AddParametro(rdbUsciteRibilanciamento, "qTimeUscite",qTimeUscite);
            rdbUsciteRibilanciamento_CheckedChanged(this, new EventArgs());

            
            // Each case writes id_uscita into categoria and shows its panels. Ids outside 0 to 13
            // leave categoria unchanged and every panel hidden.
            switch (id_uscita)
            {
                // Type 0 shows no panel and turns BLK off.
                case 0:
                    ((BITMAP_N)cur_oc.categoria).FromInt( 0); // spento
                    qTimeUscite.AttivaBLK( false);
                    break;

                // Each radio is bound to one bit of sottotipo: Allarme 0, Ribilanciamento 1,
                // Esclusione 2, Preallarme 3, Sbilanciamento 4, Tamper 5, Antimask 6. BLK is not
                // forced off here; it follows the rebalancing radio through the re-sync call.
                case 1:
                    ((BITMAP_N)cur_oc.categoria).FromInt( 1); // tipo ex
                    grpUsciteTipoEx1.Show();
                    FillRadioButton(rdbUsciteAllarme, cur_oc.sottotipo, 0);
                    FillRadioButton(rdbUscitePreallarme, cur_oc.sottotipo, 3);
                    FillRadioButton(rdbUsciteRibilanciamento, cur_oc.sottotipo, 1);
                    FillRadioButton(rdbUsciteEsclusione, cur_oc.sottotipo, 2);
                    FillRadioButton(rdbUsciteSbilanciamento, cur_oc.sottotipo, 4);
                    FillRadioButton(rdbUsciteTamper, cur_oc.sottotipo, 5);
                    FillRadioButton(rdbUsciteAntimask, cur_oc.sottotipo, 6);
                    rdbUsciteRibilanciamento_CheckedChanged(this, new EventArgs());
                    qTimeUscite.Show();
                    qTimeUscite.AssignBitmap(cur_oc.tempo);
                    break;

                case 2:
                    ((BITMAP_N)cur_oc.categoria).FromInt( 2); // tipo accesso
                    qTimeUscite.AttivaBLK( false);
                    grpUsciteChk1.Show();
                    // Each list item toggles the sottotipo bits of one flag from
                    // FLAG_SOTTOTIPO_ACCESO.
                    FillCheckListBox(chkLstUsciteAccesso, cur_oc.sottotipo, cur_oc.FLAG_SOTTOTIPO_ACCESO);
                    qTimeUscite.Show();
                    qTimeUscite.AssignBitmap(cur_oc.tempo);
                    break;

                case 3:
                    ((BITMAP_N)cur_oc.categoria).FromInt( 3); // tipo alimentazione
                    qTimeUscite.AttivaBLK( false);
                    grpUsciteChk2.Show();
                    FillCheckListBox(chkLstUsciteAlimentazione, cur_oc.sottotipo, cur_oc.FLAG_SOTTOTIPO_ALIMENTAZIONE);
                    qTimeUscite.Show();
                    qTimeUscite.AssignBitmap(cur_oc.tempo);
                    break;

                case 4:
                    ((BITMAP_N)cur_oc.categoria).FromInt(4); // tipo telefonico
                    qTimeUscite.AttivaBLK( false);
                    grpUsciteChk3.Show();
                    FillCheckListBox(chkLstUsciteTelefonico, cur_oc.sottotipo, cur_oc.FLAG_SOTTOTIPO_TELEFONICO);
                    qTimeUscite.Show();
                    qTimeUscite.AssignBitmap(cur_oc.tempo);
                    break;

                case 5:
                    ((BITMAP_N)cur_oc.categoria).FromInt( 5); // tipo chiave
                    qTimeUscite.AttivaBLK( false);
                    qTimeUscite.Show();
                    qTimeUscite.AssignBitmap(cur_oc.tempo);
                    break;

                case 6:
                    ((BITMAP_N)cur_oc.categoria).FromInt( 6); // tipo resetta linee
                    qTimeUscite.AttivaBLK( false);
                    qTimeUscite.Show();
                    qTimeUscite.AssignBitmap(cur_oc.tempo);
                    break;

                case 7:
                    ((BITMAP_N)cur_oc.categoria).FromInt( 7); // tipo ripristina memorie
                    qTimeUscite.AttivaBLK( false);
                    qTimeUscite.Show();
                    qTimeUscite.AssignBitmap(cur_oc.tempo);
                    break;

                case 8:
                    ((BITMAP_N)cur_oc.categoria).FromInt(8); // tipo zone
                    qTimeUscite.AttivaBLK( false);
                    qTimeUscite.Show();
                    qTimeUscite.AssignBitmap(cur_oc.tempo);
                    grpUsciteSettori.Show();

                    // Builds one mask per sector, labelled i+1 with only bit i set. For example,
                    // entry 2 is labelled "3" and ticks bit 2 of cur_oc.settori.
                    bref = new BITMAP64[XtreamEEprom.MAX_SETTORI];
                    for (int i = 0; i < bref.Length; i++)
                    {
                        bref[i] = new BITMAP64( "", (i + 1).ToString());
                        ((BITMAP_N) bref[i]).SetAt(i, true);
                    }

                    FillCheckListBox(chkLstUsciteSettori, cur_oc.settori, bref);

                    break;

                case 9:
                    ((BITMAP_N)cur_oc.categoria).FromInt(9);
                    qTimeUscite.AttivaBLK( false);
                    qTimeUscite.Show();
                    qTimeUscite.AssignBitmap(cur_oc.tempo);
                    break;

                // Same panels as type 1 (radio buttons bound to sottotipo bits) plus the sector
                // list of type 8.
                case 10:
                    ((BITMAP_N)cur_oc.categoria).FromInt( 10); // allarme con custom
                    grpUsciteTipoEx1.Show();
                    FillRadioButton(rdbUsciteAllarme, cur_oc.sottotipo, 0);
                    FillRadioButton(rdbUscitePreallarme, cur_oc.sottotipo, 3);
                    FillRadioButton(rdbUsciteRibilanciamento, cur_oc.sottotipo, 1);
                    FillRadioButton(rdbUsciteEsclusione, cur_oc.sottotipo, 2);
                    FillRadioButton(rdbUsciteSbilanciamento, cur_oc.sottotipo, 4);
                    FillRadioButton(rdbUsciteTamper, cur_oc.sottotipo, 5);
                    FillRadioButton(rdbUsciteAntimask, cur_oc.sottotipo, 6);
                    rdbUsciteRibilanciamento_CheckedChanged(this, new EventArgs());
                    qTimeUscite.Show();
                    qTimeUscite.AssignBitmap(cur_oc.tempo);
                    grpUsciteSettori.Show();

                    bref = new BITMAP64[XtreamEEprom.MAX_SETTORI];
                    for (int i = 0; i < bref.Length; i++)
                    {
                        bref[i] = new BITMAP64( "", (i + 1).ToString());
                        ((BITMAP_N) bref[i]).SetAt(i, true);
                    }

                    FillCheckListBox(chkLstUsciteSettori, cur_oc.settori, bref);
                    break;

                // Uses the bref array allocated before the switch, the sector list, the on/off
                // list on sottotipo, and the two parametri1 checkboxes. The timer is shown last.
                case 11:
                    ((BITMAP_N)cur_oc.categoria).FromInt( 11); // tipo zone con cicalino inserito e timeout accensione ronda
                    qTimeUscite.AttivaBLK( false);
                    grpUsciteSettori.Show();

                    for (int i = 0; i < bref.Length; i++)
                    {
                        bref[i] = new BITMAP64( "", (i + 1).ToString());
                        ((BITMAP_N) bref[i]).SetAt(i, true);
                    }
                    FillCheckListBox(chkLstUsciteSettori, cur_oc.settori, bref);

                    grpAccensione.Show();

                    // Lets chkLstUsciteAccensione_ItemCheck find the Oc whose sottotipo it checks.
                    gestEventi.AddParametro(chkLstUsciteAccensione, "CUR_OC", cur_oc);
                    FillCheckListBox(chkLstUsciteAccensione, cur_oc.sottotipo, cur_oc.FLAG_SOTTOTIPO_ACCENSIONE_SPEGNIMENTO);
                    // "EVT_CUSTOM" ensures the exclusion handler is added only once, however often
                    // type 11 is selected.
                    if (!(bool)gestEventi.GetParametro(chkLstUsciteAccensione, "EVT_CUSTOM", false))
                    {
                        chkLstUsciteAccensione.ItemCheck += new ItemCheckEventHandler(chkLstUsciteAccensione_ItemCheck);
                        gestEventi.AddParametro(chkLstUsciteAccensione,"EVT_CUSTOM", true);
                    }
                
                    // Bit 0 of parametri1 drives Rk32; bit 1 drives the manual-mode rearm timeout.
                    FillCheckBox(chkRk32, cur_oc.parametri1, 0);
                    FillCheckBox(chkOcTimeoutAccRonda, cur_oc.parametri1, 1);

                    qTimeUscite.Show();
                    qTimeUscite.AssignBitmap(cur_oc.tempo);
                    break;

                case 12:
                    ((BITMAP_N)cur_oc.categoria).FromInt( 12); // tipo zone e gruppi
                    qTimeUscite.AttivaBLK( false);
                    qTimeUscite.Show();
                    qTimeUscite.AssignBitmap(cur_oc.tempo);
                    break;

                case 13:
                    ((BITMAP_N)cur_oc.categoria).FromInt( 13); // grouping
                    qTimeUscite.AttivaBLK( false);
                    qTimeUscite.Show();
                    qTimeUscite.AssignBitmap(cur_oc.tempo);
                    break;
            }

            int indice_uscita = (int)((BITMAP_N)cur_oc.categoria).IntValue;
        }

        /// <summary>
        /// Turns the timer's BLK part on only while the rebalancing radio is checked. The stored
        /// control is null until the type handler has stored it, and then nothing happens.
        /// </summary>
        private void rdbUsciteRibilanciamento_CheckedChanged(object sender, EventArgs e)
        {
            QTime q;
            q = (QTime)gestEventi.GetParametro(rdbUsciteRibilanciamento, "qTimeUscite");

            if (q != null)
            {
                q.AttivaBLK(rdbUsciteRibilanciamento.Checked);
            }
        }

        /// <summary>
        /// Keeps items 0 to 3 and item 4 of the on/off list from being checked together. It
        /// computes both groups from the current sottotipo bits and then overrides the group of the
        /// clicked item with its new value. For example, with bit 2 set, checking item 4 makes both
        /// true, so the check is cancelled and bit 4 is cleared. Clearing the bit here as well as
        /// changing NewValue leaves the bit off whichever ItemCheck handler runs first.
        /// </summary>
        private void chkLstUsciteAccensione_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            Oc oc = (Oc)gestEventi.GetParametro(chkLstUsciteAccensione, "CUR_OC");
            if (oc == null) { return; }

            bool  flag_ronda_aperta = ((BITMAP_N)oc.sottotipo).GetAt(0) || ((BITMAP_N)oc.sottotipo).GetAt(1) || ((BITMAP_N)oc.sottotipo).GetAt(2) || ((BITMAP_N)oc.sottotipo).GetAt(3);
            bool  flag_ronda_manuale = ((BITMAP_N)oc.sottotipo).GetAt(4);

            if (e.Index == 0 || e.Index == 1 || e.Index == 2 || e.Index == 3)
            {
                flag_ronda_aperta = e.NewValue == CheckState.Checked;
            }

            if (e.Index == 4)
            {
                flag_ronda_manuale = e.NewValue == CheckState.Checked;
            }

            if (flag_ronda_aperta & flag_ronda_manuale)
            {
                e.NewValue = CheckState.Unchecked;
                ((BITMAP_N)oc.sottotipo).SetAt(e.Index, false);
            }
        }

        /// <summary>
        /// The change handler is detached while Checked is set from the bitmap, so loading does not
        /// write back. It is reattached afterwards with the bitmap and bit stored on the control.
        /// </summary>
        private void FillRadioButton(RadioButton rdb, BITMAP_N bitmap, int numero_bit)
        {
            if (bitmap != null)
            {
                gestEventi.UnSet_CheckedChanged(rdb);
                gestEventi.AddParametro(rdb, "bitmap", bitmap);
                gestEventi.AddParametro(rdb, "numero_bit", numero_bit);

                if (bitmap.GetAt(numero_bit))
                {
                    rdb.Checked = true;
                }
                    
                else
                {
                    rdb.Checked = false;
                }

                gestEventi.Set_CheckedChanged(rdb, rdb_CheckedChanged);
            }
        }

        /// <summary>
        /// Keeps the bitmap one-hot: checking a radio whose bit is clear zeroes the whole bitmap
        /// and sets only that bit. For example, going from Allarme (bit 0) to Tamper leaves only
        /// bit 5. Unchecking does nothing, since the newly checked radio does the write.
        /// </summary>
        private void rdb_CheckedChanged(object sender, EventArgs e)
        {
            if(sender is RadioButton)
            {
                RadioButton chk = (RadioButton)sender;

                BITMAP_N bitmap = (BITMAP_N)gestEventi.GetParametro(chk, "bitmap");

                int numero_bit = (int)gestEventi.GetParametro(chk, "numero_bit",-1);

                if (bitmap != null && numero_bit >= 0)
                {
                    if (chk.Checked)
                    {
                        if( !bitmap.GetAt(numero_bit))
                        {
                            bitmap.SetZERO();
                            bitmap.SetAt(numero_bit, true);
                        } 
                    }
                }
            }
        }

        /// <summary>
        /// Riempie tutte le checkbox del pannello.
        /// </summary>
        private void FillCheckListBox(CheckedListBox chkLst, BITMAP_N bitmap, BITMAP_N[] flag)
        {
            // The ItemCheck handler is detached while items are added with their initial state, so
            // loading does not write into the bitmap.
            gestEventi.UnSet_ItemCheckEventHandler(chkLst);

            chkLst.SuspendLayout();

            chkLst.Items.Clear();

            if (chkLst is QCheckedListBox)
            {
                ((QCheckedListBox)chkLst).ResetCustomProperty();
            }

            // Each item wraps the target bitmap and one flag mask; fc.Get gives its initial
            // checked state. An empty flag array leaves the list empty.
            for (int i = 0; i < flag.Length; i++)
            {
                FlagContainer fc = new FlagContainer(bitmap, flag[i], flag[i].Descrizione);
                chkLst.Items.Add(fc, fc.Get());
            }

            gestEventi.Set_ItemCheckEventHandler(chkLst, chkList_ItemCheck);

            chkLst.ResumeLayout();

            // Right clicks are recorded so the context menu commands know which list to act on.
            gestEventi.Set_MouseDown(chkLst, Memorizza_MouseDown);
            gest_context.AddContextToCheckListBox(chkLst, mnuChek);
        }

        /// <summary>
        /// Riempie tutte le checkbox del pannello.
        /// </summary>
        private void FillCheckBox(CheckBox chk, BITMAP_N bitmap, int numero_bit)
        {
            // Same pattern as FillRadioButton; a null bitmap leaves the checkbox untouched and
            // unbound.
            if (bitmap != null)
            {
                gestEventi.UnSet_CheckedChanged(chk);

                chk.ForeColor = SystemColors.ControlText;

                if (bitmap.GetAt(numero_bit))
                {
                    chk.Checked = true;
                }
                else
                {
                    chk.Checked = false;
                }

                gestEventi.AddParametro(chk, "bitmap", bitmap);
                gestEventi.AddParametro(chk, "numero_bit", numero_bit);
                gestEventi.Set_CheckedChanged(chk, chk_CheckedChanged);
            }
        }

        /// <summary>
        /// Invocata quando si clicca sulla checkbox.
        /// </summary>
        private void chkList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Each item is a FlagContainer from FillCheckListBox; Set or UnSet applies its flag to
            // the bound bitmap.
            if (e.NewValue == CheckState.Checked)
            {
                ((FlagContainer)((CheckedListBox)sender).Items[e.Index]).Set();
            }
            else
            {
                ((FlagContainer)((CheckedListBox)sender).Items[e.Index]).UnSet();
            }
        }

        /// <summary>
        /// Invocata quando si clicca sulla checkbox.
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is CheckBox)
            {
                CheckBox chk = (CheckBox)sender;

                BITMAP_N bitmap = (BITMAP_N)gestEventi.GetParametro(chk, "bitmap");

                int numero_bit = (int)gestEventi.GetParametro(chk, "numero_bit", -1);

                if (bitmap != null && numero_bit >= 0)
                {
                    // The bit is written only when it differs from the checkbox, so reloading a
                    // checkbox from its own bitmap changes nothing.
                    if (bitmap.GetAt(numero_bit) != chk.Checked)
                    {
                        bitmap.SetAt(numero_bit, chk.Checked);
                    }
                }
            }
        }

        private void FillStringTextBox(TextBox txt, BITMAP8[] buff)
        {
            FillStringTextBox(txt, buff, false);
        }

        private void FillStringTextBox(TextBox txt, BITMAP8[] buff, bool only_numeric)
        {
            gestEventi.UnSet_TextChanged(txt);

            txt.ForeColor = SystemColors.ControlText;

            // MaxLength is one character per byte of the buffer.
            txt.MaxLength = buff.Length;
            gestEventi.AddParametro(txt, "bitmap", buff);
            txt.Text = BITMAP8.GetAsciiString(buff,only_numeric);
            gestEventi.AddParametro(txt, "ONLY_NUMERIC", only_numeric);
            gestEventi.Set_TextChanged(txt, txt_TextChanged);
            gestEventi.Set_Click(txt, txt_Click);
        }

        /// <summary>
        /// Invocata quando cambia il contenuto della text.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            // Writes the text into the buffer, then reads it back. If the stored form differs, for
            // example because characters could not be stored, the box shows the stored form with
            // the caret at the end. That assignment re-enters this handler, which then finds the
            // two equal and stops.
            TextBox txt = (TextBox)sender;

            BITMAP8[] buff = (BITMAP8[])gestEventi.GetParametro(txt, "bitmap");

            if (buff != null)
            {
                string s = txt.Text;

                // aggiorna prima di isolare le parti non ammesse
                if (BITMAP8.GetAsciiString(buff).Trim() != s.Trim())
                {
                    BITMAP8.SetAsciiString(buff, s);
                }

                string s0 = BITMAP8.GetAsciiString(buff);

                if (s.Trim() != s0.Trim())
                {
                    txt.Text = s0.Trim();
                    txt.SelectionStart = txt.Text.Length;
                    txt.SelectionLength = 0;
                }
            }
        }

        /// <summary>
        ///  Invocata al click sulla textbox.
        /// </summary>
        private void txt_Click(object sender, EventArgs e)
        {
            // Selects the whole text on click.
            if (sender is TextBox)
            {
                ((TextBox)sender).Select(0, ((TextBox)sender).Text.Length);
            }
        }

        /// <summary>
        /// Checks every item of the list last right-clicked; SetItemChecked raises ItemCheck, so
        /// the bound bitmap is updated too.
        /// </summary>
        private void selezionaTuttoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (last_mouse_down_control != null)
            {
                if (last_mouse_down_control is CheckedListBox)
                {
                    CheckedListBox chk = (CheckedListBox)last_mouse_down_control;

                    for (int i = 0; i < chk.Items.Count; i++)
                    {
                        chk.SetItemChecked(i, true);
                    }
                }
            }
        }

        /// <summary>
        /// Last control right-clicked; it stays null, and the menu commands do nothing, until a
        /// list registered by FillCheckListBox is right-clicked.
        /// </summary>
        Control last_mouse_down_control = null;
        private void Memorizza_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
                if (sender is Control)
                {
                    last_mouse_down_control = (Control)sender;
                }
        }

        private void selezionaNessunoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (last_mouse_down_control != null)
            {

                if (last_mouse_down_control is CheckedListBox)
                {
                    CheckedListBox chk = (CheckedListBox)last_mouse_down_control;

                    for (int i = 0; i < chk.Items.Count; i++)
                    {
                        chk.SetItemChecked(i, false);
                    }
                }
            }
        }

        private void invertiSelezioneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (last_mouse_down_control != null)
            {

                if (last_mouse_down_control is CheckedListBox)
                {
                    CheckedListBox chk = (CheckedListBox)last_mouse_down_control;

                    for (int i = 0; i < chk.Items.Count; i++)
                    {
                        // Flips each item's state, raising ItemCheck for every item.
                        chk.SetItemChecked(i, !chk.GetItemChecked(i));
                    }
                }
            }
        }

        private void selezionaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (last_mouse_down_control != null)
            {

                if (last_mouse_down_control is CheckedListBox)
                {
                    // The text boxes hold one-based positions (defaults 1 and 32). For example, Da
                    // 3 and A 5 check items at indices 2 to 4. A non-numeric value reads as 0:
                    // From is then clamped to index 0, and To becomes -1, so nothing is checked.
                    // The loop also stops at the item count.
                    int i_da = QConvert.GetIntOrZero(toolStripTextBoxDa.Text) - 1;
                    int i_a  = QConvert.GetIntOrZero(toolStripTextBoxA.Text) - 1;

                    if (i_da < 0) { i_da = 0; }

                    CheckedListBox chk = (CheckedListBox)last_mouse_down_control;

                    for (int i = i_da; i < chk.Items.Count && i <= i_a; i++)
                    {
                        chk.SetItemChecked(i, true);
                    }
                }
            }
        }

        private void deselezionaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (last_mouse_down_control != null)
            {

                if (last_mouse_down_control is CheckedListBox)
                {
                    // Same one-based range rules as selezionaToolStripMenuItem_Click, but it
                    // unchecks.
                    int i_da = QConvert.GetIntOrZero(toolStripTextBoxDa.Text) - 1;
                    int i_a = QConvert.GetIntOrZero(toolStripTextBoxA.Text) - 1;

                    if (i_da < 0) { i_da = 0; }

                    CheckedListBox chk = (CheckedListBox)last_mouse_down_control;

                    for (int i = i_da; i < chk.Items.Count && i <= i_a; i++)
                    {
                        chk.SetItemChecked(i, false);
                    }
                }
            }
        }
        #endregion

        #region ------------------------------------ Salva e Annulla ----------------------------
        /// <summary>
        /// Only an editable form is saved. Bit 1 of parametri2 is set, and then the whole working
        /// image, not just this OC, is copied into curr_eeprom.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (flwOc.Enabled)
            {
                // se ho attivato una uscita imposto anche il pin
                ((BITMAP_N)eeprom.oc[numOcLogico].parametri2).SetAt(1, true);

                curr_eeprom.FromByteArray(eeprom.ToByteArray(),0);
            }

            this.Close();
        }

        /// <summary>
        /// Closes without copying, so the edits in eeprom are dropped.
        /// </summary>
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region ------------------------------------ Designer ----------------------------------

        /// <summary>
        /// Owns the context menu created in InitializeComponent; Dispose frees it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FlowLayoutPanel flwOc;
        private Xtream.MyUserControls.QTime qTimeUscite;
        private System.Windows.Forms.GroupBox grpUsciteChk1;
        private Xtream.MyUserControls.QCheckedListBox chkLstUsciteAccesso;
        private System.Windows.Forms.GroupBox grpUsciteTipoEx1;
        private System.Windows.Forms.RadioButton rdbUsciteAntimask;
        private System.Windows.Forms.RadioButton rdbUsciteTamper;
        private System.Windows.Forms.RadioButton rdbUsciteSbilanciamento;
        private System.Windows.Forms.RadioButton rdbUsciteEsclusione;
        private System.Windows.Forms.RadioButton rdbUsciteRibilanciamento;
        private System.Windows.Forms.RadioButton rdbUscitePreallarme;
        private System.Windows.Forms.RadioButton rdbUsciteAllarme;
        private System.Windows.Forms.GroupBox grpUsciteChk3;
        private Xtream.MyUserControls.QCheckedListBox chkLstUsciteTelefonico;
        private System.Windows.Forms.GroupBox grpUsciteChk2;
        private Xtream.MyUserControls.QCheckedListBox chkLstUsciteAlimentazione;
        private System.Windows.Forms.GroupBox grpAccensione;
        private System.Windows.Forms.CheckBox chkOcTimeoutAccRonda;
        private System.Windows.Forms.CheckBox chkRk32;
        private Xtream.MyUserControls.QCheckedListBox chkLstUsciteAccensione;
        private System.Windows.Forms.GroupBox grpUsciteSettori;
        private Xtream.MyUserControls.QCheckedListBox chkLstUsciteSettori;
        private System.Windows.Forms.Label lnlNumOcLogDesc;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.CheckBox chkUsciteOCNormA;
        private System.Windows.Forms.CheckBox chkUsciteOCFonia;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtUsciteStr;
        private System.Windows.Forms.ComboBox cmbUsciteTipo;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ContextMenuStrip mnuChek;
        private System.Windows.Forms.ToolStripMenuItem selezionaTuttoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selezionaNessunoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem invertiSelezioneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selezionePersonalizzataToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxDa;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxA;
        private System.Windows.Forms.ToolStripMenuItem selezionaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deselezionaToolStripMenuItem;
        private System.Windows.Forms.Label lblNumOcLogico;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Only the OK and Annulla buttons and the menu items are wired here; the
        /// other handlers are attached at runtime through gestEventi. grpAccensione starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flwOc = new System.Windows.Forms.FlowLayoutPanel();
            this.grpUsciteChk1 = new System.Windows.Forms.GroupBox();
            this.grpUsciteTipoEx1 = new System.Windows.Forms.GroupBox();
            this.rdbUsciteAntimask = new System.Windows.Forms.RadioButton();
            this.rdbUsciteTamper = new System.Windows.Forms.RadioButton();
            this.rdbUsciteSbilanciamento = new System.Windows.Forms.RadioButton();
            this.rdbUsciteEsclusione = new System.Windows.Forms.RadioButton();
            this.rdbUsciteRibilanciamento = new System.Windows.Forms.RadioButton();
            this.rdbUscitePreallarme = new System.Windows.Forms.RadioButton();
            this.rdbUsciteAllarme = new System.Windows.Forms.RadioButton();
            this.grpUsciteChk3 = new System.Windows.Forms.GroupBox();
            this.grpUsciteChk2 = new System.Windows.Forms.GroupBox();
            this.grpAccensione = new System.Windows.Forms.GroupBox();
            this.chkOcTimeoutAccRonda = new System.Windows.Forms.CheckBox();
            this.chkRk32 = new System.Windows.Forms.CheckBox();
            this.grpUsciteSettori = new System.Windows.Forms.GroupBox();
            this.lnlNumOcLogDesc = new System.Windows.Forms.Label();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.chkUsciteOCNormA = new System.Windows.Forms.CheckBox();
            this.chkUsciteOCFonia = new System.Windows.Forms.CheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtUsciteStr = new System.Windows.Forms.TextBox();
            this.cmbUsciteTipo = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.mnuChek = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selezionaTuttoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selezionaNessunoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invertiSelezioneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selezionePersonalizzataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxDa = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBoxA = new System.Windows.Forms.ToolStripTextBox();
            this.selezionaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deselezionaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblNumOcLogico = new System.Windows.Forms.Label();
            this.qTimeUscite = new Xtream.MyUserControls.QTime();
            this.chkLstUsciteAccesso = new Xtream.MyUserControls.QCheckedListBox();
            this.chkLstUsciteTelefonico = new Xtream.MyUserControls.QCheckedListBox();
            this.chkLstUsciteAlimentazione = new Xtream.MyUserControls.QCheckedListBox();
            this.chkLstUsciteAccensione = new Xtream.MyUserControls.QCheckedListBox();
            this.chkLstUsciteSettori = new Xtream.MyUserControls.QCheckedListBox();
            this.flwOc.SuspendLayout();
            this.grpUsciteChk1.SuspendLayout();
            this.grpUsciteTipoEx1.SuspendLayout();
            this.grpUsciteChk3.SuspendLayout();
            this.grpUsciteChk2.SuspendLayout();
            this.grpAccensione.SuspendLayout();
            this.grpUsciteSettori.SuspendLayout();
            this.mnuChek.SuspendLayout();
            this.SuspendLayout();
            // 
            // flwOc
            // 
            this.flwOc.Controls.Add(this.qTimeUscite);
            this.flwOc.Controls.Add(this.grpUsciteChk1);
            this.flwOc.Controls.Add(this.grpUsciteTipoEx1);
            this.flwOc.Controls.Add(this.grpUsciteChk3);
            this.flwOc.Controls.Add(this.grpUsciteChk2);
            this.flwOc.Controls.Add(this.grpAccensione);
            this.flwOc.Controls.Add(this.grpUsciteSettori);
            this.flwOc.Location = new System.Drawing.Point(8, 54);
            this.flwOc.Name = "flwOc";
            this.flwOc.Size = new System.Drawing.Size(803, 361);
            this.flwOc.TabIndex = 5;
            // 
            // grpUsciteChk1
            // 
            this.grpUsciteChk1.Controls.Add(this.chkLstUsciteAccesso);
            this.grpUsciteChk1.Location = new System.Drawing.Point(201, 2);
            this.grpUsciteChk1.Margin = new System.Windows.Forms.Padding(2);
            this.grpUsciteChk1.Name = "grpUsciteChk1";
            this.grpUsciteChk1.Padding = new System.Windows.Forms.Padding(2);
            this.grpUsciteChk1.Size = new System.Drawing.Size(133, 127);
            this.grpUsciteChk1.TabIndex = 31;
            this.grpUsciteChk1.TabStop = false;
            this.grpUsciteChk1.Text = "Opzioni Accesso";
            // 
            // grpUsciteTipoEx1
            // 
            this.grpUsciteTipoEx1.Controls.Add(this.rdbUsciteAntimask);
            this.grpUsciteTipoEx1.Controls.Add(this.rdbUsciteTamper);
            this.grpUsciteTipoEx1.Controls.Add(this.rdbUsciteSbilanciamento);
            this.grpUsciteTipoEx1.Controls.Add(this.rdbUsciteEsclusione);
            this.grpUsciteTipoEx1.Controls.Add(this.rdbUsciteRibilanciamento);
            this.grpUsciteTipoEx1.Controls.Add(this.rdbUscitePreallarme);
            this.grpUsciteTipoEx1.Controls.Add(this.rdbUsciteAllarme);
            this.grpUsciteTipoEx1.Location = new System.Drawing.Point(338, 2);
            this.grpUsciteTipoEx1.Margin = new System.Windows.Forms.Padding(2);
            this.grpUsciteTipoEx1.Name = "grpUsciteTipoEx1";
            this.grpUsciteTipoEx1.Padding = new System.Windows.Forms.Padding(2);
            this.grpUsciteTipoEx1.Size = new System.Drawing.Size(123, 127);
            this.grpUsciteTipoEx1.TabIndex = 29;
            this.grpUsciteTipoEx1.TabStop = false;
            this.grpUsciteTipoEx1.Text = "Opzioni Uscite";
            // 
            // rdbUsciteAntimask
            // 
            this.rdbUsciteAntimask.AutoSize = true;
            this.rdbUsciteAntimask.Location = new System.Drawing.Point(2, 107);
            this.rdbUsciteAntimask.Margin = new System.Windows.Forms.Padding(2);
            this.rdbUsciteAntimask.Name = "rdbUsciteAntimask";
            this.rdbUsciteAntimask.Size = new System.Drawing.Size(68, 17);
            this.rdbUsciteAntimask.TabIndex = 7;
            this.rdbUsciteAntimask.TabStop = true;
            this.rdbUsciteAntimask.Text = "Antimask";
            this.rdbUsciteAntimask.UseVisualStyleBackColor = true;
            // 
            // rdbUsciteTamper
            // 
            this.rdbUsciteTamper.AutoSize = true;
            this.rdbUsciteTamper.Location = new System.Drawing.Point(2, 91);
            this.rdbUsciteTamper.Margin = new System.Windows.Forms.Padding(2);
            this.rdbUsciteTamper.Name = "rdbUsciteTamper";
            this.rdbUsciteTamper.Size = new System.Drawing.Size(61, 17);
            this.rdbUsciteTamper.TabIndex = 5;
            this.rdbUsciteTamper.TabStop = true;
            this.rdbUsciteTamper.Text = "Tamper";
            this.rdbUsciteTamper.UseVisualStyleBackColor = true;
            // 
            // rdbUsciteSbilanciamento
            // 
            this.rdbUsciteSbilanciamento.AutoSize = true;
            this.rdbUsciteSbilanciamento.Location = new System.Drawing.Point(2, 76);
            this.rdbUsciteSbilanciamento.Margin = new System.Windows.Forms.Padding(2);
            this.rdbUsciteSbilanciamento.Name = "rdbUsciteSbilanciamento";
            this.rdbUsciteSbilanciamento.Size = new System.Drawing.Size(97, 17);
            this.rdbUsciteSbilanciamento.TabIndex = 4;
            this.rdbUsciteSbilanciamento.TabStop = true;
            this.rdbUsciteSbilanciamento.Text = "Sbilanciamento";
            this.rdbUsciteSbilanciamento.UseVisualStyleBackColor = true;
            // 
            // rdbUsciteEsclusione
            // 
            this.rdbUsciteEsclusione.AutoSize = true;
            this.rdbUsciteEsclusione.Location = new System.Drawing.Point(2, 61);
            this.rdbUsciteEsclusione.Margin = new System.Windows.Forms.Padding(2);
            this.rdbUsciteEsclusione.Name = "rdbUsciteEsclusione";
            this.rdbUsciteEsclusione.Size = new System.Drawing.Size(76, 17);
            this.rdbUsciteEsclusione.TabIndex = 3;
            this.rdbUsciteEsclusione.TabStop = true;
            this.rdbUsciteEsclusione.Text = "Esclusione";
            this.rdbUsciteEsclusione.UseVisualStyleBackColor = true;
            // 
            // rdbUsciteRibilanciamento
            // 
            this.rdbUsciteRibilanciamento.AutoSize = true;
            this.rdbUsciteRibilanciamento.Location = new System.Drawing.Point(2, 46);
            this.rdbUsciteRibilanciamento.Margin = new System.Windows.Forms.Padding(2);
            this.rdbUsciteRibilanciamento.Name = "rdbUsciteRibilanciamento";
            this.rdbUsciteRibilanciamento.Size = new System.Drawing.Size(100, 17);
            this.rdbUsciteRibilanciamento.TabIndex = 2;
            this.rdbUsciteRibilanciamento.TabStop = true;
            this.rdbUsciteRibilanciamento.Text = "Ribilanciamento";
            this.rdbUsciteRibilanciamento.UseVisualStyleBackColor = true;
            // 
            // rdbUscitePreallarme
            // 
            this.rdbUscitePreallarme.AutoSize = true;
            this.rdbUscitePreallarme.Location = new System.Drawing.Point(2, 30);
            this.rdbUscitePreallarme.Margin = new System.Windows.Forms.Padding(2);
            this.rdbUscitePreallarme.Name = "rdbUscitePreallarme";
            this.rdbUscitePreallarme.Size = new System.Drawing.Size(74, 17);
            this.rdbUscitePreallarme.TabIndex = 1;
            this.rdbUscitePreallarme.TabStop = true;
            this.rdbUscitePreallarme.Text = "Preallarme";
            this.rdbUscitePreallarme.UseVisualStyleBackColor = true;
            // 
            // rdbUsciteAllarme
            // 
            this.rdbUsciteAllarme.AutoSize = true;
            this.rdbUsciteAllarme.Location = new System.Drawing.Point(2, 15);
            this.rdbUsciteAllarme.Margin = new System.Windows.Forms.Padding(2);
            this.rdbUsciteAllarme.Name = "rdbUsciteAllarme";
            this.rdbUsciteAllarme.Size = new System.Drawing.Size(59, 17);
            this.rdbUsciteAllarme.TabIndex = 0;
            this.rdbUsciteAllarme.TabStop = true;
            this.rdbUsciteAllarme.Text = "Allarme";
            this.rdbUsciteAllarme.UseVisualStyleBackColor = true;
            // 
            // grpUsciteChk3
            // 
            this.grpUsciteChk3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpUsciteChk3.Controls.Add(this.chkLstUsciteTelefonico);
            this.grpUsciteChk3.Location = new System.Drawing.Point(465, 2);
            this.grpUsciteChk3.Margin = new System.Windows.Forms.Padding(2);
            this.grpUsciteChk3.Name = "grpUsciteChk3";
            this.grpUsciteChk3.Padding = new System.Windows.Forms.Padding(2);
            this.grpUsciteChk3.Size = new System.Drawing.Size(193, 142);
            this.grpUsciteChk3.TabIndex = 32;
            this.grpUsciteChk3.TabStop = false;
            this.grpUsciteChk3.Text = "Opzioni Telefonico";
            // 
            // grpUsciteChk2
            // 
            this.grpUsciteChk2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpUsciteChk2.Controls.Add(this.chkLstUsciteAlimentazione);
            this.grpUsciteChk2.Location = new System.Drawing.Point(662, 2);
            this.grpUsciteChk2.Margin = new System.Windows.Forms.Padding(2);
            this.grpUsciteChk2.Name = "grpUsciteChk2";
            this.grpUsciteChk2.Padding = new System.Windows.Forms.Padding(2);
            this.grpUsciteChk2.Size = new System.Drawing.Size(135, 142);
            this.grpUsciteChk2.TabIndex = 33;
            this.grpUsciteChk2.TabStop = false;
            this.grpUsciteChk2.Text = "Opzioni Alimentazione";
            // 
            // grpAccensione
            // 
            this.grpAccensione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAccensione.Controls.Add(this.chkOcTimeoutAccRonda);
            this.grpAccensione.Controls.Add(this.chkRk32);
            this.grpAccensione.Controls.Add(this.chkLstUsciteAccensione);
            this.grpAccensione.Location = new System.Drawing.Point(2, 148);
            this.grpAccensione.Margin = new System.Windows.Forms.Padding(2);
            this.grpAccensione.Name = "grpAccensione";
            this.grpAccensione.Padding = new System.Windows.Forms.Padding(2);
            this.grpAccensione.Size = new System.Drawing.Size(268, 142);
            this.grpAccensione.TabIndex = 35;
            this.grpAccensione.TabStop = false;
            this.grpAccensione.Text = "Opzioni Accensione";
            this.grpAccensione.Visible = false;
            // 
            // chkOcTimeoutAccRonda
            // 
            this.chkOcTimeoutAccRonda.AutoSize = true;
            this.chkOcTimeoutAccRonda.Location = new System.Drawing.Point(4, 119);
            this.chkOcTimeoutAccRonda.Margin = new System.Windows.Forms.Padding(2);
            this.chkOcTimeoutAccRonda.Name = "chkOcTimeoutAccRonda";
            this.chkOcTimeoutAccRonda.Size = new System.Drawing.Size(246, 17);
            this.chkOcTimeoutAccRonda.TabIndex = 2;
            this.chkOcTimeoutAccRonda.Text = "timeout riaccensione ronda (modalita\' manuale)";
            this.chkOcTimeoutAccRonda.UseVisualStyleBackColor = true;
            // 
            // chkRk32
            // 
            this.chkRk32.AutoSize = true;
            this.chkRk32.Location = new System.Drawing.Point(4, 98);
            this.chkRk32.Margin = new System.Windows.Forms.Padding(2);
            this.chkRk32.Name = "chkRk32";
            this.chkRk32.Size = new System.Drawing.Size(52, 17);
            this.chkRk32.TabIndex = 1;
            this.chkRk32.Text = "Rk32";
            this.chkRk32.UseVisualStyleBackColor = true;
            // 
            // grpUsciteSettori
            // 
            this.grpUsciteSettori.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpUsciteSettori.Controls.Add(this.chkLstUsciteSettori);
            this.grpUsciteSettori.Location = new System.Drawing.Point(274, 148);
            this.grpUsciteSettori.Margin = new System.Windows.Forms.Padding(2);
            this.grpUsciteSettori.Name = "grpUsciteSettori";
            this.grpUsciteSettori.Padding = new System.Windows.Forms.Padding(2);
            this.grpUsciteSettori.Size = new System.Drawing.Size(444, 194);
            this.grpUsciteSettori.TabIndex = 34;
            this.grpUsciteSettori.TabStop = false;
            this.grpUsciteSettori.Text = "Associazione settori";
            // 
            // lnlNumOcLogDesc
            // 
            this.lnlNumOcLogDesc.AutoSize = true;
            this.lnlNumOcLogDesc.Location = new System.Drawing.Point(708, 14);
            this.lnlNumOcLogDesc.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lnlNumOcLogDesc.Name = "lnlNumOcLogDesc";
            this.lnlNumOcLogDesc.Size = new System.Drawing.Size(65, 13);
            this.lnlNumOcLogDesc.TabIndex = 50;
            this.lnlNumOcLogDesc.Text = "Numero OC:";
            this.lnlNumOcLogDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(3, 421);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.TabIndex = 53;
            this.btnAnnulla.Text = "Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(736, 421);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 52;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chkUsciteOCNormA
            // 
            this.chkUsciteOCNormA.AutoSize = true;
            this.chkUsciteOCNormA.Location = new System.Drawing.Point(368, 7);
            this.chkUsciteOCNormA.Margin = new System.Windows.Forms.Padding(2);
            this.chkUsciteOCNormA.Name = "chkUsciteOCNormA";
            this.chkUsciteOCNormA.Size = new System.Drawing.Size(117, 17);
            this.chkUsciteOCNormA.TabIndex = 59;
            this.chkUsciteOCNormA.Text = "Normalmente attivo";
            this.chkUsciteOCNormA.UseVisualStyleBackColor = true;
            // 
            // chkUsciteOCFonia
            // 
            this.chkUsciteOCFonia.AutoSize = true;
            this.chkUsciteOCFonia.Location = new System.Drawing.Point(368, 24);
            this.chkUsciteOCFonia.Margin = new System.Windows.Forms.Padding(2);
            this.chkUsciteOCFonia.Name = "chkUsciteOCFonia";
            this.chkUsciteOCFonia.Size = new System.Drawing.Size(117, 17);
            this.chkUsciteOCFonia.TabIndex = 58;
            this.chkUsciteOCFonia.Text = "Comunica stato OC";
            this.chkUsciteOCFonia.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(9, 7);
            this.label31.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(81, 13);
            this.label31.TabIndex = 55;
            this.label31.Text = "Tipologia uscita";
            // 
            // txtUsciteStr
            // 
            this.txtUsciteStr.Location = new System.Drawing.Point(211, 22);
            this.txtUsciteStr.Margin = new System.Windows.Forms.Padding(2);
            this.txtUsciteStr.Name = "txtUsciteStr";
            this.txtUsciteStr.Size = new System.Drawing.Size(131, 20);
            this.txtUsciteStr.TabIndex = 57;
            // 
            // cmbUsciteTipo
            // 
            this.cmbUsciteTipo.FormattingEnabled = true;
            this.cmbUsciteTipo.Location = new System.Drawing.Point(12, 22);
            this.cmbUsciteTipo.Margin = new System.Windows.Forms.Padding(2);
            this.cmbUsciteTipo.Name = "cmbUsciteTipo";
            this.cmbUsciteTipo.Size = new System.Drawing.Size(170, 21);
            this.cmbUsciteTipo.TabIndex = 54;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(208, 7);
            this.label32.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(58, 13);
            this.label32.TabIndex = 56;
            this.label32.Text = "Stringa OC";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mnuChek
            // 
            this.mnuChek.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selezionaTuttoToolStripMenuItem,
            this.selezionaNessunoToolStripMenuItem,
            this.invertiSelezioneToolStripMenuItem,
            this.selezionePersonalizzataToolStripMenuItem});
            this.mnuChek.Name = "mnuChek";
            this.mnuChek.Size = new System.Drawing.Size(201, 92);
            // 
            // selezionaTuttoToolStripMenuItem
            // 
            this.selezionaTuttoToolStripMenuItem.Image = global::Xtream.Properties.Resources.apply;
            this.selezionaTuttoToolStripMenuItem.Name = "selezionaTuttoToolStripMenuItem";
            this.selezionaTuttoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.selezionaTuttoToolStripMenuItem.Text = "Seleziona Tutto";
            this.selezionaTuttoToolStripMenuItem.Click += new System.EventHandler(this.selezionaTuttoToolStripMenuItem_Click);
            // 
            // selezionaNessunoToolStripMenuItem
            // 
            this.selezionaNessunoToolStripMenuItem.Image = global::Xtream.Properties.Resources.fileclose;
            this.selezionaNessunoToolStripMenuItem.Name = "selezionaNessunoToolStripMenuItem";
            this.selezionaNessunoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.selezionaNessunoToolStripMenuItem.Text = "Seleziona Nessuno";
            this.selezionaNessunoToolStripMenuItem.Click += new System.EventHandler(this.selezionaNessunoToolStripMenuItem_Click);
            // 
            // invertiSelezioneToolStripMenuItem
            // 
            this.invertiSelezioneToolStripMenuItem.Image = global::Xtream.Properties.Resources.rotate_cw;
            this.invertiSelezioneToolStripMenuItem.Name = "invertiSelezioneToolStripMenuItem";
            this.invertiSelezioneToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.invertiSelezioneToolStripMenuItem.Text = "Inverti selezione";
            this.invertiSelezioneToolStripMenuItem.Click += new System.EventHandler(this.invertiSelezioneToolStripMenuItem_Click);
            // 
            // selezionePersonalizzataToolStripMenuItem
            // 
            this.selezionePersonalizzataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxDa,
            this.toolStripTextBoxA,
            this.selezionaToolStripMenuItem,
            this.deselezionaToolStripMenuItem});
            this.selezionePersonalizzataToolStripMenuItem.Name = "selezionePersonalizzataToolStripMenuItem";
            this.selezionePersonalizzataToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.selezionePersonalizzataToolStripMenuItem.Text = "Selezione personalizzata";
            // 
            // toolStripTextBoxDa
            // 
            this.toolStripTextBoxDa.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolStripTextBoxDa.Name = "toolStripTextBoxDa";
            this.toolStripTextBoxDa.Size = new System.Drawing.Size(100, 23);
            this.toolStripTextBoxDa.Text = "1";
            // 
            // toolStripTextBoxA
            // 
            this.toolStripTextBoxA.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolStripTextBoxA.Name = "toolStripTextBoxA";
            this.toolStripTextBoxA.Size = new System.Drawing.Size(100, 23);
            this.toolStripTextBoxA.Text = "32";
            // 
            // selezionaToolStripMenuItem
            // 
            this.selezionaToolStripMenuItem.Image = global::Xtream.Properties.Resources.apply;
            this.selezionaToolStripMenuItem.Name = "selezionaToolStripMenuItem";
            this.selezionaToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.selezionaToolStripMenuItem.Text = "Seleziona";
            this.selezionaToolStripMenuItem.Click += new System.EventHandler(this.selezionaToolStripMenuItem_Click);
            // 
            // deselezionaToolStripMenuItem
            // 
            this.deselezionaToolStripMenuItem.Image = global::Xtream.Properties.Resources.fileclose;
            this.deselezionaToolStripMenuItem.Name = "deselezionaToolStripMenuItem";
            this.deselezionaToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.deselezionaToolStripMenuItem.Text = "Deseleziona";
            this.deselezionaToolStripMenuItem.Click += new System.EventHandler(this.deselezionaToolStripMenuItem_Click);
            // 
            // lblNumOcLogico
            // 
            this.lblNumOcLogico.AutoSize = true;
            this.lblNumOcLogico.Location = new System.Drawing.Point(777, 14);
            this.lblNumOcLogico.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNumOcLogico.Name = "lblNumOcLogico";
            this.lblNumOcLogico.Size = new System.Drawing.Size(19, 13);
            this.lblNumOcLogico.TabIndex = 60;
            this.lblNumOcLogico.Text = "----";
            this.lblNumOcLogico.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // qTimeUscite
            // 
            this.qTimeUscite.AutoSize = true;
            this.qTimeUscite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimeUscite.Location = new System.Drawing.Point(3, 3);
            this.qTimeUscite.Name = "qTimeUscite";
            this.qTimeUscite.Size = new System.Drawing.Size(193, 115);
            this.qTimeUscite.TabIndex = 30;
            // 
            // chkLstUsciteAccesso
            // 
            this.chkLstUsciteAccesso.CheckOnClick = true;
            this.chkLstUsciteAccesso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLstUsciteAccesso.FormattingEnabled = true;
            this.chkLstUsciteAccesso.Location = new System.Drawing.Point(2, 15);
            this.chkLstUsciteAccesso.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstUsciteAccesso.Name = "chkLstUsciteAccesso";
            this.chkLstUsciteAccesso.Size = new System.Drawing.Size(129, 109);
            this.chkLstUsciteAccesso.TabIndex = 0;
            // 
            // chkLstUsciteTelefonico
            // 
            this.chkLstUsciteTelefonico.CheckOnClick = true;
            this.chkLstUsciteTelefonico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLstUsciteTelefonico.FormattingEnabled = true;
            this.chkLstUsciteTelefonico.Location = new System.Drawing.Point(2, 15);
            this.chkLstUsciteTelefonico.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstUsciteTelefonico.Name = "chkLstUsciteTelefonico";
            this.chkLstUsciteTelefonico.Size = new System.Drawing.Size(189, 124);
            this.chkLstUsciteTelefonico.TabIndex = 0;
            // 
            // chkLstUsciteAlimentazione
            // 
            this.chkLstUsciteAlimentazione.CheckOnClick = true;
            this.chkLstUsciteAlimentazione.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLstUsciteAlimentazione.FormattingEnabled = true;
            this.chkLstUsciteAlimentazione.Location = new System.Drawing.Point(2, 15);
            this.chkLstUsciteAlimentazione.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstUsciteAlimentazione.Name = "chkLstUsciteAlimentazione";
            this.chkLstUsciteAlimentazione.Size = new System.Drawing.Size(131, 124);
            this.chkLstUsciteAlimentazione.TabIndex = 0;
            // 
            // chkLstUsciteAccensione
            // 
            this.chkLstUsciteAccensione.CheckOnClick = true;
            this.chkLstUsciteAccensione.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkLstUsciteAccensione.FormattingEnabled = true;
            this.chkLstUsciteAccensione.Location = new System.Drawing.Point(2, 15);
            this.chkLstUsciteAccensione.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstUsciteAccensione.Name = "chkLstUsciteAccensione";
            this.chkLstUsciteAccensione.Size = new System.Drawing.Size(264, 79);
            this.chkLstUsciteAccensione.TabIndex = 0;
            // 
            // chkLstUsciteSettori
            // 
            this.chkLstUsciteSettori.CheckOnClick = true;
            this.chkLstUsciteSettori.ColumnWidth = 50;
            this.chkLstUsciteSettori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLstUsciteSettori.FormattingEnabled = true;
            this.chkLstUsciteSettori.Location = new System.Drawing.Point(2, 15);
            this.chkLstUsciteSettori.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstUsciteSettori.MultiColumn = true;
            this.chkLstUsciteSettori.Name = "chkLstUsciteSettori";
            this.chkLstUsciteSettori.Size = new System.Drawing.Size(440, 169);
            this.chkLstUsciteSettori.TabIndex = 0;
            // 
            // FrmConfLedSirena
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 450);
            this.Controls.Add(this.lblNumOcLogico);
            this.Controls.Add(this.chkUsciteOCNormA);
            this.Controls.Add(this.chkUsciteOCFonia);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.txtUsciteStr);
            this.Controls.Add(this.cmbUsciteTipo);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lnlNumOcLogDesc);
            this.Controls.Add(this.flwOc);
            this.Name = "FrmConfLedSirena";
            this.flwOc.ResumeLayout(false);
            this.flwOc.PerformLayout();
            this.grpUsciteChk1.ResumeLayout(false);
            this.grpUsciteTipoEx1.ResumeLayout(false);
            this.grpUsciteTipoEx1.PerformLayout();
            this.grpUsciteChk3.ResumeLayout(false);
            this.grpUsciteChk2.ResumeLayout(false);
            this.grpAccensione.ResumeLayout(false);
            this.grpAccensione.PerformLayout();
            this.grpUsciteSettori.ResumeLayout(false);
            this.mnuChek.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
