/*
 * Fills the sector and output pages of this panel from the current `eeprom` values. `InitSettori`
 * builds the active-sector check list, the round list, and one grid (or four when
 * `MAX_RIGA_MACRO_ACC` exceeds 8) in which each cell shows one 4-bit half of a macro byte.
 * `InitUscite` builds the OC output list, the central-relay checkboxes and timer, and the
 * satellite selector. Each list is rebuilt in the same order: its `SelectedIndexChanged` handler
 * is detached through `gestEventi`, the items are cleared and refilled, the handler is
 * re-attached, and index 0 is selected so the handler runs for the first entry.
 */
using System;
using System.Windows.Forms;
using Xtream.Class;

using Xtream.EEprom;
using Xtream.MyUserControls;
using CoreLib;
using CoreLib.EEProm;

using System.Xml.Serialization;

namespace Xtream.Windows.Panels {
    public partial class ctrlProgrammaEE : System.Windows.Forms.UserControl {

        /// <summary>
        /// Loads every sector-related control from `eeprom`: first the sector check list and the
        /// round list, then the macro grids.
        /// </summary>
        private void InitSettori(){
            int i;

            XtreamClass.mainP.GestoreLog.WriteLine("Carico GUI Settori");
            // carico settori
            gestEventi.UnSet_SelectedIndexChanged(chkLstSettori);
            chkLstSettori.Items.Clear();
            // Each entry pairs a sector name with a mask that has only bit `i` set, so item `i`
            // stands for bit `i` of `settori_attivi` (e.g. sector index 3 matches bit 3).
            BITMAP64[] b = new BITMAP64[XtreamEEprom.MAX_SETTORI];
            for (i = 0; i < XtreamEEprom.MAX_SETTORI; i++) {
                b[i] = new BITMAP64("", eeprom.GetNomeSettore(i));
                b[i].SetAt(i, true);
            }
            FillCheckListBox(chkLstSettori, eeprom.param_gen.settori_attivi, b);
            // The handler is re-attached before index 0 is set, so that selection change reaches
            // it and the detail controls show the first sector.
            gestEventi.Set_SelectedIndexChanged(chkLstSettori, new EventHandler(chkLstSettori_SelectedIndexChanged));
            chkLstSettori.SelectedIndex = 0;

            gestEventi.UnSet_SelectedIndexChanged(lstSettRonde);
            // Layout is suspended during the adds and resumed afterwards, so the list is laid out
            // once instead of once per item.
            lstSettRonde.SuspendLayout();
            lstSettRonde.Items.Clear();
            for (i = 0; i < XtreamEEprom.MAX_SETTORI_RONDA; i++) {
                // Rounds are numbered from 1 for display: index 0 shows as `_TL("Ronda")` followed
                // by " 1".
                lstSettRonde.Items.Add(_TL("Ronda") + " " + (i + 1));
            }
            lstSettRonde.ResumeLayout();
            gestEventi.Set_SelectedIndexChanged(lstSettRonde, new EventHandler(this.lstSettRonde_SelectedIndexChanged));
            lstSettRonde.SelectedIndex = 0;

            // Sets the row count of the first grid. When `MAX_RIGA_MACRO_ACC` is greater than 8,
            // `len` is forced to 16 whatever `MAX_MACRO_ACCENSIONI` is. Otherwise the grid shows
            // `MAX_MACRO_ACCENSIONI` rows.
            int len = XtreamEEprom.MAX_MACRO_ACCENSIONI;
            if (XtreamEEprom.MAX_RIGA_MACRO_ACC > 8) {
                len = 16;
            }

            // Row labels; this array is reused and overwritten for each later grid.
            BITMAP8[] s = new BITMAP8[len];
            BITMAP8[] m = new BITMAP8[6];

            m[0] = new BITMAP8("", _TL("on"));
            m[1] = new BITMAP8("", _TL("home"));
            m[2] = new BITMAP8("", _TL("area"));
            m[3] = new BITMAP8("", _TL("Perimetro"));
            m[4] = new BITMAP8("", _TL("spento"));
            m[5] = new BITMAP8("", _TL("Nessuna"));

            // Each option value repeats one digit in both nibbles (0x11, 0x22 … 0x55), so the same
            // list works for columns masked with 0x0F and with 0xF0.
            m[0].FromInt(0);
            m[1].FromInt(0x11);
            m[2].FromInt(0x22);
            m[3].FromInt(0x33);
            m[4].FromInt(0x44);
            m[5].FromInt(0x55);


            // One array per macro byte position; each array collects that byte across all rows, so
            // it can feed one pair of grid columns.
            BITMAP8[] p = new BITMAP8[len];
            BITMAP8[] p1 = new BITMAP8[len];
            BITMAP8[] pm = new BITMAP8[len];
            BITMAP8[] pm1 = new BITMAP8[len];

            BITMAP8[] pd = new BITMAP8[len];
            BITMAP8[] pu = new BITMAP8[len];
            BITMAP8[] pu1 = new BITMAP8[len];
            BITMAP8[] pm2 = new BITMAP8[len];

            for (i = 0; i < len; i++) {
                // Labels are two-digit and 1-based: row index 0 shows "01", index 15 shows "16".
                s[i] = new BITMAP8("", (i + 1).ToString("00"));

                // Each entry of `macro_accensioni` must hold at least 8 bytes, because indices 0
                // to 7 are read here even when only 8 columns are shown.
                p[i] = eeprom.macro_accensioni[i][0];
                p1[i] = eeprom.macro_accensioni[i][1];
                pm[i] = eeprom.macro_accensioni[i][2];
                pm1[i] = eeprom.macro_accensioni[i][3];

                pu[i] = eeprom.macro_accensioni[i][4];
                pu1[i] = eeprom.macro_accensioni[i][5];
                pm2[i] = eeprom.macro_accensioni[i][6];
                pd[i] = eeprom.macro_accensioni[i][7];

            }

            // Column 0 holds the row label. Byte `k` fills column `2k+1` through mask 0x0F and
            // column `2k+2` through mask 0xF0. So bytes 0 to 3 fill columns 1 to 8, and these are
            // always filled.
            FillDataGridLabel(dgSettMacro, 0, s);
            FillDataGridComboBox(dgSettMacro, 1, p, m, 0x0F);
            FillDataGridComboBox(dgSettMacro, 2, p, m, 0xF0);
            FillDataGridComboBox(dgSettMacro, 3, p1, m, 0x0F);
            FillDataGridComboBox(dgSettMacro, 4, p1, m, 0xF0);
            FillDataGridComboBox(dgSettMacro, 5, pm, m, 0x0F);
            FillDataGridComboBox(dgSettMacro, 6, pm, m, 0xF0);
            FillDataGridComboBox(dgSettMacro, 7, pm1, m, 0x0F);
            FillDataGridComboBox(dgSettMacro, 8, pm1, m, 0xF0);

            // In the extended layout, columns 9 to 16 are shown and the three further tabs are
            // enabled; each tab holds another block of 16 rows.
            if (XtreamEEprom.MAX_RIGA_MACRO_ACC > 8) {
                clm_sett9.Visible = true;
                clm_sett10.Visible = true;
                clm_sett11.Visible = true;
                clm_sett12.Visible = true;
                clm_sett13.Visible = true;
                clm_sett14.Visible = true;
                clm_sett15.Visible = true;
                clm_sett16.Visible = true;
                // Switching the mode to `None` and back to `Fill` makes the grid recompute the
                // fill widths, now including the newly visible columns.
                this.dgSettMacro.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                this.dgSettMacro.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                tabPageMacroSett2.Enabled = true;
                tabPageMacroSett3.Enabled = true;
                tabPageMacroSett4.Enabled = true;
                // Bytes 4, 5, 6 and 7 come from `pu`, `pu1`, `pm2` and `pd` in that order. `pd`
                // holds byte 7 even though it is declared before `pu`.
                FillDataGridComboBox(dgSettMacro, 9, pu, m, 0x0F);
                FillDataGridComboBox(dgSettMacro, 10, pu, m, 0xF0);
                FillDataGridComboBox(dgSettMacro, 11, pu1, m, 0x0F);
                FillDataGridComboBox(dgSettMacro, 12, pu1, m, 0xF0);
                FillDataGridComboBox(dgSettMacro, 13, pm2, m, 0x0F);
                FillDataGridComboBox(dgSettMacro, 14, pm2, m, 0xF0);
                FillDataGridComboBox(dgSettMacro, 15, pd, m, 0x0F);
                FillDataGridComboBox(dgSettMacro, 16, pd, m, 0xF0);


                // Fresh option objects are built for each grid, so no two grids share the same
                // option instances.
                m[0] = new BITMAP8("", _TL("on"));
                m[1] = new BITMAP8("", _TL("home"));
                m[2] = new BITMAP8("", _TL("area"));
                m[3] = new BITMAP8("", _TL("Perimetro"));
                m[4] = new BITMAP8("", _TL("spento"));
                m[5] = new BITMAP8("", _TL("Nessuna"));

                m[0].FromInt(0);
                m[1].FromInt(0x11);
                m[2].FromInt(0x22);
                m[3].FromInt(0x33);
                m[4].FromInt(0x44);
                m[5].FromInt(0x55);



                BITMAP8[] p2 = new BITMAP8[16];
                BITMAP8[] p1_2 = new BITMAP8[16];
                BITMAP8[] pm_2 = new BITMAP8[16];
                BITMAP8[] pm1_2 = new BITMAP8[16];
                BITMAP8[] pu_2 = new BITMAP8[16];
                BITMAP8[] pu1_2 = new BITMAP8[16];
                BITMAP8[] pm2_2 = new BITMAP8[16];
                BITMAP8[] pd_2 = new BITMAP8[16];

                // The second grid covers macro rows 17 to 32; `i - 16` maps them onto array slots
                // 0 to 15. For this and the next two loops, `macro_accensioni` must have at least
                // 64 entries.
                for (i = 16; i < 32; i++) {
                    // Overwrites the first 16 labels of `s`, which has exactly 16 slots here
                    // because `len` was forced to 16; e.g. `i` = 16 writes "17" into slot 0.
                    s[i - 16] = new BITMAP8("", (i + 1).ToString("00"));

                    p2[i - 16] = eeprom.macro_accensioni[i][0];
                    p1_2[i - 16] = eeprom.macro_accensioni[i][1];
                    pm_2[i - 16] = eeprom.macro_accensioni[i][2];
                    pm1_2[i - 16] = eeprom.macro_accensioni[i][3];

                    pu_2[i - 16] = eeprom.macro_accensioni[i][4];
                    pu1_2[i - 16] = eeprom.macro_accensioni[i][5];
                    pm2_2[i - 16] = eeprom.macro_accensioni[i][6];
                    pd_2[i - 16] = eeprom.macro_accensioni[i][7];
                }

                // Same column layout as the first grid, with all 16 combo columns filled.
                FillDataGridLabel(this.dgSettMacro2, 0, s);
                FillDataGridComboBox(dgSettMacro2, 1, p2, m, 0x0F);
                FillDataGridComboBox(dgSettMacro2, 2, p2, m, 0xF0);
                FillDataGridComboBox(dgSettMacro2, 3, p1_2, m, 0x0F);
                FillDataGridComboBox(dgSettMacro2, 4, p1_2, m, 0xF0);
                FillDataGridComboBox(dgSettMacro2, 5, pm_2, m, 0x0F);
                FillDataGridComboBox(dgSettMacro2, 6, pm_2, m, 0xF0);
                FillDataGridComboBox(dgSettMacro2, 7, pm1_2, m, 0x0F);
                FillDataGridComboBox(dgSettMacro2, 8, pm1_2, m, 0xF0);
                FillDataGridComboBox(dgSettMacro2, 9, pu_2, m, 0x0F);
                FillDataGridComboBox(dgSettMacro2, 10, pu_2, m, 0xF0);
                FillDataGridComboBox(dgSettMacro2, 11, pu1_2, m, 0x0F);
                FillDataGridComboBox(dgSettMacro2, 12, pu1_2, m, 0xF0);
                FillDataGridComboBox(dgSettMacro2, 13, pm2_2, m, 0x0F);
                FillDataGridComboBox(dgSettMacro2, 14, pm2_2, m, 0xF0);
                FillDataGridComboBox(dgSettMacro2, 15, pd_2, m, 0x0F);
                FillDataGridComboBox(dgSettMacro2, 16, pd_2, m, 0xF0);

                m[0] = new BITMAP8("", _TL("on"));
                m[1] = new BITMAP8("", _TL("home"));
                m[2] = new BITMAP8("", _TL("area"));
                m[3] = new BITMAP8("", _TL("Perimetro"));
                m[4] = new BITMAP8("", _TL("spento"));
                m[5] = new BITMAP8("", _TL("Nessuna"));

                m[0].FromInt(0);
                m[1].FromInt(0x11);
                m[2].FromInt(0x22);
                m[3].FromInt(0x33);
                m[4].FromInt(0x44);
                m[5].FromInt(0x55);


                BITMAP8[] p3 = new BITMAP8[16];
                BITMAP8[] p1_3 = new BITMAP8[16];
                BITMAP8[] pm_3 = new BITMAP8[16];
                BITMAP8[] pm1_3 = new BITMAP8[16];
                BITMAP8[] pu_3 = new BITMAP8[16];
                BITMAP8[] pu1_3 = new BITMAP8[16];
                BITMAP8[] pm2_3 = new BITMAP8[16];
                BITMAP8[] pd_3 = new BITMAP8[16];

                // The third grid covers macro rows 33 to 48, with the offset `i - 32`.
                for (i = 32; i < 48; i++) {
                    s[i - 32] = new BITMAP8("", (i + 1).ToString("00"));

                    p3[i - 32] = eeprom.macro_accensioni[i][0];
                    p1_3[i - 32] = eeprom.macro_accensioni[i][1];
                    pm_3[i - 32] = eeprom.macro_accensioni[i][2];
                    pm1_3[i - 32] = eeprom.macro_accensioni[i][3];

                    pu_3[i - 32] = eeprom.macro_accensioni[i][4];
                    pu1_3[i - 32] = eeprom.macro_accensioni[i][5];
                    pm2_3[i - 32] = eeprom.macro_accensioni[i][6];
                    pd_3[i - 32] = eeprom.macro_accensioni[i][7];
                }

                FillDataGridLabel(this.dgSettMacro3, 0, s);
                FillDataGridComboBox(dgSettMacro3, 1, p3, m, 0x0F);
                FillDataGridComboBox(dgSettMacro3, 2, p3, m, 0xF0);
                FillDataGridComboBox(dgSettMacro3, 3, p1_3, m, 0x0F);
                FillDataGridComboBox(dgSettMacro3, 4, p1_3, m, 0xF0);
                FillDataGridComboBox(dgSettMacro3, 5, pm_3, m, 0x0F);
                FillDataGridComboBox(dgSettMacro3, 6, pm_3, m, 0xF0);
                FillDataGridComboBox(dgSettMacro3, 7, pm1_3, m, 0x0F);
                FillDataGridComboBox(dgSettMacro3, 8, pm1_3, m, 0xF0);
                FillDataGridComboBox(dgSettMacro3, 9, pu_3, m, 0x0F);
                FillDataGridComboBox(dgSettMacro3, 10, pu_3, m, 0xF0);
                FillDataGridComboBox(dgSettMacro3, 11, pu1_3, m, 0x0F);
                FillDataGridComboBox(dgSettMacro3, 12, pu1_3, m, 0xF0);
                FillDataGridComboBox(dgSettMacro3, 13, pm2_3, m, 0x0F);
                FillDataGridComboBox(dgSettMacro3, 14, pm2_3, m, 0xF0);
                FillDataGridComboBox(dgSettMacro3, 15, pd_3, m, 0x0F);
                FillDataGridComboBox(dgSettMacro3, 16, pd_3, m, 0xF0);

                m[0] = new BITMAP8("", _TL("on"));
                m[1] = new BITMAP8("", _TL("home"));
                m[2] = new BITMAP8("", _TL("area"));
                m[3] = new BITMAP8("", _TL("Perimetro"));
                m[4] = new BITMAP8("", _TL("spento"));
                m[5] = new BITMAP8("", _TL("Nessuna"));

                m[0].FromInt(0);
                m[1].FromInt(0x11);
                m[2].FromInt(0x22);
                m[3].FromInt(0x33);
                m[4].FromInt(0x44);
                m[5].FromInt(0x55);


                BITMAP8[] p4 = new BITMAP8[16];
                BITMAP8[] p1_4 = new BITMAP8[16];
                BITMAP8[] pm_4 = new BITMAP8[16];
                BITMAP8[] pm1_4 = new BITMAP8[16];
                BITMAP8[] pu_4 = new BITMAP8[16];
                BITMAP8[] pu1_4 = new BITMAP8[16];
                BITMAP8[] pm2_4 = new BITMAP8[16];
                BITMAP8[] pd_4 = new BITMAP8[16];


                // The fourth grid covers macro rows 49 to 64, with the offset `i - 48`.
                for (i = 48; i < 64; i++) {
                    s[i - 48] = new BITMAP8("", (i + 1).ToString("00"));

                    p4[i - 48] = eeprom.macro_accensioni[i][0];
                    p1_4[i - 48] = eeprom.macro_accensioni[i][1];
                    pm_4[i - 48] = eeprom.macro_accensioni[i][2];
                    pm1_4[i - 48] = eeprom.macro_accensioni[i][3];

                    pu_4[i - 48] = eeprom.macro_accensioni[i][4];
                    pu1_4[i - 48] = eeprom.macro_accensioni[i][5];
                    pm2_4[i - 48] = eeprom.macro_accensioni[i][6];
                    pd_4[i - 48] = eeprom.macro_accensioni[i][7];
                }

                FillDataGridLabel(this.dgSettMacro4, 0, s);
                FillDataGridComboBox(dgSettMacro4, 1, p4, m, 0x0F);
                FillDataGridComboBox(dgSettMacro4, 2, p4, m, 0xF0);
                FillDataGridComboBox(dgSettMacro4, 3, p1_4, m, 0x0F);
                FillDataGridComboBox(dgSettMacro4, 4, p1_4, m, 0xF0);
                FillDataGridComboBox(dgSettMacro4, 5, pm_4, m, 0x0F);
                FillDataGridComboBox(dgSettMacro4, 6, pm_4, m, 0xF0);
                FillDataGridComboBox(dgSettMacro4, 7, pm1_4, m, 0x0F);
                FillDataGridComboBox(dgSettMacro4, 8, pm1_4, m, 0xF0);
                FillDataGridComboBox(dgSettMacro4, 9, pu_4, m, 0x0F);
                FillDataGridComboBox(dgSettMacro4, 10, pu_4, m, 0xF0);
                FillDataGridComboBox(dgSettMacro4, 11, pu1_4, m, 0x0F);
                FillDataGridComboBox(dgSettMacro4, 12, pu1_4, m, 0xF0);
                FillDataGridComboBox(dgSettMacro4, 13, pm2_4, m, 0x0F);
                FillDataGridComboBox(dgSettMacro4, 14, pm2_4, m, 0xF0);
                FillDataGridComboBox(dgSettMacro4, 15, pd_4, m, 0x0F);
                FillDataGridComboBox(dgSettMacro4, 16, pd_4, m, 0xF0);
            }
        }

        /// <summary>
        /// Loads the output page: the OC list, the central-relay flags and timer, and the satellite
        /// relay selector.
        /// </summary>
        private void InitUscite(){
            XtreamClass.mainP.GestoreLog.WriteLine("Carico GUI Uscite");

            // Both selectors are detached before any rebuild, so neither handler fires while items
            // are cleared and added.
            gestEventi.UnSet_SelectedIndexChanged(lstUsciteOC);
            gestEventi.UnSet_SelectedIndexChanged(cmbUsciteReleSatt);
            lstUsciteOC.SuspendLayout();
            lstUsciteOC.Items.Clear();
            for (int i = 0; i < XtreamEEprom.MAX_OC; i++) {
                // The list shows one entry per OC, named through `GetNomeOc`, with index `i`
                // matching the OC number used by the handler.
                lstUsciteOC.Items.Add(eeprom.GetNomeOc(i));
            }
            lstUsciteOC.ResumeLayout();
            gestEventi.Set_SelectedIndexChanged(lstUsciteOC, new EventHandler(lstUsciteOC_SelectedIndexChanged));
            // `Clear` leaves no selection, so setting index 0 here raises the re-attached handler
            // once. This would throw if `MAX_OC` were 0.
            lstUsciteOC.SelectedIndex = 0;

            // Each checkbox reflects bit 0 of its own `param` field (tamper, fire, antimask); the
            // final `false` is passed the same way for all three.
            FillCheckBox(chkUsciteReleCentraleTamper, eeprom.param_tamper.param, 0, false);
            FillCheckBox(chkUsciteReleCentraleFire, eeprom.param_fire.param, 0, false);
            FillCheckBox(chkUsciteReleCentraleAntimask, eeprom.param_antimask.param, 0, false);
            // The timer control takes the central relay timing directly from
            // `tempi_uscite.rele_cen`.
            qTime1UsciteReleCentrale.AssignBitmap(eeprom.tempi_uscite.rele_cen);

            cmbUsciteReleSatt.Items.Clear();
            for (int i = 0; i < XtreamEEprom.MAX_SATELLITI; i++) {
                // Satellites are listed from 1 for display, while index `i` stays 0-based for the
                // handler.
                cmbUsciteReleSatt.Items.Add(_TL("Satellite") + " " + (i + 1));
            }
            gestEventi.Set_SelectedIndexChanged(cmbUsciteReleSatt, new EventHandler(cmbUsciteReleSatt_SelectedIndexChanged));
            // Selecting index 0 after re-attaching runs the satellite handler for the first
            // satellite; `MAX_SATELLITI` must be at least 1, or this throws.
            cmbUsciteReleSatt.SelectedIndex = 0;
        }

    }
}
