using Xtream.EEprom;

namespace Xtream
{
    /// <summary>
    /// The window in front: hands on to the main window.
    /// </summary>
    public static class ActiveForm
    {
        public static void LoadLabelEEprom(XtreamEEprom eeprom) { XtreamClass.mainP.LoadLabelEEprom(eeprom); }
    }
}
