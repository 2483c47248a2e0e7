/*
 * Builds a user control that edits a panel's EEPROM image. Both constructors store the eeprom,
 * build the designer controls and translate every nested QTime before calling the load handler
 * directly. Load fills the type combo boxes once from static dictionaries, sets up the optional
 * spot (online) mode and stores a separate image rebuilt from the eeprom's bytes in
 * last_sync_eeprom. Each Init method fills lists and combos from eeprom fields. SetXuserMode cuts
 * the tabs down to three pages and then reloads the user parameters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Xtream.EEprom;
using CoreLib.Connections;
using CoreLib.EEProm;
using System.Data.SqlTypes;
using CoreLib.Class.Utils;
using Xtream.MyUserControls;
using Dotnetrix.Controls;

namespace Xtream.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl
    {
        /// <summary>
        /// Looks up the static translation for s in the main form's language manager; every
        /// user-visible string in this control goes through it.
        /// </summary>
        private string _TL(string s)
        {
            return XtreamClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }

        /// <summary>
        /// Depth-first walk of the control tree; once a QTime is found it is translated and its own
        /// children are not visited.
        /// </summary>
        private void TransalteSubQTime(Control c)
        {
            if (c is MyUserControls.QTime)
            {
                ((MyUserControls.QTime)c).TranslateMe(XtreamClass.mainP.GestoreLingua);
                return;
            }
            foreach (Control c2 in c.Controls)
            {
                TransalteSubQTime(c2);
            }
        }

        /// <summary>
        /// Decides whether the domotica tab is kept during load: only a V2 image keeps it.
        /// </summary>
        private bool isEEpromV2()
        {
            return eeprom is XtreamEEpromV2;
        }

        /// <summary>
        /// Main pages are collected first and removed after the loop, because removing from
        /// TabPages while iterating it with foreach would change the collection being enumerated.
        /// </summary>
        public void SetXuserMode()
        {
            //ENABLE PAGES
            List<TabPage> to_remove = new List<TabPage>();
            foreach (TabPage p in tabControlMain.TabPages)
            {
                if ((p.Name != "tabPageParUtenti") && (p.Name != "tabPageProgOrario") && (p.Name != "tabPageCodici"))
                    to_remove.Add(p);

                //HIDE XUSER CODE CONTROLS
                if (p.Name != "tabPageCodici")
                {
                    lblFascia1.Hide(); cmbCodiceFascia1.Hide();
                    lblFascia2.Hide(); cmbCodiceFascia2.Hide();
                    grp_code_macro.Hide();

                    chkLstAttributiCodiceCliente.Hide();
                    chkAbilitaCodiceXUser.Show();

                    List<TabPage> to_remove_parametri_utente = new List<TabPage>();
                    
                    foreach (TabPage p_p_u in tabControlEX1.TabPages)
                        if (p_p_u.Name != "tabPageEX6")
                            to_remove_parametri_utente.Add(p_p_u);

                    foreach (TabPage p_p_u in to_remove_parametri_utente)
                        tabControlEX1.TabPages.Remove(p_p_u);
                }

                btnFastCodici.Hide();
                label50.Hide(); numProfiloCodiceUtente.Hide();
            }

            foreach (TabPage p in to_remove)
                tabControlMain.TabPages.Remove(p);

            // Reloads the user parameter page once the surviving pages are fixed.
            InitParUtente();
        }

        #region DICTIONARYS

        /// <summary>
        /// Each pair of dictionaries is keyed by the same type id; the name dictionaries fill the
        /// type combos in the load handler.
        /// </summary>
        private Dictionary<Int32, BITMAP32> HT_SENSORI_PARAM = XtreamClass.GetParametriSensoriWireless();
        private Dictionary<Int32, String> HT_SENSORI_NAME = XtreamClass.GetNomiSensoriWireless();

        private Dictionary<Int32, BITMAP16> HT_SIRENEW_PARAM = XtreamClass.GetParametriSireneWireless();
        private Dictionary<Int32, String> HT_SIRENEW_NAME = XtreamClass.GetNomiSireneWireless();

        private Dictionary<Int32, BITMAP32> HT_DOM_PARAM = XtreamClass.GetParametriModuliDOM();
        private Dictionary<Int32, String> HT_DOM_NAME = XtreamClass.GetNomiModuliDOM();
        #endregion

        private Xtream.Class.GestoreEventi gestEventi = new Xtream.Class.GestoreEventi();
        private Xtream.Class.GestioneContextMenu gest_context = new Xtream.Class.GestioneContextMenu();

        private Dictionary<BITMAP_N, Control> need_to_sync = new Dictionary<BITMAP_N, Control>();

        private Brush brush_modify = Brushes.Blue;
        private Color color_modify = Color.Blue;
        private Color spot_background = Color.LightBlue;

        private EventHandler evt_numIntervalloLinkTestIp = new EventHandler(numIntervalloLinkTestIp_ValueChanged);

        /// <summary>
        /// Offline constructor: monitor_mode is false, so no connection is opened and the spot
        /// colours and warnings are not applied.
        /// </summary>
        public ctrlProgrammaEE(XtreamEEprom eeprom)
        {
            this.eeprom = eeprom;

            InitializeComponent();

            TransalteSubQTime(this);

            //TOOLTIPS
            toolTip.RemoveAll();
            toolTip.SetToolTip(btnCopyZona, _TL("Copia Zona..."));
            toolTip.SetToolTip(btnCopyOc, _TL("Copia OC..."));
            toolTip.SetToolTip(btnCopyParU, _TL("Copia parametri utente..."));
            toolTip.SetToolTip(btnCopyTel, _TL("Copia parametri telefonico..."));

            //TRADUZIONE MENU CONTESTUALE
            XtreamClass.mainP.GestoreLingua.TraduciMenuContestuale(mnuChek);
            XtreamClass.mainP.GestoreLingua.TraduciMenuContestuale(mnuFastFormZone);

            // For these two panel IDs the subscription label and checkbox are hidden.
            if (XtreamClass.IDCentrale == 114 ||
                XtreamClass.IDCentrale == 108)
            {
                labelAbbSat.Visible = false;
                chkInstallAbbSat.Visible = false;
            }

            monitor_mode = false;
            // The wait cursor stays on until the end of the load handler resets it to the default.
            Cursor.Current = Cursors.WaitCursor;
            // Must be true before the call below, or the load handler returns at once and nothing
            // is filled.
            allow_load = true;

            ctrlProgrammaEE_Load(null, null);            
        }

        /// <summary>
        /// Spot constructor: with a non-null pa4 it switches to monitor mode and keeps the protocol
        /// object for the online connection made in load; with null, monitor_mode is not set here.
        /// </summary>
        public ctrlProgrammaEE(XtreamEEprom eeprom, ProtocolloA4 pa4)
        {
            this.eeprom = eeprom;

            InitializeComponent();

            TransalteSubQTime(this);

            //SPOT MODE
            Cursor.Current = Cursors.WaitCursor;
            if (pa4 != null)
            {
                monitor_mode = true;
                this.pa4 = pa4;
                errMonitor.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            }

            // Double-buffered user painting, set only in this constructor.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            allow_load = true;

            ctrlProgrammaEE_Load(null, null);            
        }

        //INIT FORM
        private void ctrlProgrammaEE_Load(object sender, EventArgs e)
        {
            // Guard so the handler does nothing until a constructor has set allow_load.
            if (!allow_load)
                return;
            
            //INIT PAGE DOMOTICA
            if (!isEEpromV2()) tabControlMain.TabPages.Remove(tabPageDomotica);
            else
            {
                // The empty-list check fills the combos and subscribes their handlers only once,
                // so a second load adds no duplicate items or duplicate handlers.
                if (cmbModuloDomType.Items.Count == 0)
                {
                    foreach (Int32 t in HT_DOM_NAME.Keys)
                    {
                        cmbModuloDomType.Items.Add(new CmbItem(t, HT_DOM_NAME[t]));
                        cmbDomTypeDom.Items.Add(new CmbItem(t, HT_DOM_NAME[t]));
                    }
                    cmbModuloDomType.SelectedIndexChanged += new EventHandler(cmbModuloDomType_SelectedIndexChanged);                                            
                    cmbDomTypeDom.SelectedIndexChanged += new EventHandler(cmbDomTypeDom_SelectedIndexChanged);                    
                }
            }

            #region INIT GUI SENSORI E SIRENE RADIO
            // Same once-only fill for sensor and siren types; each item keeps its dictionary key
            // as the value.
            if (cmbTipoSensoreRadio.Items.Count == 0)
            {
                foreach (Int32 t in HT_SENSORI_NAME.Keys)
                    cmbTipoSensoreRadio.Items.Add(new CmbItem(t, HT_SENSORI_NAME[t]));
                cmbTipoSensoreRadio.SelectedIndexChanged += new EventHandler(cmbTipoSensoreRadio_SelectedIndexChanged);
            }

            if (cmbTipoSirenaRadio.Items.Count == 0)
            {
                foreach (Int32 t in HT_SIRENEW_NAME.Keys)
                    cmbTipoSirenaRadio.Items.Add(new CmbItem(t, HT_SIRENEW_NAME[t]));
                cmbTipoSirenaRadio.SelectedIndexChanged += new EventHandler(cmbTipoSirenaRadio_SelectedIndexChanged);
            }
            #endregion
           
            // Passed as the second argument of the online connection built below.
            Int32 delay = 10000;

            //GESTIONE SELEZIONE PAGINE
            tabControlMain_SelectedIndexChanging(this, new TabPageChangeEventArgs(tabPageInstall, tabPageInstall));

            //MODALITA' "SPOT''
            if (monitor_mode)
            {                                                
                // Opens the spot connection over pa4; completion, error and progress are reported
                // to the three Spot_ callbacks.
                onLineC = new ProtocolloA4.OnLineConnections(pa4, delay, new ProtocolloA4.OnLineConnections.OnEndedBitmaps(Spot_onEnd), new ProtocolloA4.OnLineConnections.OnError(Spot_OnError), new ProtocolloA4.OnLineConnections.OnProgress(Spot_OnProgress));

                foreach (TabPage tp in tabControlMain.TabPages)
                    tp.BackColor = spot_background;

                ActiveForm.LoadLabelEEprom(eeprom);

                // Appends a marker line to the main title bar while spot mode is active.
                XtreamClass.mainP.LblTitleBar.Text += "\n--- SPOT MODE ---";
            }

            // A fresh image for the current panel ID and version is filled from the editor's
            // bytes, giving a separate object that holds the eeprom state as it was at load.
            last_sync_eeprom = XtreamClass.GetEEpromXtream(XtreamClass.IDCentrale, XtreamClass.VersioneEE);
            last_sync_eeprom.FromByteArray(eeprom.ToByteArray(), 0);

            // The second bus speed controls are shown only for these two IDs, read here from mainP
            // rather than XtreamClass.
            if (XtreamClass.mainP.IdCentrale == 117 ||
                XtreamClass.mainP.IdCentrale == 111)
            {
                lblVelBus2.Show();
                chkVelBus2.Show();
            }

            if (monitor_mode)
            {
                // In spot mode the first click on each of these four type combos shows a warning.
                cmbTipoSirenaRadio.Click += new EventHandler(SpotModeSyncWarning_Click);
                cmbTipoSensoreRadio.Click += new EventHandler(SpotModeSyncWarning_Click);
                cmbDomTypeDom.Click += new EventHandler(SpotModeSyncWarning_Click);
                cmbModuloDomType.Click += new EventHandler(SpotModeSyncWarning_Click);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The handler unsubscribes itself, so the warning shows once per combo; the removal
        /// matches because delegates with the same target and method compare equal.
        /// </summary>
        private void SpotModeSyncWarning_Click(object sender, EventArgs e)
        {
            ((Control)sender).Click -= new EventHandler(SpotModeSyncWarning_Click);

            MessageBox.Show(_TL("SPOT_SYNC_WARNING"), _TL("Attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #region INIT


        //INIZIALIZZAZIONE
        private void InitAll()
        {
            // Runs the initialiser of each section in turn, each filling its page from the current
            // eeprom.
            InitInstallazione();
            InitTastiere();
            InitA600();
            InitInseritori();
            InitSatelliti();
            InitZone();
            InitSettori();
            InitUscite();
            InitSirene();
            InitProgOrario();
            InitCodici();
            InitTemporizzazioni();
            InitTelefonico();
            InitParUtente();
            InitAccessi();
            InitXweb();
            InitTelecamere();
            InitDomotica();
        }

        private void InitParUtente()
        {
            XtreamClass.mainP.GestoreLog.WriteLine("Carico GUI Parametri Utente");

            // The selection handler is unset while the list is rebuilt and set again afterwards,
            // so clearing and refilling do not fire it; setting index 0 at the end then fires it
            // once.
            gestEventi.UnSet_SelectedIndexChanged(lstParTastiere);

            // Thirteen entries: index 0 means disabled, indexes 1 to 12 are the months.
            BITMAP8[] ritardo_inibizione_1ora = new BITMAP8[13];

            BITMAP8[] scadenza_modem_soli_sim = new BITMAP8[13];

            ritardo_inibizione_1ora[0] = new BITMAP8("", _TL("Disabilita"));
            scadenza_modem_soli_sim[0] = new BITMAP8("", _TL("Disabilita"));

            for (int n = 1; n <= 12; n++)
            {
                // Only the month name is wanted; the year and day just make a valid date,
                // formatted with the current UI culture.
                ritardo_inibizione_1ora[n] = new BITMAP8("", new DateTime(2009, n, 1).ToString("MMMM", System.Globalization.CultureInfo.CurrentUICulture));
                ritardo_inibizione_1ora[n].IntValue = n;

                //x240
                scadenza_modem_soli_sim[n] = new BITMAP8("", new DateTime(2009, n, 1).ToString("MMMM", System.Globalization.CultureInfo.CurrentUICulture));
                // Shifts the month into the high nibble, e.g. March gives 3 << 4 = 48.
                scadenza_modem_soli_sim[n].IntValue = n << 4;
            }

            // A mask of 15 pairs with the low-nibble table and 240 with the high-nibble one;
            // comboboxes A and B both edit scadenzaSIM_XGSM485, one nibble each.
            FillComboBox(cmbParUScadSim, eeprom.scadenzaSIM_XGSM, ritardo_inibizione_1ora, true, 15);

            FillComboBox(cmbParUScadSimA, eeprom.scadenzaSIM_XGSM485, ritardo_inibizione_1ora, true, 15);

            FillComboBox(cmbParUScadSimB, eeprom.scadenzaSIM_XGSM485, scadenza_modem_soli_sim, true, 240);

            //LISTA TASTIERE                        
            lstParTastiere.Items.Clear();
            // Only keypads whose bit is set in bmp_tastiere_lcd are listed, each item keeping its
            // array index n as its value.
            for (int n = 0; n < eeprom.tastiere_lcd.Length; n++)
                if (eeprom.param_gen.bmp_tastiere_lcd.GetAt(n))
                {
                    // For n = 3 the text reads keypad "4  ", number "4  ", bus 1; for n = 17 it
                    // reads keypad 18, number 2, bus 2. One-digit numbers get two spaces of
                    // padding.
                    String bif = (n + 1).ToString();
                    String ind = (n + 1).ToString();

                    // Indexes above 15 are renumbered on the second bus, so n = 16 becomes number
                    // 1.
                    if (n > 15) ind = (n - 15).ToString();

                    String bif_id;
                    if (n <= 15) bif_id = "1";
                    else bif_id = "2";

                    if (bif.Length == 1) bif += "  ";
                    if (ind.Length == 1) ind += "  ";

                    String desc = String.Format(_TL("Tastiera") + " {0}  |  N° {1} BUS {2} ", bif, ind, bif_id);

                    CmbItem pd = new CmbItem(n, desc);
                    lstParTastiere.Items.Add(pd);
                }

            gestEventi.Set_SelectedIndexChanged(lstParTastiere, new EventHandler(lstParTastiere_SelectedIndexChanged));

            if (lstParTastiere.Items.Count > 0) lstParTastiere.SelectedIndex = 0;
        }

        private void InitA600()
        {
            List<BITMAP64> L_SETTORI = new List<BITMAP64>();

            for (int n = 0; n < XtreamEEprom.MAX_SETTORI; n++)
            {
                String sett_name = eeprom.GetNomeSettore(n);

                // A sector that is not active gets a trailing asterisk on its name.
                if (!eeprom.param_gen.settori_attivi.GetAt(n)) sett_name += "*";

                BITMAP64 b = new BITMAP64("", sett_name);
                // Entry n has only bit n set, so ticking item n maps to bit n of the sector
                // bitmap.
                b.SetAt(n, true);

                L_SETTORI.Add(b);
            }

            FillCheckListBox(chkLstSettA600, eeprom.tastiere_audio.settori, L_SETTORI.ToArray());

            // The four option lists map one-to-one onto eventi[0] to eventi[3], each with its own
            // flag table.
            FillCheckListBox(chkLstA600Opz1, eeprom.tastiere_audio.eventi[0], eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_0);
            FillCheckListBox(chkLstA600Opz2, eeprom.tastiere_audio.eventi[1], eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_1);
            FillCheckListBox(chkLstA600Opz3, eeprom.tastiere_audio.eventi[2], eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_2);
            FillCheckListBox(chkLstA600Opz4, eeprom.tastiere_audio.eventi[3], eeprom.tastiere_audio.FLAG_EVENTI_AUDIO_3);



            // Each zone gets an eight-bit entry with bit n % 8 set, e.g. zone index 10 sets bit 2.
            BITMAP_N[] LST_ZONA = new BITMAP_N[XtreamEEprom.MAX_ZONE];
            for (int n = 0; n < XtreamEEprom.MAX_ZONE; n++)
            {
                LST_ZONA[n] = new BITMAP8("", eeprom.GetNomeZona(n));
                LST_ZONA[n].SetAt(n % 8, true);
            }
        }




        #endregion


    }
}
