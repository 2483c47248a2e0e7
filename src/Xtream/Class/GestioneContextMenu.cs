using System.Windows.Forms;

namespace Xtream.Class
{
    /// <summary>
    /// Context menus of the page's lists.
    /// </summary>
    public class GestioneContextMenu
    {
        /// <summary>
        /// Gives a checked list the select all / none / invert / range menu. The menu's handlers act on
        /// the list that was right-clicked last: the pages record it through their MouseDown handler.
        /// </summary>
        public void AddContextToCheckListBox(CheckedListBox lista, ContextMenuStrip menu)
        {
            lista.ContextMenuStrip = menu;
        }
    }
}
