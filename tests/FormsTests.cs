using System.Linq;
using System.Windows.Forms;
using Xtream.EEprom;
using Xtream.EEprom.CustomBitmaps;
using Xtream.Windows;
using Xunit;

// The tests open windows and the main window (one log file): WinForms under Mono and the log take one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Xtream.Tests
{
    public class FormsTests
    {
        private readonly XtreamEEprom ee;

        public FormsTests()
        {
            if (XtreamClass.mainP == null) Program.CreaFinestraPrincipale();
            ee = XtreamClass.GetEEpromXtream(XtreamClass.IDCentrale, XtreamClass.VersioneEE);
        }

        private static T Trova<T>(Control c, string nome) where T : Control
        {
            return (T)c.Controls.Find(nome, true)[0];
        }

        private static void Premi(Form f, string pulsante)
        {
            f.Show();
            Trova<Button>(f, pulsante).PerformClick();
        }

        [Fact]
        public void CopiaProgrammazioneNelleSoleDestinazioniScelteTranneIlCampoCheLeDistingue()
        {
            Dati_zona z = ee.dati_zona[0];
            z.tipo.FromInt(3);
            z.oc[2].FromInt(7);
            z.zona_fisica.FromInt(5);
            FrmCopyProg f = new FrmCopyProg(ee, 0, z);
            CheckedListBox l = Trova<CheckedListBox>(f, "chkLstDestinazioni");
            Assert.Equal(XtreamEEprom.MAX_ZONE - 1, l.Items.Count);      // the source is no target
            l.SetItemChecked(1, true);                                      // zone 3
            Premi(f, "btnOK");
            Assert.True(f.premuto_ok);
            Assert.Equal(new[] { 3, 7, 0xFFFF }, new[] { ee.dati_zona[2].tipo.IntValue, ee.dati_zona[2].oc[2].IntValue, ee.dati_zona[2].zona_fisica.IntValue });
            Assert.Equal(0, ee.dati_zona[1].tipo.IntValue);

            Ntel t = ee.ntel[0];                                            // a record with records inside
            t.settore_account[2].account[1].FromInt(0x42);
            CoreLib.EEProm.BITMAP8.SetNibbleNumericString(t.numero, "0123");
            f = new FrmCopyProg(ee, 0, t);
            Trova<CheckedListBox>(f, "chkLstDestinazioni").SetItemChecked(4, true);
            Premi(f, "btnOK");
            Assert.Equal(0x42, ee.ntel[5].settore_account[2].account[1].IntValue);
            Assert.True(ee.ntel[5].numero.All(b => b.IntValue == 0));       // its own number stays
            Assert.Equal(0, ee.ntel[4].settore_account[2].account[1].IntValue);
        }

        [Theory]
        [InlineData(false, "1234", "1234", true)]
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
                Trova<TextBox>(f, "txtCode2").Text = codice2;
                Premi(f, "btnOK");
                Assert.Equal(accettato, f.premuto_ok);
                Assert.Equal(accettato, !f.Visible);
            }
        }

        [Fact]
        public void GrigliaVeloceScriveLaCellaModificataNellImmagine()
        {
            using (FrmFastGui f = new FrmFastGui(ee, FrmFastGui.TipoGriglia.ZONE))
            {
                DataGridView g = Trova<DataGridView>(f, "dgGriglia");
                g["Nome", 2].Value = "Ingresso principale";
                g["Tipo", 2].Value = ee.dati_zona[0].FLAG_TIPO[2].Descrizione;
                g["OC2", 2].Value = "5 - " + ee.GetNomeOc(4);
                g["HOME P1", 2].Value = true;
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
            byte[] prima = ee.ToByteArray();
            FrmConfLedSirena f = new FrmConfLedSirena(ee, 0, FrmConfLedSirena.TipoLedSirena.GREEN);
            Assert.Equal(XtreamEEprom.MAX_OC - 2, f.GetNumeroOcFromNumeroSierna(0, FrmConfLedSirena.TipoLedSirena.GREEN));
            f.Show();
            Trova<ComboBox>(f, "cmbUsciteTipo").SelectedIndex = 2;           // access output
            Trova<CheckedListBox>(f, "chkLstUsciteAccesso").SetItemChecked(1, true);
            Trova<CheckBox>(f, "chkUsciteOCNormA").Checked = true;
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
