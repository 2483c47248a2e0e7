using Xtream.EEprom;

namespace Xtream.Class
{
    /// <summary>
    /// Where a zone is wired. A logical zone stores its physical zone (dati_zona.zona_fisica), a number
    /// that names one terminal of the panel, of a keypad or of a satellite:
    ///   0 .. 7                the panel's own terminals 1-8;
    ///   8 .. 8+K-1            the keypads 1..K (K = MAX_TAST_LCD), one terminal each;
    ///   then 32 per satellite the satellites 1..MAX_SATELLITI, terminals 1-32 (a radio or virtual
    ///                         satellite uses them all, a wired one only its own).
    /// Bit 15 marks the second zone of a doubled terminal (a terminal wired as two balanced zones).
    /// A number outside these ranges (the all-ones "not assigned", 1280 "motion detection") has no
    /// position.
    /// </summary>
    public static class GestoreZone
    {
        public enum PosizioniZona { NON_ASSEGNATO, CENTRALE, TASTIERA, SATELLITE }

        public const int MORSETTI_CENTRALE = 8;
        public const int MORSETTI_SATELLITE = 32;
        private const int ZONA_DOPPIA = 0x8000;
        private const int NON_ASSEGNATA = 0xFFFF;

        private static int PrimaTastiera { get { return MORSETTI_CENTRALE; } }
        private static int PrimoSatellite { get { return MORSETTI_CENTRALE + XtreamEEprom.MAX_TAST_LCD; } }

        /// <summary>
        /// The position of a physical zone: device kind, device number (1-based, 0 on the panel),
        /// terminal (1-based) and double mode. False when the number names no terminal.
        /// </summary>
        public static bool ReverseSearch(int zonaFisica, out PosizioniZona posizione, out int numero, out int morsetto, out bool doppio)
        {
            posizione = PosizioniZona.NON_ASSEGNATO;
            numero = 0;
            morsetto = 0;
            doppio = false;
            int z = zonaFisica & ~ZONA_DOPPIA;
            if (zonaFisica < 0 || z >= PrimoSatellite + XtreamEEprom.MAX_SATELLITI * MORSETTI_SATELLITE)
                return false;
            doppio = (zonaFisica & ZONA_DOPPIA) != 0;
            if (z < PrimaTastiera)
            {
                posizione = PosizioniZona.CENTRALE;
                morsetto = z + 1;
            }
            else if (z < PrimoSatellite)
            {
                posizione = PosizioniZona.TASTIERA;
                numero = z - PrimaTastiera + 1;
                morsetto = 1;
            }
            else
            {
                posizione = PosizioniZona.SATELLITE;
                numero = (z - PrimoSatellite) / MORSETTI_SATELLITE + 1;
                morsetto = (z - PrimoSatellite) % MORSETTI_SATELLITE + 1;
            }
            return true;
        }

        /// <summary>
        /// The physical zone of a terminal; the all-ones "not assigned" when the position names no
        /// terminal (no device or no terminal chosen yet).
        /// </summary>
        public static int GetIndirizzoFisico(PosizioniZona posizione, int numero, int morsetto, bool doppio)
        {
            int z = -1;
            if (posizione == PosizioniZona.CENTRALE && morsetto >= 1 && morsetto <= MORSETTI_CENTRALE)
                z = morsetto - 1;
            else if (posizione == PosizioniZona.TASTIERA && numero >= 1 && numero <= XtreamEEprom.MAX_TAST_LCD && morsetto == 1)
                z = PrimaTastiera + numero - 1;
            else if (posizione == PosizioniZona.SATELLITE && numero >= 1 && numero <= XtreamEEprom.MAX_SATELLITI
                     && morsetto >= 1 && morsetto <= MORSETTI_SATELLITE)
                z = PrimoSatellite + (numero - 1) * MORSETTI_SATELLITE + morsetto - 1;
            if (z < 0) return NON_ASSEGNATA;
            return doppio ? z | ZONA_DOPPIA : z;
        }
    }
}
