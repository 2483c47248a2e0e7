using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CoreLib.Connections;
using QSoft.QDB3;
using Xtream.EEprom;
using Xtream.Windows;
using Xtream.Windows.Panels;
using Xunit;

namespace Xtream.Tests
{
    /// <summary>
    /// Jobs 14-16 and 19 on the programming page as the program opens it: accesses, XWeb and cameras; home automation
    /// on the V2 image of the settings; the page's tools; spot mode against the panel stand-in. Edits go to the
    /// stand-in ("Scrivi centrale") and come back into a blank image ("Leggi centrale").
    /// </summary>
    public class PagesDomoticaSpotTests : IDisposable
    {
        private readonly Pagina p = new Pagina();
        private readonly List<string> messaggi = new List<string>();

        public PagesDomoticaSpotTests()
        {
            // A new GUID file for each instance keeps the rows saved by one test's spot runs out
            // of another test's counts.
            QDB.FileDatabase = Path.Combine(Path.GetTempPath(), "pagesD-" + Guid.NewGuid() + ".db");
        }

        public void Dispose()
        {
            p.Dispose();
            // Removes the database file once the page is released. File.Delete does not throw if
            // the file is already gone.
            File.Delete(QDB.FileDatabase);
        }

        /// <summary>
        /// Pagina.Esegui; with no answer given, message boxes are answered with esito and their captions kept.
        /// </summary>
        private void Esegui(Action azione, Func<bool> fatto = null, Action<Form> risposta = null, DialogResult esito = DialogResult.Yes)
        {
            // A test's own callback replaces the default, so dialogs handled that way are not
            // recorded.
            Pagina.Esegui(azione, fatto, risposta ?? (f => { messaggi.Add(f.Text); f.DialogResult = esito; }));
        }

        /// <summary>
        /// An item (or sub-item) of the list's context menu.
        /// </summary>
        private static ToolStripItem Voce(Control lista, string nome)
        {
            // Declared as null first, so the lambda can call itself on each menu item's
            // DropDownItems.
            Func<ToolStripItemCollection, IEnumerable<ToolStripItem>> tutte = null;
            // Each item is followed by all the items under it, depth first, so sub-items are found
            // as well.
            tutte = v => v.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripMenuItem ? tutte(((ToolStripMenuItem)i).DropDownItems) : new ToolStripItem[0]));
            // Single throws if no item, or more than one item, has that name.
            return tutte(lista.ContextMenuStrip.Items).Single(i => i.Name == nome);
        }

        [Fact]
        public void Accessi_XWebETelecamere_TornanoDallaCentrale()
        {
            p.Vai("tabPageAccessi");
            CheckedListBox chiavi = p.C<CheckedListBox>("chkLstTouch");
            // Key 11 is selected before it is ticked, so the user and emergency edits below apply
            // to it.
            chiavi.SelectedIndex = 10;
            chiavi.SetItemChecked(10, true);                                  // key 11: bit 2 of byte 1
            p.C<NumericUpDown>("numAccessoUtente").Value = 5;                 // user 5, stored from 0
            p.C<CheckBox>("chkTouchEmergenza").Checked = true;
            p.Vai("tabPageXWeb");
            TextBox ip = p.C<TextBox>("txtIP");
            ip.Text = "192.168.1.10";
            // The box writes the address only on LostFocus, so the event is raised by hand.
            Pagina.Alza(ip, "LostFocus");
            p.C<NumericUpDown>("numPortWeb").Value = 8080;
            p.C<CheckBox>("chkDhcp").Checked = true;
            p.Vai("tabPageTelecamere");
            p.C<ListBox>("lstTelecamere").SelectedIndex = 1;
            // Camera 2's zone list: ticking index 2 sets trg_zona_telecamere of dati_zona[2].
            p.C<CheckedListBox>("qChkTelecamereZone").SetItemChecked(2, true);
            p.C<CheckBox>("chkEvtCamTamper").Checked = true;
            p.Vai("tabPageTelecamereIstituto");
            p.C<TextBox>("txtTelecameraServer").Text = "vigilanza";
            XtreamEEprom ee = p.EEprom;
            // User 5 is stored as 4 in attuat2user[10]. trg_eventi[1] belongs to camera 2.
            Assert.Equal(new[] { 4, 0x8004, 8080, 1, 2, 2 }, new[] { ee.attuatEnable[1].IntValue, ee.attuat2user[10].IntValue,
                ee.xethernet.port_web.IntValue, ee.xethernet.dhcp.IntValue, ee.dati_zona[2].trg_zona_telecamere.IntValue, ee.telecamere.trg_eventi[1][0].IntValue });
            // The address is held as one byte per octet.
            Assert.Equal(new[] { 192, 168, 1, 10 }, ee.xethernet.ipaddr.Select(b => b.IntValue));

            p.ScriviRileggi();
            p.Vai("tabPageAccessi");
            chiavi = p.C<CheckedListBox>("chkLstTouch");
            // Only key 11 comes back ticked.
            Assert.Equal(new[] { 10 }, chiavi.CheckedIndices.Cast<int>());
            chiavi.SelectedIndex = 10;
            Assert.Equal(5, p.C<NumericUpDown>("numAccessoUtente").Value);
            // The emergency flag is kept, and the key's panel is enabled because the key is
            // ticked.
            Assert.True(p.C<CheckBox>("chkTouchEmergenza").Checked && p.C<Panel>("pnlAccessi").Enabled);
            p.Vai("tabPageXWeb");
            Assert.Equal("192.168.1.10", p.C<TextBox>("txtIP").Text);
            Assert.Equal(8080, p.C<NumericUpDown>("numPortWeb").Value);
            Assert.True(p.C<CheckBox>("chkDhcp").Checked);
            // With DHCP on, the static TCP group stays disabled.
            Assert.False(p.C<GroupBox>("grpTcp").Enabled);
            p.Vai("tabPageTelecamere");
            p.C<ListBox>("lstTelecamere").SelectedIndex = 1;
            Assert.Equal(new[] { 2 }, p.C<CheckedListBox>("qChkTelecamereZone").CheckedIndices.Cast<int>());
            Assert.True(p.C<CheckBox>("chkEvtCamTamper").Checked);
            p.Vai("tabPageTelecamereIstituto");
            Assert.Equal("vigilanza", p.C<TextBox>("txtTelecameraServer").Text.Trim());
        }

        [Fact]
        public void XWebEAccessi_IndirizzoErratoWifiEChiaveSenzaUtente()
        {
            XtreamEEprom ee = p.EEprom;
            p.Vai("tabPageXWeb");
            TextBox ip = p.C<TextBox>("txtIP");
            ip.Text = "10.0.0.1";
            Pagina.Alza(ip, "LostFocus");
            ip.Text = "10.0.0.300";                                           // not an address: the box shows the stored one
            Pagina.Alza(ip, "LostFocus");
            Assert.Equal("10.0.0.1", ip.Text);
            Pagina.Scegli(p.C<ComboBox>("cmbXWifiOpt"), "WPA2");                // security and network type share a byte
            Pagina.Scegli(p.C<ComboBox>("cmbXWifiReteType"), "SoftAP");
            Pagina.Scegli(p.C<ComboBox>("cmbXWifiOpt"), "Disabilitato");
            // Disabilitato clears only the security part, so the SoftAP value remains and the byte
            // reads 4.
            Assert.Equal(4, ee.wifi_opzioni.IntValue);
            p.C<CheckBox>("chkDhcp").Checked = false;
            // Turning DHCP off enables the static address group.
            Assert.True(p.C<GroupBox>("grpTcp").Enabled);

            p.Vai("tabPageAccessi");
            CheckedListBox chiavi = p.C<CheckedListBox>("chkLstTouch");
            chiavi.SetItemChecked(0, true);
            p.C<NumericUpDown>("numAccessoUtente").Value = 3;
            p.C<NumericUpDown>("numAccessoUtente").Value = 0;                 // no user: the emergency flag stays off
            Assert.Equal(0x7FFF, ee.attuat2user[0].IntValue);
            chiavi.SetItemChecked(0, false);
            // Unticking key 1 disables its panel and clears its bit, leaving attuatEnable[0] at 0.
            Assert.False(p.C<Panel>("pnlAccessi").Enabled);
            Assert.Equal(0, ee.attuatEnable[0].IntValue);
        }

        /// <summary>
        /// Satellite 1 as a bidirectional radio receiver with bank 1, whose first modules the wizard gives to the first
        /// free outputs.
        /// </summary>
        private DataGridView Moduli(int quanti)
        {
            // The satellite is set up on its own page. The wizard grid then assigns modules 1 to
            // quanti through column 1.
            p.Vai("tabPageSatelliti");
            CheckedListBox sat = p.C<CheckedListBox>("chkSatellitiABilitati");
            // Satellite 1 is selected before the type and bank combos are set, so they apply to
            // it.
            sat.SelectedIndex = 0;
            sat.SetItemChecked(0, true);
            Pagina.Scegli(p.C<ComboBox>("cmbTipoSatellite"), "RICEVITORE RADIO BIDIREZIONALE");
            Pagina.Scegli(p.C<ComboBox>("cmbAssDomotica"), "Banco 1");
            DataGridView wiz = p.C<DataGridView>("dgDomWiz");
            for (int m = 0; m < quanti; m++)
                wiz[1, m].Value = true;
            // Returned so that a test can untick a module later.
            return wiz;
        }

        [Fact]
        public void Domotica_ModuliStanzeScenariRegoleETermostatoTornanoDallaCentrale()
        {
            Moduli(2);
            p.Vai("tabPageDomotica");
            // Two modules give OC 1 and OC 2, each labelled with its bank and module.
            Assert.Equal(new[] { "OC 1 (Banco 1 Modulo 1)", "OC 2 (Banco 1 Modulo 2)" }, p.C<ListBox>("lstUsciteDom").Items.Cast<object>().Select(o => o.ToString()));
            Pagina.Scegli(p.C<ComboBox>("cmbDomTypeDom"), "Relè 1 uscita 3 ingressi");
            p.C<TextBox>("txtStringaDom").Text = "Luce";
            p.Vai("tabPageSubImpostazioni");
            Pagina.Scegli(p.C<ComboBox>("cmbParamDomOut1"), "NC");                      // bit 7 of the module's first byte
            p.Vai("tabPageSubStanze");
            p.C<TextBox>("txtDomStringaStanza").Text = "Cucina";
            p.C<CheckedListBox>("chkLstDomStanzeOc").SetItemChecked(1, true);
            p.Vai("tabPageSubScenari");
            Pagina.Scegli(p.C<ComboBox>("cmbScenarioDomOp1"), "Attiva uscita");
            p.C<NumericUpDown>("numScenarioDomOp1").Value = 2;
            p.Vai("tabPageSubRegole");
            DataGridView regole = p.C<DataGridView>("dgDomRegole");
            regole.Rows.Add();
            regole[1, 0].Value = "SLOT_AND";
            regole[2, 0].Value = "Ora maggiore di";
            regole[3, 0].Value = "07:30";
            // Rules reach the image only on save. Any dialog the save raises is answered Yes.
            Esegui(() => p.C<Button>("btnDomRulesSave").PerformClick());
            p.Vai("tabPageSubTermo");
            Pagina.Scegli(p.C<ComboBox>("cmbDomTempComfort"), "21,5°");
            p.C<DataGridView>("dgDomTemp")[8, 0].Value = "COMFORT";                      // Monday 07: bits 6-7 of byte 1
            XtreamEEpromV2 ee = (XtreamEEpromV2)p.EEprom;
            // Read from the V2 image before the write. 07:30 becomes 0x071E, with the hour in the
            // high byte and the minute in the low byte. 21,5° becomes (5 << 8) + 21, with the
            // decimal part in the high byte.
            Assert.Equal(new[] { 0x20, 0x21, 0x80, 2, 0x20, 1, 18, 0x071E, (5 << 8) + 21, 0xC0 }, new[] { ee.oc[0].DOM_sel.IntValue,
                ee.oc[1].DOM_sel.IntValue, ee.DOM_pgm[0][0].IntValue, ee.DOM_stanze[0][0].IntValue, ee.scenari[0][0].sel.IntValue,
                ee.scenari[0][0].num.IntValue, ee.slots[0].sel[0].IntValue, ee.slots[0].obj[0].IntValue, ee.zone_cronoterm[0].temp[2].IntValue,
                ee.zone_cronoterm[0].prog[0][1].IntValue });
            // The module type is also checked in the sensor array returned by
            // GetDatiSensoriAsArray.
            Assert.Equal(XtreamEEpromV2.TIPO_DOM_2_REL1F, ee.GetDatiSensoriAsArray()[1536]);

            p.ScriviRileggi();
            p.Vai("tabPageDomotica");
            // The name Luce replaces OC 1 in the list, and module 2 keeps its default label.
            Assert.Equal(new[] { "Luce (Banco 1 Modulo 1)", "OC 2 (Banco 1 Modulo 2)" }, p.C<ListBox>("lstUsciteDom").Items.Cast<object>().Select(o => o.ToString()));
            Assert.Equal("Relè 1 uscita 3 ingressi", p.C<ComboBox>("cmbDomTypeDom").Text);
            p.Vai("tabPageSubImpostazioni");
            Assert.Equal("NC", p.C<ComboBox>("cmbParamDomOut1").Text);
            p.Vai("tabPageSubStanze");
            // The room name comes back as the first room.
            Assert.Equal("Cucina", p.C<ListBox>("lstDomStanze").Items[0].ToString());
            Assert.Equal(new[] { 1 }, p.C<CheckedListBox>("chkLstDomStanzeOc").CheckedIndices.Cast<int>());
            p.Vai("tabPageSubScenari");
            Assert.Equal("Attiva uscita", p.C<ComboBox>("cmbScenarioDomOp1").Text);
            Assert.Equal(2, p.C<NumericUpDown>("numScenarioDomOp1").Value);
            p.Vai("tabPageSubRegole");
            regole = p.C<DataGridView>("dgDomRegole");
            Assert.Equal(new object[] { "SLOT_AND", "Ora maggiore di", "07:30" }, new[] { regole[1, 0].Value, regole[2, 0].Value, regole[3, 0].Value });
            p.Vai("tabPageSubTermo");
            Assert.Equal("21,5°", p.C<ComboBox>("cmbDomTempComfort").Text);
            Assert.Equal("COMFORT", p.C<DataGridView>("dgDomTemp")[8, 0].Value);
        }

        [Fact]
        public void Domotica_RegoleNonSalvateChiesteAlCambioPaginaEModuloTolto()
        {
            // One module gives OC 1 to bank 1, module 1. wiz is kept so the module can be removed
            // at the end.
            DataGridView wiz = Moduli(1);
            XtreamEEpromV2 ee = (XtreamEEpromV2)p.EEprom;
            p.Vai("tabPageDomotica");
            // The first pass answers No to the unsaved-rules question and the second answers Yes.
            // Each pass starts again on the rules page.
            foreach (DialogResult risposta in new[] { DialogResult.No, DialogResult.Yes })
            {
                p.Vai("tabPageSubRegole");
                DataGridView regole = p.C<DataGridView>("dgDomRegole");
                Assert.Equal(0, regole.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));   // what No left unsaved is gone
                regole[2, regole.NewRowIndex].Value = "Zona aperta";                            // the new row: Mono keeps nothing
                regole.Rows.Add();
                regole.Rows.Add();
                // The culture is switched only while the date item is picked and is restored in
                // finally, so a failure doesn't leave de-DE in place for later tests.
                System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");    // a culture that writes dates with dots
                try
                {
                    regole[2, 0].Value = "Data dal";
                    // Items are indexed by DayOfYear - 1. 15 August 2016 is day 228 of a leap
                    // year, so item 227 is picked, and it is stored as (8 << 8) + 15.
                    regole[3, 0].Value = ((DataGridViewComboBoxCell)regole[3, 0]).Items[new DateTime(2016, 8, 15).DayOfYear - 1];  // month in the high byte
                }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; }
                regole[2, 1].Value = "Attiva uscita";
                regole[3, 1].Value = "3";                                                       // output 3, stored from 0
                // Leaving the sub-page with unsaved rules raises the question, and the answer
                // decides whether slots[0] gets written.
                Esegui(() => p.Vai("tabPageSubTermo"), esito: risposta);
                // With Yes, rule 1 holds the date and rule 2 holds output 3, stored as 2. With No,
                // all four values stay 0.
                Assert.Equal(risposta == DialogResult.Yes ? new[] { 20, (8 << 8) + 15, 32, 2 } : new[] { 0, 0, 0, 0 },
                    new[] { ee.slots[0].sel[0].IntValue, ee.slots[0].obj[0].IntValue, ee.slots[0].sel[1].IntValue, ee.slots[0].obj[1].IntValue });
            }
            // One question was asked in each pass.
            Assert.Equal(2, messaggi.Count);

            p.Vai("tabPageSatelliti");
            wiz[1, 0].Value = false;                                                            // the module's output is free again
            // Unassigning the module clears both the selection and the category of its output.
            Assert.Equal(new[] { 0, 0 }, new[] { ee.oc[0].DOM_sel.IntValue, ee.oc[0].categoria.IntValue });
            p.Vai("tabPageDomotica");
            Assert.Empty(p.C<ListBox>("lstUsciteDom").Items);
        }

        [Fact]
        public void Strumenti_CopiaGrigliaMenuNomiVaiAZonaEAlbero()
        {
            XtreamEEprom ee = p.EEprom;
            p.Vai("tabPageZone");
            // Zone 1 gets a type and a name, and is then copied only to zone 3 (destination index
            // 1).
            Pagina.Scegli(p.C<ComboBox>("cmbZoneTipo"), "Istantanea");
            p.C<TextBox>("txtZonaStringaCentrale").Text = "Ingresso";
            Esegui(() => p.C<Button>("btnCopyZona").PerformClick(), risposta: f =>
            {
                ((CheckedListBox)f.Controls["chkLstDestinazioni"]).SetItemChecked(1, true);      // zone 3
                ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
            });
            // Zone 3 took zone 1's type and zone 2 stayed 0. The next check makes sure that type
            // isn't 0, so the equality shows that a copy happened.
            Assert.Equal(new[] { ee.dati_zona[0].tipo.IntValue, 0 }, new[] { ee.dati_zona[2].tipo.IntValue, ee.dati_zona[1].tipo.IntValue });
            Assert.NotEqual(0, ee.dati_zona[0].tipo.IntValue);
            Esegui(() => p.C<Button>("btnShowZone").PerformClick(), risposta: f =>
            {
                ((DataGridView)f.Controls["dgGriglia"])["ON P1", 4].Value = true;
                f.Close();
            });
            p.C<ListBox>("lstZoneLogiche").SelectedIndex = 4;
            // The grid edit reaches the image, and also reaches the page's box once zone 5 is
            // selected.
            Assert.True(ee.dati_zona[4].accensioni.GetAt(0) && p.C<CheckBox>("chkAccOnP1").Checked);
            // A right mouse-down on the box opens a list of items. Double-clicking item 6 moves
            // the page to zone 7, and Cancel closes the list.
            Esegui(() => Pagina.Alza(p.C<CheckBox>("chkAccOnP1"), "MouseDown", Pagina.Destro), risposta: f =>
            {
                CheckedListBox voci = (CheckedListBox)f.Controls["chkLstVoci"];
                voci.SelectedIndex = 6;
                Pagina.Alza(voci, "DoubleClick");                                               // shows zone 7 on the page
                f.DialogResult = DialogResult.Cancel;
            });
            Assert.Equal(6, p.C<ListBox>("lstZoneLogiche").SelectedIndex);

            p.Vai("tabPageTelecamere");
            CheckedListBox zone = p.C<CheckedListBox>("qChkTelecamereZone");
            // The context menu is opened as a user would open it, before its items are clicked.
            Pagina.Alza(zone, "MouseDown", Pagina.Destro);
            Voce(zone, "selezionaTuttoToolStripMenuItem").PerformClick();
            // Select-all ticks every zone, and invert then clears them all.
            Assert.True(ee.dati_zona.All(z => z.trg_zona_telecamere.GetAt(0)));
            Voce(zone, "invertiSelezioneToolStripMenuItem").PerformClick();
            Assert.True(ee.dati_zona.All(z => !z.trg_zona_telecamere.GetAt(0)));

            // The debug menu item makes the hidden labels on the install page visible.
            p.Menu("Debug EEPROM");
            p.Vai("tabPageInstall");
            p.Vai("tabPageEX13");
            Assert.True(p.C<Label>("lblDebugEEprom").Visible && p.C<Label>("lbl_esporta_nomi").Visible);
            // The export goes into Languages under the working directory. The file is removed
            // before and after, so the content check sees only this export.
            string nomi = Path.Combine("Languages", "IT.117.1.realtimeString.xml");
            Directory.CreateDirectory("Languages");
            File.Delete(nomi);
            Esegui(() => Pagina.Alza(p.C<Label>("lbl_esporta_nomi"), "Click"));
            Assert.Equal(new[] { "Esportazione ok" }, messaggi);
            // The exported name carries the zone number: zone 1, named Ingresso.
            Assert.Contains("<nome>Ingresso [Zona 1]</nome>", File.ReadAllText(nomi));
            File.Delete(nomi);
            Pagina.Alza(p.C<Label>("lblDebugEEprom"), "Click");                                 // the tree takes the page's place
            // While the tree is shown, p.Ctrl is null because the page control is no longer in
            // place.
            Assert.Null(p.Ctrl);
            // Walks the tree: dati_zona, then [2], then the node whose text starts with "tipo ".
            TreeNode tipo = ((TreeView)p.Main.Controls.Find("albero", true).Single()).Nodes.Cast<TreeNode>().First(n => n.Text == "dati_zona")
                .Nodes.Cast<TreeNode>().First(n => n.Text == "[2]").Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith("tipo "));
            // The node text ends with the field's value in brackets.
            Assert.EndsWith("(" + ee.dati_zona[2].tipo.IntValue + ")", tipo.Text);
            p.Menu("Debug EEPROM");                                                             // the page comes back
            Assert.True(p.C<Label>("lblDebugEEprom").Visible);
        }

        [Fact]
        public void Copia_CioCheIdentificaRestaEAnnullaNonCopia()
        {
            XtreamEEprom ee = p.EEprom;
            // Zone 2's physical zone is recorded first, to show that the copy keeps it.
            int fisica = ee.dati_zona[1].zona_fisica.IntValue;
            // Zone 1, output 1 and number 1 get values that the copies must carry, or must leave
            // behind.
            ee.dati_zona[0].zona_fisica.IntValue = 7;
            ee.dati_zona[0].attributi.IntValue = 0x11;
            ee.oc[0].DOM_sel.IntValue = 0x20;
            ee.oc[0].categoria.IntValue = 8;
            ee.ntel[0].numero[0].IntValue = 0x12;
            ee.ntel[0].param.IntValue = 3;
            // Destination index 0 is the second item, so each copy goes to zone, output or number
            // 2.
            Action<Form> primo = f =>
            {
                ((CheckedListBox)f.Controls["chkLstDestinazioni"]).SetItemChecked(0, true);
                ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
            };
            p.Vai("tabPageZone");
            Esegui(() => p.C<Button>("btnCopyZona").PerformClick(), risposta: primo);
            // Annulla after ticking zone 3 copies nothing, so zone 3's attributi stays 0.
            Esegui(() => p.C<Button>("btnCopyZona").PerformClick(), risposta: f =>
            {
                ((CheckedListBox)f.Controls["chkLstDestinazioni"]).SetItemChecked(1, true);
                ((Button)f.Controls.Find("btnAnnulla", true)[0]).PerformClick();
            });
            p.Vai("tabPageUscite");
            Esegui(() => p.C<Button>("btnCopyOc").PerformClick(), risposta: primo);
            p.Vai("tabPageTelefonico");
            Esegui(() => p.C<Button>("btnCopyTel").PerformClick(), risposta: primo);
            // Zone 2 takes attributi but keeps its physical zone. Output 2 takes the category but
            // not DOM_sel. Number 2 takes param but not the number digits, which stay 0xFF.
            Assert.Equal(new[] { 0x11, fisica, 0, 8, 0, 3, 0xFF }, new CoreLib.EEProm.BITMAP_N[] { ee.dati_zona[1].attributi, ee.dati_zona[1].zona_fisica, ee.dati_zona[2].attributi,
                ee.oc[1].categoria, ee.oc[1].DOM_sel, ee.ntel[1].param, ee.ntel[1].numero[0] }.Select(b => b.IntValue));
        }

        [Fact]
        public void GrigliaEMenu_CellaInModificaAllaChiusuraESelezionePersonalizzata()
        {
            XtreamEEprom ee = p.EEprom;
            p.Vai("tabPageUscite");
            // The fast output grid is closed while a cell is still being edited, and closing must
            // commit that cell.
            Esegui(() => p.C<Button>("btnFastGuiOC").PerformClick(), risposta: f =>
            {
                DataGridView g = (DataGridView)f.Controls["dgGriglia"];
                DataGridViewCell c = g["Normalmente attivo", 2];
                g.CurrentCell = c;
                // OnContentClick is protected, so reflection raises it the way a click on the
                // checkbox would.
                typeof(DataGridViewCell).GetMethod("OnContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(c, new object[] { new DataGridViewCellEventArgs(c.ColumnIndex, 2) });   // a click on the box, not yet committed
                f.Close();
            });
            // Row 2's Normalmente attivo is bit 0 of parametri2 for output 3.
            Assert.True(ee.oc[2].parametri2.GetAt(0));

            p.Vai("tabPageTelecamere");
            CheckedListBox zone = p.C<CheckedListBox>("qChkTelecamereZone");
            Pagina.Alza(zone, "MouseDown", Pagina.Destro);
            ToolStripItem da = Voce(zone, "toolStripTextBoxDa"), a = Voce(zone, "toolStripTextBoxA");
            // The range boxes in the context menu: 3 to 6 ticks zones 3 to 6, which are indexes 2
            // to 5.
            da.Text = "3";
            a.Text = "6";
            Voce(zone, "selezionaToolStripMenuItem").PerformClick();
            da.Text = "5";
            a.Text = "";                                                                        // no end: nothing unticked
            Voce(zone, "deselezionaToolStripMenuItem").PerformClick();
            a.Text = "200";                                                                     // past the end: up to the last zone
            // 5 to 200 clears zone 5 through the last zone, which leaves only indexes 2 and 3
            // ticked.
            Voce(zone, "deselezionaToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { 2, 3 }, Enumerable.Range(0, XtreamEEprom.MAX_ZONE).Where(z => ee.dati_zona[z].trg_zona_telecamere.GetAt(0)));
        }

        /// <summary>
        /// The private field pa4, read by reflection from the current page control p.Ctrl. It is
        /// null whenever the page is not shown.
        /// </summary>
        private ProtocolloA4 Collegamento { get { return (ProtocolloA4)typeof(ctrlProgrammaEE).GetField("pa4", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p.Ctrl); } }

        /// <summary>
        /// The CRCs of the rows that "Termina spot" saved.
        /// </summary>
        private List<string> RigheSpot()
        {
            QDB db = new QDB();
            // Rows whose description ends in "programmazione SPOT conclusa", oldest first by id.
            db.SetQuery("select crc from eeprom where descrizione like '%programmazione SPOT conclusa' order by id");
            List<string> r = db.GetDataTable().Rows.Cast<System.Data.DataRow>().Select(x => x["crc"].ToString()).ToList();
            // The query connection is closed once the rows are read.
            db.Close();
            return r;
        }

        /// <summary>
        /// The panel's global CRC and the bytes of a field as the stand-in's file holds them.
        /// </summary>
        private Tuple<ushort, byte[]> InCentrale(CoreLib.EEProm.BITMAP_N campo)
        {
            byte[] m = File.ReadAllBytes(p.Centrale);
            // The CRC covers the image's first ByteCount bytes of the file, and the field's bytes
            // are taken from its Address.
            return Tuple.Create(ProtocolloA4.CRC16(m, 0, p.EEprom.ByteCount), m.Skip(campo.Address).Take(campo.ByteCount).ToArray());
        }

        [Fact]
        public void Spot_LaModificaVaInCentraleETerminaControllaEdSalva()
        {
            // Allinea puts the page into spot mode, and the title bar then shows SPOT MODE.
            p.Allinea("Spot");
            Assert.Contains("SPOT MODE", p.Main.LblTitleBar.Text);
            p.Vai("tabPageXWeb");
            NumericUpDown porta = p.C<NumericUpDown>("numPortWeb");
            porta.Value = 8080;
            Assert.Equal(System.Drawing.Color.Blue, porta.ForeColor);                          // changed, not yet sent
            TabControl pagine = p.C<TabControl>("tabControlMain");
            // The sync sends the pending change. Esegui waits until the main tabs are enabled
            // again.
            Esegui(() => p.Menu("Sincronizza ora"), () => pagine.Enabled);
            // The port bytes in the file now match the image.
            Assert.Equal(p.EEprom.xethernet.port_web.ToByteArray(), InCentrale(p.EEprom.xethernet.port_web).Item2);

            Esegui(() => p.Menu("Termina spot"));
            Assert.Equal(new[] { "Programmazione SPOT conclusa" }, messaggi);
            // Termina spot saves one row, whose crc is the panel's global CRC after the sync.
            Assert.Equal(new[] { InCentrale(p.EEprom.xethernet.port_web).Item1.ToString() }, RigheSpot());
            Assert.DoesNotContain("SPOT MODE", p.Main.LblTitleBar.Text);
        }

        [Fact]
        public void Spot_TerminaConModificheNonInviateOCentraleScollegata()
        {
            // Yes sends the pending change on ending and No doesn't. Both passes still end spot
            // mode and save a row.
            foreach (DialogResult risposta in new[] { DialogResult.Yes, DialogResult.No })
            {
                p.Allinea("Spot");
                p.Vai("tabPageXWeb");
                // Each pass uses a different port, so each pass has a change pending.
                p.C<NumericUpDown>("numPortWeb").Value = risposta == DialogResult.Yes ? 81 : 82;
                CoreLib.EEProm.BITMAP_N porta = p.EEprom.xethernet.port_web;
                messaggi.Clear();
                Pagina.Alza(p.C<Label>("lblDebugEEprom"), "Click");                               // the EEPROM tree takes the spot page's place
                Esegui(() => p.Menu("Termina spot"), esito: risposta);                            // "send them now?" then the result
                Assert.Equal(risposta == DialogResult.Yes, porta.ToByteArray().SequenceEqual(InCentrale(porta).Item2));  // No: not sent
                Assert.Equal(new[] { "Modifiche non salvate in centrale", "Programmazione SPOT conclusa" }, messaggi);
                // The saved crc is the panel's current CRC, whether or not the change was sent.
                Assert.Equal(InCentrale(porta).Item1.ToString(), RigheSpot().Last());            // what the panel holds
            }
            // One row per pass.
            Assert.Equal(2, RigheSpot().Count);

            // Automatic daylight saving chosen alone is a change not yet sent.
            p.Allinea("Spot");
            // Only the radio button changes. Ending still warns and sends it, so the file then has
            // bit 0x10 of param[0] set.
            p.C<RadioButton>("rdbInstCambioOraAuto").Checked = true;
            messaggi.Clear();
            Esegui(() => p.Menu("Termina spot"));
            Assert.Equal(new[] { "Modifiche non salvate in centrale", "Programmazione SPOT conclusa" }, messaggi);
            Assert.Equal(0x10, InCentrale(p.EEprom.param_gen.param[0]).Item2[0] & 0x10);

            p.Allinea("Spot");
            p.Vai("tabPageXWeb");
            p.C<NumericUpDown>("numPortWeb").Value = 83;
            // Dropping the connection makes the end report a sync error instead of finishing.
            Collegamento.GetConnection().Disconnect();                                          // the panel is unplugged
            messaggi.Clear();
            Esegui(() => p.Menu("Termina spot"));
            Assert.Equal(new[] { "Errore sincronizzazione" }, messaggi);
            // No row is saved here, so the count stays at 3: two from the loop and one from the
            // daylight-saving end.
            Assert.Equal(3, RigheSpot().Count);
        }
    }
}
