using System.Drawing;
using System.Windows.Forms;

namespace Xtream.MyUserControls
{
    /// <summary>
    /// An owner-drawn combo box that draws item i with image i of its image list before the item's text.
    /// </summary>
    public class QComboBoxImage : ComboBox
    {
        private ImageList immagini;

        public void SetImageList(ImageList il)
        {
            immagini = il;
            Invalidate();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                Rectangle r = e.Bounds;
                if (immagini != null && e.Index < immagini.Images.Count)
                {
                    e.Graphics.DrawImage(immagini.Images[e.Index], r.Left, r.Top, r.Height, r.Height);
                    r = new Rectangle(r.Left + r.Height + 2, r.Top, r.Width - r.Height - 2, r.Height);
                }
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, r, e.ForeColor, TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
        }
    }
}
