using System;
using System.Windows.Forms;

using CoreLib.Class.Utils;
using CoreLib.EEProm;
using Xtream.EEprom;
using Xtream.EEprom.CustomBitmaps;

namespace Xtream.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl
    {
        #region USCITE
        /// <summary>
        /// Shows the groups of the chosen output type, as the same handler of FrmConfLedSirena does.
        /// lstUsciteOC_SelectedIndexChanged calls it once with FLAG_LOAD_SOTTOPAR false to show the
        /// stored values; a type picked by the user stores it, clears the old sub-parameters and
        /// reloads the output.
        /// </summary>
        private void cmbUsciteTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Oc cur_oc = (Oc)gestEventi.GetParametro(cmbUsciteTipo, "CUR_OC", null);
            if (cmbUsciteTipo.SelectedItem == null || cur_oc == null) return;

            int id_uscita = (int)((CmbItem)cmbUsciteTipo.SelectedItem).chiave;

            if ((bool)gestEventi.GetParametro(cmbUsciteTipo, "FLAG_LOAD_SOTTOPAR", false))
            {
                cur_oc.categoria.FromInt(id_uscita);
                cur_oc.sottotipo.FromInt(0);
                cur_oc.parametri1.FromInt(0);
                cur_oc.parametri2.FromInt(0);
                cur_oc.tempo.FromInt(0);
                // voc_param restarts with bit 15 set, so "Comunica stato OC" comes back checked.
                cur_oc.voc_param.FromInt(0xE000);
                foreach (BITMAP_N b in new BITMAP_N[] { cur_oc.categoria, cur_oc.sottotipo, cur_oc.parametri1, cur_oc.parametri2, cur_oc.tempo, cur_oc.voc_param })
                {
                    AddToSync(b, cmbUsciteTipo);
                }
                if (monitor_mode) cmbUsciteTipo.ForeColor = color_modify;
                lstUsciteOC_SelectedIndexChanged(lstUsciteOC, e);
                return;
            }

            // Type 1 (and 10, with sectors) follows a zone event: the radio buttons pick the bit of
            // sottotipo, and Ribilanciamento turns BLK on in the time editor.
            bool ingresso = id_uscita == 1 || id_uscita == 10;
            grpUsciteTipoEx1.Visible = ingresso;
            if (ingresso)
            {
                FillRadioButton(rdbUsciteAllarme, cur_oc.sottotipo, 0);
                FillRadioButton(rdbUsciteRibilanciamento, cur_oc.sottotipo, 1);
                FillRadioButton(rdbUsciteEsclusione, cur_oc.sottotipo, 2);
                FillRadioButton(rdbUscitePreallarme, cur_oc.sottotipo, 3);
                FillRadioButton(rdbUsciteSbilanciamento, cur_oc.sottotipo, 4);
                FillRadioButton(rdbUsciteTamper, cur_oc.sottotipo, 5);
                FillRadioButton(rdbUsciteAntimask, cur_oc.sottotipo, 6);
                if (!(bool)gestEventi.GetParametro(rdbUsciteRibilanciamento, "CUSTOM_EVENT", false))
                {
                    gestEventi.AddParametro(rdbUsciteRibilanciamento, "CUSTOM_EVENT", true);
                    rdbUsciteRibilanciamento.CheckedChanged += (s, a) => qTimeUscite.AttivaBLK(rdbUsciteRibilanciamento.Checked);
                }
            }

            // Types 2, 3 and 4 (access, power, telephone) pick their events from a list.
            GroupBox[] grpChk = { grpUsciteChk1, grpUsciteChk2, grpUsciteChk3 };
            CheckedListBox[] lstChk = { chkLstUsciteAccesso, chkLstUsciteAlimentazione, chkLstUsciteTelefonico };
            BITMAP_N[][] flagChk = { cur_oc.FLAG_SOTTOTIPO_ACCESO, cur_oc.FLAG_SOTTOTIPO_ALIMENTAZIONE, cur_oc.FLAG_SOTTOTIPO_TELEFONICO };
            for (int k = 0; k < grpChk.Length; k++)
            {
                grpChk[k].Visible = id_uscita == k + 2;
                if (id_uscita == k + 2) FillCheckListBox(lstChk[k], cur_oc.sottotipo, flagChk[k]);
            }

            // Types 8, 10 and 11 follow sectors: item i owns bit i of settori.
            bool settori = id_uscita == 8 || id_uscita == 10 || id_uscita == 11;
            grpUsciteSettori.Visible = settori;
            if (settori)
            {
                BITMAP64[] bref = new BITMAP64[XtreamEEprom.MAX_SETTORI];
                for (int i = 0; i < bref.Length; i++)
                {
                    bref[i] = new BITMAP64("", eeprom.GetNomeSettore(i));
                    bref[i].SetAt(i, true);
                }
                FillCheckListBox(chkLstUsciteSettori, cur_oc.settori, bref);
            }

            // Type 11 (guard): the arming events, Rk32 (bit 0 of parametri1) and the rounds re-arm
            // timeout (bit 1).
            grpAccensione.Visible = id_uscita == 11;
            if (id_uscita == 11)
            {
                FillCheckListBox(chkLstUsciteAccensione, cur_oc.sottotipo, cur_oc.FLAG_SOTTOTIPO_ACCENSIONE_SPEGNIMENTO);
                if (!(bool)gestEventi.GetParametro(chkLstUsciteAccensione, "EVT_CUSTOM", false))
                {
                    chkLstUsciteAccensione.ItemCheck += new ItemCheckEventHandler(chkLstUsciteAccensione_ItemCheck);
                    gestEventi.AddParametro(chkLstUsciteAccensione, "EVT_CUSTOM", true);
                }
                gestEventi.AddParametro(chkLstUsciteAccensione, "CUR_OC", cur_oc);
                FillCheckBox(chkRk32, cur_oc.parametri1, 0);
                FillCheckBox(chkOcTimeoutAccRonda, cur_oc.parametri1, 1);
            }

            // Every type but 0 (not used) has a time.
            bool tempo = id_uscita > 0 && id_uscita <= 13;
            qTimeUscite.Visible = tempo;
            qTimeUscite.AttivaBLK(ingresso && rdbUsciteRibilanciamento.Checked);
            if (tempo) qTimeUscite.AssignBitmap(cur_oc.tempo);
        }

        /// <summary>
        /// An open round (items 0-3) and a manual round (item 4) exclude each other: a check that
        /// would set both is refused and its bit cleared.
        /// </summary>
        private void chkLstUsciteAccensione_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            Oc oc = (Oc)gestEventi.GetParametro(chkLstUsciteAccensione, "CUR_OC", null);
            if (oc == null) return;
            bool aperta = (oc.sottotipo.IntValue & 0x0F) != 0;
            bool manuale = oc.sottotipo.GetAt(4);
            if (e.Index < 4) aperta = e.NewValue == CheckState.Checked;
            if (e.Index == 4) manuale = e.NewValue == CheckState.Checked;
            if (aperta && manuale)
            {
                e.NewValue = CheckState.Unchecked;
                oc.sottotipo.SetAt(e.Index, false);
            }
        }

        /// <summary>
        /// Satellite relay n: bit n of the tamper, fire and antimask relay bitmaps and its command
        /// time, as InitUscite does for the panel relay.
        /// </summary>
        private void cmbUsciteReleSatt_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n = cmbUsciteReleSatt.SelectedIndex;
            if (n < 0) return;
            FillCheckBox(chkUsciteReleSatTamper, eeprom.param_tamper.rele_sat, n, false);
            FillCheckBox(chkUsciteReleSatFire, eeprom.param_fire.rele_sat, n, false);
            FillCheckBox(chkUsciteReleSatAntimask, eeprom.param_antimask.rele_sat, n, false);
            qTime1UsciteReleSat.AssignBitmap(eeprom.tempi_uscite.rele_sat[n]);
        }
        #endregion

        #region PROGRAMMATORE ORARIO
        /// <summary>
        /// Shows the operations of the chosen day: number, hour, minute, type and the sector or
        /// output it acts on (1-based, "-" for none as 0xFF).
        /// </summary>
        private void lstProgOrarioGiorni_SelectedIndexChanged(object sender, EventArgs e)
        {
            int d = lstProgOrarioGiorni.SelectedIndex;
            if (d < 0) return;
            var giorno = eeprom.progr_orario.giorno[d];
            int n = giorno.operazione.Length;

            string[] numero = new string[n];
            BITMAP_N[][] campi = { new BITMAP_N[n], new BITMAP_N[n], new BITMAP_N[n], new BITMAP_N[n] };
            for (int j = 0; j < n; j++)
            {
                numero[j] = (j + 1).ToString();
                campi[0][j] = giorno.operazione[j].ora;
                campi[1][j] = giorno.operazione[j].minuto;
                campi[2][j] = giorno.operazione[j].tipo;
                campi[3][j] = giorno.operazione[j].sett_oc;
            }

            BITMAP8[] Valori(int quanti, int primo, string formato)
            {
                BITMAP8[] v = new BITMAP8[quanti];
                for (int i = 0; i < quanti; i++)
                {
                    v[i] = new BITMAP8("", (i + primo).ToString(formato));
                    v[i].FromInt(i);
                }
                return v;
            }
            int nNumeri = Math.Max(XtreamEEprom.MAX_SETTORI, XtreamEEprom.MAX_OC);
            BITMAP8[] numeri = new BITMAP8[nNumeri + 1];
            numeri[0] = new BITMAP8("", "-");
            numeri[0].FromInt(0xFF);
            Valori(nNumeri, 1, "0").CopyTo(numeri, 1);

            FillDataGridLabel(dgvProgOrario, 0, numero);
            FillDataGridComboBox(dgvProgOrario, 1, campi[0], Valori(24, 0, "00"));
            FillDataGridComboBox(dgvProgOrario, 2, campi[1], Valori(60, 0, "00"));
            FillDataGridComboBox(dgvProgOrario, 3, campi[2], giorno.FLAG_OPERAZIONE);
            FillDataGridComboBox(dgvProgOrario, 4, campi[3], numeri);
        }

        private void btnCopiaLunVen_Click(object sender, EventArgs e)
        {
            CopiaProgOrario(5);
        }

        private void btnCopyLunDo_Click(object sender, EventArgs e)
        {
            CopiaProgOrario(7);
        }

        /// <summary>
        /// Copies the operations of the chosen day onto the first <paramref name="giorni"/> days
        /// (Monday first), as btnDomTermoCopyLunVen/LunDom do for the thermostat, and reloads it.
        /// </summary>
        private void CopiaProgOrario(int giorni)
        {
            int src = lstProgOrarioGiorni.SelectedIndex;
            if (src < 0) return;
            var giorno = eeprom.progr_orario.giorno;
            for (int x = 0; x < giorni; x++)
            {
                if (x == src) continue;
                for (int j = 0; j < giorno[src].operazione.Length; j++)
                {
                    var da = giorno[src].operazione[j];
                    var a = giorno[x].operazione[j];
                    BITMAP_N[] sorg = { da.ora, da.minuto, da.tipo, da.sett_oc };
                    BITMAP_N[] dest = { a.ora, a.minuto, a.tipo, a.sett_oc };
                    for (int k = 0; k < dest.Length; k++)
                    {
                        if (dest[k].IntValue == sorg[k].IntValue) continue;
                        dest[k].IntValue = sorg[k].IntValue;
                        AddToSync(dest[k], dgvProgOrario);
                    }
                }
            }
            lstProgOrarioGiorni_SelectedIndexChanged(lstProgOrarioGiorni, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the dates of the chosen holiday. Only a holiday in use (checked) is bound to
        /// dt_inizio_fest, so the pickers' ValueChanged handlers edit it; the pickers of an unused
        /// one keep the dates it will get when checked.
        /// </summary>
        private void chkLstFestivita_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = chkLstFestivita.SelectedIndex;
            if (i < 0) return;
            Festivita f = eeprom.festivita[i];
            gestEventi.AddParametro(dt_inizio_fest, "FEST", null);
            if (f.giorno_inf.IntValue > 0)
            {
                // 2000 is a leap year, so 29 February can be shown; a day that does not fit its
                // month leaves the picker as it was.
                try { dt_inizio_fest.Value = new DateTime(2000, f.mese.IntValue & 0x0F, f.giorno_inf.IntValue); } catch (ArgumentException) { }
                try { dt_fine_fest.Value = new DateTime(2000, f.mese.IntValue >> 4, f.giorno_sup.IntValue); } catch (ArgumentException) { }
            }
            if (chkLstFestivita.GetItemChecked(i)) gestEventi.AddParametro(dt_inizio_fest, "FEST", f);
        }

        /// <summary>
        /// The end of the holiday in use, as dt_inizio_fest_ValueChanged does for its start: giorno_sup and the high
        /// nibble of mese.
        /// </summary>
        private void dt_fine_fest_ValueChanged(object sender, EventArgs e)
        {
            Festivita f = (Festivita)gestEventi.GetParametro(dt_inizio_fest, "FEST", null);
            if (f == null) return;
            f.giorno_sup.FromInt(dt_fine_fest.Value.Day);
            f.mese.FromInt((f.mese.IntValue & 0x0F) + (dt_fine_fest.Value.Month << 4));
        }

        /// <summary>
        /// Checking a holiday stores the dates shown by the pickers (start month in the low nibble
        /// of mese, end month in the high one); unchecking clears it (giorno_inf 0: not used).
        /// </summary>
        private void chkLstFestivita_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            Festivita f = eeprom.festivita[e.Index];
            bool usata = e.NewValue == CheckState.Checked;
            DateTime inizio = dt_inizio_fest.Value, fine = dt_fine_fest.Value;
            f.giorno_inf.FromInt(usata ? inizio.Day : 0);
            f.giorno_sup.FromInt(usata ? fine.Day : 0);
            f.mese.FromInt(usata ? (fine.Month << 4) + inizio.Month : 0);
            if (e.Index == chkLstFestivita.SelectedIndex) gestEventi.AddParametro(dt_inizio_fest, "FEST", usata ? f : null);
            if (monitor_mode)
            {
                chkLstFestivita.SetColoreRiga(e.Index, brush_modify);
                AddToSync(f.giorno_inf, chkLstFestivita);
                AddToSync(f.giorno_sup, chkLstFestivita);
                AddToSync(f.mese, chkLstFestivita);
            }
        }
        #endregion
    }
}
