using System;
using System.IO;
using System.Linq;
using System.Reflection;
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
        /// <summary>
        /// The panel stand-in's memory: each page starts and ends with a blank panel.
        /// </summary>
        public string Centrale { get { return Path.Combine(Main.CONFIG_PATH, "Centrale.bin"); } }

        public Pagina()
        {
            File.Delete(Centrale);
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
            return Trova<T>(Ctrl, nome);
        }

        /// <summary>
        /// The control inside c with that designer name.
        /// </summary>
        public static T Trova<T>(Control c, string nome) where T : Control
        {
            return (T)c.Controls.Find(nome, true).Single();
        }

        /// <summary>
        /// Clicks the item of the main window's menu.
        /// </summary>
        public void Menu(string voce)
        {
            Main.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == voce).PerformClick();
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

        /// <summary>
        /// Picks the item of the combo that shows the text, as the user does.
        /// </summary>
        public static void Scegli(ComboBox c, string testo)
        {
            c.SelectedIndex = c.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(testo);
        }

        /// <summary>
        /// "Scrivi centrale" to the panel stand-in (its codes typed in), a blank image for the program, "Leggi
        /// centrale": the page comes back on what the panel gave. Message boxes met on the way are answered Yes.
        /// </summary>
        public void ScriviRileggi()
        {
            Allinea("Scrivi centrale");
            XtreamClass.SetNewEEprom(XtreamClass.GetEEpromXtream(XtreamClass.IDCentrale, EEprom.Versione));
            Allinea("Leggi centrale");
        }

        /// <summary>
        /// Runs a menu item of the panel link ("Leggi centrale", "Scrivi centrale", "Spot") with the stand-in's codes
        /// until the programming page is back.
        /// </summary>
        public void Allinea(string voce)
        {
            Menu(voce);
            Control sync = Trova<Control>(Main, "btnSync").Parent;
            while (!(sync is ctrlSyncEEprom)) sync = sync.Parent;
            Trova<Control>(sync, "txtCodiceAcc").Text = "123456";
            Trova<Control>(sync, "txtCodiceProg").Text = "654321";
            Esegui(() => Trova<Button>(sync, "btnSync").PerformClick(), () => Ctrl != null, f => f.DialogResult = DialogResult.Yes);
            if (Ctrl == null) throw new TimeoutException(voce);
        }

        /// <summary>
        /// Does the action and pumps the UI until fatto (30 s at most; with no fatto, until the action returns); each
        /// modal window shown meanwhile is handed to the answer, which closes it.
        /// </summary>
        public static void Esegui(Action azione, Func<bool> fatto, Action<Form> risposta)
        {
            using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 })
            {
                t.Tick += (o, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(risposta);
                t.Start();
                azione();
                for (DateTime fine = DateTime.Now.AddSeconds(30); fatto != null && !fatto() && DateTime.Now < fine; Thread.Sleep(10))
                    Application.DoEvents();
            }
        }

        /// <summary>
        /// Raises a control's event (Click, LostFocus, MouseDown...) as the user's action does; Destro is a right click.
        /// </summary>
        public static void Alza(Control c, string evento, EventArgs e = null)
        {
            typeof(Control).GetMethod("On" + evento, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e ?? EventArgs.Empty });
        }

        public static readonly MouseEventArgs Destro = new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0);

        public void Dispose()
        {
            Main.Dispose();
            File.Delete(Centrale);
        }
    }
}
