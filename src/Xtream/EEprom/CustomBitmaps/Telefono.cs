using CoreLib.EEProm;

namespace Xtream.EEprom.CustomBitmaps
{
    /// <summary>
    /// A telephone number: digits, attempts, user, interface (high nibble of intf_prot) and protocol (low nibble),
    /// the four sector/account pairs and the zones it reports.
    /// </summary>
    public class Ntel : Struttura
    {
        [Dim(10)] public BITMAP8[] numero;
        public BITMAP8 tentativi, oc_ring, intf_prot, param;
        public BITMAP16 utente;
        [Dim(4)] public Settore_account[] settore_account;
        [Dim(XtreamEEprom.MAX_ZONE / 8)] public BITMAP8[] zone;

        public readonly BITMAP8[] FLAG_INTERFACCE = Opzioni<BITMAP8>(new[] { "PSTN", "LAN", "GSM", "XGSM 485", "GPRS", "Wi-Fi" });
        public readonly BITMAP8[] FLAG_PROTOCOLLI = Opzioni<BITMAP8>(new[] { "Nessuno", "Fast Format", "Contact ID", "SIA",
            "Telegestione", "Vocale", "SMS", "SIA IP" });
    }

    public class Settore_account : Struttura
    {
        public BITMAP8 settore;
        [Dim(3)] public BITMAP8[] account;
    }

    /// <summary>
    /// For each event, one bit per telephone number: number i is bit i%8 of byte i/8.
    /// </summary>
    public class Eventi_ntel : Struttura
    {
        [Dim(XtreamEEprom.MAX_NTEL / 8)]
        public BITMAP8[] watch_dog, tamper, rete, batteria, autotest, linee_fire, interferenza, accensione_on, accensione_home,
            accensione_area, accensione_peri, spegnimento_on, spegnimento_home, spegnimento_area, spegnimento_peri,
            esclusione_zone, sopravvivenza, antimask, preallarme, codice_utente, codice_emerg, disp_panico, disp_medico,
            disp_fuoco, chiave_codut_falso, eventi_gsm, eventi_cx, anom_sirene;
    }

    public class ParTelGlobali : Struttura
    {
        public BITMAP8 opzioni, opzioni1, opzioni2, pausa_tent, ripetizioni, squilli_entr, squilli_xgsm485, limitSMS;
        [Dim(10)] public BITMAP8[] ntelTelegestione;
        [Dim(3)] public BITMAP8[] accountTelegestione;

        public readonly BITMAP8[] FLAG_OPZIONI = Bit<BITMAP8>("Controllo linea telefonica", "Selezione a impulsi",
            "Attesa tono di linea", "Ascolto ambientale in risposta", "Risposta su segreteria", "Blocco chiamate entranti",
            "Chiamata ciclica", "Messaggio di identificazione");
    }

    /// <summary>
    /// Fast Format/SIA channels: the zone code of each zone in ch_linee (low 5 bits) and the channels (bits 7-5).
    /// </summary>
    public class Fast_sia_def : Struttura
    {
        public BITMAP8 ch_fire, ch_tamper, ch_wd, ch_ac, ch_arm;
        [Dim(XtreamEEprom.MAX_ZONE)] public BITMAP8[] ch_linee;

        public readonly BITMAP8[] FLAG_CODLINEE = Opzioni<BITMAP8>(new[] { "BA - Furto", "FA - Incendio", "PA - Panico",
            "HA - Rapina", "MA - Medico", "TA - Tamper", "GA - Gas", "WA - Allagamento", "UA - Non tipizzato", "KA - Calore" });
    }

    public class Email : Struttura
    {
        [Dim(32)] public BITMAP8[] server, user, pass, mittente;
        public BITMAP16 port;
        public BITMAP8 opzioni1, opzioni2;
        [Dim(8, 32)] public BITMAP8[][] destinatari;
    }

    public class Gprs_apn : Struttura
    {
        [Dim(32)] public BITMAP8[] apn;
        [Dim(16)] public BITMAP8[] user, pass;
    }

    /// <summary>
    /// A receiver reached over IP: two addresses (as text), password; the ports where the record has them.
    /// </summary>
    public class Sia_ip : Struttura
    {
        [Dim(16)] public BITMAP8[] ipA, ipB, pwAES;
    }

    public class Sia_ip_receiver : Sia_ip
    {
        public BITMAP16 portA, portB;
    }

    public class Porte_ip : Struttura
    {
        public BITMAP16 portA, portB;
    }

    public class App_manager : Struttura
    {
        public BITMAP8 opzioni;
        [Dim(16)] public BITMAP8[] pid;
        [Dim(16)] public BITMAP8[] ipA, ipB;
        public BITMAP16 portA, portB;
    }
}
