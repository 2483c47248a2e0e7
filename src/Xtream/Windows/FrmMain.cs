using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CoreLib.Class;
using Xtream.Class;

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
        /// Folder of the program's settings files, ending with a separator.
        /// </summary>
        public string CONFIG_PATH = AppDomain.CurrentDomain.BaseDirectory;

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
            Controls.Add(LblTitleBar);
            GestoreLog.WriteLine("Avvio: " + LblTitleBar.Text);
        }
    }
}
