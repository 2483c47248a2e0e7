using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;

namespace Xtream.Windows.Panels
{
    public partial class ctrlProgrammaEE : System.Windows.Forms.UserControl
    {
        #region ---Designer

        #region INITCOMPONENTS

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponentPart14()
        {
            // 
            // lblNomeStanza
            // 
            lblNomeStanza.Size = new System.Drawing.Size(76, 13);
            lblNomeStanza.TabIndex = 5;
            lblNomeStanza.Text = "Stringa Stanza";
            lblNomeStanza.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDomStringaStanza
            // 
            txtDomStringaStanza.Location = new System.Drawing.Point(138, 15);
            txtDomStringaStanza.Margin = new System.Windows.Forms.Padding(2);
            txtDomStringaStanza.Name = "txtDomStringaStanza";
            txtDomStringaStanza.Size = new System.Drawing.Size(181, 20);
            txtDomStringaStanza.TabIndex = 6;
            // 
            // panel29
            // 
            panel29.Dock = System.Windows.Forms.DockStyle.Fill;
            panel29.Location = new System.Drawing.Point(3, 3);
            panel29.Name = "panel29";
            panel29.Size = new System.Drawing.Size(154, 44);
            panel29.TabIndex = 5;
            // 
            // panel30
            // 
            panel30.Controls.Add(chkLstDomStanzeOc);
            panel30.Dock = System.Windows.Forms.DockStyle.Fill;
            panel30.Location = new System.Drawing.Point(163, 53);
            panel30.Name = "panel30";
            panel30.Size = new System.Drawing.Size(898, 468);
            panel30.TabIndex = 6;
            // 
            // chkLstDomStanzeOc
            // 
            chkLstDomStanzeOc.Dock = System.Windows.Forms.DockStyle.Fill;
            chkLstDomStanzeOc.FormattingEnabled = true;
            chkLstDomStanzeOc.Location = new System.Drawing.Point(0, 0);
            chkLstDomStanzeOc.Name = "chkLstDomStanzeOc";
            chkLstDomStanzeOc.Size = new System.Drawing.Size(898, 468);
            chkLstDomStanzeOc.TabIndex = 0;
            // 
            // tabPageSubImpostazioni
            // 
            tabPageSubImpostazioni.Controls.Add(tableLayoutPanel20);
            tabPageSubImpostazioni.Location = new System.Drawing.Point(4, 4);
            tabPageSubImpostazioni.Name = "tabPageSubImpostazioni";
            tabPageSubImpostazioni.Size = new System.Drawing.Size(1064, 524);
            tabPageSubImpostazioni.TabIndex = 5;
            tabPageSubImpostazioni.Text = "Impostazioni";
            // 
            // tableLayoutPanel20
            // 
            tableLayoutPanel20.ColumnCount = 2;
            tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel20.Controls.Add(lstDomParam, 0, 1);
            tableLayoutPanel20.Controls.Add(panel31, 1, 1);
            tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel20.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel20.Name = "tableLayoutPanel20";
            tableLayoutPanel20.RowCount = 2;
            tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel20.Size = new System.Drawing.Size(1064, 524);
            tableLayoutPanel20.TabIndex = 1;
            // 
            // lstDomParam
            // 
            lstDomParam.Dock = System.Windows.Forms.DockStyle.Fill;
            lstDomParam.FormattingEnabled = true;
            lstDomParam.Location = new System.Drawing.Point(2, 18);
            lstDomParam.Margin = new System.Windows.Forms.Padding(2);
            lstDomParam.Name = "lstDomParam";
            lstDomParam.Size = new System.Drawing.Size(246, 504);
            lstDomParam.TabIndex = 18;
            // 
            // panel31
            // 
            panel31.Controls.Add(lblDomType);
            panel31.Controls.Add(cmbModuloDomType);
            panel31.Controls.Add(flowLayoutPanelDOM);
            panel31.Dock = System.Windows.Forms.DockStyle.Fill;
            panel31.Location = new System.Drawing.Point(253, 19);
            panel31.Name = "panel31";
            panel31.Size = new System.Drawing.Size(808, 502);
            panel31.TabIndex = 19;
            // 
            // lblDomType
            // 
            lblDomType.AutoSize = true;
            lblDomType.Location = new System.Drawing.Point(13, 11);
            lblDomType.Name = "lblDomType";
            lblDomType.Size = new System.Drawing.Size(88, 13);
            lblDomType.TabIndex = 30;
            lblDomType.Text = "Tipologia Modulo";
            // 
            // cmbModuloDomType
            // 
            cmbModuloDomType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbModuloDomType.FormattingEnabled = true;
            cmbModuloDomType.Location = new System.Drawing.Point(123, 8);
            cmbModuloDomType.Name = "cmbModuloDomType";
            cmbModuloDomType.Size = new System.Drawing.Size(155, 21);
            cmbModuloDomType.TabIndex = 29;
            // 
            // flowLayoutPanelDOM
            // 
            flowLayoutPanelDOM.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            flowLayoutPanelDOM.Controls.Add(pnlDomParamModoI1);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamModoI2);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamModoI3);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamIngressoI1);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamIngressoI2);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamIngressoI3);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamUscita1);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamI1forzastatoU1);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamStatoRipristino);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamRipetitore);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamOffsetTemp);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamSogliaConsumo);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamCorrenteContinua);
            flowLayoutPanelDOM.Controls.Add(pnlDomParam5060Hz);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamU1segueStatoI1);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamU2segueStatoI2);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamUscita2);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamModoTap);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamTempoMov);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamAngoloVen);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamLivelloAlzata);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamModoI);
            flowLayoutPanelDOM.Controls.Add(pnlDomParamLivDimmer);
            flowLayoutPanelDOM.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanelDOM.Location = new System.Drawing.Point(16, 50);
            flowLayoutPanelDOM.Name = "flowLayoutPanelDOM";
            flowLayoutPanelDOM.Size = new System.Drawing.Size(780, 436);
            flowLayoutPanelDOM.TabIndex = 27;
            // 
            // pnlDomParamModoI1
            // 
            pnlDomParamModoI1.Controls.Add(cmbParamDomModI1);
            pnlDomParamModoI1.Controls.Add(lblParamDomModI1);
            pnlDomParamModoI1.Location = new System.Drawing.Point(3, 3);
            pnlDomParamModoI1.Name = "pnlDomParamModoI1";
            pnlDomParamModoI1.Size = new System.Drawing.Size(369, 26);
            pnlDomParamModoI1.TabIndex = 30;
            // 
            // cmbParamDomModI1
            // 
            cmbParamDomModI1.FormattingEnabled = true;
            cmbParamDomModI1.Location = new System.Drawing.Point(223, 3);
            cmbParamDomModI1.Name = "cmbParamDomModI1";
            cmbParamDomModI1.Size = new System.Drawing.Size(135, 21);
            cmbParamDomModI1.TabIndex = 7;
            // 
            // lblParamDomModI1
            // 
            lblParamDomModI1.AutoSize = true;
            lblParamDomModI1.Location = new System.Drawing.Point(3, 7);
            lblParamDomModI1.Name = "lblParamDomModI1";
            lblParamDomModI1.Size = new System.Drawing.Size(160, 13);
            lblParamDomModI1.TabIndex = 6;
            lblParamDomModI1.Text = "Modo funzionamento ingresso I1";
            // 
            // pnlDomParamModoI2
            // 
            pnlDomParamModoI2.Controls.Add(lblParamDomModI2);
            pnlDomParamModoI2.Controls.Add(cmbParamDomModI2);
            pnlDomParamModoI2.Location = new System.Drawing.Point(3, 35);
            pnlDomParamModoI2.Name = "pnlDomParamModoI2";
            pnlDomParamModoI2.Size = new System.Drawing.Size(369, 26);
            pnlDomParamModoI2.TabIndex = 31;
            // 
            // lblParamDomModI2
            // 
            lblParamDomModI2.AutoSize = true;
            lblParamDomModI2.Location = new System.Drawing.Point(3, 7);
            lblParamDomModI2.Name = "lblParamDomModI2";
            lblParamDomModI2.Size = new System.Drawing.Size(160, 13);
            lblParamDomModI2.TabIndex = 4;
            lblParamDomModI2.Text = "Modo funzionamento ingresso I2";
            // 
            // cmbParamDomModI2
            // 
            cmbParamDomModI2.FormattingEnabled = true;
            cmbParamDomModI2.Location = new System.Drawing.Point(223, 3);
            cmbParamDomModI2.Name = "cmbParamDomModI2";
            cmbParamDomModI2.Size = new System.Drawing.Size(135, 21);
            cmbParamDomModI2.TabIndex = 5;
            // 
            // pnlDomParamModoI3
            // 
            pnlDomParamModoI3.Controls.Add(cmbParamDomModI3);
            pnlDomParamModoI3.Controls.Add(lblParamDomModI3);
            pnlDomParamModoI3.Location = new System.Drawing.Point(3, 67);
            pnlDomParamModoI3.Name = "pnlDomParamModoI3";
            pnlDomParamModoI3.Size = new System.Drawing.Size(369, 26);
            pnlDomParamModoI3.TabIndex = 32;
            // 
            // cmbParamDomModI3
            // 
            cmbParamDomModI3.FormattingEnabled = true;
            cmbParamDomModI3.Location = new System.Drawing.Point(223, 3);
            cmbParamDomModI3.Name = "cmbParamDomModI3";
            cmbParamDomModI3.Size = new System.Drawing.Size(135, 21);
            cmbParamDomModI3.TabIndex = 3;
            // 
            // lblParamDomModI3
            // 
            lblParamDomModI3.AutoSize = true;
            lblParamDomModI3.Location = new System.Drawing.Point(3, 7);
            lblParamDomModI3.Name = "lblParamDomModI3";
            lblParamDomModI3.Size = new System.Drawing.Size(160, 13);
            lblParamDomModI3.TabIndex = 2;
            lblParamDomModI3.Text = "Modo funzionamento ingresso I3";
            // 
            // pnlDomParamIngressoI1
            // 
            pnlDomParamIngressoI1.Controls.Add(cmbParamDomIn1);
            pnlDomParamIngressoI1.Controls.Add(lblParamDomIngressoI1);
            pnlDomParamIngressoI1.Location = new System.Drawing.Point(3, 99);
            pnlDomParamIngressoI1.Name = "pnlDomParamIngressoI1";
            pnlDomParamIngressoI1.Size = new System.Drawing.Size(369, 26);
            pnlDomParamIngressoI1.TabIndex = 33;
            // 
            // cmbParamDomIn1
            // 
            cmbParamDomIn1.FormattingEnabled = true;
            cmbParamDomIn1.Location = new System.Drawing.Point(223, 3);
            cmbParamDomIn1.Name = "cmbParamDomIn1";
            cmbParamDomIn1.Size = new System.Drawing.Size(135, 21);
            cmbParamDomIn1.TabIndex = 1;
            // 
            // lblParamDomIngressoI1
            // 
            lblParamDomIngressoI1.AutoSize = true;
            lblParamDomIngressoI1.Location = new System.Drawing.Point(3, 7);
            lblParamDomIngressoI1.Name = "lblParamDomIngressoI1";
            lblParamDomIngressoI1.Size = new System.Drawing.Size(104, 13);
            lblParamDomIngressoI1.TabIndex = 0;
            lblParamDomIngressoI1.Text = "ingresso I1 NO o NC";
            // 
            // pnlDomParamIngressoI2
            // 
            pnlDomParamIngressoI2.Controls.Add(cmbParamDomIn2);
            pnlDomParamIngressoI2.Controls.Add(lblParamDomIngressoI2);
            pnlDomParamIngressoI2.Location = new System.Drawing.Point(3, 131);
            pnlDomParamIngressoI2.Name = "pnlDomParamIngressoI2";
            pnlDomParamIngressoI2.Size = new System.Drawing.Size(369, 26);
            pnlDomParamIngressoI2.TabIndex = 44;
            // 
            // cmbParamDomIn2
            // 
            cmbParamDomIn2.FormattingEnabled = true;
            cmbParamDomIn2.Location = new System.Drawing.Point(223, 3);
            cmbParamDomIn2.Name = "cmbParamDomIn2";
            cmbParamDomIn2.Size = new System.Drawing.Size(135, 21);
            cmbParamDomIn2.TabIndex = 1;
            // 
            // lblParamDomIngressoI2
            // 
            lblParamDomIngressoI2.AutoSize = true;
            lblParamDomIngressoI2.Location = new System.Drawing.Point(3, 7);
            lblParamDomIngressoI2.Name = "lblParamDomIngressoI2";
            lblParamDomIngressoI2.Size = new System.Drawing.Size(104, 13);
            lblParamDomIngressoI2.TabIndex = 0;
            lblParamDomIngressoI2.Text = "ingresso I2 NO o NC";
            // 
            // pnlDomParamIngressoI3
            // 
            pnlDomParamIngressoI3.Controls.Add(cmbParamDomIn3);
            pnlDomParamIngressoI3.Controls.Add(lblParamDomIngressoI3);
            pnlDomParamIngressoI3.Location = new System.Drawing.Point(3, 163);
            pnlDomParamIngressoI3.Name = "pnlDomParamIngressoI3";
            pnlDomParamIngressoI3.Size = new System.Drawing.Size(369, 26);
            pnlDomParamIngressoI3.TabIndex = 45;
            // 
            // cmbParamDomIn3
            // 
            cmbParamDomIn3.FormattingEnabled = true;
            cmbParamDomIn3.Location = new System.Drawing.Point(223, 3);
            cmbParamDomIn3.Name = "cmbParamDomIn3";
            cmbParamDomIn3.Size = new System.Drawing.Size(135, 21);
            cmbParamDomIn3.TabIndex = 1;
            // 
            // lblParamDomIngressoI3
            // 
            lblParamDomIngressoI3.AutoSize = true;
            lblParamDomIngressoI3.Location = new System.Drawing.Point(3, 7);
            lblParamDomIngressoI3.Name = "lblParamDomIngressoI3";
            lblParamDomIngressoI3.Size = new System.Drawing.Size(104, 13);
            lblParamDomIngressoI3.TabIndex = 0;
            lblParamDomIngressoI3.Text = "ingresso I3 NO o NC";
            // 
            // pnlDomParamUscita1
            // 
            pnlDomParamUscita1.Controls.Add(cmbParamDomOut1);
            pnlDomParamUscita1.Controls.Add(lblParamDomUscita1);
            pnlDomParamUscita1.Location = new System.Drawing.Point(3, 195);
            pnlDomParamUscita1.Name = "pnlDomParamUscita1";
            pnlDomParamUscita1.Size = new System.Drawing.Size(369, 26);
            pnlDomParamUscita1.TabIndex = 46;
            // 
            // cmbParamDomOut1
            // 
            cmbParamDomOut1.FormattingEnabled = true;
            cmbParamDomOut1.Location = new System.Drawing.Point(223, 3);
            cmbParamDomOut1.Name = "cmbParamDomOut1";
            cmbParamDomOut1.Size = new System.Drawing.Size(135, 21);
            cmbParamDomOut1.TabIndex = 1;
            // 
            // lblParamDomUscita1
            // 
            lblParamDomUscita1.AutoSize = true;
            lblParamDomUscita1.Location = new System.Drawing.Point(3, 7);
            lblParamDomUscita1.Name = "lblParamDomUscita1";
            lblParamDomUscita1.Size = new System.Drawing.Size(90, 13);
            lblParamDomUscita1.TabIndex = 0;
            lblParamDomUscita1.Text = "uscita 1 NO o NC";
            // 
            // pnlDomParamI1forzastatoU1
            // 
            pnlDomParamI1forzastatoU1.Controls.Add(lblParamDomI1forzaU1);
            pnlDomParamI1forzastatoU1.Controls.Add(chkParamDomI1forzaU1);
            pnlDomParamI1forzastatoU1.Location = new System.Drawing.Point(3, 227);
            pnlDomParamI1forzastatoU1.Name = "pnlDomParamI1forzastatoU1";
            pnlDomParamI1forzastatoU1.Size = new System.Drawing.Size(369, 26);
            pnlDomParamI1forzastatoU1.TabIndex = 47;
            // 
            // lblParamDomI1forzaU1
            // 
            lblParamDomI1forzaU1.AutoSize = true;
            lblParamDomI1forzaU1.Location = new System.Drawing.Point(3, 7);
            lblParamDomI1forzaU1.Name = "lblParamDomI1forzaU1";
            lblParamDomI1forzaU1.Size = new System.Drawing.Size(153, 13);
            lblParamDomI1forzaU1.TabIndex = 16;
            lblParamDomI1forzaU1.Text = "Ingresso I1 forza stato Uscita 1";
            // 
            // chkParamDomI1forzaU1
            // 
            chkParamDomI1forzaU1.AutoSize = true;
            chkParamDomI1forzaU1.Location = new System.Drawing.Point(223, 6);
            chkParamDomI1forzaU1.Name = "chkParamDomI1forzaU1";
            chkParamDomI1forzaU1.Size = new System.Drawing.Size(15, 14);
            chkParamDomI1forzaU1.TabIndex = 17;
            chkParamDomI1forzaU1.UseVisualStyleBackColor = true;
            // 
            // pnlDomParamStatoRipristino
            // 
            pnlDomParamStatoRipristino.Controls.Add(lblParamDomStatoRipristino);
            pnlDomParamStatoRipristino.Controls.Add(chkParamDomStatoRipristino);
            pnlDomParamStatoRipristino.Location = new System.Drawing.Point(3, 259);
            pnlDomParamStatoRipristino.Name = "pnlDomParamStatoRipristino";
            pnlDomParamStatoRipristino.Size = new System.Drawing.Size(369, 26);
            pnlDomParamStatoRipristino.TabIndex = 48;
            // 
            // lblParamDomStatoRipristino
            // 
            lblParamDomStatoRipristino.AutoSize = true;
            lblParamDomStatoRipristino.Location = new System.Drawing.Point(3, 7);
            lblParamDomStatoRipristino.Name = "lblParamDomStatoRipristino";
            lblParamDomStatoRipristino.Size = new System.Drawing.Size(184, 13);
            lblParamDomStatoRipristino.TabIndex = 16;
            lblParamDomStatoRipristino.Text = "Stato di ripristino dopo mancanza rete";
            // 
            // chkParamDomStatoRipristino
            // 
            chkParamDomStatoRipristino.AutoSize = true;
            chkParamDomStatoRipristino.Location = new System.Drawing.Point(223, 6);
            chkParamDomStatoRipristino.Name = "chkParamDomStatoRipristino";
            chkParamDomStatoRipristino.Size = new System.Drawing.Size(15, 14);
            chkParamDomStatoRipristino.TabIndex = 17;
            chkParamDomStatoRipristino.UseVisualStyleBackColor = true;
            // 
            // pnlDomParamRipetitore
            // 
            pnlDomParamRipetitore.Controls.Add(lblParamDomRipetitore);
            pnlDomParamRipetitore.Controls.Add(chkParamDomRipetitore);
            pnlDomParamRipetitore.Location = new System.Drawing.Point(3, 291);
            pnlDomParamRipetitore.Name = "pnlDomParamRipetitore";
            pnlDomParamRipetitore.Size = new System.Drawing.Size(369, 26);
            pnlDomParamRipetitore.TabIndex = 49;
            // 
            // lblParamDomRipetitore
            // 
            lblParamDomRipetitore.AutoSize = true;
            lblParamDomRipetitore.Location = new System.Drawing.Point(3, 7);
            lblParamDomRipetitore.Name = "lblParamDomRipetitore";
            lblParamDomRipetitore.Size = new System.Drawing.Size(120, 13);
            lblParamDomRipetitore.TabIndex = 16;
            lblParamDomRipetitore.Text = "abilita funzione ripetitore";
            // 
            // chkParamDomRipetitore
            // 
            chkParamDomRipetitore.AutoSize = true;
            chkParamDomRipetitore.Location = new System.Drawing.Point(223, 6);
            chkParamDomRipetitore.Name = "chkParamDomRipetitore";
            chkParamDomRipetitore.Size = new System.Drawing.Size(15, 14);
            chkParamDomRipetitore.TabIndex = 17;
            chkParamDomRipetitore.UseVisualStyleBackColor = true;
            // 
            // pnlDomParamOffsetTemp
            // 
            pnlDomParamOffsetTemp.Controls.Add(cmbParamDomOffsetTemp);
            pnlDomParamOffsetTemp.Controls.Add(lblParamDomOffsetTemp);
            pnlDomParamOffsetTemp.Location = new System.Drawing.Point(3, 323);
            pnlDomParamOffsetTemp.Name = "pnlDomParamOffsetTemp";
            pnlDomParamOffsetTemp.Size = new System.Drawing.Size(369, 26);
            pnlDomParamOffsetTemp.TabIndex = 50;
            // 
            // cmbParamDomOffsetTemp
            // 
            cmbParamDomOffsetTemp.FormattingEnabled = true;
            cmbParamDomOffsetTemp.Location = new System.Drawing.Point(223, 4);
            cmbParamDomOffsetTemp.Name = "cmbParamDomOffsetTemp";
            cmbParamDomOffsetTemp.Size = new System.Drawing.Size(135, 21);
            cmbParamDomOffsetTemp.TabIndex = 18;
            // 
            // lblParamDomOffsetTemp
            // 
            lblParamDomOffsetTemp.AutoSize = true;
            lblParamDomOffsetTemp.Location = new System.Drawing.Point(3, 7);
            lblParamDomOffsetTemp.Name = "lblParamDomOffsetTemp";
            lblParamDomOffsetTemp.Size = new System.Drawing.Size(92, 13);
            lblParamDomOffsetTemp.TabIndex = 16;
            lblParamDomOffsetTemp.Text = "offset temperatura";
            // 
            // pnlDomParamSogliaConsumo
            // 
            pnlDomParamSogliaConsumo.Controls.Add(cmbParamDomSogliaConsumo);
            pnlDomParamSogliaConsumo.Controls.Add(lblParamDomSogliaPotenza);
            pnlDomParamSogliaConsumo.Location = new System.Drawing.Point(3, 355);
            pnlDomParamSogliaConsumo.Name = "pnlDomParamSogliaConsumo";
            pnlDomParamSogliaConsumo.Size = new System.Drawing.Size(369, 26);
            pnlDomParamSogliaConsumo.TabIndex = 51;
            // 
            // cmbParamDomSogliaConsumo
            // 
            cmbParamDomSogliaConsumo.FormattingEnabled = true;
            cmbParamDomSogliaConsumo.Location = new System.Drawing.Point(223, 2);
            cmbParamDomSogliaConsumo.Name = "cmbParamDomSogliaConsumo";
            cmbParamDomSogliaConsumo.Size = new System.Drawing.Size(135, 21);
            cmbParamDomSogliaConsumo.TabIndex = 17;
            // 
            // lblParamDomSogliaPotenza
            // 
            lblParamDomSogliaPotenza.AutoSize = true;
            lblParamDomSogliaPotenza.Location = new System.Drawing.Point(3, 7);
            lblParamDomSogliaPotenza.Name = "lblParamDomSogliaPotenza";
            lblParamDomSogliaPotenza.Size = new System.Drawing.Size(116, 13);
            lblParamDomSogliaPotenza.TabIndex = 16;
            lblParamDomSogliaPotenza.Text = "soglia allarme consumo";
            // 
            // pnlDomParamCorrenteContinua
            // 
            pnlDomParamCorrenteContinua.Controls.Add(lblParamCorrenteContinua);
            pnlDomParamCorrenteContinua.Controls.Add(chkParamDomCorrenteContinua);
            pnlDomParamCorrenteContinua.Location = new System.Drawing.Point(3, 387);
            pnlDomParamCorrenteContinua.Name = "pnlDomParamCorrenteContinua";
            pnlDomParamCorrenteContinua.Size = new System.Drawing.Size(369, 26);
            pnlDomParamCorrenteContinua.TabIndex = 49;
            // 
            // lblParamCorrenteContinua
            // 
            lblParamCorrenteContinua.AutoSize = true;
            lblParamCorrenteContinua.Location = new System.Drawing.Point(3, 7);
            lblParamCorrenteContinua.Name = "lblParamCorrenteContinua";
            lblParamCorrenteContinua.Size = new System.Drawing.Size(90, 13);
            lblParamCorrenteContinua.TabIndex = 16;
            lblParamCorrenteContinua.Text = "corrente continua";
            // 
            // chkParamDomCorrenteContinua
            // 
            chkParamDomCorrenteContinua.AutoSize = true;
            chkParamDomCorrenteContinua.Location = new System.Drawing.Point(223, 6);
            chkParamDomCorrenteContinua.Name = "chkParamDomCorrenteContinua";
            chkParamDomCorrenteContinua.Size = new System.Drawing.Size(15, 14);
            chkParamDomCorrenteContinua.TabIndex = 17;
            chkParamDomCorrenteContinua.UseVisualStyleBackColor = true;
            // 
            // pnlDomParam5060Hz
            // 
            pnlDomParam5060Hz.Controls.Add(lblParam5060Hz);
            pnlDomParam5060Hz.Controls.Add(chkParamDom5060Hz);
            pnlDomParam5060Hz.Location = new System.Drawing.Point(378, 3);
            pnlDomParam5060Hz.Name = "pnlDomParam5060Hz";
            pnlDomParam5060Hz.Size = new System.Drawing.Size(402, 26);
            pnlDomParam5060Hz.TabIndex = 52;
            // 
            // lblParam5060Hz
            // 
            lblParam5060Hz.AutoSize = true;
            lblParam5060Hz.Location = new System.Drawing.Point(3, 7);
            lblParam5060Hz.Name = "lblParam5060Hz";
            lblParam5060Hz.Size = new System.Drawing.Size(68, 13);
            lblParam5060Hz.TabIndex = 16;
            lblParam5060Hz.Text = "50Hz / 60Hz";
            // 
            // chkParamDom5060Hz
            // 
            chkParamDom5060Hz.AutoSize = true;
            chkParamDom5060Hz.Location = new System.Drawing.Point(223, 6);
            chkParamDom5060Hz.Name = "chkParamDom5060Hz";
            chkParamDom5060Hz.Size = new System.Drawing.Size(15, 14);
            chkParamDom5060Hz.TabIndex = 17;
            chkParamDom5060Hz.UseVisualStyleBackColor = true;
            // 
            // pnlDomParamU1segueStatoI1
            // 
            pnlDomParamU1segueStatoI1.Controls.Add(lblParamDomU1SegueI1);
            pnlDomParamU1segueStatoI1.Controls.Add(chkParamDomU1segueI1);
            pnlDomParamU1segueStatoI1.Location = new System.Drawing.Point(378, 35);
            pnlDomParamU1segueStatoI1.Name = "pnlDomParamU1segueStatoI1";
            pnlDomParamU1segueStatoI1.Size = new System.Drawing.Size(402, 26);
            pnlDomParamU1segueStatoI1.TabIndex = 53;
            // 
            // lblParamDomU1SegueI1
            // 
            lblParamDomU1SegueI1.AutoSize = true;
            lblParamDomU1SegueI1.Location = new System.Drawing.Point(3, 7);
            lblParamDomU1SegueI1.Name = "lblParamDomU1SegueI1";
            lblParamDomU1SegueI1.Size = new System.Drawing.Size(116, 13);
            lblParamDomU1SegueI1.TabIndex = 16;
            lblParamDomU1SegueI1.Text = "Uscita 1 segue stato I1";
            // 
            // chkParamDomU1segueI1
            // 
            chkParamDomU1segueI1.AutoSize = true;
            chkParamDomU1segueI1.Location = new System.Drawing.Point(223, 6);
            chkParamDomU1segueI1.Name = "chkParamDomU1segueI1";
            chkParamDomU1segueI1.Size = new System.Drawing.Size(15, 14);
            chkParamDomU1segueI1.TabIndex = 17;
            chkParamDomU1segueI1.UseVisualStyleBackColor = true;
            // 
            // pnlDomParamU2segueStatoI2
            // 
            pnlDomParamU2segueStatoI2.Controls.Add(lblParamDomU2SegueI2);
            pnlDomParamU2segueStatoI2.Controls.Add(chkParamDomU2segueI2);
            pnlDomParamU2segueStatoI2.Location = new System.Drawing.Point(378, 67);
            pnlDomParamU2segueStatoI2.Name = "pnlDomParamU2segueStatoI2";
            pnlDomParamU2segueStatoI2.Size = new System.Drawing.Size(402, 26);
            pnlDomParamU2segueStatoI2.TabIndex = 54;
            // 
            // lblParamDomU2SegueI2
            // 
            lblParamDomU2SegueI2.AutoSize = true;
            lblParamDomU2SegueI2.Location = new System.Drawing.Point(3, 7);
            lblParamDomU2SegueI2.Name = "lblParamDomU2SegueI2";
            lblParamDomU2SegueI2.Size = new System.Drawing.Size(116, 13);
            lblParamDomU2SegueI2.TabIndex = 16;
            lblParamDomU2SegueI2.Text = "Uscita 2 segue stato I2";
            // 
            // chkParamDomU2segueI2
            // 
            chkParamDomU2segueI2.AutoSize = true;
            chkParamDomU2segueI2.Location = new System.Drawing.Point(223, 6);
            chkParamDomU2segueI2.Name = "chkParamDomU2segueI2";
            chkParamDomU2segueI2.Size = new System.Drawing.Size(15, 14);
            chkParamDomU2segueI2.TabIndex = 17;
            chkParamDomU2segueI2.UseVisualStyleBackColor = true;
            // 
            // pnlDomParamUscita2
            // 
            pnlDomParamUscita2.Controls.Add(cmbParamDomOut2);
            pnlDomParamUscita2.Controls.Add(lblParamDomUscita2);
            pnlDomParamUscita2.Location = new System.Drawing.Point(378, 99);
            pnlDomParamUscita2.Name = "pnlDomParamUscita2";
            pnlDomParamUscita2.Size = new System.Drawing.Size(402, 26);
            pnlDomParamUscita2.TabIndex = 55;
            // 
            // cmbParamDomOut2
            // 
            cmbParamDomOut2.FormattingEnabled = true;
            cmbParamDomOut2.Location = new System.Drawing.Point(223, 3);
            cmbParamDomOut2.Name = "cmbParamDomOut2";
            cmbParamDomOut2.Size = new System.Drawing.Size(135, 21);
            cmbParamDomOut2.TabIndex = 1;
            // 
            // lblParamDomUscita2
            // 
            lblParamDomUscita2.AutoSize = true;
            lblParamDomUscita2.Location = new System.Drawing.Point(3, 7);
            lblParamDomUscita2.Name = "lblParamDomUscita2";
            lblParamDomUscita2.Size = new System.Drawing.Size(90, 13);
            lblParamDomUscita2.TabIndex = 0;
            lblParamDomUscita2.Text = "uscita 2 NO o NC";
            // 
            // pnlDomParamModoTap
            // 
            pnlDomParamModoTap.Controls.Add(cmbParamDomModoTap);
            pnlDomParamModoTap.Controls.Add(lblParamDomModoTap);
            pnlDomParamModoTap.Location = new System.Drawing.Point(378, 131);
            pnlDomParamModoTap.Name = "pnlDomParamModoTap";
            pnlDomParamModoTap.Size = new System.Drawing.Size(402, 26);
            pnlDomParamModoTap.TabIndex = 56;
            // 
            // cmbParamDomModoTap
            // 
            cmbParamDomModoTap.FormattingEnabled = true;
            cmbParamDomModoTap.Location = new System.Drawing.Point(223, 3);
            cmbParamDomModoTap.Name = "cmbParamDomModoTap";
            cmbParamDomModoTap.Size = new System.Drawing.Size(135, 21);
            cmbParamDomModoTap.TabIndex = 1;
            // 
            // lblParamDomModoTap
            // 
            lblParamDomModoTap.AutoSize = true;
            lblParamDomModoTap.Location = new System.Drawing.Point(3, 7);
            lblParamDomModoTap.Name = "lblParamDomModoTap";
            lblParamDomModoTap.Size = new System.Drawing.Size(56, 13);
            lblParamDomModoTap.TabIndex = 0;
            lblParamDomModoTap.Text = "Modo Tap";
            // 
            // pnlDomParamTempoMov
            // 
            pnlDomParamTempoMov.Controls.Add(cmbParamDomTempoMov);
            pnlDomParamTempoMov.Controls.Add(lblParamDomTempoMov);
            pnlDomParamTempoMov.Location = new System.Drawing.Point(378, 163);
            pnlDomParamTempoMov.Name = "pnlDomParamTempoMov";
            pnlDomParamTempoMov.Size = new System.Drawing.Size(402, 26);
            pnlDomParamTempoMov.TabIndex = 57;
            // 
            // cmbParamDomTempoMov
            // 
            cmbParamDomTempoMov.FormattingEnabled = true;
            cmbParamDomTempoMov.Location = new System.Drawing.Point(223, 3);
            cmbParamDomTempoMov.Name = "cmbParamDomTempoMov";
            cmbParamDomTempoMov.Size = new System.Drawing.Size(135, 21);
            cmbParamDomTempoMov.TabIndex = 19;
            // 
            // lblParamDomTempoMov
            // 
            lblParamDomTempoMov.AutoSize = true;
            lblParamDomTempoMov.Location = new System.Drawing.Point(3, 7);
            lblParamDomTempoMov.Name = "lblParamDomTempoMov";
            lblParamDomTempoMov.Size = new System.Drawing.Size(90, 13);
            lblParamDomTempoMov.TabIndex = 16;
            lblParamDomTempoMov.Text = "tempo movimento";
            // 
            // pnlDomParamAngoloVen
            // 
            pnlDomParamAngoloVen.Controls.Add(cmbParamDomAngoloVen);
            pnlDomParamAngoloVen.Controls.Add(lblParamDomAngoloVen);
            pnlDomParamAngoloVen.Location = new System.Drawing.Point(378, 195);
            pnlDomParamAngoloVen.Name = "pnlDomParamAngoloVen";
            pnlDomParamAngoloVen.Size = new System.Drawing.Size(402, 26);
            pnlDomParamAngoloVen.TabIndex = 58;
            // 
            // cmbParamDomAngoloVen
            // 
            cmbParamDomAngoloVen.FormattingEnabled = true;
            cmbParamDomAngoloVen.Location = new System.Drawing.Point(223, 3);
            cmbParamDomAngoloVen.Name = "cmbParamDomAngoloVen";
            cmbParamDomAngoloVen.Size = new System.Drawing.Size(135, 21);
            cmbParamDomAngoloVen.TabIndex = 1;
            // 
            // lblParamDomAngoloVen
            // 
            lblParamDomAngoloVen.AutoSize = true;
            lblParamDomAngoloVen.Location = new System.Drawing.Point(3, 7);
            lblParamDomAngoloVen.Name = "lblParamDomAngoloVen";
            lblParamDomAngoloVen.Size = new System.Drawing.Size(91, 13);
            lblParamDomAngoloVen.TabIndex = 0;
            lblParamDomAngoloVen.Text = "angolo veneziane";
            // 
            // pnlDomParamLivelloAlzata
            // 
            pnlDomParamLivelloAlzata.Controls.Add(cmbParamDomLivelloAlzata);
            pnlDomParamLivelloAlzata.Controls.Add(lblParamDomLivelloAlzata);
            pnlDomParamLivelloAlzata.Location = new System.Drawing.Point(378, 227);
            pnlDomParamLivelloAlzata.Name = "pnlDomParamLivelloAlzata";
            pnlDomParamLivelloAlzata.Size = new System.Drawing.Size(402, 26);
            pnlDomParamLivelloAlzata.TabIndex = 59;
            // 
            // cmbParamDomLivelloAlzata
            // 
            cmbParamDomLivelloAlzata.FormattingEnabled = true;
            cmbParamDomLivelloAlzata.Location = new System.Drawing.Point(223, 3);
            cmbParamDomLivelloAlzata.Name = "cmbParamDomLivelloAlzata";
            cmbParamDomLivelloAlzata.Size = new System.Drawing.Size(135, 21);
            cmbParamDomLivelloAlzata.TabIndex = 1;
            // 
            // lblParamDomLivelloAlzata
            // 
            lblParamDomLivelloAlzata.AutoSize = true;
            lblParamDomLivelloAlzata.Location = new System.Drawing.Point(3, 7);
            lblParamDomLivelloAlzata.Name = "lblParamDomLivelloAlzata";
            lblParamDomLivelloAlzata.Size = new System.Drawing.Size(82, 13);
            lblParamDomLivelloAlzata.TabIndex = 0;
            lblParamDomLivelloAlzata.Text = "livello alzata tap";
            // 
            // pnlDomParamModoI
            // 
            pnlDomParamModoI.Controls.Add(cmbParamDomModI);
            pnlDomParamModoI.Controls.Add(lblParamDomModI);
            pnlDomParamModoI.Location = new System.Drawing.Point(378, 259);
            pnlDomParamModoI.Name = "pnlDomParamModoI";
            pnlDomParamModoI.Size = new System.Drawing.Size(402, 26);
            pnlDomParamModoI.TabIndex = 60;
            // 
            // cmbParamDomModI
            // 
            cmbParamDomModI.FormattingEnabled = true;
            cmbParamDomModI.Location = new System.Drawing.Point(153, 3);
            cmbParamDomModI.Name = "cmbParamDomModI";
            cmbParamDomModI.Size = new System.Drawing.Size(246, 21);
            cmbParamDomModI.TabIndex = 3;
            // 
            // lblParamDomModI
            // 
            lblParamDomModI.AutoSize = true;
            lblParamDomModI.Location = new System.Drawing.Point(3, 7);
            lblParamDomModI.Name = "lblParamDomModI";
            lblParamDomModI.Size = new System.Drawing.Size(144, 13);
            lblParamDomModI.TabIndex = 2;
            lblParamDomModI.Text = "Modo funzionamento ingressi";
            // 
            // pnlDomParamLivDimmer
            // 
            pnlDomParamLivDimmer.Controls.Add(cmbParamDomLivDimmer);
            pnlDomParamLivDimmer.Controls.Add(lblParamDomLivDimmer);
            pnlDomParamLivDimmer.Location = new System.Drawing.Point(378, 291);
            pnlDomParamLivDimmer.Name = "pnlDomParamLivDimmer";
            pnlDomParamLivDimmer.Size = new System.Drawing.Size(402, 26);
            pnlDomParamLivDimmer.TabIndex = 61;
            // 
            // cmbParamDomLivDimmer
            // 
            cmbParamDomLivDimmer.FormattingEnabled = true;
            cmbParamDomLivDimmer.Location = new System.Drawing.Point(223, 3);
            cmbParamDomLivDimmer.Name = "cmbParamDomLivDimmer";
            cmbParamDomLivDimmer.Size = new System.Drawing.Size(135, 21);
            cmbParamDomLivDimmer.TabIndex = 1;
            // 
            // lblParamDomLivDimmer
            // 
            lblParamDomLivDimmer.AutoSize = true;
            lblParamDomLivDimmer.Location = new System.Drawing.Point(3, 7);
            lblParamDomLivDimmer.Name = "lblParamDomLivDimmer";
            lblParamDomLivDimmer.Size = new System.Drawing.Size(69, 13);
            lblParamDomLivDimmer.TabIndex = 0;
            lblParamDomLivDimmer.Text = "livello dimmer";
            // 
            // tabPageSubScenari
            // 
            tabPageSubScenari.Controls.Add(tableLayoutPanel21);
            tabPageSubScenari.Location = new System.Drawing.Point(4, 4);
            tabPageSubScenari.Name = "tabPageSubScenari";
            tabPageSubScenari.Size = new System.Drawing.Size(1064, 524);
            tabPageSubScenari.TabIndex = 3;
            tabPageSubScenari.Text = "Scenari";
            // 
            // tableLayoutPanel21
            // 
            tableLayoutPanel21.ColumnCount = 2;
            tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel21.Controls.Add(lstDomNumScenario, 0, 1);
            tableLayoutPanel21.Controls.Add(panel32, 1, 0);
            tableLayoutPanel21.Controls.Add(panel33, 0, 0);
            tableLayoutPanel21.Controls.Add(panel34, 1, 1);
            tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel21.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel21.Margin = new System.Windows.Forms.Padding(2);
            tableLayoutPanel21.Name = "tableLayoutPanel21";
            tableLayoutPanel21.RowCount = 2;
            tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel21.Size = new System.Drawing.Size(1064, 524);
            tableLayoutPanel21.TabIndex = 3;
            // 
            // lstDomNumScenario
            // 
            lstDomNumScenario.Dock = System.Windows.Forms.DockStyle.Fill;
            lstDomNumScenario.FormattingEnabled = true;
            lstDomNumScenario.Location = new System.Drawing.Point(2, 52);
            lstDomNumScenario.Margin = new System.Windows.Forms.Padding(2);
            lstDomNumScenario.Name = "lstDomNumScenario";
            lstDomNumScenario.Size = new System.Drawing.Size(156, 470);
            lstDomNumScenario.TabIndex = 1;
            // 
            // panel32
            // 
            panel32.Dock = System.Windows.Forms.DockStyle.Fill;
            panel32.Location = new System.Drawing.Point(163, 3);
            panel32.Name = "panel32";
            panel32.Size = new System.Drawing.Size(898, 44);
            panel32.TabIndex = 3;
            // 
            // panel33
            // 
            panel33.Controls.Add(lblDomNumScenario);
            panel33.Dock = System.Windows.Forms.DockStyle.Fill;
            panel33.Location = new System.Drawing.Point(3, 3);
            panel33.Name = "panel33";
            panel33.Size = new System.Drawing.Size(154, 44);
            panel33.TabIndex = 5;
            // 
            // lblDomNumScenario
            //             
            lblDomNumScenario.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblDomNumScenario.AutoSize = true;
            lblDomNumScenario.Location = new System.Drawing.Point(2, 29);
            lblDomNumScenario.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblDomNumScenario.Name = "lblDomNumScenario";
            lblDomNumScenario.Size = new System.Drawing.Size(87, 13);
            lblDomNumScenario.TabIndex = 0;
            lblDomNumScenario.Text = "Numero scenario";
            // 
            // panel34
            // 
            panel34.Controls.Add(grpDomScen);
            panel34.Dock = System.Windows.Forms.DockStyle.Fill;
            panel34.Location = new System.Drawing.Point(163, 53);
            panel34.Name = "panel34";
            panel34.Size = new System.Drawing.Size(898, 468);
            panel34.TabIndex = 6;
            // 
            // grpDomScen
            // 
            grpDomScen.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left);
            grpDomScen.Controls.Add(lblScenarioDomOp8);
            grpDomScen.Controls.Add(lblScenarioDomOp7);
            grpDomScen.Controls.Add(lblScenarioDomOp6);
            grpDomScen.Controls.Add(lblScenarioDomOp5);
            grpDomScen.Controls.Add(lblScenarioDomOp4);
            grpDomScen.Controls.Add(lblScenarioDomOp3);
            grpDomScen.Controls.Add(lblScenarioDomOp2);
            grpDomScen.Controls.Add(numScenarioDomOp8);
            grpDomScen.Controls.Add(numScenarioDomOp7);
            grpDomScen.Controls.Add(numScenarioDomOp6);
            grpDomScen.Controls.Add(numScenarioDomOp5);
            grpDomScen.Controls.Add(numScenarioDomOp4);
            grpDomScen.Controls.Add(numScenarioDomOp3);
            grpDomScen.Controls.Add(numScenarioDomOp2);
            grpDomScen.Controls.Add(cmbScenarioDomOp8);
            grpDomScen.Controls.Add(cmbScenarioDomOp7);
            grpDomScen.Controls.Add(cmbScenarioDomOp6);
            grpDomScen.Controls.Add(cmbScenarioDomOp5);
            grpDomScen.Controls.Add(cmbScenarioDomOp4);
            grpDomScen.Controls.Add(cmbScenarioDomOp3);
            grpDomScen.Controls.Add(cmbScenarioDomOp2);
            grpDomScen.Controls.Add(numScenarioDomOp1);
            grpDomScen.Controls.Add(lblNumDomScen);
            grpDomScen.Controls.Add(lblDomScen);
            grpDomScen.Controls.Add(cmbScenarioDomOp1);
            grpDomScen.Controls.Add(lblScenarioDomOp1);
            grpDomScen.Location = new System.Drawing.Point(5, 15);
            grpDomScen.Margin = new System.Windows.Forms.Padding(2);
            grpDomScen.Name = "grpDomScen";
            grpDomScen.Padding = new System.Windows.Forms.Padding(2);
            grpDomScen.Size = new System.Drawing.Size(461, 391);
            grpDomScen.TabIndex = 12;
            grpDomScen.TabStop = false;
            grpDomScen.Text = "Sequenza operazioni";
            // 
            // lblScenarioDomOp8
            // 
            lblScenarioDomOp8.AutoSize = true;
            lblScenarioDomOp8.Location = new System.Drawing.Point(7, 253);
            lblScenarioDomOp8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblScenarioDomOp8.Name = "lblScenarioDomOp8";
            lblScenarioDomOp8.Size = new System.Drawing.Size(70, 13);
            lblScenarioDomOp8.TabIndex = 35;
            lblScenarioDomOp8.Text = "Operazione 8";
            // 
            // lblScenarioDomOp7
            // 
            lblScenarioDomOp7.AutoSize = true;
            lblScenarioDomOp7.Location = new System.Drawing.Point(7, 223);
            lblScenarioDomOp7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblScenarioDomOp7.Name = "lblScenarioDomOp7";
            lblScenarioDomOp7.Size = new System.Drawing.Size(70, 13);
            lblScenarioDomOp7.TabIndex = 34;
            lblScenarioDomOp7.Text = "Operazione 7";
            // 
            // lblScenarioDomOp6
            // 
            lblScenarioDomOp6.AutoSize = true;
            lblScenarioDomOp6.Location = new System.Drawing.Point(7, 193);
            lblScenarioDomOp6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblScenarioDomOp6.Name = "lblScenarioDomOp6";
            lblScenarioDomOp6.Size = new System.Drawing.Size(70, 13);
            lblScenarioDomOp6.TabIndex = 33;
            lblScenarioDomOp6.Text = "Operazione 6";
            // 
            // lblScenarioDomOp5
            // 
            lblScenarioDomOp5.AutoSize = true;
            lblScenarioDomOp5.Location = new System.Drawing.Point(7, 163);
            lblScenarioDomOp5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblScenarioDomOp5.Name = "lblScenarioDomOp5";
            lblScenarioDomOp5.Size = new System.Drawing.Size(70, 13);
            lblScenarioDomOp5.TabIndex = 32;
            lblScenarioDomOp5.Text = "Operazione 5";
            // 
            // lblScenarioDomOp4
            // 
            lblScenarioDomOp4.AutoSize = true;
            lblScenarioDomOp4.Location = new System.Drawing.Point(7, 133);
            lblScenarioDomOp4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblScenarioDomOp4.Name = "lblScenarioDomOp4";
            lblScenarioDomOp4.Size = new System.Drawing.Size(70, 13);
            lblScenarioDomOp4.TabIndex = 31;
            lblScenarioDomOp4.Text = "Operazione 4";
            // 
            // lblScenarioDomOp3
            // 
            lblScenarioDomOp3.AutoSize = true;
            lblScenarioDomOp3.Location = new System.Drawing.Point(7, 103);
            lblScenarioDomOp3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblScenarioDomOp3.Name = "lblScenarioDomOp3";
            lblScenarioDomOp3.Size = new System.Drawing.Size(70, 13);
            lblScenarioDomOp3.TabIndex = 30;
            lblScenarioDomOp3.Text = "Operazione 3";
            // 
            // lblScenarioDomOp2
            // 
            lblScenarioDomOp2.AutoSize = true;
            lblScenarioDomOp2.Location = new System.Drawing.Point(7, 73);
            lblScenarioDomOp2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblScenarioDomOp2.Name = "lblScenarioDomOp2";
            lblScenarioDomOp2.Size = new System.Drawing.Size(70, 13);
            lblScenarioDomOp2.TabIndex = 29;
            lblScenarioDomOp2.Text = "Operazione 2";
            // 
            // numScenarioDomOp8
            // 
            numScenarioDomOp8.Location = new System.Drawing.Point(339, 251);
            numScenarioDomOp8.Name = "numScenarioDomOp8";
            numScenarioDomOp8.Size = new System.Drawing.Size(67, 20);
            numScenarioDomOp8.TabIndex = 28;
            // 
            // numScenarioDomOp7
            // 
            numScenarioDomOp7.Location = new System.Drawing.Point(339, 221);
            numScenarioDomOp7.Name = "numScenarioDomOp7";
            numScenarioDomOp7.Size = new System.Drawing.Size(67, 20);
            numScenarioDomOp7.TabIndex = 27;
            // 
            // numScenarioDomOp6
            // 
            numScenarioDomOp6.Location = new System.Drawing.Point(339, 191);
            numScenarioDomOp6.Name = "numScenarioDomOp6";
            numScenarioDomOp6.Size = new System.Drawing.Size(67, 20);
            numScenarioDomOp6.TabIndex = 26;
            // 
            // numScenarioDomOp5
            // 
            numScenarioDomOp5.Location = new System.Drawing.Point(339, 161);
            numScenarioDomOp5.Name = "numScenarioDomOp5";
            numScenarioDomOp5.Size = new System.Drawing.Size(67, 20);
            numScenarioDomOp5.TabIndex = 25;
            // 
            // numScenarioDomOp4
            // 
            numScenarioDomOp4.Location = new System.Drawing.Point(339, 131);
            numScenarioDomOp4.Name = "numScenarioDomOp4";
            numScenarioDomOp4.Size = new System.Drawing.Size(67, 20);
            numScenarioDomOp4.TabIndex = 24;
            // 
            // numScenarioDomOp3
            // 
            numScenarioDomOp3.Location = new System.Drawing.Point(339, 101);
            numScenarioDomOp3.Name = "numScenarioDomOp3";
            numScenarioDomOp3.Size = new System.Drawing.Size(67, 20);
            numScenarioDomOp3.TabIndex = 23;
            // 
            // numScenarioDomOp2
            // 
            numScenarioDomOp2.Location = new System.Drawing.Point(339, 71);
            numScenarioDomOp2.Name = "numScenarioDomOp2";
            numScenarioDomOp2.Size = new System.Drawing.Size(67, 20);
            numScenarioDomOp2.TabIndex = 22;
            // 
            // cmbScenarioDomOp8
            // 
            cmbScenarioDomOp8.FormattingEnabled = true;
            cmbScenarioDomOp8.Location = new System.Drawing.Point(105, 250);
            cmbScenarioDomOp8.Name = "cmbScenarioDomOp8";
            cmbScenarioDomOp8.Size = new System.Drawing.Size(202, 21);
            cmbScenarioDomOp8.TabIndex = 21;
            // 
            // cmbScenarioDomOp7
            // 
            cmbScenarioDomOp7.FormattingEnabled = true;
            cmbScenarioDomOp7.Location = new System.Drawing.Point(105, 220);
            cmbScenarioDomOp7.Name = "cmbScenarioDomOp7";
            cmbScenarioDomOp7.Size = new System.Drawing.Size(202, 21);
            cmbScenarioDomOp7.TabIndex = 20;
            // 
            // cmbScenarioDomOp6
            // 
            cmbScenarioDomOp6.FormattingEnabled = true;
            cmbScenarioDomOp6.Location = new System.Drawing.Point(105, 190);
            cmbScenarioDomOp6.Name = "cmbScenarioDomOp6";
            cmbScenarioDomOp6.Size = new System.Drawing.Size(202, 21);
            cmbScenarioDomOp6.TabIndex = 19;
            // 
            // cmbScenarioDomOp5
            // 
            cmbScenarioDomOp5.FormattingEnabled = true;
            cmbScenarioDomOp5.Location = new System.Drawing.Point(105, 160);
            cmbScenarioDomOp5.Name = "cmbScenarioDomOp5";
            cmbScenarioDomOp5.Size = new System.Drawing.Size(202, 21);
            cmbScenarioDomOp5.TabIndex = 18;
            // 
            // cmbScenarioDomOp4
            // 
            cmbScenarioDomOp4.FormattingEnabled = true;
            cmbScenarioDomOp4.Location = new System.Drawing.Point(105, 130);
            cmbScenarioDomOp4.Name = "cmbScenarioDomOp4";
            cmbScenarioDomOp4.Size = new System.Drawing.Size(202, 21);
            cmbScenarioDomOp4.TabIndex = 17;
            // 
            // cmbScenarioDomOp3
            // 
            cmbScenarioDomOp3.FormattingEnabled = true;
            cmbScenarioDomOp3.Location = new System.Drawing.Point(105, 100);
            cmbScenarioDomOp3.Name = "cmbScenarioDomOp3";
            cmbScenarioDomOp3.Size = new System.Drawing.Size(202, 21);
            cmbScenarioDomOp3.TabIndex = 16;
            // 
            // cmbScenarioDomOp2
            // 
            cmbScenarioDomOp2.FormattingEnabled = true;
            cmbScenarioDomOp2.Location = new System.Drawing.Point(105, 70);
            cmbScenarioDomOp2.Name = "cmbScenarioDomOp2";
            cmbScenarioDomOp2.Size = new System.Drawing.Size(202, 21);
            cmbScenarioDomOp2.TabIndex = 15;
            // 
            // numScenarioDomOp1
            // 
            numScenarioDomOp1.Location = new System.Drawing.Point(339, 41);
            numScenarioDomOp1.Name = "numScenarioDomOp1";
            numScenarioDomOp1.Size = new System.Drawing.Size(67, 20);
            numScenarioDomOp1.TabIndex = 14;
            // 
            // lblNumDomScen
            // 
            lblNumDomScen.AutoSize = true;
            lblNumDomScen.Location = new System.Drawing.Point(349, 24);
            lblNumDomScen.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblNumDomScen.Name = "lblNumDomScen";
            lblNumDomScen.Size = new System.Drawing.Size(44, 13);
            lblNumDomScen.TabIndex = 13;
            lblNumDomScen.Text = "Numero";
            // 
            // lblDomScen
            // 
            lblDomScen.AutoSize = true;
            lblDomScen.Location = new System.Drawing.Point(147, 24);
            lblDomScen.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblDomScen.Name = "lblDomScen";
            lblDomScen.Size = new System.Drawing.Size(67, 13);
            lblDomScen.TabIndex = 12;
            lblDomScen.Text = "Operazione1";
            // 
            // cmbScenarioDomOp1
            // 
            cmbScenarioDomOp1.FormattingEnabled = true;
            cmbScenarioDomOp1.Location = new System.Drawing.Point(105, 40);
            cmbScenarioDomOp1.Name = "cmbScenarioDomOp1";
            cmbScenarioDomOp1.Size = new System.Drawing.Size(202, 21);
            cmbScenarioDomOp1.TabIndex = 11;
            // 
            // lblScenarioDomOp1
            // 
            lblScenarioDomOp1.AutoSize = true;
            lblScenarioDomOp1.Location = new System.Drawing.Point(5, 43);
            lblScenarioDomOp1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblScenarioDomOp1.Name = "lblScenarioDomOp1";
            lblScenarioDomOp1.Size = new System.Drawing.Size(70, 13);
            lblScenarioDomOp1.TabIndex = 10;
            lblScenarioDomOp1.Text = "Operazione 1";
            // 
            // tabPageSubRegole
            // 
            tabPageSubRegole.Controls.Add(tableLayoutPanel23);
            tabPageSubRegole.Location = new System.Drawing.Point(4, 4);
            tabPageSubRegole.Name = "tabPageSubRegole";
            tabPageSubRegole.Size = new System.Drawing.Size(1064, 524);
            tabPageSubRegole.TabIndex = 2;
            tabPageSubRegole.Text = "Regole";
            // 
            // tableLayoutPanel23
            // 
            tableLayoutPanel23.ColumnCount = 2;
            tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel23.Controls.Add(lstDomBlocchiRegole, 0, 1);
            tableLayoutPanel23.Controls.Add(panel38, 1, 0);
            tableLayoutPanel23.Controls.Add(panel39, 0, 0);
            tableLayoutPanel23.Controls.Add(panel40, 1, 1);
            tableLayoutPanel23.Controls.Add(btnDomRulesSave, 0, 2);
            tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel23.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel23.Margin = new System.Windows.Forms.Padding(2);
            tableLayoutPanel23.Name = "tableLayoutPanel23";
            tableLayoutPanel23.RowCount = 3;
            tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel23.Size = new System.Drawing.Size(1064, 524);
            tableLayoutPanel23.TabIndex = 4;
            // 
            // lstDomBlocchiRegole
            // 
            lstDomBlocchiRegole.Dock = System.Windows.Forms.DockStyle.Fill;
            lstDomBlocchiRegole.FormattingEnabled = true;
            lstDomBlocchiRegole.Location = new System.Drawing.Point(2, 52);
            lstDomBlocchiRegole.Margin = new System.Windows.Forms.Padding(2);
            lstDomBlocchiRegole.Name = "lstDomBlocchiRegole";
            lstDomBlocchiRegole.Size = new System.Drawing.Size(156, 440);
            lstDomBlocchiRegole.TabIndex = 1;
            // 
            // panel38
            // 
            panel38.Dock = System.Windows.Forms.DockStyle.Fill;
            panel38.Location = new System.Drawing.Point(163, 3);
            panel38.Name = "panel38";
            panel38.Size = new System.Drawing.Size(898, 44);
            panel38.TabIndex = 3;
            // 
            // panel39
            // 
            panel39.Dock = System.Windows.Forms.DockStyle.Fill;
            panel39.Location = new System.Drawing.Point(3, 3);
            panel39.Name = "panel39";
            panel39.Size = new System.Drawing.Size(154, 44);
            panel39.TabIndex = 5;
            // 
            // panel40
            // 
            panel40.Controls.Add(dgDomRegole);
            panel40.Dock = System.Windows.Forms.DockStyle.Fill;
            panel40.Location = new System.Drawing.Point(163, 53);
            panel40.Name = "panel40";
            panel40.Size = new System.Drawing.Size(898, 438);
            panel40.TabIndex = 6;
            // 
            // dgDomRegole
            // 
            dgDomRegole.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgDomRegole.Columns.AddRange(new DataGridViewColumn[] { dgcDomRegDel, dgcDomRegOpLogic, dgcDomRegSel, dgcDomRegObj });
            dgDomRegole.Dock = System.Windows.Forms.DockStyle.Fill;
            dgDomRegole.Location = new System.Drawing.Point(0, 0);
            dgDomRegole.Name = "dgDomRegole";
            dgDomRegole.Size = new System.Drawing.Size(898, 438);
            dgDomRegole.TabIndex = 0;
            dgDomRegole.CellValueChanged += new DataGridViewCellEventHandler(dgDomRegole_CellValueChanged);
            dgDomRegole.DataError += new DataGridViewDataErrorEventHandler(dgDomRegole_DataError);
            dgDomRegole.RowsRemoved += new DataGridViewRowsRemovedEventHandler(dgDomRegole_RowsRemoved);
            // 
            // dgcDomRegDel
            // 
            dgcDomRegDel.HeaderText = "Del";
            dgcDomRegDel.Name = "dgcDomRegDel";
            dgcDomRegDel.Width = 25;
            // 
            // dgcDomRegOpLogic
            // 
            dgcDomRegOpLogic.HeaderText = "oplogic";
            dgcDomRegOpLogic.Name = "dgcDomRegOpLogic";
            dgcDomRegOpLogic.Width = 150;
            // 
            // dgcDomRegSel
            // 
            dgcDomRegSel.HeaderText = "Sel";
            dgcDomRegSel.Name = "dgcDomRegSel";
            dgcDomRegSel.Width = 300;
            // 
            // dgcDomRegObj
            // 
            dgcDomRegObj.HeaderText = "obj";
            dgcDomRegObj.Name = "dgcDomRegObj";
            dgcDomRegObj.Width = 150;
            // 
            // btnDomRulesSave
            // 
            btnDomRulesSave.Dock = System.Windows.Forms.DockStyle.Fill;
            btnDomRulesSave.Location = new System.Drawing.Point(3, 497);
            btnDomRulesSave.Name = "btnDomRulesSave";
            btnDomRulesSave.Size = new System.Drawing.Size(154, 24);
            btnDomRulesSave.TabIndex = 7;
            btnDomRulesSave.Text = "Salva regole";
            btnDomRulesSave.UseVisualStyleBackColor = true;
            btnDomRulesSave.Click += new EventHandler(btnDomRulesSave_Click);
            // 
            // tabPageSubTermo
            // 
            tabPageSubTermo.Controls.Add(tableLayoutPanel24);
            tabPageSubTermo.Location = new System.Drawing.Point(4, 4);
            tabPageSubTermo.Name = "tabPageSubTermo";
            tabPageSubTermo.Size = new System.Drawing.Size(1064, 524);
            tabPageSubTermo.TabIndex = 6;
            tabPageSubTermo.Text = "Termostato";
            // 
            // tableLayoutPanel24
            // 
            tableLayoutPanel24.ColumnCount = 2;
            tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel24.Controls.Add(lstDomTermoZona, 0, 1);
            tableLayoutPanel24.Controls.Add(panel41, 1, 0);
            tableLayoutPanel24.Controls.Add(panel42, 0, 0);
            tableLayoutPanel24.Controls.Add(panel43, 1, 1);
            tableLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel24.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel24.Margin = new System.Windows.Forms.Padding(2);
            tableLayoutPanel24.Name = "tableLayoutPanel24";
            tableLayoutPanel24.RowCount = 2;
            tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel24.Size = new System.Drawing.Size(1064, 524);
            tableLayoutPanel24.TabIndex = 3;
            // 
            // lstDomTermoZona
            // 
            lstDomTermoZona.Dock = System.Windows.Forms.DockStyle.Fill;
            lstDomTermoZona.FormattingEnabled = true;
            lstDomTermoZona.Location = new System.Drawing.Point(2, 52);
            lstDomTermoZona.Margin = new System.Windows.Forms.Padding(2);
            lstDomTermoZona.Name = "lstDomTermoZona";
            lstDomTermoZona.Size = new System.Drawing.Size(156, 470);
            lstDomTermoZona.TabIndex = 1;
            // 
            // panel41
            // 
            panel41.Dock = System.Windows.Forms.DockStyle.Fill;
            panel41.Location = new System.Drawing.Point(163, 3);
            panel41.Name = "panel41";
            panel41.Size = new System.Drawing.Size(898, 44);
            panel41.TabIndex = 3;
            // 
            // panel42
            // 
            panel42.Controls.Add(lblDomZonaTermostato);
            panel42.Dock = System.Windows.Forms.DockStyle.Fill;
            panel42.Location = new System.Drawing.Point(3, 3);
            panel42.Name = "panel42";
            panel42.Size = new System.Drawing.Size(154, 44);
            panel42.TabIndex = 5;
            // 
            // lblDomZonaTermostato
            //             
            lblDomZonaTermostato.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblDomZonaTermostato.AutoSize = true;
            lblDomZonaTermostato.Location = new System.Drawing.Point(2, 29);
            lblDomZonaTermostato.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblDomZonaTermostato.Name = "lblDomZonaTermostato";
            lblDomZonaTermostato.Size = new System.Drawing.Size(78, 13);
            lblDomZonaTermostato.TabIndex = 0;
            lblDomZonaTermostato.Text = "Numero stanza";
            // 
            // panel43
            // 
            panel43.Controls.Add(grpDomTermo);
            panel43.Controls.Add(btnDomTermoCopyLunDom);
            panel43.Controls.Add(btnDomTermoCopyLunVen);
            panel43.Controls.Add(dgDomTemp);
            panel43.Controls.Add(grpDomTempRif);
            panel43.Dock = System.Windows.Forms.DockStyle.Fill;
            panel43.Location = new System.Drawing.Point(163, 53);
            panel43.Name = "panel43";
            panel43.Size = new System.Drawing.Size(898, 468);
            panel43.TabIndex = 6;
            //                        
            // grpDomTermo
            //
            grpDomTermo.Controls.Add(rdbTermoPdc7);
            grpDomTermo.Controls.Add(rdbTermoPdc6);
            grpDomTermo.Controls.Add(rdbTermoPdc5);
            grpDomTermo.Controls.Add(rdbTermoPdc4);
            grpDomTermo.Controls.Add(rdbTermoPdc3);
            grpDomTermo.Controls.Add(rdbTermoPdc2);
            grpDomTermo.Controls.Add(rdbTermoPdc1);
            grpDomTermo.Controls.Add(cmbDomModuloAssociaStanza);
            grpDomTermo.Controls.Add(lblDomTermoAssociaStanza);
            grpDomTermo.Controls.Add(pnlDomTermoOffsetT);
            grpDomTermo.Controls.Add(lblDomTermoModuloLettura);
            grpDomTermo.Controls.Add(cmbDomModuloLetturaTemp);
    }

        #endregion

        #endregion

}
}
