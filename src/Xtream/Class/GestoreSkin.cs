using System.Drawing;
using System.Windows.Forms;

namespace Xtream.Class
{
    /// <summary>
    /// The look of the program: the main window's font, colours and icon, and its named images.
    /// </summary>
    public class GestoreSkin
    {
        private Form main;

        public GestoreSkin(Form main)
        {
            this.main = main;
        }

        public void ApplyToForm(Form f)
        {
            f.Font = main.Font;
            f.BackColor = main.BackColor;
            f.ForeColor = main.ForeColor;
            f.Icon = main.Icon;
        }

        public Image GetSkinImage(string name)
        {
            return (Image)Properties.Resources.ResourceManager.GetObject(name);
        }
    }
}
