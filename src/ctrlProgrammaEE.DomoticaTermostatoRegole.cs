/*
 * Drives the V2 EEPROM editor for thermostat zones, home-automation rules, rooms and module
 * parameters in the ctrlProgrammaEE user control. Most handlers return early unless isEEpromV2()
 * holds, then cast eeprom to XtreamEEpromV2 and read or write its arrays directly, so grid and
 * combo edits change the in-memory image at once. lstDomTermoZona_SelectedIndexChanged is the
 * central zone reload, and the radio buttons and copy buttons call it again to redraw after a
 * change. Handlers are detached while controls are filled and reattached afterwards, so loading
 * values does not write them back. Rule edits stay in _internaBSlotList, setting domRulesNeedSave
 * when a value differs, until btnDomRulesSave_Click saves them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CoreLib.EEProm;
using CoreLib.Class.Utils;
using Xtream.EEprom;
using Xtream.Class;
using Xtream.MyUserControls;
using Xtream.EEprom.CustomBitmaps;

namespace Xtream.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl
    {
        /// <summary>
        /// Rebuilds the whole zone editor from eep.zone_cronoterm at the selected zone index: set
        /// points, the read and actuator modules and room link of the chosen radio set, the summer
        /// option and the 7-day schedule grid. It is also called with null arguments as a refresh,
        /// so it reads only control state and never sender or e.
        /// </summary>
        private void lstDomTermoZona_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            if (!isEEpromV2())
                return;
            XtreamEEpromV2 eep = (XtreamEEpromV2)eeprom;

            int idxZt = lstDomTermoZona.SelectedIndex;
            if (idxZt < 0)
                return;

            ZoneCronoterm ztc = eep.zone_cronoterm[idxZt];

            //preload
            BITMAP16[] btemp = new BITMAP16[52];
            // 26 temperatures (5..30) times two offsets (0 and 5) fill all 52 entries. The value
            // packs the offset in the high byte and the temperature in the low one, e.g. 21 with
            // offset 5 gives the label "21,5°" and the value (5 << 8) + 21 = 1301.
            int cnt = 0;
            for (int temp = 5; temp <= 30; temp++)
                for (int offs = 0; offs <= 9; offs += 5)
                {
                    btemp[cnt] = new BITMAP16("", temp + "," + offs + "°");
                    btemp[cnt].IntValue = (offs << 8) + temp;
                    cnt++;
                }

            // The same list backs the three set points, which are temp[0], temp[1] and temp[2] in
            // the order eco, normal, comfort.
            FillComboBox(cmbDomTempEco, ztc.temp[0], btemp);
            FillComboBox(cmbDomTempNormal, ztc.temp[1], btemp);
            FillComboBox(cmbDomTempComfort, ztc.temp[2], btemp);

            int[] idxOc = eep.getDomOcIndexArray();
            int PDC = 0;
            // pdc_0 and PDC 0 apply when rdbTermoPdc2..7 are all unchecked; the branches below
            // pick pdc_1_6[0..5] and PDC 1..6, so the radio number is PDC + 1.
            Xtream.EEprom.CustomBitmaps.ZoneCronotermPdc zctPDC = ztc.pdc_0;

            if (rdbTermoPdc2.Checked)
            {
                zctPDC = ztc.pdc_1_6[0];
                PDC = 1;
            }
            else if (rdbTermoPdc3.Checked)
            {
                zctPDC = ztc.pdc_1_6[1];
                PDC = 2;
            }
            else if (rdbTermoPdc4.Checked)
            {
                zctPDC = ztc.pdc_1_6[2];
                PDC = 3;
            }
            else if (rdbTermoPdc5.Checked)
            {
                zctPDC = ztc.pdc_1_6[3];
                PDC = 4;
            }
            else if (rdbTermoPdc6.Checked)
            {
                zctPDC = ztc.pdc_1_6[4];
                PDC = 5;
            }
            else if (rdbTermoPdc7.Checked)
            {
                zctPDC = ztc.pdc_1_6[5];
                PDC = 6;
            }

            // Removing before adding leaves one subscription per radio button however often this
            // reload runs; otherwise every reload would add another handler and one click would
            // trigger several reloads.
            rdbTermoPdc1.CheckedChanged -= RdbTermoPdc_CheckedChanged;
            rdbTermoPdc2.CheckedChanged -= RdbTermoPdc_CheckedChanged;
            rdbTermoPdc3.CheckedChanged -= RdbTermoPdc_CheckedChanged;
            rdbTermoPdc4.CheckedChanged -= RdbTermoPdc_CheckedChanged;
            rdbTermoPdc5.CheckedChanged -= RdbTermoPdc_CheckedChanged;
            rdbTermoPdc6.CheckedChanged -= RdbTermoPdc_CheckedChanged;
            rdbTermoPdc7.CheckedChanged -= RdbTermoPdc_CheckedChanged;

            rdbTermoPdc1.CheckedChanged += RdbTermoPdc_CheckedChanged;
            rdbTermoPdc2.CheckedChanged += RdbTermoPdc_CheckedChanged;
            rdbTermoPdc3.CheckedChanged += RdbTermoPdc_CheckedChanged;
            rdbTermoPdc4.CheckedChanged += RdbTermoPdc_CheckedChanged;
            rdbTermoPdc5.CheckedChanged += RdbTermoPdc_CheckedChanged;
            rdbTermoPdc6.CheckedChanged += RdbTermoPdc_CheckedChanged;
            rdbTermoPdc7.CheckedChanged += RdbTermoPdc_CheckedChanged;

            // Detached so that FillComboBox does not fire the handler mid-fill; it is reattached
            // and then called once by hand below to fill the offset combo for the loaded module.
            cmbDomModuloLetturaTemp.SelectedIndexChanged -= CmbDomModuloLetturaTemp_SelectedIndexChanged;

            // Entry 0 is the NO-OP choice; the others list just the modules returned by
            // getDomOcIndexArray, each stored as module index + 1, which
            // CmbDomModuloLetturaTemp_SelectedIndexChanged undoes with n--.
            BITMAP8[] boilers = new BITMAP8[idxOc.Length + 1];
            boilers[0] = new BITMAP8("", _TL("NO-OP"));
            for (int i = 0; i < idxOc.Length; i++)
            {
                int x = idxOc[i];
                boilers[i + 1] = new BITMAP8("", eep.GetNomeDom(x));
                boilers[i + 1].IntValue = x + 1;
            }
            FillComboBox(cmbDomModuloLetturaTemp, zctPDC.oc_lettura, boilers);
            cmbDomModuloLetturaTemp.SelectedIndexChanged += CmbDomModuloLetturaTemp_SelectedIndexChanged;
            CmbDomModuloLetturaTemp_SelectedIndexChanged(null, null);

            // The actuator list offers every module index 0..MAX_OC-1, again stored as index + 1
            // behind a leading NO-OP entry.
            BITMAP8[] pnames = new BITMAP8[XtreamEEprom.MAX_OC + 1];
            pnames[0] = new BITMAP8("", _TL("NO-OP"));
            for (int i = 0; i < XtreamEEprom.MAX_OC; i++)
            {
                pnames[i + 1] = new BITMAP8("", eep.GetNomeDom(i));
                pnames[i + 1].IntValue = i + 1;
            }
            FillComboBox(cmbDomModuloAttivaTemp, zctPDC.oc_attuat     , pnames);


            cmbDomModuloAssociaStanza.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDomModuloAssociaStanza.SelectedIndexChanged -= CmbDomModuloAssociaStanza_SelectedIndexChanged;
            int zt_target = 1;
            // The room link code puts the zone in the low two bits (zone 0, 1 and 2 or higher give
            // 1, 2, 3) and PDC above them, e.g. zone 1 with rdbTermoPdc4 (PDC 3) gives 2 + (3 <<
            // 2) = 14.
            int zt = (idxZt == 0) ? 1 : ((idxZt == 1) ? 2 : 3);
            zt_target = zt + (PDC << 2);

            // Only rooms whose xref is 0 or already equal to this code are offered, so a room
            // linked elsewhere does not appear; the room holding this code becomes the selection,
            // otherwise "-" (key -1) stays selected.
            cmbDomModuloAssociaStanza.Items.Clear();
            cmbDomModuloAssociaStanza.Items.Add(new CmbItem(-1, "-"));
            cmbDomModuloAssociaStanza.SelectedIndex = 0;
            for (int i = 0; i < XtreamEEpromV2.MAX_STANZE; i++)
            {
                if ((eep.stanze_zt_xref[i].IntValue == 0) || (eep.stanze_zt_xref[i].IntValue == zt_target))
                { 
                    CmbItem ci = new CmbItem(i, eep.GetNomeStanza(i));
                    cmbDomModuloAssociaStanza.Items.Add(ci);
                    if (eep.stanze_zt_xref[i].IntValue == zt_target)
                        cmbDomModuloAssociaStanza.SelectedItem = ci;
                }
            }
            // The code is stored with the combo so the selection handler knows which value to
            // assign; the handler is attached only after the selection is set, so loading does not
            // rewrite stanze_zt_xref.
            gestEventi.AddParametro(cmbDomModuloAssociaStanza, "VAL_TO_SET", zt_target);
            cmbDomModuloAssociaStanza.SelectedIndexChanged += CmbDomModuloAssociaStanza_SelectedIndexChanged;

            //Checkbox estate
            FillCheckBox(chkDomTermoEstate, ztc.opzioni, 0);

            //tabella cronotermostato
            if (dgDomTemp.Columns.Count < 25)
            {
                // The 24 schedule combo columns are added on a load that finds fewer than 25
                // columns; later loads reuse them.
                dgDomTemp.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgDomTemp.Columns[0].Width = 60;
                for (int i = 0; i < 24; i++)
                {
                    var dgc = new DataGridViewComboBoxColumn();
                    dgc.Items.Add(_TL("OFF"));
                    dgc.Items.Add(_TL("ECO"));
                    dgc.Items.Add(_TL("NORMAL"));
                    dgc.Items.Add(_TL("COMFORT"));
                    dgc.Name = "dgcTemph" + i;
                    dgc.HeaderText = i.ToString("00");
                    dgc.Width = 60;
                    dgDomTemp.Columns.Add(dgc);
                }
                dgDomTemp.Columns[0].Frozen = true;
            }

            // Detached while rows are rebuilt so that setting cell values does not write into the
            // bitmaps; Tag carries the zone object that DgDomTemp_CellValueChanged writes into.
            dgDomTemp.CellValueChanged -= DgDomTemp_CellValueChanged;
            dgDomTemp.Tag = ztc;
            dgDomTemp.Rows.Clear();
            for (int i = 0; i < 7; i++)
            {
                dgDomTemp.Rows.Add();

                string gg = "Lunedì";
                switch (i)
                {
                    case 0: gg = _TL("Lunedì"); break;
                    case 1: gg = _TL("Martedì"); break;
                    case 2: gg = _TL("Mercoledì"); break;
                    case 3: gg = _TL("Giovedì"); break;
                    case 4: gg = _TL("Venerdì"); break;
                    case 5: gg = _TL("Sabato"); break;
                    case 6: gg = _TL("Domenica"); break;
                }
                dgDomTemp[0, i].Value = gg;

                for (int j = 0; j < 24; j++)
                {
                    // Each column holds a 2-bit level: column j+1 uses bits m and m+1 of byte j/4
                    // of the day, four levels per byte, so 24 columns span bytes 0..5; e.g. j = 9
                    // reads bits 2 and 3 of prog[i][2].
                    int b = j >> 2;
                    int m = (j % 4) << 1;

                    // Bit m+1 is the high bit, giving 0 OFF, 1 ECO, 2 NORMAL, 3 COMFORT.
                    int val = ((ztc.prog[i][b].GetAt(m + 1) ? 1 : 0) * 2) + (ztc.prog[i][b].GetAt(m + 0) ? 1 : 0);

                    dgDomTemp[j + 1, i].Value = (val == 2) ? _TL("NORMAL") : (val == 1) ? _TL("ECO") : ((val == 0) ? _TL("OFF") : _TL("COMFORT"));

                }
            }
            dgDomTemp.CellValueChanged += DgDomTemp_CellValueChanged;
        }

        /// <summary>
        /// Clears the code from every room holding it, then gives it to the selected room, so at
        /// most one room carries a given code; choosing "-" (key -1) fails the range check and only
        /// unlinks.
        /// </summary>
        private void CmbDomModuloAssociaStanza_SelectedIndexChanged(object sender, EventArgs e)
        {
            XtreamEEpromV2 eep = (XtreamEEpromV2)eeprom;
            int t = (int)gestEventi.GetParametro(cmbDomModuloAssociaStanza, "VAL_TO_SET", 0);
            int idxSel = (int)((CmbItem)((ComboBox)sender).SelectedItem).chiave;
            foreach (var x in eep.stanze_zt_xref)
                if (x.IntValue == t) x.IntValue = 0;
            if (idxSel >= 0 && idxSel < eep.stanze_zt_xref.Length)
                eep.stanze_zt_xref[idxSel].IntValue = t;
        }

        /// <summary>
        /// Copies the bytes of the first selected cell's day row over rows 0..4 (Monday to Friday),
        /// then reloads the zone to redraw the grid; a Saturday or Sunday source also overwrites
        /// all five weekdays.
        /// </summary>
        private void btnDomTermoCopyLunVen_Click(object sender, EventArgs e)
        {
            if (dgDomTemp.SelectedCells.Count == 0) return;
            if (!isEEpromV2())
                return;
            XtreamEEpromV2 eep = (XtreamEEpromV2)eeprom;

            int idxZt = lstDomTermoZona.SelectedIndex;
            if (idxZt < 0)
                return;

            ZoneCronoterm ztc = eep.zone_cronoterm[idxZt];
            int i = dgDomTemp.SelectedCells[0].RowIndex;
            for (int x = 0; x < 5; x++)
            {
                if (x != i)
                    for (int j = 0; j < ztc.prog[i].Length; j++)
                        ztc.prog[x][j].IntValue = ztc.prog[i][j].IntValue;
            }
            lstDomTermoZona_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Like the weekday copy but over all seven rows, so the selected day becomes the schedule
        /// for the whole week.
        /// </summary>
        private void btnDomTermoCopyLunDom_Click(object sender, EventArgs e)
        {
            if (dgDomTemp.SelectedCells.Count==0) return;
            if (!isEEpromV2())
                return;
            XtreamEEpromV2 eep = (XtreamEEpromV2)eeprom;

            int idxZt = lstDomTermoZona.SelectedIndex;
            if (idxZt < 0)
                return;

            ZoneCronoterm ztc = eep.zone_cronoterm[idxZt];
            int i = dgDomTemp.SelectedCells[0].RowIndex;
            for (int x = 0; x < 7; x++)
            {
                if (x != i)
                    for (int j = 0; j < ztc.prog[i].Length; j++)
                        ztc.prog[x][j].IntValue = ztc.prog[i][j].IntValue;
            }
            lstDomTermoZona_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Both the radio losing the check and the one gaining it raise CheckedChanged; acting only
        /// on the checked one reloads once per switch.
        /// </summary>
        private void RdbTermoPdc_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                    lstDomTermoZona_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Reverse of the load mapping: column index minus 1 picks byte c/4 and bit pair (c%4)*2,
        /// low bit first. E.g. COMFORT (3) in column 10 gives c = 9, byte 2, bits 2 and 3 both set.
        /// Any text other than OFF, ECO or NORMAL is stored as 3.
        /// </summary>
        private void DgDomTemp_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            ZoneCronoterm ztc = (ZoneCronoterm)dgDomTemp.Tag;

            string sval = dgDomTemp[e.ColumnIndex, e.RowIndex].Value.ToString();
            int val = (sval == _TL("OFF")) ? 0 : (sval == _TL("ECO")) ? 1 : (sval == _TL("NORMAL")) ? 2 : 3;

            int group = e.RowIndex;
            int c = e.ColumnIndex-1;
            int hour = c / 4;
            int minutesindex = (c % 4) * 2;

            bool b2 = (val & 2) > 0;
            bool b1 = (val & 1) > 0;
            ztc.prog[group][hour].SetAt(minutesindex, b1);
            ztc.prog[group][hour].SetAt(minutesindex + 1, b2);
        }

        private void CmbDomModuloLetturaTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isEEpromV2())
                return;

            XtreamEEpromV2 eep = (XtreamEEpromV2)eeprom;

            // The stored value minus 1 is the module index; with no selection n starts at 0 and
            // becomes -1, and the offset list is filled only when getDomOcIndex returns 0 or more.
            int n = (cmbDomModuloLetturaTemp.SelectedItem != null) ? ((FlagContainer)cmbDomModuloLetturaTemp.SelectedItem).bitmap.IntValue : 0;
            n--;
            int idxDt = eep.getDomOcIndex(n);
            if (idxDt >= 0)
            {
                // 63 steps of 0.1 cover -3.1° to +3.1°, each stored as signed tenths: i = 0 gives
                // -31, i = 31 gives 0, i = 62 gives 31.
                BITMAP8[] temp = new BITMAP8[63];
                for (int i = 0; i < 63; i++)
                {
                    string d = (-3.1 + i * 0.1).ToString() + "°";
                    temp[i] = new BITMAP8("", d);
                    temp[i].FromSignedInt(-31 + i);
                }
                {
                    // The offset is read from and written to byte 1 of the module's DOM_pgm entry.
                    FillComboBox(cmbDomTempOffsetT, eep.DOM_pgm[idxDt][1], temp, true, 63);
                }
            }
        }


        //REGOLE

        private void lstDomBlocchiRegole_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isEEpromV2())
                return;
            XtreamEEpromV2 eep = (XtreamEEpromV2)eeprom;

            // The flag makes dgDomRegole_RowsRemoved ignore the rows cleared here; without it
            // clearing the grid would delete the block's rules from _internaBSlotList.
            disable_domgrid_rowdelete = true;
            dgDomRegole.Rows.Clear();
            disable_domgrid_rowdelete = false;

            if (lstDomBlocchiRegole.SelectedIndex >= 0)
            {
                int i = lstDomBlocchiRegole.SelectedIndex;
                // One grid row per slot of the selected block, each with an "X" delete button and
                // its logic, selector and object cells.
                foreach (var obj in eep._internaBSlotList[i])
                {
                    int rowidx = dgDomRegole.Rows.Add();
                    var c = (DataGridViewButtonCell)dgDomRegole["dgcDomRegDel", rowidx];
                    c.ToolTipText = _TL("Rimuovi regola");
                    c.Value = "X";

                    ((DataGridViewComboBoxCell)dgDomRegole["dgcDomRegOpLogic", rowidx]).Value = eep.getDomOpLogicString(obj.oplogic);
                    ((DataGridViewComboBoxCell)dgDomRegole["dgcDomRegSel"    , rowidx]).Value = eep.getDomSelString   (obj.sel);
                    var cell = ((DataGridViewComboBoxCell)dgDomRegole["dgcDomRegObj", rowidx]);
                    // Selectors 18 and 19 hold a time as hour in the high byte and minute in the
                    // low byte, e.g. 0x0A1E shows "10:30"; 20 and 21 hold month high and day low,
                    // e.g. 0x0C19 shows "25/12"; other selectors show obj + 1, with 65535 shown as
                    // "0". These are the formats dgDomRegole_CellValueChanged parses back.
                    if((obj.sel == 18) || (obj.sel == 19))
                    {
                        int hh = (obj.obj & 0xFF00) >> 8;
                        int mm = (obj.obj & 0xFF);
                        cell.Value = hh.ToString("00") + ":" + mm.ToString("00");
                    }
                    else
                    if ((obj.sel == 20) || (obj.sel == 21))
                    {
                        int mm = (obj.obj & 0xFF00) >> 8;
                        int dd = (obj.obj & 0xFF);
                        cell.Value = dd.ToString("00") + "/" + mm.ToString("00");
                    }
                    else
                        cell.Value = (obj.obj == 65535) ? "0" : (obj.obj + 1).ToString();

                }
            }
        }

        /// <summary>
        /// Fills the item list of a row's object cell for a selector code and reselects the stored
        /// object when its text matches; a selector of 0 or below, a missing row or no selected
        /// block leave the cell untouched.
        /// </summary>
        void loadGridDomObjColumn(int nRow, int selIndex)
        {
            if (!isEEpromV2())
                return;

            XtreamEEpromV2 eep = (XtreamEEpromV2)eeprom;

            if (dgDomRegole.Rows.Count <= nRow)
                return;

            if (selIndex <= 0)
                return;

            int idxBlocco = lstDomBlocchiRegole.SelectedIndex;
            if (idxBlocco < 0)
                return;

            var c = (DataGridViewComboBoxCell)dgDomRegole["dgcDomRegObj", nRow];

            int n = eep._internaBSlotList[idxBlocco][nRow].obj;
            // The stored object as text: index + 1, or "0" when obj is -1.
            string old = (n != -1) ? (n + 1).ToString() : "0";


            c.Items.Clear();
            if ((selIndex == 18)||(selIndex == 19))
            {
                // 1440 entries, one per minute, from "00:00" to "23:59".
                for (int i = 0; i < (24 * 60); i++)
                {
                    int h = i / 60;
                    int m = i % 60;
                    string v = h.ToString("00") + ":" + m.ToString("00");
                    c.Items.Add(v);
                    if (v == old)
                    c.Value = v;
                }
            }
            else
            if ((selIndex == 20) || (selIndex == 21))
            {
                // Walking the days of 2016, a leap year, gives 366 "dd/MM" entries including
                // 29/02; the invariant culture keeps the separator a slash, which the save parser
                // splits on.
                for(DateTime Periodo = new DateTime(2016,1,1); Periodo.Year == 2016; Periodo = Periodo.AddDays(1))
                {
                    string v = Periodo.ToString("dd/MM", System.Globalization.CultureInfo.InvariantCulture);
                    c.Items.Add(v);
                    if(v == old)
                        c.Value = v;
                }
            }
            else
            {
                // Each selector range sets how many numbered objects "1".."limit" are offered:
                // zones, sectors, modules, scenarios, 15 or 3600; a selector outside these ranges
                // leaves limit 0 and an empty list.
                int limit = 0;
                if ((selIndex >= 1) && (selIndex <= 4)) limit = XtreamEEprom.MAX_ZONE;
                else
                if ((selIndex >= 8) && (selIndex <= 12)) limit = XtreamEEprom.MAX_SETTORI;
                else
                if (((selIndex >= 32) && (selIndex <= 33)) || ((selIndex >= 13) && (selIndex <= 14))) limit = XtreamEEprom.MAX_OC;
                else 
                if ((selIndex >= 34) && (selIndex <= 34)) limit = XtreamEEpromV2.MAX_SCENARI;
                else
                if ((selIndex >= 16) && (selIndex <= 17)) limit = 15;
                else
                if ((selIndex >= 28) && (selIndex <= 30)) limit = 3600;

                for (int i = 0; i < limit; i++)
                {
                    string v = (i + 1).ToString();
                    c.Items.Add(v);
                    if (v == old)
                        c.Value = v;
                }
            }
        }

        private void dgDomRegole_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling suppresses the grid's data error, for example a combo cell value missing
            // from its item list.
            e.Cancel = true;
        }

        /// <summary>
        /// Writes one edited cell back into the selected block's slot list, padding the list with
        /// empty slots until the row exists, e.g. on the first edit in the new row.
        /// domRulesNeedSave is ORed with whether the value changed, so re-entering the same value
        /// leaves it as it was.
        /// </summary>
        private void dgDomRegole_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEEpromV2())
                return;

            XtreamEEpromV2 eep = (XtreamEEpromV2)eeprom;

            int idxBlocco = lstDomBlocchiRegole.SelectedIndex;
            if (idxBlocco < 0)
                return;

            if (eep._internaBSlotList == null)
                return;

            if (eep._internaBSlotList.Count <= idxBlocco)
                return;

            while (eep._internaBSlotList[idxBlocco].Count <= e.RowIndex)
                eep._internaBSlotList[idxBlocco].Add(new XtreamEEpromV2._InternalDomSlotObj());

            string val = dgDomRegole[e.ColumnIndex, e.RowIndex].Value?.ToString();
            bool isEmpty = dgDomRegole.Rows[e.RowIndex].IsNewRow;
            // Under Mono a cell of the new row keeps no value, so the "X" set below raises this event again.
            if (e.ColumnIndex == dgcDomRegDel.Index) return;

            // Writing "X" raises this event again for the delete column, which returns at the
            // check above, so the handler does not loop.
            dgDomRegole[dgcDomRegDel.Index, e.RowIndex].ToolTipText = _TL("Rimuovi regola");
            dgDomRegole[dgcDomRegDel.Index, e.RowIndex].Value = "X";


            // Columns 1, 2 and 3 are taken as logic operator, selector and object; other columns
            // store nothing.
            switch (e.ColumnIndex)
            {
                case 1:
                    eep.domRulesNeedSave |= (eep._internaBSlotList[idxBlocco][e.RowIndex].oplogic != eep.getDomOpLogicCode(val));
                    eep._internaBSlotList[idxBlocco][e.RowIndex].oplogic = eep.getDomOpLogicCode(val);
                    break;
                case 2:int iii = (eep.getDomSelCode(val));
                    // A selector code of 0 or below is rejected and the cell cleared; an accepted
                    // one rebuilds the object list for the row.
                    if (iii > 0)
                    {
                        eep.domRulesNeedSave |= (eep._internaBSlotList[idxBlocco][e.RowIndex].sel != iii);
                        eep._internaBSlotList[idxBlocco][e.RowIndex].sel = iii;
                        loadGridDomObjColumn(e.RowIndex, eep._internaBSlotList[idxBlocco][e.RowIndex].sel);
                    }
                    else
                        ((DataGridViewComboBoxCell)dgDomRegole[dgcDomRegSel.Index, e.RowIndex]).Value = null;
                    break;
                case 3:
                    // "hh:mm" packs to (h << 8) + m, e.g. "10:30" gives 2590; "dd/MM" packs to (m
                    // << 8) + d, e.g. "25/12" gives 3097; a plain number n is stored as n - 1,
                    // with "0" becoming 65535.
                    if (val.Contains(":"))
                    {
                        int h = int.Parse(val.Split(new char[] { ':' })[0]);
                        int m = int.Parse(val.Split(new char[] { ':' })[1]);
                        int iv = (h << 8) + m;
                        eep.domRulesNeedSave |= (eep._internaBSlotList[idxBlocco][e.RowIndex].obj != iv);
                        eep._internaBSlotList[idxBlocco][e.RowIndex].obj = iv;
                    }
                    else
                    if (val.Contains("/")) //Time period / date range (month + day)
                    {
                        int d = int.Parse(val.Split(new char[] { '/' })[0]);
                        int m = int.Parse(val.Split(new char[] { '/' })[1]);
                        int iv = (m << 8) + d;
                        eep.domRulesNeedSave |= (eep._internaBSlotList[idxBlocco][e.RowIndex].obj != iv);
                        eep._internaBSlotList[idxBlocco][e.RowIndex].obj = iv;
                    }
                    else
                    {
                        int ii = int.Parse(val);
                        ii--; if (ii < 0) ii = 65535;
                        eep.domRulesNeedSave |= (eep._internaBSlotList[idxBlocco][e.RowIndex].obj != ii);
                        eep._internaBSlotList[idxBlocco][e.RowIndex].obj = ii;
                    }
                    break;
            }
        }

        private void btnDomRulesSave_Click(object sender, EventArgs e)
        {
            if (!isEEpromV2())
                return;

            XtreamEEpromV2 eep = (XtreamEEpromV2)eeprom;
            // Grid edits only change _internaBSlotList in memory; this hands it to
            // SaveInternalBSlotList and then confirms.
            eep.SaveInternalBSlotList();
            MessageBox.Show(_TL("Regole salvate con successo"), _TL("Regole DOM"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void dgDomRegole_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Keeps the slot list in step with the grid by removing the slot at the removed row's
            // index, unless a reload is clearing the grid or that index has no slot.
            if (disable_domgrid_rowdelete)
                return;

            if (!isEEpromV2())
                return;

            XtreamEEpromV2 eep = (XtreamEEpromV2)eeprom;

            int idxBlocco = lstDomBlocchiRegole.SelectedIndex;
            if (idxBlocco < 0)
                return;

            if (eep._internaBSlotList == null)
                return;
            if (eep._internaBSlotList.Count <= idxBlocco)
                return;
            if (eep._internaBSlotList[idxBlocco].Count <= e.RowIndex)
                return;
            eep._internaBSlotList[idxBlocco].RemoveAt(e.RowIndex);
        }

        private void lstDomStanze_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isEEpromV2())
                return;

            if (lstDomStanze.SelectedIndex >= 0)
            {
                int idx = lstDomStanze.SelectedIndex;
                XtreamEEpromV2 eep = (XtreamEEpromV2)eeprom;
                // Shows the selected room's name and its module membership bits from DOM_stanze.
                FillStringTextBox(txtDomStringaStanza, eep.DOM_stanze_str[idx]);

                BITMAP_N[] checkdata = eep.DOM_stanze[idx];

                //aggiorna la checklistbox con le OC
                BITMAP8[] cbitm = new BITMAP8[XtreamEEprom.MAX_OC];
                // One entry per module, carrying only bit i%8; module i lives at bit i%8 of byte
                // i/8 of each room's bitmap. Counting over all rooms tags modules in more than one
                // room, e.g. module 10 (byte 1, bit 2) in three rooms gets " (x3)".
                for (int i = 0; i < XtreamEEprom.MAX_OC; i++)
                {
                    cbitm[i] = new BITMAP8("", eep.GetNomeDom(i));
                    cbitm[i].SetAt(i % 8, true);
                    int cnt = 0;
                    int a = i / 8;
                    int b = i % 8;
                    for (int j = 0; j < eep.DOM_stanze.Length; j++)
                    {
                        if (eep.DOM_stanze[j][a].GetAt(b)) cnt++;
                    }
                    if (cnt > 1)
                    {
                        cbitm[i].Descrizione = cbitm[i].Descrizione + string.Format(" (x{0})", cnt);
                    }
                }
                FillCheckListBox((CheckedListBox)chkLstDomStanzeOc, checkdata, cbitm);
            }
        }

        private void lstDomModuloParam_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isEEpromV2())
                return;
            XtreamEEpromV2 eep = (XtreamEEpromV2)eeprom;

            if (lstDomModuloParam.SelectedIndex < 0)
                return;

            int idxOc = (int)((CmbItem)lstDomModuloParam.SelectedItem).chiave;
            Oc oc = eep.oc[idxOc];
        }

        private void lstDomParam_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isEEpromV2())
                return;
            XtreamEEpromV2 eep = (XtreamEEpromV2)eeprom;


            if (lstDomParam.SelectedIndex < 0) return;
            int ncurr = (int)((CmbItem)lstDomParam.SelectedItem).chiave;
            int idxDo = eep.getDomOcIndex(ncurr);
            Oc oc = eep.oc[ncurr];
            // The selected item's key is the module index; the type combo is loaded first, and its
            // selected key together with the module's getDomOcIndex result chooses what
            // ReloadParamDOM shows.
            cmbModuloDomLoad(lstDomParam, cmbModuloDomType);
            int sel = (int)((CmbItem)cmbModuloDomType.SelectedItem).chiave;
            //vado a caricare la parte selezionata
            ReloadParamDOM(sel, idxDo);
        }
    }
}
