using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CoreLib.Connections;
using CoreLib.EEProm;
using QSoft.QDB3;
using Xtream.Class;
using Xtream.EEprom;
using Xtream.Windows;
using Xtream.Windows.Panels;
using Xunit;
using Op = Xtream.Windows.Panels.ctrlSyncEEprom.SyncOperations;

namespace Xtream.Tests
{
    /// <summary>
    /// ctrlSyncEEprom's own steps against the panel stand-in of the settings (codes 123456 / 654321).
    /// </summary>
    public class PanelLinkTests : IDisposable
    {
        /// <summary>
        /// Used only for CONFIG_PATH and as the owner of the connection chooser; it is never shown.
        /// </summary>
        private readonly FrmMain main = Program.CreaFinestraPrincipale();
        /// <summary>
        /// Captions of the modal windows Attendi answered, in the order they appeared; the tests
        /// compare the whole sequence.
        /// </summary>
        private readonly List<string> messaggi = new List<string>();

        public PanelLinkTests()
        {
            // QDB.FileDatabase is static and read by every new QDB, so setting it here points all
            // database access at a file that does not exist yet. The first QDB then creates it
            // from Xtream.sql, and no two tests share a database.
            QDB.FileDatabase = Path.Combine(Path.GetTempPath(), "sync-test-" + Guid.NewGuid() + ".db");
            File.Delete(Path.Combine(main.CONFIG_PATH, "Centrale.bin"));
            // Lets work the control posts back to the UI thread run when Application.DoEvents
            // pumps in Pagina.Esegui.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            File.Delete(QDB.FileDatabase);
            File.Delete(Path.Combine(main.CONFIG_PATH, "Centrale.bin"));
            // Only AggiornaIlFirmwareDiUnSensoreRadio writes this file.
            File.Delete(Path.Combine(main.CONFIG_PATH, "FirmwareRadio.bin"));
        }

        /// <summary>
        /// Does the action and pumps the UI until done (30 s at most); the message boxes shown meanwhile are answered
        /// No and their captions kept.
        /// </summary>
        private void Attendi(Action azione, Func<bool> fatto)
        {
            // A No refuses the downgrade question, so a V1 panel is never linked.
            Pagina.Esegui(azione, fatto, f => { messaggi.Add(f.Text); f.DialogResult = DialogResult.No; });
        }

        /// <summary>
        /// Runs the page's Start with the codes until it raises its event or ends.
        /// </summary>
        private ctrlSyncEEprom.TipoEvento? Esegui(Op op, XtreamEEprom ee, IConnectable conn, string accesso)
        {
            // A new control each call, on the image passed in; a download writes what it reads
            // into ee.
            ctrlSyncEEprom sync = new ctrlSyncEEprom(op, ee, new ProtocolloA4(conn));
            ctrlSyncEEprom.TipoEvento? evento = null;
            // Keeps the kind of the last event raised; null means the step ended without one.
            sync.SetEvent((t, pa4) => evento = t);
            Campo<TextBox>(sync, "txtCodiceAcc").Text = accesso;
            Campo<TextBox>(sync, "txtCodiceProg").Text = "654321";
            // The button being enabled again ends the wait when no event comes, as with a wrong
            // access code.
            Attendi(() => Invoca(sync, "btnSync_Click"), () => evento != null || Campo<Button>(sync, "btnSync").Enabled);
            return evento;
        }

        private static void Invoca(object o, string metodo)
        {
            o.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        private static T Campo<T>(object o, string nome)
        {
            // A private instance field by name, the way the designer declares the control's child
            // controls.
            return (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private IConnectable Centrale()
        {
            return new FrmChooseConnection(main).GetUsbConnection();
        }

        [Fact]
        public void ScriveLaCentraleELaRilegge()
        {
            XtreamEEprom pc = XtreamClass.GetEEpromXtream(117, 512);
            BITMAP8.SetAsciiString(pc.stringhe_person.zona[3], "Ingresso");
            Assert.Equal(ctrlSyncEEprom.TipoEvento.SYNC_UP_OK, Esegui(Op.UPLOAD, pc, Centrale(), "123456"));
            byte[] centrale = File.ReadAllBytes(Path.Combine(main.CONFIG_PATH, "Centrale.bin"));
            // The panel file may be longer than the image, so only its first ByteCount bytes are
            // compared.
            Assert.Equal(pc.ToByteArray(), centrale.Take(pc.ByteCount));

            // A byte changed in the panel comes back in its segment alone and the image read is saved.
            centrale[1000] ^= 0x5A;
            File.WriteAllBytes(Path.Combine(main.CONFIG_PATH, "Centrale.bin"), centrale);
            Assert.Equal(ctrlSyncEEprom.TipoEvento.SYNC_DOWN_OK, Esegui(Op.DOWNLOAD, pc, Centrale(), "123456"));
            // The image now holds the changed byte too, and the zone name survives the round trip.
            Assert.Equal(centrale.Take(pc.ByteCount), pc.ToByteArray());
            Assert.Equal("Ingresso", pc.GetNomeZona(3));
            // A new QDB on the same temporary file sees the row the download saved, and its CRC
            // must match the image read.
            QDB db = new QDB();
            db.SetQuery("select crc from eeprom where descrizione like '%lettura eeprom centrale'");
            Assert.Equal(pc.GetGCRC().ToString(), db.GetRecordString(0, "crc"));
            db.Close();
        }

        [Fact]
        public void UnCodiceErratoEUnaVersioneDiversaSonoRifiutati()
        {
            XtreamEEprom pc = XtreamClass.GetEEpromXtream(117, 512);
            Assert.Null(Esegui(Op.DOWNLOAD, pc, Centrale(), "123457"));
            Assert.Equal(new[] { "Attenzione" }, messaggi);

            // A V1 panel: the downgrade is asked for and, refused, the link is not made.
            messaggi.Clear();
            CentraleSimulata v1 = new CentraleSimulata(Path.Combine(main.CONFIG_PATH, "Centrale.bin"), pc.ByteCount, new Dictionary<int, Dictionary<int, int>>(),
                1, 117, 256, 0x01027238, 123456, 654321, "");
            Assert.Null(Esegui(Op.DOWNLOAD, pc, v1, "123456"));
            // The downgrade question comes first; after the No, the warning follows.
            Assert.Equal(new[] { "Downgrade EEPROM", "Attenzione" }, messaggi);
        }

        [Fact]
        public void AggiornaIlFirmwareDiUnSensoreRadio()
        {
            // The panel: satellite 1 a two-way radio receiver (code 112233) with bank 1; zone 1 its sensor 3, an
            // infrared (code 445566); zone 2 its sensor 4, of no type (code 778899); output 6 module 3 of bank 1, a
            // relay module (code AABBCC). Satellite 2 is wired, satellite 3 the second receiver (code 123456), zone 3 its
            // sensor 1, an infrared (code 010203). The PC reads it.
            XtreamEEpromV2 ee = (XtreamEEpromV2)XtreamClass.GetEEpromXtream(117, 512);
            ee.param_gen.bmp_satelliti.SetAt(0, true);
            ee.tipo_satelliti[0].IntValue = 9;
            ee.DOM_banchi[0].IntValue = 1;
            ee.oc[5].DOM_sel.IntValue = (1 << 5) + 2;
            ee.dati_zona[0].zona_fisica.IntValue = GestoreZone.GetIndirizzoFisico(GestoreZone.PosizioniZona.SATELLITE, 1, 3, false);
            ee.dati_zona[1].zona_fisica.IntValue = GestoreZone.GetIndirizzoFisico(GestoreZone.PosizioniZona.SATELLITE, 1, 4, false);
            ee.param_gen.bmp_satelliti.SetAt(1, true);
            ee.tipo_satelliti[1].IntValue = 1;
            ee.param_gen.bmp_satelliti.SetAt(2, true);
            ee.tipo_satelliti[2].IntValue = 9;
            ee.dati_zona[2].zona_fisica.IntValue = GestoreZone.GetIndirizzoFisico(GestoreZone.PosizioniZona.SATELLITE, 3, 1, false);
            // The whole panel memory: the image at its start, then the radio tables past it filled
            // by hand with the byte values of the codes and types listed above.
            byte[] memoria = new byte[96928];
            ee.ToByteArray().CopyTo(memoria, 0);
            new byte[] { 0x11, 0x22, 0x33 }.CopyTo(memoria, 92480);
            new byte[] { 0x44, 0x55, 0x66, 0x77, 0x88, 0x99 }.CopyTo(memoria, 93440 + 6);
            memoria[95232 + 2] = 1;
            memoria[95232 + 1536 + 2] = XtreamEEpromV2.TIPO_DOM_2_REL1F;
            new byte[] { 0xAA, 0xBB, 0xCC }.CopyTo(memoria, 90112 + 2 * 3);
            new byte[] { 0x12, 0x34, 0x56 }.CopyTo(memoria, 92480 + 24);
            new byte[] { 0x01, 0x02, 0x03 }.CopyTo(memoria, 93440 + 72 * 3);
            memoria[95232 + 2 * 48] = 1;
            File.WriteAllBytes(Path.Combine(main.CONFIG_PATH, "Centrale.bin"), memoria);
            // A blank firmware file for the update form to load.
            File.WriteAllBytes(Path.Combine(main.CONFIG_PATH, "FirmwareRadio.bin"), new byte[2048]);
            XtreamEEprom pc = XtreamClass.GetEEpromXtream(117, 512);
            Assert.Equal(ctrlSyncEEprom.TipoEvento.SYNC_DOWN_OK, Esegui(Op.DOWNLOAD, pc, Centrale(), "123456"));

            FrmAggiornaFWRadio f = new FrmAggiornaFWRadio(pc);
            // Nothing is clicked; the wait lasts until the form has picked up the firmware file's
            // name.
            Attendi(() => { }, () => Campo<Label>(f, "lblNomeFile").Text == "FirmwareRadio.bin");
            Campo<ComboBox>(f, "cmbTipoSat").SelectedIndex = 0;
            ComboBox dispositivi = Campo<ComboBox>(f, "cmbDispo");
            // Zone 2's sensor has no type, so only zone 1's infrared and the relay module are
            // offered.
            Assert.Equal(new[] { "Infrarosso - Sensore 3 - Zona 1", XtreamClass.GetNomiModuliDOM()[XtreamEEpromV2.TIPO_DOM_2_REL1F] + " - " +
                pc.GetNomeOc(5) + " (Banco 1 Modulo 3)" }, dispositivi.Items.Cast<object>().Select(i => i.ToString()));
            dispositivi.SelectedIndex = 0;
            // Its result box is answered No too, and only its caption is checked.
            Attendi(() => Invoca(f, "btnGo_Click"), () => messaggi.Count > 0);
            Assert.Equal(new[] { "Esito OK" }, messaggi);
            Assert.Equal(100, Campo<ProgressBar>(f, "pbUpdating").Value);
            // The second receiver's sensors: their codes are the second block of the radio table.
            Campo<ComboBox>(f, "cmbTipoSat").SelectedIndex = 1;
            Assert.Equal(new[] { "Infrarosso - Sensore 1 - Zona 3" }, dispositivi.Items.Cast<object>().Select(i => i.ToString()));
            f.Dispose();
        }
    }
}
