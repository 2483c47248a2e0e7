using System.Collections.Generic;
using CoreLib.EEProm;
using Xtream.EEprom;

namespace Xtream
{
    /// <summary>
    /// The devices the program knows: type code (as the panel stores it), name, and the bits of the
    /// parameter panels that the programming page shows for that type.
    /// </summary>
    public static partial class XtreamClass
    {
        // Radio sensors. Bits: 0 accelerometer, 1 battery saving, 2 anti-masking, 3 infrared
        // sensitivity, 4 infrared half-wave, 5 microwave, 6 terminal M1, 7 vibration sensitivity,
        // 8 inertial pulses, 9 vibration enable, 10 vibration pulses, 11 images, 12 audio,
        // 13 temperature alarm, 14 low-temperature alarm, 15 temperature offset, 16 temperature threshold.
        private static readonly object[][] SENSORI_WIRELESS =
        {
            new object[] { 0, "Non definito", new int[0] },
            new object[] { 1, "Infrarosso", new[] { 1, 3, 4 } },
            new object[] { 2, "Doppia tecnologia", new[] { 1, 2, 3, 4, 5 } },
            new object[] { 3, "Contatto magnetico", new[] { 1, 6 } },
            new object[] { 4, "Contatto magnetico e inerziale", new[] { 0, 1, 6, 7, 8, 9, 10 } },
            new object[] { 5, "Infrarosso con fotocamera", new[] { 1, 3, 4, 11, 12 } },
            new object[] { 6, "Sonda di temperatura", new[] { 13, 14, 15, 16 } },
        };

        // Radio sirens. Bits: 0 accelerometer, 1 sounding time, 2 intensity, 3 tone, 4 vibration
        // sensitivity, 5 supply, 6 tamper, 7 flash, 8 vibration enable, 9 vibration pulses.
        private static readonly object[][] SIRENE_WIRELESS =
        {
            new object[] { 0, "Non definita", new int[0] },
            new object[] { 1, "Sirena da esterno", new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 } },
            new object[] { 2, "Sirena da interno", new[] { 1, 2, 3, 5, 6 } },
        };

        // Home-automation modules: the bits ReloadParamDOM reads. 0 output 1, 1 input I1, 2 I1 forces
        // U1 (and input 2's fields), 3 input I2, 4 direct current, 5/6/11 command of I2/I1/I3, 7 restore
        // state, 8 repeater, 9 temperature offset, 10 input I3, 12 50/60 Hz, 13 consumption threshold,
        // 14 output 2, 15 U1 follows I1, 16 U2 follows I2, 17 shutter mode, 18 travel time,
        // 19 slat angle, 20 lift level, 21 input mode, 22 dimmer level.
        private static readonly object[][] MODULI_DOM =
        {
            new object[] { 0, "Nessuno", new int[0] },
            new object[] { XtreamEEpromV2.TIPO_DOM_2_REL1F, "Relè 1 uscita 3 ingressi", new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13 } },
            new object[] { XtreamEEpromV2.TIPO_DOM_2_REL2F, "Relè 2 uscite (uscita 1)", new[] { 0, 1, 4, 6, 7, 8, 9, 12, 13, 15 } },
            new object[] { XtreamEEpromV2.TIPO_DOM_8, "Relè 2 uscite (uscita 2)", new[] { 3, 5, 7, 14, 16 } },
            new object[] { XtreamEEpromV2.TIPO_DOM_4_APP, "Tapparella", new[] { 4, 8, 9, 12, 17, 18, 19, 20 } },
            new object[] { XtreamEEpromV2.TIPO_DOM_4_DIM, "Dimmer", new[] { 1, 3, 4, 7, 8, 9, 12, 13, 21, 22 } },
            new object[] { XtreamEEpromV2.TIPO_DOM_IO8, "Ingressi/uscite", new[] { 8, 9, 12, 13 } },
        };

        private static Dictionary<int, string> Nomi(object[][] tabella)
        {
            Dictionary<int, string> r = new Dictionary<int, string>();
            foreach (object[] t in tabella) r[(int)t[0]] = (string)t[1];
            return r;
        }

        private static Dictionary<int, T> Parametri<T>(object[][] tabella) where T : BITMAP_N, new()
        {
            Dictionary<int, T> r = new Dictionary<int, T>();
            foreach (object[] t in tabella)
            {
                T b = new T();
                foreach (int bit in (int[])t[2]) b.SetAt(bit, true);
                r[(int)t[0]] = b;
            }
            return r;
        }

        public static Dictionary<int, string> GetNomiSensoriWireless() { return Nomi(SENSORI_WIRELESS); }
        public static Dictionary<int, BITMAP32> GetParametriSensoriWireless() { return Parametri<BITMAP32>(SENSORI_WIRELESS); }
        public static Dictionary<int, string> GetNomiSireneWireless() { return Nomi(SIRENE_WIRELESS); }
        public static Dictionary<int, BITMAP16> GetParametriSireneWireless() { return Parametri<BITMAP16>(SIRENE_WIRELESS); }
        public static Dictionary<int, string> GetNomiModuliDOM() { return Nomi(MODULI_DOM); }
        public static Dictionary<int, BITMAP32> GetParametriModuliDOM() { return Parametri<BITMAP32>(MODULI_DOM); }
    }
}
