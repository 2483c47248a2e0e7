using CoreLib.EEProm;

namespace Xtream.EEprom.CustomBitmaps
{
    /// <summary>
    /// A logical zone: its physical terminal, type and attributes for profile 1 and profile 2 (P2), outputs, relays
    /// and sirens it drives.
    /// </summary>
    public class Dati_zona : Struttura
    {
        public BITMAP16 zona_fisica, attributi, attributiP2;
        public BITMAP8 tipo, tipoP2, attributi_hw, accensioni, accensioniP2, num_impulsi, trg_zona_telecamere;
        [Dim(4)] public BITMAP8[] oc;
        public BITMAP32 rele_sat, rele_satP2, sirene, sireneP2;

        public readonly BITMAP8[] FLAG_TIPO = Opzioni<BITMAP8>(new[] { "Non utilizzata", "Istantanea", "Ritardata 1", "Ritardata 2",
            "Ritardata 3", "Percorso", "24 ore", "Tamper", "Incendio", "Panico", "Rapina", "Medico", "Allagamento", "Gas",
            "Guasto", "Chiave impulsiva", "Chiave bistabile", "Tecnologica", "Campanello" });
        public readonly BITMAP16[] FLAG_OPZIONI = Bit<BITMAP16>("Esclusione manuale", "Gong", "Test", "Ronda", "Preallarme",
            "Doppio impulso", "Allarme silenzioso", "Memoria allarme", "Tasto A A600", "Tasto B A600", "Attiva scenario",
            "Riservato", "Zona in OR");
        public readonly BITMAP8[] FLAG_PARAMETRO_SWALLAM = Opzioni<BITMAP8>(new[] { "Normale", "Conteggio impulsi", "Conteggio impulsi esteso" }, 0, 8, 24);
    }

    /// <summary>
    /// The voice message of a zone: its options and the four words (the ninth bit of word n is bit n of voc_parole_aux).
    /// </summary>
    public class Voc_def : Struttura
    {
        public BITMAP8 voc_param;
        [Dim(4)] public BITMAP8[] voc_parole;
        public BITMAP8 voc_parole_aux;

        public readonly BITMAP8[] FLAG_VOC_PARAM = Bit<BITMAP8>("Messaggio abilitato", "Ripeti messaggio", "Invia allarme",
            "Invia ripristino", "Invia esclusione", "Invia tamper");
    }

    /// <summary>
    /// An output (OC): category, subtype, parameters, time, sectors, voice message; on V2 its home-automation
    /// bank and module (DOM_sel: bank in bits 7-5, module in bits 4-0).
    /// </summary>
    public class Oc : Struttura
    {
        public BITMAP8 categoria, sottotipo, parametri1, parametri2, tempo, DOM_sel;
        public BITMAP64 settori;
        public BITMAP16 voc_param;

        public readonly BITMAP8[] FLAG_CATEGORIA = Opzioni<BITMAP8>(new[] { "Non usato", "Ingresso", "Accesso", "Alimentazione",
            "Telefonico", "Allarme", "Sabotaggio", "Preallarme", "Accensione Spegnimento", "Evento zone", "Evento gruppo zone",
            "Guardia", "Zone e gruppi", "Raggruppamento" });
        public BITMAP8[] FLAG_CATEGORIA_V2 { get { return FLAG_CATEGORIA; } }
        public readonly BITMAP8[] FLAG_SOTTOTIPO_ZONA = Bit<BITMAP8>("Allarme", "Ribilanciamento", "Esclusione", "Preallarme",
            "Sbilanciamento", "Tamper", "Antimask");
        public readonly BITMAP8[] FLAG_SOTTOTIPO_ACCESO = Bit<BITMAP8>("Codice valido", "Chiave valida", "Codice falso", "Chiave falsa");
        public readonly BITMAP8[] FLAG_SOTTOTIPO_ALIMENTAZIONE = Bit<BITMAP8>("Mancanza rete", "Batteria bassa", "Guasto alimentatore");
        public readonly BITMAP8[] FLAG_SOTTOTIPO_TELEFONICO = Bit<BITMAP8>("Linea PSTN guasta", "GSM guasto", "Chiamata in corso", "Comunicazione fallita");
        public readonly BITMAP8[] FLAG_SOTTOTIPO_ACCENSIONE = Bit<BITMAP8>("On", "Home", "Area", "Perimetro");
        public readonly BITMAP8[] FLAG_SOTTOTIPO_ACCENSIONE_SPEGNIMENTO = Bit<BITMAP8>("Ronda aperta On", "Ronda aperta Home",
            "Ronda aperta Area", "Ronda aperta Perimetro", "Ronda manuale");
    }
}
