using Xtream.Windows;

namespace Xtream
{
    public static partial class XtreamClass
    {
        public static FrmMain mainP;
        public static int IDCentrale;
        public static int VersioneEE;
    }
}
