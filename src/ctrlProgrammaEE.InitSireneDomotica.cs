/*
 * Part of a Windows Forms programming panel that loads sections of an EEPROM image into list
 * boxes, check lists, combo boxes, grids and text fields, and writes edits back to that image.
 * Each Init method detaches a control's event handlers through gestEventi, refills the control
 * from the eeprom object, reattaches the handlers, and then sets the selection so the selection
 * handler runs for the first entry. Edit handlers change the eeprom fields and pass changed fields
 * to AddToSync. The domotics section runs only when the image is an XtreamEEpromV2, and it is
 * rebuilt each time its inner tab changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dotnetrix.Controls;
using Xtream.EEprom;
using Xtream.MyUserControls;
using CoreLib.EEProm;
using CoreLib.Class.Utils;
using Xtream.Class;
using CoreLib;

namespace Xtream.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl
    {
        /// <summary>
        /// Lists the sirens with checkboxes taken from bmp_sirene. Handlers are detached while
        /// items are added so that loading the initial check states does not run
        /// chkSireneAbil_ItemCheck.
        /// </summary>
        void InitSirene()
        {
            XtreamClass.mainP.GestoreLog.WriteLine("Carico GUI Sirene");
            gestEventi.UnSet_SelectedIndexChanged(chkSireneAbil);
            gestEventi.UnSet_ItemCheckEventHandler(chkSireneAbil);
            chkSireneAbil.Items.Clear();

            for (int j = 0; j < XtreamEEprom.MAX_SIRENE_L; j++)
            {
                string nBus1 = (j + 1).ToString();
                string nBus2 = (j + 1).ToString();
                int     bmpIndex = j;
                string bus = "1";
                // Entries after the eighth belong to bus 2, and their bitmap index skips eight
                // bits. For example, j = 8 gives global number 17, number 1 on bus 2, and bit 16,
                // while j = 0 gives number 1 on bus 1 and bit 0.
                if (j > 7)
                {
                    bus = "2";
                    nBus2 = (j - 7).ToString();
                    nBus1 = (j + 9).ToString();
                    bmpIndex = j + 8;
                }
                // Pads one-digit numbers with two spaces so the columns of the text line up with
                // two-digit numbers.
                if (nBus1.Length == 1) nBus1 += "  ";
                if (nBus2.Length == 1) nBus2 += "  ";

                string item = string.Format(_TL("Sirena") + " {0}  |  N° {1} BUS {2} ", nBus1, nBus2, bus);
                CmbItem cmbItem = new CmbItem(j,item);
                chkSireneAbil.Items.Add(cmbItem,eeprom.param_gen.bmp_sirene.GetAt(bmpIndex));
            }
            gestEventi.Set_SelectedIndexChanged(chkSireneAbil, chkSireneAbil_SelectedIndexChanged);
            gestEventi.Set_ItemCheckEventHandler(chkSireneAbil, chkSireneAbil_ItemCheck);
            // The handler is attached again by this point, and the list was cleared to index -1,
            // so this assignment runs chkSireneAbil_SelectedIndexChanged for the first siren.
            chkSireneAbil.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists one keyboard key per actuator, numbered from 1, and checks each one from the
        /// attuatEnable byte array.
        /// </summary>
        void InitAccessi()
        {
            XtreamClass.mainP.GestoreLog.WriteLine("Carico GUI Accessi");
            gestEventi.UnSet_SelectedIndexChanged(chkLstTouch);
            gestEventi.UnSet_ItemCheckEventHandler(chkLstTouch);
            chkLstTouch.SuspendLayout();
            chkLstTouch.Items.Clear();

            for (int j = 0; j < XtreamEEprom.MAX_ATTUATORI; j++)
            {
                string item = _TL("Chiave") + " " + (j + 1);
                CmbItem cmbItem= new CmbItem(j, item);
                // The enable flags are packed eight per byte. For example, j = 10 reads byte 1,
                // bit 2.
                chkLstTouch.Items.Add(cmbItem, eeprom.attuatEnable[j / 8].GetAt(j % 8));
            }
            gestEventi.Set_SelectedIndexChanged(chkLstTouch,chkLstTouch_SelectedIndexChanged);
            gestEventi.Set_ItemCheckEventHandler(chkLstTouch, chkLstTouch_ItemCheck);
            chkLstTouch.SelectedIndex = 0;
            chkLstTouch.ResumeLayout();
        }

        /// <summary>
        /// Copies the network, Wi-Fi, dynamic DNS and NTP settings into their editors. Ports are
        /// limited to 0–65535, the full range of a TCP or UDP port.
        /// </summary>
        void InitXweb()
        {
            XtreamClass.mainP.GestoreLog.WriteLine("Carico GUI XWeb");
            gestEventi.UnSet_CheckedChanged(chkDhcp);
            FillIp4Address(txtIP,eeprom.xethernet.ipaddr);
            FillIp4Address(txtSubNet, eeprom.xethernet.netmask);
            FillIp4Address(txtGW, eeprom.xethernet.gatewayip);
            FillIp4Address(txtDns1, eeprom.xethernet.dnsip);
            FillIp4Address(txtDns2, eeprom.xethernet.dnsip2);
            FillNumericUD(numPortWeb,eeprom.xethernet.port_web, 0, 65535);
            FillNumericUD(numPortSock, eeprom.xethernet.port_sock, 0, 65535);
            FillNumericUD(numPortHttps, eeprom.xethernet.port_https, 0, 65535);
            FillStringTextBox(txtPwInst,eeprom.xethernet.pw_inst);
            FillStringTextBox(txtPwUser, eeprom.xethernet.pw_user);
            FillStringTextBox(txtDnsHost, eeprom.xethernet.ddns_website);
            FillStringTextBox(txtDnsUser, eeprom.xethernet.ddns_username);
            FillFullPasswordTextBox(txtDnsPass, eeprom.xethernet.ddns_password);
            FillStringTextBox(txtXWifiSsid, eeprom.wifi.ssid);
            FillFullPasswordTextBox(txtXWifiKey,eeprom.wifi.key);

            BITMAP8[] bmpWifiOpt = new BITMAP8[3];
            bmpWifiOpt[0] = new BITMAP8("", _TL("Disabilitato"));
            bmpWifiOpt[1] = new BITMAP8("", _TL("WPA"));
            bmpWifiOpt[2] = new BITMAP8("", _TL("WPA2"));
            bmpWifiOpt[0].IntValue = (byte)(0x00);
            bmpWifiOpt[1].IntValue = (byte)(0x01);
            bmpWifiOpt[2].IntValue = (byte)(0x02);
            // cmbXWifiOpt and cmbXWifiReteType both edit the same wifi_opzioni byte. This combo
            // offers values 0–2 with the argument 3 (binary 0011), and the next offers values 0
            // and 4 with the argument 12 (binary 1100), so the two value sets do not overlap.
            FillComboBox(cmbXWifiOpt, eeprom.wifi_opzioni, bmpWifiOpt, true, 3);

            BITMAP8[] bmpWifiNetType = new BITMAP8[2];
            bmpWifiNetType[0] = new BITMAP8("", _TL("Infrastructure"));
            bmpWifiNetType[1] = new BITMAP8("", _TL("SoftAP"));
            bmpWifiNetType[0].IntValue = (byte)(0x00);
            bmpWifiNetType[1].IntValue = (byte)(0x04);
            FillComboBox(cmbXWifiReteType, eeprom.wifi_opzioni, bmpWifiNetType, true, 12);

            FillStringTextBox(txtXwebSysHost, eeprom.xethernet.hostname);

            // The DHCP handler is attached again before Checked is assigned, so loading a value
            // that differs from the current state runs chkXWeb_DhcpChecked.
            gestEventi.Set_CheckedChanged(chkDhcp,chkXWeb_DhcpChecked);
            chkDhcp.Checked = eeprom.xethernet.dhcp.IntValue == 1;

            BITMAP8[] bmpNetDNS = new BITMAP8[3];
            bmpNetDNS[0] = new BITMAP8("", _TL("<Non attivo>"));
            bmpNetDNS[1] = new BITMAP8("", _TL("Provider NO-IP"));
            bmpNetDNS[2] = new BITMAP8("", _TL("Provider DynDNS"));
            // The stored provider code equals the position in the list: 0, 1 or 2.
            for (int j = 0; j < bmpNetDNS.Length; j++)
                bmpNetDNS[j].IntValue = (byte)j;
            FillComboBox(cmbDsnProvider, eeprom.xethernet.ddns_type, bmpNetDNS);

            FillStringTextBox(txtXwebNtpHost1,eeprom.ntp.serv_p);
            FillStringTextBox(txtXwebNtpHost2,eeprom.ntp.serv_b);
            FillNumericUD(numXwebNtpPort1,eeprom.ntp.port_p, 0, 65535);
            FillNumericUD(numXwebNtpPort2,eeprom.ntp.port_b, 0, 65535);
        }

        /// <summary>
        /// Fills a fixed list of eight cameras and loads the shared camera settings: the account
        /// number (0 to MAX_NTEL), the first two descr entries shown as the two servers, and the
        /// ARC id.
        /// </summary>
        void InitTelecamere()
        {
            XtreamClass.mainP.GestoreLog.WriteLine("Carico GUI Telecamere");
            gestEventi.UnSet_SelectedIndexChanged(lstTelecamere);
            lstTelecamere.SuspendLayout();
            lstTelecamere.Items.Clear();
            for (int j = 0; j < 8; j++)
                lstTelecamere.Items.Add(new CmbItem(j, _TL("Telecamera") + " " + (j + 1)));
            lstTelecamere.ResumeLayout();
            gestEventi.Set_SelectedIndexChanged(lstTelecamere, lstTelecamere_SelectedIndexChanged);
            lstTelecamere.SelectedIndex = 0;

            gestEventi.Set_MouseDown(qChkTelecamereZone, Memorizza_MouseDown);
            FillNumericUD(numTelecameraAccountTel, eeprom.telecamere.ntel_account, 0, XtreamEEprom.MAX_NTEL);
            FillStringTextBox(txtTelecameraServer, eeprom.telecamere.descr[0]);
            FillStringTextBox(txtTelecameraServer2, eeprom.telecamere.descr[1]);
            FillStringTextBox(txtTelecameraArcID, eeprom.telecamere.ARCid);
        }

        /// <summary>
        /// Builds the domotics pages from the V2 image: outputs, rooms, scenarios, the rule-editor
        /// grid columns, rule blocks, heating zones and the load-limit grid. It runs on the first
        /// load and again after every tab change.
        /// </summary>
        void InitDomotica()
        {
            tabCtrlDomotica.TabPages.Remove(tabPageSubParam);
            // Removing the handler before adding it keeps exactly one subscription when this
            // method runs again.
            tabCtrlDomotica.SelectedIndexChanged -= TabCtrlDomotica_SelectedIndexChanged;
            tabCtrlDomotica.SelectedIndexChanged += TabCtrlDomotica_SelectedIndexChanged;

            // The tab setup above runs for every image type. The rest of the method needs the V2
            // layout.
            if (!isEEpromV2())
                return;
            XtreamEEpromV2 eepromv2 = (XtreamEEpromV2)eeprom;

            XtreamClass.mainP.GestoreLog.WriteLine("Carico GUI Domotica");
            tableLayoutPanel20.SetRowSpan(dgDomRegole, 2);

            gestEventi.UnSet_SelectedIndexChanged(lstUsciteDom);
            gestEventi.UnSet_SelectedIndexChanged(lstDomParam);
            gestEventi.UnSet_SelectedIndexChanged(lstDomModuloParam);
            // index_out holds the indices of the outputs that domotics uses. Its length sets how
            // many entries the three lists below get and how many choices the load grid offers.
            int[] index_out = eepromv2.getDomOcIndexArray();

            lstUsciteDom.SuspendLayout();
            lstUsciteDom.Items.Clear();
            lstDomParam.SuspendLayout();
            lstDomParam.Items.Clear();
            lstDomModuloParam.SuspendLayout();
            lstDomModuloParam.Items.Clear();
            foreach (int j in index_out)
            {
                // The same CmbItem instance is shared by all three lists.
                var cmbItem = new CmbItem(j, eepromv2.GetNomeDom(j));
                lstUsciteDom.Items.Add(cmbItem);
                lstDomParam.Items.Add(cmbItem);
                lstDomModuloParam.Items.Add(cmbItem);
            }
            lstUsciteDom.ResumeLayout();
            lstDomParam.ResumeLayout();
            lstDomModuloParam.ResumeLayout();
            gestEventi.Set_SelectedIndexChanged(lstUsciteDom, lstUsciteDom_SelectedIndexChanged);
            gestEventi.Set_SelectedIndexChanged(lstDomParam, lstDomParam_SelectedIndexChanged);
            gestEventi.Set_SelectedIndexChanged(lstDomModuloParam, lstDomModuloParam_SelectedIndexChanged);
            // An empty list is left at -1, because setting index 0 on a ListBox with no items
            // throws.
            lstUsciteDom.SelectedIndex = index_out.Length == 0 ? -1 : 0;
            lstDomParam.SelectedIndex = index_out.Length == 0 ? -1 : 0;
            lstDomModuloParam.SelectedIndex = index_out.Length == 0 ? -1 : 0;

            gestEventi.UnSet_SelectedIndexChanged(lstDomStanze);
            lstDomStanze.SuspendLayout();
            lstDomStanze.Items.Clear();
            for (int j = 0; j < XtreamEEpromV2.MAX_STANZE; j++)
                lstDomStanze.Items.Add(eepromv2.GetNomeStanza(j));
            lstDomStanze.ResumeLayout();
            gestEventi.Set_SelectedIndexChanged(lstDomStanze, lstDomStanze_SelectedIndexChanged);
            lstDomStanze.SelectedIndex = 0;

            gestEventi.UnSet_SelectedIndexChanged(lstDomNumScenario);
            lstDomNumScenario.Items.Clear();
            for (int j = 0; j < XtreamEEpromV2.MAX_SCENARI; j++)
                lstDomNumScenario.Items.Add(eepromv2.GetNomeScenario(j));
            gestEventi.Set_SelectedIndexChanged(lstDomNumScenario, lstScenariDom_SelectedIndexChanged);
            lstDomNumScenario.SelectedIndex = 0;

            // The rule slots are loaded before the rule grid is set up.
            eepromv2.LoadInternalBSlotList();

            // Column item collections stay filled between calls, so they are filled only the first
            // time.
            if (dgcDomRegOpLogic.Items.Count == 0)
            {
                dgcDomRegOpLogic.Items.Add(_TL("SLOT_NOP"));
                dgcDomRegOpLogic.Items.Add(_TL("SLOT_AND"));
                dgcDomRegOpLogic.Items.Add(_TL("SLOT_OR"));
            }

            if (dgcDomRegSel.Items.Count == 0)
            {
                dgcDomRegSel.Items.Add(_TL("--SE--E--OR--"));
                bool add_allora = false;
                // Lists the selector descriptions from the first slot, after a leading header. One
                // "--ALLORA--" separator is inserted before the first flag whose value is 28 or
                // more, and any later flags are listed after it whatever their value.
                foreach (BITMAP8 bmp in eepromv2.slots[0].FLAG_SLOT_SEL)
                {
                    if (bmp.IntValue >= 28 && !add_allora)
                    {
                        add_allora = true;
                        dgcDomRegSel.Items.Add(_TL("--ALLORA--"));
                    }
                    dgcDomRegSel.Items.Add(bmp.Descrizione);
                }
            }
            // Removing each handler before adding it keeps exactly one subscription per grid event
            // across repeated calls.
            dgDomRegole.CurrentCellDirtyStateChanged -= DataGridView_CurrentCellDirtyStateChanged;
            dgDomRegole.CurrentCellDirtyStateChanged += DataGridView_CurrentCellDirtyStateChanged;
            dgDomRegole.CellContentClick -= DgDomRegole_CellContentClick;
            dgDomRegole.CellContentClick += DgDomRegole_CellContentClick;

            gestEventi.UnSet_SelectedIndexChanged(lstDomBlocchiRegole);
            lstDomBlocchiRegole.Items.Clear();
            for (int j = 0; j < 32; j++)
                lstDomBlocchiRegole.Items.Add(_TL("Blocco regole") + " " + (j + 1));
            gestEventi.Set_SelectedIndexChanged(lstDomBlocchiRegole, lstDomBlocchiRegole_SelectedIndexChanged);
            lstDomBlocchiRegole.SelectedIndex = 0;

            gestEventi.UnSet_SelectedIndexChanged(lstDomTermoZona);
            lstDomTermoZona.Items.Clear();
            lstDomTermoZona.Items.Add(_TL("Zona GIORNO"));
            lstDomTermoZona.Items.Add(_TL("Zona NOTTE"));
            lstDomTermoZona.Items.Add(_TL("Zona SERVIZI"));
            gestEventi.Set_SelectedIndexChanged(lstDomTermoZona, lstDomTermoZona_SelectedIndexChanged);
            lstDomTermoZona.SelectedIndex = 0;

            FillNumericUD(numDomCarico, eepromv2.gest_carichi.potenza_lim, 0, 65535);
            int nrLimitatori = eepromv2.gest_carichi.lista_oc.Length;
            BITMAP8[] bmpOuts = new BITMAP8[nrLimitatori];
            for (int j = 0; j < nrLimitatori; j++)
                bmpOuts[j] = new BITMAP8("", (j + 1).ToString());

            // Entry 0 is the no-operation choice, and each output gets its index plus one. For
            // example, index_out {3, 7} gives the choices NO-OP, 4 and 8.
            BITMAP8[] funzioni = new BITMAP8[index_out.Length+1];
            funzioni[0] = new BITMAP8("", _TL("NO-OP"));
            for (int j = 0; j < index_out.Length; j++)
            {
                int outSelect = index_out[j];
                funzioni[j + 1] = new BITMAP8("", eepromv2.GetNomeDom(outSelect));
                funzioni[j + 1].IntValue = outSelect + 1;
            }

            // Choices run from 0 to 240. Value 0 is labelled as manual, and every other value is
            // shown as its number.
            BITMAP8[] timers = new BITMAP8[241];
            for (int j = 0; j < timers.Length; j++)
            {
                timers[j] = new BITMAP8("", j == 0 ? _TL("Manuale") : j.ToString());
                timers[j].IntValue = j;
            }

            gestEventi.AddParametro(dgDomCarico, "COLUMN_LOADED_1", 0);
            // Column 0 labels each row 1..n, one row for each entry of lista_oc. Column 1 binds
            // the output choice to lista_oc, and column 2 binds the timer choice to tm_riaggancio.
            FillDataGridLabel(dgDomCarico, 0, bmpOuts);
            FillDataGridComboBox(
                dgDomCarico,
                1,
                eepromv2.gest_carichi.lista_oc, 
                funzioni);
            FillDataGridComboBox(
                dgDomCarico, 
                2,
                eepromv2.gest_carichi.tm_riaggancio, 
                    timers);
        }


        /// <summary>
        /// Removes the clicked rule row when the click lands in the delete column. Header clicks
        /// (row -1) and the uncommitted new row are ignored, because the new row cannot be removed.
        /// </summary>
        private void DgDomRegole_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            int colIndex = e.ColumnIndex;
            int nrRows = dgDomRegole.Rows.Count;
            if (((rowIndex >= 0) && (colIndex == dgcDomRegDel.Index)) &&
                (nrRows > 0) && (!dgDomRegole.Rows[rowIndex].IsNewRow))
            {
                dgDomRegole.Rows.Remove(dgDomRegole.Rows[rowIndex]);
            }
        }

        /// <summary>
        /// Before the domotics page is rebuilt, asks whether to save any pending rule changes. The
        /// pending flag is cleared whether the user answers Yes or No, so a No drops the prompt for
        /// those changes.
        /// </summary>
        private void TabCtrlDomotica_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isEEpromV2())
            {
                XtreamEEpromV2 eepromv2 = (XtreamEEpromV2)eeprom;
                if (eepromv2.domRulesNeedSave)
                {
                    if (MessageBox.Show(_TL("Ci sono regole domotiche non salvate.\nProcedere al salvataggio ora?"), _TL("Attenzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        eepromv2.SaveInternalBSlotList();
                    }
                    eepromv2.domRulesNeedSave = false;
                }
            }
            // Also runs for non-V2 images. In that case InitDomotica only resets the tab setup.
            InitDomotica();
        }

        /// <summary>
        /// Handles the three daylight-saving modes: disabled, automatic and manual. Bit 4 of
        /// param[0] marks automatic mode. Every change is queued for sync under
        /// rdbInstCambioOraDiabilita.
        /// </summary>
        void rdbInstCambioOraDiabilita_CheckedChanged(object sender, EventArgs e)
        {
            // Turns off the manual date writes and the manual panel first. Only the manual branch
            // turns them back on, so switching to another mode cannot write the picker dates.
            gestEventi.AddParametro(dateInstallazioneLegSol, "ENABLE_EVT", false);
            pnlInstCambioOraMan.Enabled = false;

            if (rdbInstCambioOraDiabilita.Checked)
            {
                // Queues the byte for sync only when bit 4 was set before it is cleared. Each date
                // field below is zeroed and queued only when it is not already zero.
                if (eeprom.param_gen.param[0].GetAt(4)) AddToSync(eeprom.param_gen.param[0], rdbInstCambioOraDiabilita);
                eeprom.param_gen.param[0].SetAt(4, false);
                if (eeprom.cambio_sol_leg.giorno.IntValue != 0)
                {
                    eeprom.cambio_sol_leg.giorno.IntValue = 0;
                    AddToSync(eeprom.cambio_sol_leg.giorno,rdbInstCambioOraDiabilita);
                }
                if (eeprom.cambio_sol_leg.mese.IntValue != 0)
                {
                    eeprom.cambio_sol_leg.mese.IntValue = 0;
                    AddToSync(eeprom.cambio_sol_leg.mese, rdbInstCambioOraDiabilita);
                }
                if (eeprom.cambio_leg_sol.giorno.IntValue != 0)
                {
                    eeprom.cambio_leg_sol.giorno.IntValue = 0;
                    AddToSync(eeprom.cambio_leg_sol.giorno, rdbInstCambioOraDiabilita);
                }
                if (eeprom.cambio_leg_sol.mese.IntValue != 0)
                {
                    eeprom.cambio_leg_sol.mese.IntValue = 0;
                    AddToSync(eeprom.cambio_leg_sol.mese, rdbInstCambioOraDiabilita);
                }
            }
            if (rdbInstCambioOraAuto.Checked)
            {
                eeprom.param_gen.param[0].SetAt(4, true);
                // Automatic mode always queues the byte for sync, even if bit 4 was already set.
                AddToSync(eeprom.param_gen.param[0], rdbInstCambioOraDiabilita);
            }
            if (rdbInstCambioOraManuale.Checked)
            {
                if (eeprom.param_gen.param[0].GetAt(4)) AddToSync(eeprom.param_gen.param[0], rdbInstCambioOraDiabilita);
                eeprom.param_gen.param[0].SetAt(4, false);
                pnlInstCambioOraMan.Enabled = true;
                gestEventi.AddParametro(dateInstallazioneLegSol, "ENABLE_EVT", true);
                // Entering manual mode stores the dates currently shown in the pickers right away.
                SalvaInstallCambioOraManuale();
            }
        }

        /// <summary>
        /// Copies the day and month of each picker into its change date: dateInstallazioneSolLeg
        /// into cambio_sol_leg and dateInstallazioneLegSol into cambio_leg_sol. For example, 30
        /// March gives giorno 30 and mese 3. Only fields whose value changes are queued for sync.
        /// </summary>
        void SalvaInstallCambioOraManuale()
        {
            // The ENABLE_EVT flag defaults to false, so nothing is written until manual mode has
            // been selected.
            if (!(bool)gestEventi.GetParametro(dateInstallazioneLegSol, "ENABLE_EVT", false))
                return;
            if (eeprom.cambio_sol_leg.giorno.IntValue != dateInstallazioneSolLeg.Value.Day)
            {
                eeprom.cambio_sol_leg.giorno.IntValue = dateInstallazioneSolLeg.Value.Day;
                AddToSync(eeprom.cambio_sol_leg.giorno,rdbInstCambioOraDiabilita);
            }
            if (eeprom.cambio_sol_leg.mese.IntValue != dateInstallazioneSolLeg.Value.Month)
            {
                eeprom.cambio_sol_leg.mese.IntValue = dateInstallazioneSolLeg.Value.Month;
                AddToSync(eeprom.cambio_sol_leg.mese, rdbInstCambioOraDiabilita);
            }
            if (eeprom.cambio_leg_sol.giorno.IntValue != dateInstallazioneLegSol.Value.Day)
            {
                eeprom.cambio_leg_sol.giorno.IntValue = dateInstallazioneLegSol.Value.Day;
                AddToSync(eeprom.cambio_leg_sol.giorno, rdbInstCambioOraDiabilita);
            }
            if (eeprom.cambio_leg_sol.mese.IntValue != dateInstallazioneLegSol.Value.Month)
            {
                eeprom.cambio_leg_sol.mese.IntValue = dateInstallazioneLegSol.Value.Month;
                AddToSync(eeprom.cambio_leg_sol.mese, rdbInstCambioOraDiabilita);
            }
        }

        void dateInstallazioneSolLeg_ValueChanged(object sender, EventArgs e)
        {
            SalvaInstallCambioOraManuale();
        }

        /// <summary>
        /// The keyboard tabs are enabled only when the selected keyboard is checked, and only then
        /// is its data loaded.
        /// </summary>
        void chkListTastiere_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbcTastiera.Enabled = true;
            if (chkListTastiere.SelectedIndex >= 0 && chkListTastiere.GetItemChecked(chkListTastiere.SelectedIndex))
            {
                LoadCurrentTastiera();
            } else tbcTastiera.Enabled = false;
        }

        /// <summary>
        /// ItemCheck fires before the check state changes, so the new state is read from e.NewValue
        /// and not from the list.
        /// </summary>
        void chkListTastiere_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.Index < 0)
                return;
            if (e.NewValue == CheckState.Checked)
            {
                eeprom.param_gen.bmp_tastiere_lcd.SetAt(e.Index, true);
            }
            else
            {
                eeprom.param_gen.bmp_tastiere_lcd.SetAt(e.Index, false);
                // Unchecking a keyboard also disables its tabs, matching the selection handler.
                tbcTastiera.Enabled = false;
            }
            // The change is always made in bmp_tastiere_lcd. Only in monitor mode is the row
            // coloured as modified and the byte queued for sync.
            if (monitor_mode)
            {
                QCheckedListBox chkLst = (QCheckedListBox)sender;
                chkLst.SetColoreRiga(e.Index, brush_modify);
                this.AddToSync(eeprom.param_gen.bmp_tastiere_lcd, chkListTastiere);
            }
        }
    }
}
