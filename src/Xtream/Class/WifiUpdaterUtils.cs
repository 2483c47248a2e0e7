using System.Linq;

namespace Xtream.Class
{
    /// <summary>
    /// What the radio firmware update needs: the radio code of a receiver or of a device, and which
    /// satellites and devices take an update over the air.
    /// </summary>
    public static class WifiUpdaterUtils
    {
        /// <summary>
        /// A radio device: its 3-byte code, its number on the receiver (a sensor or module place, from 0),
        /// the satellite it is on (from 0) and its type.
        /// </summary>
        public class CodeInfo
        {
            public byte[] code;
            public byte numero;
            public byte numeroSat;
            public byte tipo;

            public byte getType() { return tipo; }

            /// <summary>
            /// A learnt code: three bytes, neither blank (all 0) nor erased (all 0xFF).
            /// </summary>
            public bool IsValidCode()
            {
                return code != null && code.Length == 3 && code.Any(b => b != 0) && code.Any(b => b != 0xFF);
            }
        }

        /// <summary>
        /// A radio satellite carries the receiver that the update goes through.
        /// </summary>
        public static bool isTipoSatUpdatableWireless(int tipoSat)
        {
            Satellite s = Satellite.GetSatellite(tipoSat);
            return s != null && s.isWireless();
        }

        /// <summary>
        /// Sensors and home-automation modules share their type codes; a device of a type that both tables
        /// know takes the update (the form names it from the table of its kind). 0 is no device.
        /// </summary>
        public static bool isTipoDispoUpdatableWireless(int tipo)
        {
            return tipo > 0 && XtreamClass.GetNomiSensoriWireless().ContainsKey(tipo) && XtreamClass.GetNomiModuliDOM().ContainsKey(tipo);
        }
    }
}
