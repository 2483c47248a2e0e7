using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CoreLib.Class;
using CoreLib.Connections;
using Xtream.Class;
using Xtream.EEprom;
using Xtream.Windows.Panels;

namespace Xtream.Windows
{
    /// <summary>
    /// The main window: the customer and panel being programmed, the current EEPROM image and the
    /// jobs of the program.
    /// </summary>
    public class FrmMain : Form
    {
        public GestoreLingua GestoreLingua = new GestoreLingua();
        public QLog GestoreLog;
        public GestoreSkin GestoreSkin;
        public int CodiceCliente { get; private set; }
        public int IdCentrale;
        public Label LblTitleBar;
        /// <summary>
        /// The current EEPROM image; lblEEprom shows its version, size and CRC.
        /// </summary>
        public XtreamEEprom EEprom;
        private Label lblEEprom;
        /// <summary>
        /// Folder of the program's settings files, ending with a separator.
        /// </summary>
        public string CONFIG_PATH = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// The menu of the jobs; the page of the job in use fills pnlPagina.
        /// </summary>
        private MenuStrip menu;
        private Panel pnlPagina;
        /// <summary>
        /// The programming page of the current image; in spot mode mnuSyncNow and mnuFineSpot are shown.
        /// </summary>
        private ctrlProgrammaEE programmazione;
        private ToolStripMenuItem mnuSyncNow, mnuFineSpot;

        public FrmMain(int codiceCliente, int idCentrale)
        {
            CodiceCliente = codiceCliente;
            IdCentrale = idCentrale;
            GestoreLog = new QLog(Path.Combine(CONFIG_PATH, "Log", "Xtream.log"));
            GestoreSkin = new GestoreSkin(this);

            Text = "Xtream";
            Size = new Size(1270, 860);
            LblTitleBar = new Label();
            LblTitleBar.Dock = DockStyle.Top;
            LblTitleBar.Height = 40;
            LblTitleBar.Font = new Font(Font.FontFamily, 10, FontStyle.Bold);
            AggiornaTitolo();
            pnlPagina = new Panel();
            pnlPagina.Dock = DockStyle.Fill;
            menu = new MenuStrip();
            lblEEprom = new Label();
            lblEEprom.Dock = DockStyle.Bottom;
            Controls.Add(pnlPagina);
            Controls.Add(lblEEprom);
            Controls.Add(LblTitleBar);
            Controls.Add(menu);
            MainMenuStrip = menu;
            GestoreLog.WriteLine("Avvio: " + LblTitleBar.Text);
            AggiungiMenu("Programmazione", (o, e) => MostraProgrammazione(null));
            AggiungiMenu("Modalità X-user", (o, e) =>
            {
                if (programmazione == null || programmazione.IsDisposed)
                    MostraProgrammazione(null);
                programmazione.SetXuserMode();
            });
            AggiungiMenu("Debug EEPROM", (o, e) =>
            {
                if (programmazione == null || programmazione.IsDisposed)
                    MostraProgrammazione(null);
                else if (programmazione.Parent == null)
                    MostraPagina(programmazione);
                programmazione.lblDebugEEprom.Visible = programmazione.lbl_esporta_nomi.Visible = true;
            });
            mnuSyncNow = AggiungiMenu("Sincronizza ora", (o, e) => programmazione.SyncNow());
            mnuFineSpot = AggiungiMenu("Termina spot", (o, e) => MostraProgrammazione(null));
            EEprom = XtreamClass.GetEEpromXtream(idCentrale, XtreamClass.VersioneEE);
            LoadLabelEEprom(EEprom);
            AggiungiMenu("Leggi centrale", (o, e) => MostraSync(ctrlSyncEEprom.SyncOperations.DOWNLOAD));
            AggiungiMenu("Scrivi centrale", (o, e) => MostraSync(ctrlSyncEEprom.SyncOperations.UPLOAD));
            AggiungiMenu("Spot", (o, e) => MostraSync(ctrlSyncEEprom.SyncOperations.ONLINE));
            AggiungiMenu("Firmware radio", (o, e) =>
            {
                using (FrmAggiornaFWRadio f = new FrmAggiornaFWRadio(EEprom))
                    f.ShowDialog(this);
            });
            AggiungiMenu("Stampa", (o, e) => MostraPagina(new ctrlPrint(EEprom)));
        }

        /// <summary>
        /// Customer, panel and EEPROM version of the current image; a spot page adds its own line.
        /// </summary>
        private void AggiornaTitolo()
        {
            LblTitleBar.Text = "Cliente " + CodiceCliente.ToString("000000") + " - Centrale " + IdCentrale + " - EEPROM " + XtreamClass.VersioneEE;
        }

        /// <summary>
        /// The programming page opens with the window, once XtreamClass.mainP is set.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            MostraProgrammazione(null);
        }

        /// <summary>
        /// The image becomes the current one. A sync page that changes the image's version goes on with it and
        /// shows it when it ends (OnSync).
        /// </summary>
        public void SetEEprom(XtreamEEprom eeprom)
        {
            EEprom = eeprom;
            LoadLabelEEprom(eeprom);
            if (pnlPagina.Controls.Count == 0 || !(pnlPagina.Controls[0] is ctrlSyncEEprom))
                MostraProgrammazione(null);
        }

        /// <summary>
        /// Shows the programming page of the current image, in spot mode on pa4 when it is given. The page it
        /// replaces is disposed: a spot page ends spot mode then (FinalizeSpotMode).
        /// </summary>
        private void MostraProgrammazione(ProtocolloA4 pa4)
        {
            AggiornaTitolo();
            ctrlProgrammaEE pagina = pa4 == null ? new ctrlProgrammaEE(EEprom) : new ctrlProgrammaEE(EEprom, pa4);
            MostraPagina(pagina);
            programmazione = pagina;
            mnuSyncNow.Visible = mnuFineSpot.Visible = pa4 != null;
        }

        public void LoadLabelEEprom(XtreamEEprom eeprom)
        {
            lblEEprom.Text = string.Format("EEPROM V{0} ({1})  -  {2} byte  -  CRC {3:X4}", eeprom.Versione / 256, eeprom.Versione,
                eeprom.ByteCount, eeprom.GetGCRC());
        }

        private ToolStripMenuItem AggiungiMenu(string testo, EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(GestoreLingua.GetStaticTranslation(testo), null, click);
            menu.Items.Add(item);
            return item;
        }

        /// <summary>
        /// Shows a job's page in place of the current one; the programming page that the EEPROM tree took out of the
        /// window goes with the tree.
        /// </summary>
        private void MostraPagina(Control pagina)
        {
            if (programmazione != null && programmazione != pagina && programmazione.Parent == null && !programmazione.IsDisposed)
                programmazione.Dispose();
            foreach (Control c in pnlPagina.Controls)
                c.Dispose();
            pnlPagina.Controls.Clear();
            pagina.Dock = DockStyle.Fill;
            pnlPagina.Controls.Add(pagina);
        }

        /// <summary>
        /// Shows the alignment with the panel on USB (read, write, spot) for the current image.
        /// </summary>
        private void MostraSync(ctrlSyncEEprom.SyncOperations operazione)
        {
            IConnectable connessione = new FrmChooseConnection(this).GetUsbConnection();
            if (connessione == null)
            {
                MessageBox.Show(GestoreLingua.GetStaticTranslation("Nessuna centrale collegata"), GestoreLingua.GetStaticTranslation("Attenzione"),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            ctrlSyncEEprom sync = new ctrlSyncEEprom(operazione, EEprom, new ProtocolloA4(connessione));
            sync.SetEvent(OnSync);
            MostraPagina(sync);
        }

        /// <summary>
        /// The image read from the panel, or written to it with the panel's user data, is shown; in spot mode the
        /// programming page takes the open link.
        /// </summary>
        private void OnSync(ctrlSyncEEprom.TipoEvento evento, ProtocolloA4 pa4)
        {
            MostraProgrammazione(evento == ctrlSyncEEprom.TipoEvento.SPOT_READY ? pa4 : null);
        }
    }
}
