/*
 * Copies the panel's settings from the in-memory eeprom image into the installation, keypad,
 * arming-device, satellite and zone pages of this programming control, mostly through the Fill*
 * helpers that bind eeprom bitmaps and fields to controls. Before a list is rebuilt, its change
 * handlers are detached through gestEventi. They are reattached afterwards, and the first or
 * previous item is then selected, so the handler loads that item's details. The zone list and its
 * labels rely on the GetTipoSatFromIdLogico chain. That chain turns a logical zone's physical
 * position into a satellite type through GestoreZone.ReverseSearch and the stored satellite types.
 * The clock-source combo's handler keeps the daylight-saving controls consistent with the chosen
 * source.
 */
using System;
using System.Collections.Generic;
using Xtream.EEprom;
using Xtream.EEprom.CustomBitmaps;
using CoreLib.EEProm;
using System.Windows.Forms;
using Xtream.Class;
using CoreLib.Class.Utils;
using Xtream.MyUserControls;
using QSoft;


namespace Xtream.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl
    {
        /// <summary>
        /// Fills the installation page; for FillCheckBox the third argument selects the bit of the
        /// given bitmap, as with bits 0 and 1 of param[0] for PSTN and GSM, while FillCheckListBox
        /// maps a whole bitmap onto a list using a flag set.
        /// </summary>
        private void InitInstallazione()
        {
            XtreamClass.mainP.GestoreLog.WriteLine("Carico GUI Installazione");
            this.FillStringTextBox(txtStrCentrale, eeprom.stringhe_person.centrale);
            this.FillCheckListBox(chkInstallSistema, eeprom.param_gen.param[0], eeprom.param_gen.FLAG_PARAM_0);
            this.FillCheckBox(chkInstallXlink, eeprom.param_gen.bmp_kali, 0, false);
            this.FillCheckBox(chkInstallTelPstn, eeprom.param_gen.param[0], 0, false);
            this.FillCheckBox(chkInstallTelGsm, eeprom.param_gen.param[0], 1, false);
            this.FillCheckBox(chkInstallXWeb, eeprom.param_gen.bmp_kali, 4, false);
            this.FillCheckBox(chkInstallEN50131, eeprom.param_gen.param[1], 0, false);
            this.FillCheckBox(chkInstallEN50131Digit, eeprom.param_gen.param[1], 1, false);
            this.FillCheckBox(chkInstAccSoprav, eeprom.param_gen.param[1], 3, false);
            this.FillCheckBox(this.chkXGSM485, eeprom.param_gen.bmp_kali, 2, false);
            //VELOCITA BUS..
            this.FillCheckBox(chkVelBus1,eeprom.param_gen.param[2],4,false);
            this.FillCheckBox(chkVelBus2, eeprom.param_gen.param[2], 5, false);
            this.FillCheckListBox(chkInstallAbbSat, eeprom.param_gen.param[2], eeprom.param_gen.FLAG_PARAM_2);
            this.FillCheckListBox(chkLstParamTamper, eeprom.param_tamper.param, eeprom.param_tamper.FLAG_TAMPER);
            this.FillCheckListBox(chkListParamFire, eeprom.param_fire.param, eeprom.param_fire.FLAG_FIRE);
            this.FillCheckListBox(chkLstParamAntimask, eeprom.param_antimask.param, eeprom.param_fire.FLAG_FIRE);
            this.FillCheckBox(chkParamAntimask24h, eeprom.param_antimask.param2,0,false);
                this.FillComboBox(cmbLingua, eeprom.param_gen.lingua, eeprom.param_gen.FLAG_LINGUA);
                this.FillComboBox(cmbNazione, eeprom.param_gen.nazione, eeprom.param_gen.FLAG_NAZIONI);
            // The smoke-sensor slider is limited to 5 through MAX_I_SENSORI, and the autotest
            // interval to 0 through MAX_DIST_AUTOTEST.
            this.FillQTRackBar(qtrbarAssFumo, (BITMAP_N)eeprom.param_fire.i_sensori, 5, XtreamEEprom.MAX_I_SENSORI);
            this.FillQTRackBar(qtrbaIntervalloAutoTest, (BITMAP_N)eeprom.par_autotest.intervallo, 0, XtreamEEprom.MAX_DIST_AUTOTEST);
            // The first autotest time is kept within 0–23 hours and 0–59 minutes.
            this.FillNumericUD(this.numInstallAutotesOra, eeprom.par_autotest.ora_primo, 0, 23);
            this.FillNumericUD(this.numInstallAutotesMin, eeprom.par_autotest.minuti_primo, 0, 59);

            //orologio 
            BITMAP8[] configOrologio = new BITMAP8[3] {
                new BITMAP8("",_TL("Centrale")),
                new BITMAP8("",_TL("Eweb")),                
                new BITMAP8("","Gprs")
            };
            // The option values 0, 16 and 32 are the states of bits 4 and 5 of rtc_config; their
            // order matters because the selection handler tests index 0 (Centrale) and index 2
            // (Gprs).
            configOrologio[0].IntValue = 0;
            configOrologio[1].IntValue = 16;
            configOrologio[2].IntValue = 32;
            //bitmask usato per discriminare centrale / gprs / eweb
            const int posizione_masked_on = 48;
            // The mask 48 is 16 + 32, so it covers exactly the two bits the options use.
            this.FillComboBox(this.cmbCfgOrologio, eeprom.rtc_config, configOrologio,true, posizione_masked_on);
            // Called once directly so the daylight-saving controls match the loaded clock source
            // even on the first load, before the handler is subscribed.
            cmbCfgOrologio_SelectedIndexChanged(cmbCfgOrologio, null);
            // The Tag marker keeps the handler from being subscribed again when InitInstallazione
            // runs more than once.
            if (cmbCfgOrologio.Tag == null || cmbCfgOrologio.Tag.ToString() != "evtHandled")
            {
                cmbCfgOrologio.SelectedIndexChanged += new EventHandler(cmbCfgOrologio_SelectedIndexChanged);
                cmbCfgOrologio.Tag = "evtHandled";
            }

            // There are 97 slots for quarter-hour offsets i from -48 to +48, that is ±12 hours in
            // 15-minute steps, stored at index i + 48.
            BITMAP8[] tempCO = new BITMAP8[97];
            for (int i = -48; i <= 48; i++)
            {
                tempCO[i + posizione_masked_on] = new BITMAP8();
                // Positive offsets are stored as they are; zero and negative offsets take the
                // other branch.
                if (i > 0)
                {                    
                    tempCO[i + posizione_masked_on].IntValue = i;
                }
                else
                {                    
                    // Negative offsets are encoded by complementing the magnitude with GetNOT and
                    // adding one, e.g. i = -4 starts from 4.
                    tempCO[i + posizione_masked_on].IntValue = -i;
                    tempCO[i + posizione_masked_on].IntValue = tempCO[i + posizione_masked_on].GetNOT().IntValue;
                    tempCO[i + posizione_masked_on].IntValue++;
                }
                
                // Zero gets the "+" sign.
                if (i < 0)
                {
                    tempCO[i + posizione_masked_on].Descrizione = "-";
                }
                else
                {
                    tempCO[i + posizione_masked_on].Descrizione = "+";
                }

                // Hours are |i| / 4 in two digits and the remainder picks the minutes: i = -13
                // gives "-03" then ":15", so "-03:15".
                tempCO[i + posizione_masked_on].Descrizione += ((int)Math.Abs(i) / 4).ToString("00");

                if (Math.Abs(i%4) == 0) 
                {
                    tempCO[i + posizione_masked_on].Descrizione += ":00";

                }
                if (Math.Abs(i%4) == 1)
                {
                    tempCO[i + posizione_masked_on].Descrizione += ":15";
                }
                if (Math.Abs(i%4) == 2)
                {
                    tempCO[i + posizione_masked_on].Descrizione += ":30";
                }
                if (Math.Abs(i%4) == 3)
                {
                    tempCO[i + posizione_masked_on].Descrizione += ":45";
                }
            }
            // Only every fourth entry is kept (indices 0, 4, …, 96, i.e. i = -48, -44, …, 48), so
            // the timezone combo offers 25 whole-hour offsets from -12:00 to +12:00.
            List<BITMAP8> listaOrologi = new List<BITMAP8>();
            for (int i = 0; i < tempCO.Length; i += 4)
            {
                listaOrologi.Add(tempCO[i]);                
            }

            this.FillComboBox(this.CmbCfgOrologioTz, eeprom.eweb_rtc_timezone, listaOrologi.ToArray());
            
            // The manual-date panel starts disabled; only the manual branch below enables it.
            pnlInstCambioOraMan.Enabled = false;
            // Bit 4 of param[0] set means automatic daylight-saving change; in that case the
            // stored dates are not loaded.
            if (eeprom.param_gen.param[0].GetAt(4))
            {
                this.rdbInstCambioOraAuto.Checked = true;
            }
            else
            {
                // leg_sol_* are read from cambio_sol_leg and sol_leg_* from cambio_leg_sol.
                int leg_sol_g = eeprom.cambio_sol_leg.giorno.ToInt();
                int leg_sol_m = eeprom.cambio_sol_leg.mese.ToInt();

                int sol_leg_g = eeprom.cambio_leg_sol.giorno.ToInt();
                int sol_leg_m = eeprom.cambio_leg_sol.mese.ToInt();

                // A zero day or month in cambio_sol_leg alone marks the change as disabled;
                // cambio_leg_sol is not checked here.
                if (eeprom.cambio_sol_leg.giorno.ToInt() == 0 || eeprom.cambio_sol_leg.mese.ToInt() == 0)
                {
                    this.rdbInstCambioOraDiabilita.Checked = true;
                    
                }
                else
                {
                    pnlInstCambioOraMan.Enabled = true;
                    this.gestEventi.AddParametro(this.dateInstallazioneLegSol, "ENABLE_EVT", false);
                    this.gestEventi.AddParametro(this.dateInstallazioneLegSol, "ENABLE_EVT", true);
                    try
                    {
                        // The date is built in the current year. An impossible stored day or
                        // month, such as day 31 with month 4, throws ArgumentOutOfRangeException,
                        // which is swallowed and leaves the picker's previous value. This picker
                        // takes cambio_leg_sol.
                        this.dateInstallazioneLegSol.Value = new DateTime(DateTime.Today.Year, sol_leg_m, sol_leg_g);
                    }
                    catch
                    {
                    }

                    try
                    {
                        // This picker takes cambio_sol_leg; invalid dates are swallowed the same
                        // way.
                        this.dateInstallazioneSolLeg.Value = new DateTime(DateTime.Today.Year, leg_sol_m, leg_sol_g);
                    }
                    catch { }
                    this.rdbInstCambioOraManuale.Checked = true;
                }
            }

        }

        /// <summary>
        /// Offers manual daylight-saving dates only when the clock source is index 0 (Centrale).
        /// </summary>
        private void cmbCfgOrologio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbCfgOrologio.SelectedIndex == 0)
            {
                //centrale
                this.rdbInstCambioOraManuale.Show();
                this.pnlInstCambioOraMan.Show();
            }
            else
            {
                this.rdbInstCambioOraManuale.Hide();
                this.pnlInstCambioOraMan.Hide();                
                // A hidden radio button cannot stay selected, so manual is switched to automatic.
                if (rdbInstCambioOraManuale.Checked)
                {
                    rdbInstCambioOraAuto.Checked = true;
                }
            }
            // The label is shown only for index 2, the Gprs option.
            this.lblCostiGestore.Visible = cmbCfgOrologio.SelectedIndex == 2;
        }

        /// <summary>
        /// Rebuilds the keypad list from tastiere_lcd, checking each item from bit i of
        /// bmp_tastiere_lcd.
        /// </summary>
        private void InitTastiere()
        {
            XtreamClass.mainP.GestoreLog.WriteLine("Carico GUI Tastiere");
            // Both handlers are detached before Clear and Add so the rebuild does not run them.
            this.gestEventi.UnSet_SelectedIndexChanged(this.chkListTastiere);
            this.gestEventi.UnSet_ItemCheckEventHandler(this.chkListTastiere);
            this.chkListTastiere.Items.Clear();
            for (int i = 0; i < XtreamEEprom.MAX_TAST_LCD; i++)
            {
                string n_tastiera_testo = (i + 1).ToString();
                string n_tastiera = (i + 1).ToString();
                // Items 0–15 are on bus 1 with numbers 1–16; from index 16 they are on bus 2 and
                // the number restarts, e.g. i = 16 gives "Tastiera 17 | N° 1 BUS 2".
                if (i > 15) n_tastiera = (i - 15).ToString();
                string bus = "1";
                if (i > 15) bus = "2";
                // Single-digit numbers are padded with two spaces to keep the columns aligned.
                if (n_tastiera_testo.Length == 1) n_tastiera_testo += "  ";
                if (n_tastiera.Length == 1) n_tastiera += "  ";
                string descrizione = string.Format(_TL("Tastiera") + " {0}  |  N° {1} BUS {2} ", n_tastiera_testo, n_tastiera, bus);

                // The item key is the keypad's own tastiere_lcd entry, so the selection handler
                // can reach its data.
                CmbItem Item = new CmbItem(eeprom.tastiere_lcd[i], descrizione);
                this.chkListTastiere.Items.Add(Item,
                    this.eeprom.param_gen.bmp_tastiere_lcd.GetAt(i));
            }
            this.gestEventi.Set_SelectedIndexChanged(this.chkListTastiere, new EventHandler(chkListTastiere_SelectedIndexChanged));
            this.gestEventi.Set_MouseDown(this.chkListTastiere, new MouseEventHandler(this.Memorizza_MouseDown));
            this.gest_context.AddContextToCheckListBox(this.chkListTastiere, this.mnuChek);
            this.gestEventi.Set_ItemCheckEventHandler(this.chkListTastiere, new ItemCheckEventHandler(chkListTastiere_ItemCheck));
            // Set after the handlers are attached; after Clear the index is -1, so this raises
            // SelectedIndexChanged and loads keypad 1.
            this.chkListTastiere.SelectedIndex = 0;
        }
        
        /// <summary>
        /// Rebuilds the arming-device list from bmp_inswcpu, then the activator settings and the
        /// list of enabled keypads.
        /// </summary>
        private void InitInseritori()
        {
            XtreamClass.mainP.GestoreLog.WriteLine("Carico GUI Inseritori");
            //INSERITORI
            this.gestEventi.UnSet_SelectedIndexChanged(this.chkLstInseritori);
            this.gestEventi.UnSet_ItemCheckEventHandler(this.chkLstInseritori);

            this.gestEventi.Set_SelectedIndexChanged(this.chkLstInseritori, new EventHandler(chkLstInseritori_SelectedIndexChanged));
            this.gestEventi.Set_ItemCheckEventHandler(this.chkLstInseritori, new ItemCheckEventHandler(chkLstInseritori_ItemCheck));
            // Layout is suspended while the items are re-added and resumed once the list is full.
            this.chkLstInseritori.SuspendLayout();
            this.chkLstInseritori.Items.Clear();
            for (int i = 0; i < XtreamEEprom.MAX_INSWCPU; i++)
            {
                string n_tastiera_testo = (i + 1).ToString();
                string n_tastiera = (i + 1).ToString();
                if (i > 15) n_tastiera = (i - 15).ToString();
                string bus = "1";
                if (i > 15) bus = "2";
                if (n_tastiera_testo.Length == 1) n_tastiera_testo += "  ";
                if (n_tastiera.Length == 1) n_tastiera += "  ";
                string descrizione = string.Format(_TL("Inseritore") + " {0}  |  N° {1} BUS {2} ", n_tastiera_testo, n_tastiera, bus);
                // Items are plain strings; list position i corresponds to bit i of bmp_inswcpu.
                this.chkLstInseritori.Items.Add(descrizione);
                if (this.eeprom.param_gen.bmp_inswcpu.GetAt(i))
                    this.chkLstInseritori.SetItemChecked(i, true);
            }
            this.chkLstInseritori.ResumeLayout();
            this.chkLstInseritori.SelectedIndex = 0;
            //ATTIVATORI E TASTIERA ATTIVAZIONE...
            this.FillComboBox(this.cmbAttivatoriZoneAcc, this.eeprom.param_chiavi, this.eeprom.FLAG_PARAM_CHIAVI, true, 1);
            this.FillCheckBox(this.chkAttZoneAccPO, this.eeprom.param_chiavi, 1, false);
            this.gestEventi.UnSet_SelectedIndexChanged(this.lstAttA600);
            this.lstAttA600.Items.Clear();
            // Lists only keypads enabled in bmp_tastiere_lcd, keyed by keypad index, so list
            // position can differ from keypad number: with keypads 1 and 3 enabled, positions 0
            // and 1 carry keys 0 and 2.
            for (int i = 0; i < eeprom.tastiere_lcd.Length; i++)
            {
                if (eeprom.param_gen.bmp_tastiere_lcd.GetAt(i))
                {
                    string n_tastiera_testo = (i + 1).ToString();
                    string n_tastiera = (i + 1).ToString();
                    if (i > 15) n_tastiera = (i - 15).ToString();
                    string bus = "1";
                    if (i > 15) bus = "2";
                    if (n_tastiera_testo.Length == 1) n_tastiera_testo += "  ";
                    if (n_tastiera.Length == 1) n_tastiera += "  ";
                    string descrizione = string.Format(_TL("Tastiera") + " {0}  |  N° {1} BUS {2} ",
                        n_tastiera_testo,
                        n_tastiera,
                        bus);

                    CmbItem Item = new CmbItem(i, descrizione);
                    this.lstAttA600.Items.Add(Item);
                } 
            }
            this.gestEventi.Set_SelectedIndexChanged(this.lstAttA600, new EventHandler(lstAttA600_SelectedIndexChanged));
            // Guarded because the list is empty when no keypad is enabled.
            if (this.lstAttA600.Items.Count > 0) this.lstAttA600.SelectedIndex = 0;


        }

        /// <summary>
        /// Fills the satellite and virtual-sensor check lists from bmp_satelliti and bmp_sens_virt.
        /// </summary>
        private void InitSatelliti()
        {
            XtreamClass.mainP.GestoreLog.WriteLine("Carico GUI Satelliti");
            this.gestEventi.UnSet_SelectedIndexChanged(this.chkSatellitiABilitati);
            this.gestEventi.UnSet_ItemCheckEventHandler(this.chkSatellitiABilitati);
            // Each descriptor has only bit i set, so FillCheckListBox ties item i to bit i of
            // bmp_satelliti; numbering follows the same bus 1 / bus 2 split as the keypads.
            BITMAP32[] dati_sat = new BITMAP32[XtreamEEprom.MAX_SATELLITI];
            for (int i = 0; i < XtreamEEprom.MAX_SATELLITI; i++)
            {
                string n_tastiera_testo = (i + 1).ToString();
                string n_tastiera = (i + 1).ToString();
                if (i > 15) n_tastiera = (i - 15).ToString();
                string bus = "1";
                if (i > 15) bus = "2";
                if (n_tastiera_testo.Length == 1) n_tastiera_testo += "  ";
                if (n_tastiera.Length == 1) n_tastiera += "  ";
                string descrizione = string.Format(_TL("Satellite") + " {0}  |  N° {1} BUS {2} ", n_tastiera_testo, n_tastiera, bus);
                dati_sat[i] = new BITMAP32("", descrizione);
                dati_sat[i].SetAt(i, true);
            }
            this.FillCheckListBox(this.chkSatellitiABilitati, this.eeprom.param_gen.bmp_satelliti, dati_sat);
            this.gestEventi.Set_SelectedIndexChanged(this.chkSatellitiABilitati, new EventHandler(chkSatellitiABilitati_SelectedIndexChanged));
            this.gestEventi.Set_ItemCheckEventHandler(this.chkSatellitiABilitati, new ItemCheckEventHandler(chkSatellitiABilitati_ItemCheck));
            this.chkSatellitiABilitati.SelectedIndex = 0;

            this.gestEventi.UnSet_SelectedIndexChanged(this.chklstSatVirtualSens);
            this.chklstSatVirtualSens.Items.Clear();
            // Same one-bit-per-item pattern for virtual sensors, but the N° field is not restarted
            // on bus 2: i = 16 gives "N° 17 BUS 2".
            BITMAP32[] dati_sat_virt = new BITMAP32[XtreamEEprom.MAX_NUM_SENS_VIRTUAL];
            for (int i = 0; i < XtreamEEprom.MAX_NUM_SENS_VIRTUAL; i++)
            {
                string n_tastiera_testo = (i + 1).ToString();
                string n_tastiera = (i + 1).ToString();
                string bus = "1";
                if (i > 15) bus = "2";
                if (n_tastiera_testo.Length == 1) n_tastiera_testo += "  ";
                if (n_tastiera.Length == 1) n_tastiera += "  ";
                string descrizione = string.Format(_TL("Sensore") + " {0}  |  N° {1} BUS {2} ", n_tastiera_testo, n_tastiera, bus);
                dati_sat_virt[i] = new BITMAP32("", descrizione);
                dati_sat_virt[i].SetAt(i, true);
            }
            this.FillCheckListBox(this.chklstSatVirtualSens, this.eeprom.param_gen.bmp_sens_virt, dati_sat_virt);
            this.chklstSatVirtualSens.SelectedIndex = 0;

        }
        /// <summary>
        /// Builds the zone page: the position combo, the logical zone list with type prefixes, and
        /// the AND-zone grid.
        /// </summary>
        private void InitZone()
        {
            //2.23o (inzio gestione eeprom a 32 zone)
            XtreamClass.mainP.GestoreLog.WriteLine("Carico GUI Zone");

            // The check box is hidden unless isEEpromV2 is true.
            this.chkZoneInMD.Visible = false;

            if (this.isEEpromV2())
            {
                this.chkZoneInMD.Visible = true;
                // Removing before adding leaves exactly one subscription however many times
                // InitZone runs.
                this.chkZoneInMD.CheckedChanged -= ChkZoneInMD_CheckedChanged;
                this.chkZoneInMD.CheckedChanged += ChkZoneInMD_CheckedChanged;
            }
            //2.23o (pulizia...)
            if (!this.isEEpromV2())
            {
                // Without V2, the scenario label takes label36's text and the scenario check box
                // is hidden.
                this.lblOcScenario.Text = this.label36.Text;
                this.chkOcScenario.Hide();
            }

            // STOP_EVENTI stays true while the combo is repopulated and handlers are set, and is
            // cleared again after the three Set_SelectedIndexChanged calls.
            this.gestEventi.AddParametro(this.cmbPosizioneZona, "STOP_EVENTI", true);
            this.cmbPosizioneZona.Items.Clear();
            // One item per PosizioniZona value, keyed by the enum value and shown with its
            // translated name.
            foreach (GestoreZone.PosizioniZona s in Enum.GetValues(typeof(GestoreZone.PosizioniZona)))
            {
                this.cmbPosizioneZona.Items.Add(new CmbItem(s, _TL(s.ToString())));
            }

            this.cmbNumeroSat.Hide();
            this.cmbMorsettoZona.Hide();
            this.gestEventi.Set_SelectedIndexChanged(this.cmbPosizioneZona, new EventHandler(cmbPosizioneZona_SelectedIndexChanged));
            this.gestEventi.Set_SelectedIndexChanged(this.cmbNumeroSat, new EventHandler(cmbNumeroSat_SelectedIndexChanged));
            this.gestEventi.Set_SelectedIndexChanged(this.cmbMorsettoZona, new EventHandler(cmbMorsettoZona_SelectedIndexChanged));
            this.gestEventi.AddParametro(this.cmbPosizioneZona, "STOP_EVENTI", false);
            this.gestEventi.UnSet_SelectedIndexChanged(this.lstZoneLogiche);
            // The current selection is saved before Clear so the same zone is reselected after the
            // rebuild; -1 (nothing selected) becomes 0.
            int selezione = this.lstZoneLogiche.SelectedIndex;
            if (selezione < 0) selezione = 0;
            this.lstZoneLogiche.SuspendLayout();
            this.lstZoneLogiche.Items.Clear();
            for (int i = 0; i < XtreamEEprom.MAX_ZONE; i++)
            {
                string Postix = "";
                // The prefix comes from the satellite type: 8 or 9 gives "[W]", 24 or 25 gives
                // "[HP]", and -1 for non-satellite zones leaves only a space before the name.
                int sat = GetTipoSatFromIdLogico(i);
                bool isWeek = (sat == 8 || sat == 9);
                bool isHardwire = (sat == 24) || (sat == 25);
                if (isWeek)
                {
                    Postix = "[W]";
                }

                if (isHardwire)
                {
                    Postix = "[HP]";
                }

                // Items follow dati_zona order, so list index equals logical zone number, which
                // ChkZoneInMD_CheckedChanged relies on.
                CmbItem testo_logico = new CmbItem(eeprom.dati_zona[i], Postix + " " + eeprom.GetNomeZona(i));
                this.lstZoneLogiche.Items.Add(testo_logico);

            }
            this.lstZoneLogiche.ResumeLayout();
            this.gestEventi.Set_SelectedIndexChanged(this.lstZoneLogiche, new EventHandler(lstZoneLogiche_SelectedIndexChanged));

            // Set after the handler is reattached; since Clear left the index at -1, this loads
            // the selected zone's details.
            this.lstZoneLogiche.SelectedIndex = selezione;
            this.FillCheckBox(this.chkZoneEsclusioneTamper, this.eeprom.param_gen.param[0], 6, false);

            // The coding value is kept within 0–10.
            this.FillNumericUD(this.numZoneCodifica, this.eeprom.codifica, 0, 10);

            //And Zone
            string[] nomi = new string[XtreamEEprom.MAX_COPPIE_AND];
            for (int i = 0; i < nomi.Length; i++) nomi[i] = _TL("And Zone numero") + " " + (i + 1).ToString();
            this.FillDataGridLabel(this.dgZoneAnd, 0, nomi);
            // CellValueChanged is detached while columns are filled and each pair is loaded, then
            // reattached, so loading the grid does not trigger its handler.
            this.dgZoneAnd.CellValueChanged -= dgZoneAnd_CellValueChanged;
            this.FillDataGridComboBox(this.dgZoneAnd, 1, eeprom._PRIMA_CMB_ZONE_DOPPIA, eeprom._FLAG_TIPO_ZONE_DOPPIE_NO_TUTTE, 32767);
            this.FillDataGridComboBox(this.dgZoneAnd, 2, eeprom._SECONDA_CMB_ZONE_DOPPIA, eeprom._FLAG_TIPO_ZONE_DOPPIE, 32767);
            this.FillDataGridChekBox(this.dgZoneAnd, 3, eeprom._PRIMA_CMB_ZONE_DOPPIA, 15);
            // Loads every AND pair, indices 0 to MAX_COPPIE_AND - 1.
            for (int i = 0; i < XtreamEEprom.MAX_COPPIE_AND; i++) this.LoadZonaDirezionale(i);
            this.dgZoneAnd.CellValueChanged += dgZoneAnd_CellValueChanged;
        }


        /// <summary>
        /// Toggles the selected zone between the fixed physical position 1280 and its own logical
        /// number; it does nothing when no zone is selected.
        /// </summary>
        private void ChkZoneInMD_CheckedChanged(object sender, EventArgs e)
        {
            if(this.lstZoneLogiche.SelectedItem== null) return;

            Dati_zona d = (Dati_zona) ((CmbItem)this.lstZoneLogiche.SelectedItem).chiave;
            // The list index is the logical zone number because the list is built in dati_zona
            // order.
            int num_zona = this.lstZoneLogiche.SelectedIndex;

            if (chkZoneInMD.Checked)
            {
                this.groupBox37.Enabled = false;
                // When checked, the physical-position group is disabled and zona_fisica is set to
                // 1280.
                d.zona_fisica.IntValue = 1280;
            }
            else
            {
                this.groupBox37.Enabled = true;
                // When unchecked, zona_fisica goes back to the logical number and
                // LoadAndSaveZonaFisica(true) runs after the group is re-enabled.
                d.zona_fisica.IntValue = num_zona;
                this.LoadAndSaveZonaFisica(true);
            }
        }

        /// <summary>
        /// Convenience overloads discard the outputs of the four-output version.
        /// </summary>
        private int GetTipoSatFromIdLogico(int zona_logica)
        {
            int nMorsetto;
            GestoreZone.PosizioniZona pz;
            return GetTipoSatFromIdLogico(zona_logica, out nMorsetto, out pz);
        }
        private int GetTipoSatFromIdLogico(int zona_logica, out int nMorsetto ,out GestoreZone.PosizioniZona pz)
        {
            int numSat;
            return GetTipoSatFromIdLogico(zona_logica, out nMorsetto, out pz, out numSat);
        }
        
        private int GetTipoSatFromIdLogico(int zona_logica, out int nMorsetto, out GestoreZone.PosizioniZona pz, out int numSat)
        {
            // These defaults survive only when zona_logica is out of range; once ReverseSearch
            // runs, its out values replace them even if it returns false.
            pz = GestoreZone.PosizioniZona.NON_ASSEGNATO;           
            nMorsetto = -1;
            numSat = -1;

            bool dd;
            if (zona_logica >= 0 && zona_logica < eeprom.dati_zona.Length)
            {
                int dd_int = eeprom.dati_zona[zona_logica].zona_fisica.ToInt();
                // ReverseSearch decodes the stored physical position into position kind, satellite
                // number, terminal and a flag that is not used here.
                if (GestoreZone.ReverseSearch(dd_int, out pz, out numSat, out nMorsetto, out dd))
                {
                    // Satellite numbers are 1-based, so numSat = 3 reads tipo_satelliti[2];
                    // numbers outside 1..Length fall through to -1.
                    if (pz == GestoreZone.PosizioniZona.SATELLITE && numSat > 0 && numSat <= eeprom.tipo_satelliti.Length)
                    {
                        int tipo_sat = eeprom.tipo_satelliti[numSat - 1].ToInt();
                        // A type of 0 is returned without converting the terminal; a positive type
                        // converts it to a sensor number for that satellite model.
                        if (tipo_sat > 0)
                        {
                            Satellite sat = Satellite.GetSatellite(tipo_sat);
                            nMorsetto = sat.GetNumeroSensore(nMorsetto);
                        }
                        return tipo_sat;
                    }
                }
            }
            // -1 means out of range, not decodable, or not on a satellite.
            return -1;
        }

    }
}
