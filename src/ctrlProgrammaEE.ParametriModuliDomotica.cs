#region Using directives
// + DaTabase
// + QDB3
// + QSoft
// + System
using System.Drawing;
using System.Windows.Forms;
// + XPExplorerBar
// + Xtream
using Xtream.EEprom;
using CoreLib.Class;
// + .Net Framework
using CoreLib.EEProm;
using CmbItem = CoreLib.Class.Utils.CmbItem;
#endregion

namespace Xtream.Windows.Panels
{
    #region PANNELLO PROGRAMMAZIONE QRTI e PRGTEST
    public partial class ctrlProgrammaEE
    {
        /// <summary>
        /// Rebuilds the home-automation module editor for module number numModulo of type
        /// tipoModulo. It shows or hides the controls and loads their values from the three DOM_pgm
        /// bytes of that module. It has two independent halves, one for the output list and one for
        /// the parameter list. Each half runs only when its list has a selected item whose key
        /// maps, through getDomOcIndex, back to numModulo. Otherwise that half of the editor is
        /// left exactly as it was.
        /// </summary>
        private void ReloadParamDOM(int tipoModulo, int numModulo)
        {
            // Only the V2 EEPROM layout has DOM_pgm and the module-type constants, so any other
            // layout returns before the cast below.
            if (!isEEpromV2()) { return; }
            XtreamEEpromV2 eep = (XtreamEEpromV2)this.eeprom;
            BITMAP32 bm;
            int tag;
            bool bTemp;
            bool bTemp3;

            // bm is a per-type feature bitmap whose bits decide which controls are visible. A type
            // missing from HT_DOM_PARAM gets a bitmap with IntValue 0, so every GetAt below reads
            // false and all the bitmap-driven labels, combos and panels are hidden.
            if (HT_DOM_PARAM.ContainsKey(tipoModulo)) { bm = HT_DOM_PARAM[tipoModulo]; } else { bm = new BITMAP32(); bm.IntValue = 0; }
            if (lstUsciteDom.SelectedItem != null)
            {
                tag = (int)((CmbItem)lstUsciteDom.SelectedItem).chiave;
                // A selected output that belongs to a different module skips this whole block.
                if (eep.getDomOcIndex(tag) == numModulo)
                {
                    // Both relay types load the first command combo from bit 0 of byte 0, which is
                    // mask 1, the same bit that BitOpzioni marks with argument 0.
                    if (tipoModulo == XtreamEEpromV2.TIPO_DOM_2_REL1F || tipoModulo == XtreamEEpromV2.TIPO_DOM_2_REL2F)
                    {
                        FillComboBox(this.cmbDomAppComando1, eep.DOM_pgm[numModulo][0], BitOpzioni(_TL("Pulsante"), _TL("Interruttore"), 0), true, 1);
                    }
                    if (tipoModulo == XtreamEEpromV2.TIPO_DOM_2_REL1F)
                    {
                        // For the REL1F type the second command uses bit 2 of byte 0 (mask 4). For
                        // TIPO_DOM_8 it uses bit 0 of the same byte, so which bit the combo edits
                        // depends on the module type.
                        FillComboBox(this.cmbDomAppComando2, eep.DOM_pgm[numModulo][0], BitOpzioni(_TL("Pulsante"), _TL("Interruttore"), 2), true, 4);
                    }
                    else
                        if (tipoModulo == XtreamEEpromV2.TIPO_DOM_8)
                    {
                        FillComboBox(this.cmbDomAppComando2, eep.DOM_pgm[numModulo][0], BitOpzioni(_TL("Pulsante"), _TL("Interruttore"), 0), true, 1);
                    }
                    if (tipoModulo == XtreamEEpromV2.TIPO_DOM_2_REL1F)
                    {
                        // The third command is kept in byte 2 at bit 5, which gives mask 32.
                        FillComboBox(this.cmbDomAppComando3, eep.DOM_pgm[numModulo][2], BitOpzioni(_TL("Pulsante"), _TL("Interruttore"), 5), true, 32);
                    }
                    // Input 2 is shown when bitmap bit 2 is set, and it is always shown for the
                    // four-channel dimmer whatever the bitmap says. Bit 2 also drives
                    // pnlDomParamI1forzastatoU1 in the parameter half.
                    bTemp = bm.GetAt(2) ||
                           tipoModulo == XtreamEEpromV2.TIPO_DOM_4_DIM;
                    this.lblDomIN2.Visible = bTemp;
                    this.cmbDomIN2Type.Visible = bTemp;
                    this.lblDomIN2Num.Visible = bTemp;
                    this.cmDomI2Num.Visible = bTemp;
                    // Input 3 follows bitmap bit 10, the same bit that shows pnlDomParamIngressoI3
                    // in the parameter half.
                    bTemp3 = bm.GetAt(10);
                    this.lblDomIN3.Visible = bTemp3;
                    this.cmbDomIN3Type.Visible = bTemp3;
                    this.lblDomIN3Num.Visible = bTemp3;
                    this.cmDomI3Num.Visible = bTemp3;
                    // TAPPARELLA
                    this.lblDomAppComandoI1.Visible = bm.GetAt(6);
                    this.cmbDomAppComando1.Visible = bm.GetAt(6);
                    this.lblDomAppComandoI2.Visible = bm.GetAt(5);
                    this.cmbDomAppComando2.Visible = bm.GetAt(5);
                    this.lblDomAppComandoI3.Visible = bm.GetAt(11);
                    this.cmbDomAppComando3.Visible = bm.GetAt(11);
                    // The group box is shown if any of its three command rows (bits 6, 5, 11) is
                    // shown, so it never appears empty.
                    this.grpDomAppComando.Visible = bm.GetAt(6) || bm.GetAt(5) || bm.GetAt(11);
                    // The workaround is called after the visibility is set and receives the same
                    // flag, so each type combo is handled with the final shown or hidden state of
                    // its input row.
                    CmbDomINXType_SelectedIndexChanged_WorkAround(this.cmbDomIN2Type, bTemp);
                    CmbDomINXType_SelectedIndexChanged_WorkAround(this.cmbDomIN3Type, bTemp3);
                    // The picture is chosen by tipoModulo. Types with no image, such as TIPO_DOM_8
                    // and TIPO_DOM_IO8, clear it.
                    if (tipoModulo == XtreamEEpromV2.TIPO_DOM_2_REL1F) { pctDom.Image = Xtream.Properties.Resources.img_dom_rele1; }
                    else if (tipoModulo == XtreamEEpromV2.TIPO_DOM_2_REL2F) { pctDom.Image = Xtream.Properties.Resources.img_dom_rele2; }
                    else if (tipoModulo == XtreamEEpromV2.TIPO_DOM_4_DIM) { pctDom.Image = Xtream.Properties.Resources.img_dom_dimmer; }
                    else if (tipoModulo == XtreamEEpromV2.TIPO_DOM_4_APP) { pctDom.Image = Xtream.Properties.Resources.img_dom_tapp; }
                    else { pctDom.Image = null; }
                }
            }
            // Second half: the parameter panels. This half repeats the module check against the
            // parameter list's own selection.
            if (this.lstDomParam.SelectedItem != null)
            {
                tag = (int)((CmbItem)lstDomParam.SelectedItem).chiave;
                if (eep.getDomOcIndex(tag) == numModulo)
                {
                    // The three per-input mode panels are hidden here in every case, whatever the
                    // bitmap says.
                    this.pnlDomParamModoI1.Visible = false;
                    this.pnlDomParamModoI2.Visible = false;
                    this.pnlDomParamModoI3.Visible = false;
                    // Each remaining panel maps to one fixed bitmap bit. Bits 5, 6 and 11 are not
                    // used here because they belong to the command combos above.
                    this.pnlDomParamUscita1.Visible = bm.GetAt(0);
                    this.pnlDomParamIngressoI1.Visible = bm.GetAt(1);
                    this.pnlDomParamI1forzastatoU1.Visible = bm.GetAt(2);
                    this.pnlDomParamIngressoI2.Visible = bm.GetAt(3);
                    this.pnlDomParamCorrenteContinua.Visible = bm.GetAt(4);
                    this.pnlDomParamStatoRipristino.Visible = bm.GetAt(7);
                    this.pnlDomParamRipetitore.Visible = bm.GetAt(8);
                    this.pnlDomParamOffsetTemp.Visible = bm.GetAt(9);
                    this.pnlDomParamIngressoI3.Visible = bm.GetAt(10);
                    this.pnlDomParam5060Hz.Visible = bm.GetAt(12);
                    this.pnlDomParamSogliaConsumo.Visible = bm.GetAt(13);
                    this.pnlDomParamUscita2.Visible = bm.GetAt(14);
                    this.pnlDomParamU1segueStatoI1.Visible = bm.GetAt(15);
                    this.pnlDomParamU2segueStatoI2.Visible = bm.GetAt(16);
                    this.pnlDomParamModoTap.Visible = bm.GetAt(17);
                    this.pnlDomParamTempoMov.Visible = bm.GetAt(18);
                    this.pnlDomParamAngoloVen.Visible = bm.GetAt(19);
                    this.pnlDomParamLivelloAlzata.Visible = bm.GetAt(20);
                    this.pnlDomParamModoI.Visible = bm.GetAt(21);
                    this.pnlDomParamLivDimmer.Visible = bm.GetAt(22);

                    // The values below are loaded by the type selected in cmbModuloDomType, not by
                    // tipoModulo. If that combo has no selection, the panels keep their new
                    // visibility but none of their values are reloaded.
                    if (this.cmbModuloDomType.SelectedItem != null)
                    {
                        int iTipoMod = (int)((CmbItem)cmbModuloDomType.SelectedItem).chiave;
                        int i = numModulo;
                        // In this branch, controls that share one byte each get their own bits.
                        // Byte 0 uses bits 7, 6, 5, 4, 3, 2 and 0. Byte 1 uses bits 7 and 6 plus
                        // the 6-bit offset field (mask 63). Byte 2 uses bits 7, 5 and 4 plus the
                        // 4-bit threshold field (mask 15).
                        if (iTipoMod == XtreamEEpromV2.TIPO_DOM_2_REL1F)
                        {
                            // The last argument is the mask of the bits the option values occupy.
                            // BitOpzioni(..., 7) gives the values 0 and 128, which matches mask
                            // 128.
                            FillComboBox(this.cmbParamDomOut1, eep.DOM_pgm[i][0], BitOpzioni(_TL("NO"), _TL("NC"), 7), true, 128);
                            FillComboBox(this.cmbParamDomIn1, eep.DOM_pgm[i][0], BitOpzioni(_TL("NO"), _TL("NC"), 6), true, 64);
                            FillCheckBox(this.chkParamDomI1forzaU1, eep.DOM_pgm[i][0], 5, false);
                            FillComboBox(this.cmbParamDomIn2, eep.DOM_pgm[i][0], BitOpzioni(_TL("NO"), _TL("NC"), 4), true, 16);
                            FillCheckBox(this.chkParamDomCorrenteContinua, eep.DOM_pgm[i][0], 3, false);
                            FillComboBox(this.cmbParamDomModI2, eep.DOM_pgm[i][0], BitOpzioni(_TL("Pulsante"), _TL("Interruttore"), 2), true, 4);
                            FillComboBox(this.cmbParamDomModI1, eep.DOM_pgm[i][0], BitOpzioni(_TL("Pulsante"), _TL("Interruttore"), 0), true, 1);
                            FillCheckBox(this.chkParamDomStatoRipristino, eep.DOM_pgm[i][1], 7, true);
                            FillCheckBox(this.chkParamDomRipetitore, eep.DOM_pgm[i][1], 6, false);
                            // The temperature offset table has 63 entries. Entry j is labelled
                            // -3.1 + 0.1·j degrees and stores the signed value j - 31. For
                            // example, j = 0 stores -31 and is labelled -3.1°, and j = 62 stores
                            // 31 and is labelled 3.1°. The label uses the current culture's
                            // decimal separator.
                            BITMAP8[] offsTemp = new BITMAP8[63];
                            for (int j = 0; j < 63; j++)
                            {
                                string sTemp = ((-3.1 + j * 0.1)).ToString() + "°";
                                offsTemp[j] = new BITMAP8("", sTemp);
                                offsTemp[j].FromSignedInt(-31 + j);
                            }
                            // Mask 63 limits the offset to the low six bits of byte 1, leaving
                            // bits 6 and 7 for the two checkboxes above.
                            FillComboBox(this.cmbParamDomOffsetTemp, eep.DOM_pgm[i][1], offsTemp, true, 63);
                            FillComboBox(this.cmbParamDomIn3, eep.DOM_pgm[i][2], BitOpzioni(_TL("NO"), _TL("NC"), 7), true, 128);
                            FillComboBox(this.cmbParamDomModI3, eep.DOM_pgm[i][2], BitOpzioni(_TL("Pulsante"), _TL("Interruttore"), 5), true, 32);
                            FillCheckBox(this.chkParamDom5060Hz, eep.DOM_pgm[i][2], 4, false);
                            // The consumption threshold table has 16 steps of 10%, and each step
                            // stores its index. For example, j = 7 is labelled 70% and stores 7.
                            // Step 0 is relabelled with the translated word for never.
                            BITMAP8[] sogliaCons = new BITMAP8[16];
                            for (int j = 0; j < 16; j++)
                            {
                                sogliaCons[j] = new BITMAP8("", (10 * j).ToString() + "%");
                                if (j == 0) { sogliaCons[j].Descrizione = _TL("Mai"); }
                                sogliaCons[j].IntValue = j;
                            }
                            // Mask 15 keeps the threshold in the low nibble of byte 2, below bit
                            // 4, which the 50/60 Hz checkbox uses.
                            FillComboBox(this.cmbParamDomSogliaConsumo, eep.DOM_pgm[i][2], sogliaCons, true, 15);
                        }
                        else if (iTipoMod == XtreamEEpromV2.TIPO_DOM_2_REL2F)
                        {
                            // This branch uses the same byte layout as the REL1F branch without
                            // input 2, its mode and input 3. Bit 5 of byte 0 drives the
                            // U1-follows-I1 checkbox here instead of I1-forces-U1.
                            FillComboBox(this.cmbParamDomOut1, eep.DOM_pgm[i][0], BitOpzioni(_TL("NO"), _TL("NC"), 7), true, 128);
                            FillComboBox(this.cmbParamDomIn1, eep.DOM_pgm[i][0], BitOpzioni(_TL("NO"), _TL("NC"), 6), true, 64);
                            FillCheckBox(this.chkParamDomU1segueI1, eep.DOM_pgm[i][0], 5, false);
                            FillCheckBox(this.chkParamDomCorrenteContinua, eep.DOM_pgm[i][0], 3, false);
                            FillComboBox(this.cmbParamDomModI1, eep.DOM_pgm[i][0], BitOpzioni(_TL("Pulsante"), _TL("Interruttore"), 0), true, 1);
                            FillCheckBox(this.chkParamDomStatoRipristino, eep.DOM_pgm[i][1], 7, true);
                            FillCheckBox(this.chkParamDomRipetitore, eep.DOM_pgm[i][1], 6, false);
                            BITMAP8[] offsTemp = new BITMAP8[63];
                            for (int j = 0; j < 63; j++)
                            {
                                string sTemp = ((-3.1 + j * 0.1)).ToString() + "°";
                                offsTemp[j] = new BITMAP8("", sTemp);
                                offsTemp[j].FromSignedInt(-31 + j);
                            }
                            FillComboBox(this.cmbParamDomOffsetTemp, eep.DOM_pgm[i][1], offsTemp, true, 63);
                            FillCheckBox(this.chkParamDom5060Hz, eep.DOM_pgm[i][2], 4, false);
                            BITMAP8[] sogliaCons = new BITMAP8[16];
                            for (int j = 0; j < 16; j++)
                            {
                                sogliaCons[j] = new BITMAP8("", (10 * j).ToString() + "%");
                                if (j == 0) { sogliaCons[j].Descrizione = _TL("Mai"); }
                                sogliaCons[j].IntValue = j;
                            }
                            FillComboBox(this.cmbParamDomSogliaConsumo, eep.DOM_pgm[i][2], sogliaCons, true, 15);
                        }
                        else if (iTipoMod == XtreamEEpromV2.TIPO_DOM_8)
                        {
                            // The eight-type module reads output 2 and input 2 from bits 7, 6, 5
                            // and 0 of byte 0, the bits that output 1 and input 1 use on the relay
                            // types. It reads only the restore flag from byte 1 and nothing from
                            // byte 2.
                            FillComboBox(this.cmbParamDomOut2, eep.DOM_pgm[i][0], BitOpzioni(_TL("NO"), _TL("NC"), 7), true, 128);
                            FillComboBox(this.cmbParamDomIn2, eep.DOM_pgm[i][0], BitOpzioni(_TL("NO"), _TL("NC"), 6), true, 64);
                            FillCheckBox(this.chkParamDomU2segueI2, eep.DOM_pgm[i][0], 5, false);
                            FillComboBox(this.cmbParamDomModI2, eep.DOM_pgm[i][0], BitOpzioni(_TL("Pulsante"), _TL("Interruttore"), 0), true, 1);
                            FillCheckBox(this.chkParamDomStatoRipristino, eep.DOM_pgm[i][1], 7, true);
                        }
                        else if (iTipoMod == XtreamEEpromV2.TIPO_DOM_4_APP)
                        {
                            // For the shutter type, byte 0 holds the shutter mode in bit 7 and two
                            // flags in bits 6 and 5. Its low five bits (mask 31) hold the movement
                            // time.
                            FillComboBox(this.cmbParamDomModoTap, eep.DOM_pgm[i][0], BitOpzioni(_TL("Persiane"), _TL("Veneziane"), 7), true, 128);
                            FillCheckBox(this.chkParamDomCorrenteContinua, eep.DOM_pgm[i][0], 6, false);
                            FillCheckBox(this.chkParamDom5060Hz, eep.DOM_pgm[i][0], 5, false);
                            // There are 32 movement-time entries labelled 0.1·j seconds. Each
                            // stores FromSignedInt(j - 32), so j = 0 stores -32 and j = 31 stores
                            // -1. The stored bit pattern comes from BITMAP8 and is then limited by
                            // mask 31.
                            BITMAP8[] tempoMov = new BITMAP8[32];
                            for (int j = 0; j < 32; j++)
                            {
                                string sTemp = (0.1 * j).ToString() + " sec";
                                tempoMov[j] = new BITMAP8("", sTemp); tempoMov[j].FromSignedInt(-32 + j);
                            }
                            FillComboBox(this.cmbParamDomTempoMov, eep.DOM_pgm[i][0], tempoMov, true, 31);
                            // Byte 1 bit 7 selects whether the blind angle is set only remotely or
                            // also by button or end stop.
                            FillComboBox(this.cmbParamDomAngoloVen, eep.DOM_pgm[i][1], BitOpzioni(_TL("da remoto o pulsante o fine corsa"), _TL("solo da remoto"), 7), true, 128);
                            FillCheckBox(this.chkParamDomRipetitore, eep.DOM_pgm[i][1], 6, false);
                            BITMAP8[] offsTemp = new BITMAP8[63];
                            for (int j = 0; j < 63; j++)
                            {
                                string sTemp = ((-3.1 + j * 0.1)).ToString() + "°";
                                offsTemp[j] = new BITMAP8("", sTemp);
                                offsTemp[j].FromSignedInt(-31 + j);
                            }
                            FillComboBox(this.cmbParamDomOffsetTemp, eep.DOM_pgm[i][1], offsTemp, true, 63);
                            // There are 21 lift levels in 5% steps. The first 16 store j in the
                            // high nibble: j = 3 gives 0x30 (48), and j = 15 gives 0xF0 (240)
                            // labelled 75%. Levels 16 to 20 keep the high nibble at 0xF and put j
                            // - 15 in the low bits, so j = 16 gives 0xF1 (241) and j = 20 (100%)
                            // gives 0xF5 (245).
                            BITMAP8[] livAlzata = new BITMAP8[21];
                            for (int j = 0; j < 21; j++)
                            {
                                livAlzata[j] = new BITMAP8("", (5 * j).ToString() + "%");
                                if (j == 0) { livAlzata[j].Descrizione = _TL("(ultimo a stato/65%)"); }
                                if (j < 16) { livAlzata[j].IntValue = j << 4; }
                                else { livAlzata[j].IntValue = 0xF0 + (j - 15); }
                            }
                            // Mask (15 << 4) + 7 is 0xF7 (247). It covers the high nibble and bits
                            // 0 to 2, which are exactly the bits the 21 level values use.
                            FillComboBox(this.cmbParamDomLivelloAlzata, eep.DOM_pgm[i][2], livAlzata, true, (15 << 4) + 7);
                        }
                        else if (iTipoMod == XtreamEEpromV2.TIPO_DOM_4_DIM)
                        {
                            // For the dimmer, byte 0 holds input 1 and input 2 contacts in bits 6
                            // and 4 and two flags in bits 5 and 3. Its two lowest bits (mask 3)
                            // hold the input mode.
                            FillComboBox(this.cmbParamDomIn1, eep.DOM_pgm[i][0], BitOpzioni(_TL("NO"), _TL("NC"), 6), true, 64);
                            FillCheckBox(this.chkParamDom5060Hz, eep.DOM_pgm[i][0], 5, false);
                            FillComboBox(this.cmbParamDomIn2, eep.DOM_pgm[i][0], BitOpzioni(_TL("NO"), _TL("NC"), 4), true, 16);
                            FillCheckBox(this.chkParamDomCorrenteContinua, eep.DOM_pgm[i][0], 3, false);
                            // The four input modes store the values 0 to 3, which fill mask 3
                            // exactly.
                            FillComboBox(this.cmbParamDomModI, eep.DOM_pgm[i][0], new BITMAP8[] {
                                new BITMAP8("", _TL("I1 e I2 controllano dimmer")) { IntValue = 0 },
                                new BITMAP8("", _TL("I1 dimmer I2 scenario senza ripristino")) { IntValue = 1 },
                                new BITMAP8("", _TL("I1 a stato I2 scenario senza ripristino")) { IntValue = 2 },
                                new BITMAP8("", _TL("I1 a stato I2 scenario con ripristino")) { IntValue = 3 }
                            }, true, 3);
                            FillCheckBox(this.chkParamDomStatoRipristino, eep.DOM_pgm[i][1], 7, true);
                            FillCheckBox(this.chkParamDomRipetitore, eep.DOM_pgm[i][1], 6, false);
                            BITMAP8[] offsTemp = new BITMAP8[63];
                            for (int j = 0; j < 63; j++)
                            {
                                string sTemp = ((-3.1 + j * 0.1)).ToString() + "°";
                                offsTemp[j] = new BITMAP8("", sTemp);
                                offsTemp[j].FromSignedInt(-31 + j);
                            }
                            FillComboBox(this.cmbParamDomOffsetTemp, eep.DOM_pgm[i][1], offsTemp, true, 63);
                            // The dimmer level table uses the high nibble of byte 2 only. It has
                            // 16 steps of 5% stored as j << 4, for example j = 13 is labelled 65%
                            // and stores 208. The consumption threshold uses the low nibble of the
                            // same byte, so masks 240 and 15 split byte 2 with no overlap.
                            BITMAP8[] livGriglia = new BITMAP8[16];
                            for (int j = 0; j < 16; j++)
                            {
                                livGriglia[j] = new BITMAP8("", (5 * j).ToString() + "%");
                                if (j == 0) { livGriglia[j].Descrizione = _TL("(ultimo a stato/65%)"); }
                                livGriglia[j].IntValue = j << 4;
                            }
                            FillComboBox(this.cmbParamDomLivDimmer, eep.DOM_pgm[i][2], livGriglia, true, (15 << 4));
                            BITMAP8[] sogliaCons = new BITMAP8[16];
                            for (int j = 0; j < 16; j++)
                            {
                                sogliaCons[j] = new BITMAP8("", (10 * j).ToString() + "%");
                                if (j == 0) { sogliaCons[j].Descrizione = _TL("Mai"); }
                                sogliaCons[j].IntValue = j;
                            }
                            FillComboBox(this.cmbParamDomSogliaConsumo, eep.DOM_pgm[i][2], sogliaCons, true, 15);
                        }
                        else if (iTipoMod == XtreamEEpromV2.TIPO_DOM_IO8)
                        {
                            // The IO8 type only edits the shared settings: the repeater flag and
                            // offset in byte 1, and the 50/60 Hz flag and threshold in byte 2. It
                            // leaves byte 0 untouched.
                            FillCheckBox(this.chkParamDomRipetitore, eep.DOM_pgm[i][1], 6, false);
                            BITMAP8[] offsTemp = new BITMAP8[63];
                            for (int j = 0; j < 63; j++)
                            {
                                string sTemp = ((-3.1 + j * 0.1)).ToString() + "°";
                                offsTemp[j] = new BITMAP8("", sTemp);
                                offsTemp[j].FromSignedInt(-31 + j);
                            }
                            FillComboBox(this.cmbParamDomOffsetTemp, eep.DOM_pgm[i][1], offsTemp, true, 63);
                            FillCheckBox(this.chkParamDom5060Hz, eep.DOM_pgm[i][2], 4, false);
                            BITMAP8[] sogliaCons = new BITMAP8[16];
                            for (int j = 0; j < 16; j++)
                            {
                                sogliaCons[j] = new BITMAP8("", (10 * j).ToString() + "%");
                                if (j == 0) { sogliaCons[j].Descrizione = _TL("Mai"); }
                                sogliaCons[j].IntValue = j;
                            }
                            FillComboBox(this.cmbParamDomSogliaConsumo, eep.DOM_pgm[i][2], sogliaCons, true, 15);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the two-entry option list used for a setting stored in one bit. The first entry
        /// has IntValue 0, and the second has the given bit set through SetAt. For example, bit 5
        /// gives the value 32, which is why calls using bit 5 pass mask 32 to FillComboBox. A new
        /// array is built on each call.
        /// </summary>
        private static BITMAP8[] BitOpzioni(string descrZero, string descrBit, int bit)
        {
            BITMAP8[] opzioni = new BITMAP8[] { new BITMAP8("", descrZero) { IntValue = 0 }, new BITMAP8("", descrBit) };
            opzioni[1].SetAt(bit, true);
            return opzioni;
        }
    }
    #endregion
}
