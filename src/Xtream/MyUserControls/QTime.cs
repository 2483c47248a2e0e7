using System;
using System.Windows.Forms;
using CoreLib.EEProm;
using Xtream.Class;

namespace Xtream.MyUserControls
{
    /// <summary>
    /// Editor of a command time kept in a bitmap: bits 0-5 the count, bit 6 the unit (0 seconds, 1 minutes), bit 7
    /// BLK. The value 0 is "Bistabile" (no time: the output keeps its state), so the entry, exit, pre-alarm and siren
    /// times turn that mode off (DisattivaBistabile) and read 0 as zero seconds. BLK is offered only where AttivaBLK
    /// turns it on (an output of the rebalancing subtype). Each edit is written into the bitmap at once.
    /// </summary>
    public class QTime : UserControl
    {
        private const int MASK_CONTEGGIO = 0x3F, BIT_MINUTI = 0x40, BIT_BLK = 0x80;

        private RadioButton rdbBistabile = new RadioButton { Text = "Bistabile", Left = 6, Top = 6, AutoSize = true, Checked = true };
        private RadioButton rdbTempo = new RadioButton { Text = "Temporizzato", Left = 6, Top = 30, AutoSize = true };
        private NumericUpDown numTempo = new NumericUpDown { Left = 24, Top = 54, Width = 55, Maximum = MASK_CONTEGGIO };
        private ComboBox cmbUnita = new ComboBox { Left = 85, Top = 54, Width = 90, DropDownStyle = ComboBoxStyle.DropDownList };
        private CheckBox chkBLK = new CheckBox { Text = "BLK", Left = 6, Top = 82, AutoSize = true, Enabled = false };

        private BITMAP_N bitmap;
        private bool bistabile = true;
        private bool caricamento;

        public QTime()
        {
            cmbUnita.Items.AddRange(new object[] { "Secondi", "Minuti" });
            cmbUnita.SelectedIndex = 0;
            Controls.AddRange(new Control[] { rdbBistabile, rdbTempo, numTempo, cmbUnita, chkBLK });
            rdbTempo.CheckedChanged += Modificato;
            numTempo.ValueChanged += Modificato;
            cmbUnita.SelectedIndexChanged += Modificato;
            chkBLK.CheckedChanged += Modificato;
            Modificato(this, EventArgs.Empty);
        }

        public void AssignBitmap(BITMAP_N b)
        {
            bitmap = b;
            int v = b.IntValue;
            caricamento = true;
            (bistabile && (v & (MASK_CONTEGGIO | BIT_MINUTI)) == 0 ? rdbBistabile : rdbTempo).Checked = true;
            numTempo.Value = v & MASK_CONTEGGIO;
            cmbUnita.SelectedIndex = (v & BIT_MINUTI) != 0 ? 1 : 0;
            chkBLK.Checked = (v & BIT_BLK) != 0;
            Modificato(this, EventArgs.Empty);
            caricamento = false;
        }

        /// <summary>
        /// Removes the "Bistabile" mode: the value 0 then means zero seconds.
        /// </summary>
        public void DisattivaBistabile()
        {
            bistabile = false;
            rdbBistabile.Visible = false;
            caricamento = true;
            rdbTempo.Checked = true;
            caricamento = false;
        }

        public void AttivaBLK(bool attiva)
        {
            chkBLK.Enabled = attiva;
        }

        public void TranslateMe(GestoreLingua gl)
        {
            foreach (ButtonBase b in new ButtonBase[] { rdbBistabile, rdbTempo, chkBLK })
                b.Text = gl.GetStaticTranslation(b.Text);
            for (int i = 0; i < cmbUnita.Items.Count; i++)
                cmbUnita.Items[i] = gl.GetStaticTranslation((string)cmbUnita.Items[i]);
        }

        // Every change of the mode, count, unit or BLK is written at once, except while AssignBitmap loads them.
        private void Modificato(object sender, EventArgs e)
        {
            numTempo.Enabled = cmbUnita.Enabled = rdbTempo.Checked;
            if (caricamento || bitmap == null) return;
            int v = rdbTempo.Checked ? (int)numTempo.Value | (cmbUnita.SelectedIndex == 1 ? BIT_MINUTI : 0) : 0;
            bitmap.FromInt(chkBLK.Enabled && chkBLK.Checked ? v | BIT_BLK : v);
        }

        /// <summary>
        /// The command mode as the print shows it, e.g. "Bistabile", "30 Secondi", "2 Minuti BLK".
        /// </summary>
        public override string ToString()
        {
            if (bitmap == null) return base.ToString();
            int v = bitmap.IntValue;
            string s = bistabile && (v & (MASK_CONTEGGIO | BIT_MINUTI)) == 0 ? rdbBistabile.Text
                : (v & MASK_CONTEGGIO) + " " + cmbUnita.Items[(v & BIT_MINUTI) != 0 ? 1 : 0];
            return (v & BIT_BLK) != 0 ? s + " " + chkBLK.Text : s;
        }
    }
}
