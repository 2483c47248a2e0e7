// Replacement for the maker's CoreLib.Connections.ProtocolloA4 (the panel protocol library), which no
// registry serves: a small working replacement. It frames requests for the unit (the panel, or the
// radio programmer behind it when A4_Dest says so), sends them over an IConnectable and waits for the
// answers with a time-out; the long operations run on worker threads and raise their callbacks on the
// thread that created them (the UI thread).
// Request: [A4_Dest][comando][dati]. Answer: [comando][esito (sbyte)][dati]; no answer within the
// time-out is esito -1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using CoreLib.EEProm;

namespace CoreLib.Connections
{
    public enum ReciveStatus
    {
        COMPLETED,
        ERROR
    }

    public class ProtocolloA4
    {
        public const byte CMD_LOGIN = 1, CMD_CRC_SEGMENTI = 2, CMD_LEGGI = 3, CMD_SCRIVI = 4, CMD_CRC_GLOBALE = 5,
            CMD_AREA_UTENTE = 6, CMD_BYE = 7, CMD_FW_FILE = 16, CMD_FW_AVVIA = 17, CMD_FW_STATO = 18;
        /// <summary>Segment CRCs asked for in one request.</summary>
        private const int CRC_PER_RICHIESTA = 64;

        private readonly IConnectable connessione;
        private readonly object sync = new object();

        /// <summary>Destination of the requests: 0 the panel, 192 the radio programmer.</summary>
        public int A4_Dest;
        /// <summary>True while logged in (after StabilisciConnessione_Async answered 1 or -6).</summary>
        public bool IamConnected;
        public bool RealTimeOnly;
        public int VersioneSwCentrale;
        public int LunghezzaEEprom;
        public int DimensioneSegmento;

        public ProtocolloA4(IConnectable connessione)
        {
            this.connessione = connessione;
        }

        /// <summary>CRC-16/CCITT (polinomio 0x1021, valore iniziale 0xFFFF) di count byte da offset.</summary>
        public static ushort CRC16(byte[] data, int offset, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= (ushort)(data[i] << 8);
                for (int b = 0; b < 8; b++)
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }

        public IConnectable GetConnection()
        {
            return connessione;
        }

        public bool isConnected()
        {
            return connessione.IsConnected;
        }

        public void EndConnection()
        {
            connessione.Disconnect();
        }

        public void SendCmdBYE()
        {
            int esito;
            Richiesta(CMD_BYE, null, connessione.ReceiveTimeout, out esito);
            IamConnected = false;
        }

        /// <summary>
        /// Sends a request and waits up to timeout ms for its answer. Returns the reader of the answer's data
        /// (esito = its result) or null when nothing came back or the link is closed (esito = -1).
        /// </summary>
        public BinaryReader Richiesta(byte comando, Action<BinaryWriter> dati, int timeout, out int esito)
        {
            esito = -1;
            if (!connessione.IsConnected)
                return null;
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            w.Write((byte)A4_Dest);
            w.Write(comando);
            if (dati != null)
                dati(w);
            byte[] r;
            lock (sync)
            {
                connessione.Send(ms.ToArray());
                r = connessione.Receive(timeout);
            }
            if (r == null || r.Length < 2 || r[0] != comando)
                return null;
            esito = (sbyte)r[1];
            return new BinaryReader(new MemoryStream(r, 2, r.Length - 2));
        }

        public bool RequestGlobalCRC(out ushort crc)
        {
            int esito;
            BinaryReader r = Richiesta(CMD_CRC_GLOBALE, null, connessione.ReceiveTimeout, out esito);
            crc = esito == 0 ? r.ReadUInt16() : (ushort)0;
            return esito == 0;
        }

        /// <summary>
        /// The places (address, length) of the unit's user areas: bit 1 user data, 2 App Manager data,
        /// 4 touch/NFC keys, 8 radio sensors.
        /// </summary>
        public bool GetUserArea2(out Dictionary<int, int> aree, byte area)
        {
            int esito;
            BinaryReader r = Richiesta(CMD_AREA_UTENTE, w => w.Write(area), connessione.ReceiveTimeout, out esito);
            aree = new Dictionary<int, int>();
            if (esito != 0)
                return false;
            for (int n = r.ReadUInt16(); n > 0; n--)
                aree.Add(r.ReadInt32(), r.ReadUInt16());
            return true;
        }

        /// <summary>The user data area, as units before firmware 0x01027133 give it.</summary>
        public bool GetUserArea(out Dictionary<int, int> aree)
        {
            return GetUserArea2(out aree, 1);
        }

        public string getErrorConnectionString(int esito)
        {
            switch (esito)
            {
                case 0: return "Collegamento con la centrale non disponibile";
                case -1: return "Nessuna risposta dalla centrale";
                case -2: return "Codice di accesso o di programmazione errato";
                case -3: return "Versione EEPROM della centrale diversa";
                case -4: return "Centrale collegata in sola modalità tempo reale";
                case -5: return "Codice cliente o modello della centrale diverso";
                case -6: return "Codice di telegestione non impostato in centrale";
                case -7: return "Operazione annullata";
                default: return "Errore di connessione " + esito;
            }
        }

        /// <summary>Reads count bytes from address; null when the unit refuses or does not answer.</summary>
        private byte[] LeggiBlocco(int indirizzo, int count, int timeout)
        {
            int esito;
            BinaryReader r = Richiesta(CMD_LEGGI, w => { w.Write(indirizzo); w.Write((ushort)count); }, timeout, out esito);
            return esito == 0 ? r.ReadBytes(count) : null;
        }

        /// <summary>Writes the bytes at address; the unit's result, -1 when it does not answer.</summary>
        private int ScriviBlocco(int indirizzo, byte[] dati, int offset, int count, int timeout)
        {
            int esito;
            Richiesta(CMD_SCRIVI, w => { w.Write(indirizzo); w.Write((ushort)count); w.Write(dati, offset, count); }, timeout, out esito);
            return esito;
        }

        /// <summary>
        /// Base of the operations: a worker thread (or the caller's thread when synchronous), a request
        /// time-out, cancellation, and callbacks posted to the thread that created the operation.
        /// </summary>
        public abstract class OperazioneA4
        {
            protected readonly ProtocolloA4 pa4;
            protected readonly int timeout;
            protected volatile bool annullata;
            private readonly SynchronizationContext ui = SynchronizationContext.Current;

            protected OperazioneA4(ProtocolloA4 pa4, int timeout)
            {
                this.pa4 = pa4;
                this.timeout = timeout;
            }

            public void AnnullaAsyncOp()
            {
                annullata = true;
            }

            protected void Avvia(bool sincrono, ThreadStart lavoro)
            {
                if (sincrono)
                    lavoro();
                else
                    new Thread(lavoro) { IsBackground = true }.Start();
            }

            protected void Notifica(Action callback)
            {
                if (ui == null || SynchronizationContext.Current == ui)
                    callback();
                else
                    ui.Post(s => callback(), null);
            }
        }

        /// <summary>Opens the link if needed and logs in with the customer, panel, EEPROM version and codes.</summary>
        public class StabilisciConnessione_Async : OperazioneA4
        {
            public delegate void OnEnded();
            public delegate void OnError(int tipoErrore);

            public StabilisciConnessione_Async(int codiceCliente, int idCentrale, int versioneEEprom, int codiceAccesso, int codiceProgrammazione,
                ProtocolloA4 pa4, int timeout, OnEnded onEnded, OnError onError) : base(pa4, timeout)
            {
                Avvia(false, () =>
                {
                    int esito = 0;
                    if (pa4.isConnected() || pa4.connessione.Connect())
                    {
                        BinaryReader r = pa4.Richiesta(CMD_LOGIN, w =>
                        {
                            w.Write(codiceCliente); w.Write(idCentrale); w.Write(versioneEEprom); w.Write(codiceAccesso); w.Write(codiceProgrammazione);
                        }, timeout, out esito);
                        if (esito == 1 || esito == -6)
                        {
                            pa4.VersioneSwCentrale = r.ReadInt32();
                            pa4.LunghezzaEEprom = r.ReadInt32();
                            pa4.DimensioneSegmento = r.ReadUInt16();
                            pa4.RealTimeOnly = r.ReadBoolean();
                            pa4.IamConnected = true;
                        }
                    }
                    if (annullata)
                        esito = -7;
                    Notifica(() =>
                    {
                        if (esito == 1)
                            onEnded();
                        else
                            onError(esito);
                    });
                });
            }
        }

        /// <summary>The CRC of every EEPROM segment (segment index -> CRC), asked for in groups.</summary>
        public class RequestCRCList : OperazioneA4
        {
            public delegate void OnProgress(int numSeg_recived);
            public delegate void OnEnded(Dictionary<ushort, ushort> result, ReciveStatus reciveStatus);
            public delegate void OnError(string descrizione_errore);

            public RequestCRCList(ProtocolloA4 pa4, int timeout, bool sincrono, OnProgress onProgress, OnEnded onEnded, OnError onError) : base(pa4, timeout)
            {
                Avvia(sincrono, () =>
                {
                    Dictionary<ushort, ushort> crc = new Dictionary<ushort, ushort>();
                    int segmenti = (pa4.LunghezzaEEprom + pa4.DimensioneSegmento - 1) / pa4.DimensioneSegmento;
                    while (crc.Count < segmenti)
                    {
                        ushort da = (ushort)crc.Count;
                        int esito;
                        BinaryReader r = pa4.Richiesta(CMD_CRC_SEGMENTI, w => { w.Write(da); w.Write((ushort)CRC_PER_RICHIESTA); }, timeout, out esito);
                        if (annullata || esito != 0)
                        {
                            string errore = annullata ? null : " " + pa4.getErrorConnectionString(esito);
                            Notifica(() => onError?.Invoke(errore));
                            return;
                        }
                        for (int n = r.ReadUInt16(), k = 0; k < n; k++)
                            crc.Add((ushort)(da + k), r.ReadUInt16());
                        int ricevuti = crc.Count;
                        Notifica(() => onProgress?.Invoke(ricevuti));
                    }
                    Notifica(() => onEnded?.Invoke(crc, ReciveStatus.COMPLETED));
                });
            }
        }

        /// <summary>Reads the given places (address -> length) in blocks of DimensioneSegmento bytes.</summary>
        public class ReciveData : OperazioneA4
        {
            public delegate void OnProgress(int percentuale);
            public delegate void OnEndedBytes(Dictionary<int, byte[]> ack_pack, ReciveStatus reciveStatus);
            public delegate void OnError(string descrizione_errore);

            private readonly Dictionary<int, byte[]> ricevuti = new Dictionary<int, byte[]>();
            private ReciveStatus stato = ReciveStatus.ERROR;

            public ReciveData(ProtocolloA4 pa4, int timeout, bool sincrono, Dictionary<int, int> pacchetti, OnProgress onProgress, OnEndedBytes onEnded, OnError onError) : base(pa4, timeout)
            {
                Avvia(sincrono, () =>
                {
                    int totale = Math.Max(1, pacchetti.Values.Sum()), fatti = 0;
                    foreach (KeyValuePair<int, int> p in pacchetti)
                    {
                        byte[] dati = new byte[p.Value];
                        for (int o = 0; o < p.Value; o += pa4.DimensioneSegmento)
                        {
                            int n = Math.Min(pa4.DimensioneSegmento, p.Value - o);
                            byte[] blocco = annullata ? null : pa4.LeggiBlocco(p.Key + o, n, timeout);
                            if (blocco == null)
                            {
                                string errore = annullata ? null : " Errore lettura indirizzo " + (p.Key + o);
                                Notifica(() => onError?.Invoke(errore));
                                return;
                            }
                            Array.Copy(blocco, 0, dati, o, n);
                            int percentuale = 100 * (fatti += n) / totale;
                            Notifica(() => onProgress?.Invoke(percentuale));
                        }
                        ricevuti.Add(p.Key, dati);
                    }
                    stato = ReciveStatus.COMPLETED;
                    Notifica(() => onEnded?.Invoke(ricevuti, stato));
                });
            }

            /// <summary>The result of a synchronous read.</summary>
            public void GetSyncResult(out Dictionary<int, byte[]> dati, out ReciveStatus reciveStatus)
            {
                dati = ricevuti;
                reciveStatus = stato;
            }
        }

        /// <summary>
        /// Writes the given packets (address -> bytes) in blocks of DimensioneSegmento bytes; the packets the
        /// unit refuses are given back (address -> length) at the end.
        /// </summary>
        public class SendData : OperazioneA4
        {
            public delegate void OnProgress(int percentuale);
            public delegate void OnEndedBytes(Dictionary<int, int> non_ack_pack, ReciveStatus reciveStatus);
            public delegate void OnError(string descrizione_errore);

            public SendData(ProtocolloA4 pa4, int timeout, bool sincrono, Dictionary<int, byte[]> pacchetti, OnProgress onProgress, OnEndedBytes onEnded, OnError onError) : base(pa4, timeout)
            {
                Avvia(sincrono, () =>
                {
                    Dictionary<int, int> non_ack = new Dictionary<int, int>();
                    int totale = Math.Max(1, pacchetti.Values.Sum(p => p.Length)), fatti = 0;
                    foreach (KeyValuePair<int, byte[]> p in pacchetti)
                    {
                        for (int o = 0; o < p.Value.Length; o += pa4.DimensioneSegmento)
                        {
                            int n = Math.Min(pa4.DimensioneSegmento, p.Value.Length - o);
                            int esito = annullata ? -7 : pa4.ScriviBlocco(p.Key + o, p.Value, o, n, timeout);
                            if (esito < 0)
                            {
                                string errore = annullata ? null : " " + pa4.getErrorConnectionString(esito);
                                Notifica(() => onError?.Invoke(errore));
                                return;
                            }
                            if (esito > 0)
                            {
                                non_ack.Add(p.Key, p.Value.Length);
                                break;
                            }
                            int percentuale = 100 * (fatti += n) / totale;
                            Notifica(() => onProgress?.Invoke(percentuale));
                        }
                    }
                    Notifica(() => onEnded?.Invoke(non_ack, ReciveStatus.COMPLETED));
                });
            }
        }

        /// <summary>Named by ctrlSyncEEprom's fields only: nothing creates it.</summary>
        public class ReciveEEprom
        {
        }

        /// <summary>
        /// Spot mode: a worker thread writes each bitmap queued with AddToSync as soon as it comes, reports each
        /// one written and the end of every batch; while idle it checks every delay ms that the panel still
        /// answers (OnError(null) when it does not). It stops on FINE_THREAD or on an error.
        /// </summary>
        public class OnLineConnections : OperazioneA4
        {
            public delegate void OnEndedBitmaps();
            public delegate void OnError(BITMAP_N bitmap);
            public delegate void OnProgress(int bitmap_rimanenti, BITMAP_N last_bitmap_send);

            public volatile bool FINE_THREAD;
            public volatile bool THREAD_ENDED;
            private readonly Queue<BITMAP_N> coda = new Queue<BITMAP_N>();

            public OnLineConnections(ProtocolloA4 pa4, int delay, OnEndedBitmaps onEnded, OnError onError, OnProgress onProgress)
                : base(pa4, pa4.GetConnection().ReceiveTimeout)
            {
                Avvia(false, () =>
                {
                    DateTime ultimoContatto = DateTime.Now;
                    bool inviati = false;
                    while (!FINE_THREAD)
                    {
                        BITMAP_N b = null;
                        int rimanenti = 0;
                        lock (coda)
                        {
                            if (coda.Count == 0)
                                Monitor.Wait(coda, 100);
                            if (coda.Count > 0)
                            {
                                b = coda.Dequeue();
                                rimanenti = coda.Count;
                            }
                        }
                        if (b != null)
                        {
                            byte[] dati = b.ToByteArray();
                            if (pa4.ScriviBlocco(b.Address, dati, 0, dati.Length, timeout) != 0)
                            {
                                Notifica(() => onError(b));
                                break;
                            }
                            inviati = true;
                            ultimoContatto = DateTime.Now;
                            Notifica(() => onProgress(rimanenti, b));
                        }
                        else if (inviati)
                        {
                            inviati = false;
                            Notifica(() => onEnded());
                        }
                        else if ((DateTime.Now - ultimoContatto).TotalMilliseconds >= delay)
                        {
                            ushort crc;
                            if (!pa4.RequestGlobalCRC(out crc))
                            {
                                Notifica(() => onError(null));
                                break;
                            }
                            ultimoContatto = DateTime.Now;
                        }
                    }
                    THREAD_ENDED = true;
                });
            }

            public void AddToSync(BITMAP_N bitmap)
            {
                lock (coda)
                {
                    coda.Enqueue(bitmap);
                    Monitor.Pulse(coda);
                }
            }
        }

        /// <summary>
        /// The radio programmer (A4_Dest 192): the name of the firmware file it holds, and the update of a radio
        /// device through its receiver, polled every POLLING_TIME ms until done, an error or FINE_THREAD.
        /// </summary>
        public class AggiornatoreFWRadio : OperazioneA4
        {
            public delegate void OnFileName(string nomeFile);
            public delegate void OnError(int codiceErrore);
            public delegate void OnDone(string esito);
            public delegate void OnProgress(int percentuale);

            public int POLLING_TIME = 500;
            public volatile bool FINE_THREAD;
            public volatile bool THREAD_ENDED = true;

            public AggiornatoreFWRadio(ProtocolloA4 pa4, int timeout) : base(pa4, timeout)
            {
            }

            public void GetFileInfo(OnFileName onFileName, OnError onError)
            {
                Lancia(() =>
                {
                    int esito;
                    BinaryReader r = pa4.Richiesta(CMD_FW_FILE, null, timeout, out esito);
                    string nome = esito == 0 ? r.ReadString() : null;
                    Notifica(() =>
                    {
                        if (esito == 0)
                            onFileName(nome);
                        else
                            onError(esito);
                    });
                });
            }

            public void AvviaAggiornamento(byte[] codiceRicevitore, byte[] codiceDispositivo, int tipoDispositivo, int numeroDispositivo,
                OnDone onDone, OnProgress onProgress, OnError onError)
            {
                Lancia(() =>
                {
                    int esito;
                    pa4.Richiesta(CMD_FW_AVVIA, w =>
                    {
                        w.Write(codiceRicevitore); w.Write(codiceDispositivo); w.Write((byte)tipoDispositivo); w.Write((byte)numeroDispositivo);
                    }, timeout, out esito);
                    while (esito == 0 && !FINE_THREAD)
                    {
                        Thread.Sleep(POLLING_TIME);
                        BinaryReader r = pa4.Richiesta(CMD_FW_STATO, null, timeout, out esito);
                        if (esito != 0)
                            break;
                        int percentuale = r.ReadByte();
                        Notifica(() => onProgress(percentuale));
                        if (percentuale == 100)
                        {
                            Notifica(() => onDone("Aggiornamento completato"));
                            return;
                        }
                    }
                    if (esito != 0)
                        Notifica(() => onError(esito));
                });
            }

            private void Lancia(ThreadStart lavoro)
            {
                FINE_THREAD = false;
                THREAD_ENDED = false;
                Avvia(false, () =>
                {
                    try { lavoro(); }
                    finally { THREAD_ENDED = true; }
                });
            }
        }
    }
}
