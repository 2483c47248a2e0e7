/*
 * Binds EEPROM configuration fields to the form's controls for voice words per zone and per OC,
 * keypad user settings, touch enables, inserter settings, A600 actuators and DHCP. Selection
 * handlers read the chosen index and fill the controls from `eeprom` through the Fill helpers.
 * When a value is set by code, they first detach its change handler through `gestEventi`, store
 * the index as a parameter on the control, and then reattach the handler. Change handlers read
 * that parameter back, write the bits into `eeprom`, and in `monitor_mode` queue the field with
 * `AddToSync` and recolour the control. Word IDs have 9 bits, with the low byte and the ninth bit
 * kept in separate fields, and `LoadWordList` must fill the combos before `TrovaParola` can select
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.IO;
using CoreLib;
using CoreLib.EEProm;
using CoreLib.Class.Utils;
using Xtream.MyUserControls;
using System.Media;


namespace Xtream.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl
    {
        #region gestione melrose

        /// <summary>
        /// Shows the word and the two flag bits of the selected OC, then rewires the word combo so
        /// that later user changes are written back to that OC.
        /// </summary>
        private void lstTelOC_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n_oc = lstTelOC.SelectedIndex;
            if (n_oc < 0) { return; }

            // Bits 14 and 13 of `voc_param` are bound directly to the two check boxes.
            FillCheckBox(chkTelOcUscita, eeprom.oc[n_oc].voc_param, 14);
            FillCheckBox(chkTelOcNumero, eeprom.oc[n_oc].voc_param, 13);

            // The handler is detached so that the selection set below does not fire
            // `cmbTelParolaOC_SelectedIndexChanged` and write the value straight back into the
            // EEPROM.
            gestEventi.UnSet_SelectedIndexChanged(cmbTelParolaOC1);

            try
            {
                // The word ID is the low byte of `voc_param` plus 256 when bit 8 is set; for
                // example, low byte 42 with bit 8 set gives ID 298.
                int id = ((BITMAP_N)(eeprom.oc[n_oc].voc_param)).IntValue & 0xFF;
                if (((BITMAP_N)(eeprom.oc[n_oc].voc_param)).GetAt(8)) { id += 256; }
                // If a cast or lookup throws, the empty catch skips the selection and the combo
                // keeps whatever it showed before.
                TrovaParola(cmbTelParolaOC1, id);

            }
            catch { }

            // The OC index must be stored before the handler is reattached, because the handler
            // finds its target OC only through this parameter.
            gestEventi.AddParametro(cmbTelParolaOC1, "NUMERO_OC", n_oc);
            gestEventi.Set_SelectedIndexChanged(cmbTelParolaOC1, cmbTelParolaOC_SelectedIndexChanged);
        }


        /// <summary>
        /// Fills the zone's code, the fast value, the voice parameters and the custom string, then
        /// shows its four words in the word combos.
        /// </summary>
        private void lstTelZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n = lstTelZone.SelectedIndex;
            if (n < 0) { return; }
            FillComboBox(cmbTelZoneCodice, eeprom.fast_sia_def.ch_linee[n], eeprom.fast_sia_def.FLAG_CODLINEE, true, 31);
            FillNumericUD_NOFF(numTelFast, eeprom.fast_sia_def.ch_linee[n], 0, 7, 224, 5, true);
            FillCheckListBox(chkLstTelVocPar, eeprom.voc_def[n].voc_param, eeprom.voc_def[n].FLAG_VOC_PARAM);

            // The lower bound is already checked above; this guard skips the text box when the
            // zone list is longer than the array of custom zone strings.
            if ((n >= 0) && (n < eeprom.stringhe_person.zona.Length))
            {
                FillStringTextBox(txtTelefonicoStringaCentrale, eeprom.stringhe_person.zona[n]);
            }

            // All four handlers are detached so that selecting the stored words does not write
            // them back.
            gestEventi.UnSet_SelectedIndexChanged(cmbTelParola1);
            gestEventi.UnSet_SelectedIndexChanged(cmbTelParola2);
            gestEventi.UnSet_SelectedIndexChanged(cmbTelParola3);
            gestEventi.UnSet_SelectedIndexChanged(cmbTelParola4);
            try
            {
                // Word slot i takes its base value from `voc_parole[i]`, and 256 is added when bit
                // i of `voc_parole_aux` is set; for example, slot 2 holding 10 with aux bit 2 set
                // gives ID 266.
                int prg1 = ((BITMAP_N)(eeprom.voc_def[n].voc_parole[0])).IntValue;
                int prg2 = ((BITMAP_N)eeprom.voc_def[n].voc_parole[1]).IntValue;
                int prg3 = ((BITMAP_N)eeprom.voc_def[n].voc_parole[2]).IntValue;
                int prg4 = ((BITMAP_N)eeprom.voc_def[n].voc_parole[3]).IntValue;
                if (((BITMAP_N)eeprom.voc_def[n].voc_parole_aux).GetAt(0)) { prg1 += 256; }
                if (((BITMAP_N)eeprom.voc_def[n].voc_parole_aux).GetAt(1)) { prg2 += 256; }
                if (((BITMAP_N)eeprom.voc_def[n].voc_parole_aux).GetAt(2)) { prg3 += 256; }
                if (((BITMAP_N)eeprom.voc_def[n].voc_parole_aux).GetAt(3)) { prg4 += 256; }
                TrovaParola(cmbTelParola1, prg1);
                TrovaParola(cmbTelParola2, prg2);
                TrovaParola(cmbTelParola3, prg3);
                TrovaParola(cmbTelParola4, prg4);
            }
            catch { }

            // Only `cmbTelParola1` carries the zone number, and the shared handler reads it from
            // there whichever of the four combos fired.
            gestEventi.AddParametro(cmbTelParola1, "NUMERO_ZONA", n);
            gestEventi.Set_SelectedIndexChanged(cmbTelParola1, cmbTelParola_SelectedIndexChanged);
            gestEventi.Set_SelectedIndexChanged(cmbTelParola2, cmbTelParola_SelectedIndexChanged);
            gestEventi.Set_SelectedIndexChanged(cmbTelParola3, cmbTelParola_SelectedIndexChanged);
            gestEventi.Set_SelectedIndexChanged(cmbTelParola4, cmbTelParola_SelectedIndexChanged);
        }

        /// <summary>
        /// Selects the first item whose key converts to `id` by a linear search, and clears the
        /// selection when none matches (for example ID 0 or an ID missing from the word list). If
        /// the combo's handler is attached, setting `SelectedItem` fires it, which is how drops and
        /// double-clicks reach the EEPROM.
        /// </summary>
        private void TrovaParola(ComboBox cb, int id)
        {
            foreach (CmbItem i in cb.Items)
            {
                if (QSoft.QConvert.GetIntOrZero(i.chiave) == id) { cb.SelectedItem = i; return; }
            }
            cb.SelectedItem = null;
        }

        /// <summary>
        /// Matches on the display text by exact, case-sensitive comparison; the descriptions in the
        /// combos are uppercased when loaded.
        /// </summary>
        private void TrovaParola(ComboBox cb, string parola)
        {
            foreach (CmbItem i in cb.Items)
            {
                if (i.valore == parola) { cb.SelectedItem = i; return; }
            }
            cb.SelectedItem = null;
        }

        /// <summary>
        /// Writes the OC word chosen in the combo back into `voc_param` of the OC stored on the
        /// combo.
        /// </summary>
        private void cmbTelParolaOC_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n_oc = (int)gestEventi.GetParametro(cmbTelParolaOC1, "NUMERO_OC", -1);
            if (n_oc < 0) { return; }

            int prg = 0;
            // With no selection the word becomes 0; the key is cast straight to int here.
            if (((ComboBox)sender).SelectedItem != null) { prg = (int)((CmbItem)((ComboBox)sender).SelectedItem).chiave; }
            bool _8bit = false;
            // IDs above 255 are split into a low byte and a flag, so 298 becomes `_8bit` true with
            // `prg` 42.
            if (prg > 255) { _8bit = true; prg -= 256; }

            // Only bits 0–7 receive the low byte and bit 8 receives the flag, so the other bits of
            // `voc_param`, such as 13 and 14 shown by the check boxes, are left as they were.
            BITMAP8 b8 = new BITMAP8();
            b8.FromInt(prg);

            if ((ComboBox)sender == cmbTelParolaOC1)
            {
                for (int k = 0; k < 8; k++) { ((BITMAP_N)eeprom.oc[n_oc].voc_param).SetAt(k, ((BITMAP_N)b8).GetAt(k)); }
                ((BITMAP_N)eeprom.oc[n_oc].voc_param).SetAt(8, _8bit);
            }

            // In monitor mode the changed field is queued for sync and the combo is recoloured to
            // mark the pending change.
            if (monitor_mode)
            {
                AddToSync(eeprom.oc[n_oc].voc_param, (ComboBox)sender);
                ((ComboBox)sender).ForeColor = color_modify;
            }
        }

        /// <summary>
        /// Writes the word of whichever zone combo fired into its slot and the matching aux bit of
        /// the zone stored on `cmbTelParola1`.
        /// </summary>
        private void cmbTelParola_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n_zona = (int)gestEventi.GetParametro(cmbTelParola1, "NUMERO_ZONA", -1);
            if (n_zona < 0) { return; }

            // A cleared combo writes word 0.
            int prg = 0;
            if (((ComboBox)sender).SelectedItem != null) { prg = (int)((CmbItem)((ComboBox)sender).SelectedItem).chiave; }

            // A 16-bit bitmap is used so that bit 8 of IDs 256–511 survives the conversion.
            BITMAP16 b16 = new BITMAP16();
            b16.FromInt(prg);


            if ((ComboBox)sender == cmbTelParola1) { ((BITMAP_N)eeprom.voc_def[n_zona].voc_parole[0]).CopyFrom(b16); }
            if ((ComboBox)sender == cmbTelParola2) { ((BITMAP_N)eeprom.voc_def[n_zona].voc_parole[1]).CopyFrom(b16); }
            if ((ComboBox)sender == cmbTelParola3) { ((BITMAP_N)eeprom.voc_def[n_zona].voc_parole[2]).CopyFrom(b16); }
            if ((ComboBox)sender == cmbTelParola4) { ((BITMAP_N)eeprom.voc_def[n_zona].voc_parole[3]).CopyFrom(b16); }

            // Bit 8 of the ID goes to the aux bit matching the slot; for example, ID 266 from
            // `cmbTelParola3` sets aux bit 2.
            if ((ComboBox)sender == cmbTelParola1) { ((BITMAP_N)eeprom.voc_def[n_zona].voc_parole_aux).SetAt(0, ((BITMAP_N)b16).GetAt(8)); }
            if ((ComboBox)sender == cmbTelParola2) { ((BITMAP_N)eeprom.voc_def[n_zona].voc_parole_aux).SetAt(1, ((BITMAP_N)b16).GetAt(8)); }
            if ((ComboBox)sender == cmbTelParola3) { ((BITMAP_N)eeprom.voc_def[n_zona].voc_parole_aux).SetAt(2, ((BITMAP_N)b16).GetAt(8)); }
            if ((ComboBox)sender == cmbTelParola4) { ((BITMAP_N)eeprom.voc_def[n_zona].voc_parole_aux).SetAt(3, ((BITMAP_N)b16).GetAt(8)); }

            // All four slots and the aux field are queued, whichever single combo changed.
            if (monitor_mode)
            {
                AddToSync(eeprom.voc_def[n_zona].voc_parole[0], (ComboBox)sender);
                AddToSync(eeprom.voc_def[n_zona].voc_parole[1], (ComboBox)sender);
                AddToSync(eeprom.voc_def[n_zona].voc_parole[2], (ComboBox)sender);
                AddToSync(eeprom.voc_def[n_zona].voc_parole[3], (ComboBox)sender);
                AddToSync(eeprom.voc_def[n_zona].voc_parole_aux, (ComboBox)sender);
                ((ComboBox)sender).ForeColor = color_modify;
            }
        }

        /// <summary>
        /// Switches the zone word list to tile view; `lblShowWord_Click` switches it back to list
        /// view.
        /// </summary>
        private void label98_Click(object sender, EventArgs e)
        {
            lstTelParole.View = View.Tile;
        }

        private void lblShowWord_Click(object sender, EventArgs e)
        {
            lstTelParole.View = View.List;
        }

        /// <summary>
        /// The drag payload is the word ID held in the item's `Tag`, boxed as an int, which the
        /// drop handlers read back as `Int32`.
        /// </summary>
        private void lstTelParole_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if ((lstTelParole.SelectedItems != null) && (lstTelParole.SelectedItems.Count > 0))
            {
                lstTelParole.DoDragDrop((int)lstTelParole.SelectedItems[0].Tag, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Every drag is accepted as a copy; the drop handler then casts the payload to int.
        /// </summary>
        private void cmbTelParola1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void cmbTelParola1_DragDrop(object sender, DragEventArgs e)
        {
            // Selecting the dropped ID fires the combo's change handler, if attached, which writes
            // the word into the EEPROM.
            int item = (int)e.Data.GetData(typeof(System.Int32));
            TrovaParola((ComboBox)sender, item);
        }

        /// <summary>
        /// Clears any typed text that did not match an item, so the combo never shows a word that
        /// is not selected.
        /// </summary>
        private void cmbTelParola1_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedItem == null) { ((ComboBox)sender).Text = ""; }
        }

        /// <summary>
        /// Clearing the selection fires the change handler, if attached, which writes word 0 for
        /// that slot.
        /// </summary>
        private void cmbTelParola4_Click(object sender, EventArgs e)
        {
            ((ComboBox)sender).SelectedItem = null;
        }

        /// <summary>
        /// A double-click puts the word into the first empty zone combo, checked in order 1 to 4;
        /// if all four are filled, nothing changes.
        /// </summary>
        private void lstTelParole_DoubleClick(object sender, EventArgs e)
        {
            if ((lstTelParole.SelectedItems != null) && (lstTelParole.SelectedItems.Count > 0))
            {
                string descrizione = lstTelParole.SelectedItems[0].Text;
                int id = (int)lstTelParole.SelectedItems[0].Tag;
                ComboBox cb = null;
                if (cmbTelParola1.SelectedItem == null) { cb = cmbTelParola1; }
                else
                    if (cmbTelParola2.SelectedItem == null) { cb = cmbTelParola2; }
                    else
                        if (cmbTelParola3.SelectedItem == null) { cb = cmbTelParola3; }
                        else
                            if (cmbTelParola4.SelectedItem == null) { cb = cmbTelParola4; }

                if (cb != null) { TrovaParola(cb, id); }
            }
        }

        private void cmbTelParolaOC1_Click(object sender, EventArgs e)
        {
            ((ComboBox)sender).SelectedItem = null;
        }

        private void cmbTelParolaOC1_DragDrop(object sender, DragEventArgs e)
        {
            int item = (int)e.Data.GetData(typeof(System.Int32));
            TrovaParola((ComboBox)sender, item);
        }

        private void cmbTelParolaOC1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void cmbTelParolaOC1_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedItem == null) { ((ComboBox)sender).Text = ""; }
        }

        /// <summary>
        /// The OC has a single word slot, so the double-clicked word is applied only when that slot
        /// is empty.
        /// </summary>
        private void lstTelParoleOC_DoubleClick(object sender, EventArgs e)
        {
            if ((lstTelParoleOC.SelectedItems != null) && (lstTelParoleOC.SelectedItems.Count > 0))
            {
                string descrizione = lstTelParoleOC.SelectedItems[0].Text;
                int id = (int)lstTelParoleOC.SelectedItems[0].Tag;
                ComboBox cb = null;
                if (cmbTelParolaOC1.SelectedItem == null) { cb = cmbTelParolaOC1; }
                if (cb != null) { TrovaParola(cb, id); }
            }
        }

        /// <summary>
        /// Starts a drag of the selected OC word, carrying its integer ID as the `DragDrop`
        /// handlers expect.
        /// </summary>
        private void lstTelParoleOC_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if ((lstTelParoleOC.SelectedItems != null) && (lstTelParoleOC.SelectedItems.Count > 0))
            {
                lstTelParoleOC.DoDragDrop((int)lstTelParoleOC.SelectedItems[0].Tag, DragDropEffects.Copy);
            }
        }

        private void cmbTelParolaOC1_Click_1(object sender, EventArgs e)
        {
            ((ComboBox)sender).SelectedItem = null;
        }

        private void label143_Click(object sender, EventArgs e)
        {
            lstTelParoleOC.View = View.List;
        }

        private void label142_Click(object sender, EventArgs e)
        {
            lstTelParoleOC.View = View.Tile;
        }

        /// <summary>
        /// Builds the word lists and combos from a UTF-8 file named after the current language.
        /// Each line is read as an ID followed by a word.
        /// </summary>
        private void LoadWordList()
        {
            string path_fl = ".\\Languages\\" + XtreamClass.mainP.GestoreLingua.language_id + "." + 117 + ".wordlist.lng";
            lstTelParole.ShowItemToolTips = true;
            lstTelParoleOC.ShowItemToolTips = true;
            try
            {
                if (System.IO.File.Exists(path_fl))
                {
                    // The zone list and its four combos are emptied before reloading; the OC list
                    // and combo are only appended to below.
                    lstTelParole.Items.Clear();
                    lstTelParole.Groups.Clear();
                    cmbTelParola1.Items.Clear();
                    cmbTelParola2.Items.Clear();
                    cmbTelParola3.Items.Clear();
                    cmbTelParola4.Items.Clear();
                    char c;

                    // Groups are added in alphabetical order, so a group's index equals its letter
                    // minus 'A'; for example, 'C' maps to group 2.
                    for (c = 'A'; c <= 'Z'; c++)
                    {
                        ListViewGroup lg = new ListViewGroup(c.ToString());
                        lstTelParole.Groups.Add(lg);
                    }

                    // The specials group is added after the 26 letters, so its index is 26.
                    int index_speciali = lstTelParole.Groups.Add(new ListViewGroup(_TL("-- SPECIALI --")));
                    using (StreamReader sr = new StreamReader(path_fl, System.Text.Encoding.UTF8))
                    {
                        String s;
                        while ((s = sr.ReadLine()) != null)
                        {
                            // Tabs become spaces and everything is uppercased, so the letter test
                            // and `TrovaParola`'s text match work on uppercase words.
                            s = s.Trim().Replace("\t", " ").ToUpper();
                            if ((s != ""))
                            {
                                if (s.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length >= 2)
                                {
                                    int id = QSoft.QConvert.GetIntOrZero(s.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0]);
                                    // Only the second token is kept, so a description containing
                                    // spaces is cut to its first word.
                                    string descrizione = s.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1].Trim();
                                    // Lines whose first token does not convert to a positive
                                    // number are skipped.
                                    if (id > 0)
                                    {
                                        int idxgroup;
                                        // A word that does not start with A–Z goes to the specials
                                        // group with its first character removed; for example,
                                        // "_X" is listed as "X".
                                        if ((descrizione[0] >= 'A') && (descrizione[0] <= 'Z')) { idxgroup = descrizione[0] - 65; }
                                        else { idxgroup = index_speciali; descrizione = descrizione.Substring(1); }

                                        ListViewItem lvi = new ListViewItem(descrizione, lstTelParole.Groups[idxgroup]);
                                        // The 40 IDs from 376 to 415 get a tooltip from the
                                        // description row at ID minus 376; for example, ID 380
                                        // reads row 4.
                                        if ((id >= 376) && (id <= 415)) { lvi.ToolTipText = GetDescrizioneFonia(id - 376); }
                                        lvi.Tag = id;
                                        lstTelParole.Items.Add(lvi);
                                        // A `ListViewItem` can belong to only one `ListView`, so
                                        // the OC list receives a clone.
                                        lstTelParoleOC.Items.Add((ListViewItem)lvi.Clone());
                                        // One `CmbItem` instance is shared by all five combos, so
                                        // the key and text matches behave the same in each.
                                        CmbItem cmb = new CmbItem(id, descrizione);
                                        cmbTelParola1.Items.Add(cmb);
                                        cmbTelParola2.Items.Add(cmb);
                                        cmbTelParola3.Items.Add(cmb);
                                        cmbTelParola4.Items.Add(cmb);
                                        cmbTelParolaOC1.Items.Add(cmb);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns column 1 of row `n` from the first table of the customer's description XML,
        /// whose name holds the customer code padded to six digits. It returns "" for a negative
        /// `n`, a missing file, a table that is too short, or any read error. The file is read
        /// again on every call, once per tooltip.
        /// </summary>
        private string GetDescrizioneFonia(int n)
        {
            if (n < 0) { return ""; }
            string pathfl = ".\\Fonie\\" + "Desc_" + XtreamClass.mainP.CodiceCliente.ToString("000000") + ".xml";
            if (!System.IO.File.Exists(pathfl)) { return ""; }
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(pathfl);
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > n))
                {
                    return ds.Tables[0].Rows[n][1].ToString();
                }
                return "";
            }
            catch { }
            return "";
        }

        /// <summary>
        /// Shows the cost warning only when the box becomes checked, not when it is cleared.
        /// </summary>
        private void chkOpzTelBit6_Click(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                System.Windows.Forms.MessageBox.Show(_TL("Verifica i costi di servizio del gestore"), _TL("Attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows the settings of the selected keypad, whose key is the index into
        /// `regolazioniTastiereLcd`.
        /// </summary>
        private void lstParTastiere_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstParTastiere.SelectedItem == null) { return; }
            int tastiera = (int)((CmbItem)lstParTastiere.SelectedItem).chiave;
            FillCheckBox(chkParUteRegolazione1, eeprom.regolazioniTastiereLcd[tastiera].regolazioniUtente[0], 0);
            FillCheckBox(chkParUteRegolazione2, eeprom.regolazioniTastiereLcd[tastiera].regolazioniUtente[0], 3);
            FillCheckBox(chkParUteRegolazione3, eeprom.regolazioniTastiereLcd[tastiera].regolazioniUtente[0], 4);

            FillCheckBox(chkParUteRegolazione4, eeprom.regolazioniTastiereLcd[tastiera].regolazioniUtente[1], 0);
            FillCheckBox(chkParUteRegolazione5, eeprom.regolazioniTastiereLcd[tastiera].regolazioniUtente[1], 1);
            FillCheckBox(chkParUteRegolazione6, eeprom.regolazioniTastiereLcd[tastiera].regolazioniUtente[1], 2);

            // Each numeric control holds a 2-bit value from 0 to 3 packed in
            // `regolazioniUtente[0]`, with bits 1–2 for the first and bits 5–6 for the
            // illumination; for example, bit 1 clear and bit 2 set give 2.
            gestEventi.UnSet_ChangeValueEvent(qtParUtTastiere);
            qtParUtTastiere.MinValue = 0;
            qtParUtTastiere.MaxValue = 3;
            int value = 0;
            if (((BITMAP_N)(eeprom.regolazioniTastiereLcd[tastiera].regolazioniUtente[0])).GetAt(1)) { value = 1; }
            if (((BITMAP_N)(eeprom.regolazioniTastiereLcd[tastiera].regolazioniUtente[0])).GetAt(2)) { value += 2; }
            qtParUtTastiere.Value = value;
            // The keypad index is stored on the control before its handler is reattached, for the
            // same reason as for the word combos.
            gestEventi.AddParametro(qtParUtTastiere, "NUMERO_TASTIERA", tastiera);
            gestEventi.Set_ChangeValueEvent(qtParUtTastiere, qtParUtTastiere_ChangeValueEvent);

            gestEventi.UnSet_ChangeValueEvent(qtParUtTastiereIllum);
            qtParUtTastiereIllum.MinValue = 0;
            qtParUtTastiereIllum.MaxValue = 3;
            int value2 = 0;
            if (((BITMAP_N)(eeprom.regolazioniTastiereLcd[tastiera].regolazioniUtente[0])).GetAt(5)) { value2 = 1; }
            if (((BITMAP_N)(eeprom.regolazioniTastiereLcd[tastiera].regolazioniUtente[0])).GetAt(6)) { value2 += 2; }
            qtParUtTastiereIllum.Value = value2;
            gestEventi.AddParametro(qtParUtTastiereIllum, "NUMERO_TASTIERA", tastiera);
            gestEventi.Set_ChangeValueEvent(qtParUtTastiereIllum, qtParUtTastiereIllum_ChangeValueEvent);
        }

        /// <summary>
        /// Unpacks the value 0–3 into bits 1 and 2; for example, 3 sets both and 2 sets only bit 2.
        /// </summary>
        private void qtParUtTastiere_ChangeValueEvent(object sender, EventArgs e)
        {
            int tastiera = (int)gestEventi.GetParametro(qtParUtTastiere, "NUMERO_TASTIERA", -1);
            if (tastiera >= 0)
            {
                bool bit1 = ((qtParUtTastiere.Value == 1) || (qtParUtTastiere.Value == 3));
                bool bit2 = ((qtParUtTastiere.Value == 2) || (qtParUtTastiere.Value == 3));

                ((BITMAP_N)(eeprom.regolazioniTastiereLcd[tastiera].regolazioniUtente[0])).SetAt(1, bit1);
                ((BITMAP_N)(eeprom.regolazioniTastiereLcd[tastiera].regolazioniUtente[0])).SetAt(2, bit2);

                if (monitor_mode)
                {
                    AddToSync(eeprom.regolazioniTastiereLcd[tastiera].regolazioniUtente[0], qtParUtTastiere);
                    qtParUtTastiere.ForeColor = color_modify;
                }
            }
        }

        /// <summary>
        /// Same unpacking as for the first control, but into bits 5 and 6 of the same byte.
        /// </summary>
        private void qtParUtTastiereIllum_ChangeValueEvent(object sender, EventArgs e)
        {
            int tastiera = (int)gestEventi.GetParametro(qtParUtTastiereIllum, "NUMERO_TASTIERA", -1);
            if (tastiera >= 0)
            {
                bool bit1 = ((qtParUtTastiereIllum.Value == 1) || (qtParUtTastiereIllum.Value == 3));
                bool bit2 = ((qtParUtTastiereIllum.Value == 2) || (qtParUtTastiereIllum.Value == 3));

                ((BITMAP_N)(eeprom.regolazioniTastiereLcd[tastiera].regolazioniUtente[0])).SetAt(5, bit1);
                ((BITMAP_N)(eeprom.regolazioniTastiereLcd[tastiera].regolazioniUtente[0])).SetAt(6, bit2);

                if (monitor_mode)
                {
                    AddToSync(eeprom.regolazioniTastiereLcd[tastiera].regolazioniUtente[0], qtParUtTastiereIllum);
                    qtParUtTastiereIllum.ForeColor = color_modify;
                }
            }
        }

        #endregion

        #region Gestione controlli
        /// <summary>
        /// Shows the user access number and emergency bit 15 of the selected touch device, and
        /// enables the access panel only when its list entry is checked.
        /// </summary>
        private void chkLstTouch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chkLstTouch.SelectedItem == null) { return; }

            int touch_id = (int)((CmbItem)chkLstTouch.SelectedItem).chiave;
            FillNumericUD(numAccessoUtente, eeprom.attuat2user[touch_id], 0, Xtream.EEprom.XtreamEEprom.MAX_UTENTI, 32767, 0, true);
            FillCheckBox(chkTouchEmergenza, eeprom.attuat2user[touch_id], 15);
            // The item's key is used as its position in the list, so the two must match.
            pnlAccessi.Enabled = chkLstTouch.GetItemChecked(touch_id);
        }

        /// <summary>
        /// `ItemCheck` fires before the check state changes, so `NewValue` is used instead of the
        /// current state.
        /// </summary>
        private void chkLstTouch_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (chkLstTouch.SelectedItem == null) { return; }
            int id = (int)((CmbItem)chkLstTouch.SelectedItem).chiave;
            // Each enable byte holds eight devices; for example, ID 13 is byte 1, bit 5.
            int ifl = id / 8;
            int iof = id % 8;
            ((BITMAP_N)eeprom.attuatEnable[ifl]).SetAt(iof, (e.NewValue == CheckState.Checked));
            pnlAccessi.Enabled = (e.NewValue == CheckState.Checked);
        }
        #endregion

        #region Gestione inseritori
        /// <summary>
        /// The inserter number is the selected index, and its bit in `bmp_inswcpu` follows the
        /// pending check state.
        /// </summary>
        private void chkLstInseritori_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            int id_insw = chkLstInseritori.SelectedIndex;
            if (id_insw >= 0)
            {
                ((BITMAP_N)eeprom.param_gen.bmp_inswcpu).SetAt(id_insw, (e.NewValue == CheckState.Checked));
                pnlInseritori.Enabled = (e.NewValue == CheckState.Checked);
            }
        }

        /// <summary>
        /// Fills every control for the selected inserter and enables its panel only when the
        /// inserter is checked.
        /// </summary>
        private void chkLstInseritori_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chkLstInseritori.SelectedIndex >= 0)
            {
                int id_insw = chkLstInseritori.SelectedIndex;
                pnlInseritori.Enabled = chkLstInseritori.GetItemChecked(id_insw);

                // Each entry has only bit `s` set, so list item `s` maps to bit `s` of the
                // inserter's sector mask; inactive sectors are shown with a trailing "*".
                List<BITMAP64> nomi_settori = new List<BITMAP64>();
                string nome_sett;
                for (int s = 0; s < Xtream.EEprom.XtreamEEprom.MAX_SETTORI; s++)
                {
                    nome_sett = eeprom.GetNomeSettore(s);
                    if (!((BITMAP_N)eeprom.param_gen.settori_attivi).GetAt(s)) { nome_sett += "*"; }
                    BITMAP64 b = new BITMAP64("", nome_sett);
                    ((BITMAP_N)b).SetAt(s, true);
                    nomi_settori.Add(b);
                }

                FillCheckListBox(chkLstSettIns, eeprom.sett_inswcpu[id_insw], nomi_settori.ToArray());
                // The flag tables are always taken from entry 0, while the values come from the
                // selected inserter.
                FillComboBox(cmbOpzIns, eeprom.paramInswcpu[id_insw].param, eeprom.paramInswcpu[0].FLAG_PARAM_2lsb, true, 3);
                FillCheckListBox(chkLstOpzIns, eeprom.paramInswcpu[id_insw].param, eeprom.paramInswcpu[0].FLAG_PARAM_MSB);
                FillCheckBox(chkAccInsON, eeprom.paramInswcpu[id_insw].accens, 0);
                FillCheckBox(chkAccInsAR, eeprom.paramInswcpu[id_insw].accens, 2);
                FillCheckBox(chkAccInsHO, eeprom.paramInswcpu[id_insw].accens, 1);
                FillCheckBox(chkAccInsPE, eeprom.paramInswcpu[id_insw].accens, 3);
                FillCheckBox(chkAccInsSPEGN, eeprom.paramInswcpu[id_insw].accens, 4);
                FillNumericUD(numAccInsOC1, eeprom.paramInswcpu[id_insw].oc1, 0, Xtream.EEprom.XtreamEEprom.MAX_OC, true);
                FillNumericUD(numAccInsOC2, eeprom.paramInswcpu[id_insw].oc2, 0, Xtream.EEprom.XtreamEEprom.MAX_OC, true);

            }
        }
        #endregion Gestione inseritori

        #region Attuatori A600
        /// <summary>
        /// Fills the switch-on bits 0–4, the command mode, the options and the two OC numbers of
        /// the selected A600 actuator, indexed by its key.
        /// </summary>
        private void lstAttA600_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstAttA600.SelectedItem == null) { return; }
            int n_att = (int)(((CmbItem)lstAttA600.SelectedItem).chiave);

            FillCheckBox(chkAttA600ON, eeprom.tastiere_lcd[n_att].accensInser, 0);
            FillCheckBox(chkAttA600HO, eeprom.tastiere_lcd[n_att].accensInser, 1);
            FillCheckBox(chkAttA600AR, eeprom.tastiere_lcd[n_att].accensInser, 2);
            FillCheckBox(chkAttA600PE, eeprom.tastiere_lcd[n_att].accensInser, 3);
            FillCheckBox(chkAttA600Dis, eeprom.tastiere_lcd[n_att].accensInser, 4);
            FillComboBox(cmbAttA600Modo, eeprom.tastiere_lcd[n_att].opzInser, eeprom.tastiere_lcd[n_att].FLAG_OPZ_INSER_MODO_CMD, true, 1);
            FillCheckListBox(chkAttA600Opz, eeprom.tastiere_lcd[n_att].opzInser, eeprom.tastiere_lcd[n_att].FLAG_OPZ_INSER);
            FillNumericUD(numA600Codice, eeprom.tastiere_lcd[n_att].oc1, 0, Xtream.EEprom.XtreamEEprom.MAX_OC, true);
            FillNumericUD(numA600Em, eeprom.tastiere_lcd[n_att].oc2, 0, Xtream.EEprom.XtreamEEprom.MAX_OC, true);

        }

        #endregion

        #region Gestione chiocciole

        /// <summary>
        /// Enabling DHCP disables the manual TCP group and stores 1 in the `dhcp` field; disabling
        /// it stores 0.
        /// </summary>
        private void chkXWeb_DhcpChecked(object sender, EventArgs e)
        {
            grpTcp.Enabled = !chkDhcp.Checked;
            if (chkDhcp.Checked)
            {
                ((BITMAP_N)eeprom.xethernet.dhcp).IntValue = 1;
            }
            else
            {
                ((BITMAP_N)eeprom.xethernet.dhcp).IntValue = 0;
            }
        }
        #endregion
    }
}
