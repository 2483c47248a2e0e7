/*
 * Builds the main window from the settings and checks it becomes XtreamClass.mainP and has its
 * title, translations and skin logo loaded.
 */
using Xtream;
using Xunit;

namespace Xtream.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensForTheSettingsCustomerAndPanel()
        {
            var main = Program.CreaFinestraPrincipale();
            Assert.Same(main, XtreamClass.mainP);
            Assert.Contains("Cliente 000001 - Centrale 117", main.LblTitleBar.Text);
            // The lookup of "Zona" must return that same word.
            Assert.Equal("Zona", main.GestoreLingua.GetStaticTranslation("Zona"));
            Assert.NotNull(main.GestoreSkin.GetSkinImage("Logo"));
        }
    }
}
