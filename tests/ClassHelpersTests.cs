/*
 * Tests GestoreEventi, which attaches a SelectedIndexChanged handler and per-control parameters to
 * a control. It also tests GestoreZone, which maps a zone's position, number and terminal to a
 * physical address and back. The theory rows serve as worked examples of that address layout. The
 * last test checks that the domotic module tables share their keys and which parameter bits each
 * module type shows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xtream.Class;
using Xtream.EEprom;
using Xunit;
using Pos = Xtream.Class.GestoreZone.PosizioniZona;

namespace Xtream.Tests
{
    public class ClassHelpersTests
    {
        [Fact]
        public void GestoreEventiRiattaccaSenzaDoppioniEStaccaSoloIlSuo()
        {
            GestoreEventi g = new GestoreEventi();
            ComboBox cmb = new ComboBox();
            cmb.Items.AddRange(new object[] { "a", "b", "c" });
            int miei = 0, altri = 0;
            // This handler is attached outside GestoreEventi and counts both changes. It shows
            // that UnSet removes only the handler GestoreEventi set.
            cmb.SelectedIndexChanged += (s, e) => altri++;
            EventHandler h = (s, e) => miei++;

            // Setting the same handler twice must leave it attached once, so one change counts one
            // call.
            g.Set_SelectedIndexChanged(cmb, h);
            g.Set_SelectedIndexChanged(cmb, h);     // refilled and attached again
            cmb.SelectedIndex = 1;
            Assert.Equal(1, miei);
            // A second UnSet, with nothing attached, must not fail.
            g.UnSet_SelectedIndexChanged(cmb);
            g.UnSet_SelectedIndexChanged(cmb);
            cmb.SelectedIndex = 2;
            Assert.Equal(1, miei);
            Assert.Equal(2, altri);                 // handlers attached elsewhere stay

            // Parameters are kept per control. Another control, or an unknown name, gets the
            // default, which is null when none is given.
            g.AddParametro(cmb, "NUM_SAT", 3);
            Assert.Equal(3, (int)g.GetParametro(cmb, "NUM_SAT", -1));
            Assert.Equal(-1, (int)g.GetParametro(cmb, "ALTRO", -1));
            Assert.Null(g.GetParametro(new ComboBox(), "NUM_SAT"));
        }

        /// <summary>
        /// The rows fit this layout: control-panel terminals count from 0, keypads start at 8 with
        /// one terminal each, satellites start at 24 with 32 terminals each, and a double zone adds
        /// 0x8000. For example, satellite 2, terminal 5 gives 24 + 32 + 4.
        /// </summary>
        [Theory]
        [InlineData(Pos.CENTRALE, 0, 3, false, 2)]
        [InlineData(Pos.CENTRALE, 0, 8, true, 0x8007)]
        [InlineData(Pos.TASTIERA, 16, 1, false, 8 + 15)]
        [InlineData(Pos.SATELLITE, 2, 5, false, 8 + 16 + 32 + 4)]
        [InlineData(Pos.SATELLITE, 32, 32, true, 0x8000 + 8 + 16 + 32 * 32 - 1)]
        public void ZonaFisicaEPosizioneSiCorrispondono(Pos pos, int numero, int morsetto, bool doppio, int fisica)
        {
            // ReverseSearch must return the same four values, so each row checks both directions.
            Assert.Equal(fisica, GestoreZone.GetIndirizzoFisico(pos, numero, morsetto, doppio));
            Assert.True(GestoreZone.ReverseSearch(fisica, out Pos p, out int n, out int m, out bool d));
            Assert.Equal(new object[] { pos, numero, morsetto, doppio }, new object[] { p, n, m, d });
        }

        [Fact]
        public void SenzaMorsettoONumeroFuoriCampoLaZonaNonEAssegnata()
        {
            Assert.Equal(0xFFFF, GestoreZone.GetIndirizzoFisico(Pos.SATELLITE, 3, 0, false));   // terminal not chosen yet
            // Keypad 0 and an unassigned position also give 0xFFFF, the value for no address.
            Assert.Equal(0xFFFF, GestoreZone.GetIndirizzoFisico(Pos.TASTIERA, 0, 1, false));
            Assert.Equal(0xFFFF, GestoreZone.GetIndirizzoFisico(Pos.NON_ASSEGNATO, 1, 1, true));
            // Values outside the layout, 0xFFFF among them, are refused and report NON_ASSEGNATO.
            foreach (int fisica in new[] { 0xFFFF, 1280, -1 })
            {
                Assert.False(GestoreZone.ReverseSearch(fisica, out Pos p, out int n, out int m, out bool d));
                Assert.Equal(Pos.NON_ASSEGNATO, p);
            }
        }

        [Fact]
        public void IModuliDomoticiMostranoICampiDelLoroTipo()
        {
            var nomi = XtreamClass.GetNomiModuliDOM();
            var param = XtreamClass.GetParametriModuliDOM();
            // the pages fall back to the first entry as type 0 for a type they don't know
            Assert.Equal(0, nomi.Keys.First());
            Assert.Equal(0, XtreamClass.GetNomiSensoriWireless().Keys.First());
            Assert.Equal(0, XtreamClass.GetNomiSireneWireless().Keys.First());
            Assert.Equal(nomi.Keys, param.Keys);
            // Parameter bits 17 to 20 belong to the shutter module and bits 21 to 22 to the
            // dimmer. Each type shows its own bits and not the other's.
            int[] tapparella = { 17, 18, 19, 20 }, dimmer = { 21, 22 };
            Assert.All(dimmer, b => Assert.True(param[XtreamEEpromV2.TIPO_DOM_4_DIM].GetAt(b)));
            Assert.All(tapparella, b => Assert.False(param[XtreamEEpromV2.TIPO_DOM_4_DIM].GetAt(b)));
            Assert.All(tapparella, b => Assert.True(param[XtreamEEpromV2.TIPO_DOM_4_APP].GetAt(b)));
            Assert.All(dimmer, b => Assert.False(param[XtreamEEpromV2.TIPO_DOM_4_APP].GetAt(b)));
            // Type 0 shows no field.
            Assert.Equal(0, param[0].IntValue);
        }
    }
}
