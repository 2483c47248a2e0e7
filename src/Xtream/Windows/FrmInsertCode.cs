/*
 * Builds a fixed dialog with two masked boxes, an error label and OK/Annulla buttons, all texts
 * translated through the main form's language manager. Annulla and Escape close it through
 * CancelButton, leaving premuto_ok false. OK runs btnOK_Click, which either shows one error in
 * lblErrore and keeps the dialog open, or stores the upper-cased code and closes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Xtream.Windows
{
    /// <summary>
    /// Asks a new code twice. OK is accepted only when both entries match and are made of digits (or of digits and
    /// letters A-F where consenti_lettere_af); the caller reads the code from txtCode1 when premuto_ok.
    /// </summary>
    public class FrmInsertCode : Form
    {
        public bool premuto_ok = false;
        /// <summary>
        /// Public so the caller can read the accepted code after the dialog closes.
        /// </summary>
        public TextBox txtCode1 = new TextBox { Name = "txtCode1", Left = 150, Top = 12, Width = 110, UseSystemPasswordChar = true };
        private TextBox txtCode2 = new TextBox { Name = "txtCode2", Left = 150, Top = 40, Width = 110, UseSystemPasswordChar = true };
        private Label lblErrore = new Label { Name = "lblErrore", Left = 12, Top = 68, Width = 260, Height = 30, ForeColor = Color.Red };
        private bool consenti_lettere_af;

        public FrmInsertCode(bool consenti_lettere_af)
        {
            this.consenti_lettere_af = consenti_lettere_af;
            // A code has at most 6 digits: the 3 bytes of Strutt_codice.cifre, two digits a byte.
            txtCode1.MaxLength = txtCode2.MaxLength = 6;
            Text = _TL("Inserimento codice");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(284, 136);
            Button btnOK = new Button { Name = "btnOK", Text = "OK", Left = 116, Top = 102 };
            Button btnAnnulla = new Button { Name = "btnAnnulla", Text = _TL("Annulla"), Left = 197, Top = 102, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] {
                new Label { Text = _TL("Nuovo codice"), Left = 12, Top = 15, AutoSize = true }, txtCode1,
                new Label { Text = _TL("Ripeti codice"), Left = 12, Top = 43, AutoSize = true }, txtCode2,
                lblErrore, btnOK, btnAnnulla });
            // Enter runs the same check as clicking OK.
            AcceptButton = btnOK;
            CancelButton = btnAnnulla;
        }

        private string _TL(string s)
        {
            return XtreamClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Upper-casing lets "a1f" pass as "A1F" when letters are allowed, and makes the
            // comparison with txtCode2 ignore case.
            string codice = txtCode1.Text.ToUpperInvariant();
            // && binds tighter than ||, so A-F counts only when consenti_lettere_af. The character
            // rule is checked before the match, so "12x" against "99" reports the characters, not
            // the mismatch.
            if (codice == "" || !codice.All(c => c >= '0' && c <= '9' || consenti_lettere_af && c >= 'A' && c <= 'F'))
                lblErrore.Text = _TL(consenti_lettere_af ? "Il codice può contenere solo cifre e lettere A-F" : "Il codice può contenere solo cifre");
            else if (codice != txtCode2.Text.ToUpperInvariant())
                lblErrore.Text = _TL("I due codici inseriti non coincidono");
            else
            {
                // The caller reads the upper-cased form, e.g. "A1F" rather than "a1f".
                txtCode1.Text = codice;
                // This is the only place premuto_ok becomes true.
                premuto_ok = true;
                Close();
            }
        }
    }
}
