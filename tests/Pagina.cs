using System;
using System.IO;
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
            Main.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == voce).PerformClick();
            Control sync = Main.Controls.Find("btnSync", true).Single().Parent;
            while (!(sync is ctrlSyncEEprom)) sync = sync.Parent;
            sync.Controls.Find("txtCodiceAcc", true).Single().Text = "123456";
            sync.Controls.Find("txtCodiceProg", true).Single().Text = "654321";
            using (System.Windows.Forms.Timer risposte = new System.Windows.Forms.Timer { Interval = 100 })
            {
                risposte.Tick += (o, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = DialogResult.Yes);
                risposte.Start();
                ((Button)sync.Controls.Find("btnSync", true).Single()).PerformClick();
                for (DateTime fine = DateTime.Now.AddSeconds(30); Ctrl == null && DateTime.Now < fine; Thread.Sleep(10))
                    Application.DoEvents();
            }
            if (Ctrl == null) throw new TimeoutException(voce);
        }

        /// <summary>
        /// Does the action; the modal window it opens is handed to the answer, which closes it.
        /// </summary>
        public static void Dialogo(Action azione, Action<Form> risposta)
        {
            using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 })
            {
                t.Tick += (o, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal);
                    if (f != null) { t.Stop(); risposta(f); }
                };
                t.Start();
                azione();
            }
        }

        public void Dispose()
        {
            Main.Dispose();
            File.Delete(Centrale);
        }
    }
}
