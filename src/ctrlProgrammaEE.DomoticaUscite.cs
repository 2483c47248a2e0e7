/*
 * Edits, inside a V2 EEPROM image, the settings of the selected home-automation output and
 * scenario. Choosing an output in lstUsciteDom reads its entries from oc, DOM_ingr, DOM_stanze,
 * the custom strings and the sensor-data array, and shows each one in a combo, check list, text
 * box or time control. The change handlers write the room bits and the module type back. The
 * module type is a byte in the sensor-data array at 1536 plus the output's DOM row, and it is
 * compared with the Raptor copy at the same position. Every method that casts eeprom to
 * XtreamEEpromV2 first returns unless isEEpromV2() holds.
 */
#region "Import"
using CoreLib.EEProm;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Xtream.EEprom;
using Xtream.EEprom.CustomBitmaps;
using Xtream.MyUserControls;
#endregion

namespace Xtream.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl
    {
        /// <summary>
        /// Loads every editor for the output chosen in lstUsciteDom. The item's key i indexes oc
        /// and the custom strings directly, while getDomOcIndex maps it to the row used in DOM_ingr
        /// and the sensor data, so the two indexes are not interchangeable.
        /// </summary>
        private void lstUsciteDom_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!isEEpromV2()) return;

            if (lstUsciteDom.SelectedIndex >= 0)
            {
                int i = (int)((CoreLib.Class.Utils.CmbItem)lstUsciteDom.SelectedItem).chiave;
                XtreamEEpromV2 IEEP = (XtreamEEpromV2)eeprom;
                Oc ocObj = IEEP.oc[i];
                int ocIndex = IEEP.getDomOcIndex(i);
                //Tipologia Dom
                cmbModuloDomLoad(lstUsciteDom, cmbDomTypeDom);

                #region In 2 IN3
                // IN2 and IN3 share byte 2 of the output's DOM_ingr row. IN2 takes bits 0-1 (mask
                // 3) with values 0-3, and IN3 takes bits 2-3 (mask 3 << 2 = 12).
                BITMAP8[] bmpTipoIn2 = {
									  new BITMAP8("",_TL("NOP")),
									  new BITMAP8("",_TL("Scenario")),
									  new BITMAP8("",_TL("Uscita")),
									  new BITMAP8("",_TL("Zona")),
								  };
                ((BITMAP_N)bmpTipoIn2[(int)0]).IntValue = 0;
                ((BITMAP_N)bmpTipoIn2[(int)1]).IntValue = 1;
                ((BITMAP_N)bmpTipoIn2[(int)2]).IntValue = 2;
                ((BITMAP_N)bmpTipoIn2[(int)3]).IntValue = 3;


                // These are the same four choices as IN2, shifted left by two so they land in
                // IN3's bits, for example "Zona" is 3 << 2 = 12.
                BITMAP8[] bmpTipoIn3 = {
									  new BITMAP8("",_TL("NOP")),
									  new BITMAP8("",_TL("Scenario")),
									  new BITMAP8("",_TL("Uscita")),
									  new BITMAP8("",_TL("Zona")),
								  };
                ((BITMAP_N)bmpTipoIn3[(int)0]).IntValue = 0;
                ((BITMAP_N)bmpTipoIn3[(int)1]).IntValue = 4;
                ((BITMAP_N)bmpTipoIn3[(int)2]).IntValue = 8;
                ((BITMAP_N)bmpTipoIn3[(int)3]).IntValue = 12;
                // Removing the handler before adding it keeps a single subscription however many
                // times an output is selected. The same pair is repeated for IN3.
                cmbDomIN2Type.SelectedIndexChanged -= CmbDomINXType_SelectedIndexChanged;
                cmbDomIN2Type.SelectedIndexChanged += CmbDomINXType_SelectedIndexChanged;
                FillComboBox(cmbDomIN2Type, IEEP.DOM_ingr[ocIndex][2], bmpTipoIn2, true, 3);
                FillComboBox(cmbDomIN3Type, IEEP.DOM_ingr[ocIndex][2], bmpTipoIn3, true, 3 << 2);
                cmbDomIN3Type.SelectedIndexChanged -= CmbDomINXType_SelectedIndexChanged;
                cmbDomIN3Type.SelectedIndexChanged += CmbDomINXType_SelectedIndexChanged;
                // Both handlers are called by hand with a null argument, so they run for the
                // values just loaded even if filling the combos raised no SelectedIndexChanged.
                CmbDomINXType_SelectedIndexChanged(cmbDomIN2Type, null);
                CmbDomINXType_SelectedIndexChanged(cmbDomIN3Type, null);
                #endregion

                #region Stringa Personalizzata
                // The custom text is looked up by the list key i, not by ocIndex.
                FillStringTextBox(txtStringaDom, eeprom.stringhe_person.oc[i]);
                #endregion

                #region Icona
                qcmbDomIco.SetImageList(imgListOcType);
                // There are sixteen icon choices, one per case of getOcTypeIconName, kept in the
                // upper nibble of parametri1. Choice u is stored as u << 4, so the light icon (9)
                // is 144, and the mask 15 << 4 is 240.
                BITMAP8[] bitmap = new BITMAP8[16];
                for (int u = 0; u < bitmap.Length; u++)
                {
                    bitmap[u] = new BITMAP8(getOcTypeIconName(u), "");
                    ((BITMAP_N)bitmap[u]).IntValue = (int)u << 4;
                }
                FillComboBox(qcmbDomIco, ocObj.parametri1, bitmap, true, 15 << 4);
                #endregion

                #region Associazione Stanze
                // The handler stays detached while the list is rebuilt, so adding pre-checked
                // items does not write back into DOM_stanze.
                chkLstDomAssStanze.ItemCheck -= ChkLstDomAssStanze_ItemCheck;
                chkLstDomAssStanze.Items.Clear();
                // There is one entry per room, 0-27. Each room's DOM_stanze row is a bit set over
                // outputs, so the byte and bit come from the output key i, not from the room u;
                // for i = 11 that is byte 1, bit 3. The tag "u_byt_bit" lets the ItemCheck handler
                // find the same bit again.
                string[] TAG = new string[28];
                for (int u = 0; u < 28; u++)
                {
                    int byt = i / 8;
                    int bit = i % 8;
                    TAG[u] = u + "_" + byt + "_" + bit;
                    chkLstDomAssStanze.Items.Add(IEEP.GetNomeStanza(u), ((BITMAP_N)IEEP.DOM_stanze[u][byt]).GetAt(bit));
                }
                // The tag array is kept on the control itself, which is where
                // ChkLstDomAssStanze_ItemCheck reads it from.
                chkLstDomAssStanze.Tag = TAG;
                chkLstDomAssStanze.ItemCheck += new ItemCheckEventHandler(ChkLstDomAssStanze_ItemCheck);
                #endregion

                #region Comunica Stato
                bool _BIT = (((BITMAP_N)ocObj.voc_param).GetAt(15));
                // The check box is bound to bit 15 of voc_param.
                FillCheckBox(chkDomComunicaStato, ocObj.voc_param, 15, false);
                #endregion


                #region Ora e minuti
                // The time editor is handed the output's tempo bitmap.
                qTimeDom.AssignBitmap(ocObj.tempo);
                #endregion

            }
        }

        /// <summary>
        /// Maps an icon number 0-15 to its translated name for the icon combo. Any other number
        /// gives an empty string.
        /// </summary>
        private string getOcTypeIconName(int n)
        {
            switch (n)
            {
                case 0: return _TL("OCIconOutlet");
                case 1: return _TL("OCIconBlinds");
                case 2: return _TL("OCIconClosets");
                case 3: return _TL("OCIconCurtain");
                case 4: return _TL("OCIconDoor");
                case 5: return _TL("OCIconDrawer");
                case 6: return _TL("OCIconFans");
                case 7: return _TL("OCIconGarage");
                case 8: return _TL("OCIconGate");
                case 9: return _TL("OCIconLight");
                case 10: return _TL("OCIconDimmer");
                case 11: return _TL("OCIconShutter");
                case 12: return _TL("OCIconSprinklers");
                case 13: return _TL("OCIconThermostat");
                case 14: return _TL("OCIconValve");
                case 15: return _TL("OCIconWindow");
                default: return "";
            }
        }

        /// <summary>
        /// Writes one room-association bit back into DOM_stanze. It uses e.NewValue because
        /// ItemCheck fires before the item's check state changes. The row is taken from the tag of
        /// the list's SelectedIndex.
        /// </summary>
        private void ChkLstDomAssStanze_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!isEEpromV2()) return;

            XtreamEEpromV2 IEEP = (XtreamEEpromV2)eeprom;
            // Nothing is written while lstDomStanze has no selection.
            if (lstDomStanze.SelectedIndex < 0) return;
            string[] TAG = (string[])chkLstDomAssStanze.Tag;
            int i = chkLstDomAssStanze.SelectedIndex;
            // Returns when the index has no matching tag entry.
            if (TAG.Length <= i) return;
            string key = TAG[i];
            // A key such as "3_1_3" splits into room 3, byte 1, bit 3.
            if (key.Contains("_"))
            {
                int fIndex = int.Parse(key.Split('_')[0]);
                int byt = int.Parse(key.Split('_')[1]);
                int bit = int.Parse(key.Split('_')[2]);
                ((BITMAP_N)IEEP.DOM_stanze[fIndex][byt]).SetAt(bit, e.NewValue == CheckState.Checked);
            }
        }

        /// <summary>
        /// Binds the eight operations of the scenario chosen in lstDomNumScenario to
        /// cmbScenarioDomOp1-8. Each combo gets its operation's sel and num as gestEventi
        /// parameters, and its paired numeric control in Tag.
        /// </summary>
        private void lstScenariDom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isEEpromV2()) return;

            XtreamEEpromV2 IEEP = (XtreamEEpromV2)eeprom;
            int i = lstDomNumScenario.SelectedIndex;
            if (i >= 0)
            {
                var scOb = IEEP.scenari[i];
                gestEventi.AddParametro(cmbScenarioDomOp1, "OP_SEL", scOb[0].sel);
                gestEventi.AddParametro(cmbScenarioDomOp2, "OP_SEL", scOb[1].sel);
                gestEventi.AddParametro(cmbScenarioDomOp3, "OP_SEL", scOb[2].sel);
                gestEventi.AddParametro(cmbScenarioDomOp4, "OP_SEL", scOb[3].sel);
                gestEventi.AddParametro(cmbScenarioDomOp5, "OP_SEL", scOb[4].sel);
                gestEventi.AddParametro(cmbScenarioDomOp6, "OP_SEL", scOb[5].sel);
                gestEventi.AddParametro(cmbScenarioDomOp7, "OP_SEL", scOb[6].sel);
                gestEventi.AddParametro(cmbScenarioDomOp8, "OP_SEL", scOb[7].sel);

                gestEventi.AddParametro(cmbScenarioDomOp1, "OP_NUM", scOb[0].num);
                gestEventi.AddParametro(cmbScenarioDomOp2, "OP_NUM", scOb[1].num);
                gestEventi.AddParametro(cmbScenarioDomOp3, "OP_NUM", scOb[2].num);
                gestEventi.AddParametro(cmbScenarioDomOp4, "OP_NUM", scOb[3].num);
                gestEventi.AddParametro(cmbScenarioDomOp5, "OP_NUM", scOb[4].num);
                gestEventi.AddParametro(cmbScenarioDomOp6, "OP_NUM", scOb[5].num);
                gestEventi.AddParametro(cmbScenarioDomOp7, "OP_NUM", scOb[6].num);
                gestEventi.AddParametro(cmbScenarioDomOp8, "OP_NUM", scOb[7].num);

                cmbScenarioDomOp1.Tag = numScenarioDomOp1;
                cmbScenarioDomOp2.Tag = numScenarioDomOp2;
                cmbScenarioDomOp3.Tag = numScenarioDomOp3;
                cmbScenarioDomOp4.Tag = numScenarioDomOp4;
                cmbScenarioDomOp5.Tag = numScenarioDomOp5;
                cmbScenarioDomOp6.Tag = numScenarioDomOp6;
                cmbScenarioDomOp7.Tag = numScenarioDomOp7;
                cmbScenarioDomOp8.Tag = numScenarioDomOp8;
                // The EVT_ADD parameter on the first combo records that the handlers are attached,
                // so all eight combos are subscribed only once however many scenarios are
                // selected.
                if (gestEventi.GetParametro(cmbScenarioDomOp1, "EVT_ADD", null) == null)
                {
                    gestEventi.AddParametro(cmbScenarioDomOp1, "EVT_ADD", true);
                    cmbScenarioDomOp1.SelectedIndexChanged += new EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioDomOp2.SelectedIndexChanged += new EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioDomOp3.SelectedIndexChanged += new EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioDomOp4.SelectedIndexChanged += new EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioDomOp5.SelectedIndexChanged += new EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioDomOp6.SelectedIndexChanged += new EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioDomOp7.SelectedIndexChanged += new EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioDomOp8.SelectedIndexChanged += new EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                }

                // All eight combos take their option list from the first operation's FLAG_OP.
                BITMAP8[] operazioni = scOb[0].FLAG_OP;
                FillComboBox(cmbScenarioDomOp1, scOb[0].sel, operazioni);
                FillComboBox(cmbScenarioDomOp2, scOb[1].sel, operazioni);
                FillComboBox(cmbScenarioDomOp3, scOb[2].sel, operazioni);
                FillComboBox(cmbScenarioDomOp4, scOb[3].sel, operazioni);
                FillComboBox(cmbScenarioDomOp5, scOb[4].sel, operazioni);
                FillComboBox(cmbScenarioDomOp6, scOb[5].sel, operazioni);
                FillComboBox(cmbScenarioDomOp7, scOb[6].sel, operazioni);
                FillComboBox(cmbScenarioDomOp8, scOb[7].sel, operazioni);
            }
        }

        /// <summary>
        /// Both type combos route to cmbModuloDomChangeType, each paired with the list that
        /// supplies the output key.
        /// </summary>
        private void cmbDomTypeDom_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbModuloDomChangeType(lstUsciteDom, cmbDomTypeDom);
        }

        private void cmbModuloDomType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            cmbModuloDomChangeType(lstDomParam, cmbModuloDomType);
        }

        /// <summary>
        /// Selects the stored module type of the output chosen in lstDom and reloads its
        /// parameters. The type byte sits at 1536 + ocIndex, so ocIndex 5 reads byte 1541.
        /// </summary>
        private void cmbModuloDomLoad(ListBox lstDom, ComboBox cmbModuloType)
        {
            if (!isEEpromV2()) return;

            XtreamEEpromV2 IEEP = (XtreamEEpromV2)eeprom;
            int i = (int)((CoreLib.Class.Utils.CmbItem)lstDom.SelectedItem).chiave;
            int ocIndex = IEEP.getDomOcIndex(i);
            byte[] dsArr = IEEP.GetDatiSensoriAsArray();
            byte[] dsArrRaptor = IEEP.GetDatiSensoriRaptorAsArray();
            int sensIndex = 1536 + ocIndex;
            if (dsArr.Length > sensIndex)
            {
                int sensTipo = (int)dsArr[sensIndex];
                // A value of -1 means the Raptor array is too short, and it skips the mismatch
                // check below.
                int sensTipoRaptor = -1;
                if (dsArrRaptor.Length > sensIndex)
                {
                    sensTipoRaptor = (int)dsArrRaptor[sensIndex];
                }
                bool trovato = false;

                foreach (CoreLib.Class.Utils.CmbItem o in cmbModuloType.Items)
                {
                    if ((int)o.chiave == sensTipo)
                    {
                        trovato = true;
                        cmbModuloType.SelectedItem = o;
                        break;
                    }
                }
                // A stored type with no matching combo item falls back to the first item, and the
                // parameters are reloaded as type 0.
                if (trovato == false)
                {
                    cmbModuloType.SelectedIndex = 0;
                    sensTipo = 0;
                }
                ReloadParamDOM(sensTipo, ocIndex);
                // A differing Raptor type is reported on the combo, as an error when non-zero and
                // as a warning when zero. Its description comes from HT_DOM_NAME, or is the bare
                // number when the table has no entry.
                if (sensTipo != sensTipoRaptor && sensTipoRaptor != -1)
                {
                    string descrizione = sensTipoRaptor.ToString();
                    if (HT_DOM_NAME.ContainsKey(sensTipoRaptor))
                    {
                        descrizione = (string)HT_DOM_NAME[sensTipoRaptor];
                    }
                    if (sensTipoRaptor > 0)
                    {
                        errMonitor.SetError(cmbModuloType, _TL("Modulo domotico non congruo con la centrale:") + " " + descrizione);
                    }
                    if (sensTipoRaptor == 0)
                    {
                        warningMonitor.SetError(cmbModuloType, _TL("Modulo domotico non congruo con la centrale:") + " " + descrizione);
                    }
                }
                else
                {
                    errMonitor.Clear();
                    warningMonitor.Clear();
                }
            }
            else
            {
                // When the sensor array is too short, the output is treated as type 0. The error
                // and warning monitors are left as they were in this path.
                cmbModuloType.SelectedIndex = 0;
                ReloadParamDOM(0, ocIndex);
            }
        }


        /// <summary>
        /// Stores the module type picked in cmbModuloType as the sensor-data byte of the output
        /// chosen in lstDom, then reloads that type's parameters.
        /// </summary>
        private void cmbModuloDomChangeType(ListBox lstDom, ComboBox cmbModuloType)
        {
            if (!isEEpromV2()) return;

            XtreamEEpromV2 IEEP = (XtreamEEpromV2)eeprom;
            if (lstDom.SelectedIndex >= 0)
            {
                int i = (int)((CoreLib.Class.Utils.CmbItem)lstDom.SelectedItem).chiave;
                int ocIndex = IEEP.getDomOcIndex(i);
                int sensIndex = ocIndex + 1536;
                // InitDatiSensori is called before the array is read here, which the load path
                // does not do.
                IEEP.InitDatiSensori();
                byte[] dsArr = IEEP.GetDatiSensoriAsArray();

                if (sensIndex < dsArr.Length)
                {
                    int moduloTypeSelected = (int)((CoreLib.Class.Utils.CmbItem)cmbModuloType.SelectedItem).chiave;
                    // The array is written back only when the type actually changes. The cast
                    // keeps only the key's low 8 bits.
                    if (moduloTypeSelected != dsArr[sensIndex])
                    {
                        dsArr[sensIndex] = (byte)moduloTypeSelected;
                        IEEP.SetDatiSensoriAsArray(dsArr);
                    }
                    // Parameters are reloaded even when the type is unchanged.
                    ReloadParamDOM(moduloTypeSelected, ocIndex);

                }
            }
        }


    }
}
