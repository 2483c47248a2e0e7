/*
 * Describes, as Struttura records, the keypad settings: the LCD keypads with their LED and key
 * functions, their user adjustments, the announcement events and sectors of the A600 audio
 * keypads, and the panel's arming inputs. Each record pairs its fields with option tables built by
 * Opzioni or Bit, which give the texts and values a form can offer for a field.
 */
using System;
using System.Linq;
using CoreLib.EEProm;

namespace Xtream.EEprom.CustomBitmaps
{
    /// <summary>
    /// An LCD keypad (the A600 audio keypads are LCD keypads too): options, sectors, the four LEDs and the four keys
    /// (function in bits 15-12, number in bits 11-0), quick arming, time bands, arming from the keypad.
    /// </summary>
    public class Tastiere_lcd : Struttura
    {
        /// <summary>
        /// Each function sits in the high nibble of a 16-bit word, so the values step by 0x1000;
        /// for example 0x3002 is SETTORE_ALLARME with number 2.
        /// </summary>
        public enum VALORI_FUNZIONE_LED : ushort
        {
            NESSUNA = 0, SETTORE_ACCESO = 0x1000, SETTORE_SPENTO = 0x2000, SETTORE_ALLARME = 0x3000, SATELLITE_ON = 0x4000,
            SATELLITE_OFF = 0x5000
        }

        /// <summary>
        /// Coded like the LED functions; SCENARI_ON (0xB000) is offered only by
        /// FLAG_OPERAZIONE_TASTI_V2.
        /// </summary>
        public enum VALORI_FUNZIONE_TASTI : ushort
        {
            NESSUNA = 0, ACCENDI_SETTORE = 0x1000, SPEGNI_SETTORE = 0x2000, INVERTI_SETTORE = 0x3000, SATELLITE_ON = 0x4000,
            SATELLITE_OFF = 0x5000, SATELLITE_PULSEON = 0x6000, INDIETRO = 0x7000, IN_AVANTI = 0x8000, INCREMENTO = 0x9000,
            DECREMENTO = 0xA000, SCENARI_ON = 0xB000
        }

        [Dim(2)] public BITMAP8[] abil;
        public BITMAP64 settori;
        [Dim(4)] public BITMAP16[] associazioneLed, operazioneTasti;
        public BITMAP8 accensioniQuickArm, fasce_orarie, opzInser, accensInser, oc1, oc2;

        public readonly BITMAP8[] FLAG_ABIL_0 = Bit<BITMAP8>("Buzzer tasti", "Visualizza ora", "Visualizza stato settori",
            "Visualizza guasti", "Richiesta codice per accensione", "Accensione rapida", "Blocco tastiera", "Segnala ingresso");
        public readonly BITMAP8[] FLAG_ABIL_1 = Bit<BITMAP8>("Messaggi vocali", "Annuncio accensione", "Annuncio spegnimento",
            "Annuncio allarmi", "Annuncio guasti", "Ascolto ambientale", "Interfono", "Segreteria");
        /// <summary>
        /// Descriptions pair with the enum values by position, so the fifth text, "Uscita attiva",
        /// gets 0x4000 (SATELLITE_ON) and the sixth gets 0x5000.
        /// </summary>
        public readonly BITMAP16[] FLAG_ASSOCIAZIONE_LED = Valori<VALORI_FUNZIONE_LED>("Nessuna", "Settore acceso", "Settore spento",
            "Settore in allarme", "Uscita attiva", "Uscita non attiva");
        /// <summary>
        /// tasti has 11 texts, so this table stops at DECREMENTO (0xA000); the V2 table's twelfth
        /// text, "Scenario", takes SCENARI_ON (0xB000).
        /// </summary>
        public readonly BITMAP16[] FLAG_OPERAZIONE_TASTI = Valori<VALORI_FUNZIONE_TASTI>(tasti);
        public readonly BITMAP16[] FLAG_OPERAZIONE_TASTI_V2 = Valori<VALORI_FUNZIONE_TASTI>(tasti.Concat(new[] { "Scenario" }).ToArray());
        public readonly BITMAP8[] FLAG_OPZ_INSER_MODO_CMD = Opzioni<BITMAP8>(new[] { "Tastiera", "Attivatore" });
        /// <summary>
        /// The values 2, 4, 8 and 16 are single bits 1-4 of opzInser.
        /// </summary>
        public readonly BITMAP8[] FLAG_OPZ_INSER = Opzioni<BITMAP8>(new[] { "Accensione senza codice", "Spegnimento con codice",
            "Segnalazione acustica", "Segnalazione luminosa" }, 2, 4, 8, 16);

        /// <summary>
        /// Declared after the instance tables that read it; this works because static initializers
        /// run before any instance is built.
        /// </summary>
        static readonly string[] tasti = { "Nessuna", "Accendi settore", "Spegni settore", "Inverti settore", "Attiva uscita",
            "Disattiva uscita", "Impulso uscita", "Indietro", "Avanti", "Incremento", "Decremento" };

        /// <summary>
        /// The options of an enumeration of functions, in the order of its values.
        /// </summary>
        static BITMAP16[] Valori<T>(params string[] descrizioni)
        {
            // Enum.GetValues lists the values in ascending order and each one unboxes to ushort,
            // the enums' underlying type; Take keeps one value per description, so a shorter list
            // of texts leaves out the last functions.
            return Opzioni<BITMAP16>(descrizioni, Enum.GetValues(typeof(T)).Cast<ushort>().Take(descrizioni.Length).Select(v => (int)v).ToArray());
        }
    }

    public class RegolazioniTastiereLcd : Struttura
    {
        [Dim(2)] public BITMAP8[] regolazioniUtente;
    }

    /// <summary>
    /// The A600 audio keypads: the events they announce (four bytes of options) and their sectors.
    /// </summary>
    public class Tastiere_audio : Struttura
    {
        [Dim(4)] public BITMAP8[] eventi;
        public BITMAP64 settori;

        public readonly BITMAP8[] FLAG_EVENTI_AUDIO_0 = Bit<BITMAP8>("Allarme", "Tamper", "Preallarme", "Panico", "Incendio",
            "Medico", "Rapina", "Coercizione");
        public readonly BITMAP8[] FLAG_EVENTI_AUDIO_1 = Bit<BITMAP8>("Accensione On", "Accensione Home", "Accensione Area",
            "Accensione Perimetro", "Spegnimento", "Esclusione zone", "Reset memorie", "Ronda");
        public readonly BITMAP8[] FLAG_EVENTI_AUDIO_2 = Bit<BITMAP8>("Mancanza rete", "Ritorno rete", "Batteria bassa", "Guasto linea",
            "Guasto GSM", "Guasto sirena", "Guasto satellite", "Interferenza radio");
        public readonly BITMAP8[] FLAG_EVENTI_AUDIO_3 = Bit<BITMAP8>("Codice valido", "Codice falso", "Chiave valida", "Chiave falsa",
            "Ingresso", "Uscita", "Autotest", "Manutenzione");
    }

    /// <summary>
    /// An arming input of the panel: options (bits 1-0: mode, bits 7-2: options), arming, outputs.
    /// </summary>
    public class ParamInswcpu : Struttura
    {
        public BITMAP8 param, accens, oc1, oc2;

        public readonly BITMAP8[] FLAG_PARAM_2lsb = Opzioni<BITMAP8>(new[] { "Chiave impulsiva", "Chiave bistabile",
            "Chiave impulsiva inversa", "Chiave bistabile inversa" });
        /// <summary>
        /// The values 4 to 128 are the single bits 2-7 of param; FLAG_PARAM_2lsb covers the mode in
        /// bits 1-0.
        /// </summary>
        public readonly BITMAP8[] FLAG_PARAM_MSB = Opzioni<BITMAP8>(new[] { "Segnalazione acustica", "Segnalazione su uscita",
            "Esclusione zone aperte", "Accensione forzata", "Blocco in allarme", "Solo accensione" }, 4, 8, 16, 32, 64, 128);
    }
}
