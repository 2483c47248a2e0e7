using System.Collections.Generic;
using System.Linq;
using CoreLib.EEProm;
using Xtream.EEprom.CustomBitmaps;

namespace Xtream.EEprom
{
    /// <summary>
    /// The EEPROM image, version 2 (512): version 1 and home automation. The modules sit in banks of 32, a bank
    /// on a radio satellite (DOM_banchi: satellite number from 1, 0 none); an output is a module when its DOM_sel
    /// names a bank (bits 7-5, from 1) and a module (bits 4-0).
    /// </summary>
    public class XtreamEEpromV2 : XtreamEEprom
    {
        public const int MAX_BANCHI_DOM = 4, MODULI_BANCO = 32, MAX_MODULI_DOM = MAX_BANCHI_DOM * MODULI_BANCO, MAX_STANZE = 28,
            MAX_SCENARI = 64, MAX_BLOCCHI_REGOLE = 32, MAX_REGOLE_BLOCCO = 16;

        /// <summary>
        /// The module types, as the radio sensors' area holds them from offset 1536.
        /// </summary>
        public const int TIPO_DOM_2_REL1F = 1, TIPO_DOM_2_REL2F = 2, TIPO_DOM_4_DIM = 3, TIPO_DOM_4_APP = 4, TIPO_DOM_8 = 5,
            TIPO_DOM_IO8 = 6;

        [Dim(MAX_BANCHI_DOM)] public BITMAP8[] DOM_banchi;
        [Dim(MAX_MODULI_DOM, 3)] public BITMAP8[][] DOM_pgm, DOM_ingr;
        [Dim(MAX_STANZE, MAX_OC / 8)] public BITMAP8[][] DOM_stanze;
        [Dim(MAX_STANZE, 16)] public BITMAP8[][] DOM_stanze_str;
        [Dim(MAX_STANZE)] public BITMAP8[] stanze_zt_xref;
        [Dim(MAX_SCENARI, 8)] public Op_scenario[][] scenari;
        [Dim(MAX_BLOCCHI_REGOLE)] public Slot_dom[] slots;
        [Dim(3)] public ZoneCronoterm[] zone_cronoterm;
        public Gest_carichi gest_carichi;

        /// <summary>
        /// A rule of a block as the programming page edits it.
        /// </summary>
        public class _InternalDomSlotObj
        {
            public int oplogic, sel, obj;
        }

        /// <summary>
        /// The rules of each block, edited apart from the image: LoadInternalBSlotList reads them, SaveInternalBSlotList
        /// writes them back; domRulesNeedSave tells that they changed since.
        /// </summary>
        public List<List<_InternalDomSlotObj>> _internaBSlotList;
        public bool domRulesNeedSave;

        private static readonly string[] opLogic = { "SLOT_NOP", "SLOT_AND", "SLOT_OR" };

        public override int Versione { get { return 512; } }

        public void LoadInternalBSlotList()
        {
            _internaBSlotList = slots.Select(s => Enumerable.Range(0, MAX_REGOLE_BLOCCO).Where(r => s.sel[r].IntValue != 0)
                .Select(r => new _InternalDomSlotObj { oplogic = s.oplogic[r].IntValue, sel = s.sel[r].IntValue, obj = s.obj[r].IntValue })
                .ToList()).ToList();
            domRulesNeedSave = false;
        }

        /// <summary>
        /// Writes the rules into their blocks (the rules past a block's room are dropped; the rest is emptied).
        /// </summary>
        public void SaveInternalBSlotList()
        {
            for (int b = 0; b < MAX_BLOCCHI_REGOLE; b++)
                for (int r = 0; r < MAX_REGOLE_BLOCCO; r++)
                {
                    _InternalDomSlotObj o = r < _internaBSlotList[b].Count ? _internaBSlotList[b][r] : new _InternalDomSlotObj();
                    slots[b].oplogic[r].IntValue = o.oplogic;
                    slots[b].sel[r].IntValue = o.sel;
                    slots[b].obj[r].IntValue = o.obj;
                }
            domRulesNeedSave = false;
        }

        public string getDomOpLogicString(int codice) { return codice >= 0 && codice < opLogic.Length ? opLogic[codice] : ""; }

        public int getDomOpLogicCode(string s) { return System.Array.IndexOf(opLogic, s); }

        public string getDomSelString(int codice)
        {
            BITMAP8 b = slots[0].FLAG_SLOT_SEL.FirstOrDefault(f => f.IntValue == codice);
            return b == null ? null : b.Descrizione;
        }

        /// <summary>
        /// The selector of a description; 0 for any other text (the separators of the list).
        /// </summary>
        public int getDomSelCode(string s)
        {
            BITMAP8 b = slots[0].FLAG_SLOT_SEL.FirstOrDefault(f => f.Descrizione == s);
            return b == null ? 0 : b.IntValue;
        }

        /// <summary>
        /// The module number (bank from 0 times 32 + module) of an output, -1 when it is not a module.
        /// </summary>
        public int getDomOcIndex(int nOc)
        {
            if (nOc < 0 || nOc >= MAX_OC) return -1;
            int sel = oc[nOc].DOM_sel.IntValue, banco = sel >> 5;
            return banco == 0 || banco > MAX_BANCHI_DOM ? -1 : (banco - 1) * MODULI_BANCO + (sel & 0x1F);
        }

        /// <summary>
        /// The outputs that are modules.
        /// </summary>
        public int[] getDomOcIndexArray() { return Enumerable.Range(0, MAX_OC).Where(i => getDomOcIndex(i) >= 0).ToArray(); }

        /// <summary>
        /// The output of a bank (from 1) and module (from 0), -1 when none.
        /// </summary>
        public int getDomOcByBancoModulo(int banco, int modulo)
        {
            return System.Array.FindIndex(oc, o => o.DOM_sel.IntValue == (banco << 5) + modulo);
        }

        /// <summary>
        /// Whether a bank (from 1) is on a satellite.
        /// </summary>
        public bool IsBancoEnabled(int banco) { return DOM_banchi[banco - 1].IntValue != 0; }

        /// <summary>
        /// The bank (from 0) on a satellite (from 1), -1 when none.
        /// </summary>
        public int GetBancoIdFromSat(int numSat) { return numSat <= 0 ? -1 : System.Array.FindIndex(DOM_banchi, b => b.IntValue == numSat); }

        /// <summary>
        /// The name of an output with its bank and module when it is a module.
        /// </summary>
        public string GetNomeDom(int nOc)
        {
            int m = getDomOcIndex(nOc);
            return GetNomeOc(nOc) + (m < 0 ? "" : " (" + "Banco " + (m / MODULI_BANCO + 1) + " Modulo " + (m % MODULI_BANCO + 1) + ")");
        }

        public string GetNomeStanza(int i) { return Nome(DOM_stanze_str[i], "Stanza", i); }

        public string GetNomeScenario(int i) { return "Scenario " + (i + 1); }
    }
}
