/*
 * Drives the programming page through its installation, keypad, A600, satellite, serial inserter,
 * zone, AND-zone and radio sensor tabs, checking both the encoded fields each edit writes into the
 * image and what the controls show again after ScriviRileggi. A test either builds an image, loads
 * it with SetNewEEprom and keeps editing that same object, or works on the image the page already
 * holds through p.EEprom. Dialogs opened by a right click or by a refused choice go through
 * Pagina.Esegui, whose callback receives the opened form and closes it with OK or Annulla.
 * Assertions on the live image come first, and the read-back checks follow once the image has been
 * replaced.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CoreLib.EEProm;
using Xtream.Class;
using Xtream.EEprom;
using Xtream.EEprom.CustomBitmaps;
using Xunit;
using Pos = Xtream.Class.GestoreZone.PosizioniZona;

namespace Xtream.Tests
{
    /// <summary>
    /// Jobs 2-5 on the programming page as the program opens it: installation, keypads and A600 audio keypads,
    /// satellites and serial inserters, zones with their radio sensors and the zone properties dialog. Edits go to the
    /// panel stand-in ("Scrivi centrale") and come back into a blank image ("Leggi centrale").
    /// </summary>
    public class PagesInstallZoneTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of this class for every test, so each test starts from its
        /// own page object, which Dispose releases afterwards; nothing carries over between tests.
        /// </summary>
        private readonly Pagina p = new Pagina();

        public void Dispose()
        {
            p.Dispose();
        }

        [Fact]
        public void Installazione_MostraLImmagineEIParametriModificatiTornanoDallaCentrale()
        {
            // The test builds its own image and loads it before looking at any control, so the
            // page must show these hand-set values; the same ee object then receives the edits
            // below until the read-back replaces it.
            XtreamEEprom ee = XtreamClass.GetEEpromXtream(117, 512);
            BITMAP8.SetAsciiString(ee.stringhe_person.centrale, "Casa Rossi");
            ee.param_gen.nazione.IntValue = 3;
            ee.rtc_config.IntValue = 16 | 1;                        // Eweb clock, and a bit outside the clock's mask
            ee.param_fire.param.SetAt(1, true);
            XtreamClass.SetNewEEprom(ee);
            Assert.Equal("Casa Rossi", p.C<TextBox>("txtStrCentrale").Text.Trim());
            // The stored country value 3 is expected to appear as the entry "Germania".
            Assert.Equal("Germania", p.C<ComboBox>("cmbNazione").Text);
            Assert.Equal("Eweb", p.C<ComboBox>("cmbCfgOrologio").Text);
            Assert.True(p.C<CheckedListBox>("chkListParamFire").GetItemChecked(1));

            p.C<TextBox>("txtStrCentrale").Text = "Villa";
            p.C<CheckBox>("chkInstallTelGsm").Checked = true;
            Pagina.Scegli(p.C<ComboBox>("cmbCfgOrologio"), "Gprs");
            p.C<CheckedListBox>("chkListParamFire").SetItemChecked(0, true);
            p.C<NumericUpDown>("numInstallAutotesOra").Value = 5;
            // Choosing Gprs moves the clock field from 16 to 32 while bit 0, set above, survives:
            // 17 becomes 33, so the combo rewrites only its own bits and the edit reaches ee at
            // once.
            Assert.Equal(32 | 1, ee.rtc_config.IntValue);

            p.ScriviRileggi();
            // After the read-back p.EEprom is a different object from ee, so every check below
            // reads values that went out and came back, not the edited image.
            Assert.NotSame(ee, p.EEprom);
            Assert.Equal("Villa", p.C<TextBox>("txtStrCentrale").Text.Trim());
            Assert.True(p.C<CheckBox>("chkInstallTelGsm").Checked);
            Assert.Equal("Gprs", p.C<ComboBox>("cmbCfgOrologio").Text);
            // Item 1 was set in the image before loading and item 0 by the user; both must come
            // back, in index order.
            Assert.Equal(new[] { 0, 1 }, p.C<CheckedListBox>("chkListParamFire").CheckedIndices.Cast<int>());
            Assert.Equal(5m, p.C<NumericUpDown>("numInstallAutotesOra").Value);
        }

        [Fact]
        public void Tastiere_UnaTastieraAbilitataEIParametriA600TornanoDallaCentrale()
        {
            // No image is loaded here, so the test edits the image the page already holds and
            // checks it through p.EEprom.
            p.Vai("tabPageTastiera");
            CheckedListBox l = p.C<CheckedListBox>("chkListTastiere");
            l.SelectedIndex = 2;
            Assert.False(p.C<TabControl>("tbcTastiera").Enabled);     // a keypad not enabled shows nothing
            // Keypad 2 is enabled, then item 0 and item 2 are selected again, so keypad 2 is shown
            // afresh as enabled before its details are edited.
            l.SetItemChecked(2, true);
            l.SelectedIndex = 0;
            l.SelectedIndex = 2;
            p.C<CheckedListBox>("chkListTastieraParam").SetItemChecked(1, true);
            p.C<CheckedListBox>("chkLstTastiereSett").SetItemChecked(5, true);
            Pagina.Scegli(p.C<ComboBox>("cmbTeastLed2"), "Settore spento");
            p.C<NumericUpDown>("numOcLed2").Value = 6;
            Pagina.Scegli(p.C<ComboBox>("cmbKeyFascia1"), "3");
            Pagina.Scegli(p.C<ComboBox>("cmbKeyFascia2"), "5");
            // numOcLed2 = 6 is stored as 5, and "Settore spento" as 2 in the top nibble, giving
            // 0x2005; band 1 = 3 takes the low nibble and band 2 = 5 the high one, giving 0x53.
            Tastiere_lcd t = p.EEprom.tastiere_lcd[2];
            // the LED's function in the top nibble and its sector (from 0) below; the two bands in one byte
            Assert.Equal(new[] { 0x2005, 0x53 }, new[] { t.associazioneLed[1].IntValue, t.fasce_orarie.IntValue });
            p.Vai("tabPageA600");
            p.C<CheckedListBox>("chkLstSettA600").SetItemChecked(63, true);
            p.C<CheckedListBox>("chkLstA600Opz3").SetItemChecked(4, true);

            p.ScriviRileggi();
            p.Vai("tabPageTastiera");
            // The list is looked up again after the read-back, and keypad 2 is selected again so
            // its details are shown from the new image.
            l = p.C<CheckedListBox>("chkListTastiere");
            // Only keypad 2 must come back enabled.
            Assert.Equal(new[] { 2 }, l.CheckedIndices.Cast<int>());
            l.SelectedIndex = 2;
            Assert.True(p.C<CheckedListBox>("chkListTastieraParam").GetItemChecked(1));
            Assert.True(p.C<CheckedListBox>("chkLstTastiereSett").GetItemChecked(5));
            Assert.Equal("Settore spento", p.C<ComboBox>("cmbTeastLed2").Text);
            Assert.Equal(6m, p.C<NumericUpDown>("numOcLed2").Value);
            Assert.Equal(new[] { "3", "5" }, new[] { p.C<ComboBox>("cmbKeyFascia1").Text, p.C<ComboBox>("cmbKeyFascia2").Text });
            p.Vai("tabPageA600");
            Assert.True(p.C<CheckedListBox>("chkLstSettA600").GetItemChecked(63));
            Assert.True(p.C<CheckedListBox>("chkLstA600Opz3").GetItemChecked(4));
        }

        [Fact]
        public void Satelliti_TipoTelecomandoEInseritoriSerialiTornanoDallaCentrale()
        {
            p.Vai("tabPageSatelliti");
            CheckedListBox s = p.C<CheckedListBox>("chkSatellitiABilitati");
            s.SelectedIndex = 1;
            s.SetItemChecked(1, true);
            // The type is chosen while satellite 1 is both selected and enabled, so it applies to
            // that satellite.
            Pagina.Scegli(p.C<ComboBox>("cmbTipoSatellite"), "RICEVITORE RADIO");
            Pagina.Scegli(p.C<ComboBox>("cmbAssTel"), "Posizione 2");
            // sat_tcm holds four entries; "Posizione 2" is stored as 1 at index 1, counting from
            // 0, while the three other entries keep the 255 found in a new image.
            Assert.Equal(new[] { 255, 1, 255, 255 }, p.EEprom.sat_tcm.Select(b => b.IntValue));
            p.Vai("tabPageInseritori");
            CheckedListBox i = p.C<CheckedListBox>("chkLstInseritori");
            i.SelectedIndex = 2;
            i.SetItemChecked(2, true);
            Pagina.Scegli(p.C<ComboBox>("cmbOpzIns"), "Chiave bistabile");
            p.C<CheckedListBox>("chkLstOpzIns").SetItemChecked(1, true);
            p.C<CheckBox>("chkAccInsSPEGN").Checked = true;
            p.C<NumericUpDown>("numAccInsOC1").Value = 5;
            p.C<CheckedListBox>("chkLstSettIns").SetItemChecked(7, true);
            Pagina.Scegli(p.C<ComboBox>("cmbAttivatoriZoneAcc"), "Bistabile");
            // "Chiave bistabile" gives mode 1, and option item 1 lands on bit 3 because the
            // options start above the two mode bits: 1 | 8 = 9.
            Assert.Equal(1 | 8, p.EEprom.paramInswcpu[2].param.IntValue);     // the mode in bits 1-0, the options above

            p.ScriviRileggi();
            p.Vai("tabPageSatelliti");
            s = p.C<CheckedListBox>("chkSatellitiABilitati");
            // Only satellite 1 comes back enabled, and selecting it shows its type and remote
            // position again.
            Assert.Equal(new[] { 1 }, s.CheckedIndices.Cast<int>());
            s.SelectedIndex = 1;
            Assert.Equal("RICEVITORE RADIO", p.C<ComboBox>("cmbTipoSatellite").Text);
            Assert.Equal("Posizione 2", p.C<ComboBox>("cmbAssTel").Text);
            p.Vai("tabPageInseritori");
            i = p.C<CheckedListBox>("chkLstInseritori");
            Assert.Equal(new[] { 2 }, i.CheckedIndices.Cast<int>());
            i.SelectedIndex = 2;
            Assert.Equal("Chiave bistabile", p.C<ComboBox>("cmbOpzIns").Text);
            Assert.Equal(new[] { 1 }, p.C<CheckedListBox>("chkLstOpzIns").CheckedIndices.Cast<int>());
            Assert.True(p.C<CheckBox>("chkAccInsSPEGN").Checked);
            Assert.Equal(5m, p.C<NumericUpDown>("numAccInsOC1").Value);
            Assert.Equal(new[] { 7 }, p.C<CheckedListBox>("chkLstSettIns").CheckedIndices.Cast<int>());
            Assert.Equal("Bistabile", p.C<ComboBox>("cmbAttivatoriZoneAcc").Text);
        }

        [Fact]
        public void Zone_TipoPosizioneAttributiAndSensoreRadioEProprietaTornanoDallaCentrale()
        {
            // Satellite index 0 is enabled and typed before the image is loaded, so the page can
            // list a radio sensor on it from the start.
            XtreamEEprom ee = XtreamClass.GetEEpromXtream(117, 512);
            ee.param_gen.bmp_satelliti.SetAt(0, true);
            ee.tipo_satelliti[0].IntValue = 8;                                   // a radio receiver, zone 11 its sensor 3
            // Zone index 10, shown as Zona 11, is tied to sensor 3 of satellite 1; the satellite
            // is numbered from 1 here, while tipo_satelliti above is indexed from 0.
            ee.dati_zona[10].zona_fisica.IntValue = GestoreZone.GetIndirizzoFisico(Pos.SATELLITE, 1, 3, false);
            XtreamClass.SetNewEEprom(ee);
            p.Vai("tabPageZone");
            ListBox l = p.C<ListBox>("lstZoneLogiche");
            // With its input on the radio sensor, zone 11 carries the [W] mark in the zone list.
            Assert.Equal("[W] Zona 11", l.Items[10].ToString().Trim());
            l.SelectedIndex = 3;
            Pagina.Scegli(p.C<ComboBox>("cmbZoneTipo"), "Ritardata 1");
            Pagina.Scegli(p.C<ComboBox>("cmbPosizioneZona"), "CENTRALE");
            Pagina.Scegli(p.C<ComboBox>("cmbMorsettoZona"), "Morsetto Z6");
            p.C<DataGridView>("dgOpzioniZona")[1, 1].Value = true;              // Gong, profile 1
            p.C<CheckBox>("chkZoneA600_1").Checked = true;
            p.C<NumericUpDown>("numZoneOc2").Value = 7;
            p.C<TextBox>("txtZonaStringaCentrale").Text = "Cucina";
            Dati_zona z = ee.dati_zona[3];
            // The edits to zone index 3 reach ee at once: "Ritardata 1" as type 2, terminal Z6 on
            // the panel as 5, the two attribute edits together as 2 | 256, and numZoneOc2 = 7 as 6
            // in the second output entry.
            Assert.Equal(new[] { 2, 5, 2 | 256, 6 }, new[] { z.tipo.IntValue, z.zona_fisica.IntValue, z.attributi.IntValue, z.oc[1].IntValue });
            // arming ON of profile 1 for several zones at once: the properties dialog, OK
            Pagina.Esegui(() => Pagina.Alza(p.C<CheckBox>("chkAccOnP1"), "MouseDown", Pagina.Destro), null, f =>
            {
                CheckedListBox v = Pagina.Trova<CheckedListBox>(f, "chkLstVoci");
                v.SetItemChecked(1, true);
                v.SetItemChecked(20, true);
                Pagina.Trova<Button>(f, "btnOK").PerformClick();
            });
            p.Vai("tabPageInstall");                                             // the zone page again, zone 4 named
            p.Vai("tabPageZone");
            p.Vai("tabPageEX21");
            // In dgZoneAnd each row is one pair of zones: column 1 holds the first zone, column 2
            // the second, and column 3 the direction.
            DataGridView and = p.C<DataGridView>("dgZoneAnd");
            and[1, 0].Value = "Zona 2";
            and[2, 0].Value = "Zona 4";
            and[3, 0].Value = true;                                              // direction: bit 15 of both halves
            and[2, 0].Value = "Zona 7";                                          // kept when the second zone changes
            and[1, 1].Value = "Zona 4";
            and[2, 1].Value = "Tutte";
            // With "Tutte" as the second zone, the direction cell of that row becomes read-only.
            Assert.True(and[3, 1].ReadOnly);
            // Pair 0 holds zone 2 and zone 7, each with bit 15 set, so 0x8002 and 0x8007; in pair
            // 1 zone 4 is stored as 4 and "Tutte" as 0x7FFF. Zone numbers are stored as shown, not
            // counted from 0.
            Assert.Equal(new[] { 0x8002, 0x8007, 4, 0x7FFF }, new[] { ee._PRIMA_CMB_ZONE_DOPPIA[0], ee._SECONDA_CMB_ZONE_DOPPIA[0],
                ee._PRIMA_CMB_ZONE_DOPPIA[1], ee._SECONDA_CMB_ZONE_DOPPIA[1] }.Select(b => b.IntValue));
            p.Vai("tpZoneSensRadio");
            // The list holds exactly the one sensor set up before loading, labelled with its
            // satellite, sensor and zone.
            Assert.Equal(new[] { "Satellite 1 - Sensore 3 - Zona 11" }, p.C<ListBox>("lstZoneLogicheW").Items.Cast<object>().Select(o => o.ToString()));
            Pagina.Scegli(p.C<ComboBox>("cmbTipoSensoreRadio"), "Doppia tecnologia");
            Pagina.Scegli(p.C<ComboBox>("cmbZoneWSensMicro"), "50%");

            p.ScriviRileggi();
            // Checked over every zone index: bit 0 of accensioni is set only for 1 and 20, the
            // items checked in the dialog.
            Assert.Equal(new[] { 1, 20 }, Enumerable.Range(0, XtreamEEprom.MAX_ZONE).Where(n => p.EEprom.dati_zona[n].accensioni.GetAt(0)));
            p.Vai("tabPageZone");
            l = p.C<ListBox>("lstZoneLogiche");
            // The zone list now shows the name typed for zone index 3 in place of its default
            // label.
            Assert.Equal("Cucina", l.Items[3].ToString().Trim());
            l.SelectedIndex = 3;
            Assert.Equal(new[] { "Ritardata 1", "CENTRALE", "Morsetto Z6" },
                new[] { "cmbZoneTipo", "cmbPosizioneZona", "cmbMorsettoZona" }.Select(c => p.C<ComboBox>(c).Text));
            Assert.Equal(true, p.C<DataGridView>("dgOpzioniZona")[1, 1].Value);
            Assert.True(p.C<CheckBox>("chkZoneA600_1").Checked);
            Assert.Equal(7m, p.C<NumericUpDown>("numZoneOc2").Value);
            p.Vai("tabPageEX21");
            and = p.C<DataGridView>("dgZoneAnd");
            // Both AND rows come back in full, including the direction of row 0, while the
            // direction cell of row 1 stays read-only.
            Assert.Equal(new object[] { "Zona 2", "Zona 7", true, "Zona 4", "Tutte" }, new[] { and[1, 0], and[2, 0], and[3, 0], and[1, 1], and[2, 1] }
                .Select(c => c.Value));
            Assert.True(and[3, 1].ReadOnly);
            p.Vai("tpZoneSensRadio");
            Assert.Equal("Doppia tecnologia", p.C<ComboBox>("cmbTipoSensoreRadio").Text);
            Assert.Equal("50%", p.C<ComboBox>("cmbZoneWSensMicro").Text);
        }

        [Fact]
        public void Satelliti_UnSecondoVirtualeOUnVirtualeAccantoAUnHP32ERifiutato()
        {
            p.Vai("tabPageSatelliti");
            CheckedListBox s = p.C<CheckedListBox>("chkSatellitiABilitati");
            ComboBox tipo = p.C<ComboBox>("cmbTipoSatellite");
            XtreamEEprom ee = p.EEprom;
            // Each call selects satellite n first, then enables it, then picks the type, so the
            // type is applied to satellite n.
            Action<int, string> programma = (n, t) => { s.SelectedIndex = n; s.SetItemChecked(n, true); Pagina.Scegli(tipo, t); };
            programma(0, "SATELLITE VIRTUALE");
            string avviso = null;
            // The callback records the warning's title and closes it with OK.
            Pagina.Esegui(() => programma(1, "SATELLITE VIRTUALE"), null, f => { avviso = f.Text; f.DialogResult = DialogResult.OK; });
            Assert.Equal("Attenzione", avviso);
            Assert.Equal(0, ee.tipo_satelliti[1].IntValue);                      // refused: no type, not enabled
            Assert.False(ee.param_gen.bmp_satelliti.GetAt(1));
            // The refusal also clears the check in the list, not only in the image.
            Assert.False(s.GetItemChecked(1));
            avviso = null;
            // An HP 32 satellite is refused in the same way while the virtual satellite 0 is
            // enabled.
            Pagina.Esegui(() => programma(2, "SATELLITE HP 32 ZONE"), null, f => { avviso = f.Text; f.DialogResult = DialogResult.OK; });
            Assert.Equal("Attenzione", avviso);
            Assert.Equal(0, ee.tipo_satelliti[2].IntValue);

            // a virtual satellite that is not enabled is no obstacle, and keeps its type
            s.SelectedIndex = 0;
            s.SetItemChecked(0, false);
            // Unchecking satellite 0 disables its type combo but leaves its stored type.
            Assert.False(tipo.Enabled);
            programma(2, "SATELLITE HP 32 ZONE");
            // The stored type codes: the virtual type is kept as 16 at index 0, index 1 has none,
            // and the HP 32, now accepted, is 24 at index 2.
            Assert.Equal(new[] { 16, 0, 24 }, ee.tipo_satelliti.Take(3).Select(b => b.IntValue));
        }

        [Fact]
        public void Zone_MotionDetectionNonAssegnataEProprietaAnnullate()
        {
            p.Vai("tabPageZone");
            ListBox l = p.C<ListBox>("lstZoneLogiche");
            // z is taken from p.EEprom before any edit, so the assertions below see the page's
            // changes in the image directly.
            Dati_zona z = p.EEprom.dati_zona[3];
            l.SelectedIndex = 3;
            CheckBox md = p.C<CheckBox>("chkZoneInMD");
            md.Checked = true;                                                   // no physical input
            // With motion detection on, zone index 3 holds 1280 and the position group is
            // disabled.
            Assert.Equal(1280, z.zona_fisica.IntValue);
            Assert.False(p.C<GroupBox>("groupBox37").Enabled);
            l.SelectedIndex = 4;
            Assert.False(md.Checked);
            Assert.True(p.C<GroupBox>("groupBox37").Enabled);                   // looking at a zone leaves its position
            // Zone index 4 was never assigned: it holds 0xFFFF and shows NON_ASSEGNATO, and
            // selecting it does not change that value.
            Assert.Equal(0xFFFF, p.EEprom.dati_zona[4].zona_fisica.IntValue);
            Assert.Equal("NON_ASSEGNATO", p.C<ComboBox>("cmbPosizioneZona").Text);
            l.SelectedIndex = 3;
            Assert.True(md.Checked);
            md.Checked = false;                                                  // back to its own terminal
            // Turning motion detection off puts zone index 3 back on terminal index 3, shown as
            // Morsetto Z4: terminals count from 0 in the image and from 1 in the text.
            Assert.Equal(3, z.zona_fisica.IntValue);
            Assert.Equal("Morsetto Z4", p.C<ComboBox>("cmbMorsettoZona").Text);
            Pagina.Scegli(p.C<ComboBox>("cmbPosizioneZona"), "NON_ASSEGNATO");
            // Choosing NON_ASSEGNATO by hand writes the same 0xFFFF as a zone never assigned.
            Assert.Equal(0xFFFF, z.zona_fisica.IntValue);

            // the properties dialog closed with Annulla writes nothing
            byte[] prima = p.EEprom.ToByteArray();
            Pagina.Esegui(() => Pagina.Alza(p.C<CheckBox>("chkZoneTest"), "MouseDown", Pagina.Destro), null, f =>
            {
                // Item 5 is checked in the dialog before Annulla is pressed, so there is a pending
                // change for Annulla to discard.
                Pagina.Trova<CheckedListBox>(f, "chkLstVoci").SetItemChecked(5, true);
                Pagina.Trova<Button>(f, "btnAnnulla").PerformClick();
            });
            Assert.Equal(prima, p.EEprom.ToByteArray());
        }
    }
}
