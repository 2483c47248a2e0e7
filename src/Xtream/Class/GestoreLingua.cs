using System.Windows.Forms;
using CoreLib.EEProm;

namespace Xtream.Class
{
    /// <summary>
    /// Translations of the program's texts. Every text in the code is Italian: for "IT" a text's
    /// translation is the text itself.
    /// </summary>
    public class GestoreLingua
    {
        public string language_id = "IT";

        public string GetStaticTranslation(string s)
        {
            return s;
        }

        /// <summary>
        /// Translates the texts of a window and of all its controls.
        /// </summary>
        public void TranslateForm(Form f, int idCentrale)
        {
            TraduciControllo(f);
        }

        private void TraduciControllo(Control c)
        {
            c.Text = GetStaticTranslation(c.Text);
            foreach (Control figlio in c.Controls)
                TraduciControllo(figlio);
        }

        /// <summary>
        /// Translates the descriptions of a list of options.
        /// </summary>
        public void SetBitmapTranslation(BITMAP_N[] flags)
        {
            foreach (BITMAP_N f in flags)
                f.Descrizione = GetStaticTranslation(f.Descrizione);
        }

        public void TraduciMenuContestuale(ContextMenuStrip menu)
        {
            foreach (ToolStripItem item in menu.Items)
                item.Text = GetStaticTranslation(item.Text);
        }
    }
}
