using CoreLib.EEProm;

namespace Xtream.EEprom.CustomBitmaps
{
    /// <summary>
    /// A thermostat zone (day, night, services): the three temperatures (tenths in the high byte, degrees in the low
    /// byte), its seven heating circuits, the summer option and the week program (per day 24 hours of 2 bits:
    /// 0 OFF, 1 ECO, 2 NORMAL, 3 COMFORT).
    /// </summary>
    public class ZoneCronoterm : Struttura
    {
        [Dim(3)] public BITMAP16[] temp;
        public ZoneCronotermPdc pdc_0;
        [Dim(6)] public ZoneCronotermPdc[] pdc_1_6;
        public BITMAP8 opzioni;
        [Dim(7, 6)] public BITMAP8[][] prog;
    }

    /// <summary>
    /// A heating circuit: the module that reads the temperature and the output it drives (output index + 1, 0: none).
    /// </summary>
    public class ZoneCronotermPdc : Struttura
    {
        public BITMAP8 oc_lettura, oc_attuat;
    }

    /// <summary>
    /// An operation of a scenario: what it does (sel: the high nibble is the kind of object) and on which object (num).
    /// </summary>
    public class Op_scenario : Struttura
    {
        public BITMAP8 sel, num;

        public readonly BITMAP8[] FLAG_OP = Opzioni<BITMAP8>(new[] { "Nessuna", "Accendi settore", "Spegni settore", "Attiva uscita",
            "Disattiva uscita", "Inverti uscita", "Escludi zona", "Includi zona", "Attiva stanza", "Disattiva stanza",
            "Attiva uscite del tipo", "Disattiva uscite del tipo", "Attiva scenario" },
            0, 0x10, 0x11, 0x20, 0x21, 0x22, 0x30, 0x31, 0x40, 0x41, 0x50, 0x51, 0xC0);
    }

    /// <summary>
    /// A block of home-automation rules as the panel stores it: per rule the logic operator, the selector and the
    /// object (sel 0: empty rule).
    /// </summary>
    public class Slot_dom : Struttura
    {
        [Dim(XtreamEEpromV2.MAX_REGOLE_BLOCCO)] public BITMAP8[] oplogic, sel;
        [Dim(XtreamEEpromV2.MAX_REGOLE_BLOCCO)] public BITMAP16[] obj;

        public readonly BITMAP8[] FLAG_SLOT_SEL = Opzioni<BITMAP8>(new[] { "Zona in allarme", "Zona aperta", "Zona chiusa",
            "Zona esclusa", "Settore acceso", "Settore spento", "Settore in allarme", "Settore in preallarme", "Settore escluso",
            "Uscita attiva", "Uscita non attiva", "Temperatura maggiore di", "Temperatura minore di", "Ora maggiore di",
            "Ora minore di", "Data dal", "Data al", "Attendi secondi", "Ritarda secondi", "Ripeti ogni secondi", "Attiva uscita",
            "Disattiva uscita", "Attiva scenario" },
            1, 2, 3, 4, 8, 9, 10, 11, 12, 13, 14, 16, 17, 18, 19, 20, 21, 28, 29, 30, 32, 33, 34);
    }

    /// <summary>
    /// Load management: the power limit and, per limiter, the output it sheds (output index + 1, 0: none) and the
    /// release time.
    /// </summary>
    public class Gest_carichi : Struttura
    {
        public BITMAP16 potenza_lim;
        [Dim(8)] public BITMAP8[] lista_oc, tm_riaggancio;
    }
}
