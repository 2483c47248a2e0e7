using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Xtream.MyUserControls
{
    /// <summary>
    /// A CheckedListBox whose rows can be drawn in their own colour (the page marks a row changed in spot mode);
    /// ResetCustomProperty brings every row back to the list's colour.
    /// </summary>
    public class QCheckedListBox : CheckedListBox
    {
        private Dictionary<int, Color> coloriRighe = new Dictionary<int, Color>();

        public void SetColoreRiga(int indice, Brush brush)
        {
            coloriRighe[indice] = ((SolidBrush)brush).Color;
            Invalidate();
        }

        public void ResetCustomProperty()
        {
            coloriRighe.Clear();
            Invalidate();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Color colore;
            if (coloriRighe.TryGetValue(e.Index, out colore))
                e = new DrawItemEventArgs(e.Graphics, e.Font, e.Bounds, e.Index, e.State, colore, e.BackColor);
            base.OnDrawItem(e);
        }
    }
}
