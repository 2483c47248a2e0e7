using System.Windows.Forms;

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

        public void TranslateForm(Form f, int idCentrale)
        {
        }

        public void TraduciMenuContestuale(ContextMenuStrip menu)
        {
        }
    }
}
