/*
 * Checks the BITMAP8 helpers that store codes, texts and IP addresses across runs of byte bitmaps,
 * the bit and sign helpers of the bitmap types, FlagContainer and QConvert. Each test builds fresh
 * bitmaps with Campo and compares the raw bytes through Byte, so the expected arrays show how each
 * encoding lays out its digits. Several asserts rely on a refused input leaving the earlier
 * contents in place, so the order of the steps within a test matters.
 */
using System.Linq;
using CoreLib.Class.Utils;
using CoreLib.EEProm;
using QSoft;
using Xunit;

namespace Xtream.Tests
{
    public class BitmapTests
    {
        private static BITMAP8[] Campo(int n) { return Enumerable.Range(0, n).Select(i => new BITMAP8()).ToArray(); }

        private static int[] Byte(BITMAP8[] b) { return b.Select(x => x.IntValue).ToArray(); }

        [Fact]
        public void CodiciPannelloTornanoComeScrittiConPadFEScartanoCifreErrate()
        {
            BITMAP8[] c = Campo(3);
            // Cross-nibble stores each pair of digits low nibble first: "1234" gives 0x21 and
            // 0x43, and the unused byte is filled with 0xFF.
            BITMAP8.SetCrossNibbleNumericString(c, "1234");
            Assert.Equal(new[] { 0x21, 0x43, 0xFF }, Byte(c));
            Assert.Equal("1234", BITMAP8.GetCrossNibbleNumericString(c));
            BITMAP8.SetCrossNibbleNumericString(c, "12".PadRight(6, 'F'));   // as SetCodice pads
            // Padding with F ends the code at the first F when it is read back.
            Assert.Equal("12", BITMAP8.GetCrossNibbleNumericString(c));
            // Digits beyond the six nibbles of the three bytes are dropped.
            BITMAP8.SetCrossNibbleNumericString(c, "1234567");
            Assert.Equal("123456", BITMAP8.GetCrossNibbleNumericString(c));
            // A non-digit is refused, and the "123456" written before stays.
            BITMAP8.SetCrossNibbleNumericString(c, "12A4");
            Assert.Equal("123456", BITMAP8.GetCrossNibbleNumericString(c));
            // The no-pad form writes only the nibbles it needs. 0xF9 replaces the first byte, 0x43
            // and 0x65 remain from "123456", and reading stops at the F.
            BITMAP8.SetCrossNibbleNoPAdNumericString(c, "9");
            Assert.Equal(new[] { 0xF9, 0x43, 0x65 }, Byte(c));
            Assert.Equal("9", BITMAP8.GetCrossNibbleNumericString(c));
            BITMAP8.SetCrossNibbleNoPAdNumericString(c, "");
            Assert.Equal("", BITMAP8.GetCrossNibbleNumericString(c));

            // The plain nibble form keeps digits high nibble first: "123" gives 0x12, 0x3F, 0xFF.
            BITMAP8.SetNibbleNumericString(c, "123");
            Assert.Equal(new[] { 0x12, 0x3F, 0xFF }, Byte(c));
            Assert.Equal("123", BITMAP8.GetNibbleNumericString(c));

            // The A-F form takes hex letters in either case and reads them back in upper case. The
            // plain cross-nibble reader returns them too.
            BITMAP8.SetCrossNibbleNumericAnd_A_F_String(c, "00012a");
            Assert.Equal("00012A", BITMAP8.GetCrossNibbleNumericAnd_A_F_String(c));
            Assert.Equal("00012A", BITMAP8.GetCrossNibbleNumericString(c));
            // In this form F is a digit, so the padding reads back as "FFFF" instead of ending the
            // code. "12G" is then refused and leaves that value.
            BITMAP8.SetCrossNibbleNumericAnd_A_F_String(c, "1F");
            Assert.Equal("1FFFFF", BITMAP8.GetCrossNibbleNumericAnd_A_F_String(c));
            BITMAP8.SetCrossNibbleNumericAnd_A_F_String(c, "12G");
            Assert.Equal("1FFFFF", BITMAP8.GetCrossNibbleNumericAnd_A_F_String(c));
        }

        [Fact]
        public void TestiEIndirizziIp()
        {
            BITMAP8[] t = Campo(6);
            // The seven characters are cut to the six bytes, so "è" never reaches the field.
            BITMAP8.SetAsciiString(t, "Porta è");
            Assert.Equal("Porta ", BITMAP8.GetAsciiString(t));
            // Short texts are padded with spaces.
            BITMAP8.SetAsciiString(t, "Box2");
            Assert.Equal("Box2  ", BITMAP8.GetAsciiString(t));
            Assert.Equal("2", BITMAP8.GetAsciiString(t, true));
            // With the last flag set, the padding is a zero byte. Reading with the matching flag
            // keeps the trailing space of "ab c ".
            BITMAP8.SetAsciiString(t, "ab c ", false, true);
            Assert.Equal(0, t[5].IntValue);
            Assert.Equal("ab c ", BITMAP8.GetAsciiString(t, false, true));

            BITMAP8[] ip = Campo(4);
            BITMAP8.SetIP4AddressString(ip, "192.168.1.10");
            Assert.Equal("192.168.1.10", BITMAP8.GetIP4AddressString(ip));
            // An octet over 255 and an address of only three parts are both refused, and the
            // earlier address stays.
            BITMAP8.SetIP4AddressString(ip, "10.0.0.256");
            BITMAP8.SetIP4AddressString(ip, "10.0.0");
            Assert.Equal("192.168.1.10", BITMAP8.GetIP4AddressString(ip));
        }

        [Fact]
        public void BitMaschereESegno()
        {
            // Signed values are stored as two's complement of the bitmap's width: 256 - 31 = 225 =
            // 0xE1.
            Assert.Equal(0xE1, new BITMAP8().FromSignedInt(-31).IntValue);
            Assert.Equal(0xFFFF, new BITMAP16().FromSignedInt(-1).IntValue);
            // A BITMAP_N of 8 bits keeps only the low byte of 0x1234.
            Assert.Equal(0x34, new BITMAP_N(8) { IntValue = 0x1234 }.IntValue);

            BITMAP64 s = new BITMAP64();
            s.SetAt(40, true);
            Assert.True(s.GetAt(40));
            // Bit 40 lies beyond what IntValue returns, so IntValue stays 0 even though GetAt sees
            // the bit.
            Assert.Equal(0, s.IntValue);
            Assert.Equal(40, s.GetLSBLocation());
            s.SetAt(3, true);
            Assert.Equal(3, s.GetLSBLocation());
            Assert.Equal(40, s.GetMSBLocation());
            // A bitmap with no set bit reports -1.
            Assert.Equal(-1, new BITMAP32().GetLSBLocation());

            BITMAP8 b = (BITMAP8)new BITMAP8().FromInt(0x5A);
            // GetAND keeps the bitmap's own type. AND, OR and NOT return new values, so b is still
            // 0x5A afterwards.
            Assert.IsType<BITMAP8>(b.GetAND(0x0F));
            Assert.Equal(0x0A, b.GetAND(0x0F).IntValue);
            Assert.Equal(0x50, b.GetAND(new BITMAP8().FromInt(BITMAP8.BIT4 * 15)).IntValue);
            Assert.Equal(0x5F, b.GetOR(new BITMAP8().FromInt(0x0F)).IntValue);
            Assert.Equal(0xA5, b.GetNOT().IntValue);
            Assert.Equal(0x5A, b.IntValue);

            BITMAP16 w = new BITMAP16 { Address = 7 };
            w.SetONE();
            Assert.Equal(0, w.GetNOT().IntValue);
            // A 16-bit all-ones value ANDed with an 8-bit 0xFF keeps only its low byte.
            Assert.Equal(0x00FF, w.GetAND(new BITMAP8().FromInt(0xFF)).IntValue);
            // CopyFrom takes the value but not the Address.
            w.CopyFrom(b);
            Assert.Equal(0x5A, w.IntValue);
            Assert.Equal(7, w.Address);
        }

        [Fact]
        public void FlagContainerSuUnaParteDellaBitmap()
        {
            // The flag covers bits 0x06 of bmp. Set and UnSet change only those bits and leave the
            // 0x0100 already there.
            BITMAP16 bmp = (BITMAP16)new BITMAP16().FromInt(0x0100);
            FlagContainer f = new FlagContainer(bmp, new BITMAP8().FromInt(0x06), "x");
            Assert.False(f.Get());
            f.Set();
            Assert.Equal(0x0106, bmp.IntValue);
            Assert.True(f.Get());
            Assert.False(f.Uguale());
            f.UnSet();
            Assert.Equal(0x0100, bmp.IntValue);
            // A flag with an empty mask reads false on 0x0100 and true after Zero.
            FlagContainer zero = new FlagContainer(bmp, new BITMAP8(), "0");
            Assert.False(zero.Get());
            zero.Zero();
            Assert.True(zero.Get() && zero.Uguale());
            Assert.Equal("x", f.ToString());

            Assert.Equal(12, QConvert.GetIntOrZero("12"));
            // Convert.ToInt32 throws on "12A" and returns 0 for null, so both cases give 0.
            Assert.Equal(0, QConvert.GetIntOrZero("12A"));
            Assert.Equal(0, QConvert.GetIntOrZero(null));
        }
    }
}
