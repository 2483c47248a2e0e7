using System;
using System.Windows.Forms;
using Xtream.Class;
using Xunit;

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
            cmb.SelectedIndexChanged += (s, e) => altri++;
            EventHandler h = (s, e) => miei++;

            g.Set_SelectedIndexChanged(cmb, h);
            g.Set_SelectedIndexChanged(cmb, h);     // refilled and attached again
            cmb.SelectedIndex = 1;
            Assert.Equal(1, miei);
            g.UnSet_SelectedIndexChanged(cmb);
            g.UnSet_SelectedIndexChanged(cmb);
            cmb.SelectedIndex = 2;
            Assert.Equal(1, miei);
            Assert.Equal(2, altri);                 // handlers attached elsewhere stay

            g.AddParametro(cmb, "NUM_SAT", 3);
            Assert.Equal(3, (int)g.GetParametro(cmb, "NUM_SAT", -1));
            Assert.Equal(-1, (int)g.GetParametro(cmb, "ALTRO", -1));
            Assert.Null(g.GetParametro(new ComboBox(), "NUM_SAT"));
        }
    }
}
