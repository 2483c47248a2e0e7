/*
 * Binds the control's input widgets (radio buttons, check boxes, checked lists, combo boxes, track
 * bars, numeric spinners, text boxes and grid columns) to BITMAP_N and BITMAP8 objects that
 * gestEventi stores per control under string keys. Each handler reads the bound bitmap and its
 * options back from gestEventi, writes the widget's new value into it, and re-reads it where a
 * conversion can change what was typed. In monitor_mode, each changed bitmap is passed to
 * AddToSync and the widget is recoloured with color_modify. The grid fillers store a per-column
 * type tag and bitmap array that dgv_CellValueChanged uses to route edits. FinalizeSpotMode ends a
 * monitor session by flushing pending changes, checking the global CRC, saving to the database and
 * closing the connection.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Security;
using System.Threading;

using System.Xml.XPath;
using System.Xml.Xsl;

using ICSharpCode.SharpZipLib.Zip;

using System.Linq;


using Xtream;
using Xtream.Class;
using Xtream.MyUserControls;
using Xtream.EEprom;


using CoreLib.Connections;
using CoreLib.EEProm;
using CoreLib.Class.Utils;
using Dotnetrix.Controls;


namespace Xtream.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl
    {
        #region Funzioni locali per le DataGrid

        /// <summary>
        /// Fills one grid column with the hex-style (digits plus A–F) text of each row's BITMAP8
        /// array, then registers the column as "TXT_CODE_BOX_AF" so later cell edits are written
        /// back into the same arrays.
        /// </summary>
        private void FillDataGridCode_AF_String(DataGridView dgv, int numeroColonna, BITMAP_N[][] bitmaps)
        {
            // Paired with ResumeLayout at the end, outside the try, so the grid resumes layout
            // even when the catch swallows an exception.
            dgv.SuspendLayout();

            // The change handler is detached while Value is assigned below, so filling the column
            // does not route through dgv_CellValueChanged and write back or queue a sync.
            gestEventi.UnSet_CellValueChanged(dgv);

            try
            {
                // The COLUMN_LOADED_n flag is kept per column, and 0 is passed as the value for a
                // column never flagged, so the first call for a column sets it up and later calls
                // only refresh its values.
                if (((int)gestEventi.GetParametro(dgv, "COLUMN_LOADED_" + numeroColonna.ToString(), 0)) == 0)
                {
                    dgv.Columns[numeroColonna].SortMode = DataGridViewColumnSortMode.NotSortable;

                    int rowsInGrid = dgv.Rows.Count;
                    // Rows are only ever added, never removed: a grid with 3 rows and 8 bitmaps
                    // gets 5 more, while a grid that already has 10 rows keeps all 10.
                    int rowsToAdd = bitmaps.Length - rowsInGrid; ;
                    
                    if (rowsToAdd > 0)
                    {
                        dgv.Rows.Add(rowsToAdd);
                    }

                    DataGridViewTextBoxCell dgvtbc;

                    for (int r = 0; r < bitmaps.Length; r++)
                    {
                        dgvtbc = (DataGridViewTextBoxCell)dgv[numeroColonna, r];

                        if (bitmaps.Length > 0)
                        {
                            // Allows two characters per byte, taken from the first row's width; a
                            // 3-byte code allows 6 characters.
                            dgvtbc.MaxInputLength = bitmaps[0].Length * 2;
                        }

                        // The cast requires each row to really be a BITMAP8 array; otherwise the
                        // cast throws and the catch below ends the fill.
                        dgvtbc.Value = BITMAP8.GetCrossNibbleNumericAnd_A_F_String((BITMAP8[])bitmaps[r]);
                    }

                    // From now on this column takes the refresh branch instead of being rebuilt.
                    gestEventi.AddParametro(dgv, "COLUMN_LOADED_" + numeroColonna.ToString(), 1);
                }
                else
                {
                    // The refresh path assumes the rows created on the first load still exist, and
                    // resets ForeColor to ControlText so marks left by color_modify are cleared
                    // when fresh values arrive.
                    for (int r = 0; r < bitmaps.Length; r++)
                    {
                        dgv[numeroColonna, r].Style.ForeColor = SystemColors.ControlText;
                        ((DataGridViewTextBoxCell)dgv[numeroColonna, r]).Value = BITMAP8.GetCrossNibbleNumericAnd_A_F_String((BITMAP8[])bitmaps[r]);
                    }
                }

                // The type tag and bitmap array are keyed by column index, which is how
                // dgv_CellValueChanged finds them again from e.ColumnIndex.
                gestEventi.AddParametro(dgv, "TIPO_" + numeroColonna.ToString(), "TXT_CODE_BOX_AF");
                gestEventi.AddParametro(dgv, "BITMAP[][]_" + numeroColonna.ToString(), bitmaps);
                // Re-attached only after every value is written, so the assignments above never
                // count as user edits.
                gestEventi.Set_CellValueChanged(dgv, dgv_CellValueChanged);
            }
            catch { }

            // Fill mode makes the columns share the grid width.
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            dgv.ResumeLayout(true);
        }

        /// <summary>
        /// Works the same way as FillDataGridCode_AF_String, but converts with the digits-only
        /// cross-nibble string and tags the column "TXT_CODE_BOX".
        /// </summary>
        private void FillDataGridCodeString(DataGridView dgv, int numeroColonna, BITMAP_N[][] bitmaps)
        {
            dgv.SuspendLayout();

            gestEventi.UnSet_CellValueChanged(dgv);

            try
            {
                if (((int)gestEventi.GetParametro(dgv, "COLUMN_LOADED_" + numeroColonna.ToString(), 0)) == 0)
                {
                    dgv.Columns[numeroColonna].SortMode = DataGridViewColumnSortMode.NotSortable;

                    int rowsInGrid = dgv.Rows.Count;
                    int rowsToAdd = bitmaps.Length - rowsInGrid;

                    if (rowsToAdd > 0)
                    {
                        dgv.Rows.Add(rowsToAdd);
                    }

                    DataGridViewTextBoxCell dgvtbc;

                    for (int r = 0; r < bitmaps.Length; r++)
                    {
                        dgvtbc = (DataGridViewTextBoxCell)dgv[numeroColonna, r];

                        if (bitmaps.Length > 0)
                        {
                            // Two characters per byte of the first row, as in the A–F variant.
                            dgvtbc.MaxInputLength = bitmaps[0].Length * 2;
                        }

                        dgvtbc.Value = BITMAP8.GetCrossNibbleNumericString((BITMAP8[])bitmaps[r]);
                    }

                    gestEventi.AddParametro(dgv, "COLUMN_LOADED_" + numeroColonna.ToString(), 1);
                }
                else
                {
                    for (int r = 0; r < bitmaps.Length; r++)
                    {
                        dgv[numeroColonna, r].Style.ForeColor = SystemColors.ControlText;
                        ((DataGridViewTextBoxCell)dgv[numeroColonna, r]).Value = BITMAP8.GetCrossNibbleNumericString((BITMAP8[])bitmaps[r]);
                    }
                }

                // This tag sends edits to the TXT_CODE_BOX case of dgv_CellValueChanged.
                gestEventi.AddParametro(dgv, "TIPO_" + numeroColonna.ToString(), "TXT_CODE_BOX");
                gestEventi.AddParametro(dgv, "BITMAP[][]_" + numeroColonna.ToString(), bitmaps);
                gestEventi.Set_CellValueChanged(dgv, dgv_CellValueChanged);
            }
            catch { }

            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            dgv.ResumeLayout(true);
        }

        #endregion

        /// <summary>
        /// Treats the radio button's bound bitmap as one-hot: checking a button leaves only its own
        /// bit set in the whole bitmap.
        /// </summary>
        private void rdb_CheckedChanged(Object sender, EventArgs e)
        {
            if (sender is RadioButton)
            {
                RadioButton rdb = (RadioButton)sender;

                BITMAP_N bitmap = (BITMAP_N)gestEventi.GetParametro(rdb, "bitmap", null);
                // -1 is the value used when no bit number was stored, and the test below rejects
                // it.
                int nBit = (int)gestEventi.GetParametro(rdb, "numero_bit", -1);

                // Only the newly checked button acts; the button being unchecked has nothing to
                // write because the checked one clears every bit.
                if (bitmap != null && nBit >= 0 && rdb.Checked == true)
                {
                    // When the bit is already set, nothing is written or queued, so re-checking
                    // the current choice does not mark a change.
                    if (bitmap.GetAt(nBit) == false)
                    {
                        // Clearing every bit first removes the previously selected option before
                        // the new bit is set.
                        bitmap.SetZERO();

                        bitmap.SetAt(nBit, true);

                        if (monitor_mode)
                        {
                            AddToSync(bitmap, rdb);
                            ((RadioButton)sender).ForeColor = color_modify;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors one check box onto one bit of its bitmap, optionally inverted.
        /// </summary>
        private void chk_CheckedChanged(Object sender, EventArgs e)
        {
            if (sender is CheckBox)
            {
                CheckBox chk = (CheckBox)sender;

                BITMAP_N bitmap = (BITMAP_N)gestEventi.GetParametro(chk, "bitmap", null);
                int nBit = (int)gestEventi.GetParametro(chk, "numero_bit", -1);
                // With inverti_flag set, the box shows the opposite of the stored bit: checked
                // writes false and unchecked writes true.
                bool invertiFlag = (bool)gestEventi.GetParametro(chk, "inverti_flag", false);

                if (bitmap != null && nBit >= 0)
                {
                    bool val = chk.Checked;

                    if (invertiFlag)
                    {
                        val = !val;
                    }

                    // Writing and syncing happen only when the stored bit actually differs from
                    // the new value.
                    if (bitmap.GetAt(nBit) != val)
                    {
                        bitmap.SetAt(nBit, val);

                        if (monitor_mode)
                        {
                            AddToSync(bitmap, chk);
                            ((CheckBox)sender).ForeColor = color_modify;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ItemCheck fires before the item's state changes, so the new state is taken from
        /// e.NewValue rather than from the list.
        /// </summary>
        private void chkList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked)
            {
                ((FlagContainer)((CheckedListBox)sender).Items[e.Index]).Set();
            }
            else
            {
                ((FlagContainer)((CheckedListBox)sender).Items[e.Index]).UnSet();
            }

            // Unlike the other handlers, this queues a sync on every item change in monitor mode,
            // without comparing old and new values.
            if (monitor_mode)
            {
                BITMAP_N bitmap = ((FlagContainer)((CheckedListBox)sender).Items[e.Index]).bitmap;
                AddToSync(bitmap, (CheckedListBox)sender);

                // Only a QCheckedListBox can colour a single row, so plain CheckedListBox items
                // are queued but not recoloured.
                if (sender is QCheckedListBox)
                {
                    ((QCheckedListBox)sender).SetColoreRiga(e.Index, Brushes.Blue);
                }
            }
        }

        /// <summary>
        /// Applies the selected FlagContainer to its bitmap, either replacing the whole value or,
        /// when USE_MASK is set, only the bits selected by MASK.
        /// </summary>
        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // USE_MASK and MASK fall back to false and 0xffff when the combo has none stored.
            bool useMask = (bool)gestEventi.GetParametro((Control)sender, "USE_MASK", false);
            int mask = (int)gestEventi.GetParametro((Control)sender, "MASK", 0xffff);
            
            if (((ComboBox)sender).SelectedItem != null)
            {
                // Read before any write: when the selected flag is already set in the bitmap, the
                // unmasked path queues nothing.
                bool flag = ((FlagContainer)((ComboBox)sender).SelectedItem).Get();

                // Without a mask, the bitmap is zeroed and then the flag is set, so only the
                // selected option's bits remain.
                if (useMask == false)
                {
                    ((FlagContainer)((ComboBox)sender).SelectedItem).Zero();
                    ((FlagContainer)((ComboBox)sender).SelectedItem).Set();
                }
                else
                {
                    // The loop covers the bitmap's full width; for a 1-byte bitmap that is bits
                    // 0–7, whatever the mask holds above them.
                    int maskBitCount = ((FlagContainer)((ComboBox)sender).SelectedItem).bitmap.ByteCount * 8;

                    BITMAP_N bitmap = ((FlagContainer)((ComboBox)sender).SelectedItem).bitmap;
                    BITMAP_N flag_bit = ((FlagContainer)((ComboBox)sender).SelectedItem).flag;

                    BITMAP_N mask_bit = new BITMAP_N(maskBitCount);

                    mask_bit.FromInt(mask);

                    // Forced to false so that, in monitor mode, the masked path always queues a
                    // sync.
                    flag = false;

                    // Copies only masked bits from the flag. For example, mask 0x0F with a flag
                    // whose low nibble is 0101 sets the bitmap's low nibble to 0101 and leaves the
                    // upper bits as they were.
                    for (int k = 0; k < maskBitCount; k++)
                    {
                        if (mask_bit.GetAt(k) == true)
                        {
                            bitmap.SetAt(k, flag_bit.GetAt(k));
                        }
                    }
                }

                
                if (monitor_mode && flag == false)
                {
                    BITMAP_N bitmap = ((FlagContainer)((ComboBox)sender).SelectedItem).bitmap;
                    AddToSync(bitmap, (ComboBox)sender);
                    ((ComboBox)sender).ForeColor = color_modify;
                }
            }
        }

        /// <summary>
        /// Stores the track bar's value as the integer of its bitmap.
        /// </summary>
        private void QTrackBar_ValueChange(object sender, EventArgs e)
        {
            QTrackBar trk = ((QTrackBar)sender);

            // Compares with ToInt first, so assigning a value equal to the stored one writes and
            // queues nothing.
            if (trk.Bitmap != null && trk.Bitmap.ToInt() != trk.Value)
            {
                trk.Bitmap.FromInt(trk.Value);

                if (monitor_mode)
                {
                    AddToSync(trk.Bitmap, trk);
                    trk.ForeColor = color_modify;
                }
            }
        }

        /// <summary>
        /// Keeps the interval at either 0 or at least 10 by snapping 1–5 up to 10 and 6–9 down to
        /// 0.
        /// </summary>
        private static void numIntervalloLinkTestIp_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown num = ((NumericUpDown)sender);

            if (num.Value > 0 && num.Value <= 5)
            {
                // Setting Value raises this handler again, but 10 and 0 fall outside both ranges,
                // so the re-entry changes nothing; stepping up from 0 to 1 lands on 10.
                num.Value = 10;
            }
            if (num.Value > 5 && num.Value < 10)
            {
                // Stepping down from 10 to 9 lands on 0, so values between 1 and 9 never stay in
                // the box.
                num.Value = 0;
            }
        }

        /// <summary>
        /// Writes the spinner's value into a bit field of its bitmap, defined by mask and l_shift,
        /// and leaves the bits outside the mask unchanged.
        /// </summary>
        private void NumericUpDown_ValueChange(object sender, EventArgs e)
        {
            NumericUpDown num = ((NumericUpDown)sender);
            BITMAP_N bitmap = (BITMAP_N)gestEventi.GetParametro(num, "bitmap", null);
            bool ocStyle = (bool)gestEventi.GetParametro(num, "oc_style", false);
            int mask = (int)gestEventi.GetParametro(num, "mask", 0xffff);
            int lshift = (int)gestEventi.GetParametro(num, "l_shift", 0);

            if (bitmap != null)
            {
                // The previous integer value is kept so a sync is queued only when the write
                // really changes the bitmap.
                int bitmapOld = bitmap.ToInt();

                int val = (int)num.Value;
                int ocValue;

                // With oc_style, the displayed number is one more than the stored one, and 0
                // stores 0xffff: display 1 stores 0 and display 5 stores 4.
                if (ocStyle)
                {
                    if (val == 0)
                    {
                        val = 0xffff;
                    }
                    else
                    {
                        val--;
                    }
                }

                // Shifts the value into the field's position before masking; value 3 with l_shift
                // 4 gives 0x30.
                ocValue = val << lshift;

                // The default mask 0xffff skips masking here.
                if (mask != 0xffff)
                {
                    ocValue = ocValue & mask;
                }

                int bcount = bitmap.ByteCount;

                // Passes the value through a temporary bitmap of the same byte width as the target
                // so it matches that width before merging.
                ocValue = (new BITMAP_N(bcount*8) { IntValue = ocValue }).IntValue;

                // Builds the inverse of the mask (mask 0x70 in one byte gives 0x8F) so the AND
                // below clears only the field's bits.
                BITMAP_N bitmappo = new BITMAP_N(bcount * 8);
                bitmappo.FromInt(mask);
                bitmappo.CopyFrom(bitmappo.GetNOT());

                // Clears the field; for example, 0x5F AND 0x8F gives 0x0F.
                bitmap.CopyFrom(bitmap.GetAND(bitmappo));

                // ORs in the new field value: 0x0F OR 0x30 gives 0x3F, so the bits outside the
                // mask survive.
                bitmap.FromInt(ocValue | bitmap.ToInt());

                int bitmapNew = bitmap.ToInt();

                if (monitor_mode && (bitmapOld != bitmapNew))
                {
                    AddToSync(bitmap, num);
                    ((NumericUpDown)sender).ForeColor = color_modify;
                }
            }
        }

       
        /// <summary>
        /// Keeps a text box and its BITMAP8 array in step as ASCII text, writing on each keystroke
        /// and showing what the bitmap actually stored.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;

            BITMAP8[] bitmap = (BITMAP8[])gestEventi.GetParametro(tb, "bitmap", null);

            if (bitmap != null)
            {
                string neWvalue = tb.Text;
                string oldValue = BITMAP8.GetAsciiString(bitmap);

                // Trimmed comparison, so leading or trailing spaces alone never rewrite the
                // bitmap.
                if (oldValue.Trim() != neWvalue.Trim())
                {
                    BITMAP8.SetAsciiString(bitmap, neWvalue);
                }

                // Reads back after writing, because the stored text can differ from what was
                // typed.
                string setValue = BITMAP8.GetAsciiString(bitmap);

                // When the stored text differs, the box is rewritten and the caret moved to the
                // end; the rewrite raises TextChanged again, but then the texts match and the
                // handler stops.
                if (neWvalue.Trim() != setValue.Trim())
                {
                    tb.Text = setValue.Trim();
                    tb.SelectionStart = tb.Text.Length;
                    tb.SelectionLength = 0;
                }
                
                // Every byte of the array is queued, not only the bytes that changed.
                if (monitor_mode && (oldValue.Trim() != neWvalue.Trim()))
                {
                    foreach (BITMAP_N bmn in bitmap)
                    {
                        AddToSync(bmn, tb);
                    }
                    ((TextBox)sender).ForeColor = color_modify;
                }
            }
        }
        
        /// <summary>
        /// Same round trip as txt_TextChanged, but passes the same two extra flags to every
        /// GetAsciiString and SetAsciiString call, so reading and writing use one conversion.
        /// </summary>
        private void txt_TextChanged_fullPassword(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;

            BITMAP8[] bitmap = (BITMAP8[])gestEventi.GetParametro(tb, "bitmap", null);

            if (bitmap != null)
            {
                string neWvalue = tb.Text;
                string oldValue = BITMAP8.GetAsciiString(bitmap, false, true);

                if (oldValue.Trim() != neWvalue.Trim())
                {
                    // Uses the same flags as the read above; mixing them would compare strings
                    // built with different conversions.
                    BITMAP8.SetAsciiString(bitmap, neWvalue, false, true);
                }

                string setValue = BITMAP8.GetAsciiString(bitmap, false, true);

                if (neWvalue.Trim() != setValue.Trim())
                {
                    tb.Text = setValue.Trim();
                    tb.SelectionStart = tb.Text.Length;
                    tb.SelectionLength = 0;
                }
                
                if (monitor_mode && (oldValue.Trim() != neWvalue.Trim()))
                {
                    foreach (BITMAP_N bmn in bitmap)
                    {
                        AddToSync(bmn, tb);
                    }
                    ((TextBox)sender).ForeColor = color_modify;
                }
            }
        }
       
        /// <summary>
        /// Same round trip as txt_TextChanged, using the nibble numeric string conversion for the
        /// array.
        /// </summary>
        private void txt_TextChanged_numeric(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;

            BITMAP8[] bitmap = (BITMAP8[])gestEventi.GetParametro(tb, "bitmap", null);

            if (bitmap != null)
            {
                string neWvalue = tb.Text;
                string oldValue = BITMAP8.GetNibbleNumericString(bitmap);

                if (oldValue.Trim() != neWvalue.Trim())
                {
                    BITMAP8.SetNibbleNumericString(bitmap, neWvalue);
                }

                string setValue = BITMAP8.GetNibbleNumericString(bitmap);

                // When the conversion rejects or changes characters, the box shows the stored
                // digits instead of the typed text.
                if (neWvalue.Trim() != setValue.Trim())
                {
                    tb.Text = setValue.Trim();
                    tb.SelectionStart = tb.Text.Length;
                    tb.SelectionLength = 0;
                }
                
                if (monitor_mode && (oldValue.Trim() != neWvalue.Trim()))
                {
                    foreach (BITMAP_N bmn in bitmap)
                    {
                        AddToSync(bmn, tb);
                    }
                    ((TextBox)sender).ForeColor = color_modify;
                }
            }
        }
        
        /// <summary>
        /// On leaving the box, the code is padded to six characters with leading zeros ("1A"
        /// becomes "00001A"), written to the bitmap, and read back so the box shows the normalised
        /// form.
        /// </summary>
        private void txt_lost_focus_code_af(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;

            // Padding happens even when no bitmap is bound, so the box is normalised in both
            // cases.
            tb.Text = tb.Text.PadLeft(6, '0');

            BITMAP8[] bitmap = (BITMAP8[])gestEventi.GetParametro(tb, "bitmap", null);

            if (bitmap != null)
            {
                BITMAP8.SetCrossNibbleNumericAnd_A_F_String(bitmap, tb.Text);

                string newvalue = BITMAP8.GetCrossNibbleNumericAnd_A_F_String(bitmap);

                tb.Text = newvalue;
            }

            // Runs on every focus loss with a bound bitmap, so in monitor mode all bytes are
            // queued even if the code did not change.
            if (monitor_mode && bitmap != null)
            {
                foreach (BITMAP8 bmn in bitmap)
                {
                    AddToSync(bmn, tb);
                }
                ((TextBox)sender).ForeColor = color_modify;
            }
        }

        /// <summary>
        /// Cross-nibble numeric version of the text round trip, with two per-box options: ZEROPAD
        /// and NOFILL.
        /// </summary>
        private void txt_TextChanged_numeric_cross(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;

            BITMAP8[] bitmap = (BITMAP8[])gestEventi.GetParametro(tb, "bitmap", null);

            if (bitmap != null)
            {
                string neWvalue = tb.Text;
                string oldValue = BITMAP8.GetCrossNibbleNumericString(bitmap);

                if (oldValue.Trim() != neWvalue.Trim())
                {
                    if ((bool)gestEventi.GetParametro(tb, "ZEROPAD", false))
                    {
                        // Pads to two digits per byte: with 3 bytes, "123" becomes "000123".
                        neWvalue = neWvalue.PadLeft(bitmap.Length*2,'0');
                    }

                    // NOFILL selects the NoPAd setter; otherwise SetCrossNibbleNumericString is
                    // used.
                    if ((bool)gestEventi.GetParametro(tb, "NOFILL", false))
                    {
                        BITMAP8.SetCrossNibbleNoPAdNumericString(bitmap, neWvalue);
                    }
                    else
                    {
                        BITMAP8.SetCrossNibbleNumericString(bitmap, neWvalue);
                    }
                }

                string newvalue = BITMAP8.GetCrossNibbleNumericString(bitmap);

                // Leading zeros are ignored when comparing, so "123" typed and "000123" stored
                // count as equal and the box is not rewritten under the user.
                if (neWvalue.TrimStart(new char[] { '0' }) != newvalue.TrimStart(new char[] { '0' }))
                {
                    tb.Text = newvalue.Trim();
                    tb.SelectionStart = tb.Text.Length;
                    tb.SelectionLength = 0;
                }
                
                // Uses the possibly padded text, so a padded entry that equals the stored value
                // queues nothing.
                if (monitor_mode && (oldValue.Trim() != neWvalue.Trim()))
                {
                    foreach (BITMAP8 bmn in bitmap)
                    {
                        AddToSync(bmn, tb);
                    }
                    ((TextBox)sender).ForeColor = color_modify;
                }
            }
        }
      
        /// <summary>
        /// Same round trip for an address stored in the BITMAP8 array, using the IP4 address string
        /// conversion.
        /// </summary>
        private void txt_TextChanged_ip4_address(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;

            BITMAP8[] bitmap = (BITMAP8[])gestEventi.GetParametro(tb, "bitmap", null);

            if (bitmap != null)
            {
                string neWvalue = tb.Text;
                string oldValue = BITMAP8.GetIP4AddressString(bitmap);

                if (oldValue.Trim() != neWvalue.Trim())
                {
                    BITMAP8.SetIP4AddressString(bitmap, neWvalue);
                }

                string newvalue = BITMAP8.GetIP4AddressString(bitmap);

                // Leading zeros are ignored, so zeros typed at the start of the text do not force
                // a rewrite.
                if (neWvalue.TrimStart(new char[] { '0' }) != newvalue.TrimStart(new char[] { '0' }))
                {
                    tb.Text = newvalue.Trim();
                    tb.SelectionStart = tb.Text.Length;
                    tb.SelectionLength = 0;
                }

                if (monitor_mode && (oldValue.Trim() != neWvalue.Trim()))
                {
                    foreach (BITMAP_N bmn in bitmap)
                    {
                        AddToSync(bmn, tb);
                    }
                    ((TextBox)sender).ForeColor = color_modify;
                }
            }
        }
       
        /// <summary>
        /// Sends a grid cell edit to the bitmap logic chosen by the column's TIPO_ tag, which the
        /// fill routines store per column.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have negative indices and are skipped.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                DataGridView dgv = (DataGridView)sender;

                // An untagged column yields "" and falls to the default case, which does nothing.
                string tipo = (string)gestEventi.GetParametro((Control)sender, "TIPO_" + e.ColumnIndex.ToString(), "");
                
                BITMAP_N[] bitmap;
                BITMAP_N[] flag;
                int mask;
                BITMAP_N mask_bit;
                string theFlag;
                BITMAP_N[][] bitmaps;
                DataGridViewTextBoxCell dgvtbc;

                switch(tipo)
                {
                    // One bitmap per column and one flag mask per row: checking a row ORs its mask
                    // in and unchecking clears those bits.
                    case "CHKBOX":
                        {
                            BITMAP_N bitmapS = (BITMAP_N)gestEventi.GetParametro((Control)sender, "BITMAP_" + e.ColumnIndex.ToString(), null);
                            BITMAP_N[] flagS = (BITMAP_N[])gestEventi.GetParametro((Control)sender, "FLAG[]_" + e.ColumnIndex.ToString(), null);

                            // Rows beyond the flag array are ignored.
                            if (flagS.Length > e.RowIndex)
                            {
                                BITMAP_N flagS_at_R = flagS[e.RowIndex];

                                int old_valS = bitmapS.ToInt();

                                if ((bool)dgv[e.ColumnIndex, e.RowIndex].Value == true)
                                {
                                    // For example, bitmap 0x05 with row flag 0x02 becomes 0x07
                                    // when checked.
                                    bitmapS.CopyFrom(bitmapS.GetOR(flagS_at_R));
                                }
                                else
                                {
                                    // Unchecking ANDs with the inverted flag, so 0x07 with flag
                                    // 0x02 returns to 0x05.
                                    bitmapS.CopyFrom(bitmapS.GetAND(flagS_at_R.GetNOT()));
                                }

                                int new_valS = bitmapS.ToInt();
                                if (monitor_mode && (old_valS != new_valS))
                                {
                                    AddToSync(bitmapS, dgv);
                                    // This case marks the cell's background, while the combo and
                                    // text cases below change the text colour.
                                    dgv[e.ColumnIndex, e.RowIndex].Style.BackColor = color_modify;
                                }
                            }
                        }
                        break;

                    // One bitmap per row and one fixed bit per column, taken from NBIT_n; -1 means
                    // none was stored and the edit is ignored.
                    case "CHKBOX2":
                        bitmap = (BITMAP_N[])gestEventi.GetParametro((Control)sender, "BITMAP[]_" + e.ColumnIndex.ToString(), null);
                        int nbit = (int)gestEventi.GetParametro((Control)sender, "NBIT_" + e.ColumnIndex.ToString(), -1);

                        if (bitmap.Length > e.RowIndex && nbit >= 0)
                        {
                            bool old_val = bitmap[e.RowIndex].GetAt(nbit);
                            // The cell value is cast straight to bool, so this column must hold
                            // check-box values.
                            bitmap[e.RowIndex].SetAt(nbit, (bool)dgv[e.ColumnIndex, e.RowIndex].Value);
                            bool new_val = bitmap[e.RowIndex].GetAt(nbit);

                            if (monitor_mode && (old_val != new_val))
                            {
                                AddToSync(bitmap[e.RowIndex], dgv);
                                dgv[e.ColumnIndex, e.RowIndex].Style.BackColor = color_modify;
                            }
                        }
                        break;

                    // The cell's text is matched against each flag's Descrizione, and the first
                    // match is copied into the row's bitmap, either fully or through MASK_n.
                    case "CMBBOX":
                        bitmap = (BITMAP_N[])gestEventi.GetParametro((Control)sender, "BITMAP[]_" + e.ColumnIndex.ToString(), null);
                        flag = (BITMAP_N[])gestEventi.GetParametro((Control)sender, "FLAG[]_" + e.ColumnIndex.ToString(), null);
                        // -1 is the value used when no mask was stored and selects a full copy
                        // below.
                        mask = (int)gestEventi.GetParametro((Control)sender, "MASK_" + e.ColumnIndex.ToString(), -1);

                        // The mask bitmap is sized from the first row's width, which assumes every
                        // row has the same byte count.
                        mask_bit = (new BITMAP_N(bitmap[0].ByteCount*8)).FromInt(mask);

                        theFlag = ((DataGridViewComboBoxCell)dgv[e.ColumnIndex, e.RowIndex]).Value.ToString();

                        if (bitmap.Length > e.RowIndex)
                        {
                            BITMAP_N atR = bitmap[e.RowIndex];

                            int old_val = atR.ToInt();

                            // When no flag's Descrizione matches the cell text, the row's bitmap
                            // is left unchanged and nothing is queued.
                            foreach (BITMAP_N b in flag)
                            {
                                if (b.Descrizione == theFlag)
                                {
                                    // A negative mask replaces the whole row value with the flag.
                                    if (mask < 0)
                                    {
                                        atR.CopyFrom(b);
                                        break;
                                    }
                                    else
                                    {
                                        // With a mask, only the masked bits are taken from the
                                        // flag and the rest of the row is kept.
                                        for (int k = 0; k < atR.ByteCount * 8; k++)
                                        {
                                            if (mask_bit.GetAt(k) == true)
                                            {
                                                atR.SetAt(k, b.GetAt(k));
                                            }
                                        }
                                    }
                                    break;
                                }
                            }

                            int new_val = atR.ToInt();

                            if (monitor_mode && (old_val != new_val))
                            {
                                AddToSync(atR, dgv);
                                dgv[e.ColumnIndex, e.RowIndex].Style.ForeColor = color_modify;
                            }
                        }
                      
                        break;

                    // Parses the edited text with the digits-only cross-nibble setter and compares
                    // the read-back values to decide whether to queue the row.
                    case "TXT_CODE_BOX":
                        bitmaps = (BITMAP_N[][])gestEventi.GetParametro((Control)sender, "BITMAP[][]_" + e.ColumnIndex.ToString(), null);
                        
                        dgvtbc = (DataGridViewTextBoxCell)dgv[e.ColumnIndex, e.RowIndex];

                        if(bitmaps.Length > e.RowIndex)
                        {
                            string oldValue = BITMAP8.GetCrossNibbleNumericString((BITMAP8[])bitmaps[e.RowIndex]);
                        
                            // Convert.ToString turns a null cell value into an empty string, so
                            // clearing the cell is handed to the setter as "".
                            BITMAP8.SetCrossNibbleNumericString((BITMAP8[])bitmaps[e.RowIndex], Convert.ToString(dgvtbc.Value));

                            string newvalue = BITMAP8.GetCrossNibbleNumericString((BITMAP8[])bitmaps[e.RowIndex]);

                            // Compares the read-back values, not the typed text, so an edit that
                            // stores the same value queues nothing.
                            if (monitor_mode && (newvalue != oldValue))
                            {
                                foreach (BITMAP_N bmn in (BITMAP8[])bitmaps[e.RowIndex])
                                {
                                    AddToSync(bmn, dgv);
                                    dgv[e.ColumnIndex, e.RowIndex].Style.ForeColor = color_modify;
                                }
                            }
                        }
                        break;

                    // Same flow as TXT_CODE_BOX, using the A–F conversion.
                    case "TXT_CODE_BOX_AF":
                        bitmaps = (BITMAP_N[][])gestEventi.GetParametro((Control)sender, "BITMAP[][]_" + e.ColumnIndex.ToString(), null);
                        
                        dgvtbc = (DataGridViewTextBoxCell)dgv[e.ColumnIndex, e.RowIndex];

                        if (bitmaps.Length > e.RowIndex)
                        {
                            string oldValue = BITMAP8.GetCrossNibbleNumericAnd_A_F_String((BITMAP8[])bitmaps[e.RowIndex]);

                            string dgvValue = "";
                            
                            // A null cell value becomes "" explicitly before it reaches the
                            // setter.
                            if (dgvtbc.Value != null)
                            {
                                dgvValue = dgvtbc.Value.ToString();
                            }

                            BITMAP8.SetCrossNibbleNumericAnd_A_F_String((BITMAP8[])bitmaps[e.RowIndex], dgvValue);

                            string newvalue = BITMAP8.GetCrossNibbleNumericAnd_A_F_String((BITMAP8[])bitmaps[e.RowIndex]);

                            if (monitor_mode && (newvalue != oldValue))
                            {
                                foreach (BITMAP_N bmn in (BITMAP8[])bitmaps[e.RowIndex])
                                {
                                    AddToSync(bmn, dgv);
                                    dgv[e.ColumnIndex, e.RowIndex].Style.ForeColor = color_modify;
                                }
                            }
                        }
                        break;

                    // Columns that are untagged or filled by routines outside this partial are
                    // ignored here.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// L'utente decide di terminare la procedura di synch SPOT
        /// </summary>
        public void FinalizeSpotMode()
        {
            // Wait cursor for the whole procedure; it is reset before the result boxes and again
            // at the end.
            Cursor.Current = Cursors.WaitCursor;

            // Everything is skipped when the tab control is disabled or monitor mode is off, so
            // the connection is then left open.
            if (this.tabControlMain.Enabled == true)
            {
                if (monitor_mode && pa4 != null)
                {
                    // The user is asked only when changes are still queued and the panel is
                    // connected.
                    if (need_to_sync.Count > 0 && pa4.isConnected() == true)
                    {
                        if (MessageBox.Show(_TL("Ci sono modifiche SPOT non ancora allineate.\nSi vuole procedere ora?"),
                                _TL("Modifiche non salvate in centrale"),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Raised before SyncNow; the loop below waits until it turns false
                            // again.
                            request_finalize = true;

                            this.SyncNow();

                            // Waits up to 600 × 50 ms = 30 seconds, pumping messages with DoEvents
                            // so the sync can progress while this method waits.
                            for (int k = 600; request_finalize == true && k > 0; k--)
                            {
                                Application.DoEvents(); Thread.Sleep(50);
                            }
                        }
                    }

                    // The connection is checked again after the sync attempt, so a link lost
                    // during the wait goes to this error.
                    if (pa4.isConnected() == false)
                    {
                        MessageBox.Show(
                                    _TL("La centrale non risulta connessa.\nSi consiglia di salvare la programmazione corrente e riprovare."),
                                    _TL("Errore sincronizzazione"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        UInt16 receivedCRC;

                        // Asks the panel for its global CRC; the result is trusted only if the
                        // request returns true.
                        bool risposta = pa4.RequestGlobalCRC(out receivedCRC);

                        Cursor.Current = Cursors.Default;

                        // The CRC of the last synchronised EEPROM image is compared with the
                        // panel's value to confirm both hold the same programming.
                        UInt16 savedCRC = this.last_sync_eeprom.GetGCRC();

                        // Only a confirmed request with matching CRCs saves to the database; any
                        // other outcome shows the error box.
                        if (risposta && savedCRC == receivedCRC)
                        {
                            this.last_sync_eeprom.SaveToDB(XtreamClass.mainP.CodiceCliente, XtreamClass.IDCentrale, XtreamClass.VersioneEE,
                                                    _TL("Salvataggio automatico a seguito di programmazione SPOT conclusa"));

                            // Recording the saved CRC lets other code tell whether the current
                            // programming has been stored.
                            XtreamClass.last_save_crc = savedCRC;

                            // ricarico la label
                            ActiveForm.LoadLabelEEprom(this.eeprom);

                            String msg = _TL("Procedura di sincronizzazione SPOT conclusa correttamente.\n" +
                                    "La programmazione è stata salvata automaticamente su database.");
                            String cpt = _TL("Programmazione SPOT conclusa");
                            MessageBox.Show(
                                    msg,
                                    cpt,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            String msg = _TL("Si sono verificati degli errori durante la finalizzazione della procedura SPOT.\n" +
                                    "Si consiglia di salvare la programmazione corrente e riprovare.");
                            String cpt = _TL("Errore procedura SPOT");
                            MessageBox.Show(
                                    msg,
                                    cpt,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    // Runs after every outcome of the CRC check, including the not-connected
                    // message, so the monitor session always ends here.
                    this.CloseOnLineConnection();
                }
            }

            // Restores the normal cursor on every path, including when the procedure was skipped.
            Cursor.Current = Cursors.Default;
        }
        
    }
}
