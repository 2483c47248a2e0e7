/*
 * Tests the programming page held by Pagina p for codes, telephone numbers, the time program with
 * holidays, user profiles and parameters, and X-user mode. Each test moves between pages with Vai
 * and sets controls found by name with C. Most tests check the image p.EEprom at once, then call
 * ScriviRileggi and check that the reloaded controls show the same values. Codice types a code
 * into the FrmInsertCode dialog that a button opens, answers every other dialog Yes and keeps its
 * caption in messaggi. The duplicate-code tests compare messaggi with the refusals they expect.
 * Dispose releases the page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CoreLib.EEProm;
using Xtream.Windows;
using Xtream.Windows.Panels;
using Xunit;

namespace Xtream.Tests
{
    /// <summary>
    /// Jobs 10-13 on the programming page as the program opens it: codes, telephone, time program and holidays, user
    /// parameters and profiles, X-user mode. Edits go to the panel stand-in ("Scrivi centrale") and come back into a
    /// blank image ("Leggi centrale").
    /// </summary>
    public class PagesCodesPhoneTests : IDisposable
    {
        /// <summary>
        /// xUnit makes one instance per test, so each test gets its own page and image.
        /// </summary>
        private readonly Pagina p = new Pagina();
        /// <summary>
        /// Captions of the message boxes met by Codice, in the order they appeared. An empty list
        /// means only the code dialog opened.
        /// </summary>
        private readonly List<string> messaggi = new List<string>();

        public void Dispose()
        {
            p.Dispose();
        }

        /// <summary>
        /// The code entered through FrmInsertCode by the button (twice, then OK); the message boxes met on the way are
        /// answered Yes and their captions kept.
        /// </summary>
        private void Codice(string pulsante, string codice)
        {
            // Esegui runs the click and hands each form opened during it to the callback. The null
            // leaves out the completion check.
            Pagina.Esegui(() => p.C<Button>(pulsante).PerformClick(), null, f =>
            {
                FrmInsertCode ic = f as FrmInsertCode;
                // Any form that is not the code dialog is treated as a message box: its caption is
                // recorded and Yes closes it.
                if (ic == null)
                {
                    messaggi.Add(f.Text);
                    f.DialogResult = DialogResult.Yes;
                    return;
                }
                // Both boxes get the same code, so only the dialog's own rules can refuse it.
                // txtCode2 and btnOK are reached by name through Controls.
                ic.txtCode1.Text = ic.Controls["txtCode2"].Text = codice;
                ((Button)ic.Controls["btnOK"]).PerformClick();
            });
        }

        [Fact]
        public void Codici_UnCodiceUtenteEDiServizioVannoInCentraleEUnDoppioERifiutato()
        {
            // User 1 gets 1234. User 2 then tries 1235, which is one digit away from 1234 and is
            // refused with "Codice non impostato". After that, 1237 is accepted for user 2.
            p.Vai("tabPageCodici");
            Codice("btnSetCodeCliente", "1234");
            p.C<ListBox>("lstNumCodiceCliente").SelectedIndex = 1;
            Codice("btnSetCodeCliente", "1235");
            Assert.Equal(new[] { "Codice non impostato" }, messaggi);
            Codice("btnSetCodeCliente", "1237");
            p.Vai("tabPageEX12");
            Codice("btnSetCodeAccesso", "12AB56");
            // Digits are stored two per byte in cross-nibble form, and lungh holds the digit
            // count, so "1234" gives 4.
            Assert.Equal("1234", BITMAP8.GetCrossNibbleNumericString(p.EEprom.codici_utente.utente[0].cifre));
            Assert.Equal(4, p.EEprom.codici_utente.utente[0].lungh.IntValue);

            p.ScriviRileggi();
            p.Vai("tabPageCodici");
            p.C<ListBox>("lstNumCodiceCliente").SelectedIndex = 1;
            Assert.Equal("1237", p.C<TextBox>("txtStringaCodiceUtente").Text);
            p.Vai("tabPageEX12");
            // Access codes take hex letters, and "12AB56" comes back as typed.
            Assert.Equal("12AB56", p.C<TextBox>("txtCodiceAccesso").Text);
        }

        [Fact]
        public void Telefonico_NumeroEventiParoleSiaIpGprsEmailVannoInCentrale()
        {
            p.Vai("tabPageTelefonico");
            p.C<ListBox>("lstNTel").SelectedIndex = 1;
            Assert.Equal("", p.C<TextBox>("txtNumTelNTel").Text);                              // a new image: no number
            p.C<TextBox>("txtNumTelNTel").Text = "0212345678";
            // Scegli picks an item by its text. The protocol and the interface both end up in the
            // single intf_prot byte checked below.
            Pagina.Scegli(p.C<ComboBox>("cmbNetlProto"), "Vocale");
            Pagina.Scegli(p.C<ComboBox>("cmbNtelInter"), "GSM");
            p.C<CheckBox>("chkTelEv_tamper").Checked = true;
            p.C<TextBox>("txtNumTelEmail").Text = "mario@casa.it";
            // Per-zone voice words: zone 3 (index 2) gets INCENDIO as its second word, stored in
            // voc_def[2].voc_parole[1].
            p.Vai("tabPageEX25");
            p.C<ListBox>("lstTelZone").SelectedIndex = 2;
            Pagina.Scegli(p.C<ComboBox>("cmbTelParola2"), "INCENDIO");
            p.Vai("tabPageGprs");
            p.C<TextBox>("txtOpzIPA").Text = "10.1.2.3";
            p.C<NumericUpDown>("numOpzPortA").Value = 5000;
            p.C<TextBox>("txtOpzIpApn").Text = "internet";
            p.C<TextBox>("txtGprsEmailSmtp").Text = "smtp.casa.it";
            Assert.Equal(0x25, p.EEprom.ntel[1].intf_prot.IntValue);
            Assert.Equal(3, p.EEprom.voc_def[2].voc_parole[1].IntValue);

            // Everything set above must survive the write and the read into a blank image.
            p.ScriviRileggi();
            p.Vai("tabPageTelefonico");
            p.C<ListBox>("lstNTel").SelectedIndex = 1;
            Assert.Equal("0212345678", p.C<TextBox>("txtNumTelNTel").Text);
            Assert.Equal("Vocale", p.C<ComboBox>("cmbNetlProto").Text);
            Assert.Equal("GSM", p.C<ComboBox>("cmbNtelInter").Text);
            Assert.True(p.C<CheckBox>("chkTelEv_tamper").Checked);
            // Compared after Trim, so any padding of the fixed-length stored text doesn't count.
            Assert.Equal("mario@casa.it", p.C<TextBox>("txtNumTelEmail").Text.Trim());
            p.Vai("tabPageEX25");
            p.C<ListBox>("lstTelZone").SelectedIndex = 2;
            Assert.Equal("INCENDIO", p.C<ComboBox>("cmbTelParola2").Text);
            p.Vai("tabPageGprs");
            Assert.Equal("10.1.2.3", p.C<TextBox>("txtOpzIPA").Text.Trim());
            Assert.Equal(5000, p.C<NumericUpDown>("numOpzPortA").Value);
            Assert.Equal("internet", p.C<TextBox>("txtOpzIpApn").Text.Trim());
            Assert.Equal("smtp.casa.it", p.C<TextBox>("txtGprsEmailSmtp").Text.Trim());
        }

        [Fact]
        public void ProgrammatoreOrario_UnaRigaCopiataEUnaFestivitaVannoInCentrale()
        {
            p.Vai("tabPageProgOrario");
            DataGridView dgv = p.C<DataGridView>("dgvProgOrario");
            // Row 0 of the first day gets 07:30, the second operation type and output "3".
            // btnCopiaLunVen then copies the day, and after the reread the row is checked on
            // giorno[4] and found absent on giorno[5].
            dgv[1, 0].Value = "07";
            dgv[2, 0].Value = "30";
            dgv[3, 0].Value = p.EEprom.progr_orario.giorno[0].FLAG_OPERAZIONE[1].Descrizione;
            // Typed as 3 and read back from sett_oc as 2, because the output number is stored from
            // 0.
            dgv[4, 0].Value = "3";
            p.C<Button>("btnCopiaLunVen").PerformClick();
            p.Vai("tabPageEX5");
            CheckedListBox feste = p.C<CheckedListBox>("chkLstFestivita");
            // The dates apply to the selected holiday, so index 2 is selected before its start
            // date is set and the item is ticked.
            feste.SelectedIndex = 2;
            p.C<DateTimePicker>("dt_inizio_fest").Value = new DateTime(2000, 12, 24);
            feste.SetItemChecked(2, true);
            p.C<DateTimePicker>("dt_fine_fest").Value = new DateTime(2001, 1, 6);

            p.ScriviRileggi();
            var op = p.EEprom.progr_orario.giorno[4].operazione[0];
            // Expected values: 7, 30, the value of the chosen operation, and 3 - 1 = 2 for the
            // output.
            Assert.Equal(new[] { 7, 30, p.EEprom.progr_orario.giorno[0].FLAG_OPERAZIONE[1].IntValue, 2 },
                new[] { op.ora.IntValue, op.minuto.IntValue, op.tipo.IntValue, op.sett_oc.IntValue });
            Assert.Equal(0, p.EEprom.progr_orario.giorno[5].operazione[0].ora.IntValue);
            p.Vai("tabPageProgOrario");
            // The day at index 3 also shows the copied row, with the output shown again as "3".
            p.C<ListBox>("lstProgOrarioGiorni").SelectedIndex = 3;
            dgv = p.C<DataGridView>("dgvProgOrario");
            Assert.Equal(new object[] { "07", "30", "3" }, new[] { dgv[1, 0].Value, dgv[2, 0].Value, dgv[4, 0].Value });
            p.Vai("tabPageEX5");
            feste = p.C<CheckedListBox>("chkLstFestivita");
            feste.SelectedIndex = 2;
            Assert.True(feste.GetItemChecked(2));
            Assert.Equal(new DateTime(2000, 12, 24), p.C<DateTimePicker>("dt_inizio_fest").Value.Date);
            // The end date reads back with year 2000, not the 2001 that was entered.
            Assert.Equal(new DateTime(2000, 1, 6), p.C<DateTimePicker>("dt_fine_fest").Value.Date);
        }

        [Fact]
        public void ProfiliParametriUtenteEXUser_VannoInCentrale()
        {
            // Bit 2 of bmp_tastiere_lcd is set directly in the image, and later the X-user page
            // lists exactly one keypad.
            p.EEprom.param_gen.bmp_tastiere_lcd.SetAt(2, true);
            p.Vai("tabPageCodici");
            p.Vai("tabPageEX11");
            p.C<ListBox>("lstProfiloUtente").SelectedIndex = 3;
            p.C<CheckedListBox>("chkLstProfiliUtenteOpzioni2").SetItemChecked(1, true);
            p.C<ComboBox>("cmbCodiciStatoStettori").SelectedIndex = 1;
            p.Vai("tabPageEX19");
            // Written into the image before profile 3 is selected, so the selection loads it.
            // After the reread, f_tcm[1] still holds 0x8100.
            p.EEprom.parametriProfiloUtente[3].f_tcm[1].IntValue = 0x8100;     // enabled panic: shown, kept
            p.C<ListBox>("lstProfiloTcm").SelectedIndex = 3;
            // Function 1 of profile 3 is set to 'Attiva uscita' with value 5 and E1 ticked. It
            // lands in f_tcm[0], which is checked after the reread as 0x8204.
            Pagina.Scegli(p.C<ComboBox>("cmbTcmF1"), "Attiva uscita");
            p.C<NumericUpDown>("numTcmF1").Value = 5;
            p.C<CheckBox>("chkTcmE1").Checked = true;
            p.Vai("tabPageParUtenti");
            p.C<ComboBox>("cmbParUScadSimB").SelectedIndex = 3;
            p.C<CheckBox>("chkParUteRegolazione2").Checked = true;
            // From another page: X-user mode keeps three pages and shows the first, filled.
            p.Vai("tabPageTelefonico");
            // DoEvents lets the queued messages from the mode switch run before the pages are
            // inspected.
            p.Menu("Modalità X-user");
            Application.DoEvents();
            TabControl pagine = p.C<TabControl>("tabControlMain");
            Assert.Equal(new[] { "tabPageParUtenti", "tabPageCodici", "tabPageProgOrario" }, pagine.TabPages.Cast<TabPage>().Select(t => t.Name));
            Assert.True(pagine.SelectedTab.Name == "tabPageParUtenti" && pagine.SelectedTab.Visible);
            Assert.Equal(1, p.C<ListBox>("lstParTastiere").Items.Count);
            p.Vai("tabPageCodici");
            // On the code page, only sub-page EX6 remains in X-user mode.
            Assert.Equal(new[] { "tabPageEX6" }, p.C<TabControl>("tabControlEX1").TabPages.Cast<TabPage>().Select(t => t.Name));
            // User 5 (index 4) gets the X-user box, which comes back as attributi 0x80 in
            // parametriUtente[4].
            p.C<ListBox>("lstNumCodiceCliente").SelectedIndex = 4;
            Assert.True(p.C<CheckBox>("chkAbilitaCodiceXUser").Visible);
            p.C<CheckBox>("chkAbilitaCodiceXUser").Checked = true;

            p.ScriviRileggi();
            var prof = p.EEprom.parametriProfiloUtente[3];
            Assert.Equal(new[] { 2, 2, 0x8204, 0x8100 }, new[] { prof.opzioni[1].IntValue, prof.opzioni[3].IntValue, prof.f_tcm[0].IntValue, prof.f_tcm[1].IntValue });
            Assert.Equal(0x30, p.EEprom.scadenzaSIM_XGSM485.IntValue);
            Assert.Equal(0x80, p.EEprom.parametriUtente[4].attributi.IntValue);
            p.Vai("tabPageCodici");
            p.Vai("tabPageEX11");
            p.C<ListBox>("lstProfiloUtente").SelectedIndex = 3;
            // Index 1 of the sector-status combo reads back as COMPACT.
            Assert.Equal("COMPACT", p.C<ComboBox>("cmbCodiciStatoStettori").Text);
            p.Vai("tabPageParUtenti");
            Assert.True(p.C<CheckBox>("chkParUteRegolazione2").Checked);
        }

        /// <summary>
        /// The duplicate check of a new code against the image's codes (user 1: 1234, installer: 5550): the same digits
        /// or the 9/0 pair are refused (a last digit one away: Codici_UnCodiceUtente...); another length, the code's own
        /// value and the access code (out of the check) pass.
        /// </summary>
        [Theory]
        [InlineData("tabPageEX6", "btnSetCodeCliente", 1, "5559", false)]
        [InlineData("tabPageEX8", "btnSetCodeInstallatore", 0, "1234", false)]
        [InlineData("tabPageEX6", "btnSetCodeCliente", 1, "12345", true)]
        [InlineData("tabPageEX6", "btnSetCodeCliente", 0, "1235", true)]
        [InlineData("tabPageEX12", "btnSetCodeAccesso", 0, "1234", true)]
        public void Codici_RegolaDelCodiceDoppio(string pagina, string pulsante, int utente, string codice, bool accettato)
        {
            // Seeds the image before the page loads it. lungh is set to 4 so both codes match a
            // four-digit entry in length.
            foreach (var c in new[] { Tuple.Create(p.EEprom.codici_utente.utente[0], "1234"), Tuple.Create(p.EEprom.codici_servizio.installatore, "5550") })
            {
                BITMAP8.SetCrossNibbleNumericString(c.Item1.cifre, c.Item2);
                c.Item1.lungh.IntValue = 4;
            }
            p.Vai("tabPageCodici");
            // Chooses which user receives the code: index 1 for the duplicate rows, and index 0 so
            // user 1 can take its own value again.
            p.C<ListBox>("lstNumCodiceCliente").SelectedIndex = utente;
            p.Vai(pagina);
            Codice(pulsante, codice);
            // A refusal shows up only as the caption. Acceptance leaves messaggi empty.
            Assert.Equal(accettato ? new string[0] : new[] { "Codice non impostato" }, messaggi);
        }

        /// <summary>
        /// A number's interface and protocol share intf_prot (high and low nibble) and each combo keeps the other's;
        /// Telegestione forces PSTN and locks the interface. Number i's event is bit i%8 of byte i/8; from the ninth
        /// number on there is no e-mail recipient.
        /// </summary>
        [Fact]
        public void Telefonico_InterfacciaEProtocolloInUnByteEdEventiUnBitANumero()
        {
            p.Vai("tabPageTelefonico");
            // Number 9 is selected before number 10, so the combos come to number 10 from a value
            // that is not in their lists.
            p.EEprom.ntel[8].intf_prot.IntValue = 0xFF;                         // unprogrammed: no protocol of the list
            p.C<ListBox>("lstNTel").SelectedIndex = 8;
            p.C<ListBox>("lstNTel").SelectedIndex = 9;
            ComboBox protocollo = p.C<ComboBox>("cmbNetlProto"), interfaccia = p.C<ComboBox>("cmbNtelInter");
            Pagina.Scegli(interfaccia, "LAN");
            Pagina.Scegli(protocollo, "SIA");
            // LAN then SIA gives 0x13, and setting one combo keeps the other's half of the byte.
            Assert.Equal(0x13, p.EEprom.ntel[9].intf_prot.IntValue);
            Pagina.Scegli(protocollo, "Telegestione");
            // Telegestione replaces the LAN half as well, giving 0x04.
            Assert.Equal(0x04, p.EEprom.ntel[9].intf_prot.IntValue);
            Assert.False(interfaccia.Enabled);
            Pagina.Scegli(protocollo, "SIA IP");                                // interfaces 1, 4 and 5: chosen again
            Assert.Equal(0x17, p.EEprom.ntel[9].intf_prot.IntValue);
            Assert.True(interfaccia.Enabled);
            p.C<CheckBox>("chkTelEv_batteria").Checked = true;
            // Number index 9 is bit 9 % 8 = 1 of byte 9 / 8 = 1, so byte 1 holds 2 and the other
            // bytes hold 0.
            Assert.Equal(new[] { 0, 2, 0, 0 }, p.EEprom.eventi_ntel.batteria.Select(b => b.IntValue));
            // Index 9 is past the eighth number, so the e-mail box is disabled.
            Assert.False(p.C<TextBox>("txtNumTelEmail").Enabled);
        }
    }
}
