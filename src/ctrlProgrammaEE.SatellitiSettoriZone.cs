/*
 * Event handlers of the EEPROM programming panel that edit the shared eeprom image: satellite
 * type, remote-control position and domotic bank, a 32-row grid binding domotic modules to OC
 * outputs, sector zones, patrol entries and double zones. Per-control values live in gestEventi
 * parameters such as "NUM_SAT" on the type combo and "OC_i" on the grid, which later handlers read
 * back to find the satellite or previous OC. Choosing a satellite type fills the remote and
 * domotic combos, and a domotic bank choice rebuilds the grid through SetupWizDom. Handlers are
 * detached while their controls are refilled so that programmatic changes don't write back into
 * the eeprom.
 */
using System;
using System.Windows.Forms;
using Xtream.EEprom;
using CoreLib.EEProm;
using CoreLib.Class.Utils;
using Xtream.Class;
using Xtream.MyUserControls;

using String = System.String;
using Type = System.Type;
using Math = System.Math;
using Array = System.Array;
using Object = System.Object;

namespace Xtream.Windows.Panels
{
	public partial class ctrlProgrammaEE : UserControl
	{
		/// <summary>
		/// Applies the chosen type to the satellite whose index is stored as "NUM_SAT" on the
		/// combo, then shows the panels that type needs; in monitor mode a changed value is queued
		/// with AddToSync and shown in color_modify.
		/// </summary>
		private void cmbTipoSatellite_SelectedIndexChanged(object sender, EventArgs e)
		{
			grpAssTelecomando.Hide();
			grpSatMorsetti.Hide();
			grpSensVirt.Hide();
			if (cmbTipoSatellite.SelectedItem != null)
			{
				int valore = ((BITMAP_N)((CmbItem)cmbTipoSatellite.SelectedItem).chiave).IntValue;
				int index = (int)gestEventi.GetParametro(cmbTipoSatellite, "NUM_SAT", -1);
				if (monitor_mode && index >= 0 && ((BITMAP_N)eeprom.tipo_satelliti[index]).IntValue != valore)
				{
					AddToSync(eeprom.tipo_satelliti[index], cmbTipoSatellite);
					cmbTipoSatellite.ForeColor = color_modify;
				}
				// The previous type is kept so that a rejected virtual setup can be put back
				// below.
				int oldv = ((BITMAP_N)eeprom.tipo_satelliti[index]).ToInt();
				if (index >= 0)
				{
					((BITMAP_N)eeprom.tipo_satelliti[index]).FromInt(valore);
				}
				int tipo_satellite = ((BITMAP_N)eeprom.tipo_satelliti[index]).IntValue;
				Satellite ss = Satellite.GetSatellite(tipo_satellite);
				if (ss != null)
				{
					grpSatMorsetti.Show();
					lblMorsetti.Text = "";
					foreach (int mors in ss.GetMorsettiAbilitati())
					{
						lblMorsetti.Text += ss.GetDescrizioneMorsetto(mors) + "\r\n";
					}
					grpSensVirt.Hide();

					// A virtual satellite, or type 24, may not sit beside another enabled
					// satellite that is virtual, nor, unless this one is type 24, beside one of
					// type 24; enabled means bit c of bmp_satelliti.
					if (ss.isVirtual() || tipo_satellite == 24)
					{
						// gestione dei satelliti virtuali
						for (int c = 0; c < XtreamEEprom.MAX_SATELLITI; c++)
						{
							Satellite test_s = Satellite.GetSatellite(((BITMAP_N)eeprom.tipo_satelliti[c]).IntValue);
							if (((BITMAP_N)eeprom.param_gen.bmp_satelliti).GetAt(c) &&
								test_s != null && c != index)
							{
								if (test_s.isVirtual() ||
									(
										tipo_satellite != 24 &&
										((BITMAP_N)eeprom.tipo_satelliti[c]).IntValue == 24
									)
								   )
								{
									// On conflict the old type is restored, the combo is cleared
									// and the satellite is unchecked in chkSatellitiABilitati at
									// its current selection, so the rejected type never stays in
									// the eeprom.
									MessageBox.Show(
										string.Format(_TL("Programmazione non consentita.\n" +
											"Valore incompatibile con il satellite numero {0}"), c + 1),
										_TL("Attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
									((BITMAP_N)eeprom.tipo_satelliti[index]).FromInt(oldv);
									cmbTipoSatellite.SelectedIndex = -1;
									chkSatellitiABilitati.SetItemChecked(chkSatellitiABilitati.SelectedIndex, false);
									return;
								}
							}
						}
						if (ss.isVirtual())
						{
							// The virtual-sensor group takes the place and size of the terminal
							// group on screen.
							grpSensVirt.Top = grpSatMorsetti.Top;
							grpSensVirt.Height = grpSatMorsetti.Height;
							grpSensVirt.Show();
						}
					}

					// gestione dell'assegnamento telecomando
					if (ss.isWireless())
					{
						grpAssTelecomando.Show();
						// The handler is detached while the list is rebuilt so filling it can't
						// change sat_tcm; "NUM_SAT" is set before reattaching because
						// cmbAssTel_SelectedIndexChanged reads it.
						gestEventi.UnSet_SelectedIndexChanged(cmbAssTel);
						cmbAssTel.Items.Clear();
						// Key 255 means no position, matching the free value in sat_tcm; nn starts
						// as this item and is swapped for the position already holding this
						// satellite.
						CmbItem nn = new CmbItem(255, _TL("Non associato"));
						cmbAssTel.Items.Add(nn);
						for (int i = 0; i < XtreamEEprom.MAX_SAT_TCM; i++)
						{
							// Only free positions and the ones held by this satellite are offered,
							// so two satellites can't pick the same position.
							if (((BITMAP_N)eeprom.sat_tcm[i]).IntValue == 255)
							{
								cmbAssTel.Items.Add(new CmbItem(i, _TL("Posizione") + " " + (i + 1)));
							}
							else if (((BITMAP_N)eeprom.sat_tcm[i]).IntValue == index)
							{
								CmbItem n;
								cmbAssTel.Items.Add(n = new CmbItem(i, _TL("Posizione") + " " + (i + 1)));
								nn = n;
							}
						}
						gestEventi.AddParametro(cmbAssTel, "NUM_SAT", index);
						gestEventi.Set_SelectedIndexChanged(cmbAssTel, cmbAssTel_SelectedIndexChanged);
						// Selecting nn after reattaching runs the handler once; it writes back the
						// current assignment, so sat_tcm changes only if several positions held
						// this satellite, in which case only the last one listed stays.
						cmbAssTel.SelectedItem = nn;
					}
					else
					{
						// A non-wireless type releases any remote position held by this satellite.
						for (int i = 0; i < eeprom.sat_tcm.Length; i++)
						{
							if (((BITMAP_N)eeprom.sat_tcm[i]).IntValue == index)
							{
								((BITMAP_N)eeprom.sat_tcm[i]).IntValue = 255;
							}
						}
						grpAssTelecomando.Hide();
					}

					// gestione dell'assegnamento domotico
					if (isEEpromV2() && tipo_satellite == 9)
					{
						grpAssDom.Show();
						XtreamEEpromV2 e2 = ((XtreamEEpromV2)eeprom);
						// Banks take the satellite number 1-based; the returned bank id is 0-based
						// and num_banco + 1 is its key in the combo, so an id of -1 selects "Non
						// assegnato".
						int num_banco = e2.GetBancoIdFromSat(index + 1);

						cmbAssDomotica.Items.Clear();
						cmbAssDomotica.SelectedIndexChanged -= CmbAssDomotica_SelectedIndexChanged;
						cmbAssDomotica.DropDownStyle = ComboBoxStyle.DropDownList;
						cmbAssDomotica.Items.Add(new CmbItem(0, _TL("Non assegnato")));
						for (int i = 1; i < XtreamEEpromV2.MAX_BANCHI_DOM + 1; i++)
						{
							// Offered banks are the one this satellite already has plus every bank
							// not enabled.
							if (i == num_banco + 1 || !e2.IsBancoEnabled(i))
							{
								cmbAssDomotica.Items.Add(new CmbItem(i, _TL("Banco") + " " + i));
							}
						}
						foreach (CmbItem ni in cmbAssDomotica.Items)
						{
							if ((int)ni.chiave == num_banco + 1)
							{
								cmbAssDomotica.SelectedItem = ni;
								break;
							}
						}

						// Reattached only after the current bank is selected, so that selection
						// doesn't rewrite DOM_banchi.
						cmbAssDomotica.SelectedIndexChanged += CmbAssDomotica_SelectedIndexChanged;
						SetupWizDom(num_banco);
					}
					else
					{
						grpAssDom.Hide();
						dgDomWiz.Hide();
						lblWizDom.Hide();
					}
				}
			}

		} // cmbTipoSatellite_SelectedIndexChanged()

		/// <summary>
		/// Builds one row per module (32) of the 0-based bank nBanco; a negative bank hides the
		/// grid. Each row shows the module number, whether an OC is bound to it and which OC, and
		/// stores that OC index, or -1, as parameter "OC_i" for DgDomWiz_CellValueChanged.
		/// </summary>
		private void SetupWizDom(int nBanco)
		{
			XtreamEEpromV2 eep = (XtreamEEpromV2)eeprom;

			if (nBanco >= 0)
			{
				// Editing is allowed only when the domotic combo holds a real bank, key 0 being
				// "Non assegnato".
				dgDomWiz.Enabled = cmbAssDomotica.SelectedItem != null
					&& (int)((CmbItem)cmbAssDomotica.SelectedItem).chiave != 0;

				// Handlers are removed while rows are replaced so adding cells raises no
				// value-change writes.
				dgDomWiz.DataError -= dgDomRegole_DataError;
				dgDomWiz.CellValueChanged -= DgDomWiz_CellValueChanged;
				dgDomWiz.CurrentCellDirtyStateChanged -= DataGridView_CurrentCellDirtyStateChanged;
				dgDomWiz.Rows.Clear();

				int[] ocUsedDomIndex = eep.getDomOcIndexArray();
				dgDomWiz.SuspendLayout();
				for (int i = 0; i < 32; i++)
				{
					int n = dgDomWiz.Rows.Add();
					DataGridViewTextBoxCell dgc0 = new DataGridViewTextBoxCell();
					DataGridViewCheckBoxCell dgc1 = new DataGridViewCheckBoxCell();
					DataGridViewComboBoxCell dgc2 = new DataGridViewComboBoxCell();

					dgc0.Value = (i + 1).ToString();
					dgDomWiz[dgdomNumMod.Index, n] = dgc0;
					dgDomWiz[dgdomwModulo.Index, n] = dgc1;
					dgDomWiz[dgdomwOc.Index, n] = dgc2;

					int currOc = eep.getDomOcByBancoModulo(nBanco + 1, i);
					dgc1.Value = currOc >= 0;
					gestEventi.AddParametro(dgDomWiz, "OC_" + i, currOc);

					LoadDataGridComboDomWizOcItems(dgc2, currOc, ocUsedDomIndex);

					// An unbound module can't pick an OC until its checkbox is ticked.
					dgc2.ReadOnly = currOc < 0;
				}
				dgDomWiz.ResumeLayout();
				dgDomWiz.Show();
				lblWizDom.Show();

				dgDomWiz.CellValueChanged += DgDomWiz_CellValueChanged;
				dgDomWiz.CurrentCellDirtyStateChanged += DataGridView_CurrentCellDirtyStateChanged;
				dgDomWiz.DataError += dgDomRegole_DataError;
			}
			else
			{
				dgDomWiz.Hide();
				lblWizDom.Hide();
			}
		}

		/// <summary>
		/// Commits the edit at once so a checkbox or combo change raises CellValueChanged
		/// immediately instead of when the cell loses focus.
		/// </summary>
		private void DataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			((DataGridView)sender).CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		/// <summary>
		/// Writes grid edits into the OC table for the bank of the satellite in "NUM_SAT"; a
		/// missing satellite or bank leaves the eeprom untouched.
		/// </summary>
		private void DgDomWiz_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			XtreamEEpromV2 eep = (XtreamEEpromV2)eeprom;
			int rowIndex = e.RowIndex;
			int columnIndex = e.ColumnIndex;

			String non_associato = _TL("Non associato");
			int numSat = (int)gestEventi.GetParametro(cmbTipoSatellite, "NUM_SAT", -1);
			if (numSat < 0)
			{
				return;
			}
			int nBanco = eep.GetBancoIdFromSat(numSat + 1);
			if (nBanco < 0)
			{
				return;
			}

			int prevOc = (int)gestEventi.GetParametro
				(dgDomWiz, "OC_" + rowIndex, -1);
			DataGridViewCheckBoxCell dgc1 = (DataGridViewCheckBoxCell)dgDomWiz[dgdomwModulo.Index, rowIndex];
			DataGridViewComboBoxCell dgc2 = (DataGridViewComboBoxCell)dgDomWiz[dgdomwOc.Index, rowIndex];

			if (columnIndex == dgdomwModulo.Index)
			{
				// uncheck
				if ((bool)dgc1.Value == false)
				{
					// Unticking clears the bound OC's DOM_sel and categoria and records -1 for the
					// row.
					if (prevOc >= 0)
					{
						((BITMAP_N)eep.oc[prevOc].DOM_sel).IntValue = 0;
						((BITMAP_N)eep.oc[prevOc].categoria).IntValue = 0;
						gestEventi.AddParametro
							(dgDomWiz, "OC_" + rowIndex, -1);
						dgc2.Value = non_associato;
						dgc2.ToolTipText = "";
						dgc2.ReadOnly = true;
					}
				}
				else
				{
					// search a free oc output, with other conditions
					int[] ocUsedDomIndex = eep.getDomOcIndexArray();
					// The search starts after the highest OC already used by domotics and skips
					// OCs whose categoria is set; e.g. used {3, 7} gives a start at 8, and if
					// oc[8].categoria is nonzero it tries 9.
					int freeOc = 0;
					if (ocUsedDomIndex.Length > 0)
					{
						Array.Sort(ocUsedDomIndex);
						freeOc = ocUsedDomIndex[ocUsedDomIndex.Length - 1] + 1;
					}
					while (freeOc < XtreamEEprom.MAX_OC &&
						((BITMAP_N)eeprom.oc[freeOc].categoria).IntValue != 0)
					{
						freeOc++;
					}
					if (freeOc >= XtreamEEprom.MAX_OC)
					{
						// With no free OC the tick is undone; that re-enters this handler as an
						// untick, which changes nothing while the row has no OC recorded.
						dgc1.Value = false;
						return;
					}

					// DOM_sel packs the 1-based bank above the 5-bit module index; bank index 1
					// and row 4 give (2 << 5) + 4 = 68.
					int val = ((nBanco + 1) << 5) + rowIndex;
					((BITMAP_N)eep.oc[freeOc].DOM_sel).IntValue = val;
					gestEventi.AddParametro
						(dgDomWiz, "OC_" + rowIndex, freeOc);

					dgc2.ReadOnly = false;
					((BITMAP_N)eep.oc[freeOc].categoria).IntValue = 8;
					((BITMAP_N)eep.oc[freeOc].tempo).IntValue = 1;
					((BITMAP_N)eep.oc[freeOc].settori).SetONE();
					// The other rows' lists are rebuilt since the taken OC must no longer be
					// offered there.
					ReloadAllDataGridComboDomWizOcItems();
				}
				return;
			}
			else if (columnIndex == dgdomwOc.Index)
			{
				// The OC is found by its display name, the first OC whose GetNomeOc matches; "Non
				// associato" leaves newOc at -1.
				string newName = dgc2.Value.ToString();
				int newOc = -1;
				if (newName != non_associato)
				{
					for (int i = 0; i < XtreamEEprom.MAX_OC; i++)
					{
						if (newName == eep.GetNomeOc(i))
						{
							newOc = i;
							break;
						}
					}
				}
				if (newOc >= 0)
				{
					int val = ((nBanco + 1) << 5) + rowIndex;
					((BITMAP_N)eep.oc[newOc].DOM_sel).IntValue = val;
					dgc2.ToolTipText = eep.GetNomeDom(newOc);
					((BITMAP_N)eep.oc[newOc].categoria).IntValue = 8;
					((BITMAP_N)eep.oc[newOc].tempo).IntValue = 1;
					((BITMAP_N)eep.oc[newOc].settori).SetONE();
				}
				// The previous OC is released and the row's parameter moved to the new one, -1
				// when unbound.
				if (prevOc >= 0)
				{
					((BITMAP_N)eep.oc[prevOc].DOM_sel).IntValue = 0;
					((BITMAP_N)eep.oc[prevOc].categoria).IntValue = 0;
					gestEventi.AddParametro
						(dgDomWiz, "OC_" + rowIndex, newOc);
				}
				ReloadAllDataGridComboDomWizOcItems();
			}
		}

		/// <summary>
		/// Fills an OC combo cell with "Non associato" plus the row's own OC and every OC neither
		/// used by domotics nor given a categoria, so the cell value always matches one of its
		/// items.
		/// </summary>
		private void LoadDataGridComboDomWizOcItems(DataGridViewComboBoxCell dgcOc,
			int currOc, int[] ocUsedDomIndex)
		{
			XtreamEEpromV2 eep = (XtreamEEpromV2)eeprom;
			String non_associato = _TL("Non associato");
			dgcOc.Items.Clear();
			dgcOc.Items.Add(non_associato);
			bool has_curr = false;
			for (int i = 0; i < XtreamEEprom.MAX_OC; i++)
			{
				if (i == currOc || (Array.IndexOf(ocUsedDomIndex, i) < 0
					&& ((BITMAP_N)eeprom.oc[i].categoria).IntValue == 0))
				{
					string name = eep.GetNomeOc(i);
					dgcOc.Items.Add(name);
					if (i == currOc)
					{
						has_curr = true;
						dgcOc.Value = name;
						dgcOc.ToolTipText = eep.GetNomeDom(i);
					}
				}
			}
			if (!has_curr)
			{
				dgcOc.Value = non_associato;
			}
		}

		/// <summary>
		/// Rebuilds every row's OC list from the "OC_i" parameters; handlers are detached because
		/// setting cell values would otherwise re-enter DgDomWiz_CellValueChanged.
		/// </summary>
		private void ReloadAllDataGridComboDomWizOcItems()
		{
			dgDomWiz.CellValueChanged -= DgDomWiz_CellValueChanged;
			dgDomWiz.CurrentCellDirtyStateChanged -= DataGridView_CurrentCellDirtyStateChanged;

			XtreamEEpromV2 eep = (XtreamEEpromV2)eeprom;
			int[] ocUsedDomIndex = eep.getDomOcIndexArray();
			for (int i = 0; i < dgDomWiz.Rows.Count; i++)
			{
				int prevOc = (int)gestEventi.GetParametro
					(dgDomWiz, "OC_" + i, -1);
				DataGridViewComboBoxCell dgc = (DataGridViewComboBoxCell)
					dgDomWiz[dgdomwOc.Index, i];
				LoadDataGridComboDomWizOcItems(dgc, prevOc, ocUsedDomIndex);
			}

			dgDomWiz.CellValueChanged += DgDomWiz_CellValueChanged;
			dgDomWiz.CurrentCellDirtyStateChanged += DataGridView_CurrentCellDirtyStateChanged;
		}

		/// <summary>
		/// Moves the 1-based satellite number of the selected satellite to the chosen bank; key 0
		/// becomes -1, which only clears the old bank.
		/// </summary>
		private void CmbAssDomotica_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!isEEpromV2())
			{
				return;
			}
			XtreamEEpromV2 eep = (XtreamEEpromV2)eeprom;
			int numSat = chkSatellitiABilitati.SelectedIndex + 1;
			int numBancoDest = (int)((CmbItem)((ComboBox)sender).SelectedItem).chiave;
			numBancoDest--;
			if (numBancoDest >= eep.DOM_banchi.Length)
			{
				return;
			}

			// azzera il vecchio
			foreach (BITMAP8 bmp in eep.DOM_banchi)
			{
				// Any bank already pointing at this satellite is cleared first, so a satellite
				// holds at most one bank.
				if (((BITMAP_N)bmp).IntValue == numSat)
				{
					((BITMAP_N)bmp).IntValue = 0;
				}
			}
			if (numBancoDest >= 0)
			{
				((BITMAP_N)eep.DOM_banchi[numBancoDest]).IntValue = numSat;
			}

			// Rebuilds the grid for the new bank, or hides it when the satellite was unassigned.
			SetupWizDom(numBancoDest);
		}

		/// <summary>
		/// Rewrites sat_tcm so the satellite in "NUM_SAT" holds only the chosen position; key 255
		/// just frees its positions.
		/// </summary>
		private void cmbAssTel_SelectedIndexChanged(object sender, EventArgs e)
		{
			int numSat = (int)gestEventi.GetParametro(cmbAssTel, "NUM_SAT", -1);
			if (numSat == 255 || numSat >= 0)
			{
				if (cmbAssTel.SelectedItem != null)
				{
					int numPos = (int)((CmbItem)cmbAssTel.SelectedItem).chiave;
					// Snapshots before and after the change let monitor mode tell whether anything
					// moved.
					int[] olds = new int[eeprom.sat_tcm.Length];
					int[] news;
					for (int i = 0; i < eeprom.sat_tcm.Length; i++)
					{
						olds[i] = ((BITMAP_N)eeprom.sat_tcm[i]).IntValue;
					}
					// resetta
					for (int i = 0; i < eeprom.sat_tcm.Length; i++)
					{
						if (((BITMAP_N)eeprom.sat_tcm[i]).IntValue == numSat)
						{
							((BITMAP_N)eeprom.sat_tcm[i]).IntValue = 255;
						}
					}
					// assegna
					if (numPos >= 0 && numPos != 255)
					{
						((BITMAP_N)eeprom.sat_tcm[numPos]).FromInt(numSat);
					}
					news = new int[eeprom.sat_tcm.Length];
					for (int i = 0; i < eeprom.sat_tcm.Length; i++)
					{
						news[i] = ((BITMAP_N)eeprom.sat_tcm[i]).IntValue;
					}

					// controllo dei cambiamenti
					if (monitor_mode)
					{
						bool all_changed = false;
						for (int i = 0; i < eeprom.sat_tcm.Length; i++)
						{
							if (olds[i] != news[i])
							{
								all_changed = true;
								break;
							}
						}
						if (all_changed)
						{
							// Any difference queues the whole table for sync, since both a freed
							// and a newly taken position may have changed.
							for (int i = 0; i < eeprom.sat_tcm.Length; i++)
							{
								AddToSync(eeprom.sat_tcm[i], (Control)sender);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Shows the zones of the selected sector; an unchecked sector disables the zone list and
		/// name.
		/// </summary>
		private void chkLstSettori_SelectedIndexChanged(object sender, EventArgs e)
		{
			int old = chkLstSettori.SelectedIndex;
			int news = chkLstSettori.SelectedIndex;
			if (news >= 0)
			{
				chkLstSettZone.Enabled = true;
				if (!chkLstSettori.GetItemChecked(news))
				{
					chkLstSettZone.Enabled = false;
					txtSettNomeSett.Enabled = false;
					return;
				}

				// zs holds the sector's zone bits, zone z at byte z / 8 and bit z % 8.
				BITMAP_N[] zs = eeprom.zone_settori[news];

				BITMAP_N[] zone = new BITMAP_N[XtreamEEprom.MAX_ZONE];
				for (news = 0; news < XtreamEEprom.MAX_ZONE; news++)
				{
					zone[news] = new BITMAP8("", eeprom.GetNomeZona(news));
					zone[news].SetAt(news % 8, true);

					// calcola i cross-reference
					int cr = 0;
					int by = (news / 8);
					int bi = news % 8;
					for (int j = 0; j < eeprom.zone_settori.Length; j++)
					{
						if (((BITMAP_N)eeprom.zone_settori[j][by]).GetAt(bi))
						{
							cr++;
						}
					}
					if (cr > 1)
					{
						zone[news].Descrizione += String.Format(" (x{0})", cr);
					}
				}
				FillCheckListBox(chkLstSettZone, zs, zone);

				// Only sectors below MAX_STRINGHE_SETTORI have a name string; for the others
				// TextChanged is detached so typing writes nothing.
				if (old < XtreamEEprom.MAX_STRINGHE_SETTORI)
				{
					FillStringTextBox(txtSettNomeSett, eeprom.stringhe_settori[old]);
					txtSettNomeSett.Enabled = true;
				}
				else
				{
					gestEventi.UnSet_TextChanged(txtSettNomeSett);
					txtSettNomeSett.Enabled = false;
				}
			}
		}

		private void lstSettRonde_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lstSettRonde.SelectedIndex >= 0)
			{
				int old = lstSettRonde.SelectedIndex;
				// The patrol's settore field feeds both the sector number and the checkbox; tempo
				// covers 0 to 255.
				FillNumericUD(numSettRonde, eeprom.ronda[old].settore, 0, XtreamEEprom.MAX_SETTORI,
					0x7F, 0, false);
				FillCheckBox(chkSettRondaAccMan, eeprom.ronda[old].settore, 7, false);
				FillNumericUD(numSettRondaTempo, eeprom.ronda[old].tempo, 0, 255);
			}
		}

		private void lstZoneLogiche_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadCurrentZona();
		}

		/// <summary>
		/// The direction checkbox in column 3 is editable only when neither zone column holds
		/// either of the first two _FLAG_TIPO_ZONE_DOPPIE descriptions.
		/// </summary>
		private void dgZoneAnd_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0)
			{
				bool az1, az2;
				az1 = false;
				az2 = false;
				if ((dgZoneAnd[1, e.RowIndex].Value.ToString() != eeprom._FLAG_TIPO_ZONE_DOPPIE[0].Descrizione)
					& (dgZoneAnd[1, e.RowIndex].Value.ToString() != eeprom._FLAG_TIPO_ZONE_DOPPIE[1].Descrizione))
				{
					az1 = true;
				}
				if ((dgZoneAnd[2, e.RowIndex].Value.ToString() != eeprom._FLAG_TIPO_ZONE_DOPPIE[0].Descrizione)
					& (dgZoneAnd[2, e.RowIndex].Value.ToString() != eeprom._FLAG_TIPO_ZONE_DOPPIE[1].Descrizione))
				{
					az2 = true;
				}
				if (az1 & az2)
				{
					dgZoneAnd[3, e.RowIndex].ReadOnly = false;
					if (dgZoneAnd[3, e.RowIndex].Value != null)
					{
						// The row index is the double-zone index; the flag is stored as bit 15 of
						// both combination words so they stay equal.
						bool rd = (bool)dgZoneAnd[3, e.RowIndex].Value;
						int zn = e.RowIndex;
						eeprom._PRIMA_CMB_ZONE_DOPPIA[zn].SetAt(15, rd);
						eeprom._SECONDA_CMB_ZONE_DOPPIA[zn].SetAt(15, rd);
					}
				}
				else
				{
					dgZoneAnd[3, e.RowIndex].ReadOnly = true;
				}
			}
		}

		/// <summary>
		/// Loads the direction checkbox for double zone nz from bit 15 of its first combination
		/// word, with the same editability rule as dgZoneAnd_CellValueChanged.
		/// </summary>
		private void LoadZonaDirezionale(int nz)
		{
			bool az1, az2;
			az1 = false;
			az2 = false;
			try
			{
				if ((dgZoneAnd[1, nz].Value.ToString() != eeprom._FLAG_TIPO_ZONE_DOPPIE[0].Descrizione)
					& (dgZoneAnd[1, nz].Value.ToString() != eeprom._FLAG_TIPO_ZONE_DOPPIE[1].Descrizione))
				{
					az1 = true;
				}
				if ((dgZoneAnd[2, nz].Value.ToString() != eeprom._FLAG_TIPO_ZONE_DOPPIE[0].Descrizione)
					& (dgZoneAnd[2, nz].Value.ToString() != eeprom._FLAG_TIPO_ZONE_DOPPIE[1].Descrizione))
				{
					az2 = true;
				}
				if (az1 & az2)
				{
					dgZoneAnd[3, nz].ReadOnly = false;
					int zn = nz;
					dgZoneAnd[3, nz].Value = eeprom._PRIMA_CMB_ZONE_DOPPIA[zn].GetAt(15);
				}
				else
				{
					dgZoneAnd[3, nz].ReadOnly = true;
				}
			}
			catch (Exception ex)
			{
				// Errors such as an empty cell value are only logged, so loading continues with
				// the cell unchanged.
				Console.WriteLine("Errore su LoadZonaDirezionale({0}):{1}", nz, ex);
			}
		}

	}
}
