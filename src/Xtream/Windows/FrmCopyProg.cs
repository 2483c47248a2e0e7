using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CoreLib.Class.Utils;
using CoreLib.EEProm;
using Xtream.EEprom;
using Xtream.EEprom.CustomBitmaps;

namespace Xtream.Windows
{
    /// <summary>
    /// Copies the programming of a zone, output, user or telephone number into the others of its kind that the user
    /// ticks. The fields that say which one it is (a zone's terminal, a number's digits, an output's home-automation
    /// module) are not copied. On OK (premuto_ok) the targets are written in the image.
    /// </summary>
    public class FrmCopyProg : Form
    {
        public bool premuto_ok = false;

        private XtreamEEprom eeprom;
        private BITMAP_N campo_sorgente;
        private string escluso;
        private CheckedListBox chkLstDestinazioni = new CheckedListBox { Name = "chkLstDestinazioni", Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };

        public FrmCopyProg(XtreamEEprom eeprom, int idx, Dati_zona sorgente)
            : this(eeprom, idx, sorgente.tipo, eeprom.dati_zona.Select(z => z.tipo), eeprom.GetNomeZona, "zona_fisica") { }

        public FrmCopyProg(XtreamEEprom eeprom, int idx, Oc sorgente)
            : this(eeprom, idx, sorgente.categoria, eeprom.oc.Select(o => o.categoria), eeprom.GetNomeOc, "DOM_sel") { }

        public FrmCopyProg(XtreamEEprom eeprom, int idx, ParametriUtente sorgente)
            : this(eeprom, idx, sorgente.attributi, eeprom.parametriUtente.Select(u => u.attributi), eeprom.GetNomeUtente, null) { }

        public FrmCopyProg(XtreamEEprom eeprom, int idx, Ntel sorgente)
            : this(eeprom, idx, sorgente.param, eeprom.ntel.Select(t => t.param), i => _TL("Num. tel.") + " " + (i + 1), "numero") { }

        /// <summary>
        /// A record is known by one of its fields (campo), whose name gives the path of the record's fields in the
        /// image; campi holds that field of every record of the kind, in order.
        /// </summary>
        private FrmCopyProg(XtreamEEprom eeprom, int idx, BITMAP_N campo, IEnumerable<BITMAP_N> campi, Func<int, string> nome, string escluso)
        {
            this.eeprom = eeprom;
            this.campo_sorgente = campo;
            this.escluso = escluso;
            int i = 0;
            foreach (BITMAP_N c in campi)
            {
                if (c != campo) chkLstDestinazioni.Items.Add(new CmbItem(c, nome(i)));
                i++;
            }
            Text = _TL("Copia programmazione");
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 420);
            FlowLayoutPanel pulsanti = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            Button btnAnnulla = new Button { Name = "btnAnnulla", Text = _TL("Annulla"), DialogResult = DialogResult.Cancel };
            Button btnOK = new Button { Name = "btnOK", Text = "OK" };
            btnOK.Click += btnOK_Click;
            pulsanti.Controls.AddRange(new Control[] { btnAnnulla, btnOK });
            Controls.AddRange(new Control[] { chkLstDestinazioni,
                new Label { Dock = DockStyle.Top, Height = 36, Text = _TL("Copia la programmazione di") + " " + nome(idx) + " " + _TL("in:") },
                pulsanti });
            CancelButton = btnAnnulla;
        }

        private static string Prefisso(BITMAP_N campo)
        {
            return campo.Nome.Substring(0, campo.Nome.LastIndexOf('.') + 1);
        }

        /// <summary>
        /// Each field of the source record (but the excluded one) is copied into the field of the same path of every
        /// ticked record.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Dictionary<string, BITMAP_N> per_nome = eeprom.ToBitMapArray().ToDictionary(b => b.Nome);
            string ps = Prefisso(campo_sorgente);
            List<BITMAP_N> sorgente = per_nome.Values.Where(b => b.Nome.StartsWith(ps)).ToList();
            sorgente.RemoveAll(b => escluso != null && (b.Nome == ps + escluso || b.Nome.StartsWith(ps + escluso + ".")));
            foreach (CmbItem item in chkLstDestinazioni.CheckedItems)
            {
                string pt = Prefisso((BITMAP_N)item.chiave);
                foreach (BITMAP_N b in sorgente)
                    per_nome[pt + b.Nome.Substring(ps.Length)].CopyFrom(b);
            }
            premuto_ok = true;
            Close();
        }

        private static string _TL(string s)
        {
            return XtreamClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }
    }
}
