using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CoreLib.EEProm;
using Xtream.EEprom;

namespace Xtream.Windows.Panels
{
    /// <summary>
    /// The EEPROM image as a tree: a branch for each record and array of the path of the fields' names
    /// (dati_zona / [3] / tipo), a leaf for each field with its address and value.
    /// </summary>
    public class ctrlTreeView : UserControl
    {
        public ctrlTreeView(XtreamEEprom eeprom)
        {
            TreeView albero = new TreeView { Name = "albero", Dock = DockStyle.Fill };
            Dictionary<string, TreeNodeCollection> rami = new Dictionary<string, TreeNodeCollection>();
            albero.BeginUpdate();
            foreach (BITMAP_N b in eeprom.ToBitMapArray())
            {
                int punto = b.Nome.LastIndexOf('.');
                string valore = string.Concat(b.ToByteArray().Reverse().Select(x => x.ToString("X2")));
                Ramo(albero.Nodes, rami, punto < 0 ? "" : b.Nome.Substring(0, punto))
                    .Add(string.Format("{0}  @{1:X5}h = {2}h", b.Nome.Substring(punto + 1), b.Address, valore) + (b.ByteCount <= 4 ? " (" + (uint)b.IntValue + ")" : ""));
            }
            albero.EndUpdate();
            Dock = DockStyle.Fill;
            Controls.Add(albero);
        }

        /// <summary>
        /// The nodes of the branch of the path, made with its parents when missing.
        /// </summary>
        private static TreeNodeCollection Ramo(TreeNodeCollection radice, Dictionary<string, TreeNodeCollection> rami, string percorso)
        {
            TreeNodeCollection r;
            if (percorso == "") return radice;
            if (rami.TryGetValue(percorso, out r)) return r;
            int punto = percorso.LastIndexOf('.');
            r = Ramo(radice, rami, punto < 0 ? "" : percorso.Substring(0, punto)).Add(percorso.Substring(punto + 1)).Nodes;
            rami.Add(percorso, r);
            return r;
        }
    }
}
