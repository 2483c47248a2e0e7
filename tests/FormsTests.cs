/*
 * Drives three dialogs on their own, away from the programming page: the code entry dialog, the
 * fast zone grid and the siren LED output dialog. Each test builds the form, sets its controls,
 * presses a named button through Premi, then checks the form's own flags or the image ee that was
 * handed to it. The constructor opens the main window only when it is missing. It then takes the
 * image from XtreamClass for the current panel ID and image version, so the dialogs work on that
 * shared image.
 */
using System.Windows.Forms;
using Xtream.EEprom;
using Xtream.EEprom.CustomBitmaps;
using Xtream.Windows;
using Xunit;

// The tests open windows and the main window (one log file): WinForms under Mono and the log take one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Xtream.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so the constructor runs before every test and ee
    /// is fetched again each time.
    /// </summary>
    public class FormsTests
    {
        /// <summary>
        /// The image that the grid and LED tests edit; the tests read it back through its getters
        /// and ToByteArray.
        /// </summary>
        private readonly XtreamEEprom ee;

        public FormsTests()
        {
            // The main window is created only while mainP is still null, so later tests reuse the
            // one the first test opened.
            if (XtreamClass.mainP == null) Program.CreaFinestraPrincipale();
            ee = XtreamClass.GetEEpromXtream(XtreamClass.IDCentrale, XtreamClass.VersioneEE);
        }

        /// <summary>
        /// The form is shown before the click because WinForms PerformClick raises Click only when
        /// the button can be selected, and that needs a visible form. The button is found by name
        /// through Pagina.Trova.
        /// </summary>
        private static void Premi(Form f, string pulsante)
        {
            f.Show();
            Pagina.Trova<Button>(f, pulsante).PerformClick();
        }

        /// <summary>
        /// Rows, in order: two different codes; a letter with the A-F option off; two empty codes;
        /// lowercase a-f against uppercase with the option on, which is accepted; and G, which is
        /// refused even with the option on.
        /// </summary>
        [Theory]
        [InlineData(false, "1234", "1235", false)]
        [InlineData(false, "12A4", "12A4", false)]
        [InlineData(false, "", "", false)]
        [InlineData(true, "12af", "12AF", true)]
        [InlineData(true, "12G4", "12G4", false)]
        public void InserimentoCodiceAccettaSoloDueCodiciUgualiDiCifre(bool lettere_af, string codice1, string codice2, bool accettato)
        {
            using (FrmInsertCode f = new FrmInsertCode(lettere_af))
            {
                f.txtCode1.Text = codice1;
                Pagina.Trova<TextBox>(f, "txtCode2").Text = codice2;
                Premi(f, "btnOK");
                Assert.Equal(accettato, f.premuto_ok);
                // An accepted code also closes the form, so Visible is false exactly when
                // premuto_ok is true.
                Assert.Equal(accettato, !f.Visible);
            }
        }

        [Fact]
        public void GrigliaVeloceScriveLaCellaModificataNellImmagine()
        {
            using (FrmFastGui f = new FrmFastGui(ee, FrmFastGui.TipoGriglia.ZONE))
            {
                DataGridView g = Pagina.Trova<DataGridView>(f, "dgGriglia");
                // Row 2 is zone 3. Each cell edit goes straight into the image, with no save step.
                g["Nome", 2].Value = "Ingresso principale";
                g["Tipo", 2].Value = ee.dati_zona[0].FLAG_TIPO[2].Descrizione;
                g["OC2", 2].Value = "5 - " + ee.GetNomeOc(4);
                g["HOME P1", 2].Value = true;
                // Names are cut to 16 characters: "Ingresso principale" has 19 and becomes
                // "Ingresso princip".
                Assert.Equal("Ingresso princip", ee.GetNomeZona(2));
                Assert.Equal("Ingresso princip", g["Nome", 2].Value);      // the cell shows what the image holds
                Assert.Equal(new[] { 2, 4, 2 }, new[] { ee.dati_zona[2].tipo.IntValue, ee.dati_zona[2].oc[1].IntValue, ee.dati_zona[2].accensioni.IntValue });
            }
        }

        [Theory]
        [InlineData("btnOK")]
        [InlineData("btnAnnulla")]
        public void LedSirenaScriveNellImmagineDelChiamanteSoloConOK(string pulsante)
        {
            // A snapshot of the whole image, compared after Annulla to show that nothing was
            // written.
            byte[] prima = ee.ToByteArray();
            FrmConfLedSirena f = new FrmConfLedSirena(ee, 0, FrmConfLedSirena.TipoLedSirena.GREEN);
            // Green LED 0 maps to output MAX_OC - 2, and the writes checked below land on that
            // output.
            Assert.Equal(XtreamEEprom.MAX_OC - 2, f.GetNumeroOcFromNumeroSierna(0, FrmConfLedSirena.TipoLedSirena.GREEN));
            f.Show();
            Pagina.Trova<ComboBox>(f, "cmbUsciteTipo").SelectedIndex = 2;    // access output
            Pagina.Trova<CheckedListBox>(f, "chkLstUsciteAccesso").SetItemChecked(1, true);
            Pagina.Trova<CheckBox>(f, "chkUsciteOCNormA").Checked = true;
            Premi(f, pulsante);
            Oc oc = ee.oc[XtreamEEprom.MAX_OC - 2];
            if (pulsante == "btnOK")
            {
                Assert.Equal(new[] { 2, 2, 3 }, new[] { oc.categoria.IntValue, oc.sottotipo.IntValue, oc.parametri2.IntValue });
                Assert.Equal("LED VERDE Sirena", ee.GetNomeOc(XtreamEEprom.MAX_OC - 2));    // the default name, cut to 16
            }
            else
                Assert.Equal(prima, ee.ToByteArray());
        }
    }
}
