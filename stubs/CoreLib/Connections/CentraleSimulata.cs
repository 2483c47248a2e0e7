// Stand-in for the control panel (a device) and the radio programmer behind it, reached through an
// IConnectable in place of the USB link. Its memory (the EEPROM, then the user areas) is kept in a file,
// so what is written is there at the next connection; its customer code, panel id, EEPROM version,
// firmware version, codes and the programmer's firmware file are given by the program's settings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace CoreLib.Connections
{
    public class CentraleSimulata : IConnectable
    {
        private const int DIMENSIONE_SEGMENTO = 64;
        private const int DEST_PROGRAMMATORE = 192;
        /// <summary>Bytes per second the programmer sends over the radio.</summary>
        private const int VELOCITA_RADIO = 4096;
        /// <summary>
        /// Touch-code tables in the memory: radio receivers (24 bytes each, code first), the devices of each
        /// radio satellite (72 codes of 3 bytes), the home-automation modules (32 codes of 3 bytes per bank).
        /// </summary>
        private const int TAB_RICEVITORI = 92480, N_RICEVITORI = 8, TAB_DISPOSITIVI = 93440, TAB_MODULI = 90112, N_BANCHI = 5;
        /// <summary>The user areas after the EEPROM are pages of 53 bytes: the touch tables (area 4), the radio sensors (area 8).</summary>
        private const int DIM_PAGINA = 53, SENSORI = 95232, PAGINE_SENSORI = 32;

        private readonly string fileMemoria, fileFirmware;
        private readonly int lunghezzaEEprom, codiceCliente, idCentrale, versioneEE, versioneFirmware, codiceAccesso, codiceProgrammazione;
        /// <summary>User area bit -> its places (address -> length): 1 user data and 2 App Manager data (in the EEPROM), 4, 8.</summary>
        private readonly Dictionary<int, Dictionary<int, int>> areeUtente;

        private readonly object sync = new object();
        private byte[] memoria, risposta;
        private bool connessa, loggata;
        private DateTime inizioAggiornamento;
        private int byteAggiornamento;

        public CentraleSimulata(string fileMemoria, int lunghezzaEEprom, Dictionary<int, Dictionary<int, int>> areeEEprom, int codiceCliente, int idCentrale,
            int versioneEE, int versioneFirmware, int codiceAccesso, int codiceProgrammazione, string fileFirmware)
        {
            this.fileMemoria = fileMemoria;
            this.lunghezzaEEprom = lunghezzaEEprom;
            areeUtente = new Dictionary<int, Dictionary<int, int>>(areeEEprom);
            areeUtente.Add(4, Pagine(TAB_MODULI, 10).Concat(Pagine(TAB_RICEVITORI, 4)).Concat(Pagine(TAB_DISPOSITIVI, 33)).ToDictionary(p => p.Key, p => p.Value));
            areeUtente.Add(8, Pagine(SENSORI, PAGINE_SENSORI));
            this.codiceCliente = codiceCliente;
            this.idCentrale = idCentrale;
            this.versioneEE = versioneEE;
            this.versioneFirmware = versioneFirmware;
            this.codiceAccesso = codiceAccesso;
            this.codiceProgrammazione = codiceProgrammazione;
            this.fileFirmware = fileFirmware;
        }

        public override bool IsConnected
        {
            get { return connessa; }
        }

        /// <summary>Loads the memory from its file (a new panel's memory is blank).</summary>
        public override bool Connect()
        {
            int dimensione = areeUtente.Values.SelectMany(a => a).Select(a => a.Key + a.Value).Concat(new[] { lunghezzaEEprom }).Max();
            memoria = File.Exists(fileMemoria) ? File.ReadAllBytes(fileMemoria) : new byte[0];
            if (memoria.Length < dimensione)
            {
                Array.Resize(ref memoria, dimensione);
                File.WriteAllBytes(fileMemoria, memoria);
            }
            connessa = true;
            return true;
        }

        public override void Disconnect()
        {
            connessa = loggata = false;
            InvokeEvent(TipoEvento.DISCONNECTED);
        }

        /// <summary>Answers a request at once; a disconnected panel answers nothing.</summary>
        public override void Send(byte[] frame)
        {
            if (!connessa)
                return;
            BinaryReader r = new BinaryReader(new MemoryStream(frame));
            int dest = r.ReadByte();
            byte comando = r.ReadByte();
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            w.Write(comando);
            w.Write((sbyte)0);
            int esito = dest == DEST_PROGRAMMATORE ? Programmatore(comando, r, w) : Centrale(comando, r, w);
            byte[] a = ms.ToArray();
            a[1] = (byte)(sbyte)esito;
            lock (sync)
            {
                risposta = a;
                Monitor.Pulse(sync);
            }
        }

        public override byte[] Receive(int timeout)
        {
            lock (sync)
            {
                if (risposta == null)
                    Monitor.Wait(sync, timeout);
                byte[] r = risposta;
                risposta = null;
                return r;
            }
        }

        private int Centrale(byte comando, BinaryReader r, BinaryWriter w)
        {
            if (comando == ProtocolloA4.CMD_LOGIN)
                return Login(r.ReadInt32(), r.ReadInt32(), r.ReadInt32(), r.ReadInt32(), r.ReadInt32(), w);
            if (!loggata)
                return 1;
            switch (comando)
            {
                case ProtocolloA4.CMD_CRC_SEGMENTI:
                    int da = r.ReadUInt16(), segmenti = (lunghezzaEEprom + DIMENSIONE_SEGMENTO - 1) / DIMENSIONE_SEGMENTO;
                    int n = Math.Max(0, Math.Min(r.ReadUInt16(), segmenti - da));
                    w.Write((ushort)n);
                    for (int k = da; k < da + n; k++)
                        w.Write(ProtocolloA4.CRC16(memoria, k * DIMENSIONE_SEGMENTO, Math.Min(DIMENSIONE_SEGMENTO, lunghezzaEEprom - k * DIMENSIONE_SEGMENTO)));
                    return 0;
                case ProtocolloA4.CMD_LEGGI:
                case ProtocolloA4.CMD_SCRIVI:
                    int indirizzo = r.ReadInt32(), count = r.ReadUInt16();
                    if (indirizzo < 0 || indirizzo + count > memoria.Length)
                        return 2;
                    if (comando == ProtocolloA4.CMD_LEGGI)
                    {
                        w.Write(memoria, indirizzo, count);
                        return 0;
                    }
                    r.Read(memoria, indirizzo, count);
                    using (FileStream f = new FileStream(fileMemoria, FileMode.Open, FileAccess.Write))
                    {
                        f.Seek(indirizzo, SeekOrigin.Begin);
                        f.Write(memoria, indirizzo, count);
                    }
                    return 0;
                case ProtocolloA4.CMD_CRC_GLOBALE:
                    w.Write(ProtocolloA4.CRC16(memoria, 0, lunghezzaEEprom));
                    return 0;
                case ProtocolloA4.CMD_AREA_UTENTE:
                    byte area = r.ReadByte();
                    List<KeyValuePair<int, int>> posti = areeUtente.Where(a => (a.Key & area) != 0).SelectMany(a => a.Value).ToList();
                    w.Write((ushort)posti.Count);
                    foreach (KeyValuePair<int, int> p in posti)
                    {
                        w.Write(p.Key);
                        w.Write((ushort)p.Value);
                    }
                    return 0;
                case ProtocolloA4.CMD_BYE:
                    loggata = false;
                    return 0;
            }
            return 1;
        }

        /// <summary>Log in: codes first, then panel, EEPROM version and customer code (-6 when the panel has none).</summary>
        private int Login(int cliente, int centrale, int versione, int accesso, int programmazione, BinaryWriter w)
        {
            if (accesso != codiceAccesso || programmazione != codiceProgrammazione)
                return -2;
            if (centrale != idCentrale || (codiceCliente != 0 && cliente != codiceCliente))
                return -5;
            if (versione != versioneEE)
                return -3;
            w.Write(versioneFirmware);
            w.Write(lunghezzaEEprom);
            w.Write((ushort)DIMENSIONE_SEGMENTO);
            w.Write(false);
            loggata = true;
            return codiceCliente == 0 ? -6 : 1;
        }

        /// <summary>
        /// The radio programmer: 1 no firmware file loaded, 2 unknown receiver, 3 the device's code does not
        /// match, 4 no update running.
        /// </summary>
        private int Programmatore(byte comando, BinaryReader r, BinaryWriter w)
        {
            bool caricato = !string.IsNullOrEmpty(fileFirmware) && File.Exists(fileFirmware) && new FileInfo(fileFirmware).Length > 0;
            switch (comando)
            {
                case ProtocolloA4.CMD_FW_FILE:
                    if (!caricato)
                        return 1;
                    w.Write(Path.GetFileName(fileFirmware));
                    return 0;
                case ProtocolloA4.CMD_FW_AVVIA:
                    byte[] ricevitore = r.ReadBytes(3), dispositivo = r.ReadBytes(3);
                    r.ReadByte();
                    int numero = r.ReadByte();
                    if (!caricato)
                        return 1;
                    if (!Enumerable.Range(0, N_RICEVITORI).Any(i => Codice(TAB_RICEVITORI + i * 24, ricevitore)))
                        return 2;
                    if (!Enumerable.Range(0, N_RICEVITORI).Any(s => Codice(TAB_DISPOSITIVI + (s * 72 + numero) * 3, dispositivo))
                        && !Enumerable.Range(0, N_BANCHI).Any(b => Codice(TAB_MODULI + (b * 32 + numero) * 3, dispositivo)))
                        return 3;
                    inizioAggiornamento = DateTime.Now;
                    byteAggiornamento = (int)new FileInfo(fileFirmware).Length;
                    return 0;
                case ProtocolloA4.CMD_FW_STATO:
                    if (byteAggiornamento == 0)
                        return 4;
                    int percentuale = (int)Math.Min(100, (DateTime.Now - inizioAggiornamento).TotalSeconds * VELOCITA_RADIO * 100 / byteAggiornamento);
                    w.Write((byte)percentuale);
                    if (percentuale == 100)
                        byteAggiornamento = 0;
                    return 0;
            }
            return 1;
        }

        private static Dictionary<int, int> Pagine(int indirizzo, int n)
        {
            return Enumerable.Range(0, n).ToDictionary(p => indirizzo + p * DIM_PAGINA, p => DIM_PAGINA);
        }

        /// <summary>True when the 3 bytes at address are the given code (and not a blank one).</summary>
        private bool Codice(int indirizzo, byte[] codice)
        {
            return indirizzo + 3 <= memoria.Length && codice.Any(b => b != 0) && new ArraySegment<byte>(memoria, indirizzo, 3).SequenceEqual(codice);
        }
    }
}
