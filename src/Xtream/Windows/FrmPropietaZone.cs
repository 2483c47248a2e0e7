using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xtream.EEprom;
using Xtream.Windows.Panels;

namespace Xtream.Windows
{
    /// <summary>
    /// Edits one option of many items at once (a bit of every zone, the sectors of a zone): a check box per item. On
    /// OK (premuto_ok) the ticks are written back into the caller's array. In the list of zones a double click shows
    /// that zone on the programming page.
    /// </summary>
    public class FrmPropietaZone : Form
    {
        public bool premuto_ok = false;

        private bool[] chkList;
        private ctrlProgrammaEE owner;
        private CheckedListBox chkLstVoci = new CheckedListBox { Name = "chkLstVoci", Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false, MultiColumn = true, ColumnWidth = 170 };

        /// <summary>
        /// One item per zone, by its name.
        /// </summary>
        public FrmPropietaZone(string titolo, string descrizione, bool[] chkList, XtreamEEprom eeprom, ctrlProgrammaEE owner)
            : this(titolo, descrizione, chkList, chkList.Select((c, i) => (i + 1) + " - " + eeprom.GetNomeZona(i)).ToArray())
        {
            this.owner = owner;
            chkLstVoci.DoubleClick += chkLstVoci_DoubleClick;
        }

        /// <summary>
        /// One item per entry, named prefix and number (from 1).
        /// </summary>
        public FrmPropietaZone(string titolo, string descrizione, bool[] chkList, string prefix)
            : this(titolo, descrizione, chkList, chkList.Select((c, i) => prefix + " " + (i + 1)).ToArray()) { }

        private FrmPropietaZone(string titolo, string descrizione, bool[] chkList, string[] voci)
        {
            this.chkList = chkList;
            for (int i = 0; i < voci.Length; i++)
                chkLstVoci.Items.Add(voci[i], chkList[i]);
            Text = titolo;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(880, 480);
            FlowLayoutPanel pulsanti = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            Button btnAnnulla = new Button { Name = "btnAnnulla", Text = XtreamClass.mainP.GestoreLingua.GetStaticTranslation("Annulla"), DialogResult = DialogResult.Cancel };
            Button btnOK = new Button { Name = "btnOK", Text = "OK" };
            btnOK.Click += btnOK_Click;
            pulsanti.Controls.AddRange(new Control[] { btnAnnulla, btnOK });
            Controls.AddRange(new Control[] { chkLstVoci,
                new Label { Dock = DockStyle.Top, Height = 30, Text = descrizione, Font = new Font(Font, FontStyle.Bold) }, pulsanti });
            CancelButton = btnAnnulla;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkList.Length; i++)
                chkList[i] = chkLstVoci.GetItemChecked(i);
            premuto_ok = true;
            Close();
        }

        private void chkLstVoci_DoubleClick(object sender, EventArgs e)
        {
            if (chkLstVoci.SelectedIndex >= 0)
                owner.GotoZonaLogica(chkLstVoci.SelectedIndex);
        }
    }
}
