/*
 * Right-click bulk editing of per-zone settings, plus filling the editor for the selected output.
 * Each right-click handler builds a bool array with one entry per zone from eeprom.dati_zona,
 * passes it by ref to MostraProprietaZonaBIT, and writes the entries back only if that call
 * returns true, then calls InitZone. The output list handler detaches cmbUsciteTipo's change
 * handler through gestEventi, refills the output controls from eeprom.oc for the selected index,
 * then reattaches the handler and runs it once. On V2 eeproms it also fills the module and
 * management combos, whose items share one DOM_sel bitmap through different bit masks. All
 * handlers read and write the shared eeprom field in place.
 */
namespace Xtream.Windows.Panels {
    #region Using directives
    using System;
    using System.Windows.Forms;

    using CoreLib;
    using CoreLib.EEProm;
    using CoreLib.Class;
    using CoreLib.Class.Utils;

    using Xtream.Properties;
    using Xtream.Class;
    using Xtream.EEprom;
    using Xtream.EEprom.CustomBitmaps;
    using Xtream.MyUserControls;
    #endregion

    /// <summary>
    /// Pannello per la programmazione dei parametri dell'impianto.
    /// </summary>
    public partial class ctrlProgrammaEE : UserControl {

         #region Funzioni di Visualizzazione
        /// <summary>
        /// Right-click edits bit 1 of every zone's accensioniP2 in one dialog; any other button is
        /// ignored here.
        /// </summary>
        private void chkAccHoP2_MouseDown(object sender, MouseEventArgs e) {
            // Se utente clicca tasto destro
            if (e.Button == MouseButtons.Right) {
                // Allocazione struttura
                bool[] flags = new bool[XtreamEEprom.MAX_ZONE];

                // Inizializzazione matrice flags
                for (int i = 0; i < flags.Length; ++i) {
                    // The cast exposes GetAt on the bitmap, and index i runs over all MAX_ZONE
                    // zones, so dati_zona must hold at least that many entries.
                    flags[i] = ((BITMAP_N)eeprom.dati_zona[i].accensioniP2).GetAt(1);
                }

                // Titolo popup & Descrizione
                string title = _TL("Proprietà ZONE");
                string descr = _TL("ACCENSIONE HOME - PROFILO 2");

                // Mostriamo finestra
                if (this.MostraProprietaZonaBIT(title, descr, ref flags)) {
                    // Operazione CONFERMATA
                    // Impostiamo nuove impostazioni
                    for (int i = 0; i < flags.Length; ++i) {
                        ((BITMAP_N)eeprom.dati_zona[i].accensioniP2).SetAt(1, flags[i]);
                    }
                    // Reached only on confirmation, so a cancelled dialog changes neither the
                    // eeprom data nor the view.
                    InitZone();
                }
            }
        }

        /// <summary>
        /// Right-click on a cell of the option grid edits one option bit across all zones: the row
        /// selects the option and the column selects the profile (1 for attributi, 2 for
        /// attributiP2).
        /// </summary>
        private void dgOpzioniZona_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            // Se utente clicca tasto destro
            if (e.Button == MouseButtons.Right) {
                // Righa & Colonna cella
                int rowIndex = e.RowIndex;
                int colunaIndex = e.ColumnIndex;

                // Column 0 and the header row (RowIndex -1) end the handler, so rowIndex is always
                // a valid index into FLAG_OPZIONI below.
                if (colunaIndex == 0 || rowIndex < 0)
                    return;

                // Allocazione struttura
                bool[] flags = new bool[XtreamEEprom.MAX_ZONE];

                // Inizializzazione matrice flags
                if (colunaIndex == 1) {
                    for (int i = 0; i < flags.Length; ++i) {
                        // The bit position comes from the option bitmap of zone 0 through
                        // GetLSBLocation, and is applied to every zone; if the column is neither 1
                        // nor 2, flags stay all false.
                        flags[i] = ((BITMAP_N) eeprom.dati_zona[i].attributi).GetAt(((BITMAP_N)eeprom.dati_zona[0].FLAG_OPZIONI[rowIndex]).GetLSBLocation());
                    }
                }
                else if (colunaIndex == 2) {
                    for (int i = 0; i < flags.Length; ++i) {
                        flags[i] = ((BITMAP_N)eeprom.dati_zona[i].attributiP2).GetAt(((BITMAP_N)eeprom.dati_zona[0].FLAG_OPZIONI[rowIndex]).GetLSBLocation());
                    }
                }

                // Titolo popup
                string title = _TL("Proprietà ZONE");
                // The dialog text is the option's own Descrizione with " - P1" or " - P2" added
                // for the profile column.
                string descr = ((BITMAP_N) eeprom.dati_zona[0].FLAG_OPZIONI[rowIndex]).Descrizione;

                if (colunaIndex == 1)
                    descr += " - P1";
                else if (colunaIndex == 2)
                    descr += " - P2";

                // Mostriamo finestra
                if (MostraProprietaZonaBIT(title, descr, ref flags)) {
                    // Operazione CONFERMATA
                    // Impostiamo nuove impostazioni
                    for (int i = 0; i < flags.Length; ++i) {
                        // The column is checked again for each zone, so the same bit position is
                        // written to attributi or attributiP2 to match the column that was read.
                        if (colunaIndex == 1) {
                            ((BITMAP_N) eeprom.dati_zona[i].attributi).SetAt(((BITMAP_N)eeprom.dati_zona[0].FLAG_OPZIONI[rowIndex]).GetLSBLocation(), flags[i]);
                            
                        } else if (colunaIndex == 2) {
                            ((BITMAP_N)eeprom.dati_zona[i].attributiP2).SetAt(((BITMAP_N)eeprom.dati_zona[0].FLAG_OPZIONI[rowIndex]).GetLSBLocation(), flags[i]);
                        }
                    }
                    InitZone();
                }
            }
        }

        /// <summary>
        /// Zone type is a value, not a bit, so a flag means "this zone's tipo equals the type
        /// selected in the combo"; nothing happens if the combo has no selection.
        /// </summary>
        private void cmbZoneTipo_MouseDown(object sender, MouseEventArgs e) {
            // Se utente clicca tasto destro
            if (e.Button == MouseButtons.Right  && cmbZoneTipo.SelectedItem != null) {
                int tipo_selected = ((FlagContainer) cmbZoneTipo.SelectedItem).flag.IntValue;
                // Allocazione struttura
                bool[] flags = new bool[XtreamEEprom.MAX_ZONE];
                // flags_old keeps each zone's starting membership, so the write-back can tell a
                // zone unchecked in the dialog from one that never had this type.
                bool[] flags_old = new bool[XtreamEEprom.MAX_ZONE];

                // Inizializzazione matrice flags
                for (int i = 0; i < flags.Length; ++i) {
                    flags[i] = (((BITMAP_N)eeprom.dati_zona[i].tipo).IntValue == tipo_selected);
                    flags_old[i] = flags[i];
                }

                // Titolo popup
                string title = _TL("Proprietà ZONE");
                string descr = string.Format(_TL("TIPO ZONA {0} - Profilo 1"), cmbZoneTipo.Text);

                // Mostriamo finestra
                if (MostraProprietaZonaBIT(title, descr, ref flags)) {
                    // Operazione CONFERMATA
                    // Impostiamo nuove impostazioni
                    for (int i = 0; i < flags.Length; ++i) {
                        // Example: the selected type is 3 and zones 0 and 2 have type 3; the user
                        // checks zone 5 and unchecks zone 2. Zone 5 becomes 3, zone 2 becomes 0,
                        // zone 0 stays 3, and zones with other types are left alone.
                        if(flags[i])
                            ((BITMAP_N) eeprom.dati_zona[i].tipo).FromInt(tipo_selected);
                        else if(flags_old[i])
                            ((BITMAP_N) eeprom.dati_zona[i].tipo).FromInt(0);
                    }
                    InitZone();
                }
            }
        }

        /// <summary>
        /// Same as the profile 1 type handler, but it reads and writes tipoP2 and takes its value
        /// from cmbZoneTipoP2.
        /// </summary>
        private void cmbZoneTipoP2_MouseDown(object sender, MouseEventArgs e) {
            // Se utente clicca tasto destro
            if (e.Button == MouseButtons.Right && cmbZoneTipoP2.SelectedItem != null) {
                int tipo_selected = ((FlagContainer) cmbZoneTipoP2.SelectedItem).flag.IntValue;
                // Allocazione struttura
                bool[] flags = new bool[XtreamEEprom.MAX_ZONE];
                bool[] flags_old = new bool[XtreamEEprom.MAX_ZONE];

                // Inizializzazione matrice flags
                for (int i = 0; i < flags.Length; ++i) {
                    flags[i] = (((BITMAP_N)eeprom.dati_zona[i].tipoP2).IntValue == tipo_selected);
                    flags_old[i] = flags[i];
                }

                // Titolo popup
                string title = _TL("Proprietà ZONE");
                string descr = string.Format(_TL("TIPO ZONA {0} - Profilo 2"), cmbZoneTipoP2.Text);

                // Mostriamo finestra
                if (MostraProprietaZonaBIT(title, descr, ref flags)) {
                    // Operazione CONFERMATA
                    // Impostiamo nuove impostazioni
                    for (int i = 0; i < flags.Length; ++i) {
                        if (flags[i])
                            ((BITMAP_N) eeprom.dati_zona[i].tipoP2).FromInt(tipo_selected);
                        else if(flags_old[i])
                            ((BITMAP_N) eeprom.dati_zona[i].tipoP2).FromInt(0);
                    }
                    InitZone();
                }
            }
        }

        /// <summary>
        /// Edits bit 0 of attributi_hw for all zones and uses the checkbox caption as the dialog
        /// text.
        /// </summary>
        private void chkZoneSegnalaTamper_MouseDown(object sender, MouseEventArgs e) {
            // Se utente clicca tasto destro
            if (e.Button == MouseButtons.Right) {
                // Allocazione struttura
                bool[] flags = new bool[XtreamEEprom.MAX_ZONE];

                // Inizializzazione matrice flags
                for (int i = 0; i < flags.Length; ++i) {
                    flags[i] = ((BITMAP_N)eeprom.dati_zona[i].attributi_hw).GetAt(0);
                }

                // Titolo popup
                string title = _TL("Proprietà ZONE");
                string descr = chkZoneSegnalaTamper.Text;

                // Mostriamo finestra
                if (MostraProprietaZonaBIT(title, descr, ref flags)) {
                    // Operazione CONFERMATA
                    // Impostiamo nuove impostazioni
                    for (int i = 0; i < flags.Length; ++i) {
                        ((BITMAP_N)eeprom.dati_zona[i].attributi_hw).SetAt(0, flags[i]);
                    }
                    InitZone();
                }
            }
        }

        /// <summary>
        /// Edits bit 12 of attributi; the dialog text is taken from ChkZoneOr rather than from the
        /// control that raised the event.
        /// </summary>
        private void chkZoneOrZone_MouseDown(object sender, MouseEventArgs e) {
            // Se utente clicca tasto destro
            if (e.Button == MouseButtons.Right) {
                // Allocazione struttura
                bool[] flags = new bool[XtreamEEprom.MAX_ZONE];

                // Inizializzazione matrice flags
                for (int i = 0; i < flags.Length; ++i) {
                    flags[i] = ((BITMAP_N)eeprom.dati_zona[i].attributi).GetAt(12);
                }

                // Titolo popup
                string title = _TL("Proprietà ZONE");
                string descr = ChkZoneOr.Text;

                // Mostriamo finestra
                if (MostraProprietaZonaBIT(title, descr, ref flags)) {
                    // Operazione CONFERMATA
                    // Impostiamo nuove impostazioni
                    for (int i = 0; i < flags.Length; ++i) {
                        ((BITMAP_N)eeprom.dati_zona[i].attributi).SetAt(12, flags[i]);
                    }
                    InitZone();
                }
            }
        }

        /// <summary>
        /// Edits bit 1 of attributi_hw for all zones.
        /// </summary>
        private void chkZoneTest_MouseDown(object sender, MouseEventArgs e) {
            // Se utente clicca tasto destro
            if (e.Button == MouseButtons.Right) {
                // Allocazione struttura
                bool[] flags = new bool[XtreamEEprom.MAX_ZONE];

                // Inizializzazione matrice flags
                for (int i = 0; i < flags.Length; ++i) {
                    flags[i] = ((BITMAP_N)eeprom.dati_zona[i].attributi_hw).GetAt(1);
                }

                // Titolo popup
                string title = _TL("Proprietà ZONE");
                string descr = chkZoneTest.Text;

                // Mostriamo finestra
                if (MostraProprietaZonaBIT(title, descr, ref flags)) {
                    // Operazione CONFERMATA
                    // Impostiamo nuove impostazioni
                    for (int i = 0; i < flags.Length; ++i) {
                        ((BITMAP_N)eeprom.dati_zona[i].attributi_hw).SetAt(1, flags[i]);
                    }
                    InitZone();
                }
            }
        }

        /// <summary>
        /// The guard in the condition skips column 0 and the header row; each grid row maps
        /// directly to the bit of the same index in rele_sat (column 1) or rele_satP2 (column 2).
        /// </summary>
        private void dgZoneRele_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            // Se utente clicca tasto destro
            if (e.Button == MouseButtons.Right && e.ColumnIndex > 0 && e.RowIndex >= 0) {
                // Righa & Colonna cella
                int rowIndex = e.RowIndex;
                int colunaIndex = e.ColumnIndex;

                // Allocazione struttura
                bool[] flags = new bool[XtreamEEprom.MAX_ZONE];

                // Inizializzazione matrice flags
                if (colunaIndex == 1) {
                    
                    for (int i = 0; i < flags.Length; ++i) {
                        flags[i] = ((BITMAP_N)eeprom.dati_zona[i].rele_sat).GetAt(rowIndex);
                    }
                } else if (colunaIndex == 2) {
                    
                    for (int i = 0; i < flags.Length; ++i) {
                        flags[i] = ((BITMAP_N)eeprom.dati_zona[i].rele_satP2).GetAt(rowIndex);
                    }
                }

                // Titolo popup
                string title = _TL("Proprietà ZONE");
                // Rows are shown 1-based, so row 0 becomes "Espansione 1", followed by the profile
                // suffix.
                string descr = string.Format(_TL("RELE' Espansione {0}"), rowIndex + 1);
                if (colunaIndex == 1)
                    descr += " - P1";
                else if (colunaIndex == 2)
                    descr += " - P2";

                // Mostriamo finestra
                if (MostraProprietaZonaBIT(title, descr, ref flags)) {
                    // Operazione CONFERMATA
                    // Impostiamo nuove impostazioni
                    for (int i = 0; i < flags.Length; ++i) {
                        if (colunaIndex == 1) { 
                            ((BITMAP_N)eeprom.dati_zona[i].rele_sat).SetAt(rowIndex, flags[i]);
                        } else if (colunaIndex == 2) {
                            ((BITMAP_N)eeprom.dati_zona[i].rele_satP2).SetAt(rowIndex, flags[i]);
                        }
                    }
                    InitZone();
                }
            }
        }

        /// <summary>
        /// Same scheme as the relay grid: the row is the bit index in sirene (column 1) or sireneP2
        /// (column 2).
        /// </summary>
        private void dgZoneSirene_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            // Se utente clicca tasto destro
            if (e.Button == MouseButtons.Right && e.ColumnIndex > 0 && e.RowIndex >= 0) {
                // Righa & Colonna cella
                int rowIndex = e.RowIndex;
                int colunaIndex = e.ColumnIndex;

                // Allocazione struttura
                bool[] flags = new bool[XtreamEEprom.MAX_ZONE];

                // Inizializzazione matrice flags
                if (colunaIndex == 1) {
                    for (int i = 0; i < flags.Length; ++i) {
                        flags[i] = ((BITMAP_N)eeprom.dati_zona[i].sirene).GetAt(rowIndex);
                    }
                } else if (colunaIndex == 2) {
                    for (int i = 0; i < flags.Length; ++i) {
                        flags[i] = ((BITMAP_N)eeprom.dati_zona[i].sireneP2).GetAt(rowIndex);
                    }
                }

                // Titolo popup
                string title = _TL("Proprietà ZONE");
                // Row 0 is labelled SIRENA 1.
                string descr = _TL("SIRENA") + " " + (rowIndex+1);
                if (colunaIndex == 1)
                    descr += " - P1";
                else if (colunaIndex == 2)
                    descr += " - P2";

                // Mostriamo finestra
                if (MostraProprietaZonaBIT(title, descr, ref flags)) {
                    // Operazione CONFERMATA
                    // Impostiamo nuove impostazioni
                    for (int i = 0; i < flags.Length; ++i) {
                        if (colunaIndex == 1) {
                            ((BITMAP_N)eeprom.dati_zona[i].sirene).SetAt(rowIndex, flags[i]);
                        } else if (colunaIndex == 2) {
                            ((BITMAP_N)eeprom.dati_zona[i].sireneP2).SetAt(rowIndex, flags[i]);
                        }
                    }
                    InitZone();
                }
            }
        }

        /// <summary>
        /// Edits bit 2 of attributi_hw for all zones.
        /// </summary>
        private void chkZoneAttHw2_MouseDown(object sender, MouseEventArgs e) {
            // Se utente clicca tasto destro
            if (e.Button == MouseButtons.Right) {
                // Allocazione struttura
                bool[] flags = new bool[XtreamEEprom.MAX_ZONE];

                // Inizializzazione matrice flags
                for (int i = 0; i < flags.Length; ++i) {
                    flags[i] = ((BITMAP_N)eeprom.dati_zona[i].attributi_hw).GetAt(2);
                }

                // Titolo popup
                string title = _TL("Proprietà ZONE");
                string descr = chkZoneAttHw2.Text;

                // Mostriamo finestra
                if (MostraProprietaZonaBIT(title, descr, ref flags)) {
                    // Operazione CONFERMATA
                    // Impostiamo nuove impostazioni
                    for (int i = 0; i < flags.Length; ++i) {
                        ((BITMAP_N)eeprom.dati_zona[i].attributi_hw).SetAt(2, flags[i]);
                    }
                    InitZone();
                }
            }
        }

        /// <summary>
        /// Edits bit 8 of attributi for all zones.
        /// </summary>
        private void chkZoneA600_1_MouseDown(object sender, MouseEventArgs e) {
            // Se utente clicca tasto destro
            if (e.Button == MouseButtons.Right) {
                // Allocazione struttura
                bool[] flags = new bool[XtreamEEprom.MAX_ZONE];

                // Inizializzazione matrice flags
                for (int i = 0; i < flags.Length; ++i) {
                    flags[i] = ((BITMAP_N)eeprom.dati_zona[i].attributi).GetAt(8);
                }

                // Titolo popup
                string title = _TL("Proprietà ZONE");
                string descr = chkZoneA600_1.Text;

                // Mostriamo finestra
                if (MostraProprietaZonaBIT(title, descr, ref flags)) {
                    // Operazione CONFERMATA
                    // Impostiamo nuove impostazioni
                    for (int i = 0; i < flags.Length; ++i) {
                        ((BITMAP_N)eeprom.dati_zona[i].attributi).SetAt(8, flags[i]);
                    }
                    InitZone();
                }
            }
        }

        /// <summary>
        /// Edits bit 9 of attributi for all zones.
        /// </summary>
        private void chkZoneA600_2_MouseDown(object sender, MouseEventArgs e) {
            // Se utente clicca tasto destro
            if (e.Button == MouseButtons.Right) {
                // Allocazione struttura
                bool[] flags = new bool[XtreamEEprom.MAX_ZONE];

                // Inizializzazione matrice flags
                for (int i = 0; i < flags.Length; ++i) {
                    flags[i] = ((BITMAP_N)eeprom.dati_zona[i].attributi).GetAt(9);
                }

                // Titolo popup
                string title = _TL("Proprietà ZONE");
                string descr = chkZoneA600_2.Text;

                // Mostriamo finestra
                if (MostraProprietaZonaBIT(title, descr, ref flags)) {
                    // Operazione CONFERMATA
                    // Impostiamo nuove impostazioni
                    for (int i = 0; i < flags.Length; ++i) {
                        ((BITMAP_N)eeprom.dati_zona[i].attributi).SetAt(9, flags[i]);
                    }
                    InitZone();
                }
            }
        }

        /// <summary>
        /// Edits bit 5 of attributi_hw for all zones.
        /// </summary>
        private void chkZoneFlagDisq_MouseDown(object sender, MouseEventArgs e) {
            // Se utente clicca tasto destro
            if (e.Button == MouseButtons.Right) {
                // Allocazione struttura
                bool[] flags = new bool[XtreamEEprom.MAX_ZONE];

                // Inizializzazione matrice flags
                for (int i = 0; i < flags.Length; ++i) {
                    flags[i] = ((BITMAP_N)eeprom.dati_zona[i].attributi_hw).GetAt(5);
                }

                // Titolo popup
                string title = _TL("Proprietà ZONE");
                string descr = chkZoneFlagDisq.Text;

                // Mostriamo finestra
                if (MostraProprietaZonaBIT(title, descr, ref flags)) {
                    // Operazione CONFERMATA
                    // Impostiamo nuove impostazioni
                    for (int i = 0; i < flags.Length; ++i) {
                        ((BITMAP_N)eeprom.dati_zona[i].attributi_hw).SetAt(5, flags[i]);
                    }
                    InitZone();
                }
            }
        }
        #endregion

        /// <summary>
        /// Loads every output control from eeprom.oc at the selected list index; a SelectedIndex of
        /// -1 leaves the controls unchanged.
        /// </summary>
        private void lstUsciteOC_SelectedIndexChanged(object sender, EventArgs e) {
            if (lstUsciteOC.SelectedIndex >= 0) {
                // --------------------------
                // GENERALE USCITA OC
                // --------------------------
                gestEventi.UnSet_SelectedIndexChanged(cmbUsciteTipo);

                // cmbUsciteTipo's change handler has already been detached at this point, so
                // refilling its items below does not trigger it partway through.
                lblInfoOc.Text = GetLabelInfoOC(lstUsciteOC.SelectedIndex);

                EEprom.CustomBitmaps.Oc oc = eeprom.oc[lstUsciteOC.SelectedIndex];

                // Attaches the oc being edited to cmbUsciteTipo under the key CUR_OC, through
                // gestEventi.
                gestEventi.AddParametro(cmbUsciteTipo, "CUR_OC", oc);

                // The custom text shares the list index with eeprom.oc, so stringhe_person.oc must
                // be at least as long as the list.
                FillStringTextBox(txtUsciteStr, eeprom.stringhe_person.oc[lstUsciteOC.SelectedIndex]);

                // The voice checkbox shows bit 15 of voc_param, and the normal-state checkbox
                // below shows bit 0 of parametri2.
                FillCheckBox(chkUsciteOCFonia, oc.voc_param, 15, false);

                FillCheckBox(chkUsciteOCNormA, oc.parametri2, 0, false);

                // Icona OC
                this.qcmbOcIco.SetImageList(this.imgListOcType);
                // Sixteen icon entries, one for each value of a four-bit field stored in the upper
                // nibble: entry 3 gets IntValue 0x30, and the mask 0xf << 4 (0xF0) makes
                // FillComboBox use only bits 4-7 of parametri1.
                BITMAP8[] ocIco = new BITMAP8[16];
                for (int i = 0; i < ocIco.Length; ++i) {
                    ocIco[i] = new BITMAP8(getOcTypeIconName(i), "");
                    ocIco[i].IntValue = i << 4;
                }
                FillComboBox(qcmbOcIco, oc.parametri1, ocIco, true, 0xf << 4);

                BITMAP8[] arrayItemsOc;
                // The set of categories depends on the eeprom layout version; V2 uses its own flag
                // table.
                if (isEEpromV2()) {
                    arrayItemsOc = oc.FLAG_CATEGORIA_V2;
                } else {
                    arrayItemsOc = oc.FLAG_CATEGORIA;
                }

                // The combo is rebuilt from scratch each time, and the item whose value matches
                // oc.categoria is selected; if none matches, nothing is selected.
                cmbUsciteTipo.Items.Clear();
                foreach (BITMAP_N categ in arrayItemsOc) {
                    CmbItem item = new CmbItem(categ.IntValue, categ.Descrizione);
                    cmbUsciteTipo.Items.Add(item);
                    if (oc.categoria.ToInt() == categ.ToInt())
                        cmbUsciteTipo.SelectedItem = item;
                }

                // The handler is reattached and then called once directly, so controls that depend
                // on the category refresh even though SelectedItem was set while detached.
                // FLAG_LOAD_SOTTOPAR is false only during that direct call and true afterwards.
                gestEventi.Set_SelectedIndexChanged(cmbUsciteTipo, cmbUsciteTipo_SelectedIndexChanged);
                gestEventi.AddParametro(cmbUsciteTipo, "FLAG_LOAD_SOTTOPAR", false);
                cmbUsciteTipo_SelectedIndexChanged(cmbUsciteTipo, new EventArgs());
                gestEventi.AddParametro(cmbUsciteTipo, "FLAG_LOAD_SOTTOPAR", true);

                if (this.isEEpromV2()) {
                    // The cast holds because isEEpromV2 was just checked.
                    XtreamEEpromV2 expEEprom = (XtreamEEpromV2)eeprom;

                    // Module choices 0-31 are shown as 1-32 and stored in the low five bits of
                    // DOM_sel (mask 0x1f).
                    BITMAP8[] arrayDOM = new BITMAP8[32];
                    for (int i = 0; i < arrayDOM.Length; ++i) {
                        arrayDOM[i] = new BITMAP8("", (i + 1).ToString());
                        arrayDOM[i].IntValue = i;
                    }
                    this.FillComboBox(this.cmbOcModulo, oc.DOM_sel, arrayDOM, true, 0x1f);


                    // Index 0 is "Normale" and index i is "Banco i", stored in bits 5-7 of DOM_sel
                    // (mask 0xE0); bank 2, for example, has the value 0x40. A trailing "*" marks
                    // banks that IsBancoEnabled reports as disabled.
                    BITMAP8[] arrayOcGestione = new BITMAP8[XtreamEEpromV2.MAX_BANCHI_DOM + 1];
                    for (int i = 0; i < arrayOcGestione.Length; ++i) {
                        arrayOcGestione[i] = new BITMAP8("", i == 0 ? _TL("Normale") : _TL("Banco") + i);
                        arrayOcGestione[i].IntValue = i << 5;
                        if (i > 0 && !expEEprom.IsBancoEnabled(i))
                            arrayOcGestione[i].Descrizione += "*";
                    }

                    // Removing the handler before adding it keeps exactly one subscription,
                    // however many times the selection changes.
                    this.cmbOcGestione.SelectedIndexChanged -= this.CmbOcGestione_SelectedIndexChanged;
                    this.cmbOcGestione.SelectedIndexChanged += this.CmbOcGestione_SelectedIndexChanged;
                    // Filling this combo after the module combo lets its change handler set the
                    // module combo's enabled state and reset it for "Normale".
                    this.FillComboBox(this.cmbOcGestione, oc.DOM_sel, arrayOcGestione, true, 0x7 << 5);
                } else {
                    // Non-V2 eeproms have no module data, so the whole group is hidden.
                    this.grpOcDom.Hide();
                }

                // abilitiamo e disabilitiamo parametri in base se abbiamo selezionato l'uscita
                // dei DOMH
                if (this.cmbUsciteTipo.SelectedItem != null) {
                    // chiave holds the selected category's IntValue, taken from the item built
                    // above.
                    int profilo = (int)((CmbItem)this.cmbUsciteTipo.SelectedItem).chiave;
                    // The output is locked when bit 1 of parametri2 is set, its category is
                    // non-zero, and it is one of the last 32 entries in the list; with 96 items,
                    // that means indices 64 to 95.
                    if (this.eeprom.oc[this.lstUsciteOC.SelectedIndex].parametri2.GetAt(1)
                        &&  profilo != 0 &&
                        this.lstUsciteOC.SelectedIndex >= (this.lstUsciteOC.Items.Count - 32)) {
                        this.flowLayoutPanel2.Enabled = false;
                        this.cmbUsciteTipo.Enabled = false;
                        this.txtUsciteStr.Enabled = false;
                        this.chkUsciteOCNormA.Enabled = false;
                        this.chkUsciteOCFonia.Enabled = false;

                        // Returning here leaves the editing controls disabled until another output
                        // is selected.
                        return;
                    }
                    // The controls are re-enabled only when a category is selected; with no
                    // selection, they keep their previous enabled state.
                    this.flowLayoutPanel2.Enabled = true;
                    this.cmbUsciteTipo.Enabled = true;
                    this.txtUsciteStr.Enabled = true;
                    this.chkUsciteOCNormA.Enabled = true;
                    this.chkUsciteOCFonia.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Builds the location label for output n: the DOM name if the output is assigned to a
        /// bank, otherwise the central unit or satellite and terminal.
        /// </summary>
        private string GetLabelInfoOC(int n) {
            if (this.isEEpromV2()) {
                var eeprom = (XtreamEEpromV2)this.eeprom;
                var oc = eeprom.oc[n];
                // The bank is bits 5-7 of DOM_sel: 0x45 masked with 0xE0 gives 0x40, shifted right
                // 5 gives bank 2. Bank 0 ("Normale") falls through to the terminal label.
                var banco = (((BITMAP_N)oc.DOM_sel).IntValue & (0x7 << 5)) >> 5;

                if (banco > 0) {
                    return eeprom.GetNomeDom(n);
                }
            }

            // Outputs 0-7 belong to the central unit, with 1-based terminal numbers, so n = 0
            // gives terminal 1.
            if (n < 8) {
                return _TL("CENTRALE") + " - " + _TL("Mors. ") + " " + (n + 1).ToString();
            }

            // Each satellite has eight terminals, and the satellite number is n / 8 with no
            // offset: n = 19 gives satellite 2, terminal 4, and n = 8 gives satellite 1, terminal
            // 1.
            int satellite = n / 8;
            int morsetto = n % 8 + 1;
            return String.Format("{0} - {1} {2} {3}", _TL("SATELLITE"), satellite, _TL("Mors. "), morsetto);
        }

        /// <summary>
        /// Index 0 ("Normale") disables the module combo and resets it to its first entry; any
        /// bank, or no selection (-1), enables it.
        /// </summary>
        private void CmbOcGestione_SelectedIndexChanged(object sender, EventArgs e) {
            int modo = this.cmbOcGestione.SelectedIndex;
            this.cmbOcModulo.Enabled = modo != 0;
            if (modo == 0)
                this.cmbOcModulo.SelectedIndex = 0;
        }
    }
}
