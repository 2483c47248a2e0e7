/*
 * Edits the siren and camera pages of the EEPROM programming panel. Checking a siren sets its bit
 * in a shared enable bitmap; selecting a checked siren loads its alarm flags, timing and packed
 * parameter bytes into the property controls. The LED buttons open a dialog and, in monitor mode,
 * queue the affected output's bitmaps through AddToSync. The test button unpacks an mp3 from a zip
 * archive and plays it, stopping it on the next click or after a timer. Selecting a camera
 * rebuilds its zone checklist and event checkboxes, and a DOM input type combo on V2 EEPROMs fills
 * a number combo with scenarios, outputs or zones.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

using System.IO;
using Xtream.EEprom;
using CoreLib;
using CoreLib.EEProm;
using ICSharpCode.SharpZipLib.Zip;

namespace Xtream.Windows.Panels
{
	public partial class ctrlProgrammaEE : UserControl
	{
		/// <summary>
		/// ItemCheck fires before the check state changes, so the new state comes from e.NewValue.
		/// List index maps to a bitmap bit: index 3 gives bit 3, index 9 gives bit 17. Unchecking
		/// disables the property group, because an unchecked siren is not edited.
		/// </summary>
		void chkSireneAbil_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// A negative index can reach this handler; it is ignored so no bit is written.
			if (e.Index < 0) return;

			int bit = e.Index;
			// salto un bit per la coerenza con la nomenclatura dei mixer
			if (e.Index > 7) bit += 8;

			if (e.NewValue == CheckState.Checked)
			{
				eeprom.param_gen.bmp_sirene.SetAt(bit, true);
			}
			else
			{
				eeprom.param_gen.bmp_sirene.SetAt(bit, false);
				// disabilito l'editing
				grpSireneProp.Enabled = false;
			}

			// In monitor mode the changed row is coloured and the whole enable bitmap is queued,
			// with the list as source control.
			if (monitor_mode)
			{
				((MyUserControls.QCheckedListBox)sender).SetColoreRiga(e.Index, brush_modify);
				AddToSync(eeprom.param_gen.bmp_sirene, chkSireneAbil);
			}
		}

		// Sirene:cambio di selezione
		void chkSireneAbil_SelectedIndexChanged(object sender, EventArgs e)
		{
			// abilito l'editing
			grpSireneProp.Enabled = true;

			//  carico i file
			if ((chkSireneAbil.SelectedIndex >= 0) && (chkSireneAbil.GetItemChecked(chkSireneAbil.SelectedIndex)))
				LoadCurrentSirena();
			else
				grpSireneProp.Enabled = false;

		}

		/// <summary>
		/// Uses the list's selected index itself as the siren number, both as bit position in the
		/// tamper, fire and antimask siren bitmaps and as index into the timing and parameter
		/// arrays. Does nothing if nothing is selected.
		/// </summary>
		void LoadCurrentSirena()
		{
			int bit = chkSireneAbil.SelectedIndex;
			if (bit >= 0 && chkSireneAbil.SelectedItem != null)
			{
				CoreLib.Class.Utils.CmbItem item = (CoreLib.Class.Utils.CmbItem)chkSireneAbil.SelectedItem;

				FillCheckBox(chkSirTamper, eeprom.param_tamper.sirene, bit, false);
				FillCheckBox(chkSirFire, eeprom.param_fire.sirene, bit, false);
				FillCheckBox(chkSirAntimask, eeprom.param_antimask.sirene, bit, false);

				// tempo
				qTimeTempoSirena.DisattivaBistabile();
				qTimeTempoSirena.AssignBitmap(eeprom.tempi_uscite.sirene[bit]);

				// tabelle
				BITMAP8[] e_freqperiod = new BITMAP8[] {(BITMAP8)new BITMAP8("", _TL("Max 5 in 24H")).FromInt(0),
														(BITMAP8)new BITMAP8("", _TL("Illimitato")).FromInt(1),
											};
				BITMAP8[] e_anastop = new BITMAP8[] {
													(BITMAP8)new BITMAP8("", _TL("Segue stato allarme")).FromInt(BITMAP8.BIT0 * 0),
													(BITMAP8)new BITMAP8("", _TL("40 minuti o ripristino da STC")).FromInt(0x11),
													(BITMAP8)new BITMAP8("", _TL("Ripristino da STC")).FromInt(0x22),
											};
				BITMAP8[] e_parled = new BITMAP8[] {
													(BITMAP8)new BITMAP8("", _TL("Led Rosso segue ingr. STC")).FromInt(BITMAP8.BIT0 * 0),
													(BITMAP8)new BITMAP8("", _TL("Cambio di stato con 1 beep")).FromInt(BITMAP8.BIT0 * 1),
													(BITMAP8)new BITMAP8("", _TL("Cambio di stato con 1 beep e Led Rosso")).FromInt(BITMAP8.BIT0 * 2),
													(BITMAP8)new BITMAP8("", _TL("Beep e Led Rosso disabilitati")).FromInt(BITMAP8.BIT0 * 3),
											};

				BITMAP8[] e_ledsetop = new BITMAP8[] {
													(BITMAP8)new BITMAP8("", _TL("Led Rosso segue ingr. LED")).FromInt(BITMAP8.BIT0 * 0),
													(BITMAP8)new BITMAP8("", _TL("Suono alternativo allo sbilanc.")).FromInt(BITMAP8.BIT0 * 1),
													(BITMAP8)new BITMAP8("", _TL("Led Verde a stato e Suono alternativo allo sbilanc.")).FromInt(BITMAP8.BIT0 * 2),
													(BITMAP8)new BITMAP8("", _TL("Allo sbilanciamento, il Led Rosso ripete l'ultima segnalazione")).FromInt(BITMAP8.BIT0 * 3),
											};
				BITMAP8[] e_livtoni = new BITMAP8[] {
													(BITMAP8)new BITMAP8("", _TL("A stato")).FromInt(BITMAP8.BIT0 * 0),
													(BITMAP8)new BITMAP8("", _TL("Simile a Flash")).FromInt(0x11),
													(BITMAP8)new BITMAP8("", _TL("5 lampeggi veloci")).FromInt(0x22),
													(BITMAP8)new BITMAP8("", _TL("1 impulso")).FromInt(0x33),
													(BITMAP8)new BITMAP8("", _TL("5 impulsi veloci allo sbilanciamento e 1 impulso al ribilanciamento")).FromInt(0x44),
													(BITMAP8)new BITMAP8("", _TL("Led Rosso: lampeggi a frequenza diversa - Led Verde a stato")).FromInt(0x55),
											};

				// tabella num sirena
				BITMAP8[] sirnum = new BITMAP8[8];
				// Tone numbers shown as 1 to 8 are stored in the upper nibble: label "3" has value
				// 2 << 4 = 0x20. The test button reverses this to pick the sound file.
				for (int j = 0; j < 8; j++)
				{
					sirnum[j] = new BITMAP8("", (j + 1).ToString());
					sirnum[j].IntValue = j << 4;
				}
				//fill
				FillComboBox(cmbSirPar1, eeprom.param_sirene[bit][1], e_freqperiod, true, BITMAP8.BIT0 * 15);
				FillComboBox(cmbSirParTon1, eeprom.param_sirene[bit][1], sirnum, true, BITMAP8.BIT4 * 15);
				FillNumericUD(numSirParTon2, eeprom.param_sirene[bit][2], 1, 8, BITMAP8.BIT0 * 15, 0, true);
				FillComboBox(cmbSirParFlash, eeprom.param_sirene[bit][2], e_anastop, true, BITMAP8.BIT4 * 15);
				FillComboBox(cmbSirParStc, eeprom.param_sirene[bit][3], e_parled, true, BITMAP8.BIT0 * 15);
				FillCheckBox(chkSirPar1, eeprom.param_sirene[bit][3], BITMAP8.BIT0 * 4, false);
				FillCheckBox(chkSirPar2, eeprom.param_sirene[bit][3], BITMAP8.BIT0 * 5, false);
				FillCheckBox(chkSirPar3, eeprom.param_sirene[bit][3], BITMAP8.BIT0 * 6, false);
				FillComboBox(cmbSirParLed, eeprom.param_sirene[bit][4], e_ledsetop, true, BITMAP8.BIT0 * 15);
				FillComboBox(cmbSirParLivSon, eeprom.param_sirene[bit][4], sirnum, true, BITMAP8.BIT4 * 15);
				FillNumericUD(numSirParDurata, eeprom.param_sirene[bit][5], 1, 8, BITMAP8.BIT0 * 15, 0, true);
				FillComboBox(cmbSirParCadenza, eeprom.param_sirene[bit][5], e_livtoni, true, BITMAP8.BIT4 * 15);

			}


		}

		/// <summary>
		/// Opens the red LED dialog modally for the selected siren. After it closes, in monitor
		/// mode the dialog maps siren and colour to a logical output number and that output is
		/// queued.
		/// </summary>
		void btnSirCfgLedR_Click(object sender, EventArgs e)
		{
			int numsir = chkSireneAbil.SelectedIndex;
			FrmConfLedSirena fled = new FrmConfLedSirena(eeprom, numsir, FrmConfLedSirena.TipoLedSirena.RED);
			XtreamClass.mainP.GestoreLingua.TranslateForm(fled, 117);
			XtreamClass.mainP.GestoreSkin.ApplyToForm(fled);
			fled.ShowDialog();

			if (monitor_mode)
			{
				Control parent = (Control)sender; // chiamo aggiornamento
				int numoc = fled.GetNumeroOcFromNumeroSierna(numsir, FrmConfLedSirena.TipoLedSirena.RED);

				SyncLedSirena(numoc, parent);
			}
		}

		/// <summary>
		/// Same flow as the red button, with the green LED type passed to both the dialog and the
		/// output lookup.
		/// </summary>
		void btnSirCfgLedG_Click(object sender, EventArgs e)
		{
			int numsir = chkSireneAbil.SelectedIndex;
			FrmConfLedSirena fled = new FrmConfLedSirena(eeprom, numsir, FrmConfLedSirena.TipoLedSirena.GREEN);
			XtreamClass.mainP.GestoreLingua.TranslateForm(fled, 117);
			XtreamClass.mainP.GestoreSkin.ApplyToForm(fled);
			fled.ShowDialog();

			if (monitor_mode)
			{
				Control parent = (Control)sender; // chiamo aggiornamento
				int numoc = fled.GetNumeroOcFromNumeroSierna(numsir, FrmConfLedSirena.TipoLedSirena.GREEN);

				SyncLedSirena(numoc, parent);
			}
		}

		/// <summary>
		/// Queues every custom string of the logical output and each of its parameter bitmaps, all
		/// tagged with the button that caused the change.
		/// </summary>
		void SyncLedSirena(int numOcLogico, Control ctrSrc)
		{
			Xtream.EEprom.CustomBitmaps.Oc oc = eeprom.oc[numOcLogico];

			foreach (BITMAP_N b in eeprom.stringhe_person.oc[numOcLogico])
			{
				AddToSync(b, ctrSrc);
			}

			AddToSync(oc.parametri1, ctrSrc);
			AddToSync(oc.parametri2, ctrSrc);
			AddToSync(oc.voc_param, ctrSrc);
			AddToSync(oc.settori, ctrSrc);

			AddToSync(oc.sottotipo, ctrSrc);
			AddToSync(oc.categoria, ctrSrc);
			AddToSync(oc.DOM_sel, ctrSrc);
		}

		/// <summary>
		/// Plays the tone chosen in parameter byte 1: the upper nibble plus one picks the file, so
		/// 0x20 gives suono3.mp3. Any exception ends in a console message.
		/// </summary>
		void btnTestSoundSirena_Click(object sender, EventArgs e)
		{
			try
			{
				int numsir = chkSireneAbil.SelectedIndex;
				int value = ((BITMAP_N)eeprom.param_sirene[numsir][1]).IntValue;
				int value_hi = (value >> 4) + 1;

				// Keeps playback to the eight archived sounds; other nibble values do nothing.
				if (value_hi >= 1 && value_hi <= 8)
				{
					string fname = "suono" + value_hi.ToString() + ".mp3";

					string zipdocfile = ".\\Help\\soundsirene.zarc";
					string out_dir = ".\\Help\\TmpSound\\";
					//
					if (!System.IO.Directory.Exists(out_dir))
						System.IO.Directory.CreateDirectory(out_dir);

					// rilascio
					if (mp3P != null)
					{
						// fermo
						try
						{
							mp3P.Close();
							mp3P = null;
							if (t_close != null)
							{
								t_close.Stop();
								t_close.Dispose();
								t_close = null;
							}
							return;
						}
						catch
						{
							return;
						}
					}

					// The player is created before extraction; the extracted file is then opened
					// from out_dir under its archive name.
					mp3P = new CoreLib.Class.Mp3Player();

					// 1 estraggo l'MP3
					GetMp3FromZip(zipdocfile, out_dir, fname);

					// 2 Faccio partire
					mp3P.Open(out_dir + fname);
					mp3P.Play(false);

					// creo il timer per poi fermare la riproduzione in caso di n driver...				
					t_close = new System.Windows.Forms.Timer();
					t_close.Interval = 8000;
					t_close.Tick += new EventHandler(t_close_Tick);
					t_close.Start();
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Sound mp3 error: " + ex.Message);
			}
		}

		/// <summary>
		/// Closes and releases the player and stops and disposes the timer that fired. Exceptions
		/// are swallowed, so a player already closed causes no error.
		/// </summary>
		void t_close_Tick(object sender, EventArgs e)
		{
			try
			{
				mp3P.Close();
				mp3P = null;
				((Timer)sender).Stop();
				((Timer)sender).Dispose();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Scans the archive entries in order and extracts the first file whose name matches fname
		/// ignoring case. It overwrites any earlier copy in out_dir and returns true. Returns false
		/// if the archive is missing, no entry matches or any exception occurs.
		/// </summary>
		bool GetMp3FromZip(string zipdocfile, string out_dir, string fname)
		{
			try
			{
				//
				if (System.IO.File.Exists(zipdocfile))
				{
					byte[] data = new byte[32768];
					//
					using (ZipInputStream s = new ZipInputStream(System.IO.File.OpenRead(zipdocfile)))
					{
						//
						ZipEntry theEntry;
						while ((theEntry = s.GetNextEntry()) != null)
						{
							if (!theEntry.IsDirectory)
							{
								if (theEntry.Name.ToLower() == fname.ToLower())
								{
									int size;
									using (System.IO.FileStream streamWriter = new System.IO.FileStream(out_dir + fname, System.IO.FileMode.Create))
									{
										// Copies in 32 KB chunks until Read returns 0; the final
										// zero-length Write writes nothing.
										do
										{
											//
											size = s.Read(data, 0, data.Length);
											streamWriter.Write(data, 0, size);
										} while (size > 0);
									}
									s.Close();
									return true;
								}

							}
						}
						s.Close();
					}
					return false;

				}
			}
			catch
			{
			}
			return false;
		}

		/// <summary>
		/// Only cameras 0 to 7 are handled; other selections leave the controls unchanged.
		/// </summary>
		void lstTelecamere_SelectedIndexChanged(object sender, EventArgs e)
		{
			int cam = lstTelecamere.SelectedIndex;
			if ((cam >= 0) && (cam < 8))
			{
				// blocco callback:
				gestEventi.UnSet_ItemCheckEventHandler(qChkTelecamereZone);
				//
				gestEventi.AddParametro(qChkTelecamereZone, "NCAM", cam);
				qChkTelecamereZone.Items.Clear();
				// Items are added in zone order, so item index equals zone number; each check
				// shows bit cam of that zone's camera trigger bitmap.
				for (int cont = 0; cont < XtreamEEprom.MAX_ZONE; cont++)
				{
					int i = qChkTelecamereZone.Items.Add(eeprom.GetNomeZona(cont));
					qChkTelecamereZone.SetItemChecked(i, eeprom.dati_zona[cont].trg_zona_telecamere.GetAt(cam));
				}
				//
				gestEventi.Set_ItemCheckEventHandler(qChkTelecamereZone, QChkTelecamereZone_ItemCheck);

				// trigger eventi telecamere
				FillCheckBox(chkEvtCamTamper, eeprom.telecamere.trg_eventi[cam][0], 1, false);

				FillCheckBox(chkEvtCamAccON, eeprom.telecamere.trg_eventi[cam][1], 0, false);
				FillCheckBox(chkEvtCamAccHO, eeprom.telecamere.trg_eventi[cam][1], 1, false);
				FillCheckBox(chkEvtCamAccAR, eeprom.telecamere.trg_eventi[cam][1], 2, false);
				FillCheckBox(chkEvtCamAccPE, eeprom.telecamere.trg_eventi[cam][1], 3, false);
				FillCheckBox(chkEvtCamSpentoON, eeprom.telecamere.trg_eventi[cam][1], 4, false);
				FillCheckBox(chkEvtCamSpentoHO, eeprom.telecamere.trg_eventi[cam][1], 5, false);
				FillCheckBox(chkEvtCamSpentoAR, eeprom.telecamere.trg_eventi[cam][1], 6, false);
				FillCheckBox(chkEvtCamSpentoPE, eeprom.telecamere.trg_eventi[cam][1], 7, false);

				FillCheckBox(chkEvtCamCodUtente, eeprom.telecamere.trg_eventi[cam][2], 4, false);
				FillCheckBox(chkEvtCamCodEmergenza, eeprom.telecamere.trg_eventi[cam][2], 5, false);
				FillCheckBox(chkEvtCamCodFalso, eeprom.telecamere.trg_eventi[cam][2], 6, false);

				FillCheckBox(chkEvtCamDispPanico, eeprom.telecamere.trg_eventi[cam][3], 0, false);
				FillCheckBox(chkEvtCamDispMedico, eeprom.telecamere.trg_eventi[cam][3], 1, false);
				FillCheckBox(chkEvtCamDispFuoco, eeprom.telecamere.trg_eventi[cam][3], 2, false);

				lstTelecamere.Focus();
			}
		}

		/// <summary>
		/// Writes the changed check into bit cam of the zone's camera trigger bitmap. Before any
		/// camera is selected the stored parameter defaults to -1 and nothing is written.
		/// </summary>
		void QChkTelecamereZone_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			int cindex = e.Index;
			int cam = (int)gestEventi.GetParametro(qChkTelecamereZone, "NCAM", -1);
			bool val = (e.NewValue == CheckState.Checked);

			if ((cindex >= 0) && (cam >= 0))
				eeprom.dati_zona[cindex].trg_zona_telecamere.SetAt(cam, val);
		}

		void CmbDomINXType_SelectedIndexChanged(object sender, EventArgs e)
		{
			CmbDomINXType_SelectedIndexChanged_WorkAround(sender, false);
		}
		/// <summary>
		/// Applies only to V2 EEPROMs. forceVisible lets a caller show the number controls even
		/// when the type combo is hidden.
		/// </summary>
		void CmbDomINXType_SelectedIndexChanged_WorkAround(object sender, bool forceVisible = false)
		{
			///////////////////
			// se non e' v2 esco
			if (!isEEpromV2())
				return;

			XtreamEEpromV2 eepromV2 = (XtreamEEpromV2)eeprom;


			// The selected output's key is turned into a DOM index; a negative result means the
			// output has no DOM entry, and the controls are left as they are.
			int oc_id = (int)((CoreLib.Class.Utils.CmbItem)lstUsciteDom.SelectedItem).chiave;
			// la versione 2 va a cercare l'indice
			int oc_index = eepromV2.getDomOcIndex(oc_id);
			if (oc_index < 0)
				return;
			////////////////////

			ComboBox cmb = (ComboBox)sender;
			int sel = cmb.SelectedIndex;
			Label lbl = lblDomIN2Num;
			ComboBox cmbNum = cmDomI2Num;
			int num = 0;
			// Both input type combos share this handler: IN2 uses sub-entry 0 and IN3 sub-entry 1
			// of DOM_ingr.
			if (cmb == cmbDomIN3Type)
			{
				lbl = lblDomIN3Num;
				cmbNum = cmDomI3Num;
				num = 1;
			}

			// scenario
			cmbNum.Visible = forceVisible || cmb.Visible; // c'è sul motore abbinato che in alcuni casi me lo oscura, e poi qui ridava visible
			lbl.Visible = forceVisible || cmb.Visible;// il cmb è visibile solo in caso di XEA_CLASSIC o XEA_V2

			// Selection 1 lists 64 scenarios, 2 lists all outputs, 3 lists zones; each entry's
			// value is its index.
			if (sel == 1)
			{
				BITMAP8[] scenari = new BITMAP8[64];
				for (int j = 0; j < 64; j++)
				{
					scenari[j] = new BITMAP8("", eepromV2.GetNomeScenario(j));
					scenari[j].IntValue = j;
				}
				// v2 gestualzione struttura a 2
				FillComboBox(cmbNum, eepromV2.DOM_ingr[oc_index][num], scenari);
				return;
			}
			// ingressi
			else if (sel == 2)
			{
				BITMAP8[] ocin = new BITMAP8[XtreamEEprom.MAX_OC];
				for (int j = 0; j < XtreamEEprom.MAX_OC; j++)
				{
					ocin[j] = new BITMAP8("", eeprom.GetNomeOc(j));
					ocin[j].IntValue = j;
				}
				// v2 gestualzione struttura a 2
				FillComboBox(cmbNum, eepromV2.DOM_ingr[oc_index][num], ocin);
				return;
			}
			// zone
			else if (sel == 3)
			{
				// The zone list is capped at 255 entries even if MAX_ZONE is larger.
				BITMAP8[] zone = new BITMAP8[((XtreamEEprom.MAX_ZONE > 255) ? 255 : XtreamEEprom.MAX_ZONE)];
				for (int j = 0; j < zone.Length; j++)
				{
					zone[j] = new BITMAP8("", eeprom.GetNomeZona(j));
					zone[j].IntValue = j;
				}
				FillComboBox(cmbNum, eepromV2.DOM_ingr[oc_index][num], zone);
				return;
			}
			// Any other selection, including 0 and -1, hides the number label and combo.
			lbl.Visible = false;
			cmbNum.Visible = false;
		}


	}
}
