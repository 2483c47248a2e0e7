using System.Linq;
using CoreLib.EEProm;

namespace Xtream.EEprom.CustomBitmaps
{
    /// <summary>
    /// A code: its digits, two to a byte, and its length. Codes of kind struct_code take part in the duplicate check
    /// of the programming page, those of kind struct_code_no_chk (access and programming codes) do not.
    /// </summary>
    [Tipo("struct_code")]
    public class Strutt_codice : Struttura
    {
        [Dim(3)] public BITMAP8[] cifre;
        public BITMAP8 lungh;
    }

    public class Codici_servizio : Struttura
    {
        public Strutt_codice installatore, comunicazione;
        [Tipo("struct_code_no_chk")] public Strutt_codice accesso, programmazione;
    }

    public class Codici_utente : Struttura
    {
        [Dim(XtreamEEprom.MAX_UTENTI)] public Strutt_codice[] utente;
    }

    /// <summary>
    /// A user: sectors, profile (0-based), attributes (bit 7: code active in X-user mode), time bands (a nibble each), the A-D keys'
    /// macros (bit 7: key enabled).
    /// </summary>
    public class ParametriUtente : Struttura
    {
        public BITMAP64 settori;
        public BITMAP8 profilo, attributi, fasce_orarie;
        [Dim(4)] public BITMAP8[] macro_accensioni;

        public readonly BITMAP8[] FLAG_ATTRIBUTI = Bit<BITMAP8>("Codice abilitato", "Solo accensione", "Codice coercizione",
            "Codice ronda", "Codice a tempo", "Esclusione zone", "Reset allarmi");
    }

    /// <summary>
    /// A user profile: options, its output and emergency output, and the eight functions of the remote control
    /// (f_tcm: function in bits 14-8, enabled in bit 15, parameter in the low byte).
    /// </summary>
    public class ParametriProfiloUtente : Struttura
    {
        [Dim(4)] public BITMAP8[] opzioni;
        [Dim(1)] public BITMAP8[] opzioni2;
        public BITMAP8 oc, oc_emerg;
        [Dim(8)] public BITMAP16[] f_tcm;

        public readonly BITMAP8[] FLAG_OPZIONI_0 = Bit<BITMAP8>("Accensione On", "Accensione Home", "Accensione Area",
            "Accensione Perimetro", "Spegnimento", "Esclusione zone", "Reset memorie", "Consultazione eventi");
        public readonly BITMAP8[] FLAG_OPZIONI_1 = Bit<BITMAP8>("Attivazione uscite", "Programmazione codici",
            "Programmazione orologio", "Programmazione telefoni", "Ascolto ambientale", "Blocco chiamate", "Test impianto",
            "Accesso remoto");
        public readonly BITMAP8[] FLAG_OPZIONI_2 = Bit<BITMAP8>("Accensione rapida", "Accensione forzata",
            "Spegnimento sotto coercizione", "Richiesta codice per accensione", "Notifica accesso", "Notifica uscita",
            "Accesso fascia oraria 1", "Accesso fascia oraria 2");
        public readonly BITMAP8[] FLAG_OPZIONI_3 = Bit<BITMAP8>("Visualizza stato", "Compact", "Visualizza allarmi",
            "Visualizza guasti", "Continua", "Tastiera bloccata", "Messaggi vocali", "Retroilluminazione");
        public readonly BITMAP16[] FLAG_FUNZIONI = Opzioni<BITMAP16>(funzioni, valori);
        public readonly BITMAP16[] FLAG_FUNZIONI_V2 = Opzioni<BITMAP16>(funzioni.Concat(new[] { "Scenario" }).ToArray(),
            valori.Concat(new[] { 0xF00 }).ToArray());

        static readonly string[] funzioni = { "Nessuna", "Panico", "Attiva uscita", "Disattiva uscita", "Impulso uscita",
            "Accensione On settore", "Accensione Home settore", "Accensione Area settore", "Accensione Perimetro settore",
            "Spegnimento settore", "Macro accensione", "Stato settore", "Inverti settore", "Allarme settore" };
        static readonly int[] valori = { 0, 0x100, 0x200, 0x300, 0x400, 0x800, 0x900, 0xA00, 0xB00, 0xC00, 0xE00, 0x1800,
            0x1900, 0x1A00 };
    }
}
