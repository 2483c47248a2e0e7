/*
 * Binds the radio zone sensors and radio sirens held in the EEPROM image to their editing controls
 * on this user control, and adds password-visibility toggles and disposal. Selecting an entry in
 * lstZoneLogicheW or lstSireneRadio reads a type byte from the sensor data array and compares it
 * with the second array from GetDatiSensoriRaptorAsArray to flag mismatches. It then fills combos
 * and checkboxes from that item's configuration bytes through FillComboBox and FillCheckBox. Both
 * lists keep only satellites of type 8 or 9. Checkbox coupling handlers are detached while values
 * are loaded and attached again afterwards, and choosing a siren type writes it back into the
 * sensor data array.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using CoreLib;
using CoreLib.EEProm;
using Dotnetrix.Controls;
using Xtream.EEprom;
namespace Xtream.Windows.Panels
{
 /// <summary>
 /// Descrizione di riepilogo per ctrlProgrammaEE.
 /// </summary>
 public partial class ctrlProgrammaEE : UserControl
 {
  #region ZONE E RADIO

		/// <summary>
		/// Carica l'elemento corrente di lstZone nei vari gruppi di dati:
		///		1° gruppo:	Oggetto rappresentato da una lettera ed un numero
		///		2° gruppo:	Dati associati
		/// </summary>
  private void LoadCurrentZonaW()
  {
   if (lstZoneLogicheW.SelectedItem!=null)
   {
    // Detached while the controls are filled so that loading Checked values from the EEPROM does
    // not fire the coupling rules, which would change the other checkbox.
    chkZoneWAbSensVib.CheckedChanged -= new EventHandler(this.chkZoneWAbSensVib_CheckedChanged);
    chkZoneWAcc.CheckedChanged -= new EventHandler(this.chkZoneWAcc_CheckedChanged);
    // The item key is the logical zone index that tbcZone_SelectedIndexChanging stored when it
    // built the list.
    int idLogico = (int) ((CoreLib.Class.Utils.CmbItem) lstZoneLogicheW.SelectedItem).chiave;
    int id_sensore,id_satellite;
    Class.GestoreZone.PosizioniZona pos;
    GetTipoSatFromIdLogico(idLogico,out id_sensore,out pos,out id_satellite );
    // Each satellite owns a 48-byte block in the sensor data array, and satellite and sensor ids
    // are taken as 1-based here; satellite 2, sensor 3 gives 48 + 2 = 50.
    int pos_zona= (id_satellite-1)*48 + (id_sensore-1);
    if (idLogico>=0 && idLogico<(eeprom._SENSORIR.Length))
    {
     pnlZoneW.Enabled=true;
     byte[] sa= eeprom.GetDatiSensoriAsArray(); 
     byte[] sr= eeprom.GetDatiSensoriRaptorAsArray(); 
     // When the offset falls outside the array, the type combo drops to its first entry and
     // ReloadParamSensori(0) is used instead.
     if (sa.Length>pos_zona)
     {
      int tipoSensore=sa[pos_zona];
      int tipoSensoreR=-1;
      if (sr.Length>pos_zona)
      {
       tipoSensoreR=sr[pos_zona];
      }
      // Picks the combo item whose key equals the stored type byte, and falls back to index 0 when
      // no item matches.
      bool bFound=false;
      foreach(CoreLib.Class.Utils.CmbItem cmb_item in cmbTipoSensoreRadio.Items)
      {
       if ((int)cmb_item.chiave==tipoSensore)
       {
        bFound=true;
        cmbTipoSensoreRadio.SelectedItem=cmb_item;
        break;
       }
      }
      if (!bFound)
      {
       cmbTipoSensoreRadio.SelectedIndex=0;
      }
      // tipoSensoreR stays -1 when the second array is too short, and then no comparison is made.
      // A nonzero differing value is shown as an error and zero as a warning, so stored 4 against
      // 0 gives a warning, while 4 against 4 clears both monitors.
      if (tipoSensore!=tipoSensoreR && tipoSensoreR!=-1)
      {
       string name_s=tipoSensoreR.ToString();
       // Uses the name from HT_SENSORI_NAME if present, otherwise the bare number.
       if (HT_SENSORI_NAME.ContainsKey(tipoSensoreR))
       {
        name_s=(string) HT_SENSORI_NAME[tipoSensoreR];
       }
       if (tipoSensoreR>0)
       {
        errMonitor.SetError((Control)cmbTipoSensoreRadio,_TL("Sensore non congruo con la centrale:")+ " " + name_s );
       }
       if (tipoSensoreR==0)
       {
        warningMonitor.SetError((Control)cmbTipoSensoreRadio,_TL("Sensore non congruo con la centrale:")+ " " + name_s );
       }
      } 
      else
      {
       errMonitor.Clear();
       warningMonitor.Clear();
      }
      
     } 
     else 
     {
      cmbTipoSensoreRadio.SelectedIndex=0;   
      ReloadParamSensori(0);
     }
     // Option values 0–3 lie inside mask 3, so this combo edits bits 0–1 of configuration byte 0.
     BITMAP8[] soglieMicro = 
      {
       new BITMAP8("","100%") {IntValue=0},
       new BITMAP8("","75%") {IntValue=1},
       new BITMAP8("","50%") {IntValue=2},
       new BITMAP8("","25%") {IntValue=3}
      };
     FillComboBox(cmbZoneWSensMicro,(BITMAP_N)eeprom._SENSORIR[idLogico][0],soglieMicro,true,3);
     BITMAP8[] semionde = 
      {
       new BITMAP8("",_TL("Singola semionda")) {IntValue=0},
       new BITMAP8("",_TL("Doppia semionda"))
      };
     // Setting bit 2 gives the value 4, matching mask 4; single half-wave leaves the bit clear.
     semionde[1].SetAt(2,true);
     FillComboBox(cmbZoneWAllInfr,(BITMAP_N)eeprom._SENSORIR[idLogico][0],semionde,true,4);
     BITMAP8[] infraSens = 
      {
       new BITMAP8("",_TL("Alta")) {IntValue=0},
       new BITMAP8("",_TL("Bassa")),
      };
     // Bit 3 (value 8) selects low sensitivity and clear selects high, matching mask 8.
     infraSens[1].SetAt(3,true);
     FillComboBox(cmbZoneWAllInfSens,(BITMAP_N)eeprom._SENSORIR[idLogico][0],infraSens,true,8);
     // Values 0, 16, 32 and 48 occupy bits 4–5 of byte 0, covered by mask 48.
     BITMAP8[] sensantim = 
      {
       new BITMAP8("","OFF") {IntValue=0 },
       new BITMAP8("","50%") {IntValue=16 },
       new BITMAP8("","75%") {IntValue=32 },
       new BITMAP8("","100%") {IntValue=48 },
      };
     FillComboBox(cmbZoneWSensAnt,(BITMAP_N)eeprom._SENSORIR[idLogico][0],sensantim,true,48);
     // Bits 6 and 7 of byte 0 drive these two checkboxes.
     FillCheckBox(chkZoneWRIspBatt ,(BITMAP_N)eeprom._SENSORIR[idLogico][0],6);
     FillCheckBox(chkZoneWAcc ,(BITMAP_N)eeprom._SENSORIR[idLogico][0],7);

     // Counts 1–16 are stored as 0–15 in the low nibble of byte 1, so a count of 5 is stored as 4.
     BITMAP8[] datiImpulsi = new BITMAP8[16];
     for(int i=0;i<16;i++)
     { 
      datiImpulsi[i] = new BITMAP8("",(i+1).ToString());
      datiImpulsi[i].IntValue=i;
     }
     FillComboBox(chkZoneWImpulsi,(BITMAP_N)eeprom._SENSORIR[idLogico][1],datiImpulsi,true,15);
     // Levels 1–8 are stored as (level-1)<<4 in bits 4–6 of byte 1 (mask 112); level 3 is 2<<4 =
     // 32.
     BITMAP8[] sensvibr = new BITMAP8[8];
     for(int i=0;i<8;i++)
     { 
      sensvibr[i] = new BITMAP8("",(i+1).ToString());
      sensvibr[i].IntValue=(i)<<4;
     }
     FillComboBox(chkZoneWSensVibr,(BITMAP_N)eeprom._SENSORIR[idLogico][1],sensvibr,true,112);
     FillCheckBox(chkZoneWMorsm1 ,(BITMAP_N)eeprom._SENSORIR[idLogico][1],7);
     // Byte 2 holds the vibration enable in bit 7, the vibration pulse count in its low nibble,
     // and the image and audio flags in bits 6 and 5.
     FillCheckBox(chkZoneWAbSensVib ,(BITMAP_N)eeprom._SENSORIR[idLogico][2],7);

     BITMAP8[] impulsiVibr = new BITMAP8[16];
     for(int i=0;i<16;i++)
     { 
      impulsiVibr[i] = new BITMAP8("",(i+1).ToString());
      impulsiVibr[i].IntValue=i;
     }
     FillComboBox(chkZoneWNumImpulsiVib,(BITMAP_N)eeprom._SENSORIR[idLogico][2],impulsiVibr,true,15);
     FillCheckBox(chkZoneWAbilitaImmagini ,(BITMAP_N)eeprom._SENSORIR[idLogico][2],6);
     FillCheckBox(chkZoneWAbilitaAudio ,(BITMAP_N)eeprom._SENSORIR[idLogico][2],5);
     FillCheckBox(chkZoneWAbilitaAllarmeTemp ,(BITMAP_N)eeprom._SENSORIR[idLogico][0],7);
     FillCheckBox(chkZoneWAllarmeBassaTemp ,(BITMAP_N)eeprom._SENSORIR[idLogico][1],7);

     // 63 offsets from -3.1° to +3.1° in 0.1° steps, each stored through FromSignedInt as -31…31;
     // entry 0 is -3.1° stored as -31, and entry 31 is stored as 0.
     BITMAP8[] offsetMicro = new BITMAP8[63];
     for (int i=0;i<63;i++)
     {
      string s=(-3.1+0.1*i).ToString()+"°";
      offsetMicro[i]=new BITMAP8("",s);
      offsetMicro[i].FromSignedInt(-31+i);
     }
     FillComboBox(cmbZoneWOffsetTemp,(BITMAP_N)eeprom._SENSORIR[idLogico][1],offsetMicro,true,63);

     // Thresholds -127…127 sit at index i+127, so 0° is entry 127; mask 255 spans all of byte 2.
     BITMAP8[] soglieTemp = new BITMAP8[255];
     for (int i=-127;i<=127;i++)
     {
      soglieTemp[i+127]=new BITMAP8("",i.ToString()+"°");
      soglieTemp[i+127].FromSignedInt(i);
     }
     FillComboBox(cmbZoneWSogliaAllarmeTemp,(BITMAP_N)eeprom._SENSORIR[idLogico][2],soglieTemp,true,255);
    }
    else
    {
     // Logical indexes outside _SENSORIR leave the whole zone panel disabled.
     pnlZoneW.Enabled=false;
    }
    // Removing before adding keeps at most one subscription of each handler, even if one was
    // already attached.
    chkZoneWAbSensVib.CheckedChanged -= new EventHandler(this.chkZoneWAbSensVib_CheckedChanged);
    chkZoneWAbSensVib.CheckedChanged += new EventHandler(this.chkZoneWAbSensVib_CheckedChanged);
    chkZoneWAcc.CheckedChanged -= new EventHandler(this.chkZoneWAcc_CheckedChanged);
    chkZoneWAcc.CheckedChanged += new EventHandler(this.chkZoneWAcc_CheckedChanged);
   }
  }

  /// <summary>
  /// Only for sensor type key 4, compared as the string "4": enabling the vibration checkbox also
  /// ticks chkZoneWAcc.
  /// </summary>
  private void chkZoneWAbSensVib_CheckedChanged(object sender, System.EventArgs e)
  {
   if (cmbTipoSensoreRadio.SelectedItem!=null &&
     ((CoreLib.Class.Utils.CmbItem)cmbTipoSensoreRadio.SelectedItem).chiave.ToString()=="4"
     && this.chkZoneWAbSensVib.Checked)
   {
    this.chkZoneWAcc.Checked=true;
   }      
  }

  /// <summary>
  /// Siren counterpart of the rule above, with no type check: enabling the vibration sensor ticks
  /// chkParamSirWAttivaAcc.
  /// </summary>
  private void chkParamSirWAbilitaSensVibr_CheckedChanged(object sender, System.EventArgs e)
  {
   if (chkParamSirWAbilitaSensVibr.Checked)
   {
    this.chkParamSirWAttivaAcc.Checked=true;
   }
  }

  /// <summary>
  /// Reverse rule for type 4: clearing chkZoneWAcc also clears chkZoneWAbSensVib, so the vibration
  /// checkbox is never left on without it.
  /// </summary>
  private void chkZoneWAcc_CheckedChanged(object sender, System.EventArgs e)
  {
   if (cmbTipoSensoreRadio.SelectedItem!=null &&
    ((CoreLib.Class.Utils.CmbItem)cmbTipoSensoreRadio.SelectedItem).chiave.ToString()=="4"
    && !this.chkZoneWAcc.Checked)
   {
    this.chkZoneWAbSensVib.Checked=false;
   }      
  }

  /// <summary>
  /// Reverse of the siren rule: clearing chkParamSirWAttivaAcc also clears the vibration enable.
  /// </summary>
  private void chkParamSirWAttivaAcc_CheckedChanged(object sender, System.EventArgs e)
  {
   if (!this.chkParamSirWAttivaAcc.Checked)
   {
    this.chkParamSirWAbilitaSensVibr.Checked=false;
   }      
  }

  /// <summary>
  /// Stores the chosen siren type at byte idSat*48 + 32 of the sensor data array, the same byte
  /// lstSireneRadio_SelectedIndexChanged reads; satellite index 1 gives byte 80.
  /// </summary>
  private void cmbTipoSirenaRadio_SelectedIndexChanged(object sender, System.EventArgs e)
  {
   if (lstSireneRadio.SelectedItem!=null)
   {
    CoreLib.Class.Utils.CmbItem cmb=(CoreLib.Class.Utils.CmbItem) this.lstSireneRadio.SelectedItem;
    int idSat=(int)cmb.chiave;
    int pos=(int)cmb.chiave*48 + 32;
    if (idSat>=0 && idSat<eeprom.pgmWL_sirene.Length)
    {
     eeprom.InitDatiSensori();
     byte[] sa= eeprom.GetDatiSensoriAsArray(); 
     if (sa.Length>pos)
     {
      int tipo=(int)((CoreLib.Class.Utils.CmbItem) cmbTipoSirenaRadio.SelectedItem).chiave;
      // The array is written back only when the type actually changed, but the parameter panels
      // are refreshed in either case.
      if (tipo!=sa[pos]) 
      {
       sa[pos]=(byte)tipo;
       eeprom.SetDatiSensoriAsArray(sa);
      }
      ReloadParamSirena(tipo);
     }
    }
   }
  }

  /// <summary>
  /// HT_SIRENEW_PARAM maps a siren type to a BITMAP16 whose bits 0–9 show or hide one panel each.
  /// Flags with bits 0 and 3 set show only the accessory and sound-type panels, and an unknown type
  /// hides all ten.
  /// </summary>
  private void ReloadParamSirena(int tipoSirena)
  {
   if (HT_SIRENEW_PARAM.ContainsKey(tipoSirena))
   {
    BITMAP16 flags= (BITMAP16) HT_SIRENEW_PARAM[tipoSirena];
    pnlSirWAttivaAcc.Visible=flags.GetAt(0);
    pnlSirWTempo.Visible=flags.GetAt(1);
    pnlSirWIntens.Visible=flags.GetAt(2);
    pnlSirWTipoSuono.Visible=flags.GetAt(3);
    pnlSirWSensVibr.Visible=flags.GetAt(4);
    pnlSirWAlim.Visible=flags.GetAt(5);
    pnlSirWTamper.Visible=flags.GetAt(6);
    pnlSirWFlash.Visible=flags.GetAt(7);
    pnlSirWAttivaSensV.Visible=flags.GetAt(8);
    pnlSirWNumImp.Visible=flags.GetAt(9);        
   } else
   {
    pnlSirWAttivaAcc.Visible=false;
    pnlSirWTempo.Visible=false;
    pnlSirWIntens.Visible=false;
    pnlSirWTipoSuono.Visible=false;
    pnlSirWSensVibr.Visible=false;
    pnlSirWAlim.Visible=false;
    pnlSirWTamper.Visible=false;
    pnlSirWFlash.Visible=false;
    pnlSirWAttivaSensV.Visible=false;
    pnlSirWNumImp.Visible=false;
   }
  }

  private void tbcZone_SelectedIndexChanging(object sender, TabPageChangeEventArgs e)
  {
   // The zone list is rebuilt only when the radio sensor tab is about to be shown; the previous
   // selection index is remembered, and a negative index becomes 0.
   if (e.NextTab.Name==this.tpZoneSensRadio.Name)
   {
    int cur_idx=lstZoneLogicheW.SelectedIndex;
    if (cur_idx<0) cur_idx=0;
    lstZoneLogicheW.SuspendLayout();
    lstZoneLogicheW.Items.Clear();

    // Walks every logical zone and keeps those on satellites of type 8 or 9, with the logical
    // index as the item key and the zone name appended to the label.
    for(int i=0;i<XtreamEEprom.MAX_ZONE;++i)
    {
     string tmp="";
     int sens_id,lsat_id;
     Class.GestoreZone.PosizioniZona pos;
     int tipo=GetTipoSatFromIdLogico(i,out sens_id,
      out pos, out lsat_id
      );
     bool inserisci=false;
     if (tipo==8||
      tipo==9)
     {
      tmp=_TL("Satellite")+ " " + lsat_id + " - "+_TL("Sensore") + " " + sens_id;
      inserisci=true;
     }

     if(inserisci)
     {
      CoreLib.Class.Utils.CmbItem n=new CoreLib.Class.Utils.CmbItem(i,tmp + " - " +this.eeprom.GetNomeZona(i));
      lstZoneLogicheW.Items.Add(n);
     }
    }
    lstZoneLogicheW.ResumeLayout();

    gestEventi.Set_SelectedIndexChanged(lstZoneLogicheW,new System.EventHandler(this.lstZoneLogicheW_SelectedIndexChanged));
    // Restoring the index after Clear changes the selection, so the handler attached just above
    // reloads the zone; a shorter list disables the panel instead.
    if (lstZoneLogicheW.Items.Count>cur_idx)
    {
     lstZoneLogicheW.SelectedIndex=cur_idx;
    }
    else
    {
     this.pnlZoneW.Enabled=false;
    }

   }
  }

  private void lstZoneLogicheW_SelectedIndexChanged(object sender, System.EventArgs e)
  {
   LoadCurrentZonaW();
  }

  /// <summary>
  /// Init sirene
  /// </summary>
  private void InitSireneRadio()
  {
   // Rebuilds lstSireneRadio from tipo_satelliti using the same type 8/9 filter, with the 0-based
   // satellite index as key and a 1-based number in the label.
   Xtream.XtreamClass.mainP.GestoreLog.WriteLine("Carico GUI Sirene Radio");
   int cur_idx=lstSireneRadio.SelectedIndex;
   if (cur_idx<0) cur_idx=0;
   lstSireneRadio.SuspendLayout();
   lstSireneRadio.Items.Clear();

   for(int i=0;i<XtreamEEprom.MAX_SATELLITI;++i)
   {
    int tipo_sat=eeprom.tipo_satelliti[i].IntValue;
    if (tipo_sat==8 ||
     tipo_sat==9)
    {
     string tmp= _TL("Sirena Radio - Satellite n.") + " " +(i+1).ToString();
    {
     CoreLib.Class.Utils.CmbItem n=new CoreLib.Class.Utils.CmbItem(i,tmp);
     lstSireneRadio.Items.Add(n);
    }
    }
   }

   lstSireneRadio.ResumeLayout();

   gestEventi.Set_SelectedIndexChanged(lstSireneRadio,new System.EventHandler(this.lstSireneRadio_SelectedIndexChanged));
   // The previous selection is restored only while it is still in range; otherwise nothing stays
   // selected.
   if (lstSireneRadio.Items.Count>cur_idx)
   {
    lstSireneRadio.SelectedIndex=cur_idx;
   }
  }

  private void lstSireneRadio_SelectedIndexChanged(object sender, System.EventArgs e)
  {
   // Detached during loading as in LoadCurrentZonaW; they are attached again only at the end of
   // the branch where a siren is selected.
   this.chkParamSirWAbilitaSensVibr.CheckedChanged -= new System.EventHandler(this.chkParamSirWAbilitaSensVibr_CheckedChanged);
   this.chkParamSirWAttivaAcc.CheckedChanged -= new System.EventHandler(this.chkParamSirWAttivaAcc_CheckedChanged);

   if (lstSireneRadio.SelectedItem!=null)
   {
    int idSat=(int) ((CoreLib.Class.Utils.CmbItem) lstSireneRadio.SelectedItem).chiave;
    // Siren type byte sits at offset 32 within the satellite's 48-byte block.
    int pos=idSat*48 + 32;
    eeprom.InitDatiSensori();
    {
     byte[] sa= eeprom.GetDatiSensoriAsArray(); 
     byte[] sar= eeprom.GetDatiSensoriRaptorAsArray(); 
     if (sa.Length>pos)
     {
      int tipo=sa[pos];
      int tipoR=-1;
      if (sar.Length>pos)
      {
       tipoR=sar[pos];
      }   
      bool bFound=false;
      foreach(CoreLib.Class.Utils.CmbItem cmb_item in cmbTipoSirenaRadio.Items)
      {
       if ((int)cmb_item.chiave==tipo)
       {
        bFound=true;
        cmbTipoSirenaRadio.SelectedItem=cmb_item;
        break;
       }
      }
      if (!bFound)
      {
       cmbTipoSirenaRadio.SelectedIndex=0;
      }
      // Same mismatch rule as for zones: nonzero differing type is an error, zero a warning, and a
      // match or missing entry clears both monitors.
      if (tipo!=tipoR &&  tipoR!=-1)
      {
       string name_s=tipoR.ToString();
       if (HT_SIRENEW_NAME.ContainsKey(tipoR))
       {
        name_s=(string) HT_SIRENEW_NAME[tipoR];
       }
       if (tipoR>0)
       {
        errMonitor.SetError((Control)cmbTipoSirenaRadio,_TL("Sirena non congrua con la centrale:")+ " " + name_s );
       }
       if (tipoR==0)
       {
        warningMonitor.SetError((Control)cmbTipoSirenaRadio,_TL("Sirena non congrua con la centrale:")+ " " + name_s );
       }
      } 
      else
      {
       errMonitor.Clear();
       warningMonitor.Clear();
      }      
     }
     else
     {
      cmbTipoSirenaRadio.SelectedIndex=0;   
      ReloadParamSirena(0);
     }

     // Tones 1–8 are stored as 0–7 in bits 0–2 of byte 0.
     BITMAP8[] toniSuono = new BITMAP8[8];
     for(int i=0;i<8;i++)
     { 
      toniSuono[i] = new BITMAP8("",(i+1).ToString());
      toniSuono[i].IntValue=i;
     }
     FillComboBox(cmbPSireneWTipoSuono,(BITMAP_N)eeprom.pgmWL_sirene[idSat][0],toniSuono,true,7);
     // Intensity 1–8 is stored as (n-1)<<3 in bits 3–5 (mask 56); level 1 is labelled max and
     // level 8 min, and level 3 stores 16.
     BITMAP8[] intensSuono = new BITMAP8[8];
     for(int i=0;i<8;i++)
     { 
      intensSuono[i] = new BITMAP8("",(i+1).ToString());
      intensSuono[i].IntValue=i<<3;
      if (i==0)
      {
       intensSuono[i].Descrizione+=" "+_TL("(max)");
      }
      if (i==7)
      {
       intensSuono[i].Descrizione+=" "+_TL("(min)");
      }
     }
     FillComboBox(cmdPSireneWIntensSuono,(BITMAP_N)eeprom.pgmWL_sirene[idSat][0],intensSuono,true,7<<3);
     // Bit 6 of byte 0 chooses duration: clear for 1 minute, set for 3 minutes.
     BITMAP8[] tempoSuonata = new BITMAP8[2];
     tempoSuonata[0] = new BITMAP8("",_TL("1 minuto"));
     tempoSuonata[0].SetAt(6,false);
     tempoSuonata[1] = new BITMAP8("",_TL("3 minuti"));
     tempoSuonata[1].SetAt(6,true);
     FillComboBox(cmbPSireneWTempoSuonata,(BITMAP_N)eeprom.pgmWL_sirene[idSat][0],tempoSuonata,true,1<<6);
     FillCheckBox(this.chkParamSirWAttivaAcc ,(BITMAP_N)eeprom.pgmWL_sirene[idSat][0],7);
     // Byte 1 bit 0 is the flash flag and bit 1 the tamper flag.
     FillCheckBox(this.chkParamSirWFlash ,(BITMAP_N)eeprom.pgmWL_sirene[idSat][1],0);
     FillCheckBox(this.chkParamSirWTamper ,(BITMAP_N)eeprom.pgmWL_sirene[idSat][1],1);
     BITMAP8[] alimentazione = new BITMAP8[2];
     //Batteria 6Vdc / Alim. 12V
     alimentazione[0] = new BITMAP8("",_TL("Alim. 12V + batteria"));
     // Bit 2 of byte 1 set means mains plus battery, clear means battery only.
     alimentazione[0].SetAt(2,true);
     alimentazione[1] = new BITMAP8("",_TL("Batteria 6V"));
     alimentazione[1].SetAt(2,false);
     FillComboBox(cmbPSireneWAlimentazione,(BITMAP_N)eeprom.pgmWL_sirene[idSat][1],alimentazione,true,1<<2);

     // Vibration sensitivity uses bits 4–6 of byte 1 with the same (level-1)<<4 encoding as for
     // zones.
     BITMAP8[] sensvibr = new BITMAP8[8];
     for(int i=0;i<8;i++)
     { 
      sensvibr[i] = new BITMAP8("",(i+1).ToString());
      sensvibr[i].IntValue=(i)<<4;
     }
     FillComboBox(cmbPSireneWSensVibr,(BITMAP_N)eeprom.pgmWL_sirene[idSat][1],sensvibr,true,7<<4);
     // Pulse counts 1–16 are stored as 0–15 in the low nibble of byte 2, whose bit 7 is the
     // vibration enable checkbox.
     BITMAP8[] impulsiVibr = new BITMAP8[16];
     for(int i=0;i<16;i++)
     { 
      impulsiVibr[i] = new BITMAP8("",(i+1).ToString());
      impulsiVibr[i].IntValue=i;
     }
     FillComboBox(cmbPSireneWNumImp,(BITMAP_N)eeprom.pgmWL_sirene[idSat][2],impulsiVibr,true,15);
     FillCheckBox(this.chkParamSirWAbilitaSensVibr ,(BITMAP_N)eeprom.pgmWL_sirene[idSat][2],7);

     this.chkParamSirWAbilitaSensVibr.CheckedChanged += new System.EventHandler(this.chkParamSirWAbilitaSensVibr_CheckedChanged);
     this.chkParamSirWAttivaAcc.CheckedChanged += new System.EventHandler(this.chkParamSirWAttivaAcc_CheckedChanged);
    }
   }
  }

  /// <summary>
  /// Acts as a toggle: if a player exists it is closed and its timer disposed, otherwise the tone
  /// is extracted and played with an 8000 ms timer that fires t_close_Tick. Tone index 2 plays
  /// "SR03.mp3", and a click while playing stops rather than restarts.
  /// </summary>
  private void btnTestSoundSirenaRadio_Click(object sender, System.EventArgs e)
  {
   try
   {
    int idSound=cmbPSireneWTipoSuono.SelectedIndex+1;
    // No selection gives idSound 0, so nothing is played.
    if (idSound>=1 && idSound<=8)
    {
     string soundName="SR"+idSound.ToString("00")+".mp3";
     string srcZip=@".\Help\soundsirene.zarc";
     string tmpDir=@".\Help\TmpSound\";
     if (!System.IO.Directory.Exists(tmpDir))
     {
      System.IO.Directory.CreateDirectory(tmpDir);
     }
     if (this.mp3P!=null)
     {
      // Failures while closing are ignored so that the click never throws.
      try
      {
       this.mp3P.Close();
       this.mp3P=null;
       if (this.t_close!=null)
       {
        this.t_close.Stop();
        this.t_close.Dispose();
        this.t_close=null;
       }
      }
      catch
      {
      }

     } else
     {
      mp3P=new CoreLib.Class.Mp3Player();
      GetMp3FromZip(srcZip,tmpDir,soundName);
      mp3P.Open(tmpDir+soundName);
      mp3P.Play(false);
      t_close=new System.Windows.Forms.Timer();
      t_close.Interval= 8000;
      t_close.Tick+=new EventHandler(t_close_Tick);
      t_close.Start();
     }
    }
   }
   catch (Exception ex)
   {
    // Any extraction or playback error is only written to the console.
    Console.WriteLine("Sound mp3 error: " + ex.Message);
   }
  }

  private void chkInstallAbbSat_MouseClick(object sender, MouseEventArgs e)
  {
   // Tag marks that the warning was already shown, so later clicks show no message box.
   if (this.chkInstallAbbSat.Tag==null)
   {
    System.Windows.Forms.MessageBox.Show(string.Format(_TL("Funzione non disponibile da V. {0} e successive"),
     "1.2R7"), _TL("Attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
    chkInstallAbbSat.Tag="warning_shown"; // avvisa solo la prima volta
   }
  }

  #endregion

  #region Sensori Scenari

  private void showTxtDnsPass_Click(object sender, EventArgs e)
  {
   // '\0' shows the text, and '•' masks it again.
   if (txtDnsPass.PasswordChar == '\0')
   {
    txtDnsPass.PasswordChar = '•';
   }
   else
   {
    txtDnsPass.PasswordChar = '\0';
   }
  }

		private void showtxtPwInst_Click(object sender, EventArgs e)
		{
			// Same toggle between masked and visible text for the installer password box.
			if (txtPwInst.PasswordChar == '\0')
			{
				txtPwInst.PasswordChar = '•';
			}
			else
			{
				txtPwInst.PasswordChar = '\0';
			}
		}

		private void showtxtPwUser_Click(object sender, EventArgs e)
		{
			// Same toggle for the user password box.
			if (txtPwUser.PasswordChar == '\0')
			{
				txtPwUser.PasswordChar = '•';
			}
			else
			{
				txtPwUser.PasswordChar = '\0';
			}
		}

		private void showtxtXWifiKey_Click(object sender, EventArgs e)
		{
			// Same toggle for the Wi-Fi key box.
			if (txtXWifiKey.PasswordChar == '\0')
			{
				txtXWifiKey.PasswordChar = '•';
			}
			else
			{
				txtXWifiKey.PasswordChar = '\0';
			}
		}

  private void showtxtGprsEmailPassw_Click(object sender, EventArgs e)
  {
   // Same toggle for the e-mail password box.
   if (txtGprsEmailPassw.PasswordChar == '\0')
   {
    txtGprsEmailPassw.PasswordChar = '•';
   }
   else
   {
    txtGprsEmailPassw.PasswordChar = '\0';
   }
  }
  #endregion


  #region IDisposable
  protected override void Dispose(bool disposing)
  {
   // The spot mode is finalized only when disposing with a non-null components container and pa4
   // is set, and this happens before components are disposed.
   if (disposing && components != null)
   {
    if (this.pa4!=null)
    {
     this.FinalizeSpotMode();
    }

    components.Dispose();
   }
   base.Dispose(disposing);
  }
  #endregion
 }
}
