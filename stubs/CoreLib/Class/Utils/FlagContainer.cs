// Replacement for the maker's CoreLib FlagContainer, which no registry serves: one option (flag) of a bitmap, as an
// item of a check list or combo box that shows its descrizione.
using System.Linq;
using CoreLib.EEProm;

namespace CoreLib.Class.Utils
{
    public class FlagContainer
    {
        public BITMAP_N bitmap;
        public BITMAP_N flag;
        public string descrizione;

        public FlagContainer(BITMAP_N bitmap, BITMAP_N flag, string descrizione)
        {
            this.bitmap = bitmap;
            this.flag = flag;
            this.descrizione = descrizione;
        }

        // Every bit of the flag is set in the bitmap; a flag with no bits is "set" when the bitmap is zero.
        public bool Get()
        {
            BITMAP_N f = Flag();
            return f.GetLSBLocation() < 0 ? bitmap.GetLSBLocation() < 0 : f.GetAND(bitmap.GetNOT()).GetLSBLocation() < 0;
        }

        public void Set() { bitmap.CopyFrom(bitmap.GetOR(flag)); }
        public void UnSet() { bitmap.CopyFrom(bitmap.GetAND(Flag().GetNOT())); }
        public void Zero() { bitmap.SetZERO(); }

        // The bitmap holds exactly the flag's value.
        public bool Uguale() { return Flag().ToByteArray().SequenceEqual(bitmap.ToByteArray()); }

        // The flag at the bitmap's width.
        private BITMAP_N Flag()
        {
            BITMAP_N f = new BITMAP_N(bitmap.ByteCount * 8);
            f.CopyFrom(flag);
            return f;
        }

        public override string ToString() { return descrizione; }
    }
}
