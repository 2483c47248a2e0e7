/*
 * Fills WinForms controls on the EEPROM programming panel from BITMAP_N and BITMAP8 values: check
 * boxes, radio buttons, checked lists, combo boxes, track bars, numeric up-downs, text boxes and
 * DataGridView columns. Most Fill methods follow the same order. They detach the control's change
 * handler through gestEventi, load the value from the bitmap, store the bitmap and its options on
 * the control as named parameters, and then reattach the handler, so loading a value does not
 * trigger the edit path. DataGridView fills keep a per-column COLUMN_LOADED_ marker: the first
 * call builds rows and later calls only refresh values. cmbScenarioOp_SelectedIndexChanged uses
 * these Fill helpers to set the range of the operand field linked to a scenario combo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xtream.MyUserControls;
using Xtream.Class;
using Xtream.EEprom;
using System.Drawing;


using CoreLib.Class;
using CoreLib.Class.Utils;
using CoreLib.EEProm;

namespace Xtream.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl
    {
        /// <summary>
        /// Reads the scenario from the selected FlagContainer, the operand bitmap from the combo's
        /// OP_NUM parameter and the NumericUpDown from the combo's Tag. It then sets the up-down's
        /// range from the scenario's upper bits. The mask tests run from the most specific down, so
        /// the first match wins. For example, 0x70 ANDed with 0xC0 gives 0x40, which fails the
        /// first test, but ANDed with 0x50 gives 0x50, so it gets the icon range 0..15. All calls
        /// use oc_style, so a stored value v shows as v+1.
        /// </summary>
        private void cmbScenarioOp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox icb = (ComboBox)sender;
            BITMAP8 scenario = (BITMAP8)((FlagContainer)icb.SelectedItem).flag;
            BITMAP8 oc_bitmap = (BITMAP8)gestEventi.GetParametro(icb, "OP_NUM", null);
            NumericUpDown num = (NumericUpDown)(icb.Tag);
            num.Enabled = true;
            int max_oc_num = XtreamEEprom.MAX_OC;

            //USO oggi per for programmazione OP per visualizzare i controlli nell'apposito tag del CMB dello scenario
            if ((scenario != null) && (num != null) && (oc_bitmap != null))
            {
                // A zero scenario means no operand, so the field is only disabled and its value
                // and range stay as they were.
                if (scenario.IntValue == 0)
                {
                    num.Enabled = false;//nessuna OP
                }
                else if (scenario.GetAND(0xC0).IntValue == 0xC0)
                {
                    FillNumericUD(num, oc_bitmap, 0, XtreamEEpromV2.MAX_SCENARI, true);//scenario
                }
                else if (scenario.GetAND(0x50).IntValue == 0x50)
                {
                    FillNumericUD(num, oc_bitmap, 0, 15, true);//OC icon type
                }
                else if (scenario.GetAND(0x40).IntValue == 0x40)
                {
                    FillNumericUD(num, oc_bitmap, 0, XtreamEEpromV2.MAX_STANZE, true);//stanza
                }
                else if (scenario.GetAND(0x30).IntValue == 0x30)
                {
                    FillNumericUD(num, oc_bitmap, 0, XtreamEEprom.MAX_ZONE, true);//zona
                }
                else if (scenario.GetAND(0x20).IntValue == 0x20)
                {
                    FillNumericUD(num, oc_bitmap, 0, max_oc_num, true);//OC NUM
                }
                else if (scenario.GetAND(0x10).IntValue == 0x10)
                {
                    FillNumericUD(num, oc_bitmap, 0, XtreamEEprom.MAX_SETTORI, true);//settore
                }

                // This test runs separately from the chain above. It replaces the "0...15" range
                // tooltip that FillNumericUD just set with a list of the 15 icon names, numbered
                // from 1.
                if (scenario.GetAND(0x50).IntValue == 0x50)
                {
                    string temp = "";
                    for (int i = 0; i < 15; i++)
                    {
                        temp += (i + 1) + " --> " + getOcTypeIconName(i) + "\n";
                    }
                    toolTip.SetToolTip(num, temp);
                }
            }
        }
        /// <summary>
        /// la routine riempe la checkbox associata ad uno specifico BIT del BITMAP
        /// </summary>
        /// <param name="chk">checkbox da aggiornare</param>
        /// <param name="bitmap">BITMAP da cui recuperare l'informazione</param>
        /// <param name="numero_bit">numero del BIT da utilizzare per riempire la checkbox</param>
        /// <param name="inverti_flag">parametro opzionale tiene conto della 'logica negativa'. Ossia vale TRUE se il BIT=0 </param>
        private void FillCheckBox(CheckBox chk, BITMAP_N bitmap, int numero_bit, bool inverti_flag = false)
        {
            // A null bitmap leaves the check box untouched, with its previous handler and
            // parameters.
            if (bitmap != null)
            {
                // The handler comes off before Checked is assigned, so the value shown on load is
                // not handled as a user edit.
                gestEventi.UnSet_CheckedChanged(chk);
                chk.ForeColor = System.Drawing.SystemColors.ControlText;
                bool val = bitmap.GetAt(numero_bit);

                // Negative logic: with inverti_flag, a cleared bit shows as checked. For example,
                // bit 3 = 0 gives Checked = true.
                if (inverti_flag)
                {
                    val = !val;
                }

                if (val)
                {
                    chk.Checked = true;
                }
                else
                {
                    chk.Checked = false;
                }

                // These three parameters give the reattached chk_CheckedChanged the bitmap, bit
                // and polarity for this box.
                gestEventi.AddParametro(chk, "bitmap", bitmap);
                gestEventi.AddParametro(chk, "numero_bit", numero_bit);
                gestEventi.AddParametro(chk, "inverti_flag", inverti_flag);

                gestEventi.Set_CheckedChanged(chk, new System.EventHandler(chk_CheckedChanged));
            }
        }

        /// <summary>
        /// la routine riempe la radiobutton associata ad uno specifico BIT del BITMAP
        /// </summary>
        /// <param name="rdb">radiobutton da aggiornare</param>
        /// <param name="bitmap">BITMAP da cui recuperare l'informazione</param>
        /// <param name="numero_bit">numero del BIT da utilizzare per riempire la checkbox</param>
        private void FillRadioButton(RadioButton rdb, BITMAP_N bitmap, int numero_bit)
        {
            // Same pattern as FillCheckBox but with no inversion option, and ForeColor is not
            // reset.
            if (bitmap != null)
            {
                gestEventi.UnSet_CheckedChanged(rdb);
                gestEventi.AddParametro(rdb, "bitmap", bitmap);
                gestEventi.AddParametro(rdb, "numero_bit", numero_bit);

                if (bitmap.GetAt(numero_bit))
                {
                    rdb.Checked = true;
                }
                else
                {
                    rdb.Checked = false;
                }

                gestEventi.Set_CheckedChanged(rdb, new System.EventHandler(rdb_CheckedChanged));
            }
        }
        /// <summary>
        /// Every flag becomes one item wrapping the same bitmap, and each item's initial check
        /// state comes from FlagContainer.Get. The item handler is detached while the list is
        /// rebuilt, so adding checked items does not fire chkList_ItemCheck.
        /// </summary>
        private void FillCheckListBox(CheckedListBox chkLst, BITMAP_N bitmap, BITMAP_N[] flag)
        {
            gestEventi.UnSet_ItemCheckEventHandler(chkLst);

            chkLst.SuspendLayout();
            chkLst.Items.Clear();

            // The QCheckedListBox subclass holds extra per-item state, which is reset here
            // together with the items.
            if (chkLst is QCheckedListBox)
            {
                ((QCheckedListBox)chkLst).ResetCustomProperty();
            }

            for (int i = 0; i < flag.Length; i++)
            {
                FlagContainer fc = new FlagContainer(bitmap, flag[i], flag[i].Descrizione);
                chkLst.Items.Add(fc, fc.Get());
            }

            gestEventi.Set_ItemCheckEventHandler(chkLst, new System.Windows.Forms.ItemCheckEventHandler(chkList_ItemCheck));
            chkLst.ResumeLayout();

            // The mouse-down handler and the context menu are attached on every fill, after the
            // item handler.
            gestEventi.Set_MouseDown(chkLst, new System.Windows.Forms.MouseEventHandler(Memorizza_MouseDown));
            gest_context.AddContextToCheckListBox(chkLst, mnuChek);
        }

        /// <summary>
        /// Spreads flags across several bitmaps in order: bitmap i takes the next ByteCount*8
        /// flags, and n_flag counts flags across all bitmaps.
        /// </summary>
        private void FillCheckListBox(CheckedListBox chkLst, BITMAP_N[] bitmap, BITMAP_N[] flag)
        {
            gestEventi.UnSet_ItemCheckEventHandler(chkLst);

            chkLst.SuspendLayout();
            chkLst.Items.Clear();

            int n_flag = 0;
            // The outer bound assumes eight flags per bitmap. For example, with 12 flags and two
            // 1-byte bitmaps, i runs 0..1: flags 0..7 go to bitmap[0] and flags 8..11 go to
            // bitmap[1].
            for (int i = 0; i <= flag.Length / 8; i++)
            {
                // When there are fewer bitmaps than flag groups, the leftover flags get no item.
                if (bitmap.Length > i)
                {
                    for (int j = 0; j < bitmap[i].ByteCount * 8; j++)
                    {
                        // n_flag still advances past the last flag so the indexes stay in step,
                        // but no item is added for those positions.
                        if (n_flag < flag.Length)
                        {
                            FlagContainer fc = new FlagContainer(bitmap[i], flag[n_flag], flag[n_flag].Descrizione);
                            chkLst.Items.Add(fc, fc.Get());
                        }
                        n_flag++;
                    }
                }
            }
            gestEventi.Set_ItemCheckEventHandler(chkLst, new System.Windows.Forms.ItemCheckEventHandler(chkList_ItemCheck));
            chkLst.ResumeLayout();

            gestEventi.Set_MouseDown(chkLst, new System.Windows.Forms.MouseEventHandler(Memorizza_MouseDown));
            gest_context.AddContextToCheckListBox(chkLst, mnuChek);
        }

        private void FillComboBox(ComboBox cmb, BITMAP_N bitmap, BITMAP_N[] flag)
        {
            // No mask, so selection uses FlagContainer.Uguale. 0xFFFF is only stored as the MASK
            // parameter.
            FillComboBox(cmb, bitmap, flag, false, 0xFFFF);
        }

        /// <summary>
        /// Items.Clear leaves no item selected. If no flag matches the bitmap, the combo therefore
        /// shows a blank selection. When several flags match, the last one wins, because
        /// SelectedIndex is reassigned on each match.
        /// </summary>
        private void FillComboBox(ComboBox cmb, BITMAP_N bitmap, BITMAP_N[] flag, bool use_mask, int mask)
        {
            gestEventi.UnSet_SelectedIndexChanged(cmb);
            cmb.SuspendLayout();
            // DropDownList limits the user to the listed flags, with no free text.
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb.ForeColor = System.Drawing.SystemColors.ControlText;
            cmb.Items.Clear();

            for (int i = 0; i < flag.Length; i++)
            {
                FlagContainer fc = new FlagContainer(bitmap, flag[i], flag[i].Descrizione);
                cmb.Items.Add(fc);
                if (use_mask)
                {
                    // The bitmap and the flag are copied into fresh bitmaps of the bitmap's width,
                    // so both are compared under a mask of the same size. For example, with mask
                    // 0x0F, bitmap 0x35 and flag 0x05 both give 0x05, so that flag is selected.
                    BITMAP_N temp1 = new BITMAP_N(bitmap.ByteCount * 8);
                    BITMAP_N temp2 = new BITMAP_N(bitmap.ByteCount * 8);
                    BITMAP_N mask_b = new BITMAP_N(bitmap.ByteCount * 8).FromInt(mask);
                    temp1.CopyFrom(bitmap);
                    temp2.CopyFrom(flag[i]);
                    if (temp1.GetAND(mask_b).IntValue == temp2.GetAND(mask_b).IntValue)
                    {
                        cmb.SelectedIndex = i;
                    }
                }
                else if (fc.Uguale())
                {
                    cmb.SelectedIndex = i;
                }
            }

            // USE_MASK and MASK are stored so the reattached cmb_SelectedIndexChanged sees the
            // same comparison rule.
            gestEventi.AddParametro(cmb, "USE_MASK", use_mask);
            gestEventi.AddParametro(cmb, "MASK", mask);

            gestEventi.Set_SelectedIndexChanged(cmb, new System.EventHandler(cmb_SelectedIndexChanged));
            cmb.ResumeLayout();
        }

        private void FillQTRackBar(QTrackBar qtb, BITMAP_N bitmap, int minimo, int massimo)
        {
            // The track bar's change event is detached while the range, the bitmap reference and
            // the value are set, then reattached last.
            gestEventi.UnSet_ChangeValueEvent(qtb);
            qtb.SuspendLayout();
            qtb.MinValue = minimo;
            qtb.MaxValue = massimo;
            qtb.Bitmap = bitmap;
            qtb.Value = bitmap.ToInt();
            gestEventi.Set_ChangeValueEvent(qtb, new System.EventHandler(QTrackBar_ValueChange));
            qtb.ResumeLayout();
        }

        /// <summary>
        /// Plain numeric view: the stored value is shown as is, without the oc_style offset.
        /// </summary>
        private void FillNumericUD(NumericUpDown nud, BITMAP_N bitmap, int minimo, int massimo)
        {
            FillNumericUD(nud, bitmap, minimo, massimo, false);
        }

        private void FillNumericUD(NumericUpDown nud, BITMAP_N bitmap, int minimo, int massimo, bool oc_style)
        {
            // The tooltip shows the allowed range, for example "0...15".
            toolTip.SetToolTip(nud, string.Format("{0}...{1}", minimo, massimo));

            // NumericUpDown clamps Value when Minimum or Maximum change. Detaching first keeps
            // those adjustments from reaching NumericUpDown_ValueChange.
            gestEventi.UnSet_ValueChanged(nud);
            gestEventi.AddParametro(nud, "bitmap", bitmap);
            gestEventi.AddParametro(nud, "oc_style", oc_style);
            nud.ForeColor = System.Drawing.SystemColors.ControlText;
            nud.Minimum = minimo;
            nud.Maximum = massimo;

            try
            {
                // oc_style encoding: an all-ones bitmap (its NOT is zero) shows as 0, and any
                // other value v shows as v+1. For example, 8-bit 0xFF shows 0 and 0x04 shows 5.
                if (oc_style)
                {
                    if (bitmap.GetNOT().IntValue == 0)
                    {
                        nud.Value = 0;
                    }
                    else
                    {
                        nud.Value = bitmap.ToInt() + 1;
                    }
                }
                else
                {
                    nud.Value = bitmap.ToInt();
                }
            }
            catch
            {
                XtreamClass.mainP.GestoreLog.WriteLine("Controllo NumericUpDown impostato al valore minimo per inconsistenza dati. Nome controllo=" + nud.Name);
                nud.Value = minimo;
            }
            gestEventi.Set_ValueChanged(nud, new System.EventHandler(NumericUpDown_ValueChange));
        }

        /// <summary>
        /// Masked variant: it shows only one bit field, extracted as (value &amp; mask) &gt;&gt;
        /// l_shift. For example, bitmap 0x5A, mask 0xF0 and shift 4 give 5. mask and l_shift are
        /// stored so the value handler can address the same field.
        /// </summary>
        private void FillNumericUD(NumericUpDown nud, BITMAP_N bitmap, int minimo, int massimo, int mask, int l_shift, bool oc_style)
        {
            toolTip.SetToolTip(nud, string.Format("{0}...{1}", minimo, massimo));

            gestEventi.UnSet_ValueChanged(nud);
            nud.ForeColor = System.Drawing.SystemColors.ControlText;
            gestEventi.AddParametro(nud, "bitmap", bitmap);
            gestEventi.AddParametro(nud, "oc_style", oc_style);
            gestEventi.AddParametro(nud, "mask", mask);
            gestEventi.AddParametro(nud, "l_shift", l_shift);

            nud.Minimum = minimo;
            nud.Maximum = massimo;
            try
            {
                int temp = (bitmap.ToInt() & mask) >> l_shift;
                if (oc_style)
                {
                    // With oc_style, the field shows 0 only when every masked bit is 1. Otherwise
                    // it shows the field + 1, so 0x5A under mask 0xF0 shows 6.
                    if (bitmap.GetNOT().GetAND(mask).IntValue == 0)
                    {
                        temp = 0;
                    }
                    else
                    {
                        temp++;
                    }
                }
                nud.Value = temp;
            }
            catch
            {
                XtreamClass.mainP.GestoreLog.WriteLine("Controllo NumericUpDown impostato al valore minimo per inconsistenza dati. Nome controllo=" + nud.Name);
                nud.Value = nud.Minimum;
            }
            gestEventi.Set_ValueChanged(nud, new System.EventHandler(NumericUpDown_ValueChange));
        }

        /// <summary>
        /// Like the masked variant, but it always adds 1, with no all-ones case. For example, a
        /// 4-bit field of 0x0F gives 16; if massimo is 15, the catch then sets the minimum.
        /// </summary>
        private void FillNumericUD_NOFF(NumericUpDown nud, BITMAP_N bitmap, int minimo, int massimo, int mask, int l_shift, bool oc_style)
        {
            toolTip.SetToolTip(nud, string.Format("{0}...{1}", minimo, massimo));

            gestEventi.UnSet_ValueChanged(nud);
            nud.ForeColor = System.Drawing.SystemColors.ControlText;
            gestEventi.AddParametro(nud, "bitmap", bitmap);
            gestEventi.AddParametro(nud, "oc_style", oc_style);
            // The same oc_style value is stored under a second key, oc_style2, together with the
            // first.
            gestEventi.AddParametro(nud, "oc_style2", oc_style);
            gestEventi.AddParametro(nud, "mask", mask);
            gestEventi.AddParametro(nud, "l_shift", l_shift);

            nud.Minimum = minimo;
            nud.Maximum = massimo;
            try
            {
                int temp = (bitmap.ToInt() & mask) >> l_shift;
                temp++;
                nud.Value = temp;
            }
            catch
            {
                XtreamClass.mainP.GestoreLog.WriteLine("Controllo NumericUpDown impostato al valore minimo per inconsistenza dati. Nome controllo=" + nud.Name);
                nud.Value = nud.Minimum;
            }
            gestEventi.Set_ValueChanged(nud, new System.EventHandler(NumericUpDown_ValueChange));
        }

        private void FillStringTextBox(TextBox txt, BITMAP8[] buff)
        {
            FillStringTextBox(txt, buff, false);
        }

        /// <summary>
        /// MaxLength equals the buffer length, one character per byte. ONLY_NUMERIC is passed both
        /// to the decoder and to the handler's parameters.
        /// </summary>
        private void FillStringTextBox(TextBox txt, BITMAP8[] buff, bool only_numeric)
        {
            gestEventi.UnSet_TextChanged(txt);
            txt.ForeColor = System.Drawing.SystemColors.ControlText;
            txt.MaxLength = buff.Length;
            gestEventi.AddParametro(txt, "bitmap", buff);
            txt.Text = BITMAP8.GetAsciiString(buff, only_numeric);
            gestEventi.AddParametro(txt, "ONLY_NUMERIC", only_numeric);
            gestEventi.Set_TextChanged(txt, new System.EventHandler(txt_TextChanged));
            gestEventi.Set_Click(txt, new System.EventHandler(txt_Click));
        }
        /// <summary>
        /// la routine riempe una TextBox con gli ASCII di una specifica lista di BITMAP
        /// filtrando la visualizzazione sulla base dell'utenza corrente
        /// </summary>
        /// <param name="txt">TextBox da aggiornare</param>
        /// <param name="buff">lista di BITMAP8 sulla quale lavorare</param>
        private void FillFullPasswordTextBox(TextBox txt, BITMAP8[] buff)
        {
            // Same flow as FillStringTextBox, but the decoder gets a third argument true,
            // ONLY_NUMERIC is fixed to false, and edits go to txt_TextChanged_fullPassword.
            gestEventi.UnSet_TextChanged(txt);
            txt.ForeColor = System.Drawing.SystemColors.ControlText;
            txt.MaxLength = buff.Length;
            gestEventi.AddParametro(txt, "bitmap", buff);
            txt.Text = BITMAP8.GetAsciiString(buff, false, true);
            gestEventi.AddParametro(txt, "ONLY_NUMERIC", false);
            gestEventi.Set_TextChanged(txt, new System.EventHandler(txt_TextChanged_fullPassword));
            gestEventi.Set_Click(txt, new System.EventHandler(txt_Click));
        }

        private void FillNumericStringTextBox(TextBox txt, BITMAP8[] buff)
        {
            FillNumericStringTextBox(txt, buff, false);
        }

        /// <summary>
        /// Each byte holds two digits, one per nibble, so MaxLength is twice the buffer length.
        /// cross_nible chooses both the decoder and the TextChanged handler.
        /// </summary>
        private void FillNumericStringTextBox(TextBox txt, BITMAP8[] buff, bool cross_nible)
        {
            gestEventi.UnSet_TextChanged(txt);
            txt.ForeColor = System.Drawing.SystemColors.ControlText;
            txt.MaxLength = buff.Length * 2;
            gestEventi.AddParametro(txt, "bitmap", buff);

            // This text is replaced in either branch below by the decoder that matches the chosen
            // handler.
            txt.Text = BITMAP8.GetNibbleNumericString(buff);

            if (!cross_nible)
            {
                gestEventi.Set_TextChanged(txt, new System.EventHandler(txt_TextChanged_numeric));
                txt.Text = BITMAP8.GetNibbleNumericString(buff);
            }
            else
            {
                // The cross-nibble path marks the box NOFILL for txt_TextChanged_numeric_cross.
                gestEventi.AddParametro(txt, "NOFILL", true);
                gestEventi.Set_TextChanged(txt, new System.EventHandler(txt_TextChanged_numeric_cross));
                txt.Text = BITMAP8.GetCrossNibbleNumericString(buff);
            }

            gestEventi.Set_Click(txt, new System.EventHandler(txt_Click));
        }

        /// <summary>
        /// The text is decoded with the A-F-aware cross-nibble reader before any handler is
        /// touched. Edits are taken on LostFocus rather than per keystroke.
        /// </summary>
        private void FillCode_AF_TextBoxZeroPad(TextBox txt, BITMAP8[] buff)
        {
            txt.Text = BITMAP8.GetCrossNibbleNumericAnd_A_F_String(buff);
            // SHOW_USERCODES only reveals the characters. When it is off, the box keeps whatever
            // password masking it already had.
            if (XtreamClass.SHOW_USERCODES)
            {
                txt.UseSystemPasswordChar = false;
            }
            gestEventi.UnSet_LostFocus(txt);
            txt.ForeColor = System.Drawing.SystemColors.ControlText;
            txt.MaxLength = buff.Length * 2;
            gestEventi.AddParametro(txt, "bitmap", buff);
            gestEventi.Set_LostFocus(txt, new System.EventHandler(txt_lost_focus_code_af));
            gestEventi.Set_Click(txt, new System.EventHandler(txt_Click));
        }

        private void FillCodeStringTextBox(TextBox txt, BITMAP8[] buff)
        {
            FillCodeStringTextBox(txt, buff, false);
        }

        private void FillCodeStringTextBoxZeroPad(TextBox txt, BITMAP8[] buff)
        {
            FillCodeStringTextBox(txt, buff, true);
        }

        /// <summary>
        /// Codes use the cross-nibble decoding, two characters per byte. The ZEROPAD parameter is
        /// added only when zero_pad is true.
        /// </summary>
        private void FillCodeStringTextBox(TextBox txt, BITMAP8[] buff, bool zero_pad)
        {
            gestEventi.UnSet_TextChanged(txt);
            txt.ForeColor = System.Drawing.SystemColors.ControlText;
            if (XtreamClass.SHOW_USERCODES)
            {
                txt.UseSystemPasswordChar = false;
            }

            txt.MaxLength = buff.Length * 2;
            gestEventi.AddParametro(txt, "bitmap", buff);

            txt.Text = BITMAP8.GetCrossNibbleNumericString(buff);
            if (zero_pad)
            {
                gestEventi.AddParametro(txt, "ZEROPAD", true);
            }
            gestEventi.Set_TextChanged(txt, new System.EventHandler(txt_TextChanged_numeric_cross));
            gestEventi.Set_Click(txt, new System.EventHandler(txt_Click));
        }

        private void FillIp4Address(TextBox txt, BITMAP8[] buff)
        {
            gestEventi.UnSet_LostFocus(txt);
            txt.ForeColor = System.Drawing.SystemColors.ControlText;
            txt.MaxLength = 15;

            gestEventi.AddParametro(txt, "bitmap", buff);
            txt.Text = BITMAP8.GetIP4AddressString(buff);

            gestEventi.Set_LostFocus(txt, new System.EventHandler(txt_TextChanged_ip4_address));
            gestEventi.Set_Click(txt, new System.EventHandler(txt_Click));
        }

        /// <summary>
        /// Selects the whole text on click, so typing replaces the current value.
        /// </summary>
        private void txt_Click(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                ((TextBox)sender).Select(0, ((TextBox)sender).Text.Length);
            }
        }
        /// <summary>
        /// Uses each bitmap's Descrizione as the label for the matching row.
        /// </summary>
        private void FillDataGridLabel(DataGridView dgv, int numeroColonna, BITMAP_N[] labelName)
        {
            List<string> temp = new List<string>();
            foreach (BITMAP_N n in labelName)
            {
                temp.Add(n.Descrizione);
            }
            FillDataGridLabel(dgv, numeroColonna, temp.ToArray());
        }

        /// <summary>
        /// Runs only once per column: COLUMN_LOADED_n reads 0 until the end of the first call sets
        /// it to 1. Later calls with other labels change nothing.
        /// </summary>
        private void FillDataGridLabel(DataGridView dgv, int numeroColonna, string[] labelName)
        {
            if ((int)(gestEventi.GetParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 0)) == 0)
            {
                dgv.Columns[numeroColonna].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.AllowDrop = false;
                dgv.AllowUserToAddRows = false;
                dgv.AllowUserToDeleteRows = false;
                dgv.RowHeadersVisible = false;
                dgv.AllowUserToResizeColumns = false;
                dgv.AllowUserToResizeRows = false;
                dgv.Columns[numeroColonna].ReadOnly = true;
                // Auto-sizing is turned off while rows are added and switched to Fill afterwards.
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgv.SuspendLayout();

                gestEventi.UnSet_CellValueChanged(dgv);
                try
                {
                    int nrighe = dgv.Rows.Count;
                    int delta = labelName.Length - nrighe;
                    // Rows are only added to reach the label count and are never removed. Extra
                    // existing rows keep their old labels.
                    if (delta > 0)
                    {
                        dgv.Rows.Add(delta);
                    }
                    for (int i = 0; i < labelName.Length; i++)
                    {
                        dgv[numeroColonna, i].Value = labelName[i];
                    }
                }
                catch
                {
                }
                gestEventi.Set_CellValueChanged(dgv, new System.Windows.Forms.DataGridViewCellEventHandler(dgv_CellValueChanged));

                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgv.ResumeLayout(true);
                // The column is marked as loaded even when the try above failed part way through.
                gestEventi.AddParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 1);
            }
        }
        /// <summary>
        /// Builds one flag per bit, each as wide as the bitmap, so the AND test in the generic
        /// overload checks a single bit per row.
        /// </summary>
        private void FillDataGridChekBox(DataGridView dgv, int numeroColonna, BITMAP_N bitmap)
        {
            // One row per bit of the bitmap, with row i testing bit i. A 2-byte bitmap gives rows
            // for bits 0 to 15.
            BITMAP_N[] flag = new BITMAP_N[bitmap.ByteCount * 8];
            for (int i = 0; i < bitmap.ByteCount * 8; i++)
            {
                flag[i] = new BITMAP_N(bitmap.ByteCount * 8);
                flag[i].SetAt(i, true);
            }
            FillDataGridChekBox(dgv, numeroColonna, bitmap, flag);
        }

        /// <summary>
        /// A cell is checked when the bitmap shares any bit with that row's flag. For example,
        /// bitmap 0x06 and flag 0x0C give 0x04, so the cell is checked. An exception anywhere in
        /// the try leaves CellValueChanged detached, because reattaching happens inside it.
        /// </summary>
        private void FillDataGridChekBox(DataGridView dgv, int numeroColonna, BITMAP_N bitmap, BITMAP_N[] flag)
        {
            dgv.SuspendLayout();
            gestEventi.UnSet_CellValueChanged(dgv);
            try
            {
                if ((int)(gestEventi.GetParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 0)) == 0)
                {
                    dgv.Columns[numeroColonna].SortMode = DataGridViewColumnSortMode.NotSortable;
                    int nrighe = dgv.Rows.Count;
                    int delta = flag.Length - nrighe;
                    if (delta > 0)
                    {
                        dgv.Rows.Add(delta);
                    }
                    for (int i = 0; i < flag.Length; i++)
                    {
                        if (bitmap.GetAND(flag[i]).ToInt() != 0)
                        {
                            dgv[numeroColonna, i].Value = true;
                        }
                        else
                        {
                            dgv[numeroColonna, i].Value = false;
                        }
                    }
                    // On the first load, rows beyond the flag count are made read-only and grey.
                    // The refresh branch does not touch them, so they stay that way.
                    for (int i = flag.Length; i < dgv.Rows.Count; i++)
                    {
                        dgv[numeroColonna, i].ReadOnly = true;
                        dgv[numeroColonna, i].Style.BackColor = System.Drawing.Color.LightGray;
                    }
                    gestEventi.AddParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 1);
                }
                else
                {
                    // Later loads reset the flag rows to a white background and refresh their
                    // values only.
                    for (int i = 0; i < flag.Length; i++)
                    {
                        dgv[numeroColonna, i].Style.BackColor = System.Drawing.Color.White;
                        if (bitmap.GetAND(flag[i]).ToInt() != 0)
                        {
                            dgv[numeroColonna, i].Value = true;
                        }
                        else
                        {
                            dgv[numeroColonna, i].Value = false;
                        }
                    }
                }
                // TIPO_n, BITMAP_n and FLAG[]_n record, per column, what the shared
                // dgv_CellValueChanged must write back for this column.
                gestEventi.AddParametro(dgv, "TIPO_" + numeroColonna, "CHKBOX");
                gestEventi.AddParametro(dgv, "BITMAP_" + numeroColonna, bitmap);
                gestEventi.AddParametro(dgv, "FLAG[]_" + numeroColonna, flag);

                gestEventi.Set_CellValueChanged(dgv, new System.Windows.Forms.DataGridViewCellEventHandler(dgv_CellValueChanged));
            }
            catch
            {
            }
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.ResumeLayout(true);
        }

        /// <summary>
        /// One row per bitmap, each showing the same bit number. Unlike the flag overload, extra
        /// rows are not greyed out. The column is recorded as CHKBOX2 together with the bitmap
        /// array and the bit number.
        /// </summary>
        private void FillDataGridChekBox(DataGridView dgv, int numeroColonna, BITMAP_N[] bitmap, int numero_bit)
        {
            dgv.SuspendLayout();
            gestEventi.UnSet_CellValueChanged(dgv);
            try
            {
                if ((int)(gestEventi.GetParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 0)) == 0)
                {
                    dgv.Columns[numeroColonna].SortMode = DataGridViewColumnSortMode.NotSortable;
                    int nrighe = dgv.Rows.Count;
                    int delta = bitmap.Length - nrighe;
                    if (delta > 0)
                    {
                        dgv.Rows.Add(delta);
                    }
                    for (int i = 0; i < bitmap.Length; i++)
                    {
                        if (bitmap[i].GetAt(numero_bit))
                        {
                            dgv[numeroColonna, i].Value = true;
                        }
                        else
                        {
                            dgv[numeroColonna, i].Value = false;
                        }
                    }
                    gestEventi.AddParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 1);
                }
                else
                {
                    for (int i = 0; i < bitmap.Length; i++)
                    {
                        dgv[numeroColonna, i].Style.BackColor = System.Drawing.Color.White;
                        if (bitmap[i].GetAt(numero_bit))
                        {
                            dgv[numeroColonna, i].Value = true;
                        }
                        else
                        {
                            dgv[numeroColonna, i].Value = false;
                        }
                    }
                }
                gestEventi.AddParametro(dgv, "TIPO_" + numeroColonna, "CHKBOX2");
                gestEventi.AddParametro(dgv, "BITMAP[]_" + numeroColonna, bitmap);
                gestEventi.AddParametro(dgv, "NBIT_" + numeroColonna, numero_bit);

                gestEventi.Set_CellValueChanged(dgv, new System.Windows.Forms.DataGridViewCellEventHandler(dgv_CellValueChanged));
            }
            catch
            {
            }
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.ResumeLayout(true);
        }
        private void FillDataGridComboBox(DataGridView dgv, int numeroColonna, BITMAP_N[] bitmaps, BITMAP_N[] flags)
        {
            // A mask of -1 selects exact comparison of the whole value.
            FillDataGridComboBox(dgv, numeroColonna, bitmaps, flags, -1);
        }

        /// <summary>
        /// flags needs at least one element, because its width is read outside the try to build the
        /// mask. With flag_mask &gt;= 0, only the masked bits are compared. For example, mask 0x03
        /// and bitmap 0x16 give 0x02, which matches a flag 0x02. Each cell must be a
        /// DataGridViewComboBoxCell; a failed cast ends up in the empty catch.
        /// </summary>
        private void FillDataGridComboBox(DataGridView dgv, int numeroColonna, BITMAP_N[] bitmaps, BITMAP_N[] flags, int flag_mask)
        {
            dgv.SuspendLayout();
            gestEventi.UnSet_CellValueChanged(dgv);
            BITMAP_N maskBitMap = new BITMAP_N(flags[0].ByteCount * 8).FromInt(flag_mask);

            try
            {
                if ((int)(gestEventi.GetParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 0)) == 0)
                {
                    dgv.Columns[numeroColonna].SortMode = DataGridViewColumnSortMode.NotSortable;
                    int nrighe = dgv.Rows.Count;
                    int delta = bitmaps.Length - nrighe;
                    if (delta > 0)
                    {
                        dgv.Rows.Add(delta);
                    }
                    for (int i = 0; i < bitmaps.Length; i++)
                    {
                        DataGridViewComboBoxCell dgvCmb = (DataGridViewComboBoxCell)dgv[numeroColonna, i];
                        dgvCmb.Items.Clear();
                        // On the first load, every cell's item list is rebuilt and there is no
                        // break, so the last matching flag sets the value.
                        foreach (BITMAP_N flag in flags)
                        {
                            dgvCmb.Items.Add(flag.Descrizione);
                            if ((flag_mask < 0) && bitmaps[i].ToInt() == flag.ToInt())
                            {
                                dgvCmb.Value = flag.Descrizione;
                            }
                            if ((flag_mask >= 0) && bitmaps[i].GetAND(maskBitMap).IntValue == flag.GetAND(maskBitMap).IntValue)
                            {
                                dgvCmb.Value = flag.Descrizione;
                            }
                        }
                    }
                    gestEventi.AddParametro(dgv, "COLUMN_LOADED_" + numeroColonna, 1);
                }
                else
                {
                    // Refreshes reuse the existing items and stop at the first match. When nothing
                    // matches, the cell keeps its previous value.
                    for (int i = 0; i < bitmaps.Length; i++)
                    {
                        dgv[numeroColonna, i].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                        DataGridViewComboBoxCell dgvCmb = (DataGridViewComboBoxCell)dgv[numeroColonna, i];
                        foreach (BITMAP_N flag in flags)
                        {
                            if ((flag_mask < 0) && bitmaps[i].ToInt() == flag.ToInt())
                            {
                                dgvCmb.Value = flag.Descrizione;
                                break;
                            }
                            if ((flag_mask >= 0) && bitmaps[i].GetAND(maskBitMap).IntValue == flag.GetAND(maskBitMap).IntValue)
                            {
                                dgvCmb.Value = flag.Descrizione;
                                break;
                            }
                        }
                    }
                }
                // The column type, bitmaps, flags and mask are stored for dgv_CellValueChanged
                // under keys suffixed with the column number.
                gestEventi.AddParametro(dgv, "TIPO_" + numeroColonna, "CMBBOX");
                gestEventi.AddParametro(dgv, "BITMAP[]_" + numeroColonna, bitmaps);
                gestEventi.AddParametro(dgv, "FLAG[]_" + numeroColonna, flags);
                gestEventi.AddParametro(dgv, "MASK_" + numeroColonna, flag_mask);

                gestEventi.Set_CellValueChanged(dgv, new System.Windows.Forms.DataGridViewCellEventHandler(dgv_CellValueChanged));
            }
            catch
            {
            }
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.ResumeLayout(true);
        }
    }
}
