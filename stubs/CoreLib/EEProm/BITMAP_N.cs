// Replacement for the maker's CoreLib EEPROM bit classes (BITMAP_N, BITMAP16, BITMAP32, BITMAP64; BITMAP8 is in
// BITMAP8.cs), which no registry serves: a field of N bits of the EEPROM image, at an Address, owning its bytes
// (little endian, bit 0 = bit 0 of the first byte). Equality stays by reference (bitmaps are dictionary keys).
using System;

namespace CoreLib.EEProm
{
    public class BITMAP_N
    {
        public const int BIT0 = 1, BIT1 = 2, BIT2 = 4, BIT3 = 8, BIT4 = 16, BIT5 = 32, BIT6 = 64, BIT7 = 128;

        private byte[] dati;

        public int Address { get; set; }
        public string Nome { get; set; }
        public string Descrizione { get; set; }
        public int ByteCount { get { return dati.Length; } }

        public BITMAP_N(int bits) : this(bits, "", "") { }

        public BITMAP_N(int bits, string nome, string descrizione)
        {
            dati = new byte[(bits + 7) / 8];
            Nome = nome;
            Descrizione = descrizione;
        }

        public byte[] ToByteArray() { return (byte[])dati.Clone(); }

        public void FromByteArray(byte[] src, int offset) { Array.Copy(src, offset, dati, 0, dati.Length); }

        public bool GetAt(int bit) { return (dati[bit / 8] & (1 << (bit % 8))) != 0; }

        public void SetAt(int bit, bool valore)
        {
            if (valore) dati[bit / 8] |= (byte)(1 << (bit % 8));
            else dati[bit / 8] &= (byte)~(1 << (bit % 8));
        }

        // The value of the (first 4) bytes; setting it fills every byte, the ones beyond 4 with 0.
        public int IntValue
        {
            get { return (int)ToLong(); }
            set { FromLong((uint)value); }
        }

        public int ToInt() { return IntValue; }

        public BITMAP_N FromInt(int valore) { IntValue = valore; return this; }

        // Two's complement at the bitmap's width: -31 in 8 bits is 0xE1.
        public BITMAP_N FromSignedInt(int valore) { FromLong(valore); return this; }

        private long ToLong()
        {
            long v = 0;
            for (int i = Math.Min(dati.Length, 8) - 1; i >= 0; i--) v = (v << 8) | dati[i];
            return v;
        }

        private void FromLong(long v)
        {
            for (int i = 0; i < dati.Length; i++) dati[i] = i < 8 ? (byte)(v >> (8 * i)) : (byte)0;
        }

        // Copies the value of b (at this width; missing bytes are 0); Address, Nome and Descrizione stay.
        public void CopyFrom(BITMAP_N b)
        {
            for (int i = 0; i < dati.Length; i++) dati[i] = i < b.dati.Length ? b.dati[i] : (byte)0;
        }

        private BITMAP_N Combina(BITMAP_N b, Func<byte, byte, int> op)
        {
            BITMAP_N r = (BITMAP_N)MemberwiseClone();
            r.dati = new byte[dati.Length];
            for (int i = 0; i < dati.Length; i++) r.dati[i] = (byte)op(dati[i], b != null && i < b.dati.Length ? b.dati[i] : (byte)0);
            return r;
        }

        public BITMAP_N GetAND(BITMAP_N b) { return Combina(b, (x, y) => x & y); }
        public BITMAP_N GetAND(int mask) { return GetAND(new BITMAP_N(dati.Length * 8).FromInt(mask)); }
        public BITMAP_N GetOR(BITMAP_N b) { return Combina(b, (x, y) => x | y); }
        public BITMAP_N GetNOT() { return Combina(null, (x, y) => ~x); }

        public void SetONE() { for (int i = 0; i < dati.Length; i++) dati[i] = 0xFF; }
        public void SetZERO() { Array.Clear(dati, 0, dati.Length); }

        // Position of the lowest / highest bit set, -1 when none is.
        public int GetLSBLocation()
        {
            for (int i = 0; i < dati.Length * 8; i++) if (GetAt(i)) return i;
            return -1;
        }

        public int GetMSBLocation()
        {
            for (int i = dati.Length * 8 - 1; i >= 0; i--) if (GetAt(i)) return i;
            return -1;
        }
    }

    public class BITMAP16 : BITMAP_N
    {
        public BITMAP16() : base(16) { }
        public BITMAP16(string nome, string descrizione) : base(16, nome, descrizione) { }
    }

    public class BITMAP32 : BITMAP_N
    {
        public BITMAP32() : base(32) { }
        public BITMAP32(string nome, string descrizione) : base(32, nome, descrizione) { }
    }

    public class BITMAP64 : BITMAP_N
    {
        public BITMAP64() : base(64) { }
        public BITMAP64(string nome, string descrizione) : base(64, nome, descrizione) { }
    }
}
