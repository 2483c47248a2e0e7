using Xtream.Windows;

namespace Xtream
{
    public static class XtreamClass
    {
        public static FrmMain mainP;
        public static int IDCentrale;
        public static int VersioneEE;
    }
}
