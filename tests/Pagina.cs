using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xtream.EEprom;
using Xtream.Windows;
using Xtream.Windows.Panels;

namespace Xtream.Tests
{
    /// <summary>
    /// The programming page as the program opens it: the main window from the settings, shown, with ctrlProgrammaEE
    /// on its current image. Pages are chosen and controls found by their designer names.
    /// </summary>
    public class Pagina : IDisposable
    {
        public readonly FrmMain Main = Program.CreaFinestraPrincipale();
        public ctrlProgrammaEE Ctrl { get { return Trova(Main); } }
        public XtreamEEprom EEprom { get { return Main.EEprom; } }

        public Pagina()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Main.Show();
            Application.DoEvents();
        }

        private static ctrlProgrammaEE Trova(Control c)
        {
            return c as ctrlProgrammaEE ?? c.Controls.Cast<Control>().Select(Trova).FirstOrDefault(x => x != null);
        }

        /// <summary>
        /// The control of the page with that designer name.
        /// </summary>
        public T C<T>(string nome) where T : Control
        {
            return (T)Ctrl.Controls.Find(nome, true).Single();
        }

        /// <summary>
        /// Selects the tab page (main or sub page) with that name, as a click on its tab does.
        /// </summary>
        public void Vai(string pagina)
        {
            TabPage p = C<TabPage>(pagina);
            ((TabControl)p.Parent).SelectedTab = p;
            Application.DoEvents();
        }

        public void Dispose()
        {
            Main.Dispose();
        }
    }
}
