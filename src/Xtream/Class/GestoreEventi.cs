using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Xtream.Class
{
    /// <summary>
    /// Events and parameters of the page's controls. Named parameters are kept per control
    /// (AddParametro/GetParametro). A handler is attached by kind with Set_ and detached with UnSet_,
    /// while the code refills a control: each control holds at most one handler per kind, so a
    /// second Set_ replaces the first instead of firing twice.
    /// </summary>
    public class GestoreEventi
    {
        private Dictionary<Control, Dictionary<string, object>> parametri = new Dictionary<Control, Dictionary<string, object>>();
        private Dictionary<Control, Dictionary<string, Delegate>> eventi = new Dictionary<Control, Dictionary<string, Delegate>>();

        public void AddParametro(Control c, string nome, object valore)
        {
            if (!parametri.ContainsKey(c)) parametri[c] = new Dictionary<string, object>();
            parametri[c][nome] = valore;
        }

        /// <summary>
        /// The value stored under the name, or the default when the control has none.
        /// </summary>
        public object GetParametro(Control c, string nome, object predefinito = null)
        {
            Dictionary<string, object> p;
            object valore;
            if (parametri.TryGetValue(c, out p) && p.TryGetValue(nome, out valore)) return valore;
            return predefinito;
        }

        private void Set(Control c, string evento, Delegate handler)
        {
            UnSet(c, evento);
            c.GetType().GetEvent(evento).AddEventHandler(c, handler);
            if (!eventi.ContainsKey(c)) eventi[c] = new Dictionary<string, Delegate>();
            eventi[c][evento] = handler;
        }

        private void UnSet(Control c, string evento)
        {
            Dictionary<string, Delegate> e;
            Delegate d;
            if (!eventi.TryGetValue(c, out e) || !e.TryGetValue(evento, out d)) return;
            c.GetType().GetEvent(evento).RemoveEventHandler(c, d);
            e.Remove(evento);
        }

        public void Set_SelectedIndexChanged(Control c, EventHandler h) { Set(c, "SelectedIndexChanged", h); }
        public void UnSet_SelectedIndexChanged(Control c) { UnSet(c, "SelectedIndexChanged"); }
        public void Set_CheckedChanged(Control c, EventHandler h) { Set(c, "CheckedChanged", h); }
        public void UnSet_CheckedChanged(Control c) { UnSet(c, "CheckedChanged"); }
        public void Set_ItemCheckEventHandler(Control c, ItemCheckEventHandler h) { Set(c, "ItemCheck", h); }
        public void UnSet_ItemCheckEventHandler(Control c) { UnSet(c, "ItemCheck"); }
        public void Set_TextChanged(Control c, EventHandler h) { Set(c, "TextChanged", h); }
        public void UnSet_TextChanged(Control c) { UnSet(c, "TextChanged"); }
        public void Set_ValueChanged(Control c, EventHandler h) { Set(c, "ValueChanged", h); }
        public void UnSet_ValueChanged(Control c) { UnSet(c, "ValueChanged"); }
        public void Set_Click(Control c, EventHandler h) { Set(c, "Click", h); }
        public void Set_MouseDown(Control c, MouseEventHandler h) { Set(c, "MouseDown", h); }
        public void Set_LostFocus(Control c, EventHandler h) { Set(c, "LostFocus", h); }
        public void UnSet_LostFocus(Control c) { UnSet(c, "LostFocus"); }
        public void Set_CellValueChanged(Control c, DataGridViewCellEventHandler h) { Set(c, "CellValueChanged", h); }
        public void UnSet_CellValueChanged(Control c) { UnSet(c, "CellValueChanged"); }
        public void Set_ChangeValueEvent(Control c, EventHandler h) { Set(c, "ChangeValueEvent", h); }
        public void UnSet_ChangeValueEvent(Control c) { UnSet(c, "ChangeValueEvent"); }
    }
}
