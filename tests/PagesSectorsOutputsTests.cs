/*
 * Drives the sector, round, macro, output, relay, wired siren, radio siren and timer tabs of the
 * programming page, checking the bits each edit writes into the image and what the controls show
 * after ScriviRileggi. The two Tempo helpers set and read a QTime editor through its child
 * controls, so a test can enter a time as the user would and compare the read-back as text such as
 * "30 Minuti BLK". Some tests start from the page's own image, and others set fields in p.EEprom
 * before opening a tab so the tab shows them. The theory loads two sensor data arrays that differ
 * in one byte and checks which error provider reports the mismatch.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xtream.EEprom;
using Xtream.EEprom.CustomBitmaps;
using Xtream.MyUserControls;
using Xunit;

namespace Xtream.Tests
{
    /// <summary>
    /// Jobs 6-9 on the programming page as the program opens it: sectors and rounds, outputs and relays, wired sirens
    /// with the LED dialog and radio sirens with the sound test, timers. Edits go to the panel stand-in ("Scrivi
    /// centrale") and come back into a blank image ("Leggi centrale").
    /// </summary>
    public class PagesSectorsOutputsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one class instance per test and calls Dispose after it, so every test gets
        /// a page of its own.
        /// </summary>
        private readonly Pagina p = new Pagina();

        public void Dispose()
        {
            p.Dispose();
        }

        /// <summary>
        /// Sets a time editor as the user does: "Temporizzato", the count, the unit, BLK.
        /// </summary>
        private static void Tempo(QTime q, int conteggio, bool minuti, bool blk = false)
        {
            // Relies on the editor's child layout: the last radio button, a single numeric box,
            // one combo with seconds at 0 and minutes at 1, and one BLK checkbox; Single throws if
            // the editor holds more than one control of that kind.
            q.Controls.OfType<RadioButton>().Last().Checked = true;
            q.Controls.OfType<NumericUpDown>().Single().Value = conteggio;
            q.Controls.OfType<ComboBox>().Single().SelectedIndex = minuti ? 1 : 0;
            q.Controls.OfType<CheckBox>().Single().Checked = blk;
        }

        /// <summary>
        /// What a time editor shows, e.g. "30 Minuti BLK".
        /// </summary>
        private static string Tempo(QTime q)
        {
            // Joins the count, the unit text and BLK into one string, so a read-back time compares
            // as a single value; the count is printed from the decimal Value.
            string s = q.Controls.OfType<NumericUpDown>().Single().Value + " " + q.Controls.OfType<ComboBox>().Single().Text;
            return q.Controls.OfType<CheckBox>().Single().Checked ? s + " BLK" : s;
        }

        [Fact]
        public void Settori_NomeZoneRondaEMacroTornanoDallaCentrale()
        {
            p.Vai("tabPageSettori");
            CheckedListBox s = p.C<CheckedListBox>("chkLstSettori");
            s.SelectedIndex = 1;
            Assert.False(p.C<CheckedListBox>("chkLstSettZone").Enabled);     // a sector not active shows nothing
            // Sector 1 is checked, then item 0 and item 1 are selected again, so sector 1 is shown
            // afresh as active before its name and zones are edited.
            s.SetItemChecked(1, true);
            s.SelectedIndex = 0;
            s.SelectedIndex = 1;
            p.C<TextBox>("txtSettNomeSett").Text = "Magazzino";
            p.C<CheckedListBox>("chkLstSettZone").SetItemChecked(9, true);  // zone 10: bit 1 of byte 1
            p.Vai("tabPageEX28");
            // Round index 2 is edited: its sector number, the manual arming box and its time.
            p.C<ListBox>("lstSettRonde").SelectedIndex = 2;
            p.C<NumericUpDown>("numSettRonde").Value = 2;
            p.C<CheckBox>("chkSettRondaAccMan").Checked = true;
            p.C<NumericUpDown>("numSettRondaTempo").Value = 30;
            p.Vai("tabPageMacroSett2");
            p.C<DataGridView>("dgSettMacro2")[4, 0].Value = "area";          // macro 17, sector 4: high nibble of byte 1
            XtreamEEprom ee = p.EEprom;
            // Sector index 1 active gives 2; zone 10 gives 2 in byte 1 of that sector's zones;
            // round 2 stores sector 2 plus 0x80 for manual arming, 0x82, and 30 as its time;
            // "area" for sector 4 of macro 17 puts 2 in the high nibble, 0x20.
            Assert.Equal(new[] { 2, 2, 0x82, 30, 0x20 }, new[] { ee.param_gen.settori_attivi.IntValue, ee.zone_settori[1][1].IntValue,
                ee.ronda[2].settore.IntValue, ee.ronda[2].tempo.IntValue, ee.macro_accensioni[16][1].IntValue });

            p.ScriviRileggi();
            p.Vai("tabPageSettori");
            s = p.C<CheckedListBox>("chkLstSettori");
            Assert.Equal(new[] { 1 }, s.CheckedIndices.Cast<int>());
            // The name typed for sector 1 also becomes its label in the sector list.
            Assert.Equal("Magazzino", s.Items[1].ToString());
            s.SelectedIndex = 1;
            Assert.Equal("Magazzino", p.C<TextBox>("txtSettNomeSett").Text.Trim());
            Assert.Equal(new[] { 9 }, p.C<CheckedListBox>("chkLstSettZone").CheckedIndices.Cast<int>());
            p.Vai("tabPageEX28");
            p.C<ListBox>("lstSettRonde").SelectedIndex = 2;
            Assert.Equal(new[] { 2m, 30m }, new[] { p.C<NumericUpDown>("numSettRonde").Value, p.C<NumericUpDown>("numSettRondaTempo").Value });
            Assert.True(p.C<CheckBox>("chkSettRondaAccMan").Checked);
            p.Vai("tabPageMacroSett2");
            DataGridView m = p.C<DataGridView>("dgSettMacro2");
            // Row 0 of the second macro grid is macro 17, and the sector 4 column comes back as
            // "area".
            Assert.Equal(new object[] { "17", "on", "area" }, new[] { m[0, 0].Value, m[3, 0].Value, m[4, 0].Value });
        }

        [Fact]
        public void Settori_UnaZonaInDueSettoriEIlSettoreSenzaNome()
        {
            XtreamEEprom ee = p.EEprom;
            // The sectors are enabled directly in the image before the tab opens, so the page
            // shows them as set.
            foreach (int i in new[] { 0, 1, 32 }) ee.param_gen.settori_attivi.SetAt(i, true);      // sectors 1, 2 and 33
            // 0x10 in byte 0 is bit 4, zone 5, for both sectors 1 and 2, so zone 5 belongs to two
            // sectors.
            ee.zone_settori[0][0].IntValue = ee.zone_settori[1][0].IntValue = 0x10;
            p.Vai("tabPageSettori");
            CheckedListBox s = p.C<CheckedListBox>("chkLstSettori");
            s.SelectedIndex = 1;
            // A zone in more than one sector is labelled with its count, while zone 6, in no
            // sector, keeps its plain label.
            Assert.Equal("Zona 5 (x2)", p.C<CheckedListBox>("chkLstSettZone").Items[4].ToString());
            Assert.Equal("Zona 6", p.C<CheckedListBox>("chkLstSettZone").Items[5].ToString());
            TextBox nome = p.C<TextBox>("txtSettNomeSett");
            s.SelectedIndex = 32;                                              // only the first 32 sectors have a name
            Assert.False(nome.Enabled);
            // Text put into the disabled box for sector 33 does not become that sector's name, and
            // sector 2, never named, keeps its default name.
            nome.Text = "Garage";
            Assert.Equal("Settore 33", ee.GetNomeSettore(32));
            Assert.Equal("Settore 2", ee.GetNomeSettore(1));
        }

        [Fact]
        public void Uscite_TipoTempoNomeERelèTornanoDallaCentrale()
        {
            p.Vai("tabPageUscite");
            ListBox l = p.C<ListBox>("lstUsciteOC");
            l.SelectedIndex = 9;
            // Output index 9 is described as terminal 2 on satellite 1.
            Assert.Equal("SATELLITE - 1 Mors.  2", p.C<Label>("lblInfoOc").Text);
            Pagina.Scegli(p.C<ComboBox>("cmbUsciteTipo"), "Ingresso");
            p.C<RadioButton>("rdbUsciteRibilanciamento").Checked = true;        // rebalancing offers BLK
            Tempo(p.C<QTime>("qTimeUscite"), 30, true, true);
            p.C<TextBox>("txtUsciteStr").Text = "Sirena esterna";
            p.C<CheckBox>("chkUsciteOCNormA").Checked = true;
            p.Vai("tabPageEX3");
            p.C<CheckBox>("chkUsciteReleCentraleTamper").Checked = true;
            Pagina.Scegli(p.C<ComboBox>("cmbUsciteReleSatt"), "Satellite 3");
            p.C<CheckBox>("chkUsciteReleSatFire").Checked = true;
            Tempo(p.C<QTime>("qTime1UsciteReleSat"), 10, false);
            Oc oc = p.EEprom.oc[9];
            // "Ingresso" is stored as 1 and rebalancing as 2; the time is 30 plus 0x40 for minutes
            // and 0x80 for BLK, 0xDE; chkUsciteOCNormA gives 1 in parametri2.
            Assert.Equal(new[] { 1, 2, 0x80 | 0x40 | 30, 1, 0xE000 }, new[] { oc.categoria.IntValue, oc.sottotipo.IntValue, oc.tempo.IntValue,
                oc.parametri2.IntValue, oc.voc_param.IntValue });
            // The central relay's tamper box sets param_tamper.param to 1, rele_sat in param_fire
            // reads 4 after the fire box of satellite 3, and that satellite's 10 seconds go to
            // index 2 of rele_sat with no unit flag.
            Assert.Equal(new[] { 1, 4, 10 }, new[] { p.EEprom.param_tamper.param.IntValue, p.EEprom.param_fire.rele_sat.IntValue,
                p.EEprom.tempi_uscite.rele_sat[2].IntValue });

            p.ScriviRileggi();
            p.Vai("tabPageUscite");
            l = p.C<ListBox>("lstUsciteOC");
            // The output name comes back as its label in the output list.
            Assert.Equal("Sirena esterna", l.Items[9].ToString());
            l.SelectedIndex = 9;
            Assert.Equal("Ingresso", p.C<ComboBox>("cmbUsciteTipo").Text);
            Assert.True(p.C<RadioButton>("rdbUsciteRibilanciamento").Checked);
            Assert.Equal("30 Minuti BLK", Tempo(p.C<QTime>("qTimeUscite")));
            // After the read-back chkUsciteOCFonia is checked as well, although this test never
            // set it.
            Assert.True(p.C<CheckBox>("chkUsciteOCNormA").Checked && p.C<CheckBox>("chkUsciteOCFonia").Checked);
            p.Vai("tabPageEX3");
            Assert.True(p.C<CheckBox>("chkUsciteReleCentraleTamper").Checked);
            // Choosing satellite 3 again shows its relay settings on the controls; its tamper box
            // stays clear.
            Pagina.Scegli(p.C<ComboBox>("cmbUsciteReleSatt"), "Satellite 3");
            Assert.True(p.C<CheckBox>("chkUsciteReleSatFire").Checked);
            Assert.False(p.C<CheckBox>("chkUsciteReleSatTamper").Checked);
            Assert.Equal("10 Secondi", Tempo(p.C<QTime>("qTime1UsciteReleSat")));
        }

        [Fact]
        public void Uscite_UnNuovoTipoAzzeraIParametriLaGuardiaEscludeLaRondaManualeEILedSireneSonoBloccati()
        {
            XtreamEEprom ee = p.EEprom;
            // Outputs 95 and 96 get the same category and parametri2, and 95 also a time, so the
            // two outputs differ only in their place in the list.
            foreach (int i in new[] { 95, 96 })
            {
                ee.oc[i].categoria.IntValue = 5;
                ee.oc[i].parametri2.IntValue = 2;                                 // set up through the siren's LED dialog
            }
            ee.oc[95].tempo.IntValue = 0x1E;
            p.Vai("tabPageUscite");
            ListBox l = p.C<ListBox>("lstUsciteOC");
            ComboBox tipo = p.C<ComboBox>("cmbUsciteTipo");
            l.SelectedIndex = 96;                                               // the last 32 outputs are the sirens' LEDs
            // Output 96 keeps its type and name locked, while output 95, holding the same values,
            // stays editable.
            Assert.False(tipo.Enabled || p.C<TextBox>("txtUsciteStr").Enabled);
            l.SelectedIndex = 95;
            Assert.True(tipo.Enabled);

            Pagina.Scegli(tipo, "Guardia");
            Oc oc = ee.oc[95];
            // Choosing Guardia stores 11 and clears the earlier time 0x1E and the parameters, the
            // 2 in parametri2 included, to 0.
            Assert.Equal(new[] { 11, 0, 0, 0, 0xE000 }, new[] { oc.categoria.IntValue, oc.tempo.IntValue, oc.parametri1.IntValue,
                oc.parametri2.IntValue, oc.voc_param.IntValue });
            // With Guardia, the arming and sector groups are shown and grpUsciteTipoEx1 is hidden.
            Assert.True(p.C<GroupBox>("grpAccensione").Visible && p.C<GroupBox>("grpUsciteSettori").Visible);
            Assert.False(p.C<GroupBox>("grpUsciteTipoEx1").Visible);
            CheckedListBox ronde = p.C<CheckedListBox>("chkLstUsciteAccensione");
            ronde.SetItemChecked(1, true);
            ronde.SetItemChecked(4, true);                                      // an open round and a manual one exclude each other
            // Item 4 does not stay checked once item 1 is checked.
            Assert.Equal(new[] { 1 }, ronde.CheckedIndices.Cast<int>());
            p.C<CheckedListBox>("chkLstUsciteSettori").SetItemChecked(40, true);
            p.C<CheckBox>("chkOcTimeoutAccRonda").Checked = true;
            // The round item, sector 40 and the timeout box together leave sottotipo and
            // parametri1 at 2.
            Assert.Equal(new[] { 2, 2 }, new[] { oc.sottotipo.IntValue, oc.parametri1.IntValue });
            // Of the 64 sector bits, only bit 40 is set.
            Assert.Equal(new[] { 40 }, Enumerable.Range(0, 64).Where(oc.settori.GetAt));
        }

        [Fact]
        public void Sirene_FiloConLedERadioConProvaSuonoTornanoDallaCentrale()
        {
            p.Vai("tabPageSirene");
            CheckedListBox s = p.C<CheckedListBox>("chkSireneAbil");
            // List item 8 is labelled as siren 17, N° 1 on BUS 2.
            Assert.Equal("Sirena 17  |  N° 1   BUS 2 ", s.Items[8].ToString());
            s.SelectedIndex = 8;
            Assert.False(p.C<GroupBox>("grpSireneProp").Enabled);                // a siren not enabled can't be edited
            s.SetItemChecked(8, true);
            s.SelectedIndex = 0;
            // Siren 8 is selected again after being enabled, so its properties can be edited.
            s.SelectedIndex = 8;
            Pagina.Scegli(p.C<ComboBox>("cmbSirParTon1"), "4");
            p.C<CheckBox>("chkSirTamper").Checked = true;
            Tempo(p.C<QTime>("qTimeTempoSirena"), 45, false);
            // The LED button opens the output dialog for the siren's red LED; choosing Allarme and
            // pressing OK writes to that LED output.
            Pagina.Esegui(() => p.C<Button>("btnSirCfgLedR").PerformClick(), null, f =>
            {
                Pagina.Scegli(Pagina.Trova<ComboBox>(f, "cmbUsciteTipo"), "Allarme");
                Pagina.Trova<Button>(f, "btnOK").PerformClick();
            });
            XtreamEEprom ee = p.EEprom;
            // Two LED outputs per siren are counted back from the last output: for siren index 8
            // this gives MAX_OC - 17.
            int led = XtreamEEprom.MAX_OC - 1 - 2 * 8;                         // red LED of the ninth siren
            // Enabling siren index 8 sets bit 16 of bmp_sirene and its tamper sets bit 8; its 45
            // seconds carry no unit flag; the LED output gets category 5 and parametri2 2, the
            // same values the Guardia test writes by hand into outputs 95 and 96.
            Assert.Equal(new[] { 1 << 16, 0x30, 1 << 8, 45, 5, 2 }, new[] { ee.param_gen.bmp_sirene.IntValue,
                ee.param_sirene[8][1].IntValue, ee.param_tamper.sirene.IntValue, ee.tempi_uscite.sirene[8].IntValue,
                ee.oc[led].categoria.IntValue, ee.oc[led].parametri2.IntValue });

            ee.tipo_satelliti[3].IntValue = 9;                                 // a two-way radio receiver
            p.Vai("tabPageSireneRadio");
            // Only satellite index 3 is a two-way receiver, so the list holds one radio siren,
            // numbered 4.
            Assert.Equal(new[] { "Sirena Radio - Satellite n. 4" }, p.C<ListBox>("lstSireneRadio").Items.Cast<object>().Select(i => i.ToString()));
            Pagina.Scegli(p.C<ComboBox>("cmbTipoSirenaRadio"), "Sirena da esterno");
            Pagina.Scegli(p.C<ComboBox>("cmbPSireneWTipoSuono"), "3");
            Pagina.Scegli(p.C<ComboBox>("cmbPSireneWTempoSuonata"), "3 minuti");
            p.C<CheckBox>("chkParamSirWTamper").Checked = true;
            // The block for satellite index 3 starts at 3 * 48, and its byte 32 (176 in all) holds
            // 1 for "Sirena da esterno"; the theory below sets the same byte for satellite 0.
            Assert.Equal(1, ee.GetDatiSensoriAsArray()[3 * 48 + 32]);
            // The sound, duration and tamper choices leave 0x42 and 2 in the first two bytes of
            // this siren's entry.
            Assert.Equal(new[] { 0x42, 2 }, ee.pgmWL_sirene[3].Take(2).Select(b => b.IntValue));
            string dir = Environment.CurrentDirectory;
            try
            {
                // The tone is found by a relative path, so the current directory is set to the
                // test folder and restored in finally even if an assertion fails.
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;   // the program runs in its folder
                // Deleting the file first means the size check below proves that this click wrote
                // it.
                File.Delete("Help/TmpSound/SR03.mp3");
                Button prova = p.C<Button>("btnTestSooundSR");
                prova.PerformClick();                                          // the chosen tone is taken out of the zip and played
                // SR03 matches the tone "3" chosen above.
                Assert.True(new FileInfo("Help/TmpSound/SR03.mp3").Length > 0);
                prova.PerformClick();                                          // a second click stops it
            }
            finally
            {
                Environment.CurrentDirectory = dir;
            }

            p.ScriviRileggi();
            p.Vai("tabPageSirene");
            s = p.C<CheckedListBox>("chkSireneAbil");
            Assert.Equal(new[] { 8 }, s.CheckedIndices.Cast<int>());
            s.SelectedIndex = 8;
            Assert.Equal("4", p.C<ComboBox>("cmbSirParTon1").Text);
            Assert.True(p.C<CheckBox>("chkSirTamper").Checked);
            Assert.Equal("45 Secondi", Tempo(p.C<QTime>("qTimeTempoSirena")));
            p.Vai("tabPageUscite");
            p.C<ListBox>("lstUsciteOC").SelectedIndex = led;
            // The LED output comes back as Allarme, and its type stays locked like that of the
            // other siren LED outputs.
            Assert.Equal("Allarme", p.C<ComboBox>("cmbUsciteTipo").Text);
            Assert.False(p.C<ComboBox>("cmbUsciteTipo").Enabled);
            p.Vai("tabPageSireneRadio");
            Assert.Equal(new[] { "Sirena da esterno", "3", "3 minuti" }, new[] { "cmbTipoSirenaRadio", "cmbPSireneWTipoSuono",
                "cmbPSireneWTempoSuonata" }.Select(c => p.C<ComboBox>(c).Text));
            Assert.True(p.C<CheckBox>("chkParamSirWTamper").Checked);
        }

        [Theory]
        [InlineData(2, "errMonitor")]
        [InlineData(0, "warningMonitor")]
        [InlineData(1, null)]
        public void SireneRadio_UnTipoDiversoDaQuelloDellaCentraleESegnalato(int tipoCentrale, string avviso)
        {
            // The programmed siren type is 1; the panel's type 2 should raise errMonitor, 0
            // warningMonitor, and 1, equal to the programmed type, neither.
            XtreamEEprom ee = p.EEprom;
            ee.tipo_satelliti[0].IntValue = 8;
            // Both arrays span every sensor data page and differ only in byte 32 of satellite 0's
            // block.
            byte[] dati = new byte[XtreamEEprom.PAGINE_DATI_SENSORI * XtreamEEprom.DIM_PAGINA_UTENTE];
            dati[32] = 1;
            ee.SetDatiSensoriAsArray(dati);
            // The clone keeps the programmed array as it is when byte 32 is changed in the panel's
            // copy.
            dati = (byte[])dati.Clone();
            dati[32] = (byte)tipoCentrale;
            ee.SetDatiSensoriRaptorAsArray(dati);                               // what the panel reported
            p.Vai("tabPageSireneRadio");
            ComboBox tipo = p.C<ComboBox>("cmbTipoSirenaRadio");
            Assert.Equal("Sirena da esterno", tipo.Text);
            foreach (string monitor in new[] { "errMonitor", "warningMonitor" })
            {
                // Each provider is a private field of the object returned by p.Ctrl and is read
                // through reflection by its name.
                ErrorProvider ep = (ErrorProvider)p.Ctrl.GetType().GetField(monitor, System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance).GetValue(p.Ctrl);
                // A provider must show the mismatch text only when it is the one the case names.
                Assert.Equal(monitor == avviso, ep.GetError(tipo).StartsWith("Sirena non congrua con la centrale:"));
            }
        }

        [Fact]
        public void Temporizzazioni_TempiPreallarmiEVarieTornanoDallaCentrale()
        {
            XtreamEEprom ee = p.EEprom;
            p.Vai("tabPageTemporizzazioni");
            NumericUpDown sopravvivenza = p.C<NumericUpDown>("numTempiSopravv");
            Assert.Equal(40m, sopravvivenza.Value);                          // a new image holds its minimum
            Assert.Equal(40, ee.tempi.tempo_sopravvivenza.IntValue);
            Assert.False(p.C<QTime>("qTimeIngresso1").Controls.OfType<RadioButton>().First().Visible);   // no "Bistabile" here
            // Two times are entered in minutes and two in seconds, so both encodings are checked.
            Tempo(p.C<QTime>("qTimeIngresso1"), 30, true);
            Tempo(p.C<QTime>("qTimeUscita2"), 20, false);
            Tempo(p.C<QTime>("qTimePreall4"), 15, false);
            Tempo(p.C<QTime>("qTimeBuzzer"), 5, true);
            p.C<NumericUpDown>("numTempiMancRete").Value = 12;
            sopravvivenza.Value = 60;
            p.C<NumericUpDown>("numTempiPreavvisoPO").Value = 45;
            // Minute times carry 0x40 on top of the count, so 30 minutes gives 0x5E and 5 minutes
            // 0x45; second times are stored as the bare count, and the numeric boxes store their
            // values as entered.
            Assert.Equal(new[] { 0x40 | 30, 20, 15, 0x40 | 5, 12, 60, 45 }, new[] { ee.tempi_zone.entrata1, ee.tempi_zone.uscita2,
                ee.tempi_zone.preall4, ee.tempi_uscite.buzzer, ee.tempi.ritardo_mancanza_rete, ee.tempi.tempo_sopravvivenza,
                ee.tempo_preavviso_po }.Select(b => b.IntValue));

            p.ScriviRileggi();
            p.Vai("tabPageTemporizzazioni");
            // qTimeIngresso2 is never touched and reads back as 0 seconds.
            Assert.Equal(new[] { "30 Minuti", "20 Secondi", "15 Secondi", "5 Minuti", "0 Secondi" }, new[] { "qTimeIngresso1", "qTimeUscita2",
                "qTimePreall4", "qTimeBuzzer", "qTimeIngresso2" }.Select(q => Tempo(p.C<QTime>(q))));
            Assert.Equal(new[] { 12m, 60m, 45m }, new[] { "numTempiMancRete", "numTempiSopravv", "numTempiPreavvisoPO" }
                .Select(n => p.C<NumericUpDown>(n).Value));
        }
    }
}
