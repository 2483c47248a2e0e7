using System.Windows.Forms;
using Xtream.EEprom;
using Xtream.Windows;

namespace Xtream
{
    public static partial class XtreamClass
    {
        public static FrmMain mainP;
        public static int IDCentrale;
        public static int VersioneEE;
        /// <summary>
        /// The global CRC of the image last saved in the database.
        /// </summary>
        public static ushort last_save_crc;
        /// <summary>
        /// Shows the user codes in clear in the programming page.
        /// </summary>
        public static bool SHOW_USERCODES;

        /// <summary>
        /// A new image of the version (512: V2, else V1) with its defaults.
        /// </summary>
        public static XtreamEEprom GetEEpromXtream(int idCentrale, int versione)
        {
            return versione == 512 ? new XtreamEEpromV2() : new XtreamEEprom();
        }

        public static XtreamEEpromV2 UpgradeEEprom_V1_V2(XtreamEEprom eeprom)
        {
            XtreamEEpromV2 r = new XtreamEEpromV2();
            r.CopiaDa(eeprom);
            return r;
        }

        public static XtreamEEprom Downgrade_V2_V1(XtreamEEpromV2 eeprom)
        {
            XtreamEEprom r = new XtreamEEprom();
            r.CopiaDa(eeprom);
            return r;
        }

        /// <summary>
        /// The image becomes the current one, with its version.
        /// </summary>
        public static void SetNewEEprom(XtreamEEprom eeprom)
        {
            VersioneEE = eeprom.Versione;
            mainP.SetEEprom(eeprom);
        }

        public static bool ShowUpgradeMessage(string messaggio) { return Chiedi(messaggio, "Upgrade EEPROM"); }

        public static bool ShowDowngradeMessage(string messaggio) { return Chiedi(messaggio, "Downgrade EEPROM"); }

        private static bool Chiedi(string messaggio, string titolo)
        {
            return MessageBox.Show(messaggio, mainP.GestoreLingua.GetStaticTranslation(titolo), MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
