namespace Xtream.Windows.Panels {
    public partial class ctrlProgrammaEE : System.Windows.Forms.UserControl {
        private void InitializeComponentPart8() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlProgrammaEE));
            this.label64.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 13);
            this.label64.TabIndex = 6;
            this.label64.Text = "Buzzer Door";
            // 
            // numTempiMancRete
            // 
            this.numTempiMancRete.Location = new System.Drawing.Point(166, 69);
            this.numTempiMancRete.Margin = new System.Windows.Forms.Padding(2);
            this.numTempiMancRete.Name = "numTempiMancRete";
            this.numTempiMancRete.Size = new System.Drawing.Size(50, 20);
            this.numTempiMancRete.TabIndex = 5;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(5, 70);
            this.label63.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(78, 13);
            this.label63.TabIndex = 4;
            this.label63.Text = "Mancanza rete";
            // 
            // numTempiAndZone
            // 
            this.numTempiAndZone.Location = new System.Drawing.Point(166, 48);
            this.numTempiAndZone.Margin = new System.Windows.Forms.Padding(2);
            this.numTempiAndZone.Name = "numTempiAndZone";
            this.numTempiAndZone.Size = new System.Drawing.Size(50, 20);
            this.numTempiAndZone.TabIndex = 3;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(5, 50);
            this.label62.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(103, 13);
            this.label62.TabIndex = 2;
            this.label62.Text = "Tempo di AND zone";
            // 
            // numTempiImpulsi
            // 
            this.numTempiImpulsi.Location = new System.Drawing.Point(166, 27);
            this.numTempiImpulsi.Margin = new System.Windows.Forms.Padding(2);
            this.numTempiImpulsi.Name = "numTempiImpulsi";
            this.numTempiImpulsi.Size = new System.Drawing.Size(50, 20);
            this.numTempiImpulsi.TabIndex = 1;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(5, 29);
            this.label61.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(74, 13);
            this.label61.TabIndex = 0;
            this.label61.Text = "Tempo impulsi";
            // 
            // groupBoxEX15
            // 
            this.groupBoxEX15.Controls.Add(this.qTimeOCTamper);
            this.groupBoxEX15.Location = new System.Drawing.Point(226, 3);
            this.groupBoxEX15.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxEX15.Name = "groupBoxEX15";
            this.groupBoxEX15.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxEX15.Size = new System.Drawing.Size(220, 132);
            this.groupBoxEX15.TabIndex = 5;
            this.groupBoxEX15.TabStop = false;
            this.groupBoxEX15.Text = "OC Tamper";
            // 
            // qTimeOCTamper
            // 
            this.qTimeOCTamper.AutoSize = true;
            this.qTimeOCTamper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimeOCTamper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTimeOCTamper.Location = new System.Drawing.Point(2, 15);
            this.qTimeOCTamper.Name = "qTimeOCTamper";
            this.qTimeOCTamper.Size = new System.Drawing.Size(216, 115);
            this.qTimeOCTamper.TabIndex = 1;
            // 
            // groupBoxEX16
            // 
            this.groupBoxEX16.Controls.Add(this.qTimeBuzzer);
            this.groupBoxEX16.Location = new System.Drawing.Point(2, 2);
            this.groupBoxEX16.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxEX16.Name = "groupBoxEX16";
            this.groupBoxEX16.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxEX16.Size = new System.Drawing.Size(220, 132);
            this.groupBoxEX16.TabIndex = 4;
            this.groupBoxEX16.TabStop = false;
            this.groupBoxEX16.Text = "Buzzer";
            // 
            // qTimeBuzzer
            // 
            this.qTimeBuzzer.AutoSize = true;
            this.qTimeBuzzer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimeBuzzer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTimeBuzzer.Location = new System.Drawing.Point(2, 15);
            this.qTimeBuzzer.Name = "qTimeBuzzer";
            this.qTimeBuzzer.Size = new System.Drawing.Size(216, 115);
            this.qTimeBuzzer.TabIndex = 1;
            // 
            // tabPageCodici
            // 
            this.tabPageCodici.Controls.Add(this.tabControlEX1);
            this.tabPageCodici.Location = new System.Drawing.Point(4, 46);
            this.tabPageCodici.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageCodici.Name = "tabPageCodici";
            this.tabPageCodici.Size = new System.Drawing.Size(1072, 553);
            this.tabPageCodici.TabIndex = 7;
            this.tabPageCodici.Text = "Codici";
            // 
            // tabControlEX1
            // 
            this.tabControlEX1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControlEX1.Appearance = Dotnetrix.Controls.TabAppearanceEX.TabCustom;
            this.tabControlEX1.Controls.Add(this.tabPageEX6);
            this.tabControlEX1.Controls.Add(this.tabPageEX11);
            this.tabControlEX1.Controls.Add(this.tabPageEX8);
            this.tabControlEX1.Controls.Add(this.tabPageEX12);
            this.tabControlEX1.Controls.Add(this.tabPageEX19);
            this.tabControlEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEX1.Location = new System.Drawing.Point(0, 0);
            this.tabControlEX1.Margin = new System.Windows.Forms.Padding(2);
            this.tabControlEX1.Name = "tabControlEX1";
            this.tabControlEX1.SelectedIndex = 0;
            this.tabControlEX1.Size = new System.Drawing.Size(1072, 553);
            this.tabControlEX1.TabIndex = 1;
            this.tabControlEX1.UseVisualStyles = false;
            // 
            // tabPageEX6
            // 
            this.tabPageEX6.Controls.Add(this.tableLayoutPanel2);
            this.tabPageEX6.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX6.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX6.Name = "tabPageEX6";
            this.tabPageEX6.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX6.TabIndex = 0;
            this.tabPageEX6.Text = "Codici Cliente";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lstNumCodiceCliente, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel6, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel21, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1064, 524);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnEraseCodes);
            this.panel1.Controls.Add(this.label45);
            this.panel1.Controls.Add(this.btnFastCodici);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(196, 16);
            this.panel1.TabIndex = 10;
            // 
            // btnEraseCodes
            // 
            this.btnEraseCodes.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEraseCodes.Image = global::Xtream.Properties.Resources.button_cancel;
            this.btnEraseCodes.Location = new System.Drawing.Point(76, 0);
            this.btnEraseCodes.Margin = new System.Windows.Forms.Padding(2);
            this.btnEraseCodes.Name = "btnEraseCodes";
            this.btnEraseCodes.Size = new System.Drawing.Size(60, 16);
            this.btnEraseCodes.TabIndex = 24;
            this.btnEraseCodes.UseVisualStyleBackColor = true;
            this.btnEraseCodes.Click += new System.EventHandler(this.btnEraseCodes_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Dock = System.Windows.Forms.DockStyle.Left;
            this.label45.Location = new System.Drawing.Point(0, 0);
            this.label45.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(55, 13);
            this.label45.TabIndex = 0;
            this.label45.Text = "Codice N°";
            // 
            // btnFastCodici
            // 
            this.btnFastCodici.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFastCodici.Image = global::Xtream.Properties.Resources.cache;
            this.btnFastCodici.Location = new System.Drawing.Point(136, 0);
            this.btnFastCodici.Margin = new System.Windows.Forms.Padding(2);
            this.btnFastCodici.Name = "btnFastCodici";
            this.btnFastCodici.Size = new System.Drawing.Size(60, 16);
            this.btnFastCodici.TabIndex = 21;
            this.btnFastCodici.UseVisualStyleBackColor = true;
            this.btnFastCodici.Click += new System.EventHandler(this.btnFastCodici_Click);
            // 
            // lstNumCodiceCliente
            // 
            this.lstNumCodiceCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstNumCodiceCliente.FormattingEnabled = true;
            this.lstNumCodiceCliente.Location = new System.Drawing.Point(2, 22);
            this.lstNumCodiceCliente.Margin = new System.Windows.Forms.Padding(2);
            this.lstNumCodiceCliente.Name = "lstNumCodiceCliente";
            this.lstNumCodiceCliente.Size = new System.Drawing.Size(196, 500);
            this.lstNumCodiceCliente.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.AutoScroll = true;
            this.panel6.Controls.Add(this.chkAbilitaCodiceXUser);
            this.panel6.Controls.Add(this.cmbCodiceFascia2);
            this.panel6.Controls.Add(this.cmbCodiceFascia1);
            this.panel6.Controls.Add(this.lblFascia2);
            this.panel6.Controls.Add(this.lblFascia1);
            this.panel6.Controls.Add(this.grp_code_macro);
            this.panel6.Controls.Add(this.label49);
            this.panel6.Controls.Add(this.groupBox24);
            this.panel6.Controls.Add(this.label51);
            this.panel6.Controls.Add(this.chkLstAttributiCodiceCliente);
            this.panel6.Controls.Add(this.chkLstSettUtente);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(202, 22);
            this.panel6.Margin = new System.Windows.Forms.Padding(2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(860, 500);
            this.panel6.TabIndex = 3;
            // 
            // chkAbilitaCodiceXUser
            // 
            this.chkAbilitaCodiceXUser.AutoSize = true;
            this.chkAbilitaCodiceXUser.Location = new System.Drawing.Point(61, 177);
            this.chkAbilitaCodiceXUser.Name = "chkAbilitaCodiceXUser";
            this.chkAbilitaCodiceXUser.Size = new System.Drawing.Size(89, 17);
            this.chkAbilitaCodiceXUser.TabIndex = 24;
            this.chkAbilitaCodiceXUser.Text = "Codice Attivo";
            this.chkAbilitaCodiceXUser.UseVisualStyleBackColor = true;
            this.chkAbilitaCodiceXUser.Visible = false;
            // 
            // cmbCodiceFascia2
            // 
            this.cmbCodiceFascia2.FormattingEnabled = true;
            this.cmbCodiceFascia2.Location = new System.Drawing.Point(189, 142);
            this.cmbCodiceFascia2.Name = "cmbCodiceFascia2";
            this.cmbCodiceFascia2.Size = new System.Drawing.Size(52, 21);
            this.cmbCodiceFascia2.TabIndex = 23;
            // 
            // cmbCodiceFascia1
            // 
            this.cmbCodiceFascia1.FormattingEnabled = true;
            this.cmbCodiceFascia1.Location = new System.Drawing.Point(61, 142);
            this.cmbCodiceFascia1.Name = "cmbCodiceFascia1";
            this.cmbCodiceFascia1.Size = new System.Drawing.Size(52, 21);
            this.cmbCodiceFascia1.TabIndex = 22;
            // 
            // lblFascia2
            // 
            this.lblFascia2.AutoSize = true;
            this.lblFascia2.Location = new System.Drawing.Point(136, 145);
            this.lblFascia2.Name = "lblFascia2";
            this.lblFascia2.Size = new System.Drawing.Size(47, 13);
            this.lblFascia2.TabIndex = 21;
            this.lblFascia2.Text = "Fascia 2";
            // 
            // lblFascia1
            // 
            this.lblFascia1.AutoSize = true;
            this.lblFascia1.Location = new System.Drawing.Point(8, 145);
            this.lblFascia1.Name = "lblFascia1";
            this.lblFascia1.Size = new System.Drawing.Size(47, 13);
            this.lblFascia1.TabIndex = 20;
            this.lblFascia1.Text = "Fascia 1";
            // 
            // grp_code_macro
            // 
            this.grp_code_macro.Controls.Add(this.chkA300PeD);
            this.grp_code_macro.Controls.Add(this.chkA300ArC);
            this.grp_code_macro.Controls.Add(this.chkA300HoB);
            this.grp_code_macro.Controls.Add(this.chkA300OnA);
            this.grp_code_macro.Controls.Add(this.numKeyMacroD);
            this.grp_code_macro.Controls.Add(this.numKeyMacroC);
            this.grp_code_macro.Controls.Add(this.numKeyMacroB);
            this.grp_code_macro.Controls.Add(this.numKeyMacroA);
            this.grp_code_macro.Controls.Add(this.lblMd);
            this.grp_code_macro.Controls.Add(this.lblMc);
            this.grp_code_macro.Controls.Add(this.lblMb);
            this.grp_code_macro.Controls.Add(this.lblMa);
            this.grp_code_macro.Location = new System.Drawing.Point(3, 346);
            this.grp_code_macro.Name = "grp_code_macro";
            this.grp_code_macro.Size = new System.Drawing.Size(244, 143);
            this.grp_code_macro.TabIndex = 11;
            this.grp_code_macro.TabStop = false;
            this.grp_code_macro.Text = "Macro";
            // 
            // chkA300PeD
            // 
            this.chkA300PeD.AutoSize = true;
            this.chkA300PeD.Location = new System.Drawing.Point(120, 108);
            this.chkA300PeD.Name = "chkA300PeD";
            this.chkA300PeD.Size = new System.Drawing.Size(118, 17);
            this.chkA300PeD.TabIndex = 18;
            this.chkA300PeD.Text = "Macro A300 PE->D";
            this.chkA300PeD.UseVisualStyleBackColor = true;
            // 
            // chkA300ArC
            // 
            this.chkA300ArC.AutoSize = true;
            this.chkA300ArC.Location = new System.Drawing.Point(120, 80);
            this.chkA300ArC.Name = "chkA300ArC";
            this.chkA300ArC.Size = new System.Drawing.Size(118, 17);
            this.chkA300ArC.TabIndex = 17;
            this.chkA300ArC.Text = "Macro A300 AR->C";
            this.chkA300ArC.UseVisualStyleBackColor = true;
            // 
            // chkA300HoB
            // 
            this.chkA300HoB.AutoSize = true;
            this.chkA300HoB.Location = new System.Drawing.Point(120, 52);
            this.chkA300HoB.Name = "chkA300HoB";
            this.chkA300HoB.Size = new System.Drawing.Size(119, 17);
            this.chkA300HoB.TabIndex = 16;
            this.chkA300HoB.Text = "Macro A300 HO->B";
            this.chkA300HoB.UseVisualStyleBackColor = true;
            // 
            // chkA300OnA
            // 
            this.chkA300OnA.AutoSize = true;
            this.chkA300OnA.Location = new System.Drawing.Point(121, 24);
            this.chkA300OnA.Name = "chkA300OnA";
            this.chkA300OnA.Size = new System.Drawing.Size(119, 17);
            this.chkA300OnA.TabIndex = 15;
            this.chkA300OnA.Text = "Macro A300 ON->A";
            this.chkA300OnA.UseVisualStyleBackColor = true;
            // 
            // numKeyMacroD
            // 
            this.numKeyMacroD.Location = new System.Drawing.Point(62, 107);
            this.numKeyMacroD.Margin = new System.Windows.Forms.Padding(2);
            this.numKeyMacroD.Name = "numKeyMacroD";
            this.numKeyMacroD.Size = new System.Drawing.Size(45, 20);
            this.numKeyMacroD.TabIndex = 10;
            // 
            // numKeyMacroC
            // 
            this.numKeyMacroC.Location = new System.Drawing.Point(62, 79);
            this.numKeyMacroC.Margin = new System.Windows.Forms.Padding(2);
            this.numKeyMacroC.Name = "numKeyMacroC";
            this.numKeyMacroC.Size = new System.Drawing.Size(45, 20);
            this.numKeyMacroC.TabIndex = 9;
            // 
            // numKeyMacroB
            // 
            this.numKeyMacroB.Location = new System.Drawing.Point(62, 51);
            this.numKeyMacroB.Margin = new System.Windows.Forms.Padding(2);
            this.numKeyMacroB.Name = "numKeyMacroB";
            this.numKeyMacroB.Size = new System.Drawing.Size(45, 20);
            this.numKeyMacroB.TabIndex = 8;
            // 
            // numKeyMacroA
            // 
            this.numKeyMacroA.Location = new System.Drawing.Point(62, 23);
            this.numKeyMacroA.Margin = new System.Windows.Forms.Padding(2);
            this.numKeyMacroA.Name = "numKeyMacroA";
            this.numKeyMacroA.Size = new System.Drawing.Size(45, 20);
            this.numKeyMacroA.TabIndex = 7;
            // 
            // lblMd
            // 
            this.lblMd.AutoSize = true;
            this.lblMd.Location = new System.Drawing.Point(5, 109);
            this.lblMd.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMd.Name = "lblMd";
            this.lblMd.Size = new System.Drawing.Size(48, 13);
            this.lblMd.TabIndex = 6;
            this.lblMd.Text = "Macro D";
            // 
            // lblMc
            // 
            this.lblMc.AutoSize = true;
            this.lblMc.Location = new System.Drawing.Point(5, 81);
            this.lblMc.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMc.Name = "lblMc";
            this.lblMc.Size = new System.Drawing.Size(47, 13);
            this.lblMc.TabIndex = 5;
            this.lblMc.Text = "Macro C";
            // 
            // lblMb
            // 
            this.lblMb.AutoSize = true;
            this.lblMb.Location = new System.Drawing.Point(5, 53);
            this.lblMb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMb.Name = "lblMb";
            this.lblMb.Size = new System.Drawing.Size(47, 13);
            this.lblMb.TabIndex = 4;
            this.lblMb.Text = "Macro B";
            // 
            // lblMa
            // 
            this.lblMa.AutoSize = true;
            this.lblMa.Location = new System.Drawing.Point(5, 25);
            this.lblMa.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMa.Name = "lblMa";
            this.lblMa.Size = new System.Drawing.Size(47, 13);
            this.lblMa.TabIndex = 3;
            this.lblMa.Text = "Macro A";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(248, 2);
            this.label49.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(89, 13);
            this.label49.TabIndex = 2;
            this.label49.Text = "Settore associato";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.btnDeleteCode);
            this.groupBox24.Controls.Add(this.btnSetCodeCliente);
            this.groupBox24.Controls.Add(this.label109);
            this.groupBox24.Controls.Add(this.txtStringaUtente);
            this.groupBox24.Controls.Add(this.numProfiloCodiceUtente);
            this.groupBox24.Controls.Add(this.label52);
            this.groupBox24.Controls.Add(this.txtStringaCodiceUtente);
            this.groupBox24.Controls.Add(this.label50);
            this.groupBox24.Location = new System.Drawing.Point(2, 2);
            this.groupBox24.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox24.Size = new System.Drawing.Size(247, 135);
            this.groupBox24.TabIndex = 9;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Opzioni";
            // 
            // btnDeleteCode
            // 
            this.btnDeleteCode.Image = global::Xtream.Properties.Resources.button_cancel;
            this.btnDeleteCode.Location = new System.Drawing.Point(201, 74);
            this.btnDeleteCode.Margin = new System.Windows.Forms.Padding(2);
            this.btnDeleteCode.Name = "btnDeleteCode";
            this.btnDeleteCode.Size = new System.Drawing.Size(44, 20);
            this.btnDeleteCode.TabIndex = 25;
            this.btnDeleteCode.UseVisualStyleBackColor = true;
            this.btnDeleteCode.Click += new System.EventHandler(this.btnDeleteCode_Click);
            // 
            // btnSetCodeCliente
            // 
            this.btnSetCodeCliente.Image = global::Xtream.Properties.Resources.kgpg_import;
            this.btnSetCodeCliente.Location = new System.Drawing.Point(154, 74);
            this.btnSetCodeCliente.Margin = new System.Windows.Forms.Padding(2);
            this.btnSetCodeCliente.Name = "btnSetCodeCliente";
            this.btnSetCodeCliente.Size = new System.Drawing.Size(43, 20);
            this.btnSetCodeCliente.TabIndex = 10;
            this.btnSetCodeCliente.UseVisualStyleBackColor = true;
            this.btnSetCodeCliente.Click += new System.EventHandler(this.btnSetCodeCliente_Click);
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(5, 16);
            this.label109.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(75, 13);
            this.label109.TabIndex = 9;
            this.label109.Text = "Stringa Utente";
            // 
            // txtStringaUtente
            // 
            this.txtStringaUtente.Location = new System.Drawing.Point(7, 30);
            this.txtStringaUtente.Margin = new System.Windows.Forms.Padding(2);
            this.txtStringaUtente.Name = "txtStringaUtente";
            this.txtStringaUtente.Size = new System.Drawing.Size(143, 20);
            this.txtStringaUtente.TabIndex = 8;
            // 
            // numProfiloCodiceUtente
            // 
            this.numProfiloCodiceUtente.Location = new System.Drawing.Point(105, 108);
            this.numProfiloCodiceUtente.Margin = new System.Windows.Forms.Padding(2);
            this.numProfiloCodiceUtente.Name = "numProfiloCodiceUtente";
            this.numProfiloCodiceUtente.Size = new System.Drawing.Size(45, 20);
            this.numProfiloCodiceUtente.TabIndex = 3;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(5, 59);
            this.label52.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(75, 13);
            this.label52.TabIndex = 7;
            this.label52.Text = "Codice Utente";
            // 
            // txtStringaCodiceUtente
            // 
            this.txtStringaCodiceUtente.Location = new System.Drawing.Point(7, 74);
            this.txtStringaCodiceUtente.Margin = new System.Windows.Forms.Padding(2);
            this.txtStringaCodiceUtente.Name = "txtStringaCodiceUtente";
            this.txtStringaCodiceUtente.ReadOnly = true;
            this.txtStringaCodiceUtente.Size = new System.Drawing.Size(143, 20);
            this.txtStringaCodiceUtente.TabIndex = 6;
            this.txtStringaCodiceUtente.UseSystemPasswordChar = true;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(5, 110);
            this.label50.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(75, 13);
            this.label50.TabIndex = 2;
            this.label50.Text = "Numero profilo";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(2, 177);
            this.label51.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(42, 13);
            this.label51.TabIndex = 5;
            this.label51.Text = "Attributi";
            // 
            // chkLstAttributiCodiceCliente
            // 
            this.chkLstAttributiCodiceCliente.CheckOnClick = true;
            this.chkLstAttributiCodiceCliente.FormattingEnabled = true;
            this.chkLstAttributiCodiceCliente.Location = new System.Drawing.Point(5, 200);
            this.chkLstAttributiCodiceCliente.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstAttributiCodiceCliente.Name = "chkLstAttributiCodiceCliente";
            this.chkLstAttributiCodiceCliente.Size = new System.Drawing.Size(244, 139);
            this.chkLstAttributiCodiceCliente.TabIndex = 4;
            // 
            // chkLstSettUtente
            // 
            this.chkLstSettUtente.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLstSettUtente.CheckOnClick = true;
            this.chkLstSettUtente.FormattingEnabled = true;
            this.chkLstSettUtente.Location = new System.Drawing.Point(253, 18);
            this.chkLstSettUtente.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstSettUtente.MultiColumn = true;
            this.chkLstSettUtente.Name = "chkLstSettUtente";
            this.chkLstSettUtente.Size = new System.Drawing.Size(563, 454);
            this.chkLstSettUtente.TabIndex = 0;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.btnCopyParU);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel21.Location = new System.Drawing.Point(203, 3);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(858, 14);
            this.panel21.TabIndex = 11;
            // 
            // btnCopyParU
            // 
            this.btnCopyParU.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCopyParU.Image = global::Xtream.Properties.Resources.redo;
            this.btnCopyParU.Location = new System.Drawing.Point(783, 0);
            this.btnCopyParU.Name = "btnCopyParU";
            this.btnCopyParU.Size = new System.Drawing.Size(75, 14);
            this.btnCopyParU.TabIndex = 22;
            this.toolTip.SetToolTip(this.btnCopyParU, "Copia parametri utente...");
            this.btnCopyParU.UseVisualStyleBackColor = true;
            this.btnCopyParU.Click += new System.EventHandler(this.btnCopyParU_Click);
            // 
            // tabPageEX11
            // 
            this.tabPageEX11.Controls.Add(this.tableLayoutPanel3);
            this.tabPageEX11.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX11.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX11.Name = "tabPageEX11";
            this.tabPageEX11.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX11.TabIndex = 1;
            this.tabPageEX11.Text = "Profili utente";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.lstProfiloUtente, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel7, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label53, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label54, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1064, 524);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // lstProfiloUtente
            // 
            this.lstProfiloUtente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstProfiloUtente.FormattingEnabled = true;
            this.lstProfiloUtente.Location = new System.Drawing.Point(2, 22);
            this.lstProfiloUtente.Margin = new System.Windows.Forms.Padding(2);
            this.lstProfiloUtente.Name = "lstProfiloUtente";
            this.lstProfiloUtente.Size = new System.Drawing.Size(196, 500);
            this.lstProfiloUtente.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.cmbProfUtenteResetMem);
            this.panel7.Controls.Add(this.lblProfUtenteResetmem);
            this.panel7.Controls.Add(this.groupBox22);
            this.panel7.Controls.Add(this.groupBox29);
            this.panel7.Controls.Add(this.groupBox28);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(202, 22);
            this.panel7.Margin = new System.Windows.Forms.Padding(2);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(860, 500);
            this.panel7.TabIndex = 1;
            // 
            // cmbProfUtenteResetMem
            // 
            this.cmbProfUtenteResetMem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfUtenteResetMem.FormattingEnabled = true;
            this.cmbProfUtenteResetMem.Location = new System.Drawing.Point(116, 378);
            this.cmbProfUtenteResetMem.Margin = new System.Windows.Forms.Padding(2);
            this.cmbProfUtenteResetMem.Name = "cmbProfUtenteResetMem";
            this.cmbProfUtenteResetMem.Size = new System.Drawing.Size(149, 21);
            this.cmbProfUtenteResetMem.TabIndex = 20;
            // 
            // lblProfUtenteResetmem
            // 
            this.lblProfUtenteResetmem.AutoSize = true;
            this.lblProfUtenteResetmem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProfUtenteResetmem.Location = new System.Drawing.Point(2, 381);
            this.lblProfUtenteResetmem.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblProfUtenteResetmem.Name = "lblProfUtenteResetmem";
            this.lblProfUtenteResetmem.Size = new System.Drawing.Size(110, 13);
            this.lblProfUtenteResetmem.TabIndex = 19;
            this.lblProfUtenteResetmem.Text = "Reset memorie Allarmi";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label75);
            this.groupBox22.Controls.Add(this.cmbCodiciStatoStettori);
            this.groupBox22.Location = new System.Drawing.Point(270, 279);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(297, 94);
            this.groupBox22.TabIndex = 2;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Visualizza stato settori";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(75, 18);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(63, 13);
            this.label75.TabIndex = 2;
            this.label75.Text = "Stato settori";
            // 
            // cmbCodiciStatoStettori
            // 
            this.cmbCodiciStatoStettori.FormattingEnabled = true;
            this.cmbCodiciStatoStettori.Location = new System.Drawing.Point(144, 15);
            this.cmbCodiciStatoStettori.Name = "cmbCodiciStatoStettori";
            this.cmbCodiciStatoStettori.Size = new System.Drawing.Size(147, 21);
            this.cmbCodiciStatoStettori.TabIndex = 2;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.numOcEmergParUtente);
            this.groupBox29.Controls.Add(this.label56);
            this.groupBox29.Controls.Add(this.numOcParUtente);
            this.groupBox29.Controls.Add(this.label55);
            this.groupBox29.Location = new System.Drawing.Point(3, 279);
            this.groupBox29.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox29.Size = new System.Drawing.Size(262, 94);
            this.groupBox29.TabIndex = 1;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "OC";
            // 
            // numOcEmergParUtente
            // 
            this.numOcEmergParUtente.Location = new System.Drawing.Point(204, 41);
            this.numOcEmergParUtente.Margin = new System.Windows.Forms.Padding(2);
            this.numOcEmergParUtente.Name = "numOcEmergParUtente";
            this.numOcEmergParUtente.Size = new System.Drawing.Size(54, 20);
            this.numOcEmergParUtente.TabIndex = 3;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(5, 43);
            this.label56.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(119, 13);
            this.label56.TabIndex = 2;
            this.label56.Text = "O.C. Utente Emergenza";
            // 
            // numOcParUtente
            // 
            this.numOcParUtente.Location = new System.Drawing.Point(204, 16);
            this.numOcParUtente.Margin = new System.Windows.Forms.Padding(2);
            this.numOcParUtente.Name = "numOcParUtente";
            this.numOcParUtente.Size = new System.Drawing.Size(54, 20);
            this.numOcParUtente.TabIndex = 1;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(5, 18);
            this.label55.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(63, 13);
            this.label55.TabIndex = 0;
            this.label55.Text = "O.C. Utente";
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.chkLstProfiliUtenteOpzioni4);
            this.groupBox28.Controls.Add(this.chkLstProfiliUtenteOpzioni3);
            this.groupBox28.Controls.Add(this.chkLstProfiliUtenteOpzioni2);
            this.groupBox28.Controls.Add(this.chkLstProfiliUtenteOpzioni1);
            this.groupBox28.Location = new System.Drawing.Point(2, 0);
            this.groupBox28.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox28.Size = new System.Drawing.Size(569, 275);
            this.groupBox28.TabIndex = 0;
            this.groupBox28.TabStop = false;
            // 
            // chkLstProfiliUtenteOpzioni4
            // 
            this.chkLstProfiliUtenteOpzioni4.CheckOnClick = true;
            this.chkLstProfiliUtenteOpzioni4.FormattingEnabled = true;
            this.chkLstProfiliUtenteOpzioni4.Location = new System.Drawing.Point(267, 142);
            this.chkLstProfiliUtenteOpzioni4.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstProfiliUtenteOpzioni4.Name = "chkLstProfiliUtenteOpzioni4";
            this.chkLstProfiliUtenteOpzioni4.Size = new System.Drawing.Size(298, 124);
            this.chkLstProfiliUtenteOpzioni4.TabIndex = 3;
            // 
            // chkLstProfiliUtenteOpzioni3
            // 
            this.chkLstProfiliUtenteOpzioni3.CheckOnClick = true;
            this.chkLstProfiliUtenteOpzioni3.FormattingEnabled = true;
            this.chkLstProfiliUtenteOpzioni3.Location = new System.Drawing.Point(5, 142);
            this.chkLstProfiliUtenteOpzioni3.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstProfiliUtenteOpzioni3.Name = "chkLstProfiliUtenteOpzioni3";
            this.chkLstProfiliUtenteOpzioni3.Size = new System.Drawing.Size(258, 124);
            this.chkLstProfiliUtenteOpzioni3.TabIndex = 2;
            // 
            // chkLstProfiliUtenteOpzioni2
            // 
            this.chkLstProfiliUtenteOpzioni2.CheckOnClick = true;
            this.chkLstProfiliUtenteOpzioni2.FormattingEnabled = true;
            this.chkLstProfiliUtenteOpzioni2.Location = new System.Drawing.Point(267, 14);
            this.chkLstProfiliUtenteOpzioni2.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstProfiliUtenteOpzioni2.Name = "chkLstProfiliUtenteOpzioni2";
            this.chkLstProfiliUtenteOpzioni2.Size = new System.Drawing.Size(298, 124);
            this.chkLstProfiliUtenteOpzioni2.TabIndex = 1;
            // 
            // chkLstProfiliUtenteOpzioni1
            // 
            this.chkLstProfiliUtenteOpzioni1.CheckOnClick = true;
            this.chkLstProfiliUtenteOpzioni1.FormattingEnabled = true;
            this.chkLstProfiliUtenteOpzioni1.Location = new System.Drawing.Point(5, 14);
            this.chkLstProfiliUtenteOpzioni1.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstProfiliUtenteOpzioni1.Name = "chkLstProfiliUtenteOpzioni1";
            this.chkLstProfiliUtenteOpzioni1.Size = new System.Drawing.Size(258, 124);
            this.chkLstProfiliUtenteOpzioni1.TabIndex = 0;
            // 
            // label53
            // 
            this.label53.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(2, 7);
            this.label53.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(76, 13);
            this.label53.TabIndex = 1;
            this.label53.Text = "Numero Profilo";
            // 
            // label54
            // 
            this.label54.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(202, 7);
            this.label54.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(42, 13);
            this.label54.TabIndex = 1;
            this.label54.Text = "Opzioni";
            // 
            // tabPageEX8
            // 
            this.tabPageEX8.Controls.Add(this.tableLayoutPanel4);
            this.tabPageEX8.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX8.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX8.Name = "tabPageEX8";
            this.tabPageEX8.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX8.TabIndex = 2;
            this.tabPageEX8.Text = "Codici Installatore";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.groupBox30, 1, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1064, 524);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.chkCodeAbilitUtente);
            this.groupBox30.Controls.Add(this.btnSetCodeInstallatore);
            this.groupBox30.Controls.Add(this.chkProgSeAccesa);
            this.groupBox30.Controls.Add(this.txtCodiceInstallatore);
            this.groupBox30.Controls.Add(this.label57);
            this.groupBox30.Location = new System.Drawing.Point(10, 10);
            this.groupBox30.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox30.Size = new System.Drawing.Size(264, 138);
            this.groupBox30.TabIndex = 0;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "Parametri installatore";
            // 
            // chkCodeAbilitUtente
            // 
            this.chkCodeAbilitUtente.AutoSize = true;
            this.chkCodeAbilitUtente.Location = new System.Drawing.Point(102, 83);
            this.chkCodeAbilitUtente.Margin = new System.Windows.Forms.Padding(2);
            this.chkCodeAbilitUtente.Name = "chkCodeAbilitUtente";
            this.chkCodeAbilitUtente.Size = new System.Drawing.Size(112, 17);
            this.chkCodeAbilitUtente.TabIndex = 12;
            this.chkCodeAbilitUtente.Text = "Abilitazione utente";
            this.chkCodeAbilitUtente.UseVisualStyleBackColor = true;
            // 
            // btnSetCodeInstallatore
            // 
            this.btnSetCodeInstallatore.Image = global::Xtream.Properties.Resources.kgpg_import;
            this.btnSetCodeInstallatore.Location = new System.Drawing.Point(210, 26);
            this.btnSetCodeInstallatore.Margin = new System.Windows.Forms.Padding(2);
            this.btnSetCodeInstallatore.Name = "btnSetCodeInstallatore";
            this.btnSetCodeInstallatore.Size = new System.Drawing.Size(30, 18);
            this.btnSetCodeInstallatore.TabIndex = 11;
            this.btnSetCodeInstallatore.UseVisualStyleBackColor = true;
            this.btnSetCodeInstallatore.Click += new System.EventHandler(this.btnSetCodeInstallatore_Click);
            // 
            // chkProgSeAccesa
            // 
            this.chkProgSeAccesa.AutoSize = true;
            this.chkProgSeAccesa.Location = new System.Drawing.Point(102, 62);
            this.chkProgSeAccesa.Margin = new System.Windows.Forms.Padding(2);
            this.chkProgSeAccesa.Name = "chkProgSeAccesa";
            this.chkProgSeAccesa.Size = new System.Drawing.Size(147, 17);
            this.chkProgSeAccesa.TabIndex = 2;
            this.chkProgSeAccesa.Text = "Programmabile se accesa";
            this.chkProgSeAccesa.UseVisualStyleBackColor = true;
            // 
            // txtCodiceInstallatore
            // 
            this.txtCodiceInstallatore.Location = new System.Drawing.Point(102, 27);
            this.txtCodiceInstallatore.Margin = new System.Windows.Forms.Padding(2);
            this.txtCodiceInstallatore.Name = "txtCodiceInstallatore";
            this.txtCodiceInstallatore.ReadOnly = true;
            this.txtCodiceInstallatore.Size = new System.Drawing.Size(104, 20);
            this.txtCodiceInstallatore.TabIndex = 1;
            this.txtCodiceInstallatore.UseSystemPasswordChar = true;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(5, 30);
            this.label57.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(94, 13);
            this.label57.TabIndex = 0;
            this.label57.Text = "Codice Installatore";
            // 
            // tabPageEX12
            // 
            this.tabPageEX12.Controls.Add(this.tableLayoutPanel5);
            this.tabPageEX12.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX12.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX12.Name = "tabPageEX12";
            this.tabPageEX12.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX12.TabIndex = 3;
            this.tabPageEX12.Text = "Codici Servizio";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.groupBox32, 1, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1064, 524);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.btnSetCodeProgr);
            this.groupBox32.Controls.Add(this.btnSetCodeAccesso);
            this.groupBox32.Controls.Add(this.btnSetCodeComunicazione);
            this.groupBox32.Controls.Add(this.txtCodiceProgrammazione);
            this.groupBox32.Controls.Add(this.label60);
            this.groupBox32.Controls.Add(this.txtCodiceAccesso);
            this.groupBox32.Controls.Add(this.label58);
            this.groupBox32.Controls.Add(this.txtCodiceComunicazione);
            this.groupBox32.Controls.Add(this.label59);
            this.groupBox32.Location = new System.Drawing.Point(10, 10);
            this.groupBox32.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox32.Size = new System.Drawing.Size(299, 138);
            this.groupBox32.TabIndex = 2;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "Codici di servizio";
            // 
            // btnSetCodeProgr
            // 
            this.btnSetCodeProgr.Image = global::Xtream.Properties.Resources.kgpg_import;
            this.btnSetCodeProgr.Location = new System.Drawing.Point(258, 67);
            this.btnSetCodeProgr.Margin = new System.Windows.Forms.Padding(2);
            this.btnSetCodeProgr.Name = "btnSetCodeProgr";
            this.btnSetCodeProgr.Size = new System.Drawing.Size(30, 18);
            this.btnSetCodeProgr.TabIndex = 14;
            this.btnSetCodeProgr.UseVisualStyleBackColor = true;
            this.btnSetCodeProgr.Click += new System.EventHandler(this.btnSetCodeProgr_Click);
            // 
            // btnSetCodeAccesso
            // 
            this.btnSetCodeAccesso.Image = global::Xtream.Properties.Resources.kgpg_import;
            this.btnSetCodeAccesso.Location = new System.Drawing.Point(258, 46);
            this.btnSetCodeAccesso.Margin = new System.Windows.Forms.Padding(2);
            this.btnSetCodeAccesso.Name = "btnSetCodeAccesso";
            this.btnSetCodeAccesso.Size = new System.Drawing.Size(30, 18);
            this.btnSetCodeAccesso.TabIndex = 13;
            this.btnSetCodeAccesso.UseVisualStyleBackColor = true;
            this.btnSetCodeAccesso.Click += new System.EventHandler(this.btnSetCodeAccesso_Click);
            // 
            // btnSetCodeComunicazione
            // 
            this.btnSetCodeComunicazione.Image = global::Xtream.Properties.Resources.kgpg_import;
            this.btnSetCodeComunicazione.Location = new System.Drawing.Point(258, 26);
            this.btnSetCodeComunicazione.Margin = new System.Windows.Forms.Padding(2);
            this.btnSetCodeComunicazione.Name = "btnSetCodeComunicazione";
            this.btnSetCodeComunicazione.Size = new System.Drawing.Size(30, 18);
            this.btnSetCodeComunicazione.TabIndex = 12;
            this.btnSetCodeComunicazione.UseVisualStyleBackColor = true;
            this.btnSetCodeComunicazione.Click += new System.EventHandler(this.btnSetCodeComunicazione_Click);
            // 
            // txtCodiceProgrammazione
            // 
            this.txtCodiceProgrammazione.Location = new System.Drawing.Point(150, 69);
            this.txtCodiceProgrammazione.Margin = new System.Windows.Forms.Padding(2);
            this.txtCodiceProgrammazione.Name = "txtCodiceProgrammazione";
            this.txtCodiceProgrammazione.ReadOnly = true;
            this.txtCodiceProgrammazione.Size = new System.Drawing.Size(104, 20);
            this.txtCodiceProgrammazione.TabIndex = 5;
            this.txtCodiceProgrammazione.UseSystemPasswordChar = true;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(5, 71);
            this.label60.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(131, 13);
            this.label60.TabIndex = 4;
            this.label60.Text = "Codice di programmazione";
            // 
            // txtCodiceAccesso
            // 
            this.txtCodiceAccesso.Location = new System.Drawing.Point(150, 48);
            this.txtCodiceAccesso.Margin = new System.Windows.Forms.Padding(2);
            this.txtCodiceAccesso.Name = "txtCodiceAccesso";
            this.txtCodiceAccesso.ReadOnly = true;
            this.txtCodiceAccesso.Size = new System.Drawing.Size(104, 20);
            this.txtCodiceAccesso.TabIndex = 3;
            this.txtCodiceAccesso.UseSystemPasswordChar = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(5, 50);
            this.label58.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(94, 13);
            this.label58.TabIndex = 2;
            this.label58.Text = "Codice di accesso";
            // 
            // txtCodiceComunicazione
            // 
            this.txtCodiceComunicazione.Location = new System.Drawing.Point(150, 27);
            this.txtCodiceComunicazione.Margin = new System.Windows.Forms.Padding(2);
            this.txtCodiceComunicazione.Name = "txtCodiceComunicazione";
            this.txtCodiceComunicazione.ReadOnly = true;
            this.txtCodiceComunicazione.Size = new System.Drawing.Size(104, 20);
            this.txtCodiceComunicazione.TabIndex = 1;
            this.txtCodiceComunicazione.UseSystemPasswordChar = true;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(5, 30);
            this.label59.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(125, 13);
            this.label59.TabIndex = 0;
            this.label59.Text = "Codice di comunicazione";
            // 
            // tabPageEX19
            // 
            this.tabPageEX19.Controls.Add(this.pictureBox4);
            this.tabPageEX19.Controls.Add(this.lstProfiloTcm);
            this.tabPageEX19.Controls.Add(this.groupBox45);
            this.tabPageEX19.Controls.Add(this.groupBox44);
            this.tabPageEX19.Controls.Add(this.groupBox43);
            this.tabPageEX19.Controls.Add(this.groupBox42);
            this.tabPageEX19.Controls.Add(this.groupBox41);
            this.tabPageEX19.Controls.Add(this.groupBox40);
            this.tabPageEX19.Controls.Add(this.groupBox39);
            this.tabPageEX19.Controls.Add(this.groupBox21);
            this.tabPageEX19.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX19.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX19.Name = "tabPageEX19";
            this.tabPageEX19.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX19.TabIndex = 4;
            this.tabPageEX19.Text = "Telecomando";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(318, 106);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(162, 186);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 21;
            this.pictureBox4.TabStop = false;
            // 
            // lstProfiloTcm
            // 
            this.lstProfiloTcm.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstProfiloTcm.FormattingEnabled = true;
            this.lstProfiloTcm.Location = new System.Drawing.Point(0, 0);
            this.lstProfiloTcm.Margin = new System.Windows.Forms.Padding(2);
            this.lstProfiloTcm.Name = "lstProfiloTcm";
            this.lstProfiloTcm.Size = new System.Drawing.Size(125, 524);
            this.lstProfiloTcm.TabIndex = 30;
            // 
            // groupBox45
            // 
            this.groupBox45.Controls.Add(this.numTcmF4);
            this.groupBox45.Controls.Add(this.cmbTcmF4);
            this.groupBox45.Controls.Add(this.chkTcmE4);
            this.groupBox45.Controls.Add(this.label124);
            this.groupBox45.Controls.Add(this.label125);
            this.groupBox45.Location = new System.Drawing.Point(483, 205);
            this.groupBox45.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox45.Size = new System.Drawing.Size(180, 80);
            this.groupBox45.TabIndex = 29;
            this.groupBox45.TabStop = false;
            this.groupBox45.Text = "Canale 4";
            // 
            // numTcmF4
            // 
            this.numTcmF4.Location = new System.Drawing.Point(59, 37);
            this.numTcmF4.Margin = new System.Windows.Forms.Padding(2);
            this.numTcmF4.Name = "numTcmF4";
            this.numTcmF4.Size = new System.Drawing.Size(97, 20);
            this.numTcmF4.TabIndex = 18;
            // 
            // cmbTcmF4
            // 
            this.cmbTcmF4.FormattingEnabled = true;
            this.cmbTcmF4.Location = new System.Drawing.Point(59, 15);
            this.cmbTcmF4.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTcmF4.Name = "cmbTcmF4";
            this.cmbTcmF4.Size = new System.Drawing.Size(117, 21);
            this.cmbTcmF4.TabIndex = 16;
            // 
            // chkTcmE4
            // 
            this.chkTcmE4.AutoSize = true;
            this.chkTcmE4.Location = new System.Drawing.Point(55, 58);
            this.chkTcmE4.Margin = new System.Windows.Forms.Padding(2);
            this.chkTcmE4.Name = "chkTcmE4";
            this.chkTcmE4.Size = new System.Drawing.Size(108, 17);
            this.chkTcmE4.TabIndex = 14;
            this.chkTcmE4.Text = "Modo emergenza";
            this.chkTcmE4.UseVisualStyleBackColor = true;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(1, 38);
            this.label124.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(59, 13);
            this.label124.TabIndex = 17;
            this.label124.Text = "# Sett./OC";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(1, 18);
            this.label125.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(50, 13);
            this.label125.TabIndex = 15;
            this.label125.Text = "Funzione";
            // 
            // groupBox44
            // 
            this.groupBox44.Controls.Add(this.numTcmF2);
            this.groupBox44.Controls.Add(this.cmbTcmF2);
            this.groupBox44.Controls.Add(this.chkTcmE2);
            this.groupBox44.Controls.Add(this.label122);
            this.groupBox44.Controls.Add(this.label123);
            this.groupBox44.Location = new System.Drawing.Point(483, 121);
            this.groupBox44.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox44.Size = new System.Drawing.Size(180, 80);
            this.groupBox44.TabIndex = 28;
            this.groupBox44.TabStop = false;
            this.groupBox44.Text = "Canale 2";
            // 
            // numTcmF2
            // 
            this.numTcmF2.Location = new System.Drawing.Point(59, 37);
            this.numTcmF2.Margin = new System.Windows.Forms.Padding(2);
            this.numTcmF2.Name = "numTcmF2";
            this.numTcmF2.Size = new System.Drawing.Size(97, 20);
            this.numTcmF2.TabIndex = 18;
            // 
            // cmbTcmF2
            // 
            this.cmbTcmF2.FormattingEnabled = true;
            this.cmbTcmF2.Location = new System.Drawing.Point(59, 15);
            this.cmbTcmF2.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTcmF2.Name = "cmbTcmF2";
            this.cmbTcmF2.Size = new System.Drawing.Size(117, 21);
            this.cmbTcmF2.TabIndex = 16;
            // 
            // chkTcmE2
            // 
            this.chkTcmE2.AutoSize = true;
            this.chkTcmE2.Location = new System.Drawing.Point(55, 58);
            this.chkTcmE2.Margin = new System.Windows.Forms.Padding(2);
            this.chkTcmE2.Name = "chkTcmE2";
            this.chkTcmE2.Size = new System.Drawing.Size(108, 17);
            this.chkTcmE2.TabIndex = 14;
            this.chkTcmE2.Text = "Modo emergenza";
            this.chkTcmE2.UseVisualStyleBackColor = true;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(1, 38);
            this.label122.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(59, 13);
            this.label122.TabIndex = 17;
            this.label122.Text = "# Sett./OC";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(1, 18);
            this.label123.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(50, 13);
            this.label123.TabIndex = 15;
            this.label123.Text = "Funzione";
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.numTcmF52);
            this.groupBox43.Controls.Add(this.cmbTcmF52);
            this.groupBox43.Controls.Add(this.chkTcmE52);
            this.groupBox43.Controls.Add(this.label120);
            this.groupBox43.Controls.Add(this.label121);
            this.groupBox43.Location = new System.Drawing.Point(422, 23);
            this.groupBox43.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox43.Size = new System.Drawing.Size(180, 80);
            this.groupBox43.TabIndex = 27;
            this.groupBox43.TabStop = false;
            this.groupBox43.Text = "Canale 5+2";
            // 
            // numTcmF52
            // 
            this.numTcmF52.Location = new System.Drawing.Point(59, 37);
            this.numTcmF52.Margin = new System.Windows.Forms.Padding(2);
            this.numTcmF52.Name = "numTcmF52";
            this.numTcmF52.Size = new System.Drawing.Size(97, 20);
            this.numTcmF52.TabIndex = 18;
            // 
            // cmbTcmF52
            // 
            this.cmbTcmF52.FormattingEnabled = true;
            this.cmbTcmF52.Location = new System.Drawing.Point(59, 15);
            this.cmbTcmF52.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTcmF52.Name = "cmbTcmF52";
            this.cmbTcmF52.Size = new System.Drawing.Size(117, 21);
            this.cmbTcmF52.TabIndex = 16;
            // 
            // chkTcmE52
            // 
            this.chkTcmE52.AutoSize = true;
            this.chkTcmE52.Location = new System.Drawing.Point(55, 58);
            this.chkTcmE52.Margin = new System.Windows.Forms.Padding(2);
            this.chkTcmE52.Name = "chkTcmE52";
            this.chkTcmE52.Size = new System.Drawing.Size(108, 17);
            this.chkTcmE52.TabIndex = 14;
            this.chkTcmE52.Text = "Modo emergenza";
            this.chkTcmE52.UseVisualStyleBackColor = true;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(1, 38);
            this.label120.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(59, 13);
            this.label120.TabIndex = 17;
            this.label120.Text = "# Sett./OC";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(1, 18);
            this.label121.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(50, 13);
            this.label121.TabIndex = 15;
            this.label121.Text = "Funzione";
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.numTcmF54);
            this.groupBox42.Controls.Add(this.cmbTcmF54);
            this.groupBox42.Controls.Add(this.chkTcmE54);
            this.groupBox42.Controls.Add(this.label118);
        }
    }
}
