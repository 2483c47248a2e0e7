using System;
using System.Linq;

namespace Xtream.Class
{
    /// <summary>
    /// A device that zones are wired to: the panel, a keypad or a satellite of a given type
    /// (tipo_satelliti). It knows its terminals (1-based, as GestoreZone numbers them) and their names;
    /// a radio satellite has a sensor on each terminal, a virtual one a virtual sensor (bmp_sens_virt).
    /// </summary>
    public class Satellite
    {
        public string Nome;
        private int[] morsetti;
        private string prefisso;
        private bool virtuale, wireless;

        public Satellite(string nome, int numeroMorsetti, string prefisso, bool wireless = false, bool virtuale = false)
        {
            Nome = nome;
            morsetti = Enumerable.Range(1, numeroMorsetti).ToArray();
            this.prefisso = prefisso;
            this.wireless = wireless;
            this.virtuale = virtuale;
        }

        /// <summary>
        /// The satellite of a type code, or null for 0 (none) and for codes the program does not know.
        /// </summary>
        public static Satellite GetSatellite(int tipo)
        {
            switch (tipo)
            {
                case 1: return new Satellite("Satellite 8 zone", 8, "Morsetto Z");
                case 8: return new Satellite("Ricevitore radio", GestoreZone.MORSETTI_SATELLITE, "Sensore radio ", true);
                case 9: return new Satellite("Ricevitore radio bidirezionale", GestoreZone.MORSETTI_SATELLITE, "Sensore radio ", true);
                case 16: return new Satellite("Satellite virtuale", GestoreZone.MORSETTI_SATELLITE, "Sensore virtuale ", false, true);
                case 24: return new Satellite("Satellite HP 32 zone", GestoreZone.MORSETTI_SATELLITE, "Sensore HP ");
                case 25: return new Satellite("Satellite HP 16 zone", 16, "Sensore HP ");
            }
            return null;
        }

        public int[] GetMorsettiAbilitati() { return morsetti; }

        public string GetDescrizioneMorsetto(int morsetto) { return prefisso + morsetto; }

        /// <summary>
        /// The sensor a terminal feeds: its place (from 1) among the device's terminals, 0 for none.
        /// </summary>
        public int GetNumeroSensore(int morsetto) { return Array.IndexOf(morsetti, morsetto) + 1; }

        public bool IsDisponibile(int morsetto) { return GetNumeroSensore(morsetto) > 0; }

        public bool isVirtual() { return virtuale; }

        public bool isWireless() { return wireless; }
    }

    /// <summary>
    /// The panel's own terminals.
    /// </summary>
    public class TIPO_SAT_CENATRALE : Satellite
    {
        public TIPO_SAT_CENATRALE() : base("Centrale", GestoreZone.MORSETTI_CENTRALE, "Morsetto Z") { }
    }

    /// <summary>
    /// A keypad's single terminal.
    /// </summary>
    public class TIPO_SAT_TASTIERA : Satellite
    {
        public TIPO_SAT_TASTIERA() : base("Tastiera", 1, "Morsetto tastiera ") { }
    }
}
