// Replacement for the maker's QSoft.QConvert, which no registry serves: lenient conversions.
using System;

namespace QSoft
{
    public static class QConvert
    {
        // The integer the value holds (a number, or a text of one), 0 when it holds none.
        public static int GetIntOrZero(object valore)
        {
            try { return Convert.ToInt32(valore); }
            catch (Exception) { return 0; }
        }
    }
}
