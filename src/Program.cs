using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using QSoft.QDB3;
using Xtream.Windows;

namespace Xtream
{
    public static class Program
    {
        /// <summary>
        /// The settings of the program: the appSettings of Xtream.exe.config beside the exe.
        /// </summary>
        public static KeyValueConfigurationCollection Settings
        {
            get { return ConfigurationManager.OpenExeConfiguration(typeof(Program).Assembly.Location).AppSettings.Settings; }
        }

        /// <summary>
        /// Creates the main window for the customer and the panel of the settings.
        /// </summary>
        public static FrmMain CreaFinestraPrincipale()
        {
            KeyValueConfigurationCollection s = Settings;
            XtreamClass.IDCentrale = Convert.ToInt32(s["IdCentrale"].Value);
            XtreamClass.VersioneEE = Convert.ToInt32(s["VersioneEE"].Value);
            QDB.FileDatabase = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, s["FileDatabase"].Value);
            FrmMain main = new FrmMain(Convert.ToInt32(s["CodiceCliente"].Value), XtreamClass.IDCentrale);
            XtreamClass.mainP = main;
            return main;
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreaFinestraPrincipale());
        }
    }
}
