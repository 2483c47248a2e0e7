/*
 * Edits the phone-number entries (Ntel records) of the loaded EEPROM image inside the
 * ctrlProgrammaEE panel. Selecting an entry in lstNTel copies its fields, its email recipient, its
 * zones and its per-entry event flags into the editor controls. Through gestEventi, handlers are
 * detached while controls are filled and then reattached with the object each control must edit.
 * The protocol and interface combos share one byte, intf_prot, with the protocol in the low nibble
 * and the interface index in the high nibble; each handler rewrites only its own nibble and
 * adjusts which controls and account columns are usable. For voice accounts, ShowAccountVocale
 * splits each six-digit account into two word codes from a language word list, and
 * telModAccountVocale_Changed rebuilds the digits into the account text boxes.
 */
namespace Xtream.Windows.Panels
{
    using CoreLib;
    using CoreLib.Class.Utils;
    using CoreLib.EEProm;
    using PdfSharp.Pdf;
    using PdfSharp.Pdf.IO;
    using QSoft;
    using System;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using Xtream.EEprom;
    using Xtream.EEprom.CustomBitmaps;
    using Xtream.Windows;

    public partial class ctrlProgrammaEE : UserControl
    {
        /// <summary>
        /// Loads the Ntel record of the selected list entry into every control of the phone page;
        /// when the selection is cleared (index -1) nothing is done. Order matters in the protocol
        /// and interface section: both combos lose their handlers before being filled and selected,
        /// get intf_prot as their parameter, and only then get their handlers back before the
        /// protocol rules run.
        /// </summary>
        private void lstNTel_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = this.lstNTel.SelectedIndex;
            if (selectedIndex >= 0)
            {
                // The list item's key is the Ntel record itself, not an index.
                Ntel ntel = (Ntel) ((CmbItem) this.lstNTel.Items[selectedIndex]).chiave;
                this.FillNumericStringTextBox(this.txtNumTelNTel, ntel.numero, true);
                // Attempts are limited to 1 through 16 (0x10) and the ring count to 0 through 250.
                this.FillNumericUD(this.numNTelTentativi, ntel.tentativi, 1, 0x10);
                this.FillNumericUD(this.numNtelOcRing, ntel.oc_ring, 0, 250);
                // Only the first eight entries have an email recipient slot, and entry n uses
                // eeprom.email.destinatari[n]. From the ninth entry on, the box is detached from
                // its handler before it is cleared, so clearing it does not reach the text-changed
                // handler, and then it is disabled.
                if (selectedIndex < 8)
                {
                    this.txtNumTelEmail.Enabled = true;
                    this.FillStringTextBox(this.txtNumTelEmail, this.eeprom.email.destinatari[selectedIndex]);
                }
                else
                {
                    this.gestEventi.UnSet_TextChanged(this.txtNumTelEmail);
                    this.txtNumTelEmail.Text = "";
                    this.txtNumTelEmail.Enabled = false;
                }
                // Builds the user choices: item 0 carries 0xFFFF with an empty name, and item i
                // carries user number i-1 with that user's name from the EEPROM. So MAX_UTENTI
                // users give MAX_UTENTI+1 items, and item 3, for example, carries value 2 with the
                // third user's name.
                BITMAP16[] utenti = new BITMAP16[XtreamEEprom.MAX_UTENTI + 1];
                for (int i = 0; i <= XtreamEEprom.MAX_UTENTI; i++)
                {
                    utenti[i] = new BITMAP16();
                    if (i == 0)
                    {
                        utenti[i].FromInt(0xffff);
                        utenti[i].Descrizione = "";
                    }
                    else
                    {
                        utenti[i].FromInt(i - 1);
                        utenti[i].Descrizione = this.eeprom.GetNomeUtente(i - 1);
                    }
                }
                this.FillComboBox(this.cmbNtelUtente, ntel.utente, utenti);
                // Sector fields accept 0 through MAX_SETTORI+1.
                this.FillNumericUD(this.numNtelSett1, ntel.settore_account[0].settore, 0, XtreamEEprom.MAX_SETTORI + 1, true);
                this.FillNumericUD(this.numNtelSett2, ntel.settore_account[1].settore, 0, XtreamEEprom.MAX_SETTORI + 1, true);
                this.FillNumericUD(this.numNtelSett3, ntel.settore_account[2].settore, 0, XtreamEEprom.MAX_SETTORI + 1, true);
                this.FillNumericUD(this.numNtelSett4, ntel.settore_account[3].settore, 0, XtreamEEprom.MAX_SETTORI + 1, true);
                // Accounts are shown zero-padded here, and ShowAccountVocale then mirrors the same
                // four accounts in the voice word combos.
                this.FillCode_AF_TextBoxZeroPad(this.txtNTelAcc1, ntel.settore_account[0].account);
                this.FillCode_AF_TextBoxZeroPad(this.txtNTelAcc2, ntel.settore_account[1].account);
                this.FillCode_AF_TextBoxZeroPad(this.txtNTelAcc3, ntel.settore_account[2].account);
                this.FillCode_AF_TextBoxZeroPad(this.txtNTelAcc4, ntel.settore_account[3].account);
                this.ShowAccountVocale(ntel);
                // Bits 0 and 1 of param drive the two extension checkboxes, which are made visible
                // for the two panel IDs tested below.
                this.FillCheckBox(this.chkNtelAbilitaEstA, ntel.param, 0);
                this.FillCheckBox(this.chkNtelAbilitaEstB, ntel.param, 1);
                if ((XtreamClass.IDCentrale == 0x75) || (XtreamClass.IDCentrale == 0x6f))
                {
                    this.chkNtelAbilitaEstA.Show();
                    this.chkNtelAbilitaEstB.Show();
                }
                // Both combos lose their handlers before being filled and selected, so the
                // selection made below does not rewrite intf_prot.
                this.gestEventi.UnSet_SelectedIndexChanged(this.cmbNetlProto);
                this.gestEventi.UnSet_SelectedIndexChanged(this.cmbNtelInter);
                // Each combo is populated once, from the record's FLAG lists, and reused for later
                // entries. Interfaces are inserted at their own code, so a combo index equals the
                // interface code, while protocols are keyed by code and found by key.
                if (this.cmbNtelInter.Items.Count == 0)
                {
                    foreach (BITMAP_N bitmapInterfaccia in ntel.FLAG_INTERFACCE)
                    {
                        this.cmbNtelInter.Items.Insert(bitmapInterfaccia.ToInt(), bitmapInterfaccia.Descrizione);
                    }
                }
                if (this.cmbNetlProto.Items.Count == 0)
                {
                    foreach (BITMAP_N bitmapProtocollo in ntel.FLAG_PROTOCOLLI)
                    {
                        this.cmbNetlProto.Items.Add(new CmbItem(bitmapProtocollo.ToInt(), bitmapProtocollo.Descrizione));
                    }
                }
                // The interface sits in the high nibble and the protocol in the low one: 0x37
                // gives interface 3 and protocol 7.
                int indiceInterfaccia = (ntel.intf_prot.ToInt() & 240) >> 4;
                int codiceProtocollo = ntel.intf_prot.ToInt() & 15;
                // The selection is reset first, so a protocol code with no matching item leaves
                // the combo empty instead of keeping the previous entry's choice.
                this.cmbNetlProto.SelectedIndex = -1;
                foreach (CmbItem item in this.cmbNetlProto.Items)
                {
                    if (((int) item.chiave) == codiceProtocollo)
                    {
                        this.cmbNetlProto.SelectedItem = item;
                    }
                }
                // An interface code past the end of the list also leaves the combo empty.
                if (indiceInterfaccia < this.cmbNtelInter.Items.Count)
                {
                    this.cmbNtelInter.SelectedIndex = indiceInterfaccia;
                }
                else
                {
                    this.cmbNtelInter.SelectedIndex = -1;
                }
                // Both combos receive the same intf_prot as their parameter, and their handlers
                // fetch it back to know which byte to change. The handlers are attached only after
                // this.
                this.gestEventi.AddParametro(this.cmbNetlProto, "BITMAP", ntel.intf_prot);
                this.gestEventi.AddParametro(this.cmbNtelInter, "BITMAP", ntel.intf_prot);
                this.gestEventi.Set_SelectedIndexChanged(this.cmbNetlProto, new EventHandler(this.cmbNetlProto_SelectedIndexChanged));
                this.gestEventi.Set_SelectedIndexChanged(this.cmbNtelInter, new EventHandler(this.cmbNtelInter_SelectedIndexChanged));
                // Protocol 7 allows only interfaces 1, 4 or 5 and falls back to 1. The interface
                // handler is attached again at this point, so the correction goes through
                // cmbNtelInter_SelectedIndexChanged just like a user choice.
                if ((this.cmbNetlProto.SelectedItem != null) && (((int) ((CmbItem) this.cmbNetlProto.SelectedItem).chiave) == 7))
                {
                    this.cmbNtelInter.Enabled = true;
                    if ((this.cmbNtelInter.SelectedIndex != 1) && ((this.cmbNtelInter.SelectedIndex != 4) && (this.cmbNtelInter.SelectedIndex != 5)))
                    {
                        this.cmbNtelInter.SelectedIndex = 1;
                    }
                }
                else
                {
                    this.cmbNtelInter.Enabled = true;
                }
                // Protocol 4 pins the interface to 0 and locks the combo, protocol 1 turns off the
                // events in SetEventiFast, and any other protocol turns them back on.
                if ((this.cmbNetlProto.SelectedItem != null) && (((int) ((CmbItem) this.cmbNetlProto.SelectedItem).chiave) == 4))
                {
                    this.cmbNtelInter.SelectedIndex = 0;
                    this.cmbNtelInter.Enabled = false;
                }
                else if ((this.cmbNetlProto.SelectedItem != null) && (((int) ((CmbItem) this.cmbNetlProto.SelectedItem).chiave) == 1))
                {
                    this.SetEventiFast(false);
                }
                else
                {
                    this.SetEventiFast(true);
                }
                // For protocol 4 the chain above never calls SetEventiFast, so this block is what
                // re-enables the events in that case.
                if ((this.cmbNetlProto.SelectedItem != null) && (((int) ((CmbItem) this.cmbNetlProto.SelectedItem).chiave) == 1))
                {
                    this.SetEventiFast(false);
                }
                else
                {
                    this.SetEventiFast(true);
                }
                // Widths for the account table: 70 for the numeric account column, 0x91 (145) for
                // each voice word column, and 100 or 420 for the whole table.
                int larghezzaColAccount = 70;
                int larghezzaColVocale = 0x91;
                int larghezzaTabAccount = 100;
                int larghezzaTabVocale = 420;
                this.tblTelAccount.AutoScroll = false;
                // Protocol 5 hides column 1 and shows columns 2 and 3 at 145 each in a 420-wide
                // table. Protocol 7 sets all three columns to 0 in a 420-wide table and refreshes
                // the voice combos. Protocol 0 only disables groupBox31. Any other protocol, or
                // none selected, shows column 1 at 70 in a 100-wide table.
                if ((this.cmbNetlProto.SelectedItem != null) && (((int) ((CmbItem) this.cmbNetlProto.SelectedItem).chiave) == 5))
                {
                    this.tblTelAccount.ColumnStyles[1].Width = 0f;
                    this.tblTelAccount.ColumnStyles[2].Width = (float) larghezzaColVocale;
                    this.tblTelAccount.ColumnStyles[3].Width = (float) larghezzaColVocale;
                    this.tblTelAccount.Width = larghezzaTabVocale;
                    this.groupBox31.Enabled = true;
                }
                else if ((this.cmbNetlProto.SelectedItem != null) && (((int) ((CmbItem) this.cmbNetlProto.SelectedItem).chiave) == 7))
                {
                    this.tblTelAccount.ColumnStyles[1].Width = 0f;
                    this.tblTelAccount.ColumnStyles[2].Width = 0f;
                    this.tblTelAccount.ColumnStyles[3].Width = 0f;
                    this.tblTelAccount.Width = larghezzaTabVocale;
                    this.groupBox31.Enabled = true;
                    this.ShowAccountVocale(ntel);
                }
                else if ((this.cmbNetlProto.SelectedItem != null) && (((int) ((CmbItem) this.cmbNetlProto.SelectedItem).chiave) == 0))
                {
                    this.groupBox31.Enabled = false;
                }
                else
                {
                    this.tblTelAccount.ColumnStyles[1].Width = (float) larghezzaColAccount;
                    this.tblTelAccount.Width = larghezzaTabAccount;
                    this.groupBox31.Enabled = true;
                }
                // Each zone gets a one-bit mask at position j % 8, labelled with the zone name, so
                // zone 10 sets bit 2. The list is then matched against ntel.zone.
                BITMAP_N[] bitmapZone = new BITMAP_N[XtreamEEprom.MAX_ZONE];
                for (int j = 0; j < XtreamEEprom.MAX_ZONE; j++)
                {
                    bitmapZone[j] = new BITMAP8("", this.eeprom.GetNomeZona(j));
                    bitmapZone[j].SetAt(j % 8, true);
                }
                this.FillCheckListBox(this.chkLstTelZone, ntel.zone, bitmapZone);
                // Event enables are stored as one bit per phone entry in each eventi_ntel byte
                // array, eight entries per byte. Entry 11, for example, reads byte 1, bit 3 of
                // every array.
                int configIndex = this.lstNTel.SelectedIndex;
                int byteIndex = configIndex / 8;
                int bitIndex = configIndex % 8;
                this.FillCheckBox(this.chkTelEv_wd, this.eeprom.eventi_ntel.watch_dog[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_tamper, this.eeprom.eventi_ntel.tamper[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_ac, this.eeprom.eventi_ntel.rete[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_batteria, this.eeprom.eventi_ntel.batteria[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_auto, this.eeprom.eventi_ntel.autotest[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_fire, this.eeprom.eventi_ntel.linee_fire[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_interf, this.eeprom.eventi_ntel.interferenza[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_AccOn, this.eeprom.eventi_ntel.accensione_on[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_AccHome, this.eeprom.eventi_ntel.accensione_home[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_AccArea, this.eeprom.eventi_ntel.accensione_area[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_AccPeri, this.eeprom.eventi_ntel.accensione_peri[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_SpeOn, this.eeprom.eventi_ntel.spegnimento_on[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_SpeHo, this.eeprom.eventi_ntel.spegnimento_home[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_SpeArea, this.eeprom.eventi_ntel.spegnimento_area[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_SpePeri, this.eeprom.eventi_ntel.spegnimento_peri[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_Esclus, this.eeprom.eventi_ntel.esclusione_zone[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_Sopravv, this.eeprom.eventi_ntel.sopravvivenza[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_AntiMasch, this.eeprom.eventi_ntel.antimask[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_Preallarme, this.eeprom.eventi_ntel.preallarme[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_Codici, this.eeprom.eventi_ntel.codice_utente[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_CodiciEm, this.eeprom.eventi_ntel.codice_emerg[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_Panico, this.eeprom.eventi_ntel.disp_panico[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_Medico, this.eeprom.eventi_ntel.disp_medico[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_Fuoco, this.eeprom.eventi_ntel.disp_fuoco[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_Falso, this.eeprom.eventi_ntel.chiave_codut_falso[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_Gsm, this.eeprom.eventi_ntel.eventi_gsm[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_Cx, this.eeprom.eventi_ntel.eventi_cx[byteIndex], bitIndex);
                this.FillCheckBox(this.chkTelEv_anomSir, this.eeprom.eventi_ntel.anom_sirene[byteIndex], bitIndex);
            }
        }

        /// <summary>
        /// Splits the four accounts of ntel into voice word selections. Each account is turned into
        /// a digit string by GetCrossNibbleNumericString and left-padded with zeros to six
        /// characters. The first three digits are the prefix word code and the last three the
        /// sector word code, where a value of 500 or more means the numeric flag is on. For
        /// example, "012507" gives prefix 12 and sector 7 with the numeric box checked.
        /// telModAccountVocale_Changed does the reverse.
        /// </summary>
        private void ShowAccountVocale(Ntel ntel)
        {
            string[] accounts = new string[] { BITMAP8.GetCrossNibbleNumericString(ntel.settore_account[0].account).PadLeft(6, '0'), BITMAP8.GetCrossNibbleNumericString(ntel.settore_account[1].account).PadLeft(6, '0'), BITMAP8.GetCrossNibbleNumericString(ntel.settore_account[2].account).PadLeft(6, '0'), BITMAP8.GetCrossNibbleNumericString(ntel.settore_account[3].account).PadLeft(6, '0') };
            int pres1 = QConvert.GetIntOrZero(accounts[0].Substring(0, 3));
            int pres2 = QConvert.GetIntOrZero(accounts[1].Substring(0, 3));
            int pres3 = QConvert.GetIntOrZero(accounts[2].Substring(0, 3));
            int pres4 = QConvert.GetIntOrZero(accounts[3].Substring(0, 3));
            int sett1 = QConvert.GetIntOrZero(accounts[0].Substring(3, 3));
            int sett2 = QConvert.GetIntOrZero(accounts[1].Substring(3, 3));
            int sett3 = QConvert.GetIntOrZero(accounts[2].Substring(3, 3));
            int sett4 = QConvert.GetIntOrZero(accounts[3].Substring(3, 3));
            bool numerico1 = sett1 >= 500;
            bool numerico2 = sett2 >= 500;
            bool numerico3 = sett3 >= 500;
            bool numerico4 = sett4 >= 500;
            // The 500 offset is removed so the sector code can be matched against word list keys.
            if (numerico1)
            {
                sett1 -= 500;
            }
            if (numerico2)
            {
                sett2 -= 500;
            }
            if (numerico3)
            {
                sett3 -= 500;
            }
            if (numerico4)
            {
                sett4 -= 500;
            }
            // The combos lose their handlers while they are filled and selected, so loading does
            // not write an account back. The word list is read only into a combo that is still
            // empty.
            this.gestEventi.UnSet_SelectedIndexChanged(this.cmbTelFPres1);
            this.gestEventi.UnSet_SelectedIndexChanged(this.cmbTelFPres2);
            this.gestEventi.UnSet_SelectedIndexChanged(this.cmbTelFPres3);
            this.gestEventi.UnSet_SelectedIndexChanged(this.cmbTelFPres4);
            if (this.cmbTelFPres1.Items.Count == 0)
            {
                this.LoadWordList(this.cmbTelFPres1);
            }
            if (this.cmbTelFPres2.Items.Count == 0)
            {
                this.LoadWordList(this.cmbTelFPres2);
            }
            if (this.cmbTelFPres3.Items.Count == 0)
            {
                this.LoadWordList(this.cmbTelFPres3);
            }
            if (this.cmbTelFPres4.Items.Count == 0)
            {
                this.LoadWordList(this.cmbTelFPres4);
            }
            // The selection is cleared first, so a code missing from the word list leaves the
            // combo blank. When several items match, the first one with a matching key is chosen.
            this.cmbTelFPres1.SelectedItem = null;
            this.cmbTelFPres2.SelectedItem = null;
            this.cmbTelFPres3.SelectedItem = null;
            this.cmbTelFPres4.SelectedItem = null;
            foreach (CmbItem item in this.cmbTelFPres1.Items)
            {
                if (((int) item.chiave) == pres1)
                {
                    this.cmbTelFPres1.SelectedItem = item;
                    break;
                }
            }
            foreach (CmbItem item in this.cmbTelFPres2.Items)
            {
                if (((int) item.chiave) == pres2)
                {
                    this.cmbTelFPres2.SelectedItem = item;
                    break;
                }
            }
            foreach (CmbItem item in this.cmbTelFPres3.Items)
            {
                if (((int) item.chiave) == pres3)
                {
                    this.cmbTelFPres3.SelectedItem = item;
                    break;
                }
            }
            foreach (CmbItem item in this.cmbTelFPres4.Items)
            {
                if (((int) item.chiave) == pres4)
                {
                    this.cmbTelFPres4.SelectedItem = item;
                    break;
                }
            }
            // Each combo gets ntel as its parameter before its handler is attached again.
            this.gestEventi.AddParametro(this.cmbTelFPres1, "BITMAP", ntel);
            this.gestEventi.AddParametro(this.cmbTelFPres2, "BITMAP", ntel);
            this.gestEventi.AddParametro(this.cmbTelFPres3, "BITMAP", ntel);
            this.gestEventi.AddParametro(this.cmbTelFPres4, "BITMAP", ntel);
            this.gestEventi.Set_SelectedIndexChanged(this.cmbTelFPres1, new EventHandler(this.telModAccountVocale_Changed));
            this.gestEventi.Set_SelectedIndexChanged(this.cmbTelFPres2, new EventHandler(this.telModAccountVocale_Changed));
            this.gestEventi.Set_SelectedIndexChanged(this.cmbTelFPres3, new EventHandler(this.telModAccountVocale_Changed));
            this.gestEventi.Set_SelectedIndexChanged(this.cmbTelFPres4, new EventHandler(this.telModAccountVocale_Changed));
            // The sector combos go through the same steps, using the sector codes with the 500
            // offset already removed.
            this.gestEventi.UnSet_SelectedIndexChanged(this.cmbTelFSett1);
            this.gestEventi.UnSet_SelectedIndexChanged(this.cmbTelFSett2);
            this.gestEventi.UnSet_SelectedIndexChanged(this.cmbTelFSett3);
            this.gestEventi.UnSet_SelectedIndexChanged(this.cmbTelFSett4);
            if (this.cmbTelFSett1.Items.Count == 0)
            {
                this.LoadWordList(this.cmbTelFSett1);
            }
            if (this.cmbTelFSett2.Items.Count == 0)
            {
                this.LoadWordList(this.cmbTelFSett2);
            }
            if (this.cmbTelFSett3.Items.Count == 0)
            {
                this.LoadWordList(this.cmbTelFSett3);
            }
            if (this.cmbTelFSett4.Items.Count == 0)
            {
                this.LoadWordList(this.cmbTelFSett4);
            }
            this.cmbTelFSett1.SelectedItem = null;
            this.cmbTelFSett2.SelectedItem = null;
            this.cmbTelFSett3.SelectedItem = null;
            this.cmbTelFSett4.SelectedItem = null;
            foreach (CmbItem item in this.cmbTelFSett1.Items)
            {
                if (((int) item.chiave) == sett1)
                {
                    this.cmbTelFSett1.SelectedItem = item;
                    break;
                }
            }
            foreach (CmbItem item in this.cmbTelFSett2.Items)
            {
                if (((int) item.chiave) == sett2)
                {
                    this.cmbTelFSett2.SelectedItem = item;
                    break;
                }
            }
            foreach (CmbItem item in this.cmbTelFSett3.Items)
            {
                if (((int) item.chiave) == sett3)
                {
                    this.cmbTelFSett3.SelectedItem = item;
                    break;
                }
            }
            foreach (CmbItem item in this.cmbTelFSett4.Items)
            {
                if (((int) item.chiave) == sett4)
                {
                    this.cmbTelFSett4.SelectedItem = item;
                    break;
                }
            }
            this.gestEventi.AddParametro(this.cmbTelFSett1, "BITMAP", ntel);
            this.gestEventi.AddParametro(this.cmbTelFSett2, "BITMAP", ntel);
            this.gestEventi.AddParametro(this.cmbTelFSett3, "BITMAP", ntel);
            this.gestEventi.AddParametro(this.cmbTelFSett4, "BITMAP", ntel);
            this.gestEventi.Set_SelectedIndexChanged(this.cmbTelFSett1, new EventHandler(this.telModAccountVocale_Changed));
            this.gestEventi.Set_SelectedIndexChanged(this.cmbTelFSett2, new EventHandler(this.telModAccountVocale_Changed));
            this.gestEventi.Set_SelectedIndexChanged(this.cmbTelFSett3, new EventHandler(this.telModAccountVocale_Changed));
            this.gestEventi.Set_SelectedIndexChanged(this.cmbTelFSett4, new EventHandler(this.telModAccountVocale_Changed));
            // The numeric checkboxes take the flags worked out above, again with their handlers
            // off while the values are set.
            this.gestEventi.UnSet_CheckedChanged(this.chkTelFNum1);
            this.gestEventi.UnSet_CheckedChanged(this.chkTelFNum2);
            this.gestEventi.UnSet_CheckedChanged(this.chkTelFNum3);
            this.gestEventi.UnSet_CheckedChanged(this.chkTelFNum4);
            this.chkTelFNum1.Checked = numerico1;
            this.chkTelFNum2.Checked = numerico2;
            this.chkTelFNum3.Checked = numerico3;
            this.chkTelFNum4.Checked = numerico4;
            this.gestEventi.AddParametro(this.chkTelFNum1, "BITMAP", ntel);
            this.gestEventi.AddParametro(this.chkTelFNum2, "BITMAP", ntel);
            this.gestEventi.AddParametro(this.chkTelFNum3, "BITMAP", ntel);
            this.gestEventi.AddParametro(this.chkTelFNum4, "BITMAP", ntel);
            this.gestEventi.Set_CheckedChanged(this.chkTelFNum1, new EventHandler(this.telModAccountVocale_Changed));
            this.gestEventi.Set_CheckedChanged(this.chkTelFNum2, new EventHandler(this.telModAccountVocale_Changed));
            this.gestEventi.Set_CheckedChanged(this.chkTelFNum3, new EventHandler(this.telModAccountVocale_Changed));
            this.gestEventi.Set_CheckedChanged(this.chkTelFNum4, new EventHandler(this.telModAccountVocale_Changed));
        }

        /// <summary>
        /// Fills a combo from the word list of the current language. A blank item with key 0 comes
        /// first, then one item per usable line. The file is looked up relative to the working
        /// directory as Languages\&lt;language_id&gt;.117.wordlist.lng, and a missing file leaves
        /// only the blank item. Sorted is switched on, so the combo sets the display order rather
        /// than the file.
        /// </summary>
        private void LoadWordList(ComboBox cmb)
        {
            cmb.SuspendLayout();
            cmb.Sorted = true;
            cmb.Items.Add(new CmbItem(0, ""));
            // Any exception while reading is ignored and keeps whatever items were already added.
            // ResumeLayout still runs because it comes after the catch.
            try
            {
                string path = @".\Languages\" + XtreamClass.mainP.GestoreLingua.language_id + "." + 0x75 + ".wordlist.lng";
                if (File.Exists(path))
                {
                    using (StreamReader reader = new StreamReader(path, Encoding.UTF8))
                    {
                        string riga;
                        while ((riga = reader.ReadLine()) != null)
                        {
                            // Lines are trimmed, tabs become spaces, and text is uppercased. Only
                            // lines with at least two space-separated pieces are used: "12 casa"
                            // gives code 12 and description CASA. Only the piece right after the
                            // code is kept, and a second space after the code makes that piece
                            // empty.
                            riga = riga.Trim().Replace("\t", " ").ToUpper();
                            if ((riga != "") && (riga.Split(new char[] { ' ' }).Length >= 2))
                            {
                                int codice = QConvert.GetIntOrZero(riga.Split(new char[] { ' ' })[0]);
                                string descrizione = riga.Split(new char[] { ' ' })[1].Trim();
                                // Codes of 0 or less are dropped, so none of them shares the blank
                                // item's key.
                                if (codice > 0)
                                {
                                    // When GetDescrizioneFonia returns non-empty text for the code
                                    // minus 0x178, that text replaces the word-list text.
                                    string descrizioneFonia = this.GetDescrizioneFonia(codice - 0x178);
                                    if (descrizioneFonia != "")
                                    {
                                        descrizione = descrizioneFonia;
                                    }
                                    cmb.Items.Add(new CmbItem(codice, descrizione));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            cmb.ResumeLayout();
        }

        /// <summary>
        /// Rebuilds all four account strings from the voice controls whenever any one of them
        /// changes. Each account is the prefix code followed by the sector code, each written as
        /// three digits, with 500 added to the sector when its numeric box is checked: prefix 12
        /// and sector 7 with the box checked give "012507". A combo with nothing selected counts as
        /// 0.
        /// </summary>
        private void telModAccountVocale_Changed(object sender, EventArgs e)
        {
            // The parameter is fetched according to the kind of control that raised the event,
            // while the rebuild below reads all twelve controls directly.
            Ntel ntel = null;
            if (sender is CheckBox)
            {
                ntel = (Ntel) this.gestEventi.GetParametro((CheckBox) sender, "BITMAP", new BITMAP8());
            }
            else if (sender is ComboBox)
            {
                ntel = (Ntel) this.gestEventi.GetParametro((ComboBox) sender, "BITMAP", new BITMAP8());
            }
            // Any exception, such as a key that is not an int, ends the rebuild silently and
            // leaves the text boxes as they were at that point.
            try
            {
                int pres1 = 0;
                int pres2 = 0;
                int pres3 = 0;
                int pres4 = 0;
                int sett1 = 0;
                int sett2 = 0;
                int sett3 = 0;
                int sett4 = 0;
                if (this.cmbTelFPres1.SelectedItem != null)
                {
                    pres1 = (int) ((CmbItem) this.cmbTelFPres1.SelectedItem).chiave;
                }
                if (this.cmbTelFPres2.SelectedItem != null)
                {
                    pres2 = (int) ((CmbItem) this.cmbTelFPres2.SelectedItem).chiave;
                }
                if (this.cmbTelFPres3.SelectedItem != null)
                {
                    pres3 = (int) ((CmbItem) this.cmbTelFPres3.SelectedItem).chiave;
                }
                if (this.cmbTelFPres4.SelectedItem != null)
                {
                    pres4 = (int) ((CmbItem) this.cmbTelFPres4.SelectedItem).chiave;
                }
                if (this.cmbTelFSett1.SelectedItem != null)
                {
                    sett1 = (int) ((CmbItem) this.cmbTelFSett1.SelectedItem).chiave;
                }
                if (this.cmbTelFSett2.SelectedItem != null)
                {
                    sett2 = (int) ((CmbItem) this.cmbTelFSett2.SelectedItem).chiave;
                }
                if (this.cmbTelFSett3.SelectedItem != null)
                {
                    sett3 = (int) ((CmbItem) this.cmbTelFSett3.SelectedItem).chiave;
                }
                if (this.cmbTelFSett4.SelectedItem != null)
                {
                    sett4 = (int) ((CmbItem) this.cmbTelFSett4.SelectedItem).chiave;
                }
                if (this.chkTelFNum1.Checked)
                {
                    sett1 += 500;
                }
                if (this.chkTelFNum2.Checked)
                {
                    sett2 += 500;
                }
                if (this.chkTelFNum3.Checked)
                {
                    sett3 += 500;
                }
                if (this.chkTelFNum4.Checked)
                {
                    sett4 += 500;
                }
                // The results go into txtNTelAcc1 to txtNTelAcc4, the same boxes that are filled
                // with the stored accounts when an entry is selected.
                string account1 = pres1.ToString("000") + sett1.ToString("000");
                string account2 = pres2.ToString("000") + sett2.ToString("000");
                string account3 = pres3.ToString("000") + sett3.ToString("000");
                string account4 = pres4.ToString("000") + sett4.ToString("000");
                // Each box is focused after its text is set, and focus then returns to the control
                // that raised the change.
                this.txtNTelAcc1.Text = account1;
                this.txtNTelAcc1.Focus();
                this.txtNTelAcc2.Text = account2;
                this.txtNTelAcc2.Focus();
                this.txtNTelAcc3.Text = account3;
                this.txtNTelAcc3.Focus();
                this.txtNTelAcc4.Text = account4;
                this.txtNTelAcc4.Focus();
                ((Control) sender).Focus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keeps protocol 7 on an allowed interface, and otherwise stores the chosen index in the
        /// high nibble of intf_prot. Forcing index 1 raises this handler again, and that second
        /// pass stores 1 because 1 is allowed.
        /// </summary>
        private void cmbNtelInter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((this.cmbNetlProto.SelectedItem != null) && (((int) ((CmbItem) this.cmbNetlProto.SelectedItem).chiave) == 7) && (this.cmbNtelInter.SelectedIndex != 1) && ((this.cmbNtelInter.SelectedIndex != 4) && (this.cmbNtelInter.SelectedIndex != 5)))
            {
                this.cmbNtelInter.SelectedIndex = 1;
            }
            else
            {
                // The low nibble (the protocol) is kept and the index is shifted in above it: byte
                // 0x27 with index 3 becomes 0x07 | 0x30 = 0x37.
                BITMAP8 param = (BITMAP8) this.gestEventi.GetParametro(this.cmbNtelInter, "BITMAP", new BITMAP8());
                int valore = this.cmbNtelInter.SelectedIndex << 4;
                BITMAP8 interfaccia = (BITMAP8) new BITMAP8().FromInt(valore);
                param.CopyFrom(param.GetAND(new BITMAP8().FromInt(15)));
                param.CopyFrom(param.GetOR(interfaccia));
                // In monitor mode the changed byte is queued with AddToSync and the combo is
                // tinted with color_modify to mark the edit.
                if (this.monitor_mode)
                {
                    this.AddToSync(param, this.cmbNtelInter);
                    this.cmbNtelInter.ForeColor = this.color_modify;
                }
            }
        }

        /// <summary>
        /// Enables or disables twelve event checkboxes together and leaves their checked values
        /// unchanged. Both handlers here call it with false for protocol 1 and with true otherwise.
        /// </summary>
        private void SetEventiFast(bool enable)
        {
            this.chkTelEv_Esclus.Enabled = enable;
            this.chkTelEv_Codici.Enabled = enable;
            this.chkTelEv_CodiciEm.Enabled = enable;
            this.chkTelEv_Panico.Enabled = enable;
            this.chkTelEv_Fuoco.Enabled = enable;
            this.chkTelEv_Medico.Enabled = enable;
            this.chkTelEv_Falso.Enabled = enable;
            this.chkTelEv_interf.Enabled = enable;
            this.chkTelEv_Sopravv.Enabled = enable;
            this.chkTelEv_Preallarme.Enabled = enable;
            this.chkTelEv_Cx.Enabled = enable;
            this.chkTelEv_Gsm.Enabled = enable;
        }

        /// <summary>
        /// Stores the chosen protocol in the low nibble of intf_prot and applies the same
        /// interface, event and account-layout rules as a list selection. The record used by
        /// ShowAccountVocale comes from the current list selection.
        /// </summary>
        private void cmbNetlProto_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ntel ntel = null;
            int selectedIndex = this.lstNTel.SelectedIndex;
            if (selectedIndex >= 0)
            {
                ntel = (Ntel) ((CmbItem) this.lstNTel.Items[selectedIndex]).chiave;
            }
            BITMAP8 param = (BITMAP8) this.gestEventi.GetParametro(this.cmbNetlProto, "BITMAP", new BITMAP8());
            // Only the low four bits of the protocol key are kept, so the value fits its nibble.
            int protocollo = ((int) ((CmbItem) this.cmbNetlProto.SelectedItem).chiave) & 15;
            BITMAP8 bitmapProtocollo = (BITMAP8) new BITMAP8().FromInt(protocollo);
            // These rules run before the byte is written. A forced interface change runs
            // cmbNtelInter_SelectedIndexChanged, which changes only the high nibble, so the two
            // edits do not overwrite each other's half.
            if ((this.cmbNetlProto.SelectedItem != null) && (((int) ((CmbItem) this.cmbNetlProto.SelectedItem).chiave) == 7))
            {
                this.cmbNtelInter.Enabled = true;
                if ((this.cmbNtelInter.SelectedIndex != 1) && ((this.cmbNtelInter.SelectedIndex != 4) && (this.cmbNtelInter.SelectedIndex != 5)))
                {
                    this.cmbNtelInter.SelectedIndex = 1;
                }
            }
            else if ((this.cmbNetlProto.SelectedItem != null) && (((int) ((CmbItem) this.cmbNetlProto.SelectedItem).chiave) == 4))
            {
                this.cmbNtelInter.SelectedIndex = 0;
                this.cmbNtelInter.Enabled = false;
            }
            else
            {
                this.cmbNtelInter.Enabled = true;
            }
            if ((this.cmbNetlProto.SelectedItem != null) && (((int) ((CmbItem) this.cmbNetlProto.SelectedItem).chiave) == 1))
            {
                this.SetEventiFast(false);
            }
            else
            {
                this.SetEventiFast(true);
            }
            int larghezzaColAccount = 70;
            int larghezzaColVocale = 0x91;
            int larghezzaTabAccount = 100;
            int larghezzaTabVocale = 420;
            this.tblTelAccount.AutoScroll = false;
            // The layout rules match lstNTel_SelectedIndexChanged, except that protocol 5 also
            // refreshes the voice combos here.
            if ((this.cmbNetlProto.SelectedItem != null) && (((int) ((CmbItem) this.cmbNetlProto.SelectedItem).chiave) == 5))
            {
                this.tblTelAccount.ColumnStyles[1].Width = 0f;
                this.tblTelAccount.ColumnStyles[2].Width = (float) larghezzaColVocale;
                this.tblTelAccount.ColumnStyles[3].Width = (float) larghezzaColVocale;
                this.tblTelAccount.Width = larghezzaTabVocale;
                this.groupBox31.Enabled = true;
                this.ShowAccountVocale(ntel);
            }
            else if ((this.cmbNetlProto.SelectedItem != null) && (((int) ((CmbItem) this.cmbNetlProto.SelectedItem).chiave) == 7))
            {
                this.tblTelAccount.ColumnStyles[1].Width = 0f;
                this.tblTelAccount.ColumnStyles[2].Width = 0f;
                this.tblTelAccount.ColumnStyles[3].Width = 0f;
                this.tblTelAccount.Width = larghezzaTabVocale;
                this.groupBox31.Enabled = true;
                this.ShowAccountVocale(ntel);
            }
            else if (((int) ((CmbItem) this.cmbNetlProto.SelectedItem).chiave) == 0)
            {
                this.groupBox31.Enabled = false;
            }
            else
            {
                this.tblTelAccount.ColumnStyles[1].Width = (float) larghezzaColAccount;
                this.tblTelAccount.Width = larghezzaTabAccount;
                this.groupBox31.Enabled = true;
            }
            // The high nibble (the interface) is kept: byte 0x37 changed to protocol 5 becomes
            // 0x30 | 0x05 = 0x35.
            param.CopyFrom(param.GetAND(new BITMAP8().FromInt(240)));
            param.CopyFrom(param.GetOR(bitmapProtocollo));
            // As with the interface combo, monitor mode queues the byte for AddToSync and marks
            // the protocol combo with color_modify.
            if (this.monitor_mode)
            {
                this.AddToSync(param, this.cmbNetlProto);
                this.cmbNetlProto.ForeColor = this.color_modify;
            }
        }
    }
}
