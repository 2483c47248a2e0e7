using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using CoreLib.Connections;
using CoreLib.EEProm;
using Xtream.EEprom;

namespace Xtream.Windows
{
    /// <summary>
    /// The choice of the link to the panel. The USB link reaches the panel of the settings: the panel
    /// stand-in, which keeps its memory in the file of the key CentraleFile (none: no panel answers).
    /// </summary>
    public class FrmChooseConnection
    {
        private readonly FrmMain mainP;

        public FrmChooseConnection(FrmMain mainP)
        {
            this.mainP = mainP;
        }

        /// <summary>
        /// The link to the panel on USB, or null when none answers.
        /// </summary>
        public IConnectable GetUsbConnection()
        {
            KeyValueConfigurationCollection s = Program.Settings;
            if (s["CentraleFile"] == null || s["CentraleFile"].Value == "")
                return null;
            int idCentrale = Convert.ToInt32(s["CentraleIdCentrale"].Value);
            int versione = Convert.ToInt32(s["CentraleVersioneEE"].Value);
            // The panel's EEPROM has the layout of an image of its version; its user data (area 1) are the user
            // codes, its App Manager data (area 2) the App Manager's parameters.
            XtreamEEprom ee = XtreamClass.GetEEpromXtream(idCentrale, versione);
            Dictionary<int, Dictionary<int, int>> aree = new Dictionary<int, Dictionary<int, int>>
            {
                { 1, Area(ee, "codici_utente.") },
                { 2, Area(ee, "dramevan_manager.") }
            };
            string firmware = s["ProgrammatoreFileFirmware"].Value;
            return new CentraleSimulata(Path.Combine(mainP.CONFIG_PATH, s["CentraleFile"].Value), ee.ByteCount, aree,
                Convert.ToInt32(s["CentraleCodiceCliente"].Value), idCentrale, versione, Convert.ToInt32(s["CentraleVersioneFirmware"].Value, 16),
                Convert.ToInt32(s["CentraleCodiceAccesso"].Value), Convert.ToInt32(s["CentraleCodiceProgrammazione"].Value),
                firmware == "" ? "" : Path.Combine(mainP.CONFIG_PATH, firmware));
        }

        /// <summary>
        /// The place (address -> length) of the bitmaps whose names start with the prefix.
        /// </summary>
        private static Dictionary<int, int> Area(XtreamEEprom ee, string prefisso)
        {
            BITMAP_N[] b = ee.ToBitMapArray().Where(x => x.Nome.StartsWith(prefisso)).ToArray();
            return new Dictionary<int, int> { { b.Min(x => x.Address), b.Sum(x => x.ByteCount) } };
        }
    }
}
