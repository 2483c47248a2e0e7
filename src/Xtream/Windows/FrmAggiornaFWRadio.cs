/*
 * Form that updates the firmware of radio devices through a USB programmer. The constructor fills
 * the satellite list from the EEPROM and then asks the programmer for the name of its loaded file.
 * Any USB work goes through getConnection, which stores one callback and polls with a timer until
 * a USB connection appears; only then does it build the protocol object and run the callback.
 * Choosing a satellite fills the device list with its wireless sensors and, on a V2 EEPROM, the
 * DOM modules of the matching bank, each tagged with a 3-byte code read from the touch pages. The
 * start button hands the receiver and device codes to the updater, whose completion and error
 * callbacks both close the connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CoreLib.Class;
using Xtream.EEprom;
using Xtream.Class;
using CoreLib.Class.Utils;
using CoreLib.Connections;
using QSoft;
using System.Diagnostics;
using System.Threading;
using System.IO;
using Xtream.EEprom.CustomBitmaps;

namespace Xtream.Windows
{
    public partial class FrmAggiornaFWRadio : Form
    {
        private const bool DEV_MODE = false;

        /// <summary>
        /// Source of every satellite, zone, sensor and touch-code value the lists and code lookups
        /// read.
        /// </summary>
        private XtreamEEprom eeprom = null;
        private IConnectable usbConnection;

        /// <summary>
        /// Holds the single pending action for the timer tick to run once USB is connected; a later
        /// getConnection call replaces it.
        /// </summary>
        private OnConnected onConnectEvt;
        public delegate void OnConnected();

        /// <summary>
        /// Built anew by initPA4 on every successful connection and ended by closeConnection.
        /// </summary>
        private ProtocolloA4 pa4;
        /// <summary>
        /// Last updater created; FormClosing reads its thread flags to stop a running update before
        /// closing.
        /// </summary>
        private ProtocolloA4.AggiornatoreFWRadio pa4AggFW;

        private static QLog _LOG = XtreamClass.mainP.GestoreLog;

        /// <summary>
        /// Passes the text to the application's language manager and returns its static
        /// translation.
        /// </summary>
        private static string _TL(string s)
        {
            return XtreamClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }

        public FrmAggiornaFWRadio(XtreamEEprom eeprom)
        {
            // The lists are filled before FindFileInfo because the satellite combo only needs the
            // EEPROM, while the file lookup waits for USB.
            InitializeComponent();
            this.eeprom = eeprom;

            InitRadioGUI();
            FindFileInfo();
        }

        #region initGUI

        private void FindFileInfo()
        {
            _LOG.WriteLine("Avvio  FindFileInfo...");
            // The body runs later, from the timer tick, once a USB connection exists.
            getConnection(() =>
            {
                // Uses the same 30000 argument as UpgradeFW.
                pa4AggFW = new ProtocolloA4.AggiornatoreFWRadio(pa4, 30000);
                // The button is re-enabled on both outcomes, but the device group is shown only
                // when a file name comes back, so an update cannot be started without a valid
                // file.
                pa4AggFW.GetFileInfo((fileName) =>
                {
                    _LOG.WriteLine("Trovato filename..." + fileName);
                    closeConnection();
                    btnDownloadFile.Enabled = true;

                    lblNomeFile.Text = fileName;
                    grpFileName.Show();
                    grpSensore.Show();
                }, (errCode) =>
                {
                    _LOG.WriteLine("FindFileInfo.OnError: " + errCode);
                    closeConnection();
                    btnDownloadFile.Enabled = true;

                    lblNomeFile.Text = _TL("<File non trovato o corrotto>");
                    grpFileName.Show();
                });
            });
        }

        private void UpgradeFW()
        {
            _LOG.WriteLine("Avvio  UpgradeFW...");
            // Both a satellite and a device must be chosen; btnGo is enabled only once a device is
            // selected, but this guard also covers a direct call.
            if (cmbTipoSat.SelectedItem == null || cmbDispo.SelectedItem == null)
                return;

            WifiUpdaterUtils.CodeInfo infoRicevitore = (WifiUpdaterUtils.CodeInfo)((CmbItem)cmbTipoSat.SelectedItem).chiave;
            WifiUpdaterUtils.CodeInfo infoDispositivo = (WifiUpdaterUtils.CodeInfo)((CmbItem)cmbDispo.SelectedItem).chiave;

            // visto che cerca anche un aggiornamento per il dispo, disabilito la gui
            grpSensore.Enabled = false;
            getConnection(() =>
            {
                pbUpdating.Show();
                pbUpdating.Value = 0;
                pa4AggFW = new ProtocolloA4.AggiornatoreFWRadio(pa4, 30000);
                // The receiver code goes first, then the device code, type and number as stored by
                // LoadDispositivo or the DOM branch.
                pa4AggFW.AvviaAggiornamento
                (
                    infoRicevitore.code,
                    infoDispositivo.code, infoDispositivo.getType(), infoDispositivo.numero,
                    (doneStr) =>
                    {
                        // The text received is replaced by a fixed translated success message.
                        doneStr = _TL("Programmazione avvenuta con successo");
                        MessageBox.Show(doneStr, _TL("Esito OK"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Both the done and error paths re-enable the group, hide the bar and
                        // close the connection, so the form is usable again whichever way the
                        // update ends.
                        grpSensore.Enabled = true;
                        pbUpdating.Hide();
                        closeConnection();
                    },
                    (progress) =>
                    {
                        pbUpdating.Visible = true;
                        pbUpdating.Value = progress;
                    },
                    (errCode) =>
                    {
                        _LOG.WriteLine("UpgradeFW.OnError: " + errCode);
                        MessageBox.Show(
                            _TL("Si è verificato un errore nella fase di aggiornamento. " +
                            "ErrCode=" + errCode), _TL ("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        grpSensore.Enabled = true;
                        pbUpdating.Hide();
                        closeConnection();

                    }
                );
            });
        }

        #endregion

        /// <summary>
        /// Reads the 3-byte receiver code for the radio satellite at position contaSatRadio among
        /// the updatable satellites, or returns null if a page is missing or the index is past the
        /// data.
        /// </summary>
        private WifiUpdaterUtils.CodeInfo GetInfoRicevitore(int contaSatRadio)
        {
            if (contaSatRadio < 0)
                return null;

            var dic = eeprom.GetDatiTouch();
            List<byte> l = new List<byte>();

            // Joins four touch pages whose addresses step by 53 (92480, 92533, 92586, 92639) into
            // one buffer, in address order.
            for (var i = 0; i < 4; i++)
            {
                var addr = 92480 + i * 53;
                if (!dic.ContainsKey(addr))
                {
                    Console.WriteLine("Errore nel recuper del codice touch di indirizzo:" + addr);
                    return null;
                }
                l.AddRange(dic[addr]);
            }

            // Each receiver takes 24 bytes and its code is the first three: position 1 gives indx
            // 24 and bytes 24, 25, 26.
            int indx = contaSatRadio * 24;
            var x = l.ToArray();
            if (x != null && x.Length > indx + 3)
            {
                byte[] code = { x[indx], x[indx + 1], x[indx + 2] };
                var ret = new WifiUpdaterUtils.CodeInfo()
                {
                    code = code,
                    numero = (byte)contaSatRadio
                };
                return ret;
            }
            return null;
        }

        /// <summary>
        /// Builds the CodeInfo for the device of a logical zone: its touch code from the device
        /// pages, its number within the satellite and its sensor type from the sensor array.
        /// Returns null when the zone is not on a satellite, a page is missing or the sensor index
        /// is out of range.
        /// </summary>
        private WifiUpdaterUtils.CodeInfo GetInfoDispositivo(int numeroZona, int numeroSatRadio)
        {
            byte[] code = null; //il touch code del disporadio
            byte tipoSatReale = 0;
            byte tipoDispo = 0; //il tipotouch del dispo di accoppiamento

            if (numeroZona < 0)
                return null;

            if (numeroSatRadio < 0)
                return null;

            int numSat;
            int nMorsetto;
            GestoreZone.PosizioniZona pz;

            // Arguments go by position: numSat gets the method's first out value (the sensor
            // number) and nMorsetto its last (the 1-based satellite number).
            int tipo_sat_zona = GetTipoSatFromIdLogico(numeroZona, out numSat, out pz, out nMorsetto);
            //se non arrivo correttamente a questo punto esco
            if (tipo_sat_zona < 0)
                return null;

            tipoSatReale = (byte)(numSat); //il numero sat inteso come primo, secondo terzo
            //recupero codice touch
            var dic = eeprom.GetDatiTouch();
            List<byte> l = new List<byte>();

            // Joins 33 pages starting at 93440, again 53 addresses apart.
            for (var i = 0; i < 33; i++)
            {
                var addr = 93440 + i * 53;
                if (!dic.ContainsKey(addr))
                {
                    Console.WriteLine("Errore nel recuper del codice touch di indirizzo:" + addr);
                    return null;
                }
                l.AddRange(dic[addr]);
            }

            // Each radio satellite owns 72 three-byte slots, picked by sensor number: radio 1,
            // sensor 2 gives 1*216 + 1*3 = 219.
            int indx = numeroSatRadio * 72 * 3 + (numSat - 1) * 3;
            var x = l.ToArray();
            // If the index is past the data, code stays null and the entry is still returned;
            // LoadDispositivo then checks it with IsValidCode.
            if (x != null && x.Length > (indx + 3))
            {
                code = new byte[] { x[indx], x[indx + 1], x[indx + 2] };
            }

            //prendo il tipo sensore dai pari in eprom
            var indx2 = (nMorsetto - 1) * 48 + (numSat - 1);
            byte[] arr = eeprom.GetDatiSensoriAsArray();
            if (arr.Length > indx2)
            {
                tipoDispo = arr[indx2];
            }
            else
            {
                return null;
            }

            var ret = new WifiUpdaterUtils.CodeInfo()
            {
                code = code,
                numero = (byte)(tipoSatReale - 1),
                tipo = tipoDispo
            };

            return ret;
        }

        /// <summary>
        /// Returns the 3-byte touch code of module nMod in bank nBanco (1-based), or null for a
        /// bank below 1, a negative module, a missing page or an index past the data.
        /// </summary>
        private byte[] GetCodeDom(int nBanco, int nMod)
        {
            if (nBanco <= 0)
                return null;

            if (nMod < 0)
                return null;

            //recupero 10 pagine x array come da logica firmware
            var dic = eeprom.GetDatiTouch();
            List<byte> l = new List<byte>();

            // Joins ten pages from 90112 in steps of 53.
            for (var i = 0; i < 10; i++)
            {
                var addr = 90112 + i * 53;
                if (!dic.ContainsKey(addr))
                {
                    Console.WriteLine("Errore nel recuper del codice touch di indirizzo:" + addr);
                    return null;
                }
                l.AddRange(dic[addr]);
            }

            // 32 modules per bank, 3 bytes each: bank 2, module 3 gives (32 + 3) * 3 = 105.
            int indx = ((nBanco - 1) * 32 + nMod) * 3;

            var x = l.ToArray();
            //la soglia dell'indice che gli passiamo va preso in relazione a ciò che sapiamo in base ai dispo presenti nel banco
            if (x != null && x.Length > (indx + 3))
            {
                return new byte[] { x[indx], x[indx + 1], x[indx + 2] };
            }
            return null;
        }

        #region Download file

        private void btnDownloadFile_Click(object sender, EventArgs e)
        {
            // The button stays disabled if the program file is missing or starting it throws; only
            // FindFileInfo turns it back on.
            btnDownloadFile.Enabled = false;
            // Lets the disabled state repaint before WaitForExit blocks the UI thread.
            Application.DoEvents();
            try
            {
                // Relative path, so it resolves against the process's current directory.
                string Path = ".\\FirmwareUpgrade\\rt_autoCOM4G.exe";
                if (File.Exists(Path))
                {
                    Process proc = new Process();
                    String arg = "";
                    proc.StartInfo = new ProcessStartInfo(Path, arg);
                    proc.Start();
                    proc.WaitForExit();

                    // Both groups are hidden so they reappear only from the new file lookup's
                    // result.
                    grpFileName.Hide();
                    grpSensore.Hide();
                    FindFileInfo();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Errore su avvio rt_autoCOM4G:" + ex.Message);
            }
        }

        #endregion

        #region Start and Stop getConnection

        /// <summary>
        /// Only stores the callback and starts polling; the callback itself runs from
        /// tmr_chk_usb_Tick.
        /// </summary>
        private void getConnection(OnConnected onConnect)
        {
            onConnectEvt = onConnect;
            _LOG.WriteLine("Avvio connessione getConnection");
            tmr_chk_usb.Start();
        }

        /// <summary>
        /// Chiude la connessione usb in caso fosse aperta.
        /// </summary>
        private void closeConnection()
        {
            _LOG.WriteLine("Chiuso connessione getConnection");
            // Stopping the timer also drops any pending connect attempt, so a stored callback will
            // not run after this.
            tmr_chk_usb.Stop();
            if (pa4 != null)
                pa4.EndConnection();
        }

        #endregion

        #region InitGUI

        /// <summary>
        /// Lists the enabled satellites whose type can be updated wirelessly and that have a valid
        /// receiver code; each item holds a CodeInfo whose numero is the radio position and
        /// numeroSat the 0-based satellite index.
        /// </summary>
        private void InitRadioGUI()
        {
            btnGo.Enabled = false;

            // Detached while the list is rebuilt so clearing and adding items cannot trigger
            // LoadDispositivo; it is attached again at the end.
            cmbTipoSat.SelectedIndexChanged -= this.CmbTipoSat_SelectedIndexChanged;
            cmbTipoSat.Items.Clear();
            cmbTipoSat.SelectedIndex = -1;

            int contaSatRadio = 0;
            for (var i = 0; i < XtreamEEprom.MAX_SATELLITI; i++)
            {
                if (eeprom.param_gen.bmp_satelliti.GetAt(i))
                {
                    var tiposat = eeprom.tipo_satelliti[i].IntValue;
                    var objsat = Xtream.Class.Satellite.GetSatellite(tiposat);

                    if (!WifiUpdaterUtils.isTipoSatUpdatableWireless(tiposat))
                    {
                        continue;
                    }

                    var infoRicevitore = GetInfoRicevitore(contaSatRadio);
                    if (infoRicevitore != null && infoRicevitore.IsValidCode())
                    {
                        infoRicevitore.numeroSat = (byte)(i);
                        cmbTipoSat.Items.Add(new CmbItem(infoRicevitore, _TL("Satellite") + " n." + (i + 1).ToString("00") + "-" + objsat.Nome));
                    }
                    // Counted for every updatable satellite, even one with no valid code, so later
                    // positions still match their slots in the receiver pages.
                    contaSatRadio++;
                }
            }

            cmbTipoSat.SelectedIndexChanged += this.CmbTipoSat_SelectedIndexChanged;
        }

        private void CmbTipoSat_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDispositivo();
        }

        /// <summary>
        /// Rebuilds the device list for the selected satellite and disables btnGo until a device is
        /// chosen again.
        /// </summary>
        private void LoadDispositivo()
        {
            cmbDispo.Items.Clear();
            cmbDispo.SelectedIndex = -1;
            btnGo.Enabled = false;

            if (cmbTipoSat.SelectedItem == null) return;

            var dicNomiSensori = XtreamClass.GetNomiSensoriWireless();
            var dicNomiMod = XtreamClass.GetNomiModuliDOM();
            #region UPDATE SENSORI
            // Detached during the rebuild, like the satellite handler in InitRadioGUI.
            cmbDispo.SelectedIndexChanged -= this.CmbDispo_SelectedIndexChanged;
            WifiUpdaterUtils.CodeInfo infoRicevitore = (WifiUpdaterUtils.CodeInfo)((CmbItem)cmbTipoSat.SelectedItem).chiave;
            var radioId = infoRicevitore.numero;
            var sat = infoRicevitore.numeroSat;
            if (radioId >= 0 && sat >= 0)
            {
                // Scans all logical zones and keeps those on the selected satellite.
                for (var zona_logica = 0; zona_logica < XtreamEEprom.MAX_ZONE; zona_logica++)
                {
                    int numSat;
                    int nMorsetto;
                    GestoreZone.PosizioniZona pz;
                    //prendo il sat da zona_logica
                    //controllo se sat == tipo di sat che sto cercando
                    int tipo_sat_zona = GetTipoSatFromIdLogico(zona_logica, out numSat, out pz, out nMorsetto);
                    // nMorsetto holds the 1-based satellite here and sat is 0-based; zones not on
                    // a satellite get -1, so they are skipped too.
                    if (nMorsetto - 1 != sat)
                        continue;
                    var indx = (nMorsetto - 1) * 48 + (numSat - 1);
                    var t = eeprom.GetDatiSensoriAsArray();
                    if (t.Length > indx)
                    {
                        int tipoSensore = t[indx];
                        if (WifiUpdaterUtils.isTipoDispoUpdatableWireless(tipoSensore))
                        {
                            var dispoTxt = dicNomiSensori[tipoSensore];
                            var header = dispoTxt + " - " + _TL("Sensore") + " " + numSat;
                            var infoDispositivo = GetInfoDispositivo(zona_logica, radioId);
                            if (infoDispositivo != null && infoDispositivo.IsValidCode())
                            {
                                cmbDispo.Items.Add(new CmbItem(infoDispositivo, header + " - " + eeprom.GetNomeZona(zona_logica)));
                            }
                        }
                    }
                }
                #endregion
                #region UPDATE DOM
                // DOM modules are listed only for V2 EEPROM data.
                if (eeprom is XtreamEEpromV2)
                {
                    var xt = (XtreamEEpromV2)eeprom;
                    var doms = xt.getDomOcIndexArray();
                    // GetBancoIdFromSat is given the 1-based satellite and its result is shifted
                    // by one, so nBanco is compared with the 1-based bank field of DOM_sel.
                    var nBanco = xt.GetBancoIdFromSat(sat + 1) + 1;
                    //id logici modulo derivably fixed (potrebbe non essere presente ovviamente)
                    byte[] fixedAddr = xt.GetDatiSensoriAsArray();
                    foreach (var dom in doms)
                    {
                        Oc b = xt.oc[dom];
                        // The top three bits hold the bank and the low five the module: 0x45
                        // (0b01000101) gives bank 2 and module 5.
                        var mask = b.DOM_sel.IntValue & 0b11111000;
                        var stato = (mask >> 5);
                        var nMod = b.DOM_sel.IntValue & 0b00011111;
                        if (stato == nBanco)
                        {
                            var infoDispositivo = new WifiUpdaterUtils.CodeInfo()
                            {
                                numero = (byte)nMod
                            };
                            var idx = xt.getDomOcIndex(dom);
                            // Module types are read at offset 1536 plus the module's index in the
                            // same sensor array.
                            var fixedAddrMoff = 1536 + idx;
                            if (fixedAddr.Length > fixedAddrMoff)
                            {
                                var tipoDominterno = fixedAddr[fixedAddrMoff];
                                if (WifiUpdaterUtils.isTipoDispoUpdatableWireless(tipoDominterno))
                                {
                                    var dispoTxt = dicNomiMod[tipoDominterno];
                                    infoDispositivo.tipo = (byte)tipoDominterno;
                                    // The bank read from DOM_sel is used as the 1-based bank
                                    // argument of GetCodeDom.
                                    infoDispositivo.code = GetCodeDom(stato, nMod);

                                    if (infoDispositivo.IsValidCode())
                                    {
                                        var it = new CmbItem(infoDispositivo, dispoTxt + " - " + xt.GetNomeDom(dom));
                                        cmbDispo.Items.Add(it);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            #endregion
            cmbDispo.SelectedIndexChanged += this.CmbDispo_SelectedIndexChanged;
        }

        private void CmbDispo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The start button follows whether a device is selected.
            btnGo.Enabled = cmbDispo.SelectedItem != null;
        }

        #endregion
        #region eeprom interrogate

        /// <summary>
        /// Finds the physical position of a logical zone through GestoreZone.ReverseSearch and,
        /// when it lies on a satellite, returns that satellite's type; otherwise returns -1 with
        /// all outputs at their defaults. The first out value is the terminal number turned into a
        /// sensor number by the satellite type (when the type is above 0), and the last is the
        /// 1-based satellite number.
        /// </summary>
        private int GetTipoSatFromIdLogico(int zona_logica, out int nMorsetto, out GestoreZone.PosizioniZona pz, out int numSat)
        {
            pz = GestoreZone.PosizioniZona.NON_ASSEGNATO;
            nMorsetto = -1;
            numSat = -1;

            if (zona_logica >= 0 && zona_logica < eeprom.dati_zona.Length && GestoreZone.ReverseSearch(eeprom.dati_zona[zona_logica].zona_fisica.ToInt(), out pz, out int satTrovato, out int morsettoTrovato, out bool isOn))
            {
                if (pz == GestoreZone.PosizioniZona.SATELLITE && satTrovato > 0 && satTrovato <= eeprom.tipo_satelliti.Length)
                {
                    var tid = eeprom.tipo_satelliti[satTrovato - 1].ToInt();
                    nMorsetto = morsettoTrovato;
                    numSat = satTrovato;
                    if (tid > 0)
                    {
                        var tipoSat = Satellite.GetSatellite(tid);
                        nMorsetto = tipoSat.GetNumeroSensore(nMorsetto);
                    }
                    return tid;
                }
            }
            return -1;
        }

        #endregion

        private void tmr_chk_usb_Tick(object sender, EventArgs e)
        {
            _LOG.WriteLine("Avvio tmr_chk_usb_Tick");
            // Stopped first so no further tick fires while a connection is being looked for; it is
            // started again only if none is found.
            tmr_chk_usb.Stop();
            // FrmChooseConnection is used only to obtain the USB connection.
            FrmChooseConnection fcc = new FrmChooseConnection(XtreamClass.mainP);
            usbConnection = fcc.GetUsbConnection();
            if (usbConnection != null)
            {
                _LOG.WriteLine("Connessione trovata, eseguo initPa4");
                pctWait.Hide();
                lblAttesaUsb.Hide();

                initPA4();

                // Runs the action stored by the last getConnection call, after initPA4 has
                // replaced pa4.
                onConnectEvt();
            }
            else
            {
                _LOG.WriteLine("Usb non trovata, attendo prossimo tmr_chk_usb_Tick");
                pctWait.Show();
                lblAttesaUsb.Show();

                // Keeps polling every 2000 ms while the wait picture and label ask for the cable.
                tmr_chk_usb.Start();
            }
        }

        void initPA4()
        {
            _LOG.WriteLine("eseguo initPa4...");
            pa4 = new ProtocolloA4(usbConnection);
            pa4.A4_Dest = 192; //sat rtx
            // Connect is called only after the protocol object wraps the connection.
            usbConnection.Connect();
        }

        private void FrmAggiornaFWRadio_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks a running update thread to stop and blocks the UI thread for one polling
            // interval to give it time to end before the USB link is closed.
            if (pa4AggFW != null && !pa4AggFW.THREAD_ENDED)
            {
                pa4AggFW.FINE_THREAD = true;
                Thread.Sleep(pa4AggFW.POLLING_TIME); // aspetto che il thread si chiuda a meno del pollingtime
            }

            // Runs whether or not an update was in progress, which also stops any pending
            // connection polling.
            closeConnection();
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            UpgradeFW();
        }

        private void btnTestGetFile_Click(object sender, EventArgs e)
        {
            // Repeats the file lookup, including the wait for USB.
            FindFileInfo();
        }

        private void FrmAggiornaFWRadio_Load(object sender, EventArgs e)
        {

        }
    }
}
