using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CoreLib.EEProm;
using Xtream.EEprom;
using Xtream.EEprom.CustomBitmaps;

namespace Xtream.Windows
{
    /// <summary>
    /// All the zones, user codes or outputs of the image in one grid, a row each. A cell edited is written into the
    /// image at once, and shows again what the image then holds.
    /// </summary>
    public class FrmFastGui : Form
    {
        public enum TipoGriglia { ZONE, CODICI, OC }

        private DataGridView dgGriglia = new DataGridView { Name = "dgGriglia", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersWidth = 60 };
        // How each column reads and writes the field of a row (null: read only).
        private List<Func<int, object>> leggi = new List<Func<int, object>>();
        private List<Action<int, object>> scrivi = new List<Action<int, object>>();
        private bool caricamento;

        public FrmFastGui(XtreamEEprom eeprom, TipoGriglia tipo)
        {
            int righe;
            if (tipo == TipoGriglia.ZONE)
            {
                righe = XtreamEEprom.MAX_ZONE;
                Dati_zona[] z = eeprom.dati_zona;
                // An output of a zone is stored 0-based, 255 for none.
                BITMAP8[] uscite = new[] { Voce(255, "---") }.Concat(Enumerable.Range(0, XtreamEEprom.MAX_OC).Select(k => Voce(k, (k + 1) + " - " + eeprom.GetNomeOc(k)))).ToArray();
                Testo("Nome", i => eeprom.stringhe_person.zona[i]);
                Scelta("Tipo", i => z[i].tipo, z[0].FLAG_TIPO);
                Scelta("Tipo P2", i => z[i].tipoP2, z[0].FLAG_TIPO);
                string[] accensioni = { "ON", "HOME", "AREA", "PERIMETRO" };
                for (int b = 0; b < accensioni.Length; b++)
                    Bit(accensioni[b] + " P1", i => z[i].accensioni, b);
                for (int b = 0; b < accensioni.Length; b++)
                    Bit(accensioni[b] + " P2", i => z[i].accensioniP2, b);
                for (int k = 0; k < 4; k++)
                {
                    int n = k;
                    Scelta("OC" + (k + 1), i => z[i].oc[n], uscite);
                }
                for (int b = 0; b < z[0].FLAG_OPZIONI.Length; b++)
                    Bit(z[0].FLAG_OPZIONI[b].Descrizione, i => z[i].attributi, b);
            }
            else if (tipo == TipoGriglia.CODICI)
            {
                righe = XtreamEEprom.MAX_UTENTI;
                ParametriUtente[] u = eeprom.parametriUtente;
                // Users from MAX_STRINGHE_UTENTI on have no name; a code is shown only with SHOW_USERCODES.
                Testo("Nome", i => i < XtreamEEprom.MAX_STRINGHE_UTENTI ? eeprom.stringhe_person.utente[i] : null);
                if (XtreamClass.SHOW_USERCODES)
                    Colonna(new DataGridViewTextBoxColumn(), "Codice", i => BITMAP8.GetCrossNibbleNumericString(eeprom.codici_utente.utente[i].cifre), null);
                Scelta("Profilo", i => u[i].profilo, Enumerable.Range(0, XtreamEEprom.MAX_PROFILI_UTENTE).Select(k => Voce(k, _TL("Profilo n. ") + (k + 1))).ToArray());
                for (int b = 0; b < u[0].FLAG_ATTRIBUTI.Length; b++)
                    Bit(u[0].FLAG_ATTRIBUTI[b].Descrizione, i => u[i].attributi, b);
            }
            else
            {
                righe = XtreamEEprom.MAX_OC;
                Oc[] o = eeprom.oc;
                Testo("Nome", i => eeprom.stringhe_person.oc[i]);
                Scelta("Tipologia uscita", i => o[i].categoria, o[0].FLAG_CATEGORIA);
                Bit("Normalmente attivo", i => o[i].parametri2, 0);
                Bit("Comunica stato OC", i => o[i].voc_param, 15);
            }

            caricamento = true;
            dgGriglia.Rows.Add(righe);
            for (int r = 0; r < righe; r++)
            {
                dgGriglia.Rows[r].HeaderCell.Value = (r + 1).ToString();
                for (int c = 0; c < leggi.Count; c++)
                    dgGriglia[c, r].Value = leggi[c](r);
                // A row with no text of its own (a user with no name) can't be given one.
                if (leggi[0](r) == null) dgGriglia[0, r].ReadOnly = true;
            }
            caricamento = false;
            dgGriglia.CellValueChanged += dgGriglia_CellValueChanged;
            // Check boxes and lists are written as soon as they change, not when the cell is left.
            dgGriglia.CurrentCellDirtyStateChanged += (s, e) => { if (dgGriglia.IsCurrentCellDirty) dgGriglia.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            Text = _TL(tipo == TipoGriglia.ZONE ? "Zone" : tipo == TipoGriglia.CODICI ? "Codici utente" : "Uscite");
            Size = new System.Drawing.Size(1000, 600);
            Controls.Add(dgGriglia);
        }

        /// <summary>
        /// Under Mono a check box cell raises no CurrentCellDirtyStateChanged and is committed only when the cell is
        /// left: the cell still being edited is committed when the grid closes.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            dgGriglia.EndEdit();
            base.OnFormClosing(e);
        }

        private static string _TL(string s)
        {
            return XtreamClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }

        private static BITMAP8 Voce(int valore, string descrizione)
        {
            BITMAP8 b = new BITMAP8("", descrizione);
            b.IntValue = valore;
            return b;
        }

        private void Colonna(DataGridViewColumn col, string titolo, Func<int, object> l, Action<int, object> s)
        {
            col.HeaderText = _TL(titolo);
            col.Name = titolo;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.ReadOnly = s == null;
            dgGriglia.Columns.Add(col);
            leggi.Add(l);
            scrivi.Add(s);
        }

        /// <summary>
        /// A text of the image (null: the row has none).
        /// </summary>
        private void Testo(string titolo, Func<int, BITMAP8[]> buff)
        {
            Colonna(new DataGridViewTextBoxColumn { MaxInputLength = buff(0).Length }, titolo, i => buff(i) == null ? null : BITMAP8.GetAsciiString(buff(i)).Trim(),
                (i, v) => BITMAP8.SetAsciiString(buff(i), (string)v ?? ""));
        }

        /// <summary>
        /// A field that takes one of the values of opzioni, chosen by description.
        /// </summary>
        private void Scelta(string titolo, Func<int, BITMAP_N> bitmap, BITMAP_N[] opzioni)
        {
            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
            col.Items.AddRange(opzioni.Select(o => (object)o.Descrizione).ToArray());
            Colonna(col, titolo, i => opzioni.Where(o => o.IntValue == bitmap(i).IntValue).Select(o => o.Descrizione).FirstOrDefault(),
                (i, v) => { foreach (BITMAP_N o in opzioni.Where(o => o.Descrizione == (string)v).Take(1)) bitmap(i).FromInt(o.IntValue); });
        }

        private void Bit(string titolo, Func<int, BITMAP_N> bitmap, int bit)
        {
            Colonna(new DataGridViewCheckBoxColumn(), titolo, i => bitmap(i).GetAt(bit), (i, v) => bitmap(i).SetAt(bit, v is bool && (bool)v));
        }

        private void dgGriglia_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (caricamento || e.RowIndex < 0 || scrivi[e.ColumnIndex] == null) return;
            scrivi[e.ColumnIndex](e.RowIndex, dgGriglia[e.ColumnIndex, e.RowIndex].Value);
            caricamento = true;
            dgGriglia[e.ColumnIndex, e.RowIndex].Value = leggi[e.ColumnIndex](e.RowIndex);
            caricamento = false;
        }
    }
}
