using System;
using System.Windows.Forms;
using CoreLib.EEProm;

namespace Xtream.MyUserControls
{
    /// <summary>
    /// A track bar with its value beside it. Bitmap is the field it edits: ChangeValueEvent comes on every change of
    /// Value with the bitmap untouched, and the page's handler writes Value into it (so the handler can tell a real
    /// change from loading the stored value).
    /// </summary>
    public class QTrackBar : UserControl
    {
        private TrackBar trbValore = new TrackBar { Dock = DockStyle.Fill, AutoSize = false, TickStyle = TickStyle.BottomRight };
        private Label lblValore = new Label { Dock = DockStyle.Right, Width = 30, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Text = "0" };

        public event EventHandler ChangeValueEvent;

        public BITMAP_N Bitmap { get; set; }

        public QTrackBar()
        {
            Controls.Add(trbValore);
            Controls.Add(lblValore);
            trbValore.ValueChanged += delegate
            {
                lblValore.Text = trbValore.Value.ToString();
                if (ChangeValueEvent != null) ChangeValueEvent(this, EventArgs.Empty);
            };
        }

        public int MinValue { get { return trbValore.Minimum; } set { trbValore.Minimum = value; } }

        public int MaxValue { get { return trbValore.Maximum; } set { trbValore.Maximum = value; } }

        // A value outside the limits (a stored value below the minimum) is brought within them.
        public int Value
        {
            get { return trbValore.Value; }
            set { trbValore.Value = Math.Max(MinValue, Math.Min(MaxValue, value)); }
        }
    }
}
