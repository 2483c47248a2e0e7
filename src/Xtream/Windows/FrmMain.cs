using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CoreLib.Class;
using Xtream.Class;
using Xtream.EEprom;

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
        public int CodiceCliente;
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

        public FrmMain(int codiceCliente, int idCentrale)
        {
            CodiceCliente = codiceCliente;
            IdCentrale = idCentrale;
            GestoreLog = new QLog(Path.Combine(CONFIG_PATH, "Log", "Xtream.log"));
            GestoreSkin = new GestoreSkin(this);

            Text = "Xtream";
            Size = new Size(1100, 760);
            LblTitleBar = new Label();
            LblTitleBar.Dock = DockStyle.Top;
            LblTitleBar.Height = 40;
            LblTitleBar.Font = new Font(Font.FontFamily, 10, FontStyle.Bold);
            LblTitleBar.Text = "Cliente " + codiceCliente.ToString("000000") + " - Centrale " + idCentrale + " - EEPROM " + XtreamClass.VersioneEE;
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
            SetEEprom(XtreamClass.GetEEpromXtream(idCentrale, XtreamClass.VersioneEE));
        }

        /// <summary>
        /// The image becomes the current one.
        /// </summary>
        public void SetEEprom(XtreamEEprom eeprom)
        {
            EEprom = eeprom;
            LoadLabelEEprom(eeprom);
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
        /// Shows a job's page in place of the current one.
        /// </summary>
        private void MostraPagina(Control pagina)
        {
            foreach (Control c in pnlPagina.Controls)
                c.Dispose();
            pnlPagina.Controls.Clear();
            pagina.Dock = DockStyle.Fill;
            pnlPagina.Controls.Add(pagina);
        }
    }
}
