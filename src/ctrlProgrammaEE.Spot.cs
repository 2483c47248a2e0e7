/*
 * Edits the control panel's memory image and pushes changed cells to a connected panel in SPOT
 * (live) mode. SyncNow compares the edited image with a snapshot taken at the last sync and queues
 * every differing bitmap in need_to_sync and on the onLineC worker. The Spot_OnProgress,
 * Spot_onEnd and Spot_OnError callbacks then drain that queue, refresh the snapshot or tear the
 * connection down. The remaining handlers edit codes, sectors, sensor types and names in the
 * eeprom, and queue the touched bitmaps through AddToSync while monitor mode is active. The
 * handlers also include bulk check-list selection and export helpers.
 */
namespace Xtream.Windows.Panels
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Drawing;
  using System.Linq;
  using System.Threading;
  using System.Windows.Forms;
  using CoreLib.Class.Utils;
  using Dotnetrix.Controls;
  using Xtream.Class;
  using Xtream.EEprom;
  using CoreLib.EEProm;
  using System.IO;
  using Xtream.MyUserControls;

  public partial class ctrlProgrammaEE : System.Windows.Forms.UserControl
  {

    #region eventi


    /// <summary>
    /// Stops the online worker and then closes the link to the panel. FINE_THREAD is the stop
    /// request and THREAD_ENDED is the worker's acknowledgement, so the worker must have ended
    /// before the connection is touched.
    /// </summary>
    private void CloseOnLineConnection()
    {

      if( onLineC == null )
        return;

      onLineC.FINE_THREAD = true;

      //Attendo la chiusura dei thread
      while( !onLineC.THREAD_ENDED )
      {
        // Pumping messages keeps the UI thread responsive while it polls every 125 ms for the
        // worker to finish.
        Application.DoEvents();
        Thread.Sleep( 125 );
      }

      // Leaving monitor mode makes SyncNow and AddToSync do nothing from here on.
      monitor_mode = false;

      if( pa4 == null )
        return;

      // The connected state is checked again after sending BYE, so the connection is ended only if
      // BYE did not already close it.
      if( pa4.isConnected() )
        pa4.SendCmdBYE();

      if( pa4.isConnected() )
        pa4.EndConnection();

      if( pa4 != null )
        pa4.IamConnected = false;

    }


    /// <summary>
    /// Called by the sync worker after each bitmap is sent. Removing it from need_to_sync leaves
    /// only the bitmaps still waiting.
    /// </summary>
    public void Spot_OnProgress( int bitmap_rimanenti, BITMAP_N last_bitmap_send )
    {

      if( need_to_sync.ContainsKey( last_bitmap_send ) )
        need_to_sync.Remove( last_bitmap_send );



    }


    public void Spot_onEnd()
    {

      errMonitor.Clear();
      need_to_sync.Clear();
      this.tabControlMain.Enabled = true;

      this.ResetControlli();
      // Copies the current image into the snapshot, so the next SyncNow sends only what changed
      // after this sync.
      last_sync_eeprom.FromByteArray( this.eeprom.ToByteArray() );
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      request_finalize          = false;

    }


    public void Spot_OnError( BITMAP_N bitmap )
    {


      // Captures whether the worker was still running before it is stopped. A repeated error
      // arriving after shutdown then does not show the dialog again.
      bool finalize_needed = !onLineC.FINE_THREAD;

      onLineC.FINE_THREAD = true;

      //Attendo la chiusura dei thread
      while( !onLineC.THREAD_ENDED )
      {
        Application.DoEvents();
        Thread.Sleep( 125 );
      }

      bool connessione_persa      = false;

      try
      {

        // Reading the bitmap's name is used as a probe. Any exception here, including a null
        // bitmap, is treated as a lost connection rather than a sync error.
        string dummy = bitmap.Nome;

      }
      catch
      {
        connessione_persa = true;
      }


      string msg                  = "";

      if( connessione_persa )
        msg = _TL( "E' stata perduta la connessione con la centrale.\nNon sarà possibile inviare le modifiche in modalità SPOT." );
      else
        msg = _TL( "Si è verificato un errore durante la sincronizzazione SPOT." );

      msg += _TL( "\nSi consiglia di salvare le modifiche eventualmente apportate e riprovare." );



      if( finalize_needed )
      {
        MessageBox.Show( msg, _TL( "Errore sincronizzazione SPOT" ), MessageBoxButtons.OK, MessageBoxIcon.Error );
      }

      // ResetControlli re-enables the tab control, so it is disabled again afterwards to block
      // further edits once the live link is gone.
      this.ResetControlli();

      this.tabControlMain.Enabled = false;

      this.CloseOnLineConnection();

      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      request_finalize = false;

    }


    /// <summary>
    /// Clears pending sync state and restores the default look. Each tab page gets the SPOT
    /// background colour, and controls nested inside its controls get the default text colour.
    /// </summary>
    private void ResetControlli()
    {
      errMonitor.Clear();
      need_to_sync.Clear();

      foreach( TabPage tp in tabControlMain.TabPages )
      {
        tp.BackColor = this.spot_background;
        foreach( Control c in tp.Controls )
          ResetControlli( c );
      }

      tabControlMain.Enabled = true;

    }

    /// <summary>
    /// Resets the text colour of the descendants of c, not of c itself. A QCheckedListBox resets
    /// its own custom properties instead, and its children are not visited.
    /// </summary>
    private void ResetControlli( Control c )
    {


      if( c is QCheckedListBox )
      {
        ( ( QCheckedListBox )c ).ResetCustomProperty();
        return;
      }


      foreach( Control child in c.Controls )
      {
        child.ForeColor = SystemColors.ControlText;
        ResetControlli( child );
      }
    }


    /// <summary>
    /// Does nothing outside monitor mode. It compares the two images bitmap by bitmap by array
    /// index, so both arrays must have the same layout and length.
    /// </summary>
    public void SyncNow()
    {

      if( !this.monitor_mode )
        return;

      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

      BITMAP_N[] tutti_n          = this.eeprom.ToBitMapArray();
      BITMAP_N[] last_tutti_n     = last_sync_eeprom.ToBitMapArray();


      for( int t_index = 0; t_index < tutti_n.Length; t_index++ )
      {
        // Only a different integer value marks a bitmap as changed. A bitmap already queued by
        // AddToSync is not added twice.
        if( tutti_n[t_index].IntValue != last_tutti_n[t_index].IntValue )
        {
          if( !need_to_sync.ContainsKey( tutti_n[t_index] ) )
            need_to_sync.Add( tutti_n[t_index], null );
        }
      }


      if( need_to_sync.Count > 0 )
      {

        // Editing is locked while the queue is sent. Spot_onEnd or Spot_OnError unlock it again.
        this.tabControlMain.Enabled = false;
        Application.DoEvents();

        foreach( BITMAP_N b_n in need_to_sync.Keys )
        {
          this.onLineC.AddToSync( b_n );
        }
        // Records how many bitmaps this sync pass covers. Spot_OnProgress removes entries from
        // need_to_sync as they are sent.
        numero_bitmap_to_sync = need_to_sync.Count;
      }
      else
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
    }


    /// <summary>
    /// Queues a bitmap together with the control that changed it. This happens only while monitor
    /// mode is on and the worker has not been told to stop, and a bitmap already queued keeps its
    /// first control.
    /// </summary>
    private void AddToSync( BITMAP_N bmp, Control c )
    {
      if( monitor_mode && !this.onLineC.FINE_THREAD && !this.need_to_sync.ContainsKey( bmp ) )
        this.need_to_sync.Add( bmp, c );
    }


    /// <summary>
    /// Turns on auto-scroll for every Panel and TabPage in the subtree of c.
    /// </summary>
    private void ShowScrollBar( Control c )
    {
      if( c is Panel )
        ( c as Panel ).AutoScroll = true;

      if( c is TabPage )
        ( c as TabPage ).AutoScroll = true;

      foreach( Control child in c.Controls )
        ShowScrollBar( child );
    }



    /// <summary>
    /// Runs before the tab changes. On a V2 image it first offers to save pending domotic rules,
    /// then initialises only the page being opened, and falls back to InitAll for a page without
    /// its own initialiser.
    /// </summary>
    private void tabControlMain_SelectedIndexChanging( object sender, TabPageChangeEventArgs e )
    {

      Console.WriteLine( "Cambio in..." + e.NextTab.Name );

      this.ShowScrollBar( e.NextTab );

      if( isEEpromV2() )
      {
        XtreamEEpromV2 v2 = ( XtreamEEpromV2 )eeprom;
        if( v2.domRulesNeedSave )
        {
          if( MessageBox.Show( _TL( "Ci sono regole domotiche non salvate.\nProcedere al salvataggio ora?" ), _TL( "Attenzione" ), MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
          {
            v2.SaveInternalBSlotList();
          }
          // The pending flag is cleared even when the user answers No, so the prompt appears once
          // per change.
          v2.domRulesNeedSave = false;
        }
      }


      // Pages are matched by control Name, so renaming a tab page in the designer sends it to the
      // InitAll fallback.
      if( e.NextTab.Name == this.tabPageInstall.Name )
      {
        InitInstallazione();
        return;
      }
      else if( e.NextTab.Name == this.tabPageTastiera.Name )
      {
        InitTastiere();
        return;
      }
      else if( e.NextTab.Name == this.tabPageA600.Name )
      {
        InitA600();
        return;
      }
      else if( e.NextTab.Name == this.tabPageSatelliti.Name )
      {
        InitSatelliti();
        return;
      }
      else if( e.NextTab.Name == this.tabPageInseritori.Name )
      {
        InitInseritori();
        return;
      }
      else if( e.NextTab.Name == this.tabPageZone.Name )
      {
        InitZone();
        return;
      }
      else if( e.NextTab.Name == this.tabPageSettori.Name )
      {
        InitSettori();
        return;
      }
      else if( e.NextTab.Name == this.tabPageUscite.Name )
      {
        InitUscite();
        return;
      }
      else if( e.NextTab.Name == this.tabPageSirene.Name )
      {
        InitSirene();
        return;
      }
      else if( e.NextTab.Name == this.tabPageSireneRadio.Name )
      {
        InitSireneRadio();
        return;
      }
      else if( e.NextTab.Name == this.tabPageTemporizzazioni.Name )
      {
        InitTemporizzazioni();
        return;
      }
      else if( e.NextTab.Name == this.tabPageCodici.Name )
      {
        InitCodici();
        return;
      }
      else if( e.NextTab.Name == this.tabPageTelefonico.Name )
      {
        InitTelefonico();
        return;
      }
      else if( e.NextTab.Name == this.tabPageProgOrario.Name )
      {
        InitProgOrario();
        return;
      }
      else if( e.NextTab.Name == this.tabPageParUtenti.Name )
      {
        InitParUtente();
        return;
      }
      else if( e.NextTab.Name == this.tabPageAccessi.Name )
      {
        InitAccessi();
        return;
      }
      else if( e.NextTab.Name == this.tabPageXWeb.Name )
      {
        InitXweb();
        return;
      }
      else if( e.NextTab.Name == this.tabPageTelecamere.Name )
      {
        InitTelecamere();
        return;
      }
      else if( e.NextTab.Name == this.tabPageDomotica.Name )
      {
        InitDomotica();
        return;
      }

      //Altrimenti avvia tutto

      InitAll();


    }


    /// <summary>
    /// Acts on the check list that was right-clicked last, which Memorizza_MouseDown records.
    /// </summary>
    private void selezionaTuttoToolStripMenuItem_Click( object sender, EventArgs e )
    {

      if( last_mouse_down_control != null && last_mouse_down_control is CheckedListBox )
      {
        CheckedListBox c        = ( CheckedListBox )last_mouse_down_control;
        for( int item = 0; item < c.Items.Count; item++ )
          c.SetItemChecked( item, true );
      }

    }


    /// <summary>
    /// Only a right click updates the target, so the context-menu handlers work on the list under
    /// the menu.
    /// </summary>
    private void Memorizza_MouseDown( object sender, MouseEventArgs e )
    {

      if( e.Button == MouseButtons.Right && sender is Control )
        last_mouse_down_control = ( Control )sender;

    }


    private void selezionaNessunoToolStripMenuItem_Click( object sender, EventArgs e )
    {

      if( last_mouse_down_control != null && last_mouse_down_control is CheckedListBox )
      {
        CheckedListBox c        = ( CheckedListBox )last_mouse_down_control;
        for( int item = 0; item < c.Items.Count; item++ )
          c.SetItemChecked( item, false );
      }

    }


    private void invertiSelezioneToolStripMenuItem_Click( object sender, EventArgs e )
    {

      if( last_mouse_down_control != null && last_mouse_down_control is CheckedListBox )
      {
        CheckedListBox c        = ( CheckedListBox )last_mouse_down_control;
        for( int item = 0; item < c.Items.Count; item++ )
          c.SetItemChecked( item, !c.GetItemChecked( item ) );
      }

    }


    /// <summary>
    /// The From and To boxes are 1-based and the range is inclusive. For example "3" and "5" check
    /// items 2 to 4. A start below 1 is clamped to the first item, and the loop also stops at the
    /// end of the list.
    /// </summary>
    private void selezionaToolStripMenuItem_Click( object sender, EventArgs e )
    {

      if( last_mouse_down_control != null && last_mouse_down_control is CheckedListBox )
      {

        int da                  = QSoft.QConvert.GetIntOrZero( toolStripTextBoxDa.Text ) - 1;
        // If the To box reads as 0, a becomes -1 and no item is checked.
        int a                   = QSoft.QConvert.GetIntOrZero( toolStripTextBoxA.Text ) - 1;

        if( da < 0 )
          da = 0;

        CheckedListBox clb      = ( CheckedListBox )last_mouse_down_control;

        for( int item = da; item < clb.Items.Count && item <= a; item++ )
          clb.SetItemChecked( item, true );

      }

    }


    /// <summary>
    /// Same 1-based inclusive range as the select handler, but it clears the items.
    /// </summary>
    private void deselezionaToolStripMenuItem_Click( object sender, EventArgs e )
    {

      if( last_mouse_down_control != null && last_mouse_down_control is CheckedListBox )
      {

        int da                  = QSoft.QConvert.GetIntOrZero( toolStripTextBoxDa.Text ) - 1;
        int a                   = QSoft.QConvert.GetIntOrZero( toolStripTextBoxA.Text ) - 1;

        if( da < 0 )
          da = 0;

        CheckedListBox clb      = ( CheckedListBox )last_mouse_down_control;

        for( int item = da; item < clb.Items.Count && item <= a; item++ )
          clb.SetItemChecked( item, false );

      }

    }


    private void btnSetCodeCliente_Click( object sender, EventArgs e )
    {

      int indice                = this.lstNumCodiceCliente.SelectedIndex;

      if( indice >= 0 )
      {
        Xtream.EEprom.CustomBitmaps.Strutt_codice utente    = this.eeprom.codici_utente.utente[ indice ];
        SetCodice( utente, this.txtStringaCodiceUtente, false );
      }

    }


    private void btnDeleteCode_Click( object sender, EventArgs e )
    {

      int indice                = this.lstNumCodiceCliente.SelectedIndex;

      if( indice >= 0 && MessageBox.Show( _TL( "Eliminare il codice corrente?" ), _TL( "Conferma eliminazione" ), MessageBoxButtons.YesNo, MessageBoxIcon.Warning ) == DialogResult.Yes )
      {
        Xtream.EEprom.CustomBitmaps.Strutt_codice s_code    = this.eeprom.codici_utente.utente[ indice ];
        // An empty string clears the stored digits of the selected user code. The text box is then
        // redrawn from the bitmaps.
        BITMAP8.SetCrossNibbleNoPAdNumericString( s_code.cifre, "" );
        FillCodeStringTextBox( txtStringaCodiceUtente, s_code.cifre );
      }


    }


    /// <summary>
    /// Asks for a new code and stores it in the digit bitmaps of s_code. Digits are packed two per
    /// byte, cross-nibble. When consenti_lettere_af is true, hex letters A to F are accepted and
    /// the code is not padded.
    /// </summary>
    private void SetCodice( Xtream.EEprom.CustomBitmaps.Strutt_codice s_code, TextBox txtBox, bool consenti_lettere_af )
    {

      BITMAP8[] cifre_codici    = s_code.cifre;

      FrmInsertCode fic         = new FrmInsertCode( consenti_lettere_af );
      fic.ShowDialog();

      if( fic.premuto_ok )
      {
        // Structures whose first digit is named ...struct_code_no_chk_cifre.[0] skip the duplicate
        // check. All others must pass VerificaCodiceDoppio, which excludes the code at this
        // address from the comparison.
        if( cifre_codici[ 0 ].Nome.EndsWith( "struct_code_no_chk_cifre.[0]" ) || VerificaCodiceDoppio( cifre_codici[ 0 ].Address, fic.txtCode1.Text ) )
        {
          if( consenti_lettere_af )
          {
            s_code.lungh.FromInt( fic.txtCode1.Text.Length );
            BITMAP8.SetCrossNibbleNumericAnd_A_F_String( cifre_codici, fic.txtCode1.Text );
            txtBox.Text                             = BITMAP8.GetCrossNibbleNumericAnd_A_F_String( cifre_codici );
          }
          else
          {
            s_code.lungh.FromInt( fic.txtCode1.Text.Length );
            // Pads with 'F' to two characters per byte. With 4 digit bytes, "1234" is stored as
            // "1234FFFF" and lungh holds 4.
            BITMAP8.SetCrossNibbleNumericString( cifre_codici, fic.txtCode1.Text.PadRight( cifre_codici.Length * 2, 'F' ) );
            txtBox.Text                             = BITMAP8.GetCrossNibbleNumericString( cifre_codici );
          }

        }
        else
        {
          MessageBox.Show( _TL( "Il codice inserito è già in uso oppure è un codice riservato.\nSi prega di sceglierne un altro." ), _TL( "Codice non impostato" ), MessageBoxButtons.OK, MessageBoxIcon.Warning );
        }


        // All digit bitmaps are queued whenever the dialog was confirmed, including when the code
        // was rejected.
        for( int indice = 0; indice < s_code.cifre.Length; indice++ )
          this.AddToSync( s_code.cifre[ indice ], txtBox );

      }

    }


    /// <summary>
    /// Returns false when codiceCorrente clashes with another code already in the image; an empty
    /// candidate is always accepted. It rebuilds every other installed code by scanning the bitmaps
    /// in image order. Collection starts at a ...struct_code_cifre.[0] bitmap and stops at the next
    /// ...struct_code_lungh, so the digits must come before their length.
    /// </summary>
    private bool VerificaCodiceDoppio( int curr_address, string codiceCorrente )
    {

      List<string> cod_installati           = new List<string>();
      List<BITMAP8> read_bitmaps            = new List<BITMAP8>();
      bool un_codice_trovato                = false;


      foreach( BITMAP_N b in this.eeprom.ToBitMapArray() )
      {
        // Skipping the candidate's own address keeps its current value from counting as a
        // duplicate.
        if( curr_address != b.Address && b.Nome.EndsWith( "struct_code_cifre.[0]" ) == true )
        {
          un_codice_trovato                 = true;
          read_bitmaps.Clear();
        }
        else if( un_codice_trovato == true && b.Nome.EndsWith( "struct_code_lungh" ) == true )
        {
          int lunghezza_codice              = b.IntValue;
          un_codice_trovato                 = false;
          // The collected digits are decoded and then cut to the stored length. Stored digits
          // "1234FFFF" with length 4 give "1234".
          string codice                     = BITMAP8.GetCrossNibbleNumericString( read_bitmaps.ToArray() );

          //Aggiungo solo i caratteri del codice indicati dalla variabile lunghezza nella bitmap
          string sub_codice                 = "";
          int indice                        = 0;
          while( sub_codice.Length < lunghezza_codice && indice < codice.Length )
            sub_codice                     += codice[ indice++ ].ToString();
          cod_installati.Add( sub_codice );

        }

        if( un_codice_trovato == true )
        {
          // Only 8-bit bitmaps are kept as digits. The length bitmap is not kept, because the flag
          // was already cleared above.
          if( b is CoreLib.EEProm.BITMAP8 )
            read_bitmaps.Add( ( CoreLib.EEProm.BITMAP8 )b );
        }
      }

      // Only codes of the same length are compared. A clash needs the same digits except the last,
      // and a last digit that is equal, one away, or the 9/0 pair. With "1234" installed, "1234",
      // "1233" and "1235" are refused but "1236" is allowed, and "1230" clashes with "1239".
      if( codiceCorrente != "" )
      {

        int len_codCorr                     = codiceCorrente.Length;
        string stringaCodCorr               = codiceCorrente.Substring( 0, len_codCorr - 1 );
        string ultimaCifraCorr              = codiceCorrente.Substring( len_codCorr - 1, 1 );


        for( int indice = 0; indice < cod_installati.Count; indice++ )
        {
          if( cod_installati[ indice ].Trim() != "" )
          {
            int len_codice                  = cod_installati[ indice ].Length;
            if( len_codCorr == len_codice )
            {
              string stringaCodInstal       = cod_installati[ indice ].Substring( 0, len_codCorr - 1 );
              string ultimaCifraInstal      = cod_installati[ indice ].Substring( len_codCorr - 1, 1 );
              if( stringaCodCorr == stringaCodInstal )
              {
                if( ultimaCifraCorr == ultimaCifraInstal )
                {
                  return false;
                }
                else if( Math.Abs( QSoft.QConvert.GetIntOrZero( ultimaCifraCorr ) - QSoft.QConvert.GetIntOrZero( ultimaCifraInstal ) ) == 1 )
                {
                  return false;
                }
                else if( ( ultimaCifraCorr == "9" && ultimaCifraInstal == "0" ) || ( ultimaCifraCorr == "0" && ultimaCifraInstal == "9" ) )
                {
                  return false; ;
                }
              }
            }

          }
        }
      }
      return true;
    }


    /// <summary>
    /// The installer and communication codes accept digits only. The access and programming codes
    /// below also accept A to F.
    /// </summary>
    private void btnSetCodeInstallatore_Click( object sender, EventArgs e )
    {
      this.SetCodice( this.eeprom.codici_servizio.installatore, this.txtCodiceInstallatore, false );
    }


    private void btnSetCodeComunicazione_Click( object sender, EventArgs e )
    {
      this.SetCodice( this.eeprom.codici_servizio.comunicazione, this.txtCodiceComunicazione, false );
    }


    private void btnSetCodeAccesso_Click( object sender, EventArgs e )
    {
      this.SetCodice( this.eeprom.codici_servizio.accesso, this.txtCodiceAccesso, true );
    }


    private void btnSetCodeProgr_Click( object sender, EventArgs e )
    {
      this.SetCodice( this.eeprom.codici_servizio.programmazione, this.txtCodiceProgrammazione, true );
    }


    /// <summary>
    /// Opens the zone grid editor modally, then reinitialises the zone page so it shows the grid's
    /// edits.
    /// </summary>
    private void mostraInModalitàGRIGLIAToolStripMenuItem_Click( object sender, EventArgs e )
    {
      FrmFastGui f              = new FrmFastGui( this.eeprom, FrmFastGui.TipoGriglia.ZONE );
      f.WindowState             = FormWindowState.Maximized;
      f.ShowDialog();
      this.InitZone();
    }


    private void btnFastCodici_Click( object sender, EventArgs e )
    {

      FrmFastGui f              = new FrmFastGui( this.eeprom, FrmFastGui.TipoGriglia.CODICI );
      f.WindowState             = FormWindowState.Maximized;
      f.ShowDialog();
      this.InitCodici();

    }


    private void btnFastGuiOC_Click( object sender, EventArgs e )
    {

      FrmFastGui f              = new FrmFastGui( this.eeprom, FrmFastGui.TipoGriglia.OC );
      f.WindowState             = FormWindowState.Maximized;
      f.ShowDialog();
      this.InitUscite();


    }


    /// <summary>
    /// Inserts or updates the row whose "numero" equals ns in table tipologia. The table and its
    /// two columns are created first if missing. The rows are changed in ds itself; on any
    /// exception an empty DataSet is returned and ds keeps whatever was changed before the failure.
    /// </summary>
    private System.Data.DataSet ImpostaNome( System.Data.DataSet ds, string tipologia, int ns, string nome )
    {

      try
      {

        DataTable dt            = null;
        if( ds.Tables.Contains( tipologia ) )
          dt = ds.Tables[ tipologia ];
        else
          dt = ds.Tables.Add( tipologia );

        if( !dt.Columns.Contains( "numero" ) )
          dt.Columns.Add( "numero" );
        if( !dt.Columns.Contains( "nome" ) )
          dt.Columns.Add( "nome" );

        bool trovato = false;
        foreach( DataRow dr in dt.Rows )
        {
          // Every row with that number is updated, so duplicate rows all get the new name.
          if( dr[ "numero" ].ToString() == ns.ToString() )
          {
            dr[ "nome" ] = nome;
            trovato = true;
          }
        }

        if( !trovato )
        {
          DataRow dr          = dt.Rows.Add();
          dr[ "numero" ]      = ns.ToString();
          dr[ "nome" ]        = nome;
        }
        return ds;

      }
      catch
      {
        return new DataSet();
      }

    }


    /// <summary>
    /// Exports the custom names of zones, OC outputs and sectors into an XML file under
    /// .\Languages, keyed by panel ID and customer code. An existing file is loaded first, so
    /// entries with an empty name keep their earlier value. Each name is stored 1-based with a
    /// suffix, for example "Ingresso [Zona 3]".
    /// </summary>
    private void label11_Click( object sender, EventArgs e )
    {

      try
      {

        string idCen                    = XtreamClass.IDCentrale.ToString();
        string path                     = @".\Languages\IT." + XtreamClass.IDCentrale.ToString() + "." + XtreamClass.mainP.CodiceCliente + ".realtimeString.xml";

        System.Data.DataSet dsNomi      = new System.Data.DataSet();
        if( File.Exists( path ) )
        {
          dsNomi.ReadXml( path );
        }

        for( int ns = 0; ns < Xtream.EEprom.XtreamEEprom.MAX_ZONE; ns++ )
        {
          string nome                 = CoreLib.EEProm.BITMAP8.GetAsciiString( this.eeprom.stringhe_person.zona[ ns ] ).Trim();
          if( nome != "" )
            ImpostaNome( dsNomi, "zone", ns + 1, nome + " [" + _TL( "Zona" ).Trim() + " " + ( ns + 1 ) + "]" );
        }

        for( int ns = 0; ns < Xtream.EEprom.XtreamEEprom.MAX_OC; ns++ )
        {
          string nome                 = CoreLib.EEProm.BITMAP8.GetAsciiString( this.eeprom.stringhe_person.oc[ ns ] ).Trim();
          if( nome != "" )
            ImpostaNome( dsNomi, "oc", ns + 1, nome + " [" + _TL( "OC" ).Trim() + " " + ( ns + 1 ) + "]" );
        }

        for( int ns = 0; ns < Xtream.EEprom.XtreamEEprom.MAX_STRINGHE_SETTORI; ns++ )
        {
          string nome                 = CoreLib.EEProm.BITMAP8.GetAsciiString( this.eeprom.stringhe_settori[ ns ] ).Trim();
          if( nome != "" )
            ImpostaNome( dsNomi, "settori", ns + 1, nome + " [" + _TL( "Settore" ).Trim() + " " + ( ns + 1 ) + "]" );
        }

        // The whole DataSet is written back, including tables that were read from the file and not
        // touched here.
        dsNomi.WriteXml( path );
        System.Windows.Forms.MessageBox.Show( _TL( "Esportazione nomi avvenuta con successo" ), _TL( "Esportazione ok" ), MessageBoxButtons.OK, MessageBoxIcon.Information );

      }
      catch( Exception ex )
      {
        System.Windows.Forms.MessageBox.Show( _TL( "Esportazione nomi avvenuta con errori:\n" ) + ex.Message, _TL( "Errore Esportazione" ), MessageBoxButtons.OK, MessageBoxIcon.Error );
      }


    }


    private void lblDebugEEprom_Click( object sender, EventArgs e )
    {

      // The tree view is added before this control is removed, because this.Parent is no longer
      // available once the control is out of its parent.
      this.Parent.Controls.Add( new ctrlTreeView( this.eeprom ) );
      this.Parent.Controls.Remove( this );

    }


    /// <summary>
    /// Copies the selected zone's programming through FrmCopyProg. On OK only the zone's accensioni
    /// bitmap is queued for SPOT sync. The OC, user-parameter and phone-number copy handlers below
    /// work the same way with their own bitmap.
    /// </summary>
    private void btnCopyZona_Click( object sender, EventArgs e )
    {
      if( lstZoneLogiche.SelectedItem != null )
      {
        Xtream.EEprom.CustomBitmaps.Dati_zona d_z_source    = ( Xtream.EEprom.CustomBitmaps.Dati_zona ) ( ( CmbItem )lstZoneLogiche.SelectedItem ).chiave;
        int idx                                             = lstZoneLogiche.SelectedIndex;

        FrmCopyProg n                                       = new FrmCopyProg( this.eeprom, idx, d_z_source );
        n.ShowDialog();

        if( n.premuto_ok )
          AddToSync( d_z_source.accensioni, this.btnCopyZona );

      }

    }


    private void btnCopyOc_Click( object sender, EventArgs e )
    {
      if( lstUsciteOC.SelectedItem != null )
      {

        Xtream.EEprom.CustomBitmaps.Oc oc                   = this.eeprom.oc[ lstUsciteOC.SelectedIndex ];
        int idx                                             = lstUsciteOC.SelectedIndex;

        FrmCopyProg n                                       = new FrmCopyProg( this.eeprom, idx, oc );
        n.ShowDialog();

        if( n.premuto_ok )
          AddToSync( oc.categoria, this.btnCopyOc );

      }

    }


    private void btnCopyParU_Click( object sender, EventArgs e )
    {
      if( lstNumCodiceCliente.SelectedItem != null )
      {

        Xtream.EEprom.CustomBitmaps.ParametriUtente pu      = this.eeprom.parametriUtente[ this.lstNumCodiceCliente.SelectedIndex ];
        int idx                                             = lstNumCodiceCliente.SelectedIndex;

        FrmCopyProg n                                       = new FrmCopyProg( this.eeprom, idx, pu );
        n.ShowDialog();

        if( n.premuto_ok )
          AddToSync( pu.attributi, this.btnCopyParU );

      }

    }


    private void btnCopyTel_Click( object sender, EventArgs e )
    {

      if( lstNTel.SelectedItem != null )
      {

        int pos                                             = this.lstNTel.SelectedIndex;
        Xtream.EEprom.CustomBitmaps.Ntel s_ntel             = ( Xtream.EEprom.CustomBitmaps.Ntel ) ( ( CmbItem )this.lstNTel.Items[ pos ] ).chiave;


        FrmCopyProg n                                       = new FrmCopyProg( this.eeprom, pos, s_ntel );
        n.ShowDialog();

        if( n.premuto_ok )
          AddToSync( s_ntel.param, this.btnCopyTel );
      }

    }


    /// <summary>
    /// Edits which sectors the selected zone belongs to. zone_settori[sector] is a byte array with
    /// one bit per zone, at byte index/8 and bit index%8. For example zone index 10 is byte 1, bit
    /// 2.
    /// </summary>
    private void btnZoneSettori_Click( object sender, EventArgs e )
    {

      int indice                = this.chkLstSettZone.SelectedIndex;

      if( indice >= 0 )
      {

        bool[] settori          = new bool[ XtreamEEprom.MAX_SETTORI ];

        //Carico lo stato attuale
        for( int i = 0; i < settori.Length; i++ )
        {
          // Sectors that are not active are shown unticked whatever their stored bit holds.
          if( this.eeprom.param_gen.settori_attivi.GetAt( i ) )
            settori[ i ] = this.eeprom.zone_settori[ i ][ indice / 8 ].GetAt( indice % 8 );
        }

        string titolo           = _TL( "Settori associati" );
        string sottotitolo      = _TL( "Settori associati" ) + " - " + _TL( "N.Zona" ) + " " + ( indice + 1 );

        if( this.MostraProprietaZonaBIT( titolo, sottotitolo, ref settori, _TL( "Settore" ) ) )
        {
          // Every sector's bit for this zone is written back. Ticking a sector also switches it
          // active, but unticking never deactivates one.
          for( int i = 0; i < settori.Length; i++ )
          {
            this.eeprom.zone_settori[ i ][ indice / 8 ].SetAt( indice % 8, settori[ i ] );
            if( settori[ i ] )
              this.eeprom.param_gen.settori_attivi.SetAt( i, true );
          }
          this.InitSettori();
        }
      }
      else
      {
        MessageBox.Show( _TL( "Selezionare una zona" ), _TL( "Attenzione" ), MessageBoxButtons.OK, MessageBoxIcon.Error );
      }

    }


    /// <summary>
    /// Stores the radio sensor type chosen for the selected wireless zone in the sensor-data array
    /// and updates which parameter panels are shown.
    /// </summary>
    private void cmbTipoSensoreRadio_SelectedIndexChanged( object sender, EventArgs e )
    {

      if( lstZoneLogicheW.SelectedItem != null )
      {
        int idlogico                            = ( int ) ( ( CmbItem )this.lstZoneLogicheW.SelectedItem ).chiave;

        int num_zona, satellite;
        GestoreZone.PosizioniZona pos_dispositivo;

        this.GetTipoSatFromIdLogico( idlogico, out num_zona, out pos_dispositivo, out satellite );

        // Each satellite owns 48 one-based zone slots. Satellite 2, zone 5 gives (2-1)*48 + 5 - 1
        // = 52.
        int indice_sensore                      = ( satellite - 1 ) * 48 + num_zona - 1;

        if( idlogico >= 0 && idlogico < this.eeprom._SENSORIR.Length )
        {

          this.eeprom.InitDatiSensori();
          byte[] dati                           = this.eeprom.GetDatiSensoriAsArray();

          if( dati.Length > indice_sensore )
          {


            int tipo_sensore                    = ( int ) ( ( CmbItem )this.cmbTipoSensoreRadio.SelectedItem ).chiave;
            // The array is written back only when the type actually changes. The panels are
            // refreshed either way.
            if( tipo_sensore != dati[ indice_sensore ] )
            {
              dati[ indice_sensore ]              = ( byte )tipo_sensore;
              this.eeprom.SetDatiSensoriAsArray( dati );
            }
            this.ReloadParamSensori( tipo_sensore );
          }


        }
      }
    }


    /// <summary>
    /// HT_SENSORI_PARAM maps a sensor type to a 32-bit mask, and bits 0 to 16 each show one
    /// parameter panel in the order below. A type that is not in the table hides all 17 panels.
    /// </summary>
    private void ReloadParamSensori( int tipoSensore )
    {

      if( HT_SENSORI_PARAM.ContainsKey( tipoSensore ) )
      {
        BITMAP32 bitmap                               = ( BITMAP32 )HT_SENSORI_PARAM[ tipoSensore ];
        this.pnlSensWAcc.Visible                      = bitmap.GetAt( 0 );
        this.pnlSensWBassoC.Visible                   = bitmap.GetAt( 1 );
        this.pnlSensWAntiMaskSens.Visible             = bitmap.GetAt( 2 );
        this.pnlSensWIrSens.Visible                   = bitmap.GetAt( 3 );
        this.pnlSensWIrSemionda.Visible               = bitmap.GetAt( 4 );
        this.pnlSensWMicroSens.Visible                = bitmap.GetAt( 5 );
        this.pnlSensWAbilMors.Visible                 = bitmap.GetAt( 6 );
        this.pnlSensWSensVibr.Visible                 = bitmap.GetAt( 7 );
        this.pnlSensWImpulsInerz.Visible              = bitmap.GetAt( 8 );
        this.pnlSensWAbilSensVibr.Visible             = bitmap.GetAt( 9 );
        this.pnlSensWNumImpVib.Visible                = bitmap.GetAt( 10 );
        this.pnlSensWAbilitaImmagini.Visible          = bitmap.GetAt( 11 );
        this.pnlSensWAbilitaAudio.Visible             = bitmap.GetAt( 12 );
        this.pnlSensWAbilitaAllarmeTemp.Visible       = bitmap.GetAt( 13 );
        this.pnlSensWAllarmeBassaTemp.Visible         = bitmap.GetAt( 14 );
        this.pnlSensWOffsetTemp.Visible               = bitmap.GetAt( 15 );
        this.pnlSensWSogliaAllarmeTemp.Visible        = bitmap.GetAt( 16 );

      }
      else
      {
        this.pnlSensWAcc.Visible                      = false;
        this.pnlSensWBassoC.Visible                   = false;
        this.pnlSensWAntiMaskSens.Visible             = false;
        this.pnlSensWIrSens.Visible                   = false;
        this.pnlSensWIrSemionda.Visible               = false;
        this.pnlSensWMicroSens.Visible                = false;
        this.pnlSensWAbilMors.Visible                 = false;
        this.pnlSensWSensVibr.Visible                 = false;
        this.pnlSensWImpulsInerz.Visible              = false;
        this.pnlSensWAbilSensVibr.Visible             = false;
        this.pnlSensWNumImpVib.Visible                = false;
        this.pnlSensWAbilitaImmagini.Visible          = false;
        this.pnlSensWAbilitaAudio.Visible             = false;
        this.pnlSensWAbilitaAllarmeTemp.Visible       = false;
        this.pnlSensWAllarmeBassaTemp.Visible         = false;
        this.pnlSensWOffsetTemp.Visible               = false;
        this.pnlSensWSogliaAllarmeTemp.Visible        = false;
      }
    }


    #endregion
  }

}
