// Replacement for the maker's CoreLib CmbItem, which no registry serves: an item of a list or combo box, a key
// (chiave) shown by its text (valore).
namespace CoreLib.Class.Utils
{
    public class CmbItem
    {
        public object chiave;
        public string valore;

        public CmbItem(object chiave, string valore)
        {
            this.chiave = chiave;
            this.valore = valore;
        }

        public override string ToString() { return valore; }
    }
}
