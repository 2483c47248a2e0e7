/*
 * Shows and edits the LCD keypad and satellite settings held in the loaded eeprom model, for the
 * keypad and satellite picked in their lists. LoadCurrentTastiera fills the check lists, combos
 * and check boxes from the selected Tastiere_lcd and stores that keypad under "CURR_TASTIERA" in
 * gestEventi, where the LED and key combo handlers later read it back. Those handlers test the top
 * four bits (mask 0xF000) of the chosen flag to decide whether the numeric box beside each combo
 * is hidden or bound to the lower twelve bits with a limit of outputs, sectors or scenarios.
 * Ticking a satellite writes its bit into bmp_satelliti and then reruns the selection handler,
 * which rebuilds the satellite type combo; in monitor mode the row is also coloured and passed to
 * AddToSync.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using CoreLib.EEProm;
using Xtream.EEprom;
using Xtream.EEprom.CustomBitmaps;

namespace Xtream.Windows.Panels
{
    /// <summary>
    /// <para>Controllo di finestra per programmazione EpromBase.</para>
    /// <para>Opera sulla classe <see cref="XtreamEEprom"/> caricata esternamente a programma.</para>
    /// </summary>
    /// <remarks>
    /// <para>(!) Questo controllo è pensato per operare su una base già letta dal modulo. Su base non letta i dati risultano
    /// fasulli e non modificabili. Su base in modalità monitor, i dati sono presi da <see cref="XtreamEEprom"/></para>
    /// </remarks>

    public partial class ctrlProgrammaEE : UserControl
    {
        /// <summary>
        /// Aggiornamento interfaccia.
        /// <para>Nota: Va richiamato ogni volta che i dati su <c>eeprom</c> cambiano.</para>
        /// </summary>
        private void LoadCurrentTastiera()
        {
            // With no keypad selected the method returns at once, and every control keeps what it
            // last showed.
            if (chkListTastiere.SelectedItem == null) return;

            // List items are CmbItem wrappers whose chiave holds the Tastiere_lcd record, so any
            // other item type in chkListTastiere would make this cast throw.
            Tastiere_lcd t = (Tastiere_lcd)((CoreLib.Class.Utils.CmbItem)chkListTastiere.SelectedItem).chiave;

            // Parametri tastiere

            FillCheckListBox(
                    chkListTastieraParam,
                    t.abil[0],
                    eeprom.tastiere_lcd[0].FLAG_ABIL_0);

            // The two enable words abil[0] and abil[1] feed separate lists, but their flag labels
            // always come from keypad entry 0 of the eeprom, so every keypad is shown with the
            // same labels.
            FillCheckListBox(
                    chkLstTastParA600,
                    t.abil[1],
                    eeprom.tastiere_lcd[0].FLAG_ABIL_1);

            // Settori associati

            ArrayList settori_tastiere = new ArrayList();

            // One bitmap is built per sector with only bit i set, so the sector list can use the
            // same FillCheckListBox path as the flag lists; for example, sector 5 gives a bitmap
            // with bit 5 alone, which is then checked against t.settori.
            for (int i = 0; i < XtreamEEprom.MAX_SETTORI; i++)
            {
                string desrc = eeprom.GetNomeSettore(i);

                // A trailing asterisk marks sectors that are off in param_gen.settori_attivi; they
                // still appear in the list and can still be ticked.
                if (!eeprom.param_gen.settori_attivi.GetAt(i)) desrc += "*";

                BITMAP64 nb = new BITMAP64("", desrc);
                nb.SetAt(i, true);

                settori_tastiere.Add(nb);
            }

            // The ArrayList is converted to a typed BITMAP64[] so it matches the flag-array form
            // passed in the two calls above.
            FillCheckListBox(
                    chkLstTastiereSett,
                    t.settori,
                    (BITMAP64[])settori_tastiere.ToArray(typeof(BITMAP64)));

            // Operazioni custom

            gestEventi.AddParametro(cmbTeastLed1, "CURR_TASTIERA", t);

            // The keypad has just been stored on cmbTeastLed1, before the combos below are filled,
            // so the handlers never read the keypad selected before. The EVENTI_CUSTOM flag, read
            // with a default of false, lets the handlers be attached on the first load only;
            // without it each keypad change would add another subscription, and every handler
            // would run once more per selection.
            if (!(bool)gestEventi.GetParametro(cmbTeastLed1, "EVENTI_CUSTOM", false))
            {
                // All four LED combos share one handler, which tells them apart by sender.
                this.cmbTeastLed1.SelectedIndexChanged += new System.EventHandler(this.cmbTeastLed_SelectedIndexChanged);
                this.cmbTeastLed2.SelectedIndexChanged += new System.EventHandler(this.cmbTeastLed_SelectedIndexChanged);
                this.cmbTeastLed3.SelectedIndexChanged += new System.EventHandler(this.cmbTeastLed_SelectedIndexChanged);
                this.cmbTeastLed4.SelectedIndexChanged += new System.EventHandler(this.cmbTeastLed_SelectedIndexChanged);

                // All four key combos share one handler in the same way. Both handlers are
                // attached only after CURR_TASTIERA is stored, so the keypad they read is always
                // present.
                this.cmbTeastPuls1.SelectedIndexChanged += new System.EventHandler(this.cmbTeastPuls_SelectedIndexChanged);
                this.cmbTeastPuls2.SelectedIndexChanged += new System.EventHandler(this.cmbTeastPuls_SelectedIndexChanged);
                this.cmbTeastPuls3.SelectedIndexChanged += new System.EventHandler(this.cmbTeastPuls_SelectedIndexChanged);
                this.cmbTeastPuls4.SelectedIndexChanged += new System.EventHandler(this.cmbTeastPuls_SelectedIndexChanged);

                // The flag is kept on cmbTeastLed1 only, the same control that carries the current
                // keypad.
                gestEventi.AddParametro(this.cmbTeastLed1, "EVENTI_CUSTOM", true);
            }

            // Each LED combo gets its associazioneLed word with mask 0xF000, the same top-four-bit
            // field the LED handler tests; the lower twelve bits hold the number edited in the
            // matching numOcLed box.
            FillComboBox(
                cmbTeastLed1,
                t.associazioneLed[0],
                t.FLAG_ASSOCIAZIONE_LED, true, 0xF000);

            FillComboBox(
                cmbTeastLed2,
                t.associazioneLed[1],
                t.FLAG_ASSOCIAZIONE_LED, true, 0xF000);

            FillComboBox(
                cmbTeastLed3,
                t.associazioneLed[2],
                t.FLAG_ASSOCIAZIONE_LED, true, 0xF000);

            FillComboBox(
                cmbTeastLed4,
                t.associazioneLed[3],
                t.FLAG_ASSOCIAZIONE_LED, true, 0xF000);

            // By default the keys use the FLAG_OPERAZIONE_TASTI list. When isEEpromV2 reports a V2
            // eeprom, the V2 list is used instead. All four key combos share the chosen list.
            BITMAP16[] functions = t.FLAG_OPERAZIONE_TASTI;

            if (isEEpromV2())
            {
                functions = t.FLAG_OPERAZIONE_TASTI_V2;
            }

            // Keys 1 to 4 map to operazioneTasti[0] to [3], again with the 0xF000 function mask
            // the key handler tests.
            FillComboBox(
                cmbTeastPuls1,
                t.operazioneTasti[0],
                functions, true, 0xF000);

            FillComboBox(
                cmbTeastPuls2,
                t.operazioneTasti[1],
                functions, true, 0xF000);

            FillComboBox(
                cmbTeastPuls3,
                t.operazioneTasti[2],
                functions, true, 0xF000);

            FillComboBox(
                cmbTeastPuls4,
                t.operazioneTasti[3],
                functions, true, 0xF000);

            // Quick

            FillCheckBox(chkTastiereQ_ON, t.accensioniQuickArm, 0, false);
            // Quick bits in accensioniQuickArm are bit 0 ON, bit 1 HO, bit 2 AR and bit 3 PE; the
            // AR and HO lines are written out of bit order, so their indices must not be swapped
            // when editing.
            FillCheckBox(chkTastiereQ_AR, t.accensioniQuickArm, 2, false);
            FillCheckBox(chkTastiereQ_HO, t.accensioniQuickArm, 1, false);
            FillCheckBox(chkTastiereQ_PE, t.accensioniQuickArm, 3, false);

            // Two sixteen-entry tables, one for each nibble of fasce_orarie. Both label their
            // entries 0 to 15. Entry i holds i in the first table and i << 4 in the second; for
            // example, i = 3 gives 0x03 and 0x30.
            BITMAP8[] tastiere_keys1 = new BITMAP8[16];
            BITMAP8[] tastiere_keys2 = new BITMAP8[16];

            for (int i = 0; i < tastiere_keys1.Length; i++)
            {
                tastiere_keys1[i] = new BITMAP8("", i.ToString());
                tastiere_keys2[i] = new BITMAP8("", i.ToString());

                tastiere_keys1[i].FromInt(i);
                tastiere_keys2[i].FromInt(i << 4);
            }

            // One byte feeds two combos through the masks 0x0F and 0xF0. For example, 0x52 has low
            // nibble 0x02, which matches entry 2 of the first table, and high nibble 0x50, which
            // matches entry 5 of the second.
            FillComboBox(
                cmbKeyFascia1,
                t.fasce_orarie,
                tastiere_keys1, true, 0x0F);

            FillComboBox(
                cmbKeyFascia2,
                t.fasce_orarie,
                tastiere_keys2, true, 0xF0);
        }

        /// <summary>
        /// Only the branch for the sending LED combo runs. Its numeric box is first shown, then its
        /// limits depend on the top four bits of the chosen flag. Zero hides the box. SATELLITE_ON
        /// and SATELLITE_OFF give the range 1 to MAX_OC. Any other function gives the range 1 to
        /// MAX_SETTORI. The box works on the lower twelve bits (0x0FFF) of the LED word.
        /// </summary>
        private void cmbTeastLed_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The keypad is read from cmbTeastLed1, where LoadCurrentTastiera stores it before
            // attaching this handler.
            Tastiere_lcd t = (Tastiere_lcd)gestEventi.GetParametro(cmbTeastLed1, "CURR_TASTIERA", null);

            if (sender == cmbTeastLed1)
            {
                numOcLed1.Show();

                // For example, a flag of 0x2005 masks to 0x2000, which is then compared with the
                // enum values; a flag of 0x0005 masks to 0 and hides the box.
                if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastLed1.SelectedItem).flag.IntValue & 0xF000) == 0)
                    numOcLed1.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastLed1.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_LED.SATELLITE_ON)
                    FillNumericUD(numOcLed1, t.associazioneLed[0], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastLed1.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_LED.SATELLITE_OFF)
                    FillNumericUD(numOcLed1, t.associazioneLed[0], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else
                    FillNumericUD(numOcLed1, t.associazioneLed[0], 1, XtreamEEprom.MAX_SETTORI, 0x0FFF, 0, true);
            }
            // Same rules for LED 2, bound to associazioneLed[1].
            if (sender == cmbTeastLed2)
            {
                numOcLed2.Show();

                if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastLed2.SelectedItem).flag.IntValue & 0xF000) == 0)
                    numOcLed2.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastLed2.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_LED.SATELLITE_ON)
                    FillNumericUD(numOcLed2, t.associazioneLed[1], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastLed2.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_LED.SATELLITE_OFF)
                    FillNumericUD(numOcLed2, t.associazioneLed[1], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else
                    FillNumericUD(numOcLed2, t.associazioneLed[1], 1, XtreamEEprom.MAX_SETTORI, 0x0FFF, 0, true);
            }
            // Same rules for LED 3, bound to associazioneLed[2].
            if (sender == cmbTeastLed3)
            {
                numOcLed3.Show();

                if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastLed3.SelectedItem).flag.IntValue & 0xF000) == 0)
                    numOcLed3.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastLed3.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_LED.SATELLITE_ON)
                    FillNumericUD(numOcLed3, t.associazioneLed[2], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastLed3.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_LED.SATELLITE_OFF)
                    FillNumericUD(numOcLed3, t.associazioneLed[2], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else
                    FillNumericUD(numOcLed3, t.associazioneLed[2], 1, XtreamEEprom.MAX_SETTORI, 0x0FFF, 0, true);
            }
            // Same rules for LED 4, bound to associazioneLed[3].
            if (sender == cmbTeastLed4)
            {
                numOcLed4.Show();

                if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastLed4.SelectedItem).flag.IntValue & 0xF000) == 0)
                    numOcLed4.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastLed4.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_LED.SATELLITE_ON)
                    FillNumericUD(numOcLed4, t.associazioneLed[3], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastLed4.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_LED.SATELLITE_OFF)
                    FillNumericUD(numOcLed4, t.associazioneLed[3], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else
                    FillNumericUD(numOcLed4, t.associazioneLed[3], 1, XtreamEEprom.MAX_SETTORI, 0x0FFF, 0, true);
            }
        }

        /// <summary>
        /// Works like the LED handler, but with key functions. Zero, INDIETRO, IN_AVANTI,
        /// INCREMENTO and DECREMENTO hide the box. SATELLITE_ON, SATELLITE_OFF and
        /// SATELLITE_PULSEON give the range 1 to MAX_OC, and SCENARI_ON gives 1 to
        /// XtreamEEpromV2.MAX_SCENARI. Any other function gives 1 to MAX_SETTORI + 1, one more than
        /// the LED fallback.
        /// </summary>
        private void cmbTeastPuls_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The keypad comes from cmbTeastLed1, not from a key combo, because that is the only
            // control it is stored on.
            Tastiere_lcd t = (Tastiere_lcd)gestEventi.GetParametro(cmbTeastLed1, "CURR_TASTIERA", null);

            // Key 1 edits operazioneTasti[0]; the box is shown first and hidden again only in the
            // no-number cases.
            if (sender == cmbTeastPuls1)
            {
                numOcTasto1.Show();

                if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls1.SelectedItem).flag.IntValue & 0xF000) == 0)
                    numOcTasto1.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls1.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.INDIETRO)
                    numOcTasto1.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls1.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.IN_AVANTI)
                    numOcTasto1.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls1.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.INCREMENTO)
                    numOcTasto1.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls1.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.DECREMENTO)
                    numOcTasto1.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls1.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.SATELLITE_ON)
                    FillNumericUD(numOcTasto1, t.operazioneTasti[0], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls1.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.SATELLITE_OFF)
                    FillNumericUD(numOcTasto1, t.operazioneTasti[0], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls1.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.SATELLITE_PULSEON)
                    FillNumericUD(numOcTasto1, t.operazioneTasti[0], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls1.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.SCENARI_ON)
                    FillNumericUD(numOcTasto1, t.operazioneTasti[0], 1, XtreamEEpromV2.MAX_SCENARI, 0x0FFF, 0, true);
                else
                    FillNumericUD(numOcTasto1, t.operazioneTasti[0], 1, XtreamEEprom.MAX_SETTORI + 1, 0x0FFF, 0, true);

            }
            // Same rules for key 2, bound to operazioneTasti[1].
            if (sender == cmbTeastPuls2)
            {
                numOcTasto2.Show();

                if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls2.SelectedItem).flag.IntValue & 0xF000) == 0)
                    numOcTasto2.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls2.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.INDIETRO)
                    numOcTasto2.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls2.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.IN_AVANTI)
                    numOcTasto2.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls2.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.INCREMENTO)
                    numOcTasto2.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls2.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.DECREMENTO)
                    numOcTasto2.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls2.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.SATELLITE_ON)
                    FillNumericUD(numOcTasto2, t.operazioneTasti[1], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls2.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.SATELLITE_OFF)
                    FillNumericUD(numOcTasto2, t.operazioneTasti[1], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls2.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.SATELLITE_PULSEON)
                    FillNumericUD(numOcTasto2, t.operazioneTasti[1], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls2.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.SCENARI_ON)
                    FillNumericUD(numOcTasto2, t.operazioneTasti[1], 1, XtreamEEpromV2.MAX_SCENARI, 0x0FFF, 0, true);
                else
                    FillNumericUD(numOcTasto2, t.operazioneTasti[1], 1, XtreamEEprom.MAX_SETTORI + 1, 0x0FFF, 0, true);

            }
            // Same rules for key 3, bound to operazioneTasti[2].
            if (sender == cmbTeastPuls3)
            {
                numOcTasto3.Show();

                if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls3.SelectedItem).flag.IntValue & 0xF000) == 0)
                    numOcTasto3.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls3.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.INDIETRO)
                    numOcTasto3.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls3.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.IN_AVANTI)
                    numOcTasto3.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls3.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.INCREMENTO)
                    numOcTasto3.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls3.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.DECREMENTO)
                    numOcTasto3.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls3.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.SATELLITE_ON)
                    FillNumericUD(numOcTasto3, t.operazioneTasti[2], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls3.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.SATELLITE_OFF)
                    FillNumericUD(numOcTasto3, t.operazioneTasti[2], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls3.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.SATELLITE_PULSEON)
                    FillNumericUD(numOcTasto3, t.operazioneTasti[2], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls3.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.SCENARI_ON)
                    FillNumericUD(numOcTasto3, t.operazioneTasti[2], 1, XtreamEEpromV2.MAX_SCENARI, 0x0FFF, 0, true);
                else
                    FillNumericUD(numOcTasto3, t.operazioneTasti[2], 1, XtreamEEprom.MAX_SETTORI + 1, 0x0FFF, 0, true);

            }

            // Same rules for key 4, bound to operazioneTasti[3].
            if (sender == cmbTeastPuls4)
            {
                numOcTasto4.Show();

                if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls4.SelectedItem).flag.IntValue & 0xF000) == 0)
                    numOcTasto4.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls4.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.INDIETRO)
                    numOcTasto4.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls4.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.IN_AVANTI)
                    numOcTasto4.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls4.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.INCREMENTO)
                    numOcTasto4.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls4.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.DECREMENTO)
                    numOcTasto4.Hide();
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls4.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.SATELLITE_ON)
                    FillNumericUD(numOcTasto4, t.operazioneTasti[3], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls4.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.SATELLITE_OFF)
                    FillNumericUD(numOcTasto4, t.operazioneTasti[3], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls4.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.SATELLITE_PULSEON)
                    FillNumericUD(numOcTasto4, t.operazioneTasti[3], 1, XtreamEEprom.MAX_OC, 0x0FFF, 0, true);
                else if ((((CoreLib.Class.Utils.FlagContainer)cmbTeastPuls4.SelectedItem).flag.IntValue & 0xF000) == (ushort)Tastiere_lcd.VALORI_FUNZIONE_TASTI.SCENARI_ON)
                    FillNumericUD(numOcTasto4, t.operazioneTasti[3], 1, XtreamEEpromV2.MAX_SCENARI, 0x0FFF, 0, true);
                else
                    FillNumericUD(numOcTasto4, t.operazioneTasti[3], 1, XtreamEEprom.MAX_SETTORI + 1, 0x0FFF, 0, true);

            }
        }

        /// <summary>
        /// ItemCheck fires before the list updates its check state, so the new state is taken from
        /// e.NewValue rather than from the list, and written straight into bmp_satelliti at the
        /// same index.
        /// </summary>
        private void chkSatellitiABilitati_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // A negative index means no real row, and then nothing is written.
            if (e.Index >= 0)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    eeprom.param_gen.bmp_satelliti.SetAt(e.Index, true);
                }
                else
                {
                    eeprom.param_gen.bmp_satelliti.SetAt(e.Index, false);
                    // A disabled satellite has no associations to edit, so its remote, terminal
                    // and domotic panels are hidden at once.
                    grpAssTelecomando.Hide();
                    grpSatMorsetti.Hide();
                    grpAssDom.Hide();
                    dgDomWiz.Hide();
                    lblWizDom.Hide();
                }

                // Rerunning the selection handler rebuilds the type combo from bmp_satelliti, so
                // it must come after the bit is written to see the new state.
                chkSatellitiABilitati_SelectedIndexChanged(this, new EventArgs());

                // In monitor mode the changed row is painted with brush_modify, and the whole
                // satellite bitmap is handed to AddToSync along with the list.
                if (monitor_mode)
                {
                    chkSatellitiABilitati.SetColoreRiga(e.Index, brush_modify);
                    AddToSync(eeprom.param_gen.bmp_satelliti, chkSatellitiABilitati);
                }
            }
        }

        /// <summary>
        /// Every association panel is hidden first, including grpSensVirt, and the type combo for
        /// the selected satellite is then rebuilt or disabled.
        /// </summary>
        private void chkSatellitiABilitati_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region .Gestione pannello associazioni.

            grpAssTelecomando.Hide();
            grpSatMorsetti.Hide();
            grpSensVirt.Hide();
            grpAssDom.Hide();
            dgDomWiz.Hide();
            lblWizDom.Hide();

            #endregion

            #region .Carico tipi satellite e setup combo.

            // With no row selected the panels stay hidden and the type combo keeps its last state.
            if (chkSatellitiABilitati.SelectedIndex >= 0)
            {
                int i = chkSatellitiABilitati.SelectedIndex;

                // DoEvents lets pending window messages, such as repaints of the groups just
                // hidden, run before the combo is rebuilt.
                Application.DoEvents();

                // The combo is only filled for a satellite whose bit is set in bmp_satelliti; for
                // others it is disabled.
                if (eeprom.param_gen.bmp_satelliti.GetAt(i))
                {
                    cmbTipoSatellite.Enabled = true;

                    // The combo's handler is detached while items are cleared and added, and
                    // attached again only after NUM_SAT is stored, so it never runs on a
                    // half-built list.
                    gestEventi.UnSet_SelectedIndexChanged(cmbTipoSatellite);
                    cmbTipoSatellite.Items.Clear();

                    CoreLib.Class.Utils.CmbItem selected = null;

                    // Each FLAG_TIPO_SATELLITE entry becomes an item with an upper-case label. The
                    // entry whose IntValue equals tipo_satelliti[i] is remembered for selection.
                    // If none matches, selected stays null. If several match, the last one wins.
                    foreach (BITMAP_N b in eeprom.FLAG_TIPO_SATELLITE)
                    {
                        CoreLib.Class.Utils.CmbItem item = new CoreLib.Class.Utils.CmbItem(b, b.Descrizione.ToUpper());
                        cmbTipoSatellite.Items.Add(item);

                        if (b.IntValue == eeprom.tipo_satelliti[i].IntValue) selected = item;
                    }

                    // NUM_SAT tells the type handler which satellite to change, and it is set
                    // before the selection below can trigger that handler.
                    gestEventi.AddParametro(cmbTipoSatellite, "NUM_SAT", i);
                    gestEventi.Set_SelectedIndexChanged(cmbTipoSatellite, new EventHandler(this.cmbTipoSatellite_SelectedIndexChanged));

                    // A null selected item leaves the combo with nothing selected.
                    cmbTipoSatellite.SelectedItem = selected;
                }
                else
                {
                    // The handler is detached before the selection is cleared, so clearing it
                    // never reaches cmbTipoSatellite_SelectedIndexChanged; the old items stay in
                    // the combo but it is disabled.
                    gestEventi.UnSet_SelectedIndexChanged(cmbTipoSatellite);

                    cmbTipoSatellite.SelectedIndex = -1;
                    cmbTipoSatellite.Enabled = false;
                    grpAssTelecomando.Hide();
                }
            }

            #endregion
        }
    }
}
