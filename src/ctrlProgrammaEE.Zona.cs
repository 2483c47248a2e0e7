/*
 * Loads the zone selected in lstZoneLogiche into the zones tab and writes the user's edits back
 * into the in-memory eeprom image. LoadCurrentZona stores the selected index as the "ZONA_LOGICA"
 * parameter and then fills every control from that zone. LoadAndSaveZonaFisica reads that
 * parameter to convert the zone's 16-bit physical address into position, device number and
 * terminal, or the reverse. The "STOP_EVENTI" parameter blocks re-entry while the position combos
 * are refilled. The right-click handlers open a multi-zone dialog that sets one value or bit
 * across all zones and then rebuild the panel with InitZone.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CoreLib.Class.Utils;
using CoreLib.EEProm;
using Xtream;
using Xtream.Class;
using Xtream.EEprom;
using Xtream.EEprom.CustomBitmaps;

namespace Xtream.Windows.Panels
{
	public partial class ctrlProgrammaEE : UserControl
	{
		#region ZONA  ***********************************************************
		//CODICE RELATIVO ALLE ZONE DEL SISTEMA
		private void LoadCurrentZona()
		{			
            // The cast below expects the list item's key to be a Dati_zona.
            if (lstZoneLogiche.SelectedItem == null) return;
            Dati_zona zona = (Dati_zona)((CmbItem)lstZoneLogiche.SelectedItem).chiave;
			int pos = lstZoneLogiche.SelectedIndex;
			

			// Must be stored before LoadAndSaveZonaFisica, which reads it back to know which
			// zone's physical address to decode.
			gestEventi.AddParametro(cmbPosizioneZona, "ZONA_LOGICA", pos);
			
			// Fills the position, number and terminal combos from the stored address.
			LoadAndSaveZonaFisica(true);

			// Guards the string array, which may be shorter than the zone list.
			if (pos >= 0 && pos < eeprom.stringhe_person.zona.Length)
			{
				FillStringTextBox(this.txtZonaStringaCentrale, eeprom.stringhe_person.zona[pos]);
			}

			List<BITMAP_N> tmpFlag = new List<BITMAP_N>();
		
			//In questa versione del firmware i flag delle zone partono direttamente dal 'bit' 8 (il 7 lo hanno eliminato)
 			foreach (BITMAP_N item in zona.FLAG_OPZIONI)
			{
				//prendo il primo bit
				if (item.GetMSBLocation() < 8)
				{
					// Only flags whose highest bit is below 8 go to the option grid. Flags at bits
					// 8, 9, 10 and 12 get their own checkboxes below.
					tmpFlag.Add(item);
				}
			}

			//Riempio dgOpzioniZona come un array di combo box!!
			FillDataGridLabel(dgOpzioniZona,0, tmpFlag.ToArray());
			// Column 1 edits attributi and column 2 edits attributiP2, with one row per flag in
			// tmpFlag.
			FillDataGridChekBox(dgOpzioniZona, 1, (BITMAP_N)zona.attributi, tmpFlag.ToArray());
			FillDataGridChekBox(dgOpzioniZona, 2, (BITMAP_N)zona.attributiP2, tmpFlag.ToArray());
		

			//Fisso due chiavi nelle flag
            FillCheckBox(chkZoneA600_1, zona.attributi, 8, false);
			// FLAG_OPZIONI must have at least 13 entries, because indexes 8, 9 and 12 are read
			// directly for the captions.
			FillCheckBox(chkZoneA600_2, zona.attributi, 9, false);
			chkZoneA600_1.Text = ((BITMAP_N)zona.FLAG_OPZIONI[8]).Descrizione;
			chkZoneA600_2.Text = ((BITMAP_N)zona.FLAG_OPZIONI[9]).Descrizione;

			FillCheckBox(ChkZoneOr, zona.attributi, 12, false);
			ChkZoneOr.Text = ((BITMAP_N)zona.FLAG_OPZIONI[12]).Descrizione;

			FillComboBox(cmbZoneTipo, zona.tipo, zona.FLAG_TIPO);
			FillComboBox(cmbZoneTipoP2, zona.tipoP2, zona.FLAG_TIPO);

			// Each relay flag has only bit i set, so grid row i maps to bit i of rele_sat and
			// rele_satP2.
			BITMAP32[] flag_rele_sat = new BITMAP32[XtreamEEprom.MAX_SATELLITI];
			for (int i = 0; i < XtreamEEprom.MAX_SATELLITI; i++)
			{
				flag_rele_sat[i] = new BITMAP32("", _TL("Relè Espansione") + " " + (i + 1).ToString());
				flag_rele_sat[i].SetAt(i, true);
			}
  			 
			FillDataGridLabel(dgZoneRele, 0, flag_rele_sat);
			FillDataGridChekBox(dgZoneRele, 1, zona.rele_sat, flag_rele_sat);
			FillDataGridChekBox(dgZoneRele, 2, zona.rele_satP2, flag_rele_sat);

			BITMAP32[] flag_sirene = new BITMAP32[XtreamEEprom.MAX_SIRENE_L];
			for (int i = 0; i < XtreamEEprom.MAX_SIRENE_L; i++)
			{
				int num_sirena = i + 1;
				// Siren labels skip a block of eight. Index 0..7 shows 1..8, and index 8 shows 17.
				if (i > 7) num_sirena += 8;
 				flag_sirene[i] = new BITMAP32("", _TL("Attiva sirena") + " " + num_sirena.ToString());
				flag_sirene[i].SetAt(i, true);
			}

			FillDataGridLabel(dgZoneSirene, 0, flag_sirene);
			FillDataGridChekBox(dgZoneSirene, 1, zona.sirene, flag_sirene);
			FillDataGridChekBox(dgZoneSirene, 2, zona.sireneP2, flag_sirene);

			// attributi_hw bits 0, 1, 2 and 5 are plain checkboxes. Bits 3 and 4 are driven by
			// cmbZoneSwAll instead.
			FillCheckBox(chkZoneSegnalaTamper, zona.attributi_hw, 0, false);
			FillCheckBox(chkZoneTest, zona.attributi_hw, 1, false);
			FillCheckBox(chkZoneAttHw2, zona.attributi_hw, 2, false);
			FillCheckBox(chkZoneFlagDisq, zona.attributi_hw, 5, false);
			FillCheckBox(chkOcScenario, zona.attributi, 10, false);

            FillComboBox(cmbZoneSwAll, zona.attributi_hw, zona.FLAG_PARAMETRO_SWALLAM, true, 24);
			//forza la chiamta al caricamento della zona
            gestEventi.UnSet_SelectedIndexChanged(cmbZoneSwAll);
            // The handler is removed and re-added so it is attached only once, however many times
            // a zone is loaded.
            gestEventi.Set_SelectedIndexChanged(cmbZoneSwAll, new System.EventHandler(this.cmbZoneSwAll_SelectedIndexChanged));

			// The four output numbers are limited to 0..MAX_OC. The right-click handlers below
			// treat the shown value as the stored one plus one.
			FillNumericUD(numZoneOc1, zona.oc[0], 0, XtreamEEprom.MAX_OC, true);
			FillNumericUD(numZoneOc2, zona.oc[1], 0, XtreamEEprom.MAX_OC, true);
			FillNumericUD(numZoneOc3, zona.oc[2], 0, XtreamEEprom.MAX_OC, true);
			FillNumericUD(numZoneOc4, zona.oc[3], 0, XtreamEEprom.MAX_OC, true);
 
			FillCheckBox(chkAccOnP1, zona.accensioni,0,false);
			FillCheckBox(chkAccHoP1, zona.accensioni,1,false);
			FillCheckBox(chkAccArP1, zona.accensioni,2,false);
			FillCheckBox(chkAccPeP1, zona.accensioni,3,false);

			FillCheckBox(chkAccOnP2, zona.accensioniP2, 0, false);
			FillCheckBox(chkAccHoP2, zona.accensioniP2, 1, false);
			FillCheckBox(chkAccArP2, zona.accensioniP2, 2, false);
			FillCheckBox(chkAccPeP2, zona.accensioniP2, 3, false);
 
			// Called directly so the pulse-count range and the clamp match the loaded zone, even
			// if the combo index did not change.
			cmbZoneSwAll_SelectedIndexChanged(this,new EventArgs());
		}

		/// <summary>
		/// Maps the combo index onto attributi_hw bits 3 and 4: 0 gives both off, 1 gives bit 3
		/// only, and 2 gives both on. Any other index leaves the bits as they are.
		/// </summary>
		private void cmbZoneSwAll_SelectedIndexChanged(object sender, EventArgs e)
		{
            if (lstZoneLogiche.SelectedItem == null) return;
            Dati_zona zona = (Dati_zona)((CmbItem)lstZoneLogiche.SelectedItem).chiave;
			if (cmbZoneSwAll.SelectedIndex == 0)
			{
				zona.attributi_hw.SetAt(3,false);
				zona.attributi_hw.SetAt(4,false);
			}
			if (cmbZoneSwAll.SelectedIndex == 1)
			{
				zona.attributi_hw.SetAt(3,true);
				zona.attributi_hw.SetAt(4,false);
			}
			if (cmbZoneSwAll.SelectedIndex == 2)
			{
				zona.attributi_hw.SetAt(3,true);
				zona.attributi_hw.SetAt(4,true);
			}
			// Bit 3 selects the larger MAX_NUM_IMPULSI_SW_ALARM limit. Without it the normal limit
			// applies, and a stored count above that limit is reset to 1.
			if (zona.attributi_hw.GetAt(3))
			{				
				FillNumericUD(numZonanumImp,zona.num_impulsi,1,XtreamEEprom.MAX_NUM_IMPULSI_SW_ALARM,false);
			}
			else
			{
				FillNumericUD(numZonanumImp,zona.num_impulsi,1,XtreamEEprom.MAX_NUM_IMPULSI);
				if (zona.num_impulsi.IntValue > XtreamEEprom.MAX_NUM_IMPULSI)
				{
					zona.num_impulsi.IntValue = 1;
				}
			}
		}

		private void numZoneOc1_MouseDown(object sender, MouseEventArgs e)
		{
			// The control shows the stored output number plus one, and a shown 0 maps to stored
			// 255. For example, a shown 3 stores 2, and a shown 0 stores 255, which the label
			// again shows as 0.
			int LastValue = (int)this.numZoneOc1.Value - 1;
			if (LastValue < 0) LastValue = 255;
			// Only a right click opens the multi-zone editor. A left click leaves the normal
			// numeric control behaviour alone.
			if (e.Button == MouseButtons.Right)
			{
				bool[] chkList = new bool[XtreamEEprom.MAX_ZONE];
				for (int i = 0; i < chkList.Length; i++)
				{
					// Pre-ticks every zone whose first output already equals this value.
					chkList[i] = ((BITMAP_N)eeprom.dati_zona[i].oc[0]).IntValue == LastValue;
				}
				string titolo = _TL("Proprietà ZONE");
				int num_zona = (LastValue + 1);
				if (num_zona == 256) num_zona = 0;
				string descrizione = _TL("[OC1] - Zone associate all'uscita") + " " + num_zona;
				// On OK, ticked zones get this value. Unticked zones keep whatever they had,
				// including this same value.
				if (MostraProprietaZonaBIT(titolo, descrizione, ref chkList))
				{
					for (int i = 0; i < chkList.Length; i++)
					{
						if (chkList[i])
						{
							((BITMAP_N)eeprom.dati_zona[i].oc[0]).FromInt(LastValue);
						}
					}
					// Rebuilds the zone panel so the bulk change is visible.
					InitZone();
				}
			}

		}

		/// <summary>
		/// Same as numZoneOc1_MouseDown but for the second output slot, oc[1].
		/// </summary>
		private void numZoneOc2_MouseDown(object sender, MouseEventArgs e)
		{
			int LastValue = (int)this.numZoneOc2.Value - 1;
			if (LastValue < 0) LastValue = 255;
			if (e.Button == MouseButtons.Right)
			{
				bool[] chkList = new bool[XtreamEEprom.MAX_ZONE];
				for (int i = 0; i < chkList.Length; i++)
				{
					chkList[i] = ((BITMAP_N)eeprom.dati_zona[i].oc[1]).IntValue == LastValue;
				}
				string titolo = _TL("Proprietà ZONE");
				int num_zona = (LastValue + 1);
				if (num_zona == 256) num_zona = 0;
				string descrizione = _TL("[OC2] - Zone associate all'uscita") + " " + num_zona;
				if (MostraProprietaZonaBIT(titolo, descrizione, ref chkList))
				{
 					for (int i = 0; i < chkList.Length; i++)
					{
						if (chkList[i])
						{
							((BITMAP_N)eeprom.dati_zona[i].oc[1]).FromInt(LastValue);
						}
					}
  					InitZone();
				}
			}
		}

		/// <summary>
		/// Same scheme for the third output slot, oc[2].
		/// </summary>
		private void numZoneOc3_MouseDown(object sender, MouseEventArgs e)
		{
			int LastValue = (int)this.numZoneOc3.Value - 1;
			if (LastValue < 0) LastValue = 255;
			if (e.Button == MouseButtons.Right)
			{
				bool[] chkList = new bool[XtreamEEprom.MAX_ZONE];
				for (int i = 0; i < chkList.Length; i++)
				{
					chkList[i] = ((BITMAP_N)eeprom.dati_zona[i].oc[2]).IntValue == LastValue;
				}
				string titolo = _TL("Proprietà ZONE");
				int num_zona = (LastValue + 1);
				if (num_zona == 256) num_zona = 0;
				string descrizione = _TL("[OC3] - Zone associate all'uscita") + " " + num_zona;
				if (MostraProprietaZonaBIT(titolo, descrizione, ref chkList))
				{
					for (int i = 0; i < chkList.Length; i++)
					{
						if (chkList[i])
						{
							((BITMAP_N)eeprom.dati_zona[i].oc[2]).FromInt(LastValue);
						}
					}
					InitZone();
				}
			}
		}

		/// <summary>
		/// Same scheme for the fourth output slot, oc[3].
		/// </summary>
		private void numZoneOc4_MouseDown(object sender, MouseEventArgs e)
		{
			int LastValue = (int)this.numZoneOc4.Value - 1;
			if (LastValue < 0)  LastValue = 255;
			if (e.Button == MouseButtons.Right)
			{
				bool[] chkList = new bool[XtreamEEprom.MAX_ZONE];
				for (int i = 0; i < chkList.Length; i++)
				{
					chkList[i] = ((BITMAP_N)eeprom.dati_zona[i].oc[3]).IntValue == LastValue;
				}
				string titolo = _TL("Proprietà ZONE");
				int num_zona = (LastValue + 1);
				if (num_zona == 256) num_zona = 0;
				string descrizione = _TL("[OC4] - Zone associate all'uscita") + " " + num_zona;
				if (MostraProprietaZonaBIT(titolo, descrizione, ref chkList))
				{
					for (int i = 0; i < chkList.Length; i++)
					{
						if (chkList[i])
						{
							((BITMAP_N)eeprom.dati_zona[i].oc[3]).FromInt(LastValue);
						}
					}
					InitZone();
				}
			}
		}

		/// <summary>
		/// With load_from_eeprom true, decodes the stored physical address into the combos. With
		/// false, encodes the combos' current selection and writes it into the zone.
		/// </summary>
		private void LoadAndSaveZonaFisica(bool load_from_eeprom)
		{ //Codice per la gestione della zona fisica
			
			// -1 when LoadCurrentZona has not yet stored a zone, and any out-of-range value exits
			// here.
			int zona_logica = (int)gestEventi.GetParametro(cmbPosizioneZona, "ZONA_LOGICA", -1);
			
			if (zona_logica < 0 || zona_logica >= XtreamEEprom.MAX_ZONE) return;

			int id_zona_fisica = ((BITMAP_N)eeprom.dati_zona[zona_logica].zona_fisica).ToInt();

			bool disab = true;

			// Stops at the first clear bit. The address counts as unassigned (-1) only when all 16
			// low bits are set.
			for (int j = 0; j < 16 && disab; j++)
			{
				if (((BITMAP_N)eeprom.dati_zona[zona_logica].zona_fisica).GetAt(j) == false)
				{
					disab = false;
				}
			}

			if (disab) id_zona_fisica = -1;
			

			// Refilling and selecting the combos below fires their SelectedIndexChanged handlers,
			// which call back in here. This flag makes those nested calls return.
			if ((bool)gestEventi.GetParametro(cmbPosizioneZona, "STOP_EVENTI", false)) return;
			if (load_from_eeprom)
			{
				// The checkbox is ticked and the combos are left untouched for this address value.
				if (id_zona_fisica == 1280) //motion detection
				{
					chkZoneInMD.Checked = true;
					return;
				}
				// The checkbox is cleared without its handler, which would give the zone a new position:
				// the group is usable again and the combos below show the stored one.
				if (chkZoneInMD.Checked)
				{
					chkZoneInMD.CheckedChanged -= ChkZoneInMD_CheckedChanged;
					chkZoneInMD.Checked = false;
					if (this.isEEpromV2()) chkZoneInMD.CheckedChanged += ChkZoneInMD_CheckedChanged;
					groupBox37.Enabled = true;
				}
			}
			// Each path after this point resets the flag to false before returning.
			gestEventi.AddParametro(cmbPosizioneZona, "STOP_EVENTI", true);
			
			Xtream.Class.GestoreZone.PosizioniZona tipo_dispositivo = Xtream.Class.GestoreZone.PosizioniZona.NON_ASSEGNATO;
            int numero_dispositivo = 0;
            int morsetto_dispositivo = 0;
            bool modoDoppio = false;

			if (load_from_eeprom)
			{
				// Splits the stored address into device kind, device number, terminal and double
				// mode.
				Xtream.Class.GestoreZone.ReverseSearch(id_zona_fisica, out tipo_dispositivo, out numero_dispositivo, out morsetto_dispositivo,out modoDoppio);
				
			}
			else
			{
				tipo_dispositivo = Xtream.Class.GestoreZone.PosizioniZona.NON_ASSEGNATO;
                if (cmbPosizioneZona.SelectedItem != null)
                {
                    tipo_dispositivo = (Xtream.Class.GestoreZone.PosizioniZona)((CmbItem)cmbPosizioneZona.SelectedItem).chiave;
                }
                numero_dispositivo = 0;
                if (cmbNumeroSat.SelectedItem != null)
                {
                    numero_dispositivo = (int)((CmbItem)cmbNumeroSat.SelectedItem).chiave;
                }
                morsetto_dispositivo = 0;
                if (cmbMorsettoZona.SelectedItem != null)
                {
                    morsetto_dispositivo = (int)((CmbItem)cmbMorsettoZona.SelectedItem).chiave;
                }
				
 
 			}
 			// The enum value is used directly as the list index, so cmbPosizioneZona's items must
 			// follow the enum's order.
 			cmbPosizioneZona.SelectedIndex = (byte)tipo_dispositivo;

			cmbMorsettoZona.Show();
			int sat_type = -1;
		    Satellite sat = null;
 
			switch (tipo_dispositivo)
			{
				case Xtream.Class.GestoreZone.PosizioniZona.NON_ASSEGNATO:
 					cmbMorsettoZona.Hide();
					cmbNumeroSat.Hide();
					gestEventi.AddParametro(cmbPosizioneZona, "STOP_EVENTI", false);	
					if (!load_from_eeprom)
					{
						// Unassigned is stored as all 16 low bits set, matching the check at the
						// top of this method.
						for (int i = 0; i < 16; i++)
						{
							((BITMAP_N)eeprom.dati_zona[zona_logica].zona_fisica).SetAt(i, true);
						}
					}
					// In monitor mode a user change is queued for sync and the combo is coloured
					// as modified.
					if (monitor_mode && !load_from_eeprom)
					{
						AddToSync(eeprom.dati_zona[zona_logica].zona_fisica, cmbMorsettoZona);
						cmbMorsettoZona.ForeColor = color_modify;
					}
					return;
				
				case Xtream.Class.GestoreZone.PosizioniZona.CENTRALE:
					cmbNumeroSat.Hide();
					cmbMorsettoZona.Show();
					sat = new TIPO_SAT_CENATRALE();
					break;
				case Xtream.Class.GestoreZone.PosizioniZona.TASTIERA:
					// A keypad has a single input, so the terminal is fixed at 1 and its combo is
					// hidden.
					morsetto_dispositivo = 1;
					cmbNumeroSat.Items.Clear();
					cmbNumeroSat.SelectedIndex = -1;
					for (int i = 0; i < XtreamEEprom.MAX_TAST_LCD; i++)
					{
						string desc = _TL("Tastiera") + " {0}";
						// Keypads whose bit in bmp_tastiere_lcd is clear are marked with " *".
						if (((BITMAP_N)eeprom.param_gen.bmp_tastiere_lcd).GetAt(i) == false) desc += " *";
						CmbItem citem = new CmbItem(i + 1, string.Format(desc, (i + 1)));
						cmbNumeroSat.Items.Add(citem);
						// Device numbers are 1-based, so item i matches numero_dispositivo i+1.
						if (i == numero_dispositivo - 1)
						{
							cmbNumeroSat.SelectedItem = citem;
						}
						cmbMorsettoZona.Hide();
					}
 					cmbNumeroSat.Show();
					sat = new TIPO_SAT_TASTIERA();
					break;
				case Xtream.Class.GestoreZone.PosizioniZona.SATELLITE:
 					// With no device number, sat_type stays -1.
 					if (numero_dispositivo > 0)
					{
						sat_type = ((BITMAP_N)eeprom.tipo_satelliti[numero_dispositivo - 1]).ToInt();
					}
					
					sat = Satellite.GetSatellite(sat_type);
					cmbNumeroSat.Items.Clear();
					cmbNumeroSat.SelectedIndex = -1;
					for (int i = 0; i < XtreamEEprom.MAX_SATELLITI; i++)
					{
						string desc = _TL("Sat.") + " {0} [{1}]";
						// Satellites not enabled in bmp_satelliti get " *". Each entry also shows
						// its type name in upper case, or nothing when the type resolves to no
						// satellite.
						if (((BITMAP_N)eeprom.param_gen.bmp_satelliti).GetAt(i) == false) desc += " *";
						Satellite sat_at = Satellite.GetSatellite(((BITMAP_N)eeprom.tipo_satelliti[i]).IntValue);
						string desc_tipo = "";
						if (sat_at != null)
						{
							desc_tipo = sat_at.Nome;
						}
 						CmbItem citem = new CmbItem(i + 1, string.Format(desc, (i + 1), desc_tipo.ToUpper()));
 						cmbNumeroSat.Items.Add(citem);
						if (i == numero_dispositivo - 1)
						{
							cmbNumeroSat.SelectedItem = citem;
                            sat_type = ((BITMAP_N)eeprom.tipo_satelliti[i]).ToInt();
						}
					}
	 
					cmbNumeroSat.Show();
					break;
			}

			// No device model resolved, so there are no terminals to offer and no new address is
			// written.
			if (sat == null)
			{
				cmbMorsettoZona.Hide();
				gestEventi.AddParametro(cmbPosizioneZona, "STOP_EVENTI", false);
				return;
			}

			cmbMorsettoZona.Items.Clear();
			cmbMorsettoZona.SelectedIndex = -1;
			int count = 0;
			// count advances for every enabled terminal, including skipped ones. This keeps bit n
			// of bmp_sens_virt tied to the n-th terminal of a virtual device.
			foreach (int num in sat.GetMorsettiAbilitati())
			{
				
				if (sat.isVirtual() == false || ((BITMAP_N)eeprom.param_gen.bmp_sens_virt).GetAt(count))
				{
					CmbItem citem = new CmbItem(num, sat.GetDescrizioneMorsetto(num));
					cmbMorsettoZona.Items.Add(citem);
					if ((int)citem.chiave == morsetto_dispositivo)
					{
						cmbMorsettoZona.SelectedItem = citem;
					}
				}
				count++;
			}

			// A terminal the device cannot use is reset to 0 with no selection.
			if (!sat.IsDisponibile(morsetto_dispositivo))
			{
				if (cmbMorsettoZona.Items.Count > 0)
				{
					morsetto_dispositivo = 0;
					cmbMorsettoZona.SelectedIndex = -1;
				}
				else
				{
					morsetto_dispositivo = 0;
					cmbMorsettoZona.SelectedIndex = -1;
				}
			}
			gestEventi.AddParametro(cmbPosizioneZona, "STOP_EVENTI", false);

			// Recomputes the address from the current parts, so it can be compared with the stored
			// one.
			int new_id_fisico = Xtream.Class.GestoreZone.GetIndirizzoFisico(tipo_dispositivo, numero_dispositivo,morsetto_dispositivo,modoDoppio);

			// The change is queued for sync only when the address actually differs from what was
			// loaded.
			if (monitor_mode && !load_from_eeprom && id_zona_fisica != new_id_fisico)
			{
				AddToSync(eeprom.dati_zona[zona_logica].zona_fisica, cmbMorsettoZona);
				cmbMorsettoZona.ForeColor = color_modify;		
			}
			// The eeprom is written only on the user-edit path. Loading never changes the stored
			// address.
			if (!load_from_eeprom)
			{
				((BITMAP_N)eeprom.dati_zona[zona_logica].zona_fisica).FromInt(new_id_fisico);
			}
			Console.WriteLine("Id fisico:" + new_id_fisico);
		}

		/// <summary>
		/// Every change to position, device number, terminal or double mode re-encodes the address
		/// and saves it. Nested calls are absorbed by STOP_EVENTI.
		/// </summary>
		private void cmbPosizioneZona_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadAndSaveZonaFisica(false);
		}

		private void cmbMorsettoZona_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadAndSaveZonaFisica(false);
		}

		private void cmbNumeroSat_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadAndSaveZonaFisica(false);
		}

		private void chkZonaDoppia_CheckedChanged(object sender, EventArgs e)
		{
 			LoadAndSaveZonaFisica(false);
		}

		private void btnShowZone_Click(object sender, EventArgs e)
		{
            // Opens the full zone grid maximised and waits for it to close.
            FrmFastGui f2 = new FrmFastGui(eeprom, FrmFastGui.TipoGriglia.ZONE);
			f2.WindowState = FormWindowState.Maximized;
			f2.ShowDialog();
			// Rebuilds the panel afterwards so it reflects the eeprom's current state.
			InitZone();
		}

		public void GotoZonaLogica(int zonaLogica)
		{
			// Switches to the zones tab first. DoEvents lets the tab change be processed before a
			// row is selected.
			if (tabControlMain.SelectedTab.Name != tabPageZone.Name)
			{
				tabControlMain.SelectedTab = tabPageZone;
				Application.DoEvents();
			}
			// Indexes outside the list are ignored, and the tab stays switched.
			if (zonaLogica >= 0 && zonaLogica < lstZoneLogiche.Items.Count)
			{
				lstZoneLogiche.SelectedIndex = zonaLogica;
			}
		}

		#endregion ZONA *********************************************************

		/// <summary>
		/// Shows the modal multi-zone selector and returns whether it was closed with OK. The array
		/// is passed to the form as is and the ref parameter is never reassigned here, so callers
		/// see the result only through that same array.
		/// </summary>
		private bool MostraProprietaZonaBIT(string titolo,string descrizione,ref bool[] chkList)
		{
			FrmPropietaZone f = new FrmPropietaZone(titolo, descrizione, chkList, eeprom,this);
			XtreamClass.mainP.GestoreSkin.ApplyToForm(f);
			f.ShowDialog();
			return f.premuto_ok;
		}
		/// <summary>
		/// The same as the other overload, but it builds the form with a prefix and without the
		/// eeprom or this panel.
		/// </summary>
		private bool MostraProprietaZonaBIT(string titolo, string descrizione, ref bool[] chkList,string prefix)
		{
			FrmPropietaZone f = new FrmPropietaZone(titolo, descrizione, chkList,prefix);
			XtreamClass.mainP.GestoreSkin.ApplyToForm(f);
			f.ShowDialog();
			return f.premuto_ok;
		}

		/// <summary>
		/// Right-click bulk edit of accensioni bit 0, the ON entry for profile 1. Unlike the output
		/// handlers, OK writes every zone's bit, both set and clear.
		/// </summary>
		private void chkAccOnP1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				bool[] chkList = new bool[XtreamEEprom.MAX_ZONE];
				for (int i = 0; i < chkList.Length; i++)
				{
					// The list starts from each zone's current bit, so unchanged ticks keep their
					// value.
					chkList[i] = ((BITMAP_N)eeprom.dati_zona[i].accensioni).GetAt(0);
				}
                string titolo = _TL("Proprietà ZONE");
				string descrizione = _TL("ACCENSIONE ON - PROFILO 1");
                if (MostraProprietaZonaBIT(titolo, descrizione, ref chkList))
				{
					for (int i = 0; i < chkList.Length; i++)
					{
						((BITMAP_N)eeprom.dati_zona[i].accensioni).SetAt(0, chkList[i]);
					}
					InitZone();
				}
			}
			
		}

		/// <summary>
		/// The same pattern for accensioni bit 1, HOME for profile 1.
		/// </summary>
		private void chkAccHoP1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				bool[] chkList = new bool[XtreamEEprom.MAX_ZONE];
				for (int i = 0; i < chkList.Length; i++)
				{
					chkList[i] = ((BITMAP_N)eeprom.dati_zona[i].accensioni).GetAt(1);
				}
                string titolo = _TL("Proprietà ZONE");
				string descrizione = _TL("ACCENSIONE HOME - PROFILO 1");
                if (MostraProprietaZonaBIT(titolo, descrizione, ref chkList))
				{
					for (int i = 0; i < chkList.Length; i++)
					{
						((BITMAP_N)eeprom.dati_zona[i].accensioni).SetAt(1, chkList[i]);
					}
					InitZone();
				}
			}
		}

		/// <summary>
		/// The same pattern for accensioni bit 2, AREA for profile 1.
		/// </summary>
		private void chkAccArP1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				bool[] chkList = new bool[XtreamEEprom.MAX_ZONE];
				for (int i = 0; i < chkList.Length; i++)
				{
					chkList[i] = ((BITMAP_N)eeprom.dati_zona[i].accensioni).GetAt(2);
				}
                string titolo = _TL("Proprietà ZONE");
				string descrizione = _TL("ACCENSIONE AREA - PROFILO 1");
                if (MostraProprietaZonaBIT(titolo, descrizione, ref chkList))
				{
					for (int i = 0; i < chkList.Length; i++)
					{
						((BITMAP_N)eeprom.dati_zona[i].accensioni).SetAt(2, chkList[i]);
					}
					InitZone();
				}
			}
		}

		/// <summary>
		/// The same pattern for accensioni bit 3, PERIMETRO for profile 1.
		/// </summary>
		private void chkAccPeP1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				bool[] chkList = new bool[XtreamEEprom.MAX_ZONE];
				for (int i = 0; i < chkList.Length; i++)
				{
					chkList[i] = ((BITMAP_N)eeprom.dati_zona[i].accensioni).GetAt(3);
				}
                string titolo = _TL("Proprietà ZONE");
				string descrizione = _TL("ACCENSIONE PERIMETRO - PROFILO 1");
                if (MostraProprietaZonaBIT(titolo, descrizione, ref chkList))
				{
					for (int i = 0; i < chkList.Length; i++)
					{
						((BITMAP_N)eeprom.dati_zona[i].accensioni).SetAt(3, chkList[i]);
					}
					InitZone();
				}
			}
		}

		/// <summary>
		/// Profile 2 uses accensioniP2 with the same bit order: 0 ON, 1 HOME, 2 AREA, 3 PERIMETRO.
		/// </summary>
		private void chkAccOnP2_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				bool[] chkList = new bool[XtreamEEprom.MAX_ZONE];
				for (int i = 0; i < chkList.Length; i++)
				{
					chkList[i] = ((BITMAP_N)eeprom.dati_zona[i].accensioniP2).GetAt(0);
				}
                string titolo = _TL("Proprietà ZONE");
				string descrizione = _TL("ACCENSIONE ON - PROFILO 2");
                if (MostraProprietaZonaBIT(titolo, descrizione, ref chkList))
				{
					for (int i = 0; i < chkList.Length; i++)
					{
						((BITMAP_N)eeprom.dati_zona[i].accensioniP2).SetAt(0, chkList[i]);
					}
					InitZone();
				}
			}
		}
		/// <summary>
		/// Bit 3 of accensioniP2, PERIMETRO for profile 2. OK overwrites this bit in all zones.
		/// </summary>
		private void chkAccPeP2_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				bool[] chkList = new bool[XtreamEEprom.MAX_ZONE];
				for (int i = 0; i < chkList.Length; i++)
				{
					chkList[i] = ((BITMAP_N)eeprom.dati_zona[i].accensioniP2).GetAt(3);
				}
                string titolo = _TL("Proprietà ZONE");
				string descrizione = _TL("ACCENSIONE PERIMETRO - PROFILO 2");
                if (MostraProprietaZonaBIT(titolo, descrizione, ref chkList))
				{
					for (int i = 0; i < chkList.Length; i++)
					{
						((BITMAP_N)eeprom.dati_zona[i].accensioniP2).SetAt(3, chkList[i]);
					}
					InitZone();
				}
			}
		}

		/// <summary>
		/// Bit 2 of accensioniP2, AREA for profile 2. OK overwrites this bit in all zones, then
		/// refreshes the panel.
		/// </summary>
		private void chkAccArP2_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				bool[] chkList = new bool[XtreamEEprom.MAX_ZONE];
				for (int i = 0; i < chkList.Length; i++)
				{
					chkList[i] = ((BITMAP_N)eeprom.dati_zona[i].accensioniP2).GetAt(2);
				}
                string titolo = _TL("Proprietà ZONE");
				string descrizione = _TL("ACCENSIONE AREA - PROFILO 2");
                if (MostraProprietaZonaBIT(titolo, descrizione, ref chkList))
				{
					for (int i = 0; i < chkList.Length; i++)
					{
						((BITMAP_N)eeprom.dati_zona[i].accensioniP2).SetAt(2, chkList[i]);
					}
					InitZone();
				}
			}
		}


	}
}
