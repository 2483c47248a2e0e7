using System.Windows.Forms;

namespace Xtream.Windows.Panels
{
    partial class ctrlProgrammaEE
    {
        /// <summary>
        /// Rounds panel, the four macro pages of the sectors, the A600 page and the zone page with
        /// its first sub-tab. Part4 stops inside the label11 block and Part6 goes on inside the
        /// cmbZoneTipoP2 block.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.label11.TabIndex = 2;
            this.label11.Text = "Elenco ronde";
            // 
            // pnlSubRonde
            // 
            this.pnlSubRonde.Controls.Add(this.label137);
            this.pnlSubRonde.Controls.Add(this.numSettRondaTempo);
            this.pnlSubRonde.Controls.Add(this.chkSettRondaAccMan);
            this.pnlSubRonde.Controls.Add(this.label77);
            this.pnlSubRonde.Controls.Add(this.numSettRonde);
            this.pnlSubRonde.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSubRonde.Location = new System.Drawing.Point(202, 22);
            this.pnlSubRonde.Margin = new System.Windows.Forms.Padding(2);
            this.pnlSubRonde.Name = "pnlSubRonde";
            this.pnlSubRonde.Size = new System.Drawing.Size(860, 500);
            this.pnlSubRonde.TabIndex = 4;
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(6, 64);
            this.label137.Name = "label137";
            this.label137.TabIndex = 3;
            this.label137.Text = "Tempo ronda";
            this.numSettRondaTempo.Location = new System.Drawing.Point(120, 62);
            this.numSettRondaTempo.Name = "numSettRondaTempo";
            this.numSettRondaTempo.Size = new System.Drawing.Size(60, 20);
            this.numSettRondaTempo.TabIndex = 4;
            this.chkSettRondaAccMan.AutoSize = true;
            this.chkSettRondaAccMan.Location = new System.Drawing.Point(6, 36);
            this.chkSettRondaAccMan.Name = "chkSettRondaAccMan";
            this.chkSettRondaAccMan.TabIndex = 2;
            this.chkSettRondaAccMan.Text = "Accensione manuale";
            this.chkSettRondaAccMan.UseVisualStyleBackColor = true;
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(6, 10);
            this.label77.Name = "label77";
            this.label77.TabIndex = 0;
            this.label77.Text = "Settore";
            this.numSettRonde.Location = new System.Drawing.Point(120, 8);
            this.numSettRonde.Name = "numSettRonde";
            this.numSettRonde.Size = new System.Drawing.Size(60, 20);
            this.numSettRonde.TabIndex = 1;
            // 
            // tabPageMacroSett .. tabPageMacroSett4: one grid each, a label column and one combo
            // column per sector (InitSettori fills them by index; columns 9-16 of the first grid
            // and pages 2-4 are turned on there for the 16-sector layout).
            // 
            Dotnetrix.Controls.TabPageEX[] tabMacro = { this.tabPageMacroSett, this.tabPageMacroSett2, this.tabPageMacroSett3, this.tabPageMacroSett4 };
            DataGridView[] dgMacro = { this.dgSettMacro, this.dgSettMacro2, this.dgSettMacro3, this.dgSettMacro4 };
            string[] nomiMacro = { "dgSettMacro", "dgSettMacro2", "dgSettMacro3", "dgSettMacro4" };
            string[] testiMacro = { "Macro accensioni", "Macro 17-32", "Macro 33-48", "Macro 49-64" };
            DataGridViewColumn[][] clmMacro = {
                new DataGridViewColumn[] { this.clm_nomeSett, this.clm_sett1, this.clm_sett2, this.clm_sett3, this.clm_sett4,
                    this.clm_sett5, this.dgc_sett6, this.clm_sett7, this.clm_sett8, this.clm_sett9, this.clm_sett10,
                    this.clm_sett11, this.clm_sett12, this.clm_sett13, this.clm_sett14, this.clm_sett15, this.clm_sett16 },
                new DataGridViewColumn[] { this.dataGridViewTextBoxColumn2, this.dataGridViewComboBoxColumn1,
                    this.dataGridViewComboBoxColumn2, this.dataGridViewComboBoxColumn3, this.dataGridViewComboBoxColumn4,
                    this.dataGridViewComboBoxColumn5, this.dataGridViewComboBoxColumn6, this.dataGridViewComboBoxColumn7,
                    this.dataGridViewComboBoxColumn8, this.dataGridViewComboBoxColumn25, this.dataGridViewComboBoxColumn26,
                    this.dataGridViewComboBoxColumn27, this.dataGridViewComboBoxColumn28, this.dataGridViewComboBoxColumn29,
                    this.dataGridViewComboBoxColumn30, this.clm_sett155, this.dataGridViewComboBoxColumn31 },
                new DataGridViewColumn[] { this.dataGridViewTextBoxColumn3, this.dataGridViewComboBoxColumn9,
                    this.dataGridViewComboBoxColumn10, this.dataGridViewComboBoxColumn11, this.dataGridViewComboBoxColumn12,
                    this.dataGridViewComboBoxColumn13, this.dataGridViewComboBoxColumn14, this.dataGridViewComboBoxColumn15,
                    this.dataGridViewComboBoxColumn16, this.dataGridViewComboBoxColumn32, this.dataGridViewComboBoxColumn33,
                    this.dataGridViewComboBoxColumn34, this.dataGridViewComboBoxColumn35, this.dataGridViewComboBoxColumn36,
                    this.dataGridViewComboBoxColumn37, this.Column15, this.dataGridViewComboBoxColumn38 },
                new DataGridViewColumn[] { this.dataGridViewTextBoxColumn4, this.dataGridViewComboBoxColumn17,
                    this.dataGridViewComboBoxColumn18, this.dataGridViewComboBoxColumn19, this.dataGridViewComboBoxColumn20,
                    this.dataGridViewComboBoxColumn21, this.dataGridViewComboBoxColumn22, this.dataGridViewComboBoxColumn23,
                    this.dataGridViewComboBoxColumn24, this.dataGridViewComboBoxColumn39, this.dataGridViewComboBoxColumn40,
                    this.dataGridViewComboBoxColumn41, this.dataGridViewComboBoxColumn42, this.dataGridViewComboBoxColumn43,
                    this.dataGridViewComboBoxColumn44, this.Column16, this.dataGridViewComboBoxColumn45 } };
            for (int g = 0; g < tabMacro.Length; g++)
            {
                tabMacro[g].Controls.Add(dgMacro[g]);
                tabMacro[g].Enabled = g == 0;
                tabMacro[g].Location = new System.Drawing.Point(4, 4);
                tabMacro[g].Name = nomiMacro[g].Replace("dgSettMacro", "tabPageMacroSett");
                tabMacro[g].Size = new System.Drawing.Size(1064, 524);
                tabMacro[g].TabIndex = 2 + g;
                tabMacro[g].Text = testiMacro[g];
                clmMacro[g][0].FillWeight = 60F;
                clmMacro[g][0].HeaderText = "Macro";
                clmMacro[g][0].ReadOnly = true;
                for (int c = 1; c < clmMacro[g].Length; c++)
                {
                    clmMacro[g][c].HeaderText = "Sett. " + c;
                }
                dgMacro[g].AllowUserToAddRows = false;
                dgMacro[g].AllowUserToDeleteRows = false;
                dgMacro[g].AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                dgMacro[g].ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                dgMacro[g].Columns.AddRange(clmMacro[g]);
                dgMacro[g].Dock = System.Windows.Forms.DockStyle.Fill;
                dgMacro[g].Location = new System.Drawing.Point(0, 0);
                dgMacro[g].Name = nomiMacro[g];
                dgMacro[g].RowHeadersWidth = 5;
                dgMacro[g].Size = new System.Drawing.Size(1064, 524);
                dgMacro[g].TabIndex = 0;
            }
            for (int c = 9; c < clmMacro[0].Length; c++)
            {
                clmMacro[0][c].Visible = false;
            }
            // 
            // tabPageA600
            // 
            this.tabPageA600.Controls.Add(this.groupBox19);
            this.tabPageA600.Controls.Add(this.groupBox17);
            this.tabPageA600.Location = new System.Drawing.Point(4, 46);
            this.tabPageA600.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageA600.Name = "tabPageA600";
            this.tabPageA600.Size = new System.Drawing.Size(1072, 553);
            this.tabPageA600.TabIndex = 4;
            this.tabPageA600.Text = "Tastiere A600";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.chkLstA600Opz4);
            this.groupBox19.Controls.Add(this.chkLstA600Opz3);
            this.groupBox19.Controls.Add(this.chkLstA600Opz2);
            this.groupBox19.Controls.Add(this.chkLstA600Opz1);
            this.groupBox19.Location = new System.Drawing.Point(262, 4);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(806, 544);
            this.groupBox19.TabIndex = 1;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Eventi A600";
            CheckedListBox[] chkLstA600 = { this.chkLstA600Opz1, this.chkLstA600Opz2, this.chkLstA600Opz3, this.chkLstA600Opz4 };
            for (int i = 0; i < chkLstA600.Length; i++)
            {
                chkLstA600[i].CheckOnClick = true;
                chkLstA600[i].FormattingEnabled = true;
                chkLstA600[i].Location = new System.Drawing.Point(6 + i * 200, 18);
                chkLstA600[i].Name = "chkLstA600Opz" + (i + 1);
                chkLstA600[i].Size = new System.Drawing.Size(196, 514);
                chkLstA600[i].TabIndex = i;
            }
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.chkLstSettA600);
            this.groupBox17.Location = new System.Drawing.Point(4, 4);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(254, 544);
            this.groupBox17.TabIndex = 0;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Settori";
            this.chkLstSettA600.CheckOnClick = true;
            this.chkLstSettA600.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLstSettA600.FormattingEnabled = true;
            this.chkLstSettA600.Name = "chkLstSettA600";
            this.chkLstSettA600.TabIndex = 0;
            // 
            // tabPageZone
            // 
            this.tabPageZone.Controls.Add(this.tbcZone);
            this.tabPageZone.Location = new System.Drawing.Point(4, 46);
            this.tabPageZone.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageZone.Name = "tabPageZone";
            this.tabPageZone.Size = new System.Drawing.Size(1072, 553);
            this.tabPageZone.TabIndex = 6;
            this.tabPageZone.Text = "Zone";
            // 
            // mnuFastFormZone
            // 
            this.mnuFastFormZone.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mostraInModalitàGRIGLIAToolStripMenuItem});
            this.mnuFastFormZone.Name = "mnuFastFormZone";
            this.mnuFastFormZone.Size = new System.Drawing.Size(221, 26);
            this.mostraInModalitàGRIGLIAToolStripMenuItem.Name = "mostraInModalitàGRIGLIAToolStripMenuItem";
            this.mostraInModalitàGRIGLIAToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.mostraInModalitàGRIGLIAToolStripMenuItem.Text = "Mostra in modalità GRIGLIA";
            this.mostraInModalitàGRIGLIAToolStripMenuItem.Click += new System.EventHandler(this.mostraInModalitàGRIGLIAToolStripMenuItem_Click);
            // 
            // tbcZone
            // 
            this.tbcZone.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tbcZone.Appearance = Dotnetrix.Controls.TabAppearanceEX.FlatButtons;
            this.tbcZone.Controls.Add(this.tabPageEX20);
            this.tbcZone.Controls.Add(this.tabPageEX21);
            this.tbcZone.Controls.Add(this.tpZoneSensRadio);
            this.tbcZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcZone.Location = new System.Drawing.Point(0, 0);
            this.tbcZone.Name = "tbcZone";
            this.tbcZone.SelectedIndex = 0;
            this.tbcZone.Size = new System.Drawing.Size(1072, 553);
            this.tbcZone.TabIndex = 0;
            this.tbcZone.UseVisualStyles = false;
            this.tbcZone.SelectedIndexChanging += new Dotnetrix.Controls.TabPageChangeEventHandler(this.tbcZone_SelectedIndexChanging);
            // 
            // tabPageEX20
            // 
            this.tabPageEX20.Controls.Add(this.tableLayoutPanel12);
            this.tabPageEX20.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX20.Name = "tabPageEX20";
            this.tabPageEX20.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX20.TabIndex = 0;
            this.tabPageEX20.Text = "Zone";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.ContextMenuStrip = this.mnuFastFormZone;
            this.tableLayoutPanel12.Controls.Add(this.panel16, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.lstZoneLogiche, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.btnCopyZona, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.panel14, 1, 1);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 2;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(1064, 524);
            this.tableLayoutPanel12.TabIndex = 0;
            // 
            // panel14
            // 
            this.panel14.AutoScroll = true;
            this.panel14.Controls.Add(this.groupBox7);
            this.panel14.Controls.Add(this.groupBox37);
            this.panel14.Controls.Add(this.chkZoneInMD);
            this.panel14.Controls.Add(this.groupBox6);
            this.panel14.Controls.Add(this.groupBox46);
            this.panel14.Controls.Add(this.groupBox47);
            this.panel14.Controls.Add(this.groupBox14);
            this.panel14.Controls.Add(this.dgZoneRele);
            this.panel14.Controls.Add(this.dgZoneSirene);
            this.panel14.Controls.Add(this.dgOpzioniZona);
            this.panel14.Controls.Add(this.label102);
            this.panel14.Controls.Add(this.txtZonaStringaCentrale);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(162, 18);
            this.panel14.Margin = new System.Windows.Forms.Padding(2);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(900, 504);
            this.panel14.TabIndex = 18;
            // 
            // chkZoneInMD
            // 
            this.chkZoneInMD.AutoSize = true;
            this.chkZoneInMD.Location = new System.Drawing.Point(8, 108);
            this.chkZoneInMD.Name = "chkZoneInMD";
            this.chkZoneInMD.TabIndex = 2;
            this.chkZoneInMD.Text = "Zona Motion Detection (senza ingresso fisico)";
            this.chkZoneInMD.UseVisualStyleBackColor = true;
            // 
            // dgZoneSirene, dgOpzioniZona: label column then the P1 and P2 check columns
            // (LoadCurrentZona fills them by index).
            // 
            this.dataGridViewTextBoxColumn5.FillWeight = 80F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Sirene";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.FillWeight = 80F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Opzioni zona";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn3.FillWeight = 15F;
            this.dataGridViewCheckBoxColumn3.HeaderText = "P1";
            this.dataGridViewCheckBoxColumn1.FillWeight = 15F;
            this.dataGridViewCheckBoxColumn1.HeaderText = "P1";
            this.dataGridViewCheckBoxColumn4.FillWeight = 15F;
            this.dataGridViewCheckBoxColumn4.HeaderText = "P2";
            this.dataGridViewCheckBoxColumn2.FillWeight = 15F;
            this.dataGridViewCheckBoxColumn2.HeaderText = "P2";
            this.dgZoneSirene.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewCheckBoxColumn4});
            this.dgZoneSirene.Location = new System.Drawing.Point(670, 2);
            this.dgZoneSirene.Name = "dgZoneSirene";
            this.dgZoneSirene.Size = new System.Drawing.Size(226, 213);
            this.dgZoneSirene.TabIndex = 17;
            this.dgZoneSirene.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgZoneSirene_CellMouseDown);
            this.dgOpzioniZona.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewCheckBoxColumn2});
            this.dgOpzioniZona.Location = new System.Drawing.Point(401, 220);
            this.dgOpzioniZona.Name = "dgOpzioniZona";
            this.dgOpzioniZona.Size = new System.Drawing.Size(495, 200);
            this.dgOpzioniZona.TabIndex = 18;
            this.dgOpzioniZona.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgOpzioniZona_CellMouseDown);
            foreach (DataGridView dg in new DataGridView[] { this.dgZoneSirene, this.dgOpzioniZona })
            {
                dg.AllowUserToAddRows = false;
                dg.AllowUserToDeleteRows = false;
                dg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                dg.Margin = new System.Windows.Forms.Padding(2);
                dg.RowHeadersWidth = 5;
            }
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(401, 430);
            this.label102.Name = "label102";
            this.label102.TabIndex = 19;
            this.label102.Text = "Stringa zona";
            this.txtZonaStringaCentrale.Location = new System.Drawing.Point(480, 427);
            this.txtZonaStringaCentrale.Name = "txtZonaStringaCentrale";
            this.txtZonaStringaCentrale.Size = new System.Drawing.Size(200, 20);
            this.txtZonaStringaCentrale.TabIndex = 20;
            // 
            // groupBox46, groupBox47: ON / HOME / AREA / PERIMETRO of profile 1 and profile 2,
            // a caption over each box (a right click opens the same bit for every zone).
            // 
            this.groupBox46.Location = new System.Drawing.Point(2, 320);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.TabIndex = 4;
            this.groupBox46.Text = "Accensioni Profilo 1";
            this.groupBox47.Location = new System.Drawing.Point(202, 320);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.TabIndex = 5;
            this.groupBox47.Text = "Accensioni Profilo 2";
            string[] testiAcc = { "ON", "HOME", "AREA", "PERIM." };
            GroupBox[] grpAcc = { this.groupBox46, this.groupBox47 };
            CheckBox[][] chkAcc = {
                new CheckBox[] { this.chkAccOnP1, this.chkAccHoP1, this.chkAccArP1, this.chkAccPeP1 },
                new CheckBox[] { this.chkAccOnP2, this.chkAccHoP2, this.chkAccArP2, this.chkAccPeP2 } };
            Label[][] lblAcc = {
                new Label[] { this.label126, this.label127, this.label128, this.label129 },
                new Label[] { this.label133, this.label132, this.label131, this.label130 } };
            for (int p = 0; p < grpAcc.Length; p++)
            {
                grpAcc[p].Size = new System.Drawing.Size(194, 58);
                grpAcc[p].TabStop = false;
                for (int i = 0; i < 4; i++)
                {
                    grpAcc[p].Controls.Add(lblAcc[p][i]);
                    grpAcc[p].Controls.Add(chkAcc[p][i]);
                    lblAcc[p][i].AutoSize = true;
                    lblAcc[p][i].Location = new System.Drawing.Point(6 + i * 46, 16);
                    lblAcc[p][i].Name = (p == 0 ? "label" + (126 + i) : "label" + (133 - i));
                    lblAcc[p][i].Text = testiAcc[i];
                    chkAcc[p][i].Location = new System.Drawing.Point(14 + i * 46, 34);
                    chkAcc[p][i].Size = new System.Drawing.Size(15, 14);
                    chkAcc[p][i].TabIndex = i;
                    chkAcc[p][i].UseVisualStyleBackColor = true;
                }
            }
            this.chkAccOnP1.Name = "chkAccOnP1";
            this.chkAccHoP1.Name = "chkAccHoP1";
            this.chkAccArP1.Name = "chkAccArP1";
            this.chkAccPeP1.Name = "chkAccPeP1";
            this.chkAccOnP2.Name = "chkAccOnP2";
            this.chkAccHoP2.Name = "chkAccHoP2";
            this.chkAccArP2.Name = "chkAccArP2";
            this.chkAccPeP2.Name = "chkAccPeP2";
            this.chkAccOnP1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkAccOnP1_MouseDown);
            this.chkAccHoP1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkAccHoP1_MouseDown);
            this.chkAccArP1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkAccArP1_MouseDown);
            this.chkAccPeP1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkAccPeP1_MouseDown);
            this.chkAccOnP2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkAccOnP2_MouseDown);
            this.chkAccHoP2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkAccHoP2_MouseDown);
            this.chkAccArP2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkAccArP2_MouseDown);
            this.chkAccPeP2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkAccPeP2_MouseDown);
            // 
            // groupBox14: the four outputs of the zone; on a V1 image InitZone hides chkOcScenario
            // and gives lblOcScenario the caption of label36.
            // 
            this.groupBox14.Controls.Add(this.chkOcScenario);
            this.groupBox14.Location = new System.Drawing.Point(2, 382);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(394, 62);
            this.groupBox14.TabIndex = 6;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Uscite OC associate";
            this.chkOcScenario.AutoSize = true;
            this.chkOcScenario.Location = new System.Drawing.Point(282, 35);
            this.chkOcScenario.Name = "chkOcScenario";
            this.chkOcScenario.TabIndex = 4;
            this.chkOcScenario.Text = "Scenario";
            this.chkOcScenario.UseVisualStyleBackColor = true;
            NumericUpDown[] numOc = { this.numZoneOc1, this.numZoneOc2, this.numZoneOc3, this.numZoneOc4 };
            Label[] lblOc = { this.label34, this.label35, this.label36, this.lblOcScenario };
            for (int i = 0; i < numOc.Length; i++)
            {
                this.groupBox14.Controls.Add(lblOc[i]);
                this.groupBox14.Controls.Add(numOc[i]);
                lblOc[i].AutoSize = true;
                lblOc[i].Location = new System.Drawing.Point(8 + i * 68, 18);
                lblOc[i].Text = "Uscita";
                numOc[i].Location = new System.Drawing.Point(8 + i * 68, 34);
                numOc[i].Name = "numZoneOc" + (i + 1);
                numOc[i].Size = new System.Drawing.Size(60, 20);
                numOc[i].TabIndex = i;
            }
            this.label34.Name = "label34";
            this.label35.Name = "label35";
            this.label36.Name = "label36";
            this.lblOcScenario.Name = "lblOcScenario";
            this.lblOcScenario.Text = "Uscita / Scenario";
            this.numZoneOc1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numZoneOc1_MouseDown);
            this.numZoneOc2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numZoneOc2_MouseDown);
            this.numZoneOc3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numZoneOc3_MouseDown);
            this.numZoneOc4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numZoneOc4_MouseDown);
            // 
            // groupBox37: the physical position of the zone (LoadAndSaveZonaFisica shows and hides
            // the device and terminal combos)
            // 
            this.groupBox37.Controls.Add(this.cmbPosizioneZona);
            this.groupBox37.Controls.Add(this.cmbNumeroSat);
            this.groupBox37.Controls.Add(this.cmbMorsettoZona);
            this.groupBox37.Location = new System.Drawing.Point(2, 56);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(394, 48);
            this.groupBox37.TabIndex = 1;
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "Posizione fisica";
            ComboBox[] cmbPos = { this.cmbPosizioneZona, this.cmbNumeroSat, this.cmbMorsettoZona };
            string[] nomiPos = { "cmbPosizioneZona", "cmbNumeroSat", "cmbMorsettoZona" };
            int[] xPos = { 6, 132, 288 }, wPos = { 120, 150, 100 };
            for (int i = 0; i < cmbPos.Length; i++)
            {
                cmbPos[i].DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                cmbPos[i].Location = new System.Drawing.Point(xPos[i], 18);
                cmbPos[i].Name = nomiPos[i];
                cmbPos[i].Size = new System.Drawing.Size(wPos[i], 21);
                cmbPos[i].TabIndex = i;
            }
            // 
            // groupBox6: the hardware attributes of the zone
            // 
            this.groupBox6.Controls.Add(this.chkZoneSegnalaTamper);
            this.groupBox6.Controls.Add(this.chkZoneTest);
            this.groupBox6.Controls.Add(this.chkZoneAttHw2);
            this.groupBox6.Controls.Add(this.chkZoneFlagDisq);
            this.groupBox6.Controls.Add(this.ChkZoneOr);
            this.groupBox6.Controls.Add(this.lblZnSwAlarm);
            this.groupBox6.Controls.Add(this.cmbZoneSwAll);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.numZonanumImp);
            this.groupBox6.Controls.Add(this.grpZoneA600Plus);
            this.groupBox6.Location = new System.Drawing.Point(2, 130);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(394, 186);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Altre opzioni";
            CheckBox[] chkHw = { this.chkZoneSegnalaTamper, this.chkZoneTest, this.chkZoneAttHw2, this.chkZoneFlagDisq, this.ChkZoneOr };
            string[] nomiHw = { "chkZoneSegnalaTamper", "chkZoneTest", "chkZoneAttHw2", "chkZoneFlagDisq", "ChkZoneOr" };
            string[] testiHw = { "Segnala Tamper", "Zona in TEST", "Disabilita sopravvivenza radio", "Flag disqualifica", "Zona in OR" };
            for (int i = 0; i < chkHw.Length; i++)
            {
                chkHw[i].AutoSize = true;
                chkHw[i].Location = new System.Drawing.Point(8, 18 + i * 22);
                chkHw[i].Name = nomiHw[i];
                chkHw[i].TabIndex = i;
                chkHw[i].Text = testiHw[i];
                chkHw[i].UseVisualStyleBackColor = true;
            }
            this.chkZoneSegnalaTamper.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkZoneSegnalaTamper_MouseDown);
            this.chkZoneTest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkZoneTest_MouseDown);
            this.chkZoneAttHw2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkZoneAttHw2_MouseDown);
            this.chkZoneFlagDisq.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkZoneFlagDisq_MouseDown);
            this.ChkZoneOr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkZoneOrZone_MouseDown);
            this.lblZnSwAlarm.AutoSize = true;
            this.lblZnSwAlarm.Location = new System.Drawing.Point(200, 18);
            this.lblZnSwAlarm.Name = "lblZnSwAlarm";
            this.lblZnSwAlarm.TabIndex = 5;
            this.lblZnSwAlarm.Text = "Switch Alarm";
            this.cmbZoneSwAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZoneSwAll.Location = new System.Drawing.Point(200, 34);
            this.cmbZoneSwAll.Name = "cmbZoneSwAll";
            this.cmbZoneSwAll.Size = new System.Drawing.Size(180, 21);
            this.cmbZoneSwAll.TabIndex = 6;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(200, 64);
            this.label14.Name = "label14";
            this.label14.TabIndex = 7;
            this.label14.Text = "Numero impulsi";
            this.numZonanumImp.Location = new System.Drawing.Point(300, 62);
            this.numZonanumImp.Name = "numZonanumImp";
            this.numZonanumImp.Size = new System.Drawing.Size(60, 20);
            this.numZonanumImp.TabIndex = 8;
            // 
            // grpZoneA600Plus: the two A600 keys (LoadCurrentZona sets the captions)
            // 
            this.grpZoneA600Plus.Controls.Add(this.chkZoneA600_1);
            this.grpZoneA600Plus.Controls.Add(this.chkZoneA600_2);
            this.grpZoneA600Plus.Location = new System.Drawing.Point(200, 92);
            this.grpZoneA600Plus.Name = "grpZoneA600Plus";
            this.grpZoneA600Plus.Size = new System.Drawing.Size(184, 64);
            this.grpZoneA600Plus.TabIndex = 9;
            this.grpZoneA600Plus.TabStop = false;
            this.grpZoneA600Plus.Text = "A600 Plus";
            this.chkZoneA600_1.AutoSize = true;
            this.chkZoneA600_1.Location = new System.Drawing.Point(8, 18);
            this.chkZoneA600_1.Name = "chkZoneA600_1";
            this.chkZoneA600_1.TabIndex = 0;
            this.chkZoneA600_1.Text = "Tasto A A600";
            this.chkZoneA600_1.UseVisualStyleBackColor = true;
            this.chkZoneA600_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkZoneA600_1_MouseDown);
            this.chkZoneA600_2.AutoSize = true;
            this.chkZoneA600_2.Location = new System.Drawing.Point(8, 40);
            this.chkZoneA600_2.Name = "chkZoneA600_2";
            this.chkZoneA600_2.TabIndex = 1;
            this.chkZoneA600_2.Text = "Tasto B A600";
            this.chkZoneA600_2.UseVisualStyleBackColor = true;
            this.chkZoneA600_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkZoneA600_2_MouseDown);
            // 
            // groupBox7: the zone type of profile 1 and profile 2 (the controls are in Part6)
            // 
            this.groupBox7.Controls.Add(this.cmbZoneTipoP2);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.cmbZoneTipo);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Location = new System.Drawing.Point(2, 2);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(352, 50);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Tipo zona";
            // 
            // dt_inizio_fest (Part12) and dt_fine_fest write the start and the end of the holiday that chkLstFestivita shows
            // 
            this.dt_inizio_fest.ValueChanged += new System.EventHandler(this.dt_inizio_fest_ValueChanged);
            this.dt_fine_fest.ValueChanged += new System.EventHandler(this.dt_fine_fest_ValueChanged);
            // 
            // cmbZoneTipoP2
            // 
            this.cmbZoneTipoP2.FormattingEnabled = true;
        }
    }
}
