using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Dotnetrix.Controls;




namespace Xtream.Windows.Panels
{
    /// <summary>
    /// Summary description for ctrlProgramma.
    /// </summary>
    public partial class ctrlProgrammaEE : System.Windows.Forms.UserControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Lays out the zone, radio-sensor and output tabs; grpAccensione and grpUsciteTempi start
        /// hidden.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.cmbZoneTipoP2.Location = new System.Drawing.Point(180, 22);
            this.cmbZoneTipoP2.Margin = new System.Windows.Forms.Padding(2);
            this.cmbZoneTipoP2.Name = "cmbZoneTipoP2";
            this.cmbZoneTipoP2.Size = new System.Drawing.Size(167, 21);
            this.cmbZoneTipoP2.TabIndex = 3;
            this.cmbZoneTipoP2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmbZoneTipoP2_MouseDown);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(330, 7);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(20, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "P2";
            // 
            // cmbZoneTipo
            // 
            this.cmbZoneTipo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbZoneTipo.FormattingEnabled = true;
            this.cmbZoneTipo.Location = new System.Drawing.Point(2, 22);
            this.cmbZoneTipo.Margin = new System.Windows.Forms.Padding(2);
            this.cmbZoneTipo.Name = "cmbZoneTipo";
            this.cmbZoneTipo.Size = new System.Drawing.Size(170, 21);
            this.cmbZoneTipo.TabIndex = 1;
            this.cmbZoneTipo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmbZoneTipo_MouseDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(152, 7);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(20, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "P1";
            // 
            // dgZoneRele
            // 
            this.dgZoneRele.AllowUserToAddRows = false;
            this.dgZoneRele.AllowUserToDeleteRows = false;
            this.dgZoneRele.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgZoneRele.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgZoneRele.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column6,
            this.Column7,
            this.Column8});
            this.dgZoneRele.Location = new System.Drawing.Point(401, 2);
            this.dgZoneRele.Margin = new System.Windows.Forms.Padding(2);
            this.dgZoneRele.Name = "dgZoneRele";
            this.dgZoneRele.RowHeadersWidth = 5;
            this.dgZoneRele.RowTemplate.Height = 24;
            this.dgZoneRele.Size = new System.Drawing.Size(264, 213);
            this.dgZoneRele.TabIndex = 16;
            this.dgZoneRele.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgZoneRele_CellMouseDown);
            // 
            // Column6
            // 
            this.Column6.FillWeight = 80F;
            this.Column6.HeaderText = "Descrizione";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.FillWeight = 15F;
            this.Column7.HeaderText = "P1";
            this.Column7.Name = "Column7";
            // 
            // Column8
            // 
            this.Column8.FillWeight = 15F;
            this.Column8.HeaderText = "P2";
            this.Column8.Name = "Column8";
            // 
            // lstZoneLogiche
            // 
            this.lstZoneLogiche.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstZoneLogiche.FormattingEnabled = true;
            this.lstZoneLogiche.Location = new System.Drawing.Point(2, 18);
            this.lstZoneLogiche.Margin = new System.Windows.Forms.Padding(2);
            this.lstZoneLogiche.Name = "lstZoneLogiche";
            this.lstZoneLogiche.Size = new System.Drawing.Size(156, 504);
            this.lstZoneLogiche.TabIndex = 17;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.btnShowZone);
            this.panel16.Controls.Add(this.label76);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(2, 2);
            this.panel16.Margin = new System.Windows.Forms.Padding(2);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(156, 12);
            this.panel16.TabIndex = 19;
            // 
            // btnShowZone
            // 
            this.btnShowZone.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnShowZone.Image = global::Xtream.Properties.Resources.cache;
            this.btnShowZone.Location = new System.Drawing.Point(106, 0);
            this.btnShowZone.Margin = new System.Windows.Forms.Padding(2);
            this.btnShowZone.Name = "btnShowZone";
            this.btnShowZone.Size = new System.Drawing.Size(50, 12);
            this.btnShowZone.TabIndex = 20;
            this.btnShowZone.UseVisualStyleBackColor = true;
            this.btnShowZone.Click += new System.EventHandler(this.btnShowZone_Click);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Dock = System.Windows.Forms.DockStyle.Left;
            this.label76.Location = new System.Drawing.Point(0, 0);
            this.label76.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(69, 13);
            this.label76.TabIndex = 19;
            this.label76.Text = "Zone logiche";
            // 
            // btnCopyZona
            // 
            this.btnCopyZona.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCopyZona.Image = global::Xtream.Properties.Resources.redo;
            this.btnCopyZona.Location = new System.Drawing.Point(986, 3);
            this.btnCopyZona.Name = "btnCopyZona";
            this.btnCopyZona.Size = new System.Drawing.Size(75, 10);
            this.btnCopyZona.TabIndex = 20;
            this.toolTip.SetToolTip(this.btnCopyZona, "Copia Zona...");
            this.btnCopyZona.UseVisualStyleBackColor = true;
            this.btnCopyZona.Click += new System.EventHandler(this.btnCopyZona_Click);
            // 
            // tabPageEX21
            // 
            this.tabPageEX21.Controls.Add(this.dgZoneAnd);
            this.tabPageEX21.Controls.Add(this.groupBox10);
            this.tabPageEX21.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX21.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX21.Name = "tabPageEX21";
            this.tabPageEX21.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX21.TabIndex = 1;
            this.tabPageEX21.Text = "Opzioni generali zone";
            // 
            // dgZoneAnd
            // 
            this.dgZoneAnd.AllowUserToAddRows = false;
            this.dgZoneAnd.AllowUserToDeleteRows = false;
            this.dgZoneAnd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgZoneAnd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgZoneAnd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column4,
            this.Column14});
            this.dgZoneAnd.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgZoneAnd.Location = new System.Drawing.Point(0, 0);
            this.dgZoneAnd.Margin = new System.Windows.Forms.Padding(2);
            this.dgZoneAnd.Name = "dgZoneAnd";
            this.dgZoneAnd.RowHeadersWidth = 5;
            this.dgZoneAnd.RowTemplate.Height = 24;
            this.dgZoneAnd.Size = new System.Drawing.Size(490, 524);
            this.dgZoneAnd.TabIndex = 2;
            // 
            // Column1
            // 
            this.Column1.FillWeight = 40F;
            this.Column1.HeaderText = "Descrizione";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.FillWeight = 30F;
            this.Column2.HeaderText = "Zona";
            this.Column2.Name = "Column2";
            // 
            // Column4
            // 
            this.Column4.FillWeight = 30F;
            this.Column4.HeaderText = "Zona";
            this.Column4.Name = "Column4";
            // 
            // Column14
            // 
            this.Column14.FillWeight = 30F;
            this.Column14.HeaderText = "AND Direzionale";
            this.Column14.Name = "Column14";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label16);
            this.groupBox10.Controls.Add(this.numZoneCodifica);
            this.groupBox10.Controls.Add(this.chkZoneEsclusioneTamper);
            this.groupBox10.Location = new System.Drawing.Point(494, 2);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox10.Size = new System.Drawing.Size(254, 80);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Opzioni generali";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(79, 24);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(45, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "Codifica";
            // 
            // numZoneCodifica
            // 
            this.numZoneCodifica.Location = new System.Drawing.Point(26, 22);
            this.numZoneCodifica.Margin = new System.Windows.Forms.Padding(2);
            this.numZoneCodifica.Name = "numZoneCodifica";
            this.numZoneCodifica.Size = new System.Drawing.Size(49, 20);
            this.numZoneCodifica.TabIndex = 1;
            // 
            // chkZoneEsclusioneTamper
            // 
            this.chkZoneEsclusioneTamper.AutoSize = true;
            this.chkZoneEsclusioneTamper.Location = new System.Drawing.Point(26, 48);
            this.chkZoneEsclusioneTamper.Margin = new System.Windows.Forms.Padding(2);
            this.chkZoneEsclusioneTamper.Name = "chkZoneEsclusioneTamper";
            this.chkZoneEsclusioneTamper.Size = new System.Drawing.Size(112, 17);
            this.chkZoneEsclusioneTamper.TabIndex = 0;
            this.chkZoneEsclusioneTamper.Text = "Esclusione tamper";
            this.chkZoneEsclusioneTamper.UseVisualStyleBackColor = true;
            // 
            // tpZoneSensRadio
            // 
            this.tpZoneSensRadio.Controls.Add(this.tableLayoutPZW);
            this.tpZoneSensRadio.Location = new System.Drawing.Point(4, 4);
            this.tpZoneSensRadio.Name = "tpZoneSensRadio";
            this.tpZoneSensRadio.Size = new System.Drawing.Size(1064, 524);
            this.tpZoneSensRadio.TabIndex = 2;
            this.tpZoneSensRadio.Text = "Prog. sensori radio";
            // 
            // tableLayoutPZW
            // 
            this.tableLayoutPZW.ColumnCount = 2;
            this.tableLayoutPZW.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPZW.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPZW.Controls.Add(this.lstZoneLogicheW, 0, 1);
            this.tableLayoutPZW.Controls.Add(this.pnlZoneW, 1, 1);
            this.tableLayoutPZW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPZW.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPZW.Name = "tableLayoutPZW";
            this.tableLayoutPZW.RowCount = 2;
            this.tableLayoutPZW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPZW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPZW.Size = new System.Drawing.Size(1064, 524);
            this.tableLayoutPZW.TabIndex = 1;
            // 
            // lstZoneLogicheW
            // 
            this.lstZoneLogicheW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstZoneLogicheW.FormattingEnabled = true;
            this.lstZoneLogicheW.Location = new System.Drawing.Point(2, 18);
            this.lstZoneLogicheW.Margin = new System.Windows.Forms.Padding(2);
            this.lstZoneLogicheW.Name = "lstZoneLogicheW";
            this.lstZoneLogicheW.Size = new System.Drawing.Size(246, 504);
            this.lstZoneLogicheW.TabIndex = 18;
            // 
            // pnlZoneW
            // 
            this.pnlZoneW.Controls.Add(this.flowLayoutSensW);
            this.pnlZoneW.Controls.Add(this.lblTipoSensoreRadio);
            this.pnlZoneW.Controls.Add(this.cmbTipoSensoreRadio);
            this.pnlZoneW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlZoneW.Location = new System.Drawing.Point(253, 19);
            this.pnlZoneW.Name = "pnlZoneW";
            this.pnlZoneW.Size = new System.Drawing.Size(808, 502);
            this.pnlZoneW.TabIndex = 19;
            // 
            // flowLayoutSensW
            // 
            this.flowLayoutSensW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutSensW.Controls.Add(this.pnlSensWAcc);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWBassoC);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWAntiMaskSens);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWIrSens);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWIrSemionda);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWMicroSens);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWAbilMors);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWImpulsInerz);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWAbilSensVibr);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWSensVibr);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWNumImpVib);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWAbilitaImmagini);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWAbilitaAudio);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWAbilitaAllarmeTemp);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWAllarmeBassaTemp);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWOffsetTemp);
            this.flowLayoutSensW.Controls.Add(this.pnlSensWSogliaAllarmeTemp);
            this.flowLayoutSensW.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutSensW.Location = new System.Drawing.Point(16, 72);
            this.flowLayoutSensW.Name = "flowLayoutSensW";
            this.flowLayoutSensW.Size = new System.Drawing.Size(780, 422);
            this.flowLayoutSensW.TabIndex = 27;
            // 
            // pnlSensWAcc
            // 
            this.pnlSensWAcc.Controls.Add(this.chkZoneWAcc);
            this.pnlSensWAcc.Controls.Add(this.lblZoneWAcc);
            this.pnlSensWAcc.Location = new System.Drawing.Point(3, 3);
            this.pnlSensWAcc.Name = "pnlSensWAcc";
            this.pnlSensWAcc.Size = new System.Drawing.Size(369, 26);
            this.pnlSensWAcc.TabIndex = 28;
            // 
            // chkZoneWAcc
            // 
            this.chkZoneWAcc.AutoSize = true;
            this.chkZoneWAcc.Location = new System.Drawing.Point(223, 4);
            this.chkZoneWAcc.Name = "chkZoneWAcc";
            this.chkZoneWAcc.Size = new System.Drawing.Size(15, 14);
            this.chkZoneWAcc.TabIndex = 11;
            this.chkZoneWAcc.UseVisualStyleBackColor = true;
            // 
            // lblZoneWAcc
            // 
            this.lblZoneWAcc.AutoSize = true;
            this.lblZoneWAcc.Location = new System.Drawing.Point(3, 5);
            this.lblZoneWAcc.Name = "lblZoneWAcc";
            this.lblZoneWAcc.Size = new System.Drawing.Size(104, 13);
            this.lblZoneWAcc.TabIndex = 10;
            this.lblZoneWAcc.Text = "Attiva accelerometro";
            // 
            // pnlSensWBassoC
            // 
            this.pnlSensWBassoC.Controls.Add(this.lblZoneWRispBatt);
            this.pnlSensWBassoC.Controls.Add(this.chkZoneWRIspBatt);
            this.pnlSensWBassoC.Location = new System.Drawing.Point(3, 35);
            this.pnlSensWBassoC.Name = "pnlSensWBassoC";
            this.pnlSensWBassoC.Size = new System.Drawing.Size(369, 26);
            this.pnlSensWBassoC.TabIndex = 29;
            // 
            // lblZoneWRispBatt
            // 
            this.lblZoneWRispBatt.AutoSize = true;
            this.lblZoneWRispBatt.Location = new System.Drawing.Point(3, 7);
            this.lblZoneWRispBatt.Name = "lblZoneWRispBatt";
            this.lblZoneWRispBatt.Size = new System.Drawing.Size(116, 13);
            this.lblZoneWRispBatt.TabIndex = 8;
            this.lblZoneWRispBatt.Text = "Attiva risparmio batteria";
            // 
            // chkZoneWRIspBatt
            // 
            this.chkZoneWRIspBatt.AutoSize = true;
            this.chkZoneWRIspBatt.Location = new System.Drawing.Point(223, 6);
            this.chkZoneWRIspBatt.Name = "chkZoneWRIspBatt";
            this.chkZoneWRIspBatt.Size = new System.Drawing.Size(15, 14);
            this.chkZoneWRIspBatt.TabIndex = 9;
            this.chkZoneWRIspBatt.UseVisualStyleBackColor = true;
            // 
            // pnlSensWAntiMaskSens
            // 
            this.pnlSensWAntiMaskSens.Controls.Add(this.cmbZoneWSensAnt);
            this.pnlSensWAntiMaskSens.Controls.Add(this.lblZoneWSensAnt);
            this.pnlSensWAntiMaskSens.Location = new System.Drawing.Point(3, 67);
            this.pnlSensWAntiMaskSens.Name = "pnlSensWAntiMaskSens";
            this.pnlSensWAntiMaskSens.Size = new System.Drawing.Size(369, 26);
            this.pnlSensWAntiMaskSens.TabIndex = 30;
            // 
            // cmbZoneWSensAnt
            // 
            this.cmbZoneWSensAnt.FormattingEnabled = true;
            this.cmbZoneWSensAnt.Location = new System.Drawing.Point(223, 3);
            this.cmbZoneWSensAnt.Name = "cmbZoneWSensAnt";
            this.cmbZoneWSensAnt.Size = new System.Drawing.Size(121, 21);
            this.cmbZoneWSensAnt.TabIndex = 7;
            // 
            // lblZoneWSensAnt
            // 
            this.lblZoneWSensAnt.AutoSize = true;
            this.lblZoneWSensAnt.Location = new System.Drawing.Point(3, 7);
            this.lblZoneWSensAnt.Name = "lblZoneWSensAnt";
            this.lblZoneWSensAnt.Size = new System.Drawing.Size(99, 13);
            this.lblZoneWSensAnt.TabIndex = 6;
            this.lblZoneWSensAnt.Text = "Sensibilità antimask";
            // 
            // pnlSensWIrSens
            // 
            this.pnlSensWIrSens.Controls.Add(this.lblZoneWAllInfSens);
            this.pnlSensWIrSens.Controls.Add(this.cmbZoneWAllInfSens);
            this.pnlSensWIrSens.Location = new System.Drawing.Point(3, 99);
            this.pnlSensWIrSens.Name = "pnlSensWIrSens";
            this.pnlSensWIrSens.Size = new System.Drawing.Size(369, 26);
            this.pnlSensWIrSens.TabIndex = 31;
            // 
            // lblZoneWAllInfSens
            // 
            this.lblZoneWAllInfSens.AutoSize = true;
            this.lblZoneWAllInfSens.Location = new System.Drawing.Point(3, 7);
            this.lblZoneWAllInfSens.Name = "lblZoneWAllInfSens";
            this.lblZoneWAllInfSens.Size = new System.Drawing.Size(138, 13);
            this.lblZoneWAllInfSens.TabIndex = 4;
            this.lblZoneWAllInfSens.Text = "Sensibilità allarme infrarosso";
            // 
            // cmbZoneWAllInfSens
            // 
            this.cmbZoneWAllInfSens.FormattingEnabled = true;
            this.cmbZoneWAllInfSens.Location = new System.Drawing.Point(223, 3);
            this.cmbZoneWAllInfSens.Name = "cmbZoneWAllInfSens";
            this.cmbZoneWAllInfSens.Size = new System.Drawing.Size(121, 21);
            this.cmbZoneWAllInfSens.TabIndex = 5;
            // 
            // pnlSensWIrSemionda
            // 
            this.pnlSensWIrSemionda.Controls.Add(this.cmbZoneWAllInfr);
            this.pnlSensWIrSemionda.Controls.Add(this.lblZoneWAllaInfr);
            this.pnlSensWIrSemionda.Location = new System.Drawing.Point(3, 131);
            this.pnlSensWIrSemionda.Name = "pnlSensWIrSemionda";
            this.pnlSensWIrSemionda.Size = new System.Drawing.Size(369, 26);
            this.pnlSensWIrSemionda.TabIndex = 32;
            // 
            // cmbZoneWAllInfr
            // 
            this.cmbZoneWAllInfr.FormattingEnabled = true;
            this.cmbZoneWAllInfr.Location = new System.Drawing.Point(223, 3);
            this.cmbZoneWAllInfr.Name = "cmbZoneWAllInfr";
            this.cmbZoneWAllInfr.Size = new System.Drawing.Size(121, 21);
            this.cmbZoneWAllInfr.TabIndex = 3;
            // 
            // lblZoneWAllaInfr
            // 
            this.lblZoneWAllaInfr.AutoSize = true;
            this.lblZoneWAllaInfr.Location = new System.Drawing.Point(3, 7);
            this.lblZoneWAllaInfr.Name = "lblZoneWAllaInfr";
            this.lblZoneWAllaInfr.Size = new System.Drawing.Size(110, 13);
            this.lblZoneWAllaInfr.TabIndex = 2;
            this.lblZoneWAllaInfr.Text = "Tipo alarme infrarosso";
            // 
            // pnlSensWMicroSens
            // 
            this.pnlSensWMicroSens.Controls.Add(this.cmbZoneWSensMicro);
            this.pnlSensWMicroSens.Controls.Add(this.lblZoneWRidSensMicro);
            this.pnlSensWMicroSens.Location = new System.Drawing.Point(3, 163);
            this.pnlSensWMicroSens.Name = "pnlSensWMicroSens";
            this.pnlSensWMicroSens.Size = new System.Drawing.Size(369, 26);
            this.pnlSensWMicroSens.TabIndex = 33;
            // 
            // cmbZoneWSensMicro
            // 
            this.cmbZoneWSensMicro.FormattingEnabled = true;
            this.cmbZoneWSensMicro.Location = new System.Drawing.Point(223, 3);
            this.cmbZoneWSensMicro.Name = "cmbZoneWSensMicro";
            this.cmbZoneWSensMicro.Size = new System.Drawing.Size(121, 21);
            this.cmbZoneWSensMicro.TabIndex = 1;
            // 
            // lblZoneWRidSensMicro
            // 
            this.lblZoneWRidSensMicro.AutoSize = true;
            this.lblZoneWRidSensMicro.Location = new System.Drawing.Point(3, 7);
            this.lblZoneWRidSensMicro.Name = "lblZoneWRidSensMicro";
            this.lblZoneWRidSensMicro.Size = new System.Drawing.Size(154, 13);
            this.lblZoneWRidSensMicro.TabIndex = 0;
            this.lblZoneWRidSensMicro.Text = "Riduzione sensibilità microonda";
            // 
            // pnlSensWAbilMors
            // 
            this.pnlSensWAbilMors.Controls.Add(this.lblZoneWMorsm1);
            this.pnlSensWAbilMors.Controls.Add(this.chkZoneWMorsm1);
            this.pnlSensWAbilMors.Location = new System.Drawing.Point(3, 195);
            this.pnlSensWAbilMors.Name = "pnlSensWAbilMors";
            this.pnlSensWAbilMors.Size = new System.Drawing.Size(369, 26);
            this.pnlSensWAbilMors.TabIndex = 34;
            // 
            // lblZoneWMorsm1
            // 
            this.lblZoneWMorsm1.AutoSize = true;
            this.lblZoneWMorsm1.Location = new System.Drawing.Point(3, 7);
            this.lblZoneWMorsm1.Name = "lblZoneWMorsm1";
            this.lblZoneWMorsm1.Size = new System.Drawing.Size(96, 13);
            this.lblZoneWMorsm1.TabIndex = 16;
            this.lblZoneWMorsm1.Text = "Abilita morsetto M1";
            // 
            // chkZoneWMorsm1
            // 
            this.chkZoneWMorsm1.AutoSize = true;
            this.chkZoneWMorsm1.Location = new System.Drawing.Point(223, 6);
            this.chkZoneWMorsm1.Name = "chkZoneWMorsm1";
            this.chkZoneWMorsm1.Size = new System.Drawing.Size(15, 14);
            this.chkZoneWMorsm1.TabIndex = 17;
            this.chkZoneWMorsm1.UseVisualStyleBackColor = true;
            // 
            // pnlSensWImpulsInerz
            // 
            this.pnlSensWImpulsInerz.Controls.Add(this.lblZoneWImpulsi);
            this.pnlSensWImpulsInerz.Controls.Add(this.chkZoneWImpulsi);
            this.pnlSensWImpulsInerz.Location = new System.Drawing.Point(3, 227);
            this.pnlSensWImpulsInerz.Name = "pnlSensWImpulsInerz";
            this.pnlSensWImpulsInerz.Size = new System.Drawing.Size(369, 26);
            this.pnlSensWImpulsInerz.TabIndex = 36;
            // 
            // lblZoneWImpulsi
            // 
            this.lblZoneWImpulsi.AutoSize = true;
            this.lblZoneWImpulsi.Location = new System.Drawing.Point(3, 7);
            this.lblZoneWImpulsi.Name = "lblZoneWImpulsi";
            this.lblZoneWImpulsi.Size = new System.Drawing.Size(102, 13);
            this.lblZoneWImpulsi.TabIndex = 12;
            this.lblZoneWImpulsi.Text = "Impulsi switch allarm";
            // 
            // chkZoneWImpulsi
            // 
            this.chkZoneWImpulsi.FormattingEnabled = true;
            this.chkZoneWImpulsi.Location = new System.Drawing.Point(223, 3);
            this.chkZoneWImpulsi.Name = "chkZoneWImpulsi";
            this.chkZoneWImpulsi.Size = new System.Drawing.Size(121, 21);
            this.chkZoneWImpulsi.TabIndex = 18;
            // 
            // pnlSensWAbilSensVibr
            // 
            this.pnlSensWAbilSensVibr.Controls.Add(this.chkZoneWAbSensVib);
            this.pnlSensWAbilSensVibr.Controls.Add(this.lblZoneWAbSensVib);
            this.pnlSensWAbilSensVibr.Location = new System.Drawing.Point(3, 259);
            this.pnlSensWAbilSensVibr.Name = "pnlSensWAbilSensVibr";
            this.pnlSensWAbilSensVibr.Size = new System.Drawing.Size(369, 26);
            this.pnlSensWAbilSensVibr.TabIndex = 37;
            // 
            // chkZoneWAbSensVib
            // 
            this.chkZoneWAbSensVib.AutoSize = true;
            this.chkZoneWAbSensVib.Location = new System.Drawing.Point(223, 6);
            this.chkZoneWAbSensVib.Name = "chkZoneWAbSensVib";
            this.chkZoneWAbSensVib.Size = new System.Drawing.Size(15, 14);
            this.chkZoneWAbSensVib.TabIndex = 21;
            this.chkZoneWAbSensVib.UseVisualStyleBackColor = true;
            // 
            // lblZoneWAbSensVib
            // 
            this.lblZoneWAbSensVib.AutoSize = true;
            this.lblZoneWAbSensVib.Location = new System.Drawing.Point(3, 7);
            this.lblZoneWAbSensVib.Name = "lblZoneWAbSensVib";
            this.lblZoneWAbSensVib.Size = new System.Drawing.Size(126, 13);
            this.lblZoneWAbSensVib.TabIndex = 20;
            this.lblZoneWAbSensVib.Text = "Abilita sensore vibrazione";
            // 
            // pnlSensWSensVibr
            // 
            this.pnlSensWSensVibr.Controls.Add(this.lblZoneWSensVib);
            this.pnlSensWSensVibr.Controls.Add(this.chkZoneWSensVibr);
            this.pnlSensWSensVibr.Location = new System.Drawing.Point(3, 291);
            this.pnlSensWSensVibr.Name = "pnlSensWSensVibr";
            this.pnlSensWSensVibr.Size = new System.Drawing.Size(369, 26);
            this.pnlSensWSensVibr.TabIndex = 35;
            // 
            // lblZoneWSensVib
            // 
            this.lblZoneWSensVib.AutoSize = true;
            this.lblZoneWSensVib.Location = new System.Drawing.Point(3, 7);
            this.lblZoneWSensVib.Name = "lblZoneWSensVib";
            this.lblZoneWSensVib.Size = new System.Drawing.Size(145, 13);
            this.lblZoneWSensVib.TabIndex = 14;
            this.lblZoneWSensVib.Text = "Sensibilità sensore vibrazione";
            // 
            // chkZoneWSensVibr
            // 
            this.chkZoneWSensVibr.FormattingEnabled = true;
            this.chkZoneWSensVibr.Location = new System.Drawing.Point(223, 3);
            this.chkZoneWSensVibr.Name = "chkZoneWSensVibr";
            this.chkZoneWSensVibr.Size = new System.Drawing.Size(121, 21);
            this.chkZoneWSensVibr.TabIndex = 19;
            // 
            // pnlSensWNumImpVib
            // 
            this.pnlSensWNumImpVib.Controls.Add(this.lblZoneWNumImpVib);
            this.pnlSensWNumImpVib.Controls.Add(this.chkZoneWNumImpulsiVib);
            this.pnlSensWNumImpVib.Location = new System.Drawing.Point(3, 323);
            this.pnlSensWNumImpVib.Name = "pnlSensWNumImpVib";
            this.pnlSensWNumImpVib.Size = new System.Drawing.Size(369, 26);
            this.pnlSensWNumImpVib.TabIndex = 38;
            // 
            // lblZoneWNumImpVib
            // 
            this.lblZoneWNumImpVib.AutoSize = true;
            this.lblZoneWNumImpVib.Location = new System.Drawing.Point(3, 7);
            this.lblZoneWNumImpVib.Name = "lblZoneWNumImpVib";
            this.lblZoneWNumImpVib.Size = new System.Drawing.Size(117, 13);
            this.lblZoneWNumImpVib.TabIndex = 12;
            this.lblZoneWNumImpVib.Text = "Num. impulsi vibrazione";
            // 
            // chkZoneWNumImpulsiVib
            // 
            this.chkZoneWNumImpulsiVib.FormattingEnabled = true;
            this.chkZoneWNumImpulsiVib.Location = new System.Drawing.Point(223, 3);
            this.chkZoneWNumImpulsiVib.Name = "chkZoneWNumImpulsiVib";
            this.chkZoneWNumImpulsiVib.Size = new System.Drawing.Size(121, 21);
            this.chkZoneWNumImpulsiVib.TabIndex = 18;
            // 
            // pnlSensWAbilitaImmagini
            // 
            this.pnlSensWAbilitaImmagini.Controls.Add(this.chkZoneWAbilitaImmagini);
            this.pnlSensWAbilitaImmagini.Controls.Add(this.lblZoneWAbilitaImmagini);
            this.pnlSensWAbilitaImmagini.Location = new System.Drawing.Point(3, 355);
            this.pnlSensWAbilitaImmagini.Name = "pnlSensWAbilitaImmagini";
            this.pnlSensWAbilitaImmagini.Size = new System.Drawing.Size(369, 26);
            this.pnlSensWAbilitaImmagini.TabIndex = 39;
            // 
            // chkZoneWAbilitaImmagini
            // 
            this.chkZoneWAbilitaImmagini.AutoSize = true;
            this.chkZoneWAbilitaImmagini.Location = new System.Drawing.Point(223, 6);
            this.chkZoneWAbilitaImmagini.Name = "chkZoneWAbilitaImmagini";
            this.chkZoneWAbilitaImmagini.Size = new System.Drawing.Size(15, 14);
            this.chkZoneWAbilitaImmagini.TabIndex = 21;
            this.chkZoneWAbilitaImmagini.UseVisualStyleBackColor = true;
            // 
            // lblZoneWAbilitaImmagini
            // 
            this.lblZoneWAbilitaImmagini.AutoSize = true;
            this.lblZoneWAbilitaImmagini.Location = new System.Drawing.Point(3, 7);
            this.lblZoneWAbilitaImmagini.Name = "lblZoneWAbilitaImmagini";
            this.lblZoneWAbilitaImmagini.Size = new System.Drawing.Size(129, 13);
            this.lblZoneWAbilitaImmagini.TabIndex = 20;
            this.lblZoneWAbilitaImmagini.Text = "Abilita immagini a richiesta";
            // 
            // pnlSensWAbilitaAudio
            // 
            this.pnlSensWAbilitaAudio.Controls.Add(this.chkZoneWAbilitaAudio);
            this.pnlSensWAbilitaAudio.Controls.Add(this.lblZoneWAbilitaAudio);
            this.pnlSensWAbilitaAudio.Location = new System.Drawing.Point(3, 387);
            this.pnlSensWAbilitaAudio.Name = "pnlSensWAbilitaAudio";
            this.pnlSensWAbilitaAudio.Size = new System.Drawing.Size(369, 26);
            this.pnlSensWAbilitaAudio.TabIndex = 40;
            // 
            // chkZoneWAbilitaAudio
            // 
            this.chkZoneWAbilitaAudio.AutoSize = true;
            this.chkZoneWAbilitaAudio.Location = new System.Drawing.Point(223, 6);
            this.chkZoneWAbilitaAudio.Name = "chkZoneWAbilitaAudio";
            this.chkZoneWAbilitaAudio.Size = new System.Drawing.Size(15, 14);
            this.chkZoneWAbilitaAudio.TabIndex = 21;
            this.chkZoneWAbilitaAudio.UseVisualStyleBackColor = true;
            // 
            // lblZoneWAbilitaAudio
            // 
            this.lblZoneWAbilitaAudio.AutoSize = true;
            this.lblZoneWAbilitaAudio.Location = new System.Drawing.Point(3, 7);
            this.lblZoneWAbilitaAudio.Name = "lblZoneWAbilitaAudio";
            this.lblZoneWAbilitaAudio.Size = new System.Drawing.Size(64, 13);
            this.lblZoneWAbilitaAudio.TabIndex = 20;
            this.lblZoneWAbilitaAudio.Text = "Abilita audio";
            // 
            // pnlSensWAbilitaAllarmeTemp
            // 
            this.pnlSensWAbilitaAllarmeTemp.Controls.Add(this.chkZoneWAbilitaAllarmeTemp);
            this.pnlSensWAbilitaAllarmeTemp.Controls.Add(this.lblZoneWAbilitaAllarmeTemp);
            this.pnlSensWAbilitaAllarmeTemp.Location = new System.Drawing.Point(378, 3);
            this.pnlSensWAbilitaAllarmeTemp.Name = "pnlSensWAbilitaAllarmeTemp";
            this.pnlSensWAbilitaAllarmeTemp.Size = new System.Drawing.Size(369, 26);
            this.pnlSensWAbilitaAllarmeTemp.TabIndex = 41;
            // 
            // chkZoneWAbilitaAllarmeTemp
            // 
            this.chkZoneWAbilitaAllarmeTemp.AutoSize = true;
            this.chkZoneWAbilitaAllarmeTemp.Location = new System.Drawing.Point(223, 6);
            this.chkZoneWAbilitaAllarmeTemp.Name = "chkZoneWAbilitaAllarmeTemp";
            this.chkZoneWAbilitaAllarmeTemp.Size = new System.Drawing.Size(15, 14);
            this.chkZoneWAbilitaAllarmeTemp.TabIndex = 21;
            this.chkZoneWAbilitaAllarmeTemp.UseVisualStyleBackColor = true;
            // 
            // lblZoneWAbilitaAllarmeTemp
            // 
            this.lblZoneWAbilitaAllarmeTemp.AutoSize = true;
            this.lblZoneWAbilitaAllarmeTemp.Location = new System.Drawing.Point(3, 7);
            this.lblZoneWAbilitaAllarmeTemp.Name = "lblZoneWAbilitaAllarmeTemp";
            this.lblZoneWAbilitaAllarmeTemp.Size = new System.Drawing.Size(97, 13);
            this.lblZoneWAbilitaAllarmeTemp.TabIndex = 20;
            this.lblZoneWAbilitaAllarmeTemp.Text = "Abilita allarme temp";
            // 
            // pnlSensWAllarmeBassaTemp
            // 
            this.pnlSensWAllarmeBassaTemp.Controls.Add(this.chkZoneWAllarmeBassaTemp);
            this.pnlSensWAllarmeBassaTemp.Controls.Add(this.lblZoneWAllarmeBassaTemp);
            this.pnlSensWAllarmeBassaTemp.Location = new System.Drawing.Point(378, 35);
            this.pnlSensWAllarmeBassaTemp.Name = "pnlSensWAllarmeBassaTemp";
            this.pnlSensWAllarmeBassaTemp.Size = new System.Drawing.Size(369, 26);
            this.pnlSensWAllarmeBassaTemp.TabIndex = 42;
            // 
            // chkZoneWAllarmeBassaTemp
            // 
            this.chkZoneWAllarmeBassaTemp.AutoSize = true;
            this.chkZoneWAllarmeBassaTemp.Location = new System.Drawing.Point(223, 6);
            this.chkZoneWAllarmeBassaTemp.Name = "chkZoneWAllarmeBassaTemp";
            this.chkZoneWAllarmeBassaTemp.Size = new System.Drawing.Size(15, 14);
            this.chkZoneWAllarmeBassaTemp.TabIndex = 21;
            this.chkZoneWAllarmeBassaTemp.UseVisualStyleBackColor = true;
            // 
            // lblZoneWAllarmeBassaTemp
            // 
            this.lblZoneWAllarmeBassaTemp.AutoSize = true;
            this.lblZoneWAllarmeBassaTemp.Location = new System.Drawing.Point(3, 7);
            this.lblZoneWAllarmeBassaTemp.Name = "lblZoneWAllarmeBassaTemp";
            this.lblZoneWAllarmeBassaTemp.Size = new System.Drawing.Size(98, 13);
            this.lblZoneWAllarmeBassaTemp.TabIndex = 20;
            this.lblZoneWAllarmeBassaTemp.Text = "Allarme bassa temp";
            // 
            // pnlSensWOffsetTemp
            // 
            this.pnlSensWOffsetTemp.Controls.Add(this.cmbZoneWOffsetTemp);
            this.pnlSensWOffsetTemp.Controls.Add(this.lblZoneWOffsetTemp);
            this.pnlSensWOffsetTemp.Location = new System.Drawing.Point(378, 67);
            this.pnlSensWOffsetTemp.Name = "pnlSensWOffsetTemp";
            this.pnlSensWOffsetTemp.Size = new System.Drawing.Size(369, 26);
            this.pnlSensWOffsetTemp.TabIndex = 43;
            // 
            // cmbZoneWOffsetTemp
            // 
            this.cmbZoneWOffsetTemp.FormattingEnabled = true;
            this.cmbZoneWOffsetTemp.Location = new System.Drawing.Point(223, 3);
            this.cmbZoneWOffsetTemp.Name = "cmbZoneWOffsetTemp";
            this.cmbZoneWOffsetTemp.Size = new System.Drawing.Size(121, 21);
            this.cmbZoneWOffsetTemp.TabIndex = 7;
            // 
            // lblZoneWOffsetTemp
            // 
            this.lblZoneWOffsetTemp.AutoSize = true;
            this.lblZoneWOffsetTemp.Location = new System.Drawing.Point(3, 7);
            this.lblZoneWOffsetTemp.Name = "lblZoneWOffsetTemp";
            this.lblZoneWOffsetTemp.Size = new System.Drawing.Size(65, 13);
            this.lblZoneWOffsetTemp.TabIndex = 6;
            this.lblZoneWOffsetTemp.Text = "Offset Temp";
            // 
            // pnlSensWSogliaAllarmeTemp
            // 
            this.pnlSensWSogliaAllarmeTemp.Controls.Add(this.cmbZoneWSogliaAllarmeTemp);
            this.pnlSensWSogliaAllarmeTemp.Controls.Add(this.lblZoneWSogliaAllarmeTemp);
            this.pnlSensWSogliaAllarmeTemp.Location = new System.Drawing.Point(378, 99);
            this.pnlSensWSogliaAllarmeTemp.Name = "pnlSensWSogliaAllarmeTemp";
            this.pnlSensWSogliaAllarmeTemp.Size = new System.Drawing.Size(369, 26);
            this.pnlSensWSogliaAllarmeTemp.TabIndex = 44;
            // 
            // cmbZoneWSogliaAllarmeTemp
            // 
            this.cmbZoneWSogliaAllarmeTemp.FormattingEnabled = true;
            this.cmbZoneWSogliaAllarmeTemp.Location = new System.Drawing.Point(223, 3);
            this.cmbZoneWSogliaAllarmeTemp.Name = "cmbZoneWSogliaAllarmeTemp";
            this.cmbZoneWSogliaAllarmeTemp.Size = new System.Drawing.Size(121, 21);
            this.cmbZoneWSogliaAllarmeTemp.TabIndex = 7;
            // 
            // lblZoneWSogliaAllarmeTemp
            // 
            this.lblZoneWSogliaAllarmeTemp.AutoSize = true;
            this.lblZoneWSogliaAllarmeTemp.Location = new System.Drawing.Point(3, 7);
            this.lblZoneWSogliaAllarmeTemp.Name = "lblZoneWSogliaAllarmeTemp";
            this.lblZoneWSogliaAllarmeTemp.Size = new System.Drawing.Size(98, 13);
            this.lblZoneWSogliaAllarmeTemp.TabIndex = 6;
            this.lblZoneWSogliaAllarmeTemp.Text = "Soglia allarme temp";
            // 
            // lblTipoSensoreRadio
            // 
            this.lblTipoSensoreRadio.AutoSize = true;
            this.lblTipoSensoreRadio.Location = new System.Drawing.Point(13, 16);
            this.lblTipoSensoreRadio.Name = "lblTipoSensoreRadio";
            this.lblTipoSensoreRadio.Size = new System.Drawing.Size(123, 13);
            this.lblTipoSensoreRadio.TabIndex = 26;
            this.lblTipoSensoreRadio.Text = "Tipologia Sensore Radio";
            // 
            // cmbTipoSensoreRadio
            // 
            this.cmbTipoSensoreRadio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoSensoreRadio.FormattingEnabled = true;
            this.cmbTipoSensoreRadio.Location = new System.Drawing.Point(167, 13);
            this.cmbTipoSensoreRadio.Name = "cmbTipoSensoreRadio";
            this.cmbTipoSensoreRadio.Size = new System.Drawing.Size(155, 21);
            this.cmbTipoSensoreRadio.TabIndex = 25;
            // 
            // tabPageUscite
            // 
            this.tabPageUscite.Controls.Add(this.tabControlUscite);
            this.tabPageUscite.Location = new System.Drawing.Point(4, 46);
            this.tabPageUscite.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageUscite.Name = "tabPageUscite";
            this.tabPageUscite.Size = new System.Drawing.Size(1072, 553);
            this.tabPageUscite.TabIndex = 5;
            this.tabPageUscite.Text = "Uscite";
            // 
            // tabControlUscite
            // 
            this.tabControlUscite.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControlUscite.Appearance = Dotnetrix.Controls.TabAppearanceEX._2003Traditional;
            this.tabControlUscite.Controls.Add(this.tabPageEX2);
            this.tabControlUscite.Controls.Add(this.tabPageEX3);
            this.tabControlUscite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlUscite.Location = new System.Drawing.Point(0, 0);
            this.tabControlUscite.Margin = new System.Windows.Forms.Padding(2);
            this.tabControlUscite.Name = "tabControlUscite";
            this.tabControlUscite.SelectedIndex = 0;
            this.tabControlUscite.Size = new System.Drawing.Size(1072, 553);
            this.tabControlUscite.TabIndex = 0;
            this.tabControlUscite.UseVisualStyles = false;
            // 
            // tabPageEX2
            // 
            this.tabPageEX2.Controls.Add(this.tblUscite);
            this.tabPageEX2.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX2.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX2.Name = "tabPageEX2";
            this.tabPageEX2.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX2.TabIndex = 0;
            this.tabPageEX2.Text = "OC";
            // 
            // tblUscite
            // 
            this.tblUscite.ColumnCount = 2;
            this.tblUscite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tblUscite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblUscite.Controls.Add(this.lstUsciteOC, 0, 1);
            this.tblUscite.Controls.Add(this.panel10, 1, 0);
            this.tblUscite.Controls.Add(this.flowLayoutPanel2, 1, 1);
            this.tblUscite.Controls.Add(this.panel8, 0, 0);
            this.tblUscite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblUscite.Location = new System.Drawing.Point(0, 0);
            this.tblUscite.Margin = new System.Windows.Forms.Padding(2);
            this.tblUscite.Name = "tblUscite";
            this.tblUscite.RowCount = 2;
            this.tblUscite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblUscite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblUscite.Size = new System.Drawing.Size(1064, 524);
            this.tblUscite.TabIndex = 1;
            // 
            // lstUsciteOC
            // 
            this.lstUsciteOC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstUsciteOC.FormattingEnabled = true;
            this.lstUsciteOC.Location = new System.Drawing.Point(2, 52);
            this.lstUsciteOC.Margin = new System.Windows.Forms.Padding(2);
            this.lstUsciteOC.Name = "lstUsciteOC";
            this.lstUsciteOC.Size = new System.Drawing.Size(156, 470);
            this.lstUsciteOC.TabIndex = 1;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.lblInfoOc);
            this.panel10.Controls.Add(this.chkUsciteOCNormA);
            this.panel10.Controls.Add(this.btnCopyOc);
            this.panel10.Controls.Add(this.chkUsciteOCFonia);
            this.panel10.Controls.Add(this.label31);
            this.panel10.Controls.Add(this.txtUsciteStr);
            this.panel10.Controls.Add(this.cmbUsciteTipo);
            this.panel10.Controls.Add(this.label32);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(163, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(898, 44);
            this.panel10.TabIndex = 3;
            // 
            // lblInfoOc
            // 
            this.lblInfoOc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfoOc.Location = new System.Drawing.Point(732, 21);
            this.lblInfoOc.Name = "lblInfoOc";
            this.lblInfoOc.Size = new System.Drawing.Size(157, 18);
            this.lblInfoOc.TabIndex = 25;
            this.lblInfoOc.Text = "lblInfoOc";
            this.lblInfoOc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkUsciteOCNormA
            // 
            this.chkUsciteOCNormA.AutoSize = true;
            this.chkUsciteOCNormA.Location = new System.Drawing.Point(341, 6);
            this.chkUsciteOCNormA.Margin = new System.Windows.Forms.Padding(2);
            this.chkUsciteOCNormA.Name = "chkUsciteOCNormA";
            this.chkUsciteOCNormA.Size = new System.Drawing.Size(117, 17);
            this.chkUsciteOCNormA.TabIndex = 24;
            this.chkUsciteOCNormA.Text = "Normalmente attivo";
            this.chkUsciteOCNormA.UseVisualStyleBackColor = true;
            // 
            // btnCopyOc
            // 
            this.btnCopyOc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopyOc.Image = global::Xtream.Properties.Resources.redo;
            this.btnCopyOc.Location = new System.Drawing.Point(820, 4);
            this.btnCopyOc.Name = "btnCopyOc";
            this.btnCopyOc.Size = new System.Drawing.Size(75, 12);
            this.btnCopyOc.TabIndex = 21;
            this.toolTip.SetToolTip(this.btnCopyOc, "Copia OC...");
            this.btnCopyOc.UseVisualStyleBackColor = true;
            this.btnCopyOc.Click += new System.EventHandler(this.btnCopyOc_Click);
            // 
            // chkUsciteOCFonia
            // 
            this.chkUsciteOCFonia.AutoSize = true;
            this.chkUsciteOCFonia.Location = new System.Drawing.Point(341, 23);
            this.chkUsciteOCFonia.Margin = new System.Windows.Forms.Padding(2);
            this.chkUsciteOCFonia.Name = "chkUsciteOCFonia";
            this.chkUsciteOCFonia.Size = new System.Drawing.Size(117, 17);
            this.chkUsciteOCFonia.TabIndex = 17;
            this.chkUsciteOCFonia.Text = "Comunica stato OC";
            this.chkUsciteOCFonia.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(1, 6);
            this.label31.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(81, 13);
            this.label31.TabIndex = 4;
            this.label31.Text = "Tipologia uscita";
            // 
            // txtUsciteStr
            // 
            this.txtUsciteStr.Location = new System.Drawing.Point(181, 21);
            this.txtUsciteStr.Margin = new System.Windows.Forms.Padding(2);
            this.txtUsciteStr.Name = "txtUsciteStr";
            this.txtUsciteStr.Size = new System.Drawing.Size(131, 20);
            this.txtUsciteStr.TabIndex = 6;
            // 
            // cmbUsciteTipo
            // 
            this.cmbUsciteTipo.FormattingEnabled = true;
            this.cmbUsciteTipo.Location = new System.Drawing.Point(4, 21);
            this.cmbUsciteTipo.Margin = new System.Windows.Forms.Padding(2);
            this.cmbUsciteTipo.Name = "cmbUsciteTipo";
            this.cmbUsciteTipo.Size = new System.Drawing.Size(170, 21);
            this.cmbUsciteTipo.TabIndex = 3;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(178, 6);
            this.label32.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(58, 13);
            this.label32.TabIndex = 5;
            this.label32.Text = "Stringa OC";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.grpOcDom);
            this.flowLayoutPanel2.Controls.Add(this.qTimeUscite);
            this.flowLayoutPanel2.Controls.Add(this.grpUsciteChk1);
            this.flowLayoutPanel2.Controls.Add(this.grpUsciteTipoEx1);
            this.flowLayoutPanel2.Controls.Add(this.grpUsciteChk3);
            this.flowLayoutPanel2.Controls.Add(this.grpUsciteChk2);
            this.flowLayoutPanel2.Controls.Add(this.grpAccensione);
            this.flowLayoutPanel2.Controls.Add(this.grpUsciteTempi);
            this.flowLayoutPanel2.Controls.Add(this.grpUsciteSettori);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(163, 53);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(898, 468);
            this.flowLayoutPanel2.TabIndex = 4;
            // 
            // grpOcDom
            // 
            this.grpOcDom.Controls.Add(this.cmbOcModulo);
            this.grpOcDom.Controls.Add(this.qcmbOcIco);
            this.grpOcDom.Controls.Add(this.lblDomIco_0);
            this.grpOcDom.Controls.Add(this.cmbOcGestione);
            this.grpOcDom.Controls.Add(this.lblOcNumModulo);
            this.grpOcDom.Controls.Add(this.lblOcGestione);
            this.flowLayoutPanel2.SetFlowBreak(this.grpOcDom, true);
            this.grpOcDom.Location = new System.Drawing.Point(3, 3);
            this.grpOcDom.Name = "grpOcDom";
            this.grpOcDom.Size = new System.Drawing.Size(290, 84);
            this.grpOcDom.TabIndex = 36;
            this.grpOcDom.TabStop = false;
            // 
            // cmbOcModulo
            // 
            this.cmbOcModulo.FormattingEnabled = true;
            this.cmbOcModulo.Location = new System.Drawing.Point(127, 32);
            this.cmbOcModulo.Margin = new System.Windows.Forms.Padding(2);
            this.cmbOcModulo.Name = "cmbOcModulo";
            this.cmbOcModulo.Size = new System.Drawing.Size(145, 21);
            this.cmbOcModulo.TabIndex = 37;
            // 
            // qcmbOcIco
            // 
            this.qcmbOcIco.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.qcmbOcIco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.qcmbOcIco.FormattingEnabled = true;
            this.qcmbOcIco.Location = new System.Drawing.Point(127, 56);
            this.qcmbOcIco.Name = "qcmbOcIco";
            this.qcmbOcIco.Size = new System.Drawing.Size(145, 21);
            this.qcmbOcIco.TabIndex = 36;
            // 
            // lblDomIco_0
            // 
            this.lblDomIco_0.AutoSize = true;
            this.lblDomIco_0.Location = new System.Drawing.Point(6, 59);
            this.lblDomIco_0.Name = "lblDomIco_0";
            this.lblDomIco_0.Size = new System.Drawing.Size(98, 13);
            this.lblDomIco_0.TabIndex = 35;
            this.lblDomIco_0.Text = "Tipo/Icona Modulo";
            // 
            // cmbOcGestione
            // 
            this.cmbOcGestione.FormattingEnabled = true;
            this.cmbOcGestione.Location = new System.Drawing.Point(5, 32);
            this.cmbOcGestione.Margin = new System.Windows.Forms.Padding(2);
            this.cmbOcGestione.Name = "cmbOcGestione";
            this.cmbOcGestione.Size = new System.Drawing.Size(106, 21);
            this.cmbOcGestione.TabIndex = 26;
            // 
            // lblOcNumModulo
            // 
            this.lblOcNumModulo.AutoSize = true;
            this.lblOcNumModulo.Location = new System.Drawing.Point(126, 18);
            this.lblOcNumModulo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOcNumModulo.Name = "lblOcNumModulo";
            this.lblOcNumModulo.Size = new System.Drawing.Size(53, 13);
            this.lblOcNumModulo.TabIndex = 28;
            this.lblOcNumModulo.Text = "N.Modulo";
            // 
            // lblOcGestione
            // 
            this.lblOcGestione.AutoSize = true;
            this.lblOcGestione.Location = new System.Drawing.Point(5, 18);
            this.lblOcGestione.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOcGestione.Name = "lblOcGestione";
            this.lblOcGestione.Size = new System.Drawing.Size(67, 13);
            this.lblOcGestione.TabIndex = 27;
            this.lblOcGestione.Text = "Gestione OC";
            this.lblOcGestione.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // qTimeUscite
            // 
            this.qTimeUscite.AutoSize = true;
            this.qTimeUscite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimeUscite.Location = new System.Drawing.Point(3, 124);
            this.qTimeUscite.Name = "qTimeUscite";
            this.qTimeUscite.Size = new System.Drawing.Size(193, 115);
            this.qTimeUscite.TabIndex = 30;
            // 
            // grpUsciteChk1
            // 
            this.grpUsciteChk1.Controls.Add(this.chkLstUsciteAccesso);
            this.grpUsciteChk1.Location = new System.Drawing.Point(201, 123);
            this.grpUsciteChk1.Margin = new System.Windows.Forms.Padding(2);
            this.grpUsciteChk1.Name = "grpUsciteChk1";
            this.grpUsciteChk1.Padding = new System.Windows.Forms.Padding(2);
            this.grpUsciteChk1.Size = new System.Drawing.Size(133, 127);
            this.grpUsciteChk1.TabIndex = 31;
            this.grpUsciteChk1.TabStop = false;
            this.grpUsciteChk1.Text = "Opzioni Accesso";
            // 
            // chkLstUsciteAccesso
            // 
            this.chkLstUsciteAccesso.CheckOnClick = true;
            this.chkLstUsciteAccesso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLstUsciteAccesso.FormattingEnabled = true;
            this.chkLstUsciteAccesso.Location = new System.Drawing.Point(2, 15);
            this.chkLstUsciteAccesso.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstUsciteAccesso.Name = "chkLstUsciteAccesso";
            this.chkLstUsciteAccesso.Size = new System.Drawing.Size(129, 110);
            this.chkLstUsciteAccesso.TabIndex = 0;
            // 
            // grpUsciteTipoEx1
            // 
            this.grpUsciteTipoEx1.Controls.Add(this.rdbUsciteAntimask);
            this.grpUsciteTipoEx1.Controls.Add(this.rdbUsciteTamper);
            this.grpUsciteTipoEx1.Controls.Add(this.rdbUsciteSbilanciamento);
            this.grpUsciteTipoEx1.Controls.Add(this.rdbUsciteEsclusione);
            this.grpUsciteTipoEx1.Controls.Add(this.rdbUsciteRibilanciamento);
            this.grpUsciteTipoEx1.Controls.Add(this.rdbUscitePreallarme);
            this.grpUsciteTipoEx1.Controls.Add(this.rdbUsciteAllarme);
            this.grpUsciteTipoEx1.Location = new System.Drawing.Point(338, 123);
            this.grpUsciteTipoEx1.Margin = new System.Windows.Forms.Padding(2);
            this.grpUsciteTipoEx1.Name = "grpUsciteTipoEx1";
            this.grpUsciteTipoEx1.Padding = new System.Windows.Forms.Padding(2);
            this.grpUsciteTipoEx1.Size = new System.Drawing.Size(123, 127);
            this.grpUsciteTipoEx1.TabIndex = 29;
            this.grpUsciteTipoEx1.TabStop = false;
            this.grpUsciteTipoEx1.Text = "Opzioni Uscite";
            // 
            // rdbUsciteAntimask
            // 
            this.rdbUsciteAntimask.AutoSize = true;
            this.rdbUsciteAntimask.Location = new System.Drawing.Point(2, 107);
            this.rdbUsciteAntimask.Margin = new System.Windows.Forms.Padding(2);
            this.rdbUsciteAntimask.Name = "rdbUsciteAntimask";
            this.rdbUsciteAntimask.Size = new System.Drawing.Size(68, 17);
            this.rdbUsciteAntimask.TabIndex = 7;
            this.rdbUsciteAntimask.TabStop = true;
            this.rdbUsciteAntimask.Text = "Antimask";
            this.rdbUsciteAntimask.UseVisualStyleBackColor = true;
            // 
            // rdbUsciteTamper
            // 
            this.rdbUsciteTamper.AutoSize = true;
            this.rdbUsciteTamper.Location = new System.Drawing.Point(2, 91);
            this.rdbUsciteTamper.Margin = new System.Windows.Forms.Padding(2);
            this.rdbUsciteTamper.Name = "rdbUsciteTamper";
            this.rdbUsciteTamper.Size = new System.Drawing.Size(61, 17);
            this.rdbUsciteTamper.TabIndex = 5;
            this.rdbUsciteTamper.TabStop = true;
            this.rdbUsciteTamper.Text = "Tamper";
            this.rdbUsciteTamper.UseVisualStyleBackColor = true;
            // 
            // rdbUsciteSbilanciamento
            // 
            this.rdbUsciteSbilanciamento.AutoSize = true;
            this.rdbUsciteSbilanciamento.Location = new System.Drawing.Point(2, 76);
            this.rdbUsciteSbilanciamento.Margin = new System.Windows.Forms.Padding(2);
            this.rdbUsciteSbilanciamento.Name = "rdbUsciteSbilanciamento";
            this.rdbUsciteSbilanciamento.Size = new System.Drawing.Size(97, 17);
            this.rdbUsciteSbilanciamento.TabIndex = 4;
            this.rdbUsciteSbilanciamento.TabStop = true;
            this.rdbUsciteSbilanciamento.Text = "Sbilanciamento";
            this.rdbUsciteSbilanciamento.UseVisualStyleBackColor = true;
            // 
            // rdbUsciteEsclusione
            // 
            this.rdbUsciteEsclusione.AutoSize = true;
            this.rdbUsciteEsclusione.Location = new System.Drawing.Point(2, 61);
            this.rdbUsciteEsclusione.Margin = new System.Windows.Forms.Padding(2);
            this.rdbUsciteEsclusione.Name = "rdbUsciteEsclusione";
            this.rdbUsciteEsclusione.Size = new System.Drawing.Size(76, 17);
            this.rdbUsciteEsclusione.TabIndex = 3;
            this.rdbUsciteEsclusione.TabStop = true;
            this.rdbUsciteEsclusione.Text = "Esclusione";
            this.rdbUsciteEsclusione.UseVisualStyleBackColor = true;
            // 
            // rdbUsciteRibilanciamento
            // 
            this.rdbUsciteRibilanciamento.AutoSize = true;
            this.rdbUsciteRibilanciamento.Location = new System.Drawing.Point(2, 46);
            this.rdbUsciteRibilanciamento.Margin = new System.Windows.Forms.Padding(2);
            this.rdbUsciteRibilanciamento.Name = "rdbUsciteRibilanciamento";
            this.rdbUsciteRibilanciamento.Size = new System.Drawing.Size(100, 17);
            this.rdbUsciteRibilanciamento.TabIndex = 2;
            this.rdbUsciteRibilanciamento.TabStop = true;
            this.rdbUsciteRibilanciamento.Text = "Ribilanciamento";
            this.rdbUsciteRibilanciamento.UseVisualStyleBackColor = true;
            // 
            // rdbUscitePreallarme
            // 
            this.rdbUscitePreallarme.AutoSize = true;
            this.rdbUscitePreallarme.Location = new System.Drawing.Point(2, 30);
            this.rdbUscitePreallarme.Margin = new System.Windows.Forms.Padding(2);
            this.rdbUscitePreallarme.Name = "rdbUscitePreallarme";
            this.rdbUscitePreallarme.Size = new System.Drawing.Size(74, 17);
            this.rdbUscitePreallarme.TabIndex = 1;
            this.rdbUscitePreallarme.TabStop = true;
            this.rdbUscitePreallarme.Text = "Preallarme";
            this.rdbUscitePreallarme.UseVisualStyleBackColor = true;
            // 
            // rdbUsciteAllarme
            // 
            this.rdbUsciteAllarme.AutoSize = true;
            this.rdbUsciteAllarme.Location = new System.Drawing.Point(2, 15);
            this.rdbUsciteAllarme.Margin = new System.Windows.Forms.Padding(2);
            this.rdbUsciteAllarme.Name = "rdbUsciteAllarme";
            this.rdbUsciteAllarme.Size = new System.Drawing.Size(59, 17);
            this.rdbUsciteAllarme.TabIndex = 0;
            this.rdbUsciteAllarme.TabStop = true;
            this.rdbUsciteAllarme.Text = "Allarme";
            this.rdbUsciteAllarme.UseVisualStyleBackColor = true;
            // 
            // grpUsciteChk3
            // 
            this.grpUsciteChk3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpUsciteChk3.Controls.Add(this.chkLstUsciteTelefonico);
            this.grpUsciteChk3.Location = new System.Drawing.Point(465, 123);
            this.grpUsciteChk3.Margin = new System.Windows.Forms.Padding(2);
            this.grpUsciteChk3.Name = "grpUsciteChk3";
            this.grpUsciteChk3.Padding = new System.Windows.Forms.Padding(2);
            this.grpUsciteChk3.Size = new System.Drawing.Size(193, 142);
            this.grpUsciteChk3.TabIndex = 32;
            this.grpUsciteChk3.TabStop = false;
            this.grpUsciteChk3.Text = "Opzioni Telefonico";
            // 
            // chkLstUsciteTelefonico
            // 
            this.chkLstUsciteTelefonico.CheckOnClick = true;
            this.chkLstUsciteTelefonico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLstUsciteTelefonico.FormattingEnabled = true;
            this.chkLstUsciteTelefonico.Location = new System.Drawing.Point(2, 15);
            this.chkLstUsciteTelefonico.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstUsciteTelefonico.Name = "chkLstUsciteTelefonico";
            this.chkLstUsciteTelefonico.Size = new System.Drawing.Size(189, 125);
            this.chkLstUsciteTelefonico.TabIndex = 0;
            // 
            // grpUsciteChk2
            // 
            this.grpUsciteChk2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpUsciteChk2.Controls.Add(this.chkLstUsciteAlimentazione);
            this.grpUsciteChk2.Location = new System.Drawing.Point(662, 123);
            this.grpUsciteChk2.Margin = new System.Windows.Forms.Padding(2);
            this.grpUsciteChk2.Name = "grpUsciteChk2";
            this.grpUsciteChk2.Padding = new System.Windows.Forms.Padding(2);
            this.grpUsciteChk2.Size = new System.Drawing.Size(135, 142);
            this.grpUsciteChk2.TabIndex = 33;
            this.grpUsciteChk2.TabStop = false;
            this.grpUsciteChk2.Text = "Opzioni Alimentazione";
            // 
            // chkLstUsciteAlimentazione
            // 
            this.chkLstUsciteAlimentazione.CheckOnClick = true;
            this.chkLstUsciteAlimentazione.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLstUsciteAlimentazione.FormattingEnabled = true;
            this.chkLstUsciteAlimentazione.Location = new System.Drawing.Point(2, 15);
            this.chkLstUsciteAlimentazione.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstUsciteAlimentazione.Name = "chkLstUsciteAlimentazione";
            this.chkLstUsciteAlimentazione.Size = new System.Drawing.Size(131, 125);
            this.chkLstUsciteAlimentazione.TabIndex = 0;
            // 
            // grpAccensione
            // 
            this.grpAccensione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAccensione.Controls.Add(this.chkOcTimeoutAccRonda);
            this.grpAccensione.Controls.Add(this.chkRk32);
            this.grpAccensione.Controls.Add(this.chkLstUsciteAccensione);
            this.grpAccensione.Location = new System.Drawing.Point(2, 269);
            this.grpAccensione.Margin = new System.Windows.Forms.Padding(2);
            this.grpAccensione.Name = "grpAccensione";
            this.grpAccensione.Padding = new System.Windows.Forms.Padding(2);
            this.grpAccensione.Size = new System.Drawing.Size(268, 142);
            this.grpAccensione.TabIndex = 35;
            this.grpAccensione.TabStop = false;
            this.grpAccensione.Text = "Opzioni Accensione";
            this.grpAccensione.Visible = false;
            // 
            // chkOcTimeoutAccRonda
            // 
            this.chkOcTimeoutAccRonda.AutoSize = true;
            this.chkOcTimeoutAccRonda.Location = new System.Drawing.Point(4, 119);
            this.chkOcTimeoutAccRonda.Margin = new System.Windows.Forms.Padding(2);
            this.chkOcTimeoutAccRonda.Name = "chkOcTimeoutAccRonda";
            this.chkOcTimeoutAccRonda.Size = new System.Drawing.Size(246, 17);
            this.chkOcTimeoutAccRonda.TabIndex = 2;
            this.chkOcTimeoutAccRonda.Text = "timeout riaccensione ronda (modalita\' manuale)";
            this.chkOcTimeoutAccRonda.UseVisualStyleBackColor = true;
            // 
            // chkRk32
            // 
            this.chkRk32.AutoSize = true;
            this.chkRk32.Location = new System.Drawing.Point(4, 98);
            this.chkRk32.Margin = new System.Windows.Forms.Padding(2);
            this.chkRk32.Name = "chkRk32";
            this.chkRk32.Size = new System.Drawing.Size(52, 17);
            this.chkRk32.TabIndex = 1;
            this.chkRk32.Text = "Rk32";
            this.chkRk32.UseVisualStyleBackColor = true;
            // 
            // chkLstUsciteAccensione
            // 
            this.chkLstUsciteAccensione.CheckOnClick = true;
            this.chkLstUsciteAccensione.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkLstUsciteAccensione.FormattingEnabled = true;
            this.chkLstUsciteAccensione.Location = new System.Drawing.Point(2, 15);
            this.chkLstUsciteAccensione.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstUsciteAccensione.Name = "chkLstUsciteAccensione";
            this.chkLstUsciteAccensione.Size = new System.Drawing.Size(264, 79);
            this.chkLstUsciteAccensione.TabIndex = 0;
            // 
            // grpUsciteTempi
            // 
            this.grpUsciteTempi.Controls.Add(this.rdbUsciteTempiOUT);
            this.grpUsciteTempi.Controls.Add(this.rdbUsciteTempiIN);
            this.grpUsciteTempi.Location = new System.Drawing.Point(275, 270);
            this.grpUsciteTempi.Name = "grpUsciteTempi";
            this.grpUsciteTempi.Size = new System.Drawing.Size(141, 100);
            this.grpUsciteTempi.TabIndex = 37;
            this.grpUsciteTempi.TabStop = false;
            this.grpUsciteTempi.Text = "Attivata con";
            this.grpUsciteTempi.Visible = false;
            // 
            // rdbUsciteTempiOUT
            // 
            this.rdbUsciteTempiOUT.AutoSize = true;
            this.rdbUsciteTempiOUT.Location = new System.Drawing.Point(5, 39);
            this.rdbUsciteTempiOUT.Margin = new System.Windows.Forms.Padding(2);
            this.rdbUsciteTempiOUT.Name = "rdbUsciteTempiOUT";
            this.rdbUsciteTempiOUT.Size = new System.Drawing.Size(100, 17);
            this.rdbUsciteTempiOUT.TabIndex = 2;
            this.rdbUsciteTempiOUT.TabStop = true;
            this.rdbUsciteTempiOUT.Text = "Tempo USCITA";
            this.rdbUsciteTempiOUT.UseVisualStyleBackColor = true;
            // 
            // rdbUsciteTempiIN
            // 
            this.rdbUsciteTempiIN.AutoSize = true;
            this.rdbUsciteTempiIN.Location = new System.Drawing.Point(5, 18);
            this.rdbUsciteTempiIN.Margin = new System.Windows.Forms.Padding(2);
            this.rdbUsciteTempiIN.Name = "rdbUsciteTempiIN";
            this.rdbUsciteTempiIN.Size = new System.Drawing.Size(117, 17);
            this.rdbUsciteTempiIN.TabIndex = 1;
            this.rdbUsciteTempiIN.TabStop = true;
            this.rdbUsciteTempiIN.Text = "Tempo INGRESSO";
            this.rdbUsciteTempiIN.UseVisualStyleBackColor = true;
            // 
            // grpUsciteSettori
            // 
            this.grpUsciteSettori.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpUsciteSettori.Controls.Add(this.chkLstUsciteSettori);
            this.grpUsciteSettori.Location = new System.Drawing.Point(421, 269);
            this.grpUsciteSettori.Margin = new System.Windows.Forms.Padding(2);
            this.grpUsciteSettori.Name = "grpUsciteSettori";
            this.grpUsciteSettori.Padding = new System.Windows.Forms.Padding(2);
            this.grpUsciteSettori.Size = new System.Drawing.Size(444, 174);
            this.grpUsciteSettori.TabIndex = 34;
            this.grpUsciteSettori.TabStop = false;
        }

        #endregion
    }
}
