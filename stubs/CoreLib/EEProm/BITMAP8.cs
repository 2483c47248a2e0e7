// Replacement for the maker's CoreLib BITMAP8 (one byte of the EEPROM image) with its static codecs of texts, panel
// codes and IP addresses over BITMAP8[] fields, which no registry serves.
using System.Linq;
using System.Text;

namespace CoreLib.EEProm
{
    public class BITMAP8 : BITMAP_N
    {
        public BITMAP8() : base(8) { }
        public BITMAP8(string nome, string descrizione) : base(8, nome, descrizione) { }

        // Texts: one printable ASCII character a byte, padded with spaces; a password is ended by a 0 byte instead,
        // so spaces at its end stay. Characters the field can't hold are dropped, what is too long is cut.
        public static string GetAsciiString(BITMAP8[] b, bool solo_numeri = false, bool password = false)
        {
            StringBuilder sb = new StringBuilder();
            foreach (BITMAP8 x in b)
            {
                int v = x.IntValue;
                if (password && v == 0) break;
                char c = v >= 0x20 && v < 0x7F ? (char)v : ' ';
                if (!solo_numeri || char.IsDigit(c)) sb.Append(c);
            }
            return sb.ToString();
        }

        public static void SetAsciiString(BITMAP8[] b, string s, bool solo_numeri = false, bool password = false)
        {
            string t = new string(s.Where(c => c >= 0x20 && c < 0x7F && (!solo_numeri || char.IsDigit(c))).Take(b.Length).ToArray());
            for (int i = 0; i < b.Length; i++) b[i].IntValue = i < t.Length ? t[i] : password ? 0 : ' ';
        }

        // Panel codes: a digit a nibble, the high nibble of each byte first (cross nibble: the low one first).
        // Nibble F marks "no digit": the numeric codecs pad with it and read up to it; the A-F codecs read every
        // nibble. A string with a character the field can't take is refused (the field keeps its value); what is
        // longer than the field is cut. The NoPAd setter writes the digits and one F after them, nothing more.
        private static string GetNibbles(BITMAP8[] b, bool cross, bool a_f)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < b.Length * 2; i++)
            {
                int v = b[i / 2].IntValue, n = (i % 2 == 0) == cross ? v & 0xF : v >> 4;
                if (n == 0xF && !a_f) break;
                sb.Append(n.ToString("X"));
            }
            return sb.ToString();
        }

        private static void SetNibbles(BITMAP8[] b, string s, bool cross, bool a_f, bool pad)
        {
            s = s.ToUpperInvariant();
            if (s.Any(c => !char.IsDigit(c) && c != 'F' && !(a_f && c >= 'A' && c <= 'E'))) return;
            for (int i = 0; i < b.Length * 2 && (pad || i <= s.Length); i++)
            {
                int n = i < s.Length ? "0123456789ABCDEF".IndexOf(s[i]) : 0xF, v = b[i / 2].IntValue;
                b[i / 2].IntValue = (i % 2 == 0) == cross ? (v & 0xF0) | n : (v & 0x0F) | (n << 4);
            }
        }

        public static string GetNibbleNumericString(BITMAP8[] b) { return GetNibbles(b, false, false); }
        public static void SetNibbleNumericString(BITMAP8[] b, string s) { SetNibbles(b, s, false, false, true); }
        public static string GetCrossNibbleNumericString(BITMAP8[] b) { return GetNibbles(b, true, false); }
        public static void SetCrossNibbleNumericString(BITMAP8[] b, string s) { SetNibbles(b, s, true, false, true); }
        public static void SetCrossNibbleNoPAdNumericString(BITMAP8[] b, string s) { SetNibbles(b, s, true, false, false); }
        public static string GetCrossNibbleNumericAnd_A_F_String(BITMAP8[] b) { return GetNibbles(b, true, true); }
        public static void SetCrossNibbleNumericAnd_A_F_String(BITMAP8[] b, string s) { SetNibbles(b, s, true, true, true); }

        // An IP address: one byte a part, dotted. Anything but four numbers 0-255 is refused.
        public static string GetIP4AddressString(BITMAP8[] b) { return string.Join(".", b.Select(x => x.IntValue)); }

        public static void SetIP4AddressString(BITMAP8[] b, string s)
        {
            string[] p = s.Split('.');
            byte v = 0;
            if (p.Length != b.Length || p.Any(x => !byte.TryParse(x, out v))) return;
            for (int i = 0; i < b.Length; i++) b[i].IntValue = byte.Parse(p[i]);
        }
    }
}
