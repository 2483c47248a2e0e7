using System;
using System.Collections.Generic;
using System.Linq;
using CoreLib.Connections;
using CoreLib.EEProm;
using QSoft.QDB3;
using Xtream.Class;
using Xtream.EEprom.CustomBitmaps;

namespace Xtream.EEprom
{
    /// <summary>
    /// The EEPROM image of the panel, version 1 (256). Its fields are allocated in declaration order (Struttura); the
    /// user areas of the panel that are not in the image (touch keys, radio sensors) are kept beside it.
    /// </summary>
    public class XtreamEEprom : Struttura
    {
        public const int MAX_ZONE = 128, MAX_OC = 128, MAX_SETTORI = 64, MAX_STRINGHE_SETTORI = 32, MAX_UTENTI = 512,
            MAX_STRINGHE_UTENTI = 494, MAX_PROFILI_UTENTE = 32, MAX_NTEL = 32, MAX_SATELLITI = 32, MAX_TAST_LCD = 16,
            MAX_SIRENE_L = 16, MAX_INSWCPU = 8, MAX_ATTUATORI = 64, MAX_COPPIE_AND = 16, MAX_MACRO_ACCENSIONI = 64,
            MAX_RIGA_MACRO_ACC = 16, MAX_SETTORI_RONDA = 8, MAX_SAT_TCM = 4, MAX_NUM_SENS_VIRTUAL = 32, MAX_NUM_IMPULSI = 15,
            MAX_NUM_IMPULSI_SW_ALARM = 99, MAX_I_SENSORI = 30, MAX_DIST_AUTOTEST = 168, MAX_FESTIVITA = 20;
        public const bool ENABLE_ACCOUNT_ESTESI = true;

        /// <summary>
        /// The radio sensors' user area of the panel (area 8): pages of DIM_PAGINA_UTENTE bytes from
        /// INDIRIZZO_DATI_SENSORI. A byte per sensor slot (48 per satellite), then one per home-automation module from
        /// offset 1536.
        /// </summary>
        public const int INDIRIZZO_DATI_SENSORI = 95232, DIM_PAGINA_UTENTE = 53, PAGINE_DATI_SENSORI = 32;

        public ParametriGenerali param_gen;
        public Codici_servizio codici_servizio;
        public Codici_utente codici_utente;
        [Dim(MAX_UTENTI)] public ParametriUtente[] parametriUtente;
        [Dim(MAX_PROFILI_UTENTE)] public ParametriProfiloUtente[] parametriProfiloUtente;
        [Dim(MAX_ZONE)] public Dati_zona[] dati_zona;
        [Dim(MAX_ZONE, 3)] public BITMAP8[][] _SENSORIR;
        [Dim(MAX_ZONE)] public Voc_def[] voc_def;
        [Dim(MAX_COPPIE_AND)] public BITMAP16[] _PRIMA_CMB_ZONE_DOPPIA, _SECONDA_CMB_ZONE_DOPPIA;
        public BITMAP8 codifica, param_chiavi, rtc_config, eweb_rtc_timezone, tempo_preavviso_po, scadenzaSIM_XGSM,
            scadenzaSIM_XGSM485, wifi_opzioni;
        [Dim(MAX_OC)] public Oc[] oc;
        [Dim(MAX_SETTORI, MAX_ZONE / 8)] public BITMAP8[][] zone_settori;
        [Dim(MAX_STRINGHE_SETTORI, 16)] public BITMAP8[][] stringhe_settori;
        [Dim(MAX_SETTORI_RONDA)] public Ronda[] ronda;
        [Dim(MAX_MACRO_ACCENSIONI, 8)] public BITMAP8[][] macro_accensioni;
        [Dim(MAX_TAST_LCD)] public Tastiere_lcd[] tastiere_lcd;
        [Dim(MAX_TAST_LCD)] public RegolazioniTastiereLcd[] regolazioniTastiereLcd;
        public Tastiere_audio tastiere_audio;
        [Dim(MAX_SATELLITI)] public BITMAP8[] tipo_satelliti;
        [Dim(MAX_SAT_TCM)] public BITMAP8[] sat_tcm;
        [Dim(MAX_SATELLITI, 3)] public BITMAP8[][] pgmWL_sirene;
        [Dim(MAX_INSWCPU)] public ParamInswcpu[] paramInswcpu;
        [Dim(MAX_INSWCPU)] public BITMAP64[] sett_inswcpu;
        [Dim(MAX_SIRENE_L, 6)] public BITMAP8[][] param_sirene;
        public Param_tamper param_tamper;
        public Param_fire param_fire;
        public Param_antimask param_antimask;
        public Par_autotest par_autotest;
        public Tempi_zone tempi_zone;
        public Tempi_uscite tempi_uscite;
        public Tempi tempi;
        public Cambio_ora cambio_sol_leg, cambio_leg_sol;
        [Dim(MAX_FESTIVITA)] public Festivita[] festivita;
        public Progr_orario progr_orario;
        public Stringhe_person stringhe_person;
        [Dim(MAX_NTEL)] public Ntel[] ntel;
        public Eventi_ntel eventi_ntel;
        public ParTelGlobali parTelGlobali;
        public Fast_sia_def fast_sia_def;
        [Dim(64, 4)] public BITMAP8[][] account_tel_est;
        [Dim(10)] public BITMAP8[] ntelCreditoSIM_A, ntelCreditoSIM_B, ntelCreditoSIM_X;
        [Dim(16)] public BITMAP8[] stringaCreditoSIM_A, stringaCreditoSIM_B, stringaCreditoSIM_X;
        [Dim(4)] public BITMAP8[] pin_a, pin_b, pin_x;
        public Sia_ip_receiver sia_ip_receiver;
        [Dim(3)] public Porte_ip[] extra_sia_ip_port;
        public BITMAP16 sia_ip_receiver_link_test_tm1, sia_ip_receiver_link_test_tm2, sia_ip_receiver_link_test_tm3,
            sia_ip_receiver_link_test_tm4;
        public Gprs_apn gprs_X_apn, gprs_A_apn, gprs_B_apn;
        public Email email;
        [Dim(32)] public BITMAP8[] mittente_nome_visual;
        public App_manager dramevan_manager, avs_manager;
        public Xethernet xethernet;
        public Wifi wifi;
        public Ntp ntp;
        public Telecamere telecamere;
        [Dim(MAX_ATTUATORI / 8)] public BITMAP8[] attuatEnable;
        [Dim(MAX_ATTUATORI)] public BITMAP16[] attuat2user;

        /// <summary>
        /// The description of the image (the last one it was saved with).
        /// </summary>
        public string __DESCRIZIONE = "";

        public readonly BITMAP8[] FLAG_PARAM_CHIAVI = Opzioni<BITMAP8>(new[] { "Impulsivo", "Bistabile" });

        private readonly List<BITMAP_N> bitmaps = new List<BITMAP_N>();
        private Dictionary<int, byte[]> datiTouch = new Dictionary<int, byte[]>();
        private Dictionary<int, byte[]> datiSensori = new Dictionary<int, byte[]>();
        private byte[] datiSensoriRaptor = new byte[0];

        public XtreamEEprom()
        {
            Alloca("", bitmaps);
            // none: no terminal, receiver slot free, no output, no user, no sector; no digits (first nibble F): no
            // number, PIN or code
            foreach (BITMAP_N b in dati_zona.Select(z => (BITMAP_N)z.zona_fisica).Concat(sat_tcm).Concat(dati_zona.SelectMany(z => z.oc))
                .Concat(parametriProfiloUtente.SelectMany(p => new[] { p.oc, p.oc_emerg })).Concat(tastiere_lcd.SelectMany(t => new[] { t.oc1, t.oc2 }))
                .Concat(paramInswcpu.SelectMany(p => new[] { p.oc1, p.oc2 })).Concat(ntel.Select(n => n.utente))
                .Concat(ntel.SelectMany(n => n.settore_account.Select(a => a.settore))).Concat(ntel.SelectMany(n => n.numero))
                .Concat(ntelCreditoSIM_A).Concat(ntelCreditoSIM_B).Concat(ntelCreditoSIM_X).Concat(parTelGlobali.ntelTelegestione)
                .Concat(pin_a).Concat(pin_b).Concat(pin_x).Concat(codici_utente.utente.SelectMany(c => c.cifre))
                .Concat(codici_servizio.installatore.cifre).Concat(codici_servizio.comunicazione.cifre))
                b.SetONE();
            // the least that the programming page takes
            foreach (BITMAP_N b in ntel.Select(n => (BITMAP_N)n.tentativi).Concat(dati_zona.Select(z => z.num_impulsi))
                .Concat(new BITMAP_N[] { parTelGlobali.ripetizioni, email.port, dramevan_manager.portA, dramevan_manager.portB }))
                b.FromInt(1);
            tempi.tempo_sopravvivenza.FromInt(0x28);
            param_fire.i_sensori.FromInt(5);
        }

        /// <summary>
        /// The version of the image: 256 (V1), 512 (V2).
        /// </summary>
        public virtual int Versione { get { return 256; } }

        /// <summary>
        /// The choices of the AND zones: none, every zone (not for the first zone of a pair), the zones by number. The
        /// page's grid keeps the texts of its first load, so they don't follow the zones' names.
        /// </summary>
        public BITMAP16[] _FLAG_TIPO_ZONE_DOPPIE
        {
            get
            {
                return Opzioni<BITMAP16>(new[] { "Nessuna", "Tutte" }.Concat(Enumerable.Range(0, MAX_ZONE).Select(i => Nome(null, "Zona", i))).ToArray(),
                    new[] { 0, 0x7FFF }.Concat(Enumerable.Range(1, MAX_ZONE)).ToArray());
            }
        }

        public BITMAP16[] _FLAG_TIPO_ZONE_DOPPIE_NO_TUTTE { get { return _FLAG_TIPO_ZONE_DOPPIE.Where((b, i) => i != 1).ToArray(); } }

        /// <summary>
        /// The satellite types: none, then those the program knows (Satellite).
        /// </summary>
        public BITMAP8[] FLAG_TIPO_SATELLITE
        {
            get
            {
                int[] tipi = new[] { 0 }.Concat(Enumerable.Range(1, 255).Where(t => Satellite.GetSatellite(t) != null)).ToArray();
                return Opzioni<BITMAP8>(tipi.Select(t => t == 0 ? "Nessuno" : Satellite.GetSatellite(t).Nome).ToArray(), tipi);
            }
        }

        public BITMAP_N[] ToBitMapArray() { return bitmaps.ToArray(); }

        public int ByteCount { get { BITMAP_N u = bitmaps[bitmaps.Count - 1]; return u.Address + u.ByteCount; } }

        public byte[] ToByteArray()
        {
            byte[] r = new byte[ByteCount];
            foreach (BITMAP_N b in bitmaps) b.ToByteArray().CopyTo(r, b.Address);
            return r;
        }

        public void FromByteArray(byte[] src) { FromByteArray(src, 0); }

        public void FromByteArray(byte[] src, int offset)
        {
            foreach (BITMAP_N b in bitmaps) b.FromByteArray(src, offset + b.Address);
        }

        public int NumeroSegmenti(int dimensioneSegmento) { return (ByteCount + dimensioneSegmento - 1) / dimensioneSegmento; }

        /// <summary>
        /// The CRC of each segment of the image (the last one ends with the image), by segment number.
        /// </summary>
        public Dictionary<ushort, ushort> GetSegmentInfo(int dimensioneSegmento)
        {
            byte[] dati = ToByteArray();
            Dictionary<ushort, ushort> r = new Dictionary<ushort, ushort>();
            for (int s = 0; s < NumeroSegmenti(dimensioneSegmento); s++)
                r.Add((ushort)s, ProtocolloA4.CRC16(dati, s * dimensioneSegmento, Math.Min(dimensioneSegmento, dati.Length - s * dimensioneSegmento)));
            return r;
        }

        public ushort GetGCRC()
        {
            byte[] dati = ToByteArray();
            return ProtocolloA4.CRC16(dati, 0, dati.Length);
        }

        public string GetNomeZona(int i) { return Nome(stringhe_person.zona[i], "Zona", i); }

        public string GetNomeOc(int i) { return Nome(stringhe_person.oc[i], "OC", i); }

        public string GetNomeSettore(int i) { return Nome(i < MAX_STRINGHE_SETTORI ? stringhe_settori[i] : null, "Settore", i); }

        public string GetNomeUtente(int i) { return Nome(i < MAX_STRINGHE_UTENTI ? stringhe_person.utente[i] : null, "Utente", i); }

        /// <summary>
        /// The custom string, or the default name (kind and number from 1) when there is none or it is empty.
        /// </summary>
        protected static string Nome(BITMAP8[] stringa, string tipo, int i)
        {
            string s = stringa == null ? "" : BITMAP8.GetAsciiString(stringa).Trim();
            return s != "" ? s : tipo + " " + (i + 1);
        }

        /// <summary>
        /// The touch keys' area of the panel (area 4): its pages by address, as read from the panel.
        /// </summary>
        public Dictionary<int, byte[]> GetDatiTouch() { return datiTouch; }

        public void SetDatiTouch(Dictionary<int, byte[]> dati) { datiTouch = dati; }

        public Dictionary<int, byte[]> GetDatiSensori() { return datiSensori; }

        /// <summary>
        /// Gives the radio sensors' area its pages (all zero) when it has none.
        /// </summary>
        public void InitDatiSensori()
        {
            if (datiSensori.Count == 0)
                for (int p = 0; p < PAGINE_DATI_SENSORI; p++)
                    datiSensori.Add(INDIRIZZO_DATI_SENSORI + p * DIM_PAGINA_UTENTE, new byte[DIM_PAGINA_UTENTE]);
        }

        /// <summary>
        /// The bytes of an area's pages one after the other, in address order (none for no area).
        /// </summary>
        public byte[] GetDatiSensoriAsArray(Dictionary<int, byte[]> pagine)
        {
            return pagine == null ? new byte[0] : pagine.OrderBy(p => p.Key).SelectMany(p => p.Value).ToArray();
        }

        public byte[] GetDatiSensoriAsArray() { return GetDatiSensoriAsArray(datiSensori); }

        /// <summary>
        /// Writes the bytes into the radio sensors' pages in address order (what does not fit is dropped).
        /// </summary>
        public void SetDatiSensoriAsArray(byte[] dati)
        {
            InitDatiSensori();
            int n = 0;
            foreach (int k in datiSensori.Keys.OrderBy(k => k).ToList())
            {
                byte[] pagina = new byte[datiSensori[k].Length];
                Array.Copy(dati, Math.Min(n, dati.Length), pagina, 0, Math.Max(0, Math.Min(pagina.Length, dati.Length - n)));
                datiSensori[k] = pagina;
                n += pagina.Length;
            }
        }

        /// <summary>
        /// The radio sensors' bytes as the panel last reported them.
        /// </summary>
        public byte[] GetDatiSensoriRaptorAsArray() { return datiSensoriRaptor; }

        public void SetDatiSensoriRaptorAsArray(byte[] dati) { datiSensoriRaptor = dati; }

        /// <summary>
        /// Copies into this image the bitmaps that the other one has with the same name and size, and its user areas.
        /// </summary>
        public void CopiaDa(XtreamEEprom altra)
        {
            Dictionary<string, BITMAP_N> sorgente = altra.bitmaps.ToDictionary(b => b.Nome);
            foreach (BITMAP_N b in bitmaps)
            {
                BITMAP_N s;
                if (sorgente.TryGetValue(b.Nome, out s) && s.ByteCount == b.ByteCount) b.CopyFrom(s);
            }
            datiTouch = new Dictionary<int, byte[]>(altra.datiTouch);
            datiSensori = new Dictionary<int, byte[]>(altra.datiSensori);
            datiSensoriRaptor = altra.datiSensoriRaptor;
            __DESCRIZIONE = altra.__DESCRIZIONE;
        }

        /// <summary>
        /// Stores the image (bytes, CRC, date, description) for the customer and the panel in the database.
        /// </summary>
        public void SaveToDB(int codiceCliente, int idCentrale, int versione, string descrizione, bool sincronizzata = false)
        {
            QDB db = new QDB();
            db.SetQuery("insert into eeprom (codice_cliente, codice_centrale, versione, data, descrizione, crc, sincronizzata, dati) " +
                "values (@cliente, @centrale, @versione, @data, @descrizione, @crc, @sincronizzata, @dati)");
            db.AddParametro("@cliente", codiceCliente);
            db.AddParametro("@centrale", idCentrale);
            db.AddParametro("@versione", versione);
            db.AddParametro("@data", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            db.AddParametro("@descrizione", descrizione);
            db.AddParametro("@crc", (int)GetGCRC());
            db.AddParametro("@sincronizzata", sincronizzata);
            db.AddParametro("@dati", ToByteArray());
            db.Esegui();
            db.Close();
            __DESCRIZIONE = descrizione;
        }
    }
}
