using CoreLib.EEProm;

namespace Xtream.EEprom.CustomBitmaps
{
    /// <summary>
    /// The general parameters of the installation: options, language, country, the enabled keypads, satellites,
    /// sirens, arming inputs, virtual sensors and sectors, the modules of the bus (bmp_kali).
    /// </summary>
    public class ParametriGenerali : Struttura
    {
        [Dim(3)] public BITMAP8[] param;
        public BITMAP8 lingua, nazione, bmp_kali, bmp_inswcpu;
        public BITMAP16 bmp_tastiere_lcd;
        public BITMAP32 bmp_satelliti, bmp_sirene, bmp_sens_virt;
        public BITMAP64 settori_attivi;

        public readonly BITMAP8[] FLAG_PARAM_0 = Opzioni<BITMAP8>(new[] { "Controllo linea PSTN", "Controllo campo GSM",
            "Blocco allarmi in programmazione" }, 4, 8, 128);
        public readonly BITMAP8[] FLAG_PARAM_1 = Bit<BITMAP8>("Abilita EN50131", "Test EN solo dgt", "Abilitazione utente",
            "Blocca accensione se zone in sopravvivenza");
        public readonly BITMAP8[] FLAG_PARAM_2 = Bit<BITMAP8>("Abbinamento automatico satelliti", "Controllo presenza satelliti",
            "Sincronizza orologio satelliti", "Tamper satelliti");
        public readonly BITMAP8[] FLAG_LINGUA = Opzioni<BITMAP8>(new[] { "Italiano", "English", "Français", "Deutsch", "Español",
            "Português" });
        public readonly BITMAP8[] FLAG_NAZIONI = Opzioni<BITMAP8>(new[] { "Italia", "Regno Unito", "Francia", "Germania", "Spagna",
            "Portogallo" });
    }

    /// <summary>
    /// What the tamper, fire and antimask events do: options, satellite relays, sirens.
    /// </summary>
    public class Param_evento : Struttura
    {
        public BITMAP8 param;
        public BITMAP32 rele_sat;
        public BITMAP16 sirene;
    }

    public class Param_tamper : Param_evento
    {
        public readonly BITMAP8[] FLAG_TAMPER = Bit<BITMAP8>("Attiva relè centrale", "Attiva sirene", "Allarme in ogni stato",
            "Memoria tamper", "Segnalazione su tastiera");
    }

    public class Param_fire : Param_evento
    {
        public BITMAP8 i_sensori;
        public readonly BITMAP8[] FLAG_FIRE = Bit<BITMAP8>("Attiva relè centrale", "Attiva sirene", "Allarme in ogni stato",
            "Memoria allarme", "Segnalazione su tastiera");
    }

    public class Param_antimask : Param_evento
    {
        public BITMAP8 param2;
    }

    public class Par_autotest : Struttura
    {
        public BITMAP8 ora_primo, minuti_primo, intervallo;
    }

    /// <summary>
    /// Times: those of the zones and of the outputs are in the coding of QTime (time and unit in a byte).
    /// </summary>
    public class Tempi_zone : Struttura
    {
        public BITMAP8 entrata1, uscita1, entr_sec1, entrata2, uscita2, entr_sec2, entrata3, uscita3, entr_sec3,
            preall1, preall2, preall3, preall4, impulsi, and_zone;
    }

    public class Tempi_uscite : Struttura
    {
        public BITMAP8 rele_cen, buzzer, oc_TA, door;
        [Dim(XtreamEEprom.MAX_SATELLITI)] public BITMAP8[] rele_sat;
        [Dim(XtreamEEprom.MAX_SIRENE_L)] public BITMAP8[] sirene;
    }

    public class Tempi : Struttura
    {
        public BITMAP8 ritardo_mancanza_rete, tempo_sopravvivenza, avvisoManutenzione, latenza_mess;
    }

    /// <summary>
    /// A date of the daylight saving change; 0 in both fields: no automatic change.
    /// </summary>
    public class Cambio_ora : Struttura
    {
        public BITMAP8 giorno, mese;
    }

    public class Ronda : Struttura
    {
        public BITMAP8 settore, tempo;
    }

    /// <summary>
    /// A holiday: from giorno_inf of the month in the low nibble of mese to giorno_sup of the month in the high
    /// nibble; giorno_inf 0: not used.
    /// </summary>
    public class Festivita : Struttura
    {
        public BITMAP8 giorno_inf, giorno_sup, mese;
    }

    public class Progr_orario : Struttura
    {
        [Dim(7)] public Giorno_progr[] giorno;
    }

    /// <summary>
    /// The time program of a day: its operations (type 0: empty slot).
    /// </summary>
    public class Giorno_progr : Struttura
    {
        [Dim(32)] public Operazione_progr[] operazione;

        public readonly BITMAP8[] FLAG_OPERAZIONE = Opzioni<BITMAP8>(new[] { "Nessuna", "Accensione On", "Accensione Home",
            "Accensione Area", "Accensione Perimetro", "Spegnimento", "Attiva uscita", "Disattiva uscita" });
    }

    public class Operazione_progr : Struttura
    {
        public BITMAP8 ora, minuto, tipo, sett_oc;
    }

    /// <summary>
    /// The custom strings (16 characters each) of the panel, zones, outputs, users; the IP receivers' texts.
    /// </summary>
    public class Stringhe_person : Struttura
    {
        [Dim(16)] public BITMAP8[] centrale;
        [Dim(XtreamEEprom.MAX_ZONE, 16)] public BITMAP8[][] zona;
        [Dim(XtreamEEprom.MAX_OC, 16)] public BITMAP8[][] oc;
        [Dim(XtreamEEprom.MAX_STRINGHE_UTENTI, 16)] public BITMAP8[][] utente;
        public Sia_ip extra_sia_ip_1, extra_sia_ip_2, extra_sia_ip_3;
    }

    public class Telecamere : Struttura
    {
        [Dim(2, 32)] public BITMAP8[][] descr;
        [Dim(16)] public BITMAP8[] ARCid;
        public BITMAP8 ntel_account;
        [Dim(8, 4)] public BITMAP8[][] trg_eventi;
    }

    public class Xethernet : Struttura
    {
        public BITMAP8 dhcp, ddns_type;
        [Dim(4)] public BITMAP8[] ipaddr, netmask, gatewayip, dnsip, dnsip2;
        public BITMAP16 port_web, port_sock, port_https;
        [Dim(16)] public BITMAP8[] pw_inst, pw_user, ddns_username, ddns_password;
        [Dim(32)] public BITMAP8[] ddns_website, hostname;
    }

    public class Wifi : Struttura
    {
        [Dim(32)] public BITMAP8[] ssid;
        [Dim(64)] public BITMAP8[] key;
    }

    public class Ntp : Struttura
    {
        [Dim(32)] public BITMAP8[] serv_p, serv_b;
        public BITMAP16 port_p, port_b;
    }
}
