/*
 * A WinForms control that synchronises a local XtreamEEprom image with a connected centrale over
 * ProtocolloA4, in one of three modes. The Start button runs SyncEEprom_STEP1, which waits for the
 * asynchronous connection and then asks for the CRC of every segment. OnRequestCRC_End passes
 * control to the download or the upload step, and each compares the centrale's CRCs with local
 * ones so that only differing segments move. OnRequestData_End checks a download and saves it;
 * OnSendData_End checks an upload against the global CRC and saves it. Every step writes a grid
 * row, whose index is kept so later callbacks can update it. Connection events are queued and
 * shown by a timer, and results go to the listener set with SetEvent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Collections.Generic;
using CoreLib;
using CoreLib.Connections;
using Xtream.EEprom;
using CoreLib.EEProm;

namespace Xtream.Windows.Panels
{
  /// <summary>
  /// Descrizione di riepilogo per ctrlSyncEEprom.
  /// </summary>
  public class ctrlSyncEEprom : System.Windows.Forms.UserControl
  { 
    #region "Variabili private"
    /// <summary>
    /// tipo di operazione che il controllo deve effettuare.
    /// </summary>
    public enum SyncOperations
    {
      /// <summary>
      /// Copies the centrale's EEPROM into the local image and saves it. After the CRC list
      /// arrives, it follows the same path as ONLINE through DownloadEEprom_STEP2.
      /// </summary>
      DOWNLOAD,
      /// <summary>
      /// Writes to the centrale the local segments whose CRC differs, then checks the result
      /// against the centrale's global CRC.
      /// </summary>
      UPLOAD,
      /// <summary>
      /// Downloads like DOWNLOAD, but leaves the connection open and raises SPOT_READY. Dispose
      /// also skips disconnecting in this mode.
      /// </summary>
      ONLINE
    }

    private SyncOperations currentOp;
    /// <summary>
    /// Result of the connection attempt. SyncEEprom_STEP1 sets it to 2 as a pending marker and
    /// polls until onConnessioneStabilita stores 1 or onErroreConnessione stores an error code.
    /// </summary>
    private int esitoConnessione;
    private ProtocolloA4 pa4;
    /// <summary>
    /// The async operation objects are kept in fields so btnAnnulla_Click can cancel whichever of
    /// them have been created.
    /// </summary>
    private ProtocolloA4.StabilisciConnessione_Async stabilisciConnessioneAsync;
    private ProtocolloA4.RequestCRCList reqCRC;
    private ProtocolloA4.SendData sendD;
    private ProtocolloA4.ReciveData reciveD;
    private ProtocolloA4.ReciveEEprom reciveE;
    private XtreamEEprom current_eeprom;
    /// <summary>
    /// CRC per segment index as reported by the centrale. It is stored only when its count equals
    /// the local segment count, and both step-2 methods and OnRequestData_End compare local CRCs
    /// against it.
    /// </summary>
    private Dictionary<ushort, ushort> crc_list;
    /// <summary>
    /// Grid row indexes used as handles: one for the CRC request and one for the bulk read or
    /// write. They let the asynchronous callbacks update the right row.
    /// </summary>
    private int row_getcrc, row_read_bchunk;
    /// <summary>
    /// Copies of the two code text boxes, kept current by the TextChanged handlers. They are
    /// checked for length on Start and parsed to integers when connecting.
    /// </summary>
    private string str_codice_accesso, str_codice_programmazione;
    /// <summary>
    /// Listener notified through InvokeEvent. It is public and can also be set with SetEvent.
    /// </summary>
    public OnProgress onP;


    #endregion
    /// <summary>
    /// Returns the static translation of an Italian UI string. Every message shown or logged by
    /// this control passes through it.
    /// </summary>
    private string _TL(string s) {
      return XtreamClass.mainP.GestoreLingua.GetStaticTranslation(s);

    }
    #region "Funzioni eventi"

    /// <summary>
    /// Exceptions thrown by the listener are swallowed, so a failing handler cannot break off the
    /// steps that follow the call.
    /// </summary>
    private void InvokeEvent(TipoEvento t)
    {
      try
      {
        if (onP != null)
          onP(t, pa4);
      }
      catch
      {

      }
    }
    public void SetEvent(OnProgress onP)
    {
      this.onP = onP;
    }
    #endregion

    #region "Conn Events"
    /// <summary>
    /// Connection events wait here from OnConnectEven until timer_conn_event_Tick shows them. Both
    /// sides lock on the list.
    /// </summary>
    private List<IConnectable.TipoEvento> lst_eventi_conn = new List<IConnectable.TipoEvento>();
    #endregion

    /// <summary>
    /// inizializza il nuovo controllo, richiedo il tipo di operazione su eeprom, il file di eeprom su cui operare
    /// ed il gestore del protocollo PA4 già inizializzato.
    /// </summary>
    /// <param name="operation"></param>
    /// <param name="current_eeprom"></param>
    /// <param name="pa4"></param>
    public ctrlSyncEEprom(SyncOperations operation, XtreamEEprom current_eeprom, ProtocolloA4 pa4)
    {
      // Init runs before pa4 is assigned, so nothing in it can use the protocol object. It also
      // starts the timer that drains connection events.
      Init(operation, current_eeprom);

      this.pa4 = pa4;
      // Routes the dialling and disconnection events of the underlying connection into
      // lst_eventi_conn.
      this.pa4.GetConnection().SetEvent(OnConnectEven);

    }

    /// <summary>
    /// inizializza le componenti.
    /// </summary>
    /// <param name="operation"></param>
    /// <param name="current_eeprom"></param>
    private void Init(SyncOperations operation, XtreamEEprom current_eeprom)
    {
      InitializeComponent();
      currentOp = operation;
      this.current_eeprom = current_eeprom;
      // The service codes stored in the image are turned into text for the boxes. The string
      // fields then follow later edits through the TextChanged handlers.
      txtCodiceAcc.Text = CoreLib.EEProm.BITMAP8.GetCrossNibbleNumericAnd_A_F_String(current_eeprom.codici_servizio.accesso.cifre);
      txtCodiceProg.Text = CoreLib.EEProm.BITMAP8.GetCrossNibbleNumericAnd_A_F_String(current_eeprom.codici_servizio.programmazione.cifre);
      str_codice_accesso = txtCodiceAcc.Text;
      str_codice_programmazione = txtCodiceProg.Text;
      if (operation == SyncOperations.UPLOAD)
      {
        // The two override boxes appear only for UPLOAD. Their states choose which user-area data
        // UploadEEprom_STEP2 reads back from the centrale before writing.
        chkOverrideUserData.Show();
        chkOverrideAppCode.Show();
        lblSyncType.Text = _TL("ALLINEA CENTRALE");
      }
      chkDatiTouch.Visible = operation == SyncOperations.UPLOAD;
      // Touch transfer is offered only for UPLOAD, and can be ticked only when the local image
      // holds touch data.
      chkDatiTouch.Enabled = current_eeprom.GetDatiTouch().Count > 0;
      timer_conn_event.Start();


    }

    /// <summary>
    /// Sets the header text from currentOp. It runs on Load and again on every timer tick.
    /// </summary>
    private void SetTitleOperation() {
      if (currentOp == SyncOperations.DOWNLOAD)
        lblSyncType.Text = _TL("ALLINEA PC");
      else if (currentOp == SyncOperations.UPLOAD)
        lblSyncType.Text = _TL("ALLINEA CENTRALE");
      else if (currentOp == SyncOperations.ONLINE)
        lblSyncType.Text = _TL("ALLINEAMENTO SPOT");
      else if (currentOp == SyncOperations.ONLINE)
        lblSyncType.Text = "";
    }

    private void ctrlSyncEEprom_Load(object sender, System.EventArgs e)
    {
      SetTitleOperation();

    }




    #region "Step Sincronizzazione"

    /// <summary>
    /// inizia la procedura di sincronizzazione dell'eeprom operando nel verso indicato.
    /// </summary>
    private void btnSync_Click(object sender, System.EventArgs e)
    {
      // Both codes need at least six characters. With MaxLength 6 on the text boxes, that means
      // exactly six.
      if (str_codice_programmazione.Length < 6 || str_codice_accesso.Length < 6)
      {
        MessageBox.Show(_TL("I codici di accesso e programmazione devo essere di 6 cifre"), _TL("Attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }
      int row_nr;

      if (pa4 == null)
      {
        row_nr = AddRowToDataGrid(_TL("Errore sullo strato PA4"));
        SetStatusString(row_nr, false);
        btnSync.Enabled = false;
        return;
      }

      // Cleared before connecting, so a SafeCloseConnection triggered by an early failure does not
      // send BYE on a session that never logged in.
      pa4.IamConnected = false;

      btnSync.Enabled = false;
      // All three modes start with SyncEEprom_STEP1. The mode is checked again only when the CRC
      // list arrives.
      switch (currentOp)
      {
        case SyncOperations.DOWNLOAD:
          row_nr = AddRowToDataGrid(_TL("Inizializzazione procedura sincronizzazione eeprom PC"));
          SetStatusString(row_nr, true);
          SyncEEprom_STEP1();
          break;
        case SyncOperations.UPLOAD:
          row_nr = AddRowToDataGrid(_TL("Inizializzazione procedura sincronizzazione eeprom CENTRALE"));
          SetStatusString(row_nr, true);
          SyncEEprom_STEP1();
          break;
        case SyncOperations.ONLINE:
          row_nr = AddRowToDataGrid(_TL("Inizializzazione modalità ON-LINE"));
          SetStatusString(row_nr, true);
          SyncEEprom_STEP1();
          break;
      }
    }

    /// <summary>
    /// primo passo della procedura di sincronizzazione...stabilisco la connessione con la centrale.
    /// lo faccio in maniera asincrona cosi posso bloccare l'attesa visto che la connessione potrebbe
    /// causare un blocco se la centrale non e' pronta a rispondere.
    /// </summary>		
    private void SyncEEprom_STEP1()
    {
      // Cancel is shown while a procedure may be running. SafeCloseConnection hides it again.
      btnAnnulla.Show();
      btnAnnulla.Enabled = true;
      if (pa4 == null)
      {
        int row_error = AddRowToDataGrid(_TL("Errore sullo strato PA4"));
        SetStatusString(row_error, false);
        btnSync.Enabled = false;
        return;
      }

      esitoConnessione = 2;
      // Clearing the grid restarts row numbering, so every row handle taken after this belongs to
      // the new run. A recursive retry after an EEPROM version change clears it again.
      dgSync.Rows.Clear();

      int row_nr = AddRowToDataGrid(_TL("Connessione alla centrale..."));
      int idCentrale = XtreamClass.IDCentrale;
      int codiceCliente = Convert.ToInt32(XtreamClass.mainP.CodiceCliente);
      int versioneEEprom = XtreamClass.VersioneEE;
      int codiceAcc = 0;
      int codiceProg = 0;
      // GetIntOrZero turns code text that is not numeric into 0.
      codiceAcc = QSoft.QConvert.GetIntOrZero(str_codice_accesso);
      codiceProg = QSoft.QConvert.GetIntOrZero(str_codice_programmazione);

      // Creating the object starts the connection attempt. Its outcome arrives only through the
      // OnEnded and OnError callbacks.
      stabilisciConnessioneAsync = new ProtocolloA4.StabilisciConnessione_Async(codiceCliente, idCentrale, versioneEEprom, codiceAcc, codiceProg, pa4, pa4.GetConnection().ReceiveTimeout, new ProtocolloA4.StabilisciConnessione_Async.OnEnded(onConnessioneStabilita), new ProtocolloA4.StabilisciConnessione_Async.OnError(onErroreConnessione));
      // Busy wait while the state is still 2. Each 150 ms pause is followed by DoEvents, so the
      // form repaints, the timer shows connection events and Cancel stays clickable.
      while (esitoConnessione == 2)
      {
        System.Threading.Thread.Sleep(150);
        Application.DoEvents();
      }
      int val_esitoconn = (int)esitoConnessione;
      // In real-time-only mode the code becomes -4. That fails the success test unless the raw
      // result was -6.
      if (pa4.RealTimeOnly)
        val_esitoconn = -4;
      bool conn_ok = val_esitoconn == 1;
      // A raw result of -6 still counts as connected. The user is asked to confirm further on.
      if (esitoConnessione == -6)
        conn_ok = true;

      // -3 leads to converting the local image: 256 is upgraded, 512 is downgraded, and the whole
      // step restarts on the converted image. If the user declines, control falls through to the
      // failure path, which reports the -3 code.
      if (esitoConnessione == -3)
      {
        //verifica se serve un upgrade o un downgrade della versione eeprom
        if (XtreamClass.VersioneEE == 256)
        {
          // The connection is closed first, so the recursive retry dials a fresh one.
          SafeCloseConnection();
          //è necessario un upgrade
          if (XtreamClass.ShowUpgradeMessage(_TL("La centrale connessa dispone di una versione eeprom successiva rispetto alla versione presente nel pc. Per poter eseguire la sincronizzazione è necessario per prima cosa effettuare un upgrade della versione attuale.")))
          {
            // The converted image replaces the shared current one through SetNewEEprom before the
            // recursive call reconnects.
            current_eeprom = XtreamClass.UpgradeEEprom_V1_V2(current_eeprom);
            XtreamClass.SetNewEEprom(current_eeprom);
            SyncEEprom_STEP1();
            return;
          }
        }
        else if (XtreamClass.VersioneEE == 512)
        {
          SafeCloseConnection();
          //è  necessario un downgrade
          if (XtreamClass.ShowDowngradeMessage(_TL("La centrale connessa dispone di una versione eeprom precedente rispetto alla versione presente nel pc. Per poter eseguire la sincronizzazione è necessario per prima cosa effettuare un downgrade della versione attuale.") + "\n" + _TL("Questa operazione porterà alla perdita di alcune informazioni relative alla nuova versione (es. domotica)")))
          {
            // The cast throws InvalidCastException if the image is not an XtreamEEpromV2.
            current_eeprom = XtreamClass.Downgrade_V2_V1((XtreamEEpromV2)current_eeprom);
            XtreamClass.SetNewEEprom(current_eeprom);
            SyncEEprom_STEP1();
            return;
          }
        }
      }

      SetStatusString(row_nr, conn_ok);
      if (!conn_ok)
      {
        string descr_errore = "\n";
        descr_errore += _TL(pa4.getErrorConnectionString(val_esitoconn));

        SafeCloseConnection();
        MessageBox.Show(_TL("Impossibile stabilire una connessione con la centrale.") + descr_errore, _TL("Attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        // A code of 0 also disables Start. Other failures leave it enabled, because
        // SafeCloseConnection has just re-enabled it.
        if (val_esitoconn == 0)
          btnSync.Enabled = false;

        return;
      }

      // Answering No closes the connection and stops. Yes continues as an ordinary connection.
      if (val_esitoconn == -6)
      {
        //la centrale a cui mi sto collegando ha il codice telegestione 0.
        //questo è ammesso...però mostro un messaggio di avviso.
        if (MessageBox.Show(_TL("La centrale a cui ci si sta collegando non ha un codice di telegestione impostato.\nProcedere?"), _TL("Attenzione"), MessageBoxButtons.YesNo,
          MessageBoxIcon.Exclamation) == DialogResult.No)
        {
          SafeCloseConnection();
          return;
        }
        else
          val_esitoconn = 1;
      }


      // Firmware versions at or above this value are written to the grid.
      if (pa4.VersioneSwCentrale >= 16937267)
      {
        //mostro la versione xtream a cui ci si è collegati
        string swa = ((pa4.VersioneSwCentrale & (0xFF000000)) >> 24).ToString();
        string swb = ((pa4.VersioneSwCentrale & (0xFF0000)) >> 16).ToString();
        string sxc = Convert.ToChar(int.Parse(((pa4.VersioneSwCentrale & (0xFF00)) >> 8).ToString())).ToString();
        string sxd = Convert.ToChar(int.Parse(((pa4.VersioneSwCentrale & (0xFF))).ToString())).ToString();
        int r_opsw = AddRowToDataGrid(_TL("Rilevata versione Xtream") + " " + swa + "." + swb + "." + sxc + "." + sxd);
        SetStatusString(r_opsw, true);
      }

      // This is a warning only; the upload carries on after it.
      if (pa4.VersioneSwCentrale < 0x10000 && currentOp == SyncOperations.UPLOAD)
      {
        //MEssaggio di allerta nel caso si stai riprogrammando una centrale con firmware versione 1 o primi test versione 2
        MessageBox.Show(_TL("ATTENZIONE – Si sta tentando di riprogrammare una centrale con una versione di firmware non aggiornata.\nAlcuni dei parametri impostati potrebbero non avere l’effetto desiderato. Si consiglia di aggiornare la centrale all’ultima versione disponibile."),
          _TL("Attenzione"), MessageBoxButtons.OK);
      }

      // The CRC request runs asynchronously with a 60000 ms timeout and reports to the
      // OnRequestCRC_ callbacks. STEP1 returns right after starting it.
      row_getcrc = AddRowToDataGrid(_TL("Richiesta CRC segmenti EEPROM..."));
      //adesso richiedo tutti i crc dei segmenti
      reqCRC = new ProtocolloA4.RequestCRCList(pa4, 60000, false, new ProtocolloA4.RequestCRCList.OnProgress(OnRequestCRC_Progess), new ProtocolloA4.RequestCRCList.OnEnded(OnRequestCRC_End), new ProtocolloA4.RequestCRCList.OnError(OnRequestCRC_Error));
    }



    /// <summary>
    /// Overload that ignores differences where the second map holds a zero byte.
    /// </summary>
    private bool CheckInfoSensoriCongruenti(Dictionary<int, byte[]> src, Dictionary<int, byte[]> dst)
    {
      return CheckInfoSensoriCongruenti(src, dst, false);
    }
    /// <summary>
    /// Compares two sensor maps flattened by GetDatiSensoriAsArray. A null or all-zero dst, or a
    /// null src, counts as congruent. A differing byte fails the check only if force_equal is set
    /// or the dst byte is non-zero. For example, s=[5,7] with d=[5,0] passes, d=[5,9] fails, and
    /// with force_equal d=[5,0] fails too.
    /// </summary>
    private bool CheckInfoSensoriCongruenti(Dictionary<int, byte[]> src, Dictionary<int, byte[]> dst, bool force_equal)
    {
      if (DatiSensoriNull(dst))
        return true;

      if (src == null)
        return true;

      byte[] s = current_eeprom.GetDatiSensoriAsArray(src);
      byte[] d = current_eeprom.GetDatiSensoriAsArray(dst);
      // Only the shorter length is compared; extra bytes in the longer array are ignored.
      int chk_b = s.Length < d.Length ? s.Length : d.Length;
      for (int i = 0; i < chk_b; i++)
      {
        if (s[i] != d[i])
        {
          //se force_equal è true, devo sicuramente segnalare la difformità
          if (force_equal | d[i] != 0)
            return false;
        }
      }
      return true;
    }
    /// <summary>
    /// step di download dell'eeprom. Entro in questa fase quando ho le informazioni sui CRC dei
    /// segmenti sulla centrale.
    /// </summary>
    private void DownloadEEprom_STEP2()
    {

      int row_nr;
      // Local CRCs for the same segment size. If their count differs from the centrale's list, the
      // step aborts before any data moves.
      Dictionary<ushort, ushort> crc_segmenti = current_eeprom.GetSegmentInfo(pa4.DimensioneSegmento);
      if (crc_segmenti.Count != crc_list.Count)
      {
        row_nr = AddRowToDataGrid(_TL("Errore controllo CRC"));
        SetStatusString(row_nr, false);
        SafeCloseConnection();
        return;
      }



      // On newer firmware, two location maps are fetched with selectors 4 and 8. The first feeds
      // the touch/NFC download and the second the radio sensor download. These reads are
      // synchronous and finish before the segment download starts.
      if (pa4.VersioneSwCentrale > 0x01027234)
      {
        int row_reqU = AddRowToDataGrid(_TL("Lettura informazioni aggiuntive"));
        Dictionary<int, int> dict_locT;
        Dictionary<int, int> dict_locR;
        bool succ_rT = pa4.GetUserArea2(out dict_locT, 4);
        bool succ_rR = pa4.GetUserArea2(out dict_locR, 8);
        // The row shows OK if at least one of the two maps was read.
        SetStatusString(row_reqU, succ_rT | succ_rR);

        if (succ_rT && dict_locT.Count > 0)
        {
          int row_reqTouch = AddRowToDataGrid(_TL("Download informazione chiavi TOUCH - NFC"));
          ProtocolloA4.ReciveData tch_rr = new ProtocolloA4.ReciveData(pa4, pa4.GetConnection().ReceiveTimeout, true, dict_locT, null, null, null);
          Dictionary<int, byte[]> tch_r;
          ReciveStatus tch_rr_st;

          tch_rr.GetSyncResult(out tch_r, out tch_rr_st);
          // Received touch data replaces the local data only when the transfer completed.
          if (tch_rr_st == ReciveStatus.COMPLETED)
            current_eeprom.SetDatiTouch(tch_r);
          else
            succ_rT = false;

          SetStatusString(row_reqTouch, tch_rr_st == ReciveStatus.COMPLETED);
        }


        if (succ_rR && dict_locR.Count > 0)
        {
          int row_reqSensors = AddRowToDataGrid(_TL("Download informazione sensori radio"));
          ProtocolloA4.ReciveData radio_rr = new ProtocolloA4.ReciveData(pa4, pa4.GetConnection().ReceiveTimeout, true, dict_locR, null, null, null);
          Dictionary<int, byte[]> radio_r;
          ReciveStatus radio_rr_st;

          radio_rr.GetSyncResult(out radio_r, out radio_rr_st);
          if (radio_rr_st == ReciveStatus.COMPLETED)
          {
            // The flattened radio data is written into both the normal and the Raptor sensor areas
            // of the image.
            byte[] radio_rF = current_eeprom.GetDatiSensoriAsArray(radio_r);
            current_eeprom.SetDatiSensoriAsArray(radio_rF);
            current_eeprom.SetDatiSensoriRaptorAsArray(radio_rF);
          }

          else
            succ_rR = false;

          SetStatusString(row_reqSensors, radio_rr_st == ReciveStatus.COMPLETED);
        }

      }


      // Maps start address to byte length for every segment whose CRC differs or is missing from
      // crc_list. With segment size 64, segment 3 spans 192 to 256; if ByteCount is 240, the end
      // is clipped and the length becomes 48.
      Dictionary<int, int> seg_da_scaricare = new Dictionary<int, int>();
      foreach (ushort k in crc_segmenti.Keys)
      {
        if (!crc_list.ContainsKey(k) || crc_list[k] != crc_segmenti[k])
        {
          //crc diversi...scarico il segmento.
          int dim_seg = pa4.DimensioneSegmento;
          int seg_start_adr = ((int)k) * pa4.DimensioneSegmento;
          int seg_to_adr = seg_start_adr + dim_seg;
          if (current_eeprom.ByteCount < seg_to_adr)
            seg_to_adr = current_eeprom.ByteCount;

          seg_da_scaricare.Add(seg_start_adr, seg_to_adr - seg_start_adr);
        }
      }


      // The row shows how many segments are requested. The read runs asynchronously, reports to
      // the OnRequestData_ callbacks, and this method returns immediately.
      row_read_bchunk = AddRowToDataGrid(_TL("Lettura EEProm centrale") + " [" + seg_da_scaricare.Count.ToString() + "] " + _TL("segmenti"));

      //ho il dictionary dei segmenti che devo richiedere...richiedo adesso i pacchetti
      reciveD = new ProtocolloA4.ReciveData(pa4, pa4.GetConnection().ReceiveTimeout, false, seg_da_scaricare, new ProtocolloA4.ReciveData.OnProgress(OnRequestData_Progess), new ProtocolloA4.ReciveData.OnEndedBytes(OnRequestData_End), new ProtocolloA4.ReciveData.OnError(OnRequestData_Error));



    }


    /// <summary>
    /// step di upload dell'eeprom. Entro in questa fase quando ho le informazioni sui CRC dei
    /// segmenti sulla centrale.
    /// </summary>
    private void UploadEEprom_STEP2()
    {
      Console.WriteLine("Fase UploadEEprom_STEP2");
      //inizio con il leggere i dati della user area

      byte user_value = 0;
      // The override boxes map to a user-area selector. Neither ticked gives 3, only user data
      // gives 2, only app code gives 1, and both give 0, which reads nothing back. The areas read
      // are copied from the centrale over the local image, so an unticked box keeps the centrale's
      // data.
      if (!chkOverrideAppCode.Checked && !chkOverrideUserData.Checked)
        user_value = 3;
      else if (!chkOverrideAppCode.Checked && chkOverrideUserData.Checked)
        user_value = 2;
      else if (chkOverrideAppCode.Checked && !chkOverrideUserData.Checked)
        user_value = 1;


      // Below this firmware level, the app-code box is forced on and disabled and selector 2 drops
      // to 0. Selector 3 stays and is served by GetUserArea, which takes no selector. user_value
      // is already computed, so the forced box state affects only later runs.
      if (pa4.VersioneSwCentrale < 0x01027133)
      {
        chkOverrideAppCode.Checked = true;
        chkOverrideAppCode.Enabled = false;
        if (user_value == 2)
          user_value = 0;
      }


      Console.WriteLine("USER_AREA_PARAM crichiesto: " + user_value);
      if (user_value > 0)
      {
        int rU = AddRowToDataGrid(_TL("Lettura informazione dati utente"));
        Dictionary<int, int> dict_loc;
        bool succ_r;


        if (pa4.VersioneSwCentrale < 0x01027133)
          succ_r = pa4.GetUserArea(out dict_loc);
        else
          succ_r = pa4.GetUserArea2(out dict_loc, user_value);

        SetStatusString(rU, succ_r);
        if (succ_r)
        {
          int rUS = AddRowToDataGrid(_TL("Download dati utente"));
          //adesso ho le posizioni...chiedo le informazioni
          ProtocolloA4.ReciveData u_rr = new ProtocolloA4.ReciveData(pa4, pa4.GetConnection().ReceiveTimeout, true, dict_loc, null, null, null);
          Dictionary<int, byte[]> u_r;
          ReciveStatus u_rr_st;

          // Each returned chunk overwrites a copy of the local image at its address, skipping
          // bytes past its end, and the image is then reloaded. A failed read aborts the upload
          // with a message.
          u_rr.GetSyncResult(out u_r, out u_rr_st);
          if (u_rr_st == ReciveStatus.COMPLETED)
          {
            byte[] ee_utente = current_eeprom.ToByteArray();
            foreach (int uk in u_r.Keys)
            {
              for (int i = 0; i < u_r[uk].Length; i++)
              {
                if (uk + i < ee_utente.Length)
                  ee_utente[uk + i] = u_r[uk][i];
              }
            }
            current_eeprom.FromByteArray(ee_utente, 0);
          }
          else
            succ_r = false;

          SetStatusString(rUS, u_rr_st == ReciveStatus.COMPLETED);
        }
        if (!succ_r)
        {
          MessageBox.Show(_TL("Si è verificato un errore durante la lettura delle informazioni utente"), _TL("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
          SafeCloseConnection();
          return;
        }

      }


      Dictionary<int, byte[]> radio_r = null;
      Dictionary<int, byte[]> radio_current = null;
      // From this firmware level, the centrale's radio sensors are read and compared with the
      // local ones. InitDatiSensori prepares the local sensor map before it is fetched.
      if (pa4.VersioneSwCentrale >= 0x01027237)
      {
        Console.WriteLine("Leggo info sensori");
        Dictionary<int, int> dict_locR;
        bool succ_rR = pa4.GetUserArea2(out dict_locR, 8);
        if (succ_rR && dict_locR.Count > 0)
        {
          int row_reqSensors = AddRowToDataGrid(_TL("Download informazione sensori radio"));
          ProtocolloA4.ReciveData radio_rr = new ProtocolloA4.ReciveData(pa4, pa4.GetConnection().ReceiveTimeout, true, dict_locR, null, null, null);
          ReciveStatus radio_rr_st;

          radio_rr.GetSyncResult(out radio_r, out radio_rr_st);
          SetStatusString(row_reqSensors, radio_rr_st == ReciveStatus.COMPLETED);

        }

        current_eeprom.InitDatiSensori();
        radio_current = current_eeprom.GetDatiSensori();

        // A mismatch aborts the upload; positions where the centrale holds zero are ignored. The
        // centrale's sensors are stored in the Raptor area, and the message points the user to the
        // sensor page or to a download first.
        if (!CheckInfoSensoriCongruenti(radio_current, radio_r))
        {
          //la programmazione dei sensori non corrisponde esattamente a quella presente in centrale allora è necessario un allineamento
          //preventivo.
          byte[] radio_currentF = current_eeprom.GetDatiSensoriAsArray(radio_r);
          current_eeprom.SetDatiSensoriRaptorAsArray(radio_currentF);

          string maintitle = _TL("Attenzione");
          MessageBox.Show(_TL("I modelli di sensori radio presenti in centrale non corrispondono esattamente a quelli impostati nel programma!") +
            "\n" + _TL("E’ necessario correggere le differenze prima di procedere all’allineamento della centrale.") +
            "\n" + _TL("Per visualizzare e correggere le differenze, andare alla pagina di “Programmazione sensori Radio”") +
            "\n" + _TL("Altrimenti effettuare prima un “Allinea PC” per acquisire la situazione reale presente in centrale."),
            maintitle
            , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          SafeCloseConnection();
          return;


        }
      }


      int row_nr;
      // The same CRC count check as the download path. It is recomputed here because the user-area
      // overlay may have changed the image.
      Dictionary<ushort, ushort> crc_segmenti = current_eeprom.GetSegmentInfo(pa4.DimensioneSegmento);
      if (crc_segmenti.Count != crc_list.Count)
      {
        row_nr = AddRowToDataGrid(_TL("Errore controllo CRC"));
        SetStatusString(row_nr, false);
        SafeCloseConnection();
        return;
      }


      // Builds address-to-bytes entries for each segment whose CRC differs. All copies come from
      // one snapshot of the image, with bounds computed as in DownloadEEprom_STEP2.
      byte[] eeprom_da_scrivere = current_eeprom.ToByteArray();
      Dictionary<int, byte[]> seg_da_scrivere = new Dictionary<int, byte[]>();

      foreach (ushort k in crc_segmenti.Keys)
      {
        if (!crc_list.ContainsKey(k) || crc_list[k] != crc_segmenti[k])
        {
          //crc diversi...invio il segmento.
          int dim_seg = pa4.DimensioneSegmento;
          int seg_start_adr = ((int)k) * pa4.DimensioneSegmento;
          int seg_to_adr = seg_start_adr + dim_seg;
          if (current_eeprom.ByteCount < seg_to_adr)
            seg_to_adr = current_eeprom.ByteCount;
          byte[] buff = new byte[seg_to_adr - seg_start_adr];
          for (int i = 0; i < seg_to_adr - seg_start_adr; i++)
            buff[i] = eeprom_da_scrivere[seg_start_adr + i];
          seg_da_scrivere.Add(seg_start_adr, buff);
        }
      }


      // When ticked, touch data is sent in full, not just the changed parts. Dictionary.Add throws
      // ArgumentException if one of these addresses is already a queued segment start; the same
      // holds for the sensor entries below.
      if (pa4.VersioneSwCentrale > 0x01027234 && chkDatiTouch.Checked)
      {
        //aggiungo TUTTE le informazioni della start-touch
        Dictionary<int, byte[]> tch_lst = current_eeprom.GetDatiTouch();
        foreach (int tk in tch_lst.Keys)
          seg_da_scrivere.Add(tk, tch_lst[tk]);
      }
      if (pa4.VersioneSwCentrale >= 0x01027237 && radio_current != null)
      {
        // All local sensor entries are added when the centrale had none (null or all zero), or
        // when any compared byte differs, zeros included.
        if (DatiSensoriNull(radio_r) || !CheckInfoSensoriCongruenti(radio_current, radio_r, true))
        {
          if (radio_current != null)
          {
            //aggiungo TUTTE i dati sensori
            XtreamClass.mainP.GestoreLog.WriteLine("Aggiungo " + radio_current.Keys.Count + " pacchetti per i dati sensori");
            foreach (int tk in radio_current.Keys)
              seg_da_scrivere.Add(tk, radio_current[tk]);
          }
        }

      }

      // The write runs asynchronously and reports to the OnSendData_ callbacks, using
      // row_read_bchunk for its progress.
      row_read_bchunk = AddRowToDataGrid(_TL("Invio EEProm alla centrale") + " [" + seg_da_scrivere.Count.ToString() + " " + _TL("segmenti") + "]");

      sendD = new ProtocolloA4.SendData(pa4, pa4.GetConnection().ReceiveTimeout, false, seg_da_scrivere, new ProtocolloA4.SendData.OnProgress(OnSendData_Progess), new ProtocolloA4.SendData.OnEndedBytes(OnSendData_End), new ProtocolloA4.SendData.OnError(OnSendData_Error));
    }


    private bool DatiSensoriNull(Dictionary<int, byte[]> datiSens)
    {
      // A null, empty or all-zero map counts as having no sensor data.
      if (datiSens == null || datiSens.Count == 0)
        return true;

      foreach (int key in datiSens.Keys)
      {
        foreach (byte b in datiSens[key])
          if (b != 0)
            return false;
      }
      return true;
    }
    #endregion

    #region "Step Callbacks"

    /// <summary>
    /// callback che mi indica un errore durante la connessione...
    /// </summary>
    private void onErroreConnessione(int tipoErrore)
    {
      // Any error code replaces the pending value and ends the wait loop in SyncEEprom_STEP1.
      esitoConnessione = tipoErrore;

    }

    /// <summary>
    /// callback che mi indica che la connessione e' stata stabilita...
    /// </summary>
    private void onConnessioneStabilita()
    {
      // 1 is the only value STEP1 treats directly as success.
      esitoConnessione = 1;
    }

    /// <summary>
    /// richiesta crc82 di tutti i segmenti di eeprom in corso...mostro il progresso nella prima riga.
    /// </summary>
    /// <param name="numSeg_recived"></param>
    private void OnRequestCRC_Progess(int numSeg_recived)
    {
      // Expected segments are LunghezzaEEprom / DimensioneSegmento, and multiplying by 100 before
      // dividing keeps integer precision. For example, 8192 bytes in 64-byte segments gives 128,
      // and 32 received gives 25%. The guard skips the update when the segment size is 0.
      if (pa4.DimensioneSegmento > 0)
      {
        int numeroSegmenti = pa4.LunghezzaEEprom / pa4.DimensioneSegmento;
        int percentuale = 100 * numSeg_recived / numeroSegmenti;
        SetProgressBar(row_getcrc, percentuale);
      }

    }

    /// <summary>
    /// se gli elementi in crc_list coincidono con il numero di segmenti su cui suddividere la mia eeprom
    /// devo iniziare lo step di download del'eeprom. Se non coincidono termino con un errore.
    /// </summary>
    /// <param name="result"></param>
    /// <param name="reciveStatus"></param>
    private void OnRequestCRC_End(Dictionary<ushort, ushort> result, CoreLib.Connections.ReciveStatus reciveStatus)
    {
      // The list is accepted only if its entry count equals the local segment count. DOWNLOAD and
      // ONLINE then continue with DownloadEEprom_STEP2 and UPLOAD with UploadEEprom_STEP2; any
      // mismatch closes the connection.
      if (currentOp == SyncOperations.DOWNLOAD)
      {
        // A null result goes to the else branch, which reports it without the counts.
        if (result != null && result.Count == current_eeprom.NumeroSegmenti(pa4.DimensioneSegmento))
        {
          SetStatusString(row_getcrc, true);
          crc_list = result;
          DownloadEEprom_STEP2();
        }
        else
        {
          SetStatusString(row_getcrc, false);
          int r_nr;
          if (result != null)
            r_nr = AddRowToDataGrid(_TL("il numero dei segmenti non corrisponde a quelli previsti. Ricevuti=") + result.Count.ToString() + " " + _TL("Previsti=") + current_eeprom.NumeroSegmenti(pa4.DimensioneSegmento).ToString());
          else
            r_nr = AddRowToDataGrid(_TL("il numero dei segmenti non corrisponde a quelli previsti."));

          SetStatusString(r_nr, false);
          SafeCloseConnection();
        }
      }
      else if (currentOp == SyncOperations.UPLOAD)
      {
        // When result is null, the count prints as an empty string.
        Console.WriteLine("Lette " + result?.Count + " coppie segmento/crc");
        if (result != null && result.Count == current_eeprom.NumeroSegmenti(pa4.DimensioneSegmento))
        {
          SetStatusString(row_getcrc, true);
          crc_list = result;
          UploadEEprom_STEP2();
        }
        else
        {
          SetStatusString(row_getcrc, false);
          int r_nrU = AddRowToDataGrid(_TL("il numero dei segmenti non corrisponde a quelli previsti"));
          SetStatusString(r_nrU, false);
          SafeCloseConnection();
        }
      }
      else if (currentOp == SyncOperations.ONLINE)
      {
        if (result != null && result.Count == current_eeprom.NumeroSegmenti(pa4.DimensioneSegmento))
        {
          SetStatusString(row_getcrc, true);
          crc_list = result;
          DownloadEEprom_STEP2();
        }
        else
        {
          SetStatusString(row_getcrc, false);
          int r_nrU = AddRowToDataGrid(_TL("il numero dei segmenti non corrisponde a quelli previsti"));
          SetStatusString(r_nrU, false);
          SafeCloseConnection();
        }


      }
    }

    #region "Step_0_Messages"

    private void OnConnectEven(IConnectable.TipoEvento t)
    {
      // Called by the connection's event source. The lock guards against the concurrent removal in
      // timer_conn_event_Tick.
      lock (lst_eventi_conn)
      {
        lst_eventi_conn.Add(t);
      }

    }


    #endregion

    /// <summary>
    /// durante la richiesta dei crc della eeprom ho avuto problemi..termino aggiungendo l'errore in
    /// fondo alla riga
    /// </summary>
    /// <param name="descrizione_errore"></param>
    private void OnRequestCRC_Error(string descrizione_errore)
    {
      // A null description is ignored: no row is marked and the connection stays open.
      if (descrizione_errore == null)
        return;

      AppendStringToGrid(row_getcrc, descrizione_errore);
      SetStatusString(row_getcrc, false);
      SafeCloseConnection();
    }


    /// <summary>
    /// aggiorna l'avanzamento della ricezione dei pacchetti di eeprom.
    /// </summary>
    /// <param name="percentuale_invio"></param>
    private void OnRequestData_Progess(int percentuale_invio)
    {
      SetProgressBar(row_read_bchunk, percentuale_invio);
    }

    /// <summary>
    /// ricezione dei pacchetti di eeprom terminata con successo, invio alla eeprom la sezione come richiesta dal crc.
    /// </summary>
    /// <param name="ack_pack"></param>
    /// <param name="reciveStatus"></param>
    private void OnRequestData_End(Dictionary<int, byte[]> ack_pack, CoreLib.Connections.ReciveStatus reciveStatus)
    {
      SetStatusString(row_read_bchunk, true);
      int rnr = AddRowToDataGrid(_TL("Verifica dati letti dalla centrale..."));

      //setto la eeprom.
      byte[] nuova_ee = current_eeprom.ToByteArray();
      // Each received chunk is copied at its start address into a copy of the image. Bytes past
      // the end of the image are dropped.
      foreach (int t in ack_pack.Keys)
      {
        for (int i = 0; i < ack_pack[t].Length; i++)
        {
          if (t + i < nuova_ee.Length)
            nuova_ee[t + i] = ack_pack[t][i];
        }
      }
      current_eeprom.FromByteArray(nuova_ee, 0);

      bool all_crc_matched = false;
      // Recomputing CRCs after loading the new bytes checks the transfer. Every segment must now
      // match crc_list; any that still differ are reported as corrupt packets.
      Dictionary<ushort, ushort> crc_segmenti = current_eeprom.GetSegmentInfo(pa4.DimensioneSegmento);
      if (crc_segmenti.Count != crc_list.Count)
      {
        int r_er = AddRowToDataGrid(_TL("Errore controllo CRC"));
        SetStatusString(r_er, false);
        SafeCloseConnection();
        return;
      }



      Dictionary<int, int> seg_da_riscaricare = new Dictionary<int, int>();
      foreach (ushort k in crc_segmenti.Keys)
      {
        if (!crc_list.ContainsKey(k) || crc_list[k] != crc_segmenti[k])
        {
          //crc diversi...scarico il segmento.
          int dim_seg = pa4.DimensioneSegmento;
          int seg_start_adr = ((int)k) * pa4.DimensioneSegmento;
          int seg_to_adr = seg_start_adr + dim_seg;
          if (current_eeprom.ByteCount < seg_to_adr)
            seg_to_adr = current_eeprom.ByteCount;

          seg_da_riscaricare.Add(seg_start_adr, seg_to_adr - seg_start_adr);
        }
      }
      Console.WriteLine(seg_da_riscaricare.Count.ToString());
      if (seg_da_riscaricare.Count == 0)
      {
        SetStatusString(rnr, true);
        all_crc_matched = true;
      }
      else
      {
        AppendStringToGrid(rnr, " " + seg_da_riscaricare.Count.ToString() + " " + _TL("pacchetti corrotti"));
        SetStatusString(rnr, false);
        all_crc_matched = false;
      }

      current_eeprom.FromByteArray(nuova_ee, 0);
      // Only a fully matching image is saved to the database and becomes last_save_crc. DOWNLOAD
      // then closes the connection and raises SYNC_DOWN_OK, while ONLINE keeps it open and raises
      // SPOT_READY. On a mismatch nothing is saved and no event is raised.
      if (all_crc_matched && currentOp == SyncOperations.DOWNLOAD)
      {
        current_eeprom.SaveToDB(XtreamClass.mainP.CodiceCliente, XtreamClass.IDCentrale, XtreamClass.VersioneEE, _TL("Salvataggio automatico a seguito di lettura eeprom centrale"), true);
        XtreamClass.last_save_crc = current_eeprom.GetGCRC();
        ActiveForm.LoadLabelEEprom(current_eeprom);
        SafeCloseConnection();
        InvokeEvent(TipoEvento.SYNC_DOWN_OK);
      }
      else if (all_crc_matched && currentOp == SyncOperations.ONLINE)
      {
        current_eeprom.SaveToDB(XtreamClass.mainP.CodiceCliente, XtreamClass.IDCentrale, XtreamClass.VersioneEE, _TL("Salvataggio automatico precedente alla sincronizzazione Spot"), true);
        XtreamClass.last_save_crc = current_eeprom.GetGCRC();
        ActiveForm.LoadLabelEEprom(current_eeprom);
        InvokeEvent(TipoEvento.SPOT_READY);
      }
    }

    /// <summary>
    /// messaggio di errore durante termine ricezione eeprom
    /// </summary>
    /// <param name="descrizione_errore"></param>
    private void OnRequestData_Error(string descrizione_errore)
    {
      // Only the row is marked failed; the connection is not closed here.
      AppendStringToGrid(row_read_bchunk, descrizione_errore);
      SetStatusString(row_read_bchunk, false);
    }

    /// <summary>
    /// aggiorna l'avanzamento dell'invio dei pacchetti di eeprom.
    /// </summary>
    /// <param name="percentuale_invio"></param>
    private void OnSendData_Progess(int percentuale_invio)
    {
      SetProgressBar(row_read_bchunk, percentuale_invio);
    }

    private void OnSendData_End(Dictionary<int, int> non_ack_pack, CoreLib.Connections.ReciveStatus reciveStatus)
    {
      // The bar is set to 100 because the send has ended, whatever its outcome.
      SetProgressBar(row_read_bchunk, 100);
      int rnr = AddRowToDataGrid(_TL("Verifica dati scritti sulla centrale..."));
      // From this firmware level, the radio sensors are read back and stored in the Raptor area. A
      // difference from the local ones only shows a warning and does not fail the upload.
      if (pa4.VersioneSwCentrale >= 0x01027133)
      {
        Dictionary<int, int> dict_locR;
        Dictionary<int, byte[]> radio_r = null;
        if (pa4.GetUserArea2(out dict_locR, 8) && dict_locR.Count > 0)
        {
          int row_reqSensors = AddRowToDataGrid(_TL("Download informazione sensori radio"));
          ProtocolloA4.ReciveData radio_rr = new ProtocolloA4.ReciveData(pa4, pa4.GetConnection().ReceiveTimeout, true, dict_locR, null, null, null);
          ReciveStatus radio_rr_st;

          radio_rr.GetSyncResult(out radio_r, out radio_rr_st);
          SetStatusString(row_reqSensors, radio_rr_st == ReciveStatus.COMPLETED);
          byte[] radio_rF = current_eeprom.GetDatiSensoriAsArray(radio_r);
          current_eeprom.SetDatiSensoriRaptorAsArray(radio_rF);
          if (!CheckInfoSensoriCongruenti(radio_r, current_eeprom.GetDatiSensori()))
          {
            MessageBox.Show(_TL("I dati sui sensori della centrale differiscono da quelli appena inviati.\nControlla la programmazione per verificare le differenze."), _TL("Attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
        }
      }

      bool all_crc_matched = false;
      Console.WriteLine(non_ack_pack.Count.ToString());
      // Any unacknowledged packet leaves all_crc_matched false. Otherwise success depends on the
      // centrale's global CRC equalling the local GetGCRC. The request is retried once after one
      // second, and if both attempts fail the upload counts as not verified.
      if (non_ack_pack.Count > 0)
        AppendStringToGrid(rnr, " " + non_ack_pack.Count.ToString() + " " + _TL("pacchetti corrotti"));
      else
      {
        //ho inviato tutti i pacchetti devo fare il get della global CRC.
        ushort global_crc_xwin;
        bool r = pa4.RequestGlobalCRC(out global_crc_xwin);
        if (!r)
        {
          Thread.Sleep(1000);
          r = pa4.RequestGlobalCRC(out global_crc_xwin);
        }
        if (r)
        {
          ushort global_crc_dapi = current_eeprom.GetGCRC();
          all_crc_matched = global_crc_dapi == global_crc_xwin;
          XtreamClass.mainP.GestoreLog.WriteLine("CRC GLOBALE CENTRALE POST-INVIO DATI: " + global_crc_xwin);
          XtreamClass.mainP.GestoreLog.WriteLine("CRC GLOBALE XWIN POST-INVIO DATI: " + global_crc_dapi);
        }
      }

      // The connection is closed before the result is reported, on both outcomes.
      SafeCloseConnection();
      if (all_crc_matched)
      {
        SetStatusString(rnr, true);

        //ho finito con successo devo aggiornare il db dei dei parametri impostati correntemente
        //questo mi permette anche di recuperare la configurazione attuale della centrale.
        current_eeprom.SaveToDB(XtreamClass.mainP.CodiceCliente, XtreamClass.IDCentrale, XtreamClass.VersioneEE, _TL("Salvataggio automatico a seguito di scrittura eeprom centrale"), true);
        XtreamClass.last_save_crc = current_eeprom.GetGCRC();
        ActiveForm.LoadLabelEEprom(current_eeprom);
        InvokeEvent(TipoEvento.SYNC_UP_OK);
      }
      else
      {
        SetStatusString(rnr, false);
      }

    }

    /// <summary>
    /// messaggio di errore durante la spedizine delle eeprom.
    /// </summary>
    /// <param name="descrizione_errore"></param>
    private void OnSendData_Error(string descrizione_errore)
    {
      // As with reading, the connection is left open and only the row shows the error.
      AppendStringToGrid(row_read_bchunk, descrizione_errore);
      SetStatusString(row_read_bchunk, false);
    }
    #endregion

    #region "Funzioni interne al controllo"

    /// <summary>
    /// aggiunge una riga alla griglia di stato della operazione. aggiunge anche un riferimento al controllo principale,
    /// Per avere informazioni di progresso e per salvare il testo.
    /// </summary>
    /// <param name="testo"></param>
    /// <returns></returns>
    private int AddRowToDataGrid(string testo)
    {
      //aggiungo anche le informazioni al gestorelog come sono dei try non dovrebbero esserci problemi
      //di connessione obj null ma non si sa mai....
      XtreamClass.mainP.GestoreLog.WriteLine(testo);
      // Returns the new row index, which the other grid helpers use as a handle. If adding the row
      // throws, the exception is swallowed and 0 is returned.
      int riga = 0;
      lock (dgSync)
      {
        try
        {
          riga = dgSync.Rows.Add();
          dgSync[dgv_operazione.Index, riga].Value = testo;
          dgSync[dgv_avanzamento.Index, riga].Value = 0;
          // Refresh and DoEvents show the row at once, because much of the procedure runs inside
          // the Start click handler.
          dgSync.Refresh();
          Application.DoEvents();

        }
        catch (Exception) { }
      }
      return riga;
    }

    /// <summary>
    /// imposta la stringa di stato nella terza colonna della grid
    /// </summary>
    /// <param name="nr">numero di riga</param>
    /// <param name="status">se true e' OK se false NON OK</param>
    private void SetStatusString(int nr, bool status)
    {
      lock (dgSync)
      {
        try
        {
          // An index beyond the row count is ignored. The status text is appended, so calling this
          // twice on one row adds both labels.
          if (dgSync.Rows.Count > nr)
          {
            string s_st;
            if (status)
            {
              SetProgressBar(nr, 100);
              s_st = "   " + _TL("OK");
              dgSync[dgv_operazione.Index, nr].Style.ForeColor = Color.Green;
            }
            else
            {
              SetProgressBar(nr, 0);
              s_st = "   " + _TL("NON OK");
              dgSync[dgv_operazione.Index, nr].Style.ForeColor = Color.Red;
            }
            dgSync[dgv_operazione.Index, nr].Value = dgSync[dgv_operazione.Index, nr].Value.ToString() + s_st;
            XtreamClass.mainP.GestoreLog.WriteLine(dgSync[dgv_operazione.Index, nr].Value.ToString());
            dgSync.Refresh();
            Application.DoEvents();

          }
        }
        catch { }
      }

    }

    /// <summary>
    /// aggiunge la stringa fornita alla descrizione della riga reputata dal campo.
    /// </summary>
    /// <param name="nr"></param>
    /// <param name="str"></param>
    private void AppendStringToGrid(int nr, string str)
    {
      lock (dgSync)
      {
        try
        {
          if (dgSync.Rows.Count > nr)
          {
            dgSync[dgv_operazione.Index, nr].Value = dgSync[dgv_operazione.Index, nr].Value.ToString() + str;
          }
        }
        catch { }
      }
    }

    /// <summary>
    /// setta la progess bar alla riga richiesta.
    /// </summary>
    /// <param name="perc"></param>
    private void SetProgressBar(int numero_riga_dg, int perc)
    {
      try
      {
        lock (dgSync)
        {
          // An index beyond the rows throws inside the indexer and the catch absorbs it. Values
          // are clamped to 0–100 and written only when they change.
          if ((int)dgSync[dgv_avanzamento.Index, numero_riga_dg].Value != perc && dgSync.Rows.Count > numero_riga_dg)
          {
            if (perc < 0)
              perc = 0;
            if (perc > 100)
              perc = 100;
            dgSync[dgv_avanzamento.Index, numero_riga_dg].Value = perc;
            dgSync.Refresh();
            Application.DoEvents();
          }
        }

      }
      catch { }
    }


    /// <summary>
    /// chiude la connessione con la centrale e ripristina i pulsanti.
    /// </summary>
    private void SafeCloseConnection()
    {

      // Sends BYE only on a logged-in session, and ends the transport only if it is still
      // connected. Clearing IamConnected stops a second call from sending BYE again. The 250 ms
      // pause comes before Start is re-enabled.
      int r_msg = AddRowToDataGrid(_TL("Chiusura connessione..."));
      if (pa4 != null && pa4.IamConnected)
        pa4.SendCmdBYE();
      if (pa4 != null && pa4.isConnected())
        pa4.EndConnection();
      if (pa4 != null)
        pa4.IamConnected = false;
      System.Threading.Thread.Sleep(250);
      SetStatusString(r_msg, true);
      btnSync.Enabled = true;
      btnAnnulla.Enabled = false;
      btnAnnulla.Hide();
    }
    #endregion

    private void btnAnnulla_Click(object sender, System.EventArgs e)
    {
      // Cancels every async operation a field still holds, which may include one from an earlier
      // run. It then animates progress for about five seconds (100 steps of 50 ms) before sending
      // BYE and ending the connection.
      int rnr = AddRowToDataGrid(_TL("Richiesta interruzione processo..."));
      btnAnnulla.Hide();
      Application.DoEvents();
      if (stabilisciConnessioneAsync != null)
        stabilisciConnessioneAsync.AnnullaAsyncOp();
      if (reqCRC != null)
        reqCRC.AnnullaAsyncOp();
      if (sendD != null)
        sendD.AnnullaAsyncOp();
      if (reciveD != null)
        reciveD.AnnullaAsyncOp();
      for (int i = 0; i < 100; i++)
      {
        SetProgressBar(rnr, i);
        Application.DoEvents();
        System.Threading.Thread.Sleep(50);
      }

      if (pa4 != null)
      {
        // Unlike SafeCloseConnection, BYE and EndConnection are sent without checking the
        // connection state.
        pa4.SendCmdBYE();
        pa4.EndConnection();
        SetStatusString(rnr, true);
        btnSync.Enabled = true;
      }
    }

    private void txtCodiceAcc_TextChanged(object sender, System.EventArgs e)
    {
      // btnSync_Click checks this field, not the text box itself.
      str_codice_accesso = txtCodiceAcc.Text;
    }

    private void txtCodiceProg_TextChanged(object sender, System.EventArgs e)
    {
      str_codice_programmazione = txtCodiceProg.Text;
    }

    /// <summary>
    /// Reveals the credentials group and hides its own button, so it acts once.
    /// </summary>
    private void button1_Click(object sender, System.EventArgs e)
    {
      grpCodici.Show();
      btnShowCode.Hide();
    }


    #region "Gestione eventi COnnSource"

    /// <summary>
    /// Runs every 1000 ms on the UI thread. It refreshes the title and shows at most one queued
    /// connection event per tick, oldest first.
    /// </summary>
    private void timer_conn_event_Tick(object sender, EventArgs e)
    {
      SetTitleOperation();
      bool evento_presente = false;
      // Initial value only; the switch runs only after an event has actually been dequeued.
      IConnectable.TipoEvento ev = IConnectable.TipoEvento.COMPOSING;
      lock (lst_eventi_conn)
      {
        if (lst_eventi_conn.Count > 0)
        {
          evento_presente = true;
          ev = lst_eventi_conn[0];
          lst_eventi_conn.RemoveAt(0);
        }
      }
      if (!evento_presente)
        return;

      switch (ev)
      {
        case IConnectable.TipoEvento.COMPOSING:
          {
            AddRowToDataGrid(_TL("Composizione numero in corso...."));
            break;
          }
        case IConnectable.TipoEvento.BUSY_TONE:
          {
            int r_busy = AddRowToDataGrid(_TL("Linea occupata."));
            SetStatusString(r_busy, false);
            break;
          }
        case IConnectable.TipoEvento.NO_TONE:
          {
            int r_no_tone = AddRowToDataGrid(_TL("Linea non disponibile."));
            SetStatusString(r_no_tone, false);
            break;
          }

        case IConnectable.TipoEvento.DISCONNECTED:
          {
            AddRowToDataGrid(_TL("Disconnessione avvenuta."));
            break;
          }
        case IConnectable.TipoEvento.GENERIC_CONN_ERROR:
          {
            int r_op_err = AddRowToDataGrid(_TL("Errore durante la connessione."));
            SetStatusString(r_op_err, false);
          }
          break;
        case IConnectable.TipoEvento.RECOMPOSIG_FOR_ANSWER_MACHINE:
          {
            AddRowToDataGrid(_TL("Ricomposizione numero per salto segreteria....."));
            break;
          }
        case IConnectable.TipoEvento.WAITING_FOR_CALLER:
          {
            AddRowToDataGrid(_TL("In attesa di richiamata da centrale..."));
            break;
          }

      }

    }

    #endregion
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      // The connection is dropped on disposal except in ONLINE mode, which matches
      // OnRequestData_End leaving it open after SPOT_READY.
      if (currentOp != SyncOperations.ONLINE && disposing && pa4 != null && pa4.GetConnection() != null && pa4.GetConnection().IsConnected)
        pa4.GetConnection().Disconnect();
      base.Dispose(disposing);
    }

    #region Codice generato da Progettazione Windows Form
    /// <summary>
    /// Variabile di progettazione richiesta.
    /// </summary>
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// Status grid: dgv_operazione holds each step's text with its appended status, and
    /// dgv_avanzamento holds an integer percentage.
    /// </summary>
    private System.Windows.Forms.DataGridView dgSync;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgv_operazione;
    private CoreLib.Class.DataGridViewProgressColumn dgv_avanzamento;
    private System.Windows.Forms.Button btnSync;
    private System.Windows.Forms.Button btnAnnulla;
    private CoreLib.Class.DataGridViewProgressColumn dataGridViewProgressColumn1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox txtCodiceAcc;
    private System.Windows.Forms.TextBox txtCodiceProg;
    private System.Windows.Forms.CheckBox chkFullDownload;
    private System.Windows.Forms.GroupBox grpCodici;
    private System.Windows.Forms.Button btnShowCode;
    /// <summary>
    /// Started in Init with a 1000 ms interval; it drives timer_conn_event_Tick.
    /// </summary>
    private System.Windows.Forms.Timer timer_conn_event;
    /// <summary>
    /// Public, like chkOverrideAppCode and chkDatiTouch, so code outside the control can reach it.
    /// </summary>
    public System.Windows.Forms.CheckBox chkOverrideUserData;
    public System.Windows.Forms.CheckBox chkOverrideAppCode;
    private System.Windows.Forms.Label lblSyncType;
    public System.Windows.Forms.CheckBox chkDatiTouch;

    /// <summary>
    /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
    /// il contenuto del metodo con l'editor di codice.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.dgSync = new System.Windows.Forms.DataGridView();
      this.dgv_operazione = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dgv_avanzamento = new CoreLib.Class.DataGridViewProgressColumn();
      this.btnSync = new System.Windows.Forms.Button();
      this.btnAnnulla = new System.Windows.Forms.Button();
      this.dataGridViewProgressColumn1 = new CoreLib.Class.DataGridViewProgressColumn();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.txtCodiceAcc = new System.Windows.Forms.TextBox();
      this.txtCodiceProg = new System.Windows.Forms.TextBox();
      this.chkFullDownload = new System.Windows.Forms.CheckBox();
      this.grpCodici = new System.Windows.Forms.GroupBox();
      this.btnShowCode = new System.Windows.Forms.Button();
      this.chkOverrideUserData = new System.Windows.Forms.CheckBox();
      this.timer_conn_event = new System.Windows.Forms.Timer(this.components);
      this.chkOverrideAppCode = new System.Windows.Forms.CheckBox();
      this.lblSyncType = new System.Windows.Forms.Label();
      this.chkDatiTouch = new System.Windows.Forms.CheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.dgSync)).BeginInit();
      this.grpCodici.SuspendLayout();
      this.SuspendLayout();
      this.dgSync.AllowUserToAddRows = false;
      this.dgSync.AllowUserToDeleteRows = false;
      this.dgSync.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.dgSync.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgSync.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgSync.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_operazione,
            this.dgv_avanzamento});
      this.dgSync.Location = new System.Drawing.Point(0, 16);
      this.dgSync.Name = "dgSync";
      this.dgSync.ReadOnly = true;
      this.dgSync.RowHeadersWidth = 5;
      this.dgSync.Size = new System.Drawing.Size(614, 329);
      this.dgSync.TabIndex = 0;
      // 
      // dgv_operazione
      // 
      this.dgv_operazione.FillWeight = 60F;
      this.dgv_operazione.HeaderText = "Operazione corrente";
      this.dgv_operazione.Name = "dgv_operazione";
      this.dgv_operazione.ReadOnly = true;
      // 
      // dgv_avanzamento
      // 
      this.dgv_avanzamento.FillWeight = 40F;
      this.dgv_avanzamento.HeaderText = "Avanzamento %";
      this.dgv_avanzamento.Name = "dgv_avanzamento";
      this.dgv_avanzamento.ReadOnly = true;
      // 
      // btnSync
      // 
      this.btnSync.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSync.Location = new System.Drawing.Point(505, 389);
      this.btnSync.Name = "btnSync";
      this.btnSync.Size = new System.Drawing.Size(106, 28);
      this.btnSync.TabIndex = 8;
      this.btnSync.Tag = ":108003";
      this.btnSync.Text = "Start";
      this.btnSync.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btnSync.UseVisualStyleBackColor = true;
      this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
      // 
      // btnAnnulla
      // 
      this.btnAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAnnulla.Location = new System.Drawing.Point(505, 351);
      this.btnAnnulla.Name = "btnAnnulla";
      this.btnAnnulla.Size = new System.Drawing.Size(106, 28);
      this.btnAnnulla.TabIndex = 9;
      this.btnAnnulla.Tag = ":108003";
      this.btnAnnulla.Text = "Annulla";
      this.btnAnnulla.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btnAnnulla.UseVisualStyleBackColor = true;
      this.btnAnnulla.Visible = false;
      this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
      // 
      // dataGridViewProgressColumn1
      // 
      this.dataGridViewProgressColumn1.FillWeight = 40F;
      this.dataGridViewProgressColumn1.HeaderText = "Avanzamento %";
      this.dataGridViewProgressColumn1.Name = "dataGridViewProgressColumn1";
      this.dataGridViewProgressColumn1.Width = 256;
      // 
      // label1
      // 
      this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(16, 22);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(127, 13);
      this.label1.TabIndex = 10;
      this.label1.Text = "Codice Servizio Accesso:";
      // 
      // label2
      // 
      this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(16, 45);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(161, 13);
      this.label2.TabIndex = 11;
      this.label2.Text = "Codice Servizio Programmazione";
      // 
      // txtCodiceAcc
      // 
      this.txtCodiceAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.txtCodiceAcc.Location = new System.Drawing.Point(183, 19);
      this.txtCodiceAcc.MaxLength = 6;
      this.txtCodiceAcc.Name = "txtCodiceAcc";
      this.txtCodiceAcc.PasswordChar = '*';
      this.txtCodiceAcc.Size = new System.Drawing.Size(100, 20);
      this.txtCodiceAcc.TabIndex = 12;
      this.txtCodiceAcc.TextChanged += new System.EventHandler(this.txtCodiceAcc_TextChanged);
      // 
      // txtCodiceProg
      // 
      this.txtCodiceProg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.txtCodiceProg.Location = new System.Drawing.Point(183, 42);
      this.txtCodiceProg.MaxLength = 6;
      this.txtCodiceProg.Name = "txtCodiceProg";
      this.txtCodiceProg.PasswordChar = '*';
      this.txtCodiceProg.Size = new System.Drawing.Size(100, 20);
      this.txtCodiceProg.TabIndex = 13;
      this.txtCodiceProg.TextChanged += new System.EventHandler(this.txtCodiceProg_TextChanged);
      // 
      // chkFullDownload
      // 
      this.chkFullDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.chkFullDownload.AutoSize = true;
      this.chkFullDownload.Location = new System.Drawing.Point(317, 351);
      this.chkFullDownload.Name = "chkFullDownload";
      this.chkFullDownload.Size = new System.Drawing.Size(153, 17);
      this.chkFullDownload.TabIndex = 15;
      this.chkFullDownload.Text = "Esegui download completo";
      this.chkFullDownload.UseVisualStyleBackColor = true;
      this.chkFullDownload.Visible = false;
      // 
      // grpCodici
      // 
      this.grpCodici.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.grpCodici.Controls.Add(this.txtCodiceAcc);
      this.grpCodici.Controls.Add(this.label1);
      this.grpCodici.Controls.Add(this.txtCodiceProg);
      this.grpCodici.Controls.Add(this.label2);
      this.grpCodici.Location = new System.Drawing.Point(0, 351);
      this.grpCodici.Name = "grpCodici";
      this.grpCodici.Size = new System.Drawing.Size(289, 66);
      this.grpCodici.TabIndex = 16;
      this.grpCodici.TabStop = false;
      this.grpCodici.Text = "Modifica credenziali";
      this.grpCodici.Visible = false;
      // 
      // btnShowCode
      // 
      this.btnShowCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnShowCode.Location = new System.Drawing.Point(3, 389);
      this.btnShowCode.Name = "btnShowCode";
      this.btnShowCode.Size = new System.Drawing.Size(143, 28);
      this.btnShowCode.TabIndex = 17;
      this.btnShowCode.Text = "Modifica codici...";
      this.btnShowCode.UseVisualStyleBackColor = true;
      this.btnShowCode.Click += new System.EventHandler(this.button1_Click);
      // 
      // chkOverrideUserData
      // 
      this.chkOverrideUserData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.chkOverrideUserData.AutoSize = true;
      this.chkOverrideUserData.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkOverrideUserData.Checked = true;
      this.chkOverrideUserData.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkOverrideUserData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkOverrideUserData.Location = new System.Drawing.Point(455, 423);
      this.chkOverrideUserData.Name = "chkOverrideUserData";
      this.chkOverrideUserData.Size = new System.Drawing.Size(156, 17);
      this.chkOverrideUserData.TabIndex = 18;
      this.chkOverrideUserData.Text = "Sovrascrivi dati Utente";
      this.chkOverrideUserData.UseVisualStyleBackColor = true;
      this.chkOverrideUserData.Visible = false;
      // 
      // timer_conn_event
      // 
      this.timer_conn_event.Interval = 1000;
      this.timer_conn_event.Tick += new System.EventHandler(this.timer_conn_event_Tick);
      // 
      // chkOverrideAppCode
      // 
      this.chkOverrideAppCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.chkOverrideAppCode.AutoSize = true;
      this.chkOverrideAppCode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkOverrideAppCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkOverrideAppCode.Location = new System.Drawing.Point(231, 423);
      this.chkOverrideAppCode.Name = "chkOverrideAppCode";
      this.chkOverrideAppCode.Size = new System.Drawing.Size(193, 17);
      this.chkOverrideAppCode.TabIndex = 19;
      this.chkOverrideAppCode.Text = "Sovrascrivi dati App Manager";
      this.chkOverrideAppCode.UseVisualStyleBackColor = true;
      this.chkOverrideAppCode.Visible = false;
      // 
      // lblSyncType
      // 
      this.lblSyncType.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblSyncType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSyncType.Location = new System.Drawing.Point(0, 0);
      this.lblSyncType.Name = "lblSyncType";
      this.lblSyncType.Size = new System.Drawing.Size(614, 13);
      this.lblSyncType.TabIndex = 20;
      this.lblSyncType.Text = "TIPO SYNC";
      this.lblSyncType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // chkDatiTouch
      // 
      this.chkDatiTouch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.chkDatiTouch.AutoSize = true;
      this.chkDatiTouch.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkDatiTouch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkDatiTouch.Location = new System.Drawing.Point(0, 423);
      this.chkDatiTouch.Name = "chkDatiTouch";
      this.chkDatiTouch.Size = new System.Drawing.Size(161, 17);
      this.chkDatiTouch.TabIndex = 21;
      this.chkDatiTouch.Text = "Trasferisci CHIAVI/TAG";
      this.chkDatiTouch.UseVisualStyleBackColor = true;
      // 
      // ctrlSyncEEprom
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.chkDatiTouch);
      this.Controls.Add(this.lblSyncType);
      this.Controls.Add(this.chkOverrideAppCode);
      this.Controls.Add(this.chkOverrideUserData);
      this.Controls.Add(this.btnShowCode);
      this.Controls.Add(this.grpCodici);
      this.Controls.Add(this.chkFullDownload);
      this.Controls.Add(this.btnAnnulla);
      this.Controls.Add(this.btnSync);
      this.Controls.Add(this.dgSync);
      this.Name = "ctrlSyncEEprom";
      this.Size = new System.Drawing.Size(614, 439);
      this.Load += new System.EventHandler(this.ctrlSyncEEprom_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dgSync)).EndInit();
      this.grpCodici.ResumeLayout(false);
      this.grpCodici.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
    /// <summary>
    /// Listener signature used by SetEvent. It also receives the protocol object, which is still
    /// connected when SPOT_READY is raised.
    /// </summary>
    public delegate void OnProgress(TipoEvento t, ProtocolloA4 pa4);

    /// <summary>
    /// InvokeEvent raises SPOT_READY after a verified ONLINE read, SYNC_DOWN_OK after a verified
    /// DOWNLOAD, and SYNC_UP_OK after a verified UPLOAD.
    /// </summary>
    public enum TipoEvento
    {
      GENERIC,
      SPOT_READY,
      SYNC_DOWN_OK,
      SYNC_UP_OK
    }


  }
}
