/*
 * Loads the telephone, timing, user-code and time-schedule pages of the programming panel from the
 * EEPROM image in this.eeprom, with one Init method per page. Each method writes a log line first.
 * Each rebuilds its list controls the same way: it detaches the selection handlers through
 * gestEventi, clears and refills the items, attaches the handlers again, and then sets
 * SelectedIndex to 0 so the first entry's details are shown. Single values go through the shared
 * Fill helpers: numeric fields get a minimum and maximum, check boxes get a bit index into an
 * option byte, and strings are copied into text boxes. The pages can be loaded independently, but
 * within each method the detach–fill–attach–select order matters.
 */
namespace Xtream.Windows.Panels
{
    using System;
    using System.Windows.Forms;
    using CoreLib;
    using CoreLib.EEProm;
    using Xtream.EEprom;

    public partial class ctrlProgrammaEE : UserControl
    {
        /// <summary>
        /// Fills the whole communication page: phone numbers, global dialler options, SIM credit
        /// checks, PINs, the four SIA-over-IP receivers, the three GPRS APNs, fast SIA channels,
        /// zone and output lists, remote management, extended accounts, e-mail and the app manager.
        /// </summary>
        private void InitTelefonico()
        {
            XtreamClass.mainP.GestoreLog.WriteLine("Carico GUI Telefonico");
            // On images that are not V2, the backup-GPRS label and check box are hidden. The check
            // box is still filled further down from dramevan_manager.opzioni bit 1, so its value
            // is loaded even when it is not visible.
            if (!this.isEEpromV2())
            {
                this.lblEnableBaclkupGprs.Hide();
                this.chkEnableBackupGprs.Hide();
            }
            // The word lists are loaded only while lstTelParole is empty, so later calls keep the
            // existing items. Both list views are switched to List mode only on that first load.
            if (this.lstTelParole.Items.Count == 0)
            {
                this.LoadWordList();
                this.lstTelParole.View = View.List;
                this.lstTelParoleOC.View = View.List;
            }
            // Handlers for the three lists are detached before their items are cleared and
            // re-added. Otherwise Clear and Add would fire the detail handlers against a list that
            // is only partly built.
            this.gestEventi.UnSet_SelectedIndexChanged(this.lstNTel);
            this.gestEventi.UnSet_SelectedIndexChanged(this.lstTelZone);
            this.gestEventi.UnSet_SelectedIndexChanged(this.lstTelOC);
            this.lstNTel.SuspendLayout();
            this.lstNTel.Items.Clear();
            // Adds one entry per phone slot, MAX_NTEL in all. Each CmbItem pairs the EEPROM entry
            // with a 1-based label, so slot i = 0 shows as "Num. tel. 1".
            for (int i = 0; i < XtreamEEprom.MAX_NTEL; i++)
            {
                this.lstNTel.Items.Add(new CoreLib.Class.Utils.CmbItem(this.eeprom.ntel[i], this._TL("Num. tel.") + " " + (i + 1).ToString()));
            }
            this.lstNTel.ResumeLayout();
            this.gestEventi.Set_SelectedIndexChanged(this.lstNTel, new System.EventHandler(this.lstNTel_SelectedIndexChanged));
            // The selection is set only after the handler is attached again, so
            // lstNTel_SelectedIndexChanged can show slot 1 in the detail controls.
            this.lstNTel.SelectedIndex = 0;
            FillCheckListBox(this.chkLstTelOpzioni, this.eeprom.parTelGlobali.opzioni, this.eeprom.parTelGlobali.FLAG_OPZIONI);
            // Pause between attempts and the SMS limit use the full byte range 0–255. Repetitions
            // range from 1 to 16 (0x10), and incoming rings from 0 to 16.
            FillNumericUD(this.numTelOptPausa, this.eeprom.parTelGlobali.pausa_tent, 0, 0xff);
            FillNumericUD(this.numTelOptRip, this.eeprom.parTelGlobali.ripetizioni, 1, 0x10);
            FillNumericUD(this.numTelOptSquilli, this.eeprom.parTelGlobali.squilli_entr, 0, 0x10);
            FillNumericUD(this.numTelOpzLimitatoreSms, this.eeprom.parTelGlobali.limitSMS, 0, 0xff);
            // Together with the check box loaded later from opzioni2 bit 2, these six calls cover
            // opzioni2 bits 0 to 6, each bit once.
            FillCheckBox(this.chkOpzTelBit6, this.eeprom.parTelGlobali.opzioni2, 6);
            FillCheckBox(this.chkAbilCredito, this.eeprom.parTelGlobali.opzioni2, 0);
            FillCheckBox(this.chkTelAbilitaRtcGsm, this.eeprom.parTelGlobali.opzioni2, 1);
            FillCheckBox(this.chkBloccoChiamate, this.eeprom.parTelGlobali.opzioni2, 3);
            FillCheckBox(this.chkTelSimBDispo, this.eeprom.parTelGlobali.opzioni2, 4);
            FillCheckBox(this.chkTelDialtoneContinuo, this.eeprom.parTelGlobali.opzioni2, 5);
            // opzioni1 bits 0, 2, 4, 5 and 6 are mapped here. Bits 1 and 3, which select SMS
            // credit checks for SIM A and B, are mapped a few lines below.
            FillCheckBox(this.chkTelComunicaTamper, this.eeprom.parTelGlobali.opzioni1, 5);
            FillCheckBox(this.chkTelComunicaRiprTamper, this.eeprom.parTelGlobali.opzioni1, 6);
            FillCheckBox(this.chkAbilCreditoA, this.eeprom.parTelGlobali.opzioni1, 0);
            FillCheckBox(this.chkAbilCreditoB, this.eeprom.parTelGlobali.opzioni1, 2);
            FillCheckBox(this.chkPstnSuXgsm485, this.eeprom.parTelGlobali.opzioni1, 4);
            // The ring count used for the PSTN-over-xgsm485 path has the same 0–16 range as the
            // ordinary ring count.
            FillNumericUD(this.numTelOptSquilli485, this.eeprom.parTelGlobali.squilli_xgsm485, 0, 0x10);
            // Credit-check phone numbers and message strings are kept per SIM. A and B are loaded
            // here, and the X SIM's number and string follow after the PIN fields.
            FillNumericStringTextBox(this.txtTelNumControlloCreditoA, this.eeprom.ntelCreditoSIM_A, true);
            FillNumericStringTextBox(this.txtTelNumControlloCreditoB, this.eeprom.ntelCreditoSIM_B, true);
            FillStringTextBox(this.txtTelMesgControlloCreditoA, this.eeprom.stringaCreditoSIM_A);
            FillStringTextBox(this.txtTelMesgControlloCreditoB, this.eeprom.stringaCreditoSIM_B);
            FillCheckBox(this.chkTelUsaSmsControlloCreditoA, this.eeprom.parTelGlobali.opzioni1, 1);
            FillCheckBox(this.chkTelUsaSmsControlloCreditoB, this.eeprom.parTelGlobali.opzioni1, 3);
            // The three PINs, for SIMs X, A and B, are loaded with the same numeric-string helper
            // and flag as the phone numbers.
            FillNumericStringTextBox(this.txtTelPinX, this.eeprom.pin_x, true);
            FillNumericStringTextBox(this.txtTelPinA, this.eeprom.pin_a, true);
            FillNumericStringTextBox(this.txtTelPinB, this.eeprom.pin_b, true);
            FillCheckBox(this.chkTelefonicoAscoltaRisp, this.eeprom.parTelGlobali.opzioni, 3);
            FillNumericStringTextBox(this.txtTelNumControlloCredito, this.eeprom.ntelCreditoSIM_X, true);
            FillStringTextBox(this.txtTelMesgControlloCredito, this.eeprom.stringaCreditoSIM_X);
            FillCheckBox(this.chkTelUsaSmsControlloCredito, this.eeprom.parTelGlobali.opzioni2, 2);
            // The first IP receiver reads its password, addresses and ports from sia_ip_receiver.
            // Its link-test interval comes from sia_ip_receiver_link_test_tm1. Ports and intervals
            // allow 0–65535.
            FillStringTextBox(this.txtOpzPwIP, this.eeprom.sia_ip_receiver.pwAES);
            FillStringTextBox(this.txtOpzIPA, this.eeprom.sia_ip_receiver.ipA);
            FillStringTextBox(this.txtOpzIPB, this.eeprom.sia_ip_receiver.ipB);
            FillNumericUD(this.numOpzPortA, this.eeprom.sia_ip_receiver.portA, 0, 0xffff);
            FillNumericUD(this.numOpzPortB, this.eeprom.sia_ip_receiver.portB, 0, 0xffff);
            FillNumericUD(this.numIntervalloLinkTestIp, this.eeprom.sia_ip_receiver_link_test_tm1, 0, 0xffff);
            // Receivers 2 to 4 split their data across two places: the strings come from
            // stringhe_person.extra_sia_ip_1..3, and the ports come from extra_sia_ip_port[0..2].
            // For example, receiver 3 uses extra_sia_ip_2 and extra_sia_ip_port[1].
            FillStringTextBox(this.txtOpzPwIP2, this.eeprom.stringhe_person.extra_sia_ip_1.pwAES);
            FillStringTextBox(this.txtOpzIPA2, this.eeprom.stringhe_person.extra_sia_ip_1.ipA);
            FillStringTextBox(this.txtOpzIPB2, this.eeprom.stringhe_person.extra_sia_ip_1.ipB);
            FillNumericUD(this.numOpzPortA2, this.eeprom.extra_sia_ip_port[0].portA, 0, 0xffff);
            FillNumericUD(this.numOpzPortB2, this.eeprom.extra_sia_ip_port[0].portB, 0, 0xffff);
            FillNumericUD(this.numIntervalloLinkTestIp2, this.eeprom.sia_ip_receiver_link_test_tm2, 0, 0xffff);
            FillStringTextBox(this.txtOpzPwIP3, this.eeprom.stringhe_person.extra_sia_ip_2.pwAES);
            FillStringTextBox(this.txtOpzIPA3, this.eeprom.stringhe_person.extra_sia_ip_2.ipA);
            FillStringTextBox(this.txtOpzIPB3, this.eeprom.stringhe_person.extra_sia_ip_2.ipB);
            FillNumericUD(this.numOpzPortA3, this.eeprom.extra_sia_ip_port[1].portA, 0, 0xffff);
            FillNumericUD(this.numOpzPortB3, this.eeprom.extra_sia_ip_port[1].portB, 0, 0xffff);
            FillNumericUD(this.numIntervalloLinkTestIp3, this.eeprom.sia_ip_receiver_link_test_tm3, 0, 0xffff);
            FillStringTextBox(this.txtOpzPwIP4, this.eeprom.stringhe_person.extra_sia_ip_3.pwAES);
            FillStringTextBox(this.txtOpzIPA4, this.eeprom.stringhe_person.extra_sia_ip_3.ipA);
            FillStringTextBox(this.txtOpzIPB4, this.eeprom.stringhe_person.extra_sia_ip_3.ipB);
            FillNumericUD(this.numOpzPortA4, this.eeprom.extra_sia_ip_port[2].portA, 0, 0xffff);
            FillNumericUD(this.numOpzPortB4, this.eeprom.extra_sia_ip_port[2].portB, 0, 0xffff);
            FillNumericUD(this.numIntervalloLinkTestIp4, this.eeprom.sia_ip_receiver_link_test_tm4, 0, 0xffff);
            // Each interval control removes the handler before adding it. Delegates that point to
            // the same method on the same instance compare equal, so repeated calls to
            // InitTelefonico leave exactly one subscription. All four controls share
            // evt_numIntervalloLinkTestIp.
            this.numIntervalloLinkTestIp.ValueChanged -= new System.EventHandler(this.evt_numIntervalloLinkTestIp);
            this.numIntervalloLinkTestIp.ValueChanged += new System.EventHandler(this.evt_numIntervalloLinkTestIp);
            this.numIntervalloLinkTestIp2.ValueChanged -= new System.EventHandler(this.evt_numIntervalloLinkTestIp);
            this.numIntervalloLinkTestIp2.ValueChanged += new System.EventHandler(this.evt_numIntervalloLinkTestIp);
            this.numIntervalloLinkTestIp3.ValueChanged -= new System.EventHandler(this.evt_numIntervalloLinkTestIp);
            this.numIntervalloLinkTestIp3.ValueChanged += new System.EventHandler(this.evt_numIntervalloLinkTestIp);
            this.numIntervalloLinkTestIp4.ValueChanged -= new System.EventHandler(this.evt_numIntervalloLinkTestIp);
            this.numIntervalloLinkTestIp4.ValueChanged += new System.EventHandler(this.evt_numIntervalloLinkTestIp);
            // Three APN sets are loaded in turn, for X, A and B, each with name, user and
            // password.
            FillStringTextBox(this.txtOpzIpApn, this.eeprom.gprs_X_apn.apn);
            FillStringTextBox(this.txtOpzIpUser, this.eeprom.gprs_X_apn.user);
            FillStringTextBox(this.txtOpzIpPassw, this.eeprom.gprs_X_apn.pass);
            FillStringTextBox(this.txtOpzIpApn_A, this.eeprom.gprs_A_apn.apn);
            FillStringTextBox(this.txtOpzIpUser_A, this.eeprom.gprs_A_apn.user);
            FillStringTextBox(this.txtOpzIpPassw_A, this.eeprom.gprs_A_apn.pass);
            FillStringTextBox(this.txtOpzIpApn_B, this.eeprom.gprs_B_apn.apn);
            FillStringTextBox(this.txtOpzIpUser_B, this.eeprom.gprs_B_apn.user);
            FillStringTextBox(this.txtOpzIpPassw_B, this.eeprom.gprs_B_apn.pass);
            // Each fast SIA channel is limited to 1–8, and the helper's extra true argument is
            // passed for all five fields.
            FillNumericUD(this.numTelFastFire, this.eeprom.fast_sia_def.ch_fire, 1, 8, true);
            FillNumericUD(this.numTelFastTamper, this.eeprom.fast_sia_def.ch_tamper, 1, 8, true);
            FillNumericUD(this.numTelFastWD, this.eeprom.fast_sia_def.ch_wd, 1, 8, true);
            FillNumericUD(this.numTelFastAc, this.eeprom.fast_sia_def.ch_ac, 1, 8, true);
            FillNumericUD(this.numTelFastAcc, this.eeprom.fast_sia_def.ch_arm, 1, 8, true);
            this.lstTelZone.SuspendLayout();
            this.lstTelZone.Items.Clear();
            // Adds one item per zone, MAX_ZONE in all. Each item pairs the zone's fast-SIA channel
            // byte ch_linee[j] with the zone name.
            for (int j = 0; j < XtreamEEprom.MAX_ZONE; j++)
            {
                this.lstTelZone.Items.Add(new CoreLib.Class.Utils.CmbItem(this.eeprom.fast_sia_def.ch_linee[j], this.eeprom.GetNomeZona(j)));
            }
            this.lstTelZone.ResumeLayout();
            // This list follows the same pattern as lstNTel: attach the handler, then select zone
            // 0 so its channel is shown.
            this.gestEventi.Set_SelectedIndexChanged(this.lstTelZone, new System.EventHandler(this.lstTelZone_SelectedIndexChanged));
            this.lstTelZone.SelectedIndex = 0;
            this.lstTelOC.SuspendLayout();
            this.lstTelOC.Items.Clear();
            // Adds one item per output, MAX_OC in all. Each item pairs the EEPROM output entry
            // with its name, and the same attach-then-select order follows.
            for (int k = 0; k < XtreamEEprom.MAX_OC; k++)
            {
                this.lstTelOC.Items.Add(new CoreLib.Class.Utils.CmbItem(this.eeprom.oc[k], this.eeprom.GetNomeOc(k)));
            }
            this.lstTelOC.ResumeLayout();
            this.gestEventi.Set_SelectedIndexChanged(this.lstTelOC, new System.EventHandler(this.lstTelOC_SelectedIndexChanged));
            this.lstTelOC.SelectedIndex = 0;
            FillNumericStringTextBox(this.txtTelGestioneNumero, this.eeprom.parTelGlobali.ntelTelegestione, true);
            // The remote-management account is shown through the zero-padded hex-digit code
            // helper. The phone number above uses the plain numeric one.
            FillCode_AF_TextBoxZeroPad(this.txtTelGestioneAccount, this.eeprom.parTelGlobali.accountTelegestione);
            // Extended accounts exist only when ENABLE_ACCOUNT_ESTESI is set. Otherwise the EX16
            // tab is disabled and its grid is left untouched.
            if (XtreamEEprom.ENABLE_ACCOUNT_ESTESI)
            {
                // Builds 64 row labels in two blocks of 32. Rows n = 0..31 become block A, numbers
                // 1..32. Rows 32..63 become block B, numbering n − 31. For example, n = 31 gives
                // "A n° 32" and n = 32 gives "B n° 1".
                string[] strArray = new string[0x40];
                for (int n = 0; n < 0x40; n++)
                {
                    string str2 = (n + 1).ToString();
                    if (n > 0x1f)
                    {
                        str2 = (n - 0x1f).ToString();
                    }
                    string str3 = "A";
                    if (n > 0x1f)
                    {
                        str3 = "B";
                    }
                    string str4 = string.Format(this._TL("Account esteso BLOCCO") + " {0} n° {1}", str3, str2);
                    strArray[n] = str4;
                }
                this.FillDataGridLabel(this.dgvAccountEsteso, 0, strArray);
                // The sector combo has 66 options. Index k + 1 holds sector k (0..63), named by
                // GetNomeSettore with value k. Index 0 ("Settore 0") and index 65 ("Settore 65")
                // are added after the loop. The combo list is separate from the 64 current values
                // read per row.
                BITMAP8[] bitmap8Array = new BITMAP8[0x42];
                BITMAP8[] bitmap8Array2 = new BITMAP8[0x40];
                BITMAP8[][] bitmap8ArrayArray = new BITMAP8[0x40][];
                for (int num4 = 0; num4 < 0x40; num4++)
                {
                    string nomeSettore = this.eeprom.GetNomeSettore(num4);
                    // Sector names are stored with an offset of one, so options 1..64 carry values
                    // 0..63. For example, option 5 is sector index 4 with value 4.
                    bitmap8Array[num4 + 1] = new BITMAP8("", nomeSettore);
                    ((BITMAP_N) bitmap8Array[num4 + 1]).FromInt(num4);
                    // Element 0 of each account_tel_est row is the row's current sector, shown in
                    // column 1. Elements 1 to 3 are copied into a three-entry array for the code
                    // cells in column 2, so each row is read as four BITMAP8 values.
                    bitmap8Array2[num4] = this.eeprom.account_tel_est[num4][0];
                    bitmap8ArrayArray[num4] = new BITMAP8[3];
                    for (int num5 = 0; num5 < 3; num5++)
                    {
                        bitmap8ArrayArray[num4][num5] = this.eeprom.account_tel_est[num4][num5 + 1];
                    }
                }
                // The two edge options are given their values directly: 0xff for the first and
                // 0x40 (64) for the last. Both lie outside the 0..63 values of the named sectors.
                bitmap8Array[0] = new BITMAP8("", this._TL("Settore") + " 0");
                ((BITMAP_N) bitmap8Array[0]).FromInt(0xff);
                bitmap8Array[0x41] = new BITMAP8("", this._TL("Settore") + " 65");
                ((BITMAP_N) bitmap8Array[0x41]).FromInt(0x40);
                // Column 0 already holds the labels. Column 1 gets each row's current value with
                // the 66 options, and column 2 gets the three code bytes per row.
                this.FillDataGridComboBox(this.dgvAccountEsteso, 1, bitmap8Array2, bitmap8Array);
                this.FillDataGridCode_AF_String(this.dgvAccountEsteso, 2, bitmap8ArrayArray);
            }
            else
            {
                this.tabPageEX16.Enabled = false;
            }
            // The e-mail server, credentials, sender and display name are copied as text. The port
            // is limited to 1–65535, and encryption and authentication come from bit 0 of opzioni1
            // and of opzioni2.
            FillStringTextBox(this.txtGprsEmailSmtp, this.eeprom.email.server);
            FillStringTextBox(this.txtGprsEmailUser, this.eeprom.email.user);
            FillStringTextBox(this.txtGprsEmailPassw, this.eeprom.email.pass);
            FillStringTextBox(this.txtGprsEmailMittente, this.eeprom.email.mittente);
            FillStringTextBox(this.txtGprsEmailNomeVis, this.eeprom.mittente_nome_visual);
            FillNumericUD(this.numGprsEmailPort, this.eeprom.email.port, 1, 0xffff);
            FillCheckBox(this.chkGprsEmailCrypt, this.eeprom.email.opzioni1, 0);
            FillCheckBox(this.chkGprsEmailAuth, this.eeprom.email.opzioni2, 0);
            // dramevan_manager.opzioni bit 0 enables the app manager and bit 1 the GPRS backup.
            // The PID, two addresses and two ports follow, with ports limited to 1–65535.
            FillCheckBox(this.chkEnableAppManager, this.eeprom.dramevan_manager.opzioni, 0);
            FillCheckBox(this.chkEnableBackupGprs, this.eeprom.dramevan_manager.opzioni, 1);
            FillStringTextBox(this.txtGprsAppMPid, this.eeprom.dramevan_manager.pid);
            FillStringTextBox(this.txtGprsAppMIPA, this.eeprom.dramevan_manager.ipA);
            FillStringTextBox(this.txtGprsAppMIPB, this.eeprom.dramevan_manager.ipB);
            FillNumericUD(this.numGprsAppMPortA, this.eeprom.dramevan_manager.portA, 1, 0xffff);
            FillNumericUD(this.numGprsAppMPortB, this.eeprom.dramevan_manager.portB, 1, 0xffff);
        }

        /// <summary>
        /// Binds the zone and output timing controls to their EEPROM bitmaps, then fills the scalar
        /// timings.
        /// </summary>
        private void InitTemporizzazioni()
        {
            XtreamClass.mainP.GestoreLog.WriteLine("Carico GUI Account Temporizzazioni");
            // For each of the three entry, exit and secondary-entry sets, and for the four
            // pre-alarm timers, DisattivaBistabile is called before AssignBitmap. The buzzer and
            // tamper-output timers below are assigned without that call.
            this.qTimeIngresso1.DisattivaBistabile();
            this.qTimeIngresso1.AssignBitmap(this.eeprom.tempi_zone.entrata1);
            this.qTimeUscita1.DisattivaBistabile();
            this.qTimeUscita1.AssignBitmap(this.eeprom.tempi_zone.uscita1);
            this.qTimeIngressoSec1.DisattivaBistabile();
            this.qTimeIngressoSec1.AssignBitmap(this.eeprom.tempi_zone.entr_sec1);
            this.qTimeIngresso2.DisattivaBistabile();
            this.qTimeIngresso2.AssignBitmap(this.eeprom.tempi_zone.entrata2);
            this.qTimeUscita2.DisattivaBistabile();
            this.qTimeUscita2.AssignBitmap(this.eeprom.tempi_zone.uscita2);
            this.qTimeIngressoSec2.DisattivaBistabile();
            this.qTimeIngressoSec2.AssignBitmap(this.eeprom.tempi_zone.entr_sec2);
            this.qTimeIngresso3.DisattivaBistabile();
            this.qTimeIngresso3.AssignBitmap(this.eeprom.tempi_zone.entrata3);
            this.qTimeUscita3.DisattivaBistabile();
            this.qTimeUscita3.AssignBitmap(this.eeprom.tempi_zone.uscita3);
            this.qTimeIngressoSec3.DisattivaBistabile();
            this.qTimeIngressoSec3.AssignBitmap(this.eeprom.tempi_zone.entr_sec3);
            this.qTimePreall1.DisattivaBistabile();
            this.qTimePreall1.AssignBitmap(this.eeprom.tempi_zone.preall1);
            this.qTimePreall2.DisattivaBistabile();
            this.qTimePreall2.AssignBitmap(this.eeprom.tempi_zone.preall2);
            this.qTimePreall3.DisattivaBistabile();
            this.qTimePreall3.AssignBitmap(this.eeprom.tempi_zone.preall3);
            this.qTimePreall4.DisattivaBistabile();
            this.qTimePreall4.AssignBitmap(this.eeprom.tempi_zone.preall4);
            this.qTimeBuzzer.AssignBitmap(this.eeprom.tempi_uscite.buzzer);
            this.qTimeOCTamper.AssignBitmap(this.eeprom.tempi_uscite.oc_TA);
            // Pulse count, AND-zone time, mains-failure delay and door buzzer time use the full
            // byte range 0–255.
            FillNumericUD(this.numTempiImpulsi, this.eeprom.tempi_zone.impulsi, 0, 0xff);
            FillNumericUD(this.numTempiAndZone, this.eeprom.tempi_zone.and_zone, 0, 0xff);
            FillNumericUD(this.numTempiMancRete, this.eeprom.tempi.ritardo_mancanza_rete, 0, 0xff);
            FillNumericUD(this.numTempiBuzzerDoor, this.eeprom.tempi_uscite.door, 0, 0xff);
            // The survival time has a minimum of 0x28 (40), unlike its neighbours. The maintenance
            // notice ranges from 0 to 24 (0x18) and the pre-notice from 0 to 60. The message
            // latency takes 0–255.
            FillNumericUD(this.numTempiSopravv, this.eeprom.tempi.tempo_sopravvivenza, 0x28, 0xff);
            FillNumericUD(this.numTempiManutenzione, this.eeprom.tempi.avvisoManutenzione, 0, 0x18);
            FillNumericUD(this.numTempiPreavvisoPO, this.eeprom.tempo_preavviso_po, 0, 60);
            FillNumericUD(this.numTempiLatenza, this.eeprom.tempi.latenza_mess, 0, 0xff);
        }

        /// <summary>
        /// Fills the user-code page: user list, user profiles, service codes and related flags, and
        /// the TCM profile list.
        /// </summary>
        private void InitCodici()
        {
            XtreamClass.mainP.GestoreLog.WriteLine("Carico GUI Codici");
            // Only the user and profile list handlers are detached before their items are rebuilt.
            // Each list is then selected at index 0 after its handler is attached again.
            this.gestEventi.UnSet_SelectedIndexChanged(this.lstNumCodiceCliente);
            this.gestEventi.UnSet_SelectedIndexChanged(this.lstProfiloUtente);
            this.lstNumCodiceCliente.Items.Clear();
            // One entry per user, MAX_UTENTI in all, labelled with the name from GetNomeUtente.
            // This list holds plain strings, not CmbItem pairs.
            for (int i = 0; i < XtreamEEprom.MAX_UTENTI; i++)
            {
                this.lstNumCodiceCliente.Items.Add(this.eeprom.GetNomeUtente(i));
            }
            this.gestEventi.Set_SelectedIndexChanged(this.lstNumCodiceCliente, new System.EventHandler(this.lstNumCodiceCliente_SelectedIndexChanged));
            this.lstNumCodiceCliente.SelectedIndex = 0;
            this.lstProfiloUtente.Items.Clear();
            for (int j = 0; j < XtreamEEprom.MAX_PROFILI_UTENTE; j++)
            {
                // Profile labels are 1-based, so index 0 shows as "Profilo n. 1".
                this.lstProfiloUtente.Items.Add(this._TL("Profilo n. ") + (j + 1).ToString());
            }
            this.gestEventi.Set_SelectedIndexChanged(this.lstProfiloUtente, new System.EventHandler(this.lstProfiloUtente_SelectedIndexChanged));
            this.lstProfiloUtente.SelectedIndex = 0;
            // The installer and communication codes use the digit helper. The access and
            // programming codes use the zero-padded hex helper.
            FillCodeStringTextBox(this.txtCodiceInstallatore, this.eeprom.codici_servizio.installatore.cifre);
            // These two flags come from param_gen: bit 5 of param[0] and bit 2 of param[1].
            FillCheckBox(this.chkProgSeAccesa, this.eeprom.param_gen.param[0], 5);
            FillCheckBox(this.chkCodeAbilitUtente, this.eeprom.param_gen.param[1], 2);
            FillCodeStringTextBox(this.txtCodiceComunicazione, this.eeprom.codici_servizio.comunicazione.cifre);
            FillCode_AF_TextBoxZeroPad(this.txtCodiceAccesso, this.eeprom.codici_servizio.accesso.cifre);
            FillCode_AF_TextBoxZeroPad(this.txtCodiceProgrammazione, this.eeprom.codici_servizio.programmazione.cifre);
            // The TCM profile list has the same MAX_PROFILI_UTENTE entries and labels as the user
            // profile list, with its own selection handler.
            this.lstProfiloTcm.Items.Clear();
            for (int k = 0; k < XtreamEEprom.MAX_PROFILI_UTENTE; k++)
            {
                this.lstProfiloTcm.Items.Add(this._TL("Profilo n. ") + (k + 1).ToString());
            }
            this.gestEventi.Set_SelectedIndexChanged(this.lstProfiloTcm, new System.EventHandler(this.lstProfiloTcm_SelectedIndexChanged));
            this.lstProfiloTcm.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the time-schedule page: one entry per weekday and the twenty holiday slots.
        /// </summary>
        private void InitProgOrario()
        {
            XtreamClass.mainP.GestoreLog.WriteLine("Carico GUI Prog. Orario");
            this.gestEventi.UnSet_SelectedIndexChanged(this.lstProgOrarioGiorni);
            // Both holiday handlers are detached because SetItemChecked raises ItemCheck. Without
            // this, restoring the saved state would run chkLstFestivita_ItemCheck for every
            // enabled holiday.
            this.gestEventi.UnSet_ItemCheckEventHandler(this.chkLstFestivita);
            this.gestEventi.UnSet_SelectedIndexChanged(this.chkLstFestivita);
            this.lstProgOrarioGiorni.Items.Clear();
            // Seven fixed entries pair progr_orario.giorno[0..6] with the day names, with index 0
            // as Monday and index 6 as Sunday.
            this.lstProgOrarioGiorni.Items.Add(new CoreLib.Class.Utils.CmbItem(this.eeprom.progr_orario.giorno[0], this._TL("Lunedì")));
            this.lstProgOrarioGiorni.Items.Add(new CoreLib.Class.Utils.CmbItem(this.eeprom.progr_orario.giorno[1], this._TL("Martedì")));
            this.lstProgOrarioGiorni.Items.Add(new CoreLib.Class.Utils.CmbItem(this.eeprom.progr_orario.giorno[2], this._TL("Mercoledì")));
            this.lstProgOrarioGiorni.Items.Add(new CoreLib.Class.Utils.CmbItem(this.eeprom.progr_orario.giorno[3], this._TL("Giovedì")));
            this.lstProgOrarioGiorni.Items.Add(new CoreLib.Class.Utils.CmbItem(this.eeprom.progr_orario.giorno[4], this._TL("Venerdì")));
            this.lstProgOrarioGiorni.Items.Add(new CoreLib.Class.Utils.CmbItem(this.eeprom.progr_orario.giorno[5], this._TL("Sabato")));
            this.lstProgOrarioGiorni.Items.Add(new CoreLib.Class.Utils.CmbItem(this.eeprom.progr_orario.giorno[6], this._TL("Domenica")));
            this.gestEventi.Set_SelectedIndexChanged(this.lstProgOrarioGiorni, new System.EventHandler(this.lstProgOrarioGiorni_SelectedIndexChanged));
            this.lstProgOrarioGiorni.SelectedIndex = 0;
            this.chkLstFestivita.Items.Clear();
            // Twenty holiday slots are listed. A slot is shown as checked when giorno_inf converts
            // to a number above zero, so a value of 0 leaves it unchecked. The loop reads
            // festivita[0..19].
            for (int i = 0; i < 20; i++)
            {
                this.chkLstFestivita.Items.Add(this._TL("Festività n.") + (i + 1).ToString());
                if (this.eeprom.festivita[i].giorno_inf.ToInt() > 0)
                {
                    this.chkLstFestivita.SetItemChecked(i, true);
                }
            }
            // The handlers are attached only after all checks are set. Selecting index 0 then
            // shows holiday 1's details through chkLstFestivita_SelectedIndexChanged.
            this.gestEventi.Set_ItemCheckEventHandler(this.chkLstFestivita, new System.Windows.Forms.ItemCheckEventHandler(this.chkLstFestivita_ItemCheck));
            this.gestEventi.Set_SelectedIndexChanged(this.chkLstFestivita, new System.EventHandler(this.chkLstFestivita_SelectedIndexChanged));
            this.chkLstFestivita.SelectedIndex = 0;
        }
    }
}
