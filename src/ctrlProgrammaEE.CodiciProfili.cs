/*
 * Binds EEPROM records for holidays, user codes, user profiles and per-profile tcm function slots
 * to the controls of this panel, and clears all user codes or PID entries on request. List-box
 * selection handlers pick a record by index and call the Fill helpers to load it into controls.
 * Change handlers find their record through parameters stored on the control by gestEventi and
 * write bits back into it. The tcm combo handler reads the "NUMERO_PROFILO" value stored by
 * lstProfiloTcm_SelectedIndexChanged, so a profile must have been selected before a function
 * change is written to any record.
 */
#region Using directives

using System;
using System.Windows.Forms;


using CoreLib;
using CoreLib.Class.Utils;
using Xtream.Class;
using Xtream.EEprom;
using Xtream.EEprom.CustomBitmaps;
using Xtream.MyUserControls;
using CoreLib.EEProm;

#endregion

namespace Xtream.Windows.Panels
    {
	public partial class ctrlProgrammaEE : UserControl
	{
		void dt_inizio_fest_ValueChanged(object sender, EventArgs e)
		{
			// The holiday being edited is the object attached to the picker under "FEST"; with
			// none attached, the change is ignored.
			Xtream.EEprom.CustomBitmaps.Festivita f=(Xtream.EEprom.CustomBitmaps.Festivita)gestEventi.GetParametro(dt_inizio_fest,"FEST",null);
			if(f==null)
				return;
			int giorno=((DateTimePicker)sender).Value.Day;
			int mese=((DateTimePicker)sender).Value.Month;
			
			f.giorno_inf.FromInt(giorno);
			int mese_temp=f.mese.IntValue;
			// Only the low nibble of the month byte holds the month; the high nibble is kept.
			// Example: stored 0x35, picking March gives 0x30 + 3 = 0x33.
			mese_temp= mese_temp	& 0xF0;
			mese_temp+=mese;
			f.mese.FromInt(mese_temp);
		}
		
		void lstNumCodiceCliente_SelectedIndexChanged(object sender, EventArgs e)
		{
			int i=lstNumCodiceCliente.SelectedIndex;
			if(i>=0)
			{
				Xtream.EEprom.CustomBitmaps.ParametriUtente pu=eeprom.parametriUtente[i];
				Xtream.EEprom.CustomBitmaps.Strutt_codice sc=eeprom.codici_utente.utente[i];
				// One flag per sector, each with only bit r set and named after the sector, so the
				// check list shows one entry per sector mapped to its bit in pu.settori.
				CoreLib.EEProm.BITMAP64[] settori=new CoreLib.EEProm.BITMAP64[Xtream.EEprom.XtreamEEprom.MAX_SETTORI];
				int nbitprofilo=32;
				for(int r=0;r<settori.Length;r++)
				{
					settori[r]=new CoreLib.EEProm.BITMAP64("",eeprom.GetNomeSettore(r));
					settori[r].SetAt(r, true);
				}
				FillCheckListBox(chkLstSettUtente, pu.settori, settori);

				//non e' detto che i codici siano associati a macchine EEV2 ma la chiavetta
				//dei codici che genera lo script XtreamProgrammaEE.py parte sempre dall'ultimo
				//tipo ed impone il limite di I/O (o di variabili). Quindi se il campo <default>
				//ha bit 512 ad 1 usare il numero di bit massimo per il numero di profili,
				//altrimenti non dovrebbe succedere nulla.
				if(Xtream.EEprom.XtreamEEprom.MAX_UTENTI<512)
					nbitprofilo=8;
				FillNumericUD(numProfiloCodiceUtente, pu.profilo, 1, nbitprofilo, true);

				FillCheckListBox(chkLstAttributiCodiceCliente, pu.attributi, pu.FLAG_ATTRIBUTI);

				// Users below index 494 have an editable string in stringhe_person; for the others
				// the box only shows the name from GetNomeUtente and is disabled.
				if(i<494)
				{
					FillStringTextBox(txtStringaUtente, eeprom.stringhe_person.utente[i]);
					txtStringaUtente.Enabled=true;
				
				}else{
					// The text-changed link is removed before Text is assigned below.
					gestEventi.UnSet_TextChanged(txtStringaUtente);
					txtStringaUtente.Text=eeprom.GetNomeUtente(i);
					txtStringaUtente.Enabled=false;
				}
				txtStringaUtente.Enabled=i<494;
				FillCodeStringTextBox(txtStringaCodiceUtente, sc.cifre);
				FillCheckBox(chkAbilitaCodiceXUser, pu.attributi, 7, false);
				// Two 16-entry value tables share the fasce_orarie byte: fascia1 holds 0..15 in
				// the low nibble, fascia2 the same values shifted into the high nibble (j=3 gives
				// 0x30). They are matched with masks 0x0F and 0xF0.
				CoreLib.EEProm.BITMAP8[] fascia1=new CoreLib.EEProm.BITMAP8[16];
				CoreLib.EEProm.BITMAP8[] fascia2=new CoreLib.EEProm.BITMAP8[16];
				for(int j=0;j<fascia1.Length;j++)
				{
					fascia1[j]=new CoreLib.EEProm.BITMAP8("",j.ToString());
					fascia2[j]=new CoreLib.EEProm.BITMAP8("",j.ToString());
					fascia1[j].FromInt(j);
					fascia2[j].FromInt(j<<4);
				}
				FillComboBox(cmbCodiceFascia1, pu.fasce_orarie, fascia1, true, 0x0F);
				FillComboBox(cmbCodiceFascia2, pu.fasce_orarie, fascia2, true, 0xF0);
				// The four macro bytes are loaded with mask 127, so bit 7 of each byte is left to
				// the checkboxes filled below.
				FillNumericUD(numKeyMacroA, pu.macro_accensioni[0], 0, 64, 127, 0, false);
				FillNumericUD(numKeyMacroB, pu.macro_accensioni[1], 0, 64, 127, 0, false);
				FillNumericUD(numKeyMacroC, pu.macro_accensioni[2], 0, 64, 127, 0, false);
				FillNumericUD(numKeyMacroD, pu.macro_accensioni[3], 0, 64, 127, 0, false);
				
				// Bit 7 of the same macro byte drives this checkbox.
				FillCheckBox(chkA300OnA, pu.macro_accensioni[0], 7, false);
				FillCheckBox(chkA300HoB, pu.macro_accensioni[1], 7, false);
				FillCheckBox(chkA300ArC, pu.macro_accensioni[2], 7, false);
				FillCheckBox(chkA300PeD, pu.macro_accensioni[3], 7, false);
			}
		}
		
		void lstProfiloUtente_SelectedIndexChanged(object sender, EventArgs e)
		{
			int i=lstProfiloUtente.SelectedIndex;
			if(i>=0)
			{
				Xtream.EEprom.CustomBitmaps.ParametriProfiloUtente pu=eeprom.parametriProfiloUtente[i];
				FillCheckListBox(chkLstProfiliUtenteOpzioni1, pu.opzioni[0], pu.FLAG_OPZIONI_0);
				FillCheckListBox(chkLstProfiliUtenteOpzioni2, pu.opzioni[1], pu.FLAG_OPZIONI_1);
				FillCheckListBox(chkLstProfiliUtenteOpzioni3, pu.opzioni[2], pu.FLAG_OPZIONI_2);
				FillCheckListBox(chkLstProfiliUtenteOpzioni4, pu.opzioni[3], pu.FLAG_OPZIONI_3);
				
				FillNumericUD(numOcParUtente, pu.oc, 0, Xtream.EEprom.XtreamEEprom.MAX_OC, true);
				FillNumericUD(numOcEmergParUtente, pu.oc_emerg, 0, Xtream.EEprom.XtreamEEprom.MAX_OC, true);
				// Items are added only on the first selection, so later selections don't duplicate
				// them.
				if(cmbCodiciStatoStettori.Items.Count==0)
				{
					cmbCodiciStatoStettori.Items.Add("FLAT");
					cmbCodiciStatoStettori.Items.Add("COMPACT");
					cmbCodiciStatoStettori.Items.Add(_TL("CONTINUA"));
				}
				// The change handler is detached while the index is set from the stored bits and
				// re-attached afterwards. This keeps the programmatic selection from running
				// cmbCodiciStatoStettori_SelectedIndexChanged.
				gestEventi.UnSet_SelectedIndexChanged(cmbCodiciStatoStettori);
				gestEventi.AddParametro(cmbCodiciStatoStettori,"parU",pu);
				
				// Bits 1 and 4 of opzioni[3] select the mode: neither gives FLAT (0), bit 1 alone
				// COMPACT (1), bit 4 alone CONTINUA (2), both leave no selection (-1).
				if(!pu.opzioni[3].GetAt(1) && !pu.opzioni[3].GetAt(4))
					cmbCodiciStatoStettori.SelectedIndex=0;
				if(pu.opzioni[3].GetAt(1) && !pu.opzioni[3].GetAt(4))
					cmbCodiciStatoStettori.SelectedIndex=1;
				if(!pu.opzioni[3].GetAt(1) && pu.opzioni[3].GetAt(4))
					cmbCodiciStatoStettori.SelectedIndex=2;
				if(pu.opzioni[3].GetAt(1) && pu.opzioni[3].GetAt(4))
					cmbCodiciStatoStettori.SelectedIndex=-1;
				
				gestEventi.Set_SelectedIndexChanged(cmbCodiciStatoStettori,new EventHandler(cmbCodiciStatoStettori_SelectedIndexChanged));
				cmbProfUtenteResetMem.Visible=isEEpromV2();
				lblProfUtenteResetmem.Visible=isEEpromV2();
				if(isEEpromV2())
				{
					// On V2 EEPROMs bits 4-5 of opzioni2[0] choose the memory reset type: 0x00
					// none, 0x10 alarms, 0x20 alarms plus tamper, under mask 0x30.
					CoreLib.EEProm.BITMAP8[] resetttypes=new CoreLib.EEProm.BITMAP8[3];
					resetttypes[0]=(CoreLib.EEProm.BITMAP8)(new CoreLib.EEProm.BITMAP8("","")).FromInt(0);
					resetttypes[1]=(CoreLib.EEProm.BITMAP8)(new CoreLib.EEProm.BITMAP8("",_TL("Allarmi"))).FromInt(0x10);
					resetttypes[2]=(CoreLib.EEProm.BITMAP8)(new CoreLib.EEProm.BITMAP8("",_TL("Allarmi + Tamper"))).FromInt(0x20);
					FillComboBox(cmbProfUtenteResetMem,pu.opzioni2[0],resetttypes,true,0x30);
				}
			}
		}

		/// <summary>
		/// Writes the inverse of the mapping used when the profile was loaded: index 0 clears bits
		/// 1 and 4, 1 sets only bit 1, 2 sets only bit 4, -1 sets both.
		/// </summary>
		void cmbCodiciStatoStettori_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cb=(ComboBox)sender;
			Xtream.EEprom.CustomBitmaps.ParametriProfiloUtente pu=(Xtream.EEprom.CustomBitmaps.ParametriProfiloUtente)gestEventi.GetParametro(cb,"parU",null);
			if(pu!=null)
			{
				//Imposta flat compact continua
				if(cb.SelectedIndex==-1)
				{
					pu.opzioni[3].SetAt(1, true);
					pu.opzioni[3].SetAt(4, true);
				}
				if(cb.SelectedIndex==0)
				{
					pu.opzioni[3].SetAt(1, false);
					pu.opzioni[3].SetAt(4, false);
				}
				if(cb.SelectedIndex==1)
				{
					pu.opzioni[3].SetAt(1, true);
					pu.opzioni[3].SetAt(4, false);
				}
				if(cb.SelectedIndex==2)
				{
					pu.opzioni[3].SetAt(1, false);
					pu.opzioni[3].SetAt(4, true);
				}
			}
			
		}

		void lstProfiloTcm_SelectedIndexChanged(object sender, EventArgs e)
		{
			int i=lstProfiloTcm.SelectedIndex;
			if(i>=0)
			{
				Xtream.EEprom.CustomBitmaps.ParametriProfiloUtente pu=eeprom.parametriProfiloUtente[i];
				// Saved so cmbTcmF_SelectedIndexChanged knows which profile's f_tcm entries to
				// edit.
				gestEventi.AddParametro(lstProfiloTcm,"NUMERO_PROFILO",i);
				
				// The "EVENTO_CUSTOM_1" flag on cmbTcmF1 makes the eight combos subscribe to the
				// shared handler only once. Without it, each profile selection would add another
				// subscription and the handler would run repeatedly.
				if(!(bool)gestEventi.GetParametro(cmbTcmF1,"EVENTO_CUSTOM_1",false))
				{
					cmbTcmF1.SelectedIndexChanged+=new EventHandler(cmbTcmF_SelectedIndexChanged);
					cmbTcmF2.SelectedIndexChanged+=new EventHandler(cmbTcmF_SelectedIndexChanged);
					cmbTcmF3.SelectedIndexChanged+=new EventHandler(cmbTcmF_SelectedIndexChanged);
					cmbTcmF4.SelectedIndexChanged+=new EventHandler(cmbTcmF_SelectedIndexChanged);
					cmbTcmF51.SelectedIndexChanged+=new EventHandler(cmbTcmF_SelectedIndexChanged);
					cmbTcmF52.SelectedIndexChanged+=new EventHandler(cmbTcmF_SelectedIndexChanged);
					cmbTcmF53.SelectedIndexChanged+=new EventHandler(cmbTcmF_SelectedIndexChanged);
					cmbTcmF54.SelectedIndexChanged+=new EventHandler(cmbTcmF_SelectedIndexChanged);
					gestEventi.AddParametro(cmbTcmF1,"EVENTO_CUSTOM_1",true);
				}
				
				// V2 EEPROMs use their own function table.
				CoreLib.EEProm.BITMAP16[] FLAG_FUNZIONI=pu.FLAG_FUNZIONI;
				if(isEEpromV2())
					FLAG_FUNZIONI=pu.FLAG_FUNZIONI_V2;
				// Each 16-bit f_tcm word keeps its function code in bits 8-14 (mask 0x7f00), an
				// enable flag in bit 15 (the checkboxes below) and a parameter in the low byte,
				// which is edited in cmbTcmF_SelectedIndexChanged.
				FillComboBox(cmbTcmF1,pu.f_tcm[0],FLAG_FUNZIONI, true, 0x7f00);
				FillComboBox(cmbTcmF2,pu.f_tcm[1],FLAG_FUNZIONI, true, 0x7f00);
				FillComboBox(cmbTcmF3,pu.f_tcm[2],FLAG_FUNZIONI, true, 0x7f00);
				FillComboBox(cmbTcmF4,pu.f_tcm[3],FLAG_FUNZIONI, true, 0x7f00);
				FillComboBox(cmbTcmF51,pu.f_tcm[4],FLAG_FUNZIONI, true, 0x7f00);
				FillComboBox(cmbTcmF52,pu.f_tcm[5],FLAG_FUNZIONI, true, 0x7f00);
				FillComboBox(cmbTcmF53,pu.f_tcm[6],FLAG_FUNZIONI, true, 0x7f00);
				FillComboBox(cmbTcmF54,pu.f_tcm[7],FLAG_FUNZIONI, true, 0x7f00);
				
				FillCheckBox(chkTcmE1,pu.f_tcm[0],15,false);
				FillCheckBox(chkTcmE2,pu.f_tcm[1],15,false);
				FillCheckBox(chkTcmE3,pu.f_tcm[2],15,false);
				FillCheckBox(chkTcmE4,pu.f_tcm[3],15,false);
				FillCheckBox(chkTcmE51,pu.f_tcm[4],15,false);
				FillCheckBox(chkTcmE52,pu.f_tcm[5],15,false);
				FillCheckBox(chkTcmE53,pu.f_tcm[6],15,false);
				FillCheckBox(chkTcmE54,pu.f_tcm[7],15,false);
			}
		}
		
		void cmbTcmF_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cb=(ComboBox)sender;
			int iprofilo=(int)gestEventi.GetParametro(lstProfiloTcm,"NUMERO_PROFILO",-1);
			// The slot index comes from comparing the sender with each combo; it stays 0 for
			// cmbTcmF1.
			int icb=0;
			if(cb==cmbTcmF2) icb=1;
			if(cb==cmbTcmF3) icb=2;
			if(cb==cmbTcmF4) icb=3;
			if(cb==cmbTcmF51) icb=4;
			if(cb==cmbTcmF52) icb=5;
			if(cb==cmbTcmF53) icb=6;
			if(cb==cmbTcmF54) icb=7;
			
			if(iprofilo>=0 && icb>=0 && cb.SelectedItem!=null)
			{
				int nmax=0;
				// The selected function code sets the parameter's upper limit and its label.
				// Example: 0x800 gives MAX_SETTORI+1 and "Settore". A code not listed leaves nmax
				// 0 and an empty label, and the numeric box is then disabled.
				BITMAP_N flag=((FlagContainer)cb.SelectedItem).flag;
				string testo="";
				if(flag.IntValue==0x200)
				{
					nmax=XtreamEEprom.MAX_OC;
					testo=_TL("OC");
				}
				if(flag.IntValue==0x300)
				{
					nmax=XtreamEEprom.MAX_OC;
					testo=_TL("OC");
				}
				if(flag.IntValue==0x400)
				{
					nmax=XtreamEEprom.MAX_OC;
					testo=_TL("OC");
				}
				if(flag.IntValue==0x800)
				{
					nmax=XtreamEEprom.MAX_SETTORI+1;
					testo=_TL("Settore");
				}
				if(flag.IntValue==0x900)
				{
					nmax=XtreamEEprom.MAX_SETTORI+1;
					testo=_TL("Settore");
				}
				if(flag.IntValue==0xA00)
				{
					nmax=XtreamEEprom.MAX_SETTORI+1;
					testo=_TL("Settore");
				}
				if(flag.IntValue==0xB00)
				{
					nmax=XtreamEEprom.MAX_SETTORI+1;
					testo=_TL("Settore");
				}
				if(flag.IntValue==0xC00)
				{
					nmax=XtreamEEprom.MAX_SETTORI+1;
					testo=_TL("Settore");
				}
				if(flag.IntValue==0xE00)
				{
					nmax=XtreamEEprom.MAX_MACRO_ACCENSIONI;
					testo=_TL("N. macro");
				}
				if(flag.IntValue==0x1800)
				{
					nmax=XtreamEEprom.MAX_SETTORI+1;
					testo=_TL("Settore");
				}
				if(flag.IntValue==0x1900)
				{
					nmax=XtreamEEprom.MAX_SETTORI+1;
					testo=_TL("Settore");
				}
				if(flag.IntValue==0x1A00)
				{
					nmax=XtreamEEprom.MAX_SETTORI+1;
					testo=_TL("Settore");
				}
				if(flag.IntValue==0xF00)
				{
					nmax=XtreamEEpromV2.MAX_SCENARI;
					testo=_TL("Scenario");
				}
	
				// Each slot has its own caption label for the parameter.
				if(icb==0) label112.Text=testo;
				if(icb==1) label122.Text=testo;
				if(icb==2) label114.Text=testo;
				if(icb==3) label124.Text=testo;
				if(icb==4) label110.Text=testo;
				if(icb==5) label120.Text=testo;
				if(icb==6) label116.Text=testo;
				if(icb==7) label118.Text=testo;
				NumericUpDown numud=null;
				if(cb==cmbTcmF1) numud=numTcmF1;
				if(cb==cmbTcmF2) numud=numTcmF2;
				if(cb==cmbTcmF3) numud=numTcmF3;
				if(cb==cmbTcmF4) numud=numTcmF4;
				if(cb==cmbTcmF51) numud=numTcmF51;
				if(cb==cmbTcmF52) numud=numTcmF52;
				if(cb==cmbTcmF53) numud=numTcmF53;
				if(cb==cmbTcmF54) numud=numTcmF54;
				
				if(numud!=null)
				{
					numud.Enabled=nmax!=0;
					// Macro (0xE00) and scenario (0xF00) parameters are filled with a lower limit
					// of 0 and a final argument of false; the other functions use 1 and true.
					if(flag.IntValue == 0x0E00 || flag.IntValue == 0xF00 )
					{
						// If the stored low byte is outside the range of the newly chosen
						// function, the parameter byte is set to 0 before the box is filled.
						if((eeprom.parametriProfiloUtente[iprofilo].f_tcm[icb].IntValue & 0xFF) >= nmax)
								eeprom.parametriProfiloUtente[iprofilo].f_tcm[icb].FromInt(eeprom.parametriProfiloUtente[iprofilo].f_tcm[icb].IntValue & 0xFF00);
						FillNumericUD(numud, eeprom.parametriProfiloUtente[iprofilo].f_tcm[icb], 0, nmax, 0xFF, 0, false);
					}else
					{
						// Example: low byte 0x05 with nmax 4 becomes 0x00, while bits 8-15
						// (function and enable flag) are kept.
						if((eeprom.parametriProfiloUtente[iprofilo].f_tcm[icb].IntValue & 0xFF) >= nmax)
								eeprom.parametriProfiloUtente[iprofilo].f_tcm[icb].FromInt(eeprom.parametriProfiloUtente[iprofilo].f_tcm[icb].IntValue & 0xFF00);
						FillNumericUD(numud, eeprom.parametriProfiloUtente[iprofilo].f_tcm[icb], 1, nmax, 0xFF, 0, true);
					}
				}
				
			}
		}

		/// <summary>
		/// After confirmation, the digits of every user code slot are overwritten with an empty
		/// numeric string.
		/// </summary>
		void btnEraseCodes_Click(object sender, EventArgs e)
		{
			if(DialogResult.Yes == MessageBox.Show(_TL("Eliminare tutti i codici programmati?"),_TL("Conferma eliminazione"),MessageBoxButtons.YesNo,MessageBoxIcon.Warning))
			{
				for(int i=0;i<eeprom.codici_utente.utente.Length;i++)
				{
					CoreLib.EEProm.BITMAP8.SetCrossNibbleNoPAdNumericString(eeprom.codici_utente.utente[i].cifre,"");
				}
			}
		}

		/// <summary>
		/// After confirmation, the PID text box is emptied and every entry of avs_manager.pid is
		/// set to 0.
		/// </summary>
		void btnResetPid_Click(object sender, EventArgs e)
		{
			string Conferma=_TL("Attenzione");
			if(DialogResult.Yes == MessageBox.Show(_TL("Confermi l'azzeramento del campo PID?"),Conferma,MessageBoxButtons.YesNo,MessageBoxIcon.Question))
			{
				txtGprsAppMPid.Text="";
				foreach (var item in eeprom.avs_manager.pid)
				{
					item.FromInt(0);
				}
			}
		}
	}
}
