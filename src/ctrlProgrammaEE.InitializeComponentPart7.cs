namespace Xtream.Windows.Panels
{
    public partial class ctrlProgrammaEE : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Sets properties only, so every control field must already be constructed.
        /// </summary>
        private void InitializeComponentPart7()
        {
            // 
            // grpUsciteSettori
            // 
            this.grpUsciteSettori.Text = "Associazione settori";

            // 
            // chkLstUsciteSettori
            // 
            this.chkLstUsciteSettori.CheckOnClick = true;
            this.chkLstUsciteSettori.ColumnWidth = 50;
            this.chkLstUsciteSettori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLstUsciteSettori.FormattingEnabled = true;
            this.chkLstUsciteSettori.Location = new System.Drawing.Point(2, 15);
            this.chkLstUsciteSettori.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstUsciteSettori.MultiColumn = true;
            this.chkLstUsciteSettori.Name = "chkLstUsciteSettori";
            this.chkLstUsciteSettori.Size = new System.Drawing.Size(440, 157);
            this.chkLstUsciteSettori.TabIndex = 0;

            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btnFastGuiOC);
            this.panel8.Controls.Add(this.label30);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(154, 44);
            this.panel8.TabIndex = 5;

            // 
            // btnFastGuiOC
            // 
            this.btnFastGuiOC.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFastGuiOC.Image = ((System.Drawing.Image)(Xtream.Properties.Resources.cache));
            this.btnFastGuiOC.Location = new System.Drawing.Point(0, 0);
            this.btnFastGuiOC.Margin = new System.Windows.Forms.Padding(2);
            this.btnFastGuiOC.Name = "btnFastGuiOC";
            this.btnFastGuiOC.Size = new System.Drawing.Size(154, 12);
            this.btnFastGuiOC.TabIndex = 21;
            this.btnFastGuiOC.UseVisualStyleBackColor = true;
            this.btnFastGuiOC.Click += new System.EventHandler(this.btnFastGuiOC_Click);

            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(2, 29);
            this.label30.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(117, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "Numero Open Collector";

            // 
            // tabPageEX3
            // 
            this.tabPageEX3.Controls.Add(this.tblLayoutUsciteRele);
            this.tabPageEX3.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX3.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX3.Name = "tabPageEX3";
            this.tabPageEX3.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX3.TabIndex = 1;
            this.tabPageEX3.Text = "Relè";

            // 
            // tblLayoutUsciteRele
            // 
            this.tblLayoutUsciteRele.ColumnCount = 2;
            this.tblLayoutUsciteRele.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblLayoutUsciteRele.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblLayoutUsciteRele.Controls.Add(this.groupBox18, 1, 1);
            this.tblLayoutUsciteRele.Controls.Add(this.panel3, 1, 0);
            this.tblLayoutUsciteRele.Controls.Add(this.panel2, 0, 0);
            this.tblLayoutUsciteRele.Controls.Add(this.groupBox8, 0, 1);
            this.tblLayoutUsciteRele.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLayoutUsciteRele.Location = new System.Drawing.Point(0, 0);
            this.tblLayoutUsciteRele.Margin = new System.Windows.Forms.Padding(2);
            this.tblLayoutUsciteRele.Name = "tblLayoutUsciteRele";
            this.tblLayoutUsciteRele.RowCount = 2;
            this.tblLayoutUsciteRele.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tblLayoutUsciteRele.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayoutUsciteRele.Size = new System.Drawing.Size(1064, 524);
            this.tblLayoutUsciteRele.TabIndex = 0;

            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.chkUsciteReleSatAntimask);
            this.groupBox18.Controls.Add(this.qTime1UsciteReleSat);
            this.groupBox18.Controls.Add(this.chkUsciteReleSatFire);
            this.groupBox18.Controls.Add(this.chkUsciteReleSatTamper);
            this.groupBox18.Location = new System.Drawing.Point(534, 50);
            this.groupBox18.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox18.Size = new System.Drawing.Size(309, 233);
            this.groupBox18.TabIndex = 3;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Parametri relè satelliti";

            // 
            // chkUsciteReleSatAntimask
            // 
            this.chkUsciteReleSatAntimask.AutoSize = true;
            this.chkUsciteReleSatAntimask.Location = new System.Drawing.Point(41, 75);
            this.chkUsciteReleSatAntimask.Margin = new System.Windows.Forms.Padding(2);
            this.chkUsciteReleSatAntimask.Name = "chkUsciteReleSatAntimask";
            this.chkUsciteReleSatAntimask.Size = new System.Drawing.Size(120, 17);
            this.chkUsciteReleSatAntimask.TabIndex = 15;
            this.chkUsciteReleSatAntimask.Text = "Attiva con Antimask";
            this.chkUsciteReleSatAntimask.UseVisualStyleBackColor = true;

            // 
            // qTime1UsciteReleSat
            // 
            this.qTime1UsciteReleSat.AutoSize = true;
            this.qTime1UsciteReleSat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTime1UsciteReleSat.Location = new System.Drawing.Point(41, 97);
            this.qTime1UsciteReleSat.Name = "qTime1UsciteReleSat";
            this.qTime1UsciteReleSat.Size = new System.Drawing.Size(263, 115);
            this.qTime1UsciteReleSat.TabIndex = 9;

            // 
            // chkUsciteReleSatFire
            // 
            this.chkUsciteReleSatFire.AutoSize = true;
            this.chkUsciteReleSatFire.Location = new System.Drawing.Point(41, 56);
            this.chkUsciteReleSatFire.Margin = new System.Windows.Forms.Padding(2);
            this.chkUsciteReleSatFire.Name = "chkUsciteReleSatFire";
            this.chkUsciteReleSatFire.Size = new System.Drawing.Size(94, 17);
            this.chkUsciteReleSatFire.TabIndex = 1;
            this.chkUsciteReleSatFire.Text = "Attiva con Fire";
            this.chkUsciteReleSatFire.UseVisualStyleBackColor = true;

            // 
            // chkUsciteReleSatTamper
            // 
            this.chkUsciteReleSatTamper.AutoSize = true;
            this.chkUsciteReleSatTamper.Location = new System.Drawing.Point(41, 38);
            this.chkUsciteReleSatTamper.Margin = new System.Windows.Forms.Padding(2);
            this.chkUsciteReleSatTamper.Name = "chkUsciteReleSatTamper";
            this.chkUsciteReleSatTamper.Size = new System.Drawing.Size(113, 17);
            this.chkUsciteReleSatTamper.TabIndex = 0;
            this.chkUsciteReleSatTamper.Text = "Attiva con Tamper";
            this.chkUsciteReleSatTamper.UseVisualStyleBackColor = true;

            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmbUsciteReleSatt);
            this.panel3.Controls.Add(this.label38);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(534, 2);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(528, 44);
            this.panel3.TabIndex = 1;

            // 
            // cmbUsciteReleSatt
            // 
            this.cmbUsciteReleSatt.FormattingEnabled = true;
            this.cmbUsciteReleSatt.Location = new System.Drawing.Point(82, 14);
            this.cmbUsciteReleSatt.Margin = new System.Windows.Forms.Padding(2);
            this.cmbUsciteReleSatt.Name = "cmbUsciteReleSatt";
            this.cmbUsciteReleSatt.Size = new System.Drawing.Size(98, 21);
            this.cmbUsciteReleSatt.TabIndex = 1;

            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 14);
            this.label38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(67, 13);
            this.label38.TabIndex = 0;
            this.label38.Text = "Relè satellite";

            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label33);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(2, 2);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(528, 44);
            this.panel2.TabIndex = 0;

            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.Location = new System.Drawing.Point(2, 10);
            this.label33.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(523, 18);
            this.label33.TabIndex = 0;
            this.label33.Text = "Relè Centrale";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chkUsciteReleCentraleAntimask);
            this.groupBox8.Controls.Add(this.qTime1UsciteReleCentrale);
            this.groupBox8.Controls.Add(this.chkUsciteReleCentraleFire);
            this.groupBox8.Controls.Add(this.chkUsciteReleCentraleTamper);
            this.groupBox8.Location = new System.Drawing.Point(2, 50);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox8.Size = new System.Drawing.Size(309, 233);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Parametri relè centrale";

            // 
            // chkUsciteReleCentraleAntimask
            // 
            this.chkUsciteReleCentraleAntimask.AutoSize = true;
            this.chkUsciteReleCentraleAntimask.Location = new System.Drawing.Point(41, 75);
            this.chkUsciteReleCentraleAntimask.Margin = new System.Windows.Forms.Padding(2);
            this.chkUsciteReleCentraleAntimask.Name = "chkUsciteReleCentraleAntimask";
            this.chkUsciteReleCentraleAntimask.Size = new System.Drawing.Size(120, 17);
            this.chkUsciteReleCentraleAntimask.TabIndex = 14;
            this.chkUsciteReleCentraleAntimask.Text = "Attiva con Antimask";
            this.chkUsciteReleCentraleAntimask.UseVisualStyleBackColor = true;

            // 
            // qTime1UsciteReleCentrale
            // 
            this.qTime1UsciteReleCentrale.AutoSize = true;
            this.qTime1UsciteReleCentrale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTime1UsciteReleCentrale.Location = new System.Drawing.Point(41, 97);
            this.qTime1UsciteReleCentrale.Name = "qTime1UsciteReleCentrale";
            this.qTime1UsciteReleCentrale.Size = new System.Drawing.Size(263, 115);
            this.qTime1UsciteReleCentrale.TabIndex = 9;

            // 
            // chkUsciteReleCentraleFire
            // 
            this.chkUsciteReleCentraleFire.AutoSize = true;
            this.chkUsciteReleCentraleFire.Location = new System.Drawing.Point(41, 56);
            this.chkUsciteReleCentraleFire.Margin = new System.Windows.Forms.Padding(2);
            this.chkUsciteReleCentraleFire.Name = "chkUsciteReleCentraleFire";
            this.chkUsciteReleCentraleFire.Size = new System.Drawing.Size(94, 17);
            this.chkUsciteReleCentraleFire.TabIndex = 1;
            this.chkUsciteReleCentraleFire.Text = "Attiva con Fire";
            this.chkUsciteReleCentraleFire.UseVisualStyleBackColor = true;

            // 
            // chkUsciteReleCentraleTamper
            // 
            this.chkUsciteReleCentraleTamper.AutoSize = true;
            this.chkUsciteReleCentraleTamper.Location = new System.Drawing.Point(41, 38);
            this.chkUsciteReleCentraleTamper.Margin = new System.Windows.Forms.Padding(2);
            this.chkUsciteReleCentraleTamper.Name = "chkUsciteReleCentraleTamper";
            this.chkUsciteReleCentraleTamper.Size = new System.Drawing.Size(113, 17);
            this.chkUsciteReleCentraleTamper.TabIndex = 0;
            this.chkUsciteReleCentraleTamper.Text = "Attiva con Tamper";
            this.chkUsciteReleCentraleTamper.UseVisualStyleBackColor = true;

            // 
            // tabPageSirene
            // 
            this.tabPageSirene.Controls.Add(this.panel23);
            this.tabPageSirene.Controls.Add(this.chkSireneAbil);
            this.tabPageSirene.Location = new System.Drawing.Point(4, 46);
            this.tabPageSirene.Name = "tabPageSirene";
            this.tabPageSirene.Size = new System.Drawing.Size(1072, 553);
            this.tabPageSirene.TabIndex = 19;
            this.tabPageSirene.Text = "Sirene";

            // 
            // panel23
            // 
            this.panel23.AutoScroll = true;
            this.panel23.Controls.Add(this.grpSireneProp);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Location = new System.Drawing.Point(181, 0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(891, 553);
            this.panel23.TabIndex = 12;

            // 
            // grpSireneProp
            // 
            this.grpSireneProp.Controls.Add(this.btnTestSoundSirena);
            this.grpSireneProp.Controls.Add(this.pictureBox7);
            this.grpSireneProp.Controls.Add(this.pictureBox6);
            this.grpSireneProp.Controls.Add(this.cmbSirParLivSon);
            this.grpSireneProp.Controls.Add(this.cmbSirParTon1);
            this.grpSireneProp.Controls.Add(this.chkSirAntimask);
            this.grpSireneProp.Controls.Add(this.chkSirFire);
            this.grpSireneProp.Controls.Add(this.grpSireneLed);
            this.grpSireneProp.Controls.Add(this.chkSirTamper);
            this.grpSireneProp.Controls.Add(this.grpSireneTamp);
            this.grpSireneProp.Controls.Add(this.lblSirenePar12);
            this.grpSireneProp.Controls.Add(this.cmbSirParCadenza);
            this.grpSireneProp.Controls.Add(this.numSirParDurata);
            this.grpSireneProp.Controls.Add(this.lblSirenePar11);
            this.grpSireneProp.Controls.Add(this.lblSirenePar7);
            this.grpSireneProp.Controls.Add(this.lblSirenePar6);
            this.grpSireneProp.Controls.Add(this.cmbSirParLed);
            this.grpSireneProp.Controls.Add(this.lblSirenePar5);
            this.grpSireneProp.Controls.Add(this.cmbSirParStc);
            this.grpSireneProp.Controls.Add(this.lblSirenePar4);
            this.grpSireneProp.Controls.Add(this.cmbSirParFlash);
            this.grpSireneProp.Controls.Add(this.numSirParTon2);
            this.grpSireneProp.Controls.Add(this.lblSirenePar3);
            this.grpSireneProp.Controls.Add(this.lblSirenePar2);
            this.grpSireneProp.Controls.Add(this.lblSirenePar1);
            this.grpSireneProp.Controls.Add(this.cmbSirPar1);
            this.grpSireneProp.Controls.Add(this.groupBoxTmpSirena);
            this.grpSireneProp.Location = new System.Drawing.Point(6, 4);
            this.grpSireneProp.Name = "grpSireneProp";
            this.grpSireneProp.Size = new System.Drawing.Size(641, 556);
            this.grpSireneProp.TabIndex = 11;
            this.grpSireneProp.TabStop = false;
            this.grpSireneProp.Text = "Parametri";

            // 
            // btnTestSoundSirena
            // 
            this.btnTestSoundSirena.Location = new System.Drawing.Point(493, 194);
            this.btnTestSoundSirena.Name = "btnTestSoundSirena";
            this.btnTestSoundSirena.Size = new System.Drawing.Size(75, 23);
            this.btnTestSoundSirena.TabIndex = 50;
            this.btnTestSoundSirena.Text = "Test suono";
            this.btnTestSoundSirena.UseVisualStyleBackColor = true;
            this.btnTestSoundSirena.Click += new System.EventHandler(this.btnTestSoundSirena_Click);

            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((System.Drawing.Image)(Xtream.Properties.Resources.ledgreen));
            this.pictureBox7.Location = new System.Drawing.Point(106, 362);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(17, 20);
            this.pictureBox7.TabIndex = 49;
            this.pictureBox7.TabStop = false;

            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(Xtream.Properties.Resources.krec_record));
            this.pictureBox6.Location = new System.Drawing.Point(106, 274);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(17, 20);
            this.pictureBox6.TabIndex = 48;
            this.pictureBox6.TabStop = false;

            // 
            // cmbSirParLivSon
            // 
            this.cmbSirParLivSon.FormattingEnabled = true;
            this.cmbSirParLivSon.Location = new System.Drawing.Point(324, 382);
            this.cmbSirParLivSon.Name = "cmbSirParLivSon";
            this.cmbSirParLivSon.Size = new System.Drawing.Size(158, 21);
            this.cmbSirParLivSon.TabIndex = 47;

            // 
            // cmbSirParTon1
            // 
            this.cmbSirParTon1.FormattingEnabled = true;
            this.cmbSirParTon1.Location = new System.Drawing.Point(325, 197);
            this.cmbSirParTon1.Name = "cmbSirParTon1";
            this.cmbSirParTon1.Size = new System.Drawing.Size(158, 21);
            this.cmbSirParTon1.TabIndex = 46;

            // 
            // chkSirAntimask
            // 
            this.chkSirAntimask.AutoSize = true;
            this.chkSirAntimask.Location = new System.Drawing.Point(455, 105);
            this.chkSirAntimask.Name = "chkSirAntimask";
            this.chkSirAntimask.Size = new System.Drawing.Size(120, 17);
            this.chkSirAntimask.TabIndex = 45;
            this.chkSirAntimask.Text = "Attiva con Antimask";
            this.chkSirAntimask.UseVisualStyleBackColor = true;

            // 
            // chkSirFire
            // 
            this.chkSirFire.AutoSize = true;
            this.chkSirFire.Location = new System.Drawing.Point(455, 82);
            this.chkSirFire.Name = "chkSirFire";
            this.chkSirFire.Size = new System.Drawing.Size(94, 17);
            this.chkSirFire.TabIndex = 44;
            this.chkSirFire.Text = "Attiva con Fire";
            this.chkSirFire.UseVisualStyleBackColor = true;

            // 
            // grpSireneLed
            // 
            this.grpSireneLed.Controls.Add(this.btnSirCfgLedG);
            this.grpSireneLed.Controls.Add(this.lblSirLedGreen);
            this.grpSireneLed.Controls.Add(this.pctSirLedGreen);
            this.grpSireneLed.Controls.Add(this.btnSirCfgLedR);
            this.grpSireneLed.Controls.Add(this.lblSirLedRed);
            this.grpSireneLed.Controls.Add(this.pctSirLedRed);
            this.grpSireneLed.Location = new System.Drawing.Point(6, 19);
            this.grpSireneLed.Name = "grpSireneLed";
            this.grpSireneLed.Size = new System.Drawing.Size(217, 130);
            this.grpSireneLed.TabIndex = 20;
            this.grpSireneLed.TabStop = false;
            this.grpSireneLed.Text = "Configurazione LED";

            // 
            // btnSirCfgLedG
            // 
            this.btnSirCfgLedG.Location = new System.Drawing.Point(128, 49);
            this.btnSirCfgLedG.Name = "btnSirCfgLedG";
            this.btnSirCfgLedG.Size = new System.Drawing.Size(75, 23);
            this.btnSirCfgLedG.TabIndex = 26;
            this.btnSirCfgLedG.Text = "configura";
            this.btnSirCfgLedG.UseVisualStyleBackColor = true;
            this.btnSirCfgLedG.Click += new System.EventHandler(this.btnSirCfgLedG_Click);

            // 
            // lblSirLedGreen
            // 
            this.lblSirLedGreen.AutoSize = true;
            this.lblSirLedGreen.Location = new System.Drawing.Point(28, 54);
            this.lblSirLedGreen.Name = "lblSirLedGreen";
            this.lblSirLedGreen.Size = new System.Drawing.Size(56, 13);
            this.lblSirLedGreen.TabIndex = 25;
            this.lblSirLedGreen.Text = "Led Verde";

            // 
            // pctSirLedGreen
            // 
            this.pctSirLedGreen.Image = ((System.Drawing.Image)(Xtream.Properties.Resources.ledgreen));
            this.pctSirLedGreen.Location = new System.Drawing.Point(5, 54);
            this.pctSirLedGreen.Name = "pctSirLedGreen";
            this.pctSirLedGreen.Size = new System.Drawing.Size(17, 20);
            this.pctSirLedGreen.TabIndex = 24;
            this.pctSirLedGreen.TabStop = false;

            // 
            // btnSirCfgLedR
            // 
            this.btnSirCfgLedR.Location = new System.Drawing.Point(128, 19);
            this.btnSirCfgLedR.Name = "btnSirCfgLedR";
            this.btnSirCfgLedR.Size = new System.Drawing.Size(75, 23);
            this.btnSirCfgLedR.TabIndex = 23;
            this.btnSirCfgLedR.Text = "configura";
            this.btnSirCfgLedR.UseVisualStyleBackColor = true;
            this.btnSirCfgLedR.Click += new System.EventHandler(this.btnSirCfgLedR_Click);

            // 
            // lblSirLedRed
            // 
            this.lblSirLedRed.AutoSize = true;
            this.lblSirLedRed.Location = new System.Drawing.Point(28, 24);
            this.lblSirLedRed.Name = "lblSirLedRed";
            this.lblSirLedRed.Size = new System.Drawing.Size(58, 13);
            this.lblSirLedRed.TabIndex = 22;
            this.lblSirLedRed.Text = "Led Rosso";

            // 
            // pctSirLedRed
            // 
            this.pctSirLedRed.Image = ((System.Drawing.Image)(Xtream.Properties.Resources.krec_record));
            this.pctSirLedRed.Location = new System.Drawing.Point(5, 22);
            this.pctSirLedRed.Name = "pctSirLedRed";
            this.pctSirLedRed.Size = new System.Drawing.Size(17, 20);
            this.pctSirLedRed.TabIndex = 21;
            this.pctSirLedRed.TabStop = false;

            // 
            // chkSirTamper
            // 
            this.chkSirTamper.AutoSize = true;
            this.chkSirTamper.Location = new System.Drawing.Point(455, 58);
            this.chkSirTamper.Name = "chkSirTamper";
            this.chkSirTamper.Size = new System.Drawing.Size(113, 17);
            this.chkSirTamper.TabIndex = 43;
            this.chkSirTamper.Text = "Attiva con Tamper";
            this.chkSirTamper.UseVisualStyleBackColor = true;

            // 
            // grpSireneTamp
            // 
            this.grpSireneTamp.Controls.Add(this.chkSirPar1);
            this.grpSireneTamp.Controls.Add(this.chkSirPar2);
            this.grpSireneTamp.Controls.Add(this.chkSirPar3);
            this.grpSireneTamp.Location = new System.Drawing.Point(6, 300);
            this.grpSireneTamp.Name = "grpSireneTamp";
            this.grpSireneTamp.Size = new System.Drawing.Size(476, 47);
            this.grpSireneTamp.TabIndex = 42;
            this.grpSireneTamp.TabStop = false;
            this.grpSireneTamp.Text = "8 - Abilitazione tamper";

            // 
            // chkSirPar1
            // 
            this.chkSirPar1.AutoSize = true;
            this.chkSirPar1.Location = new System.Drawing.Point(163, 19);
            this.chkSirPar1.Name = "chkSirPar1";
            this.chkSirPar1.Size = new System.Drawing.Size(83, 17);
            this.chkSirPar1.TabIndex = 31;
            this.chkSirPar1.Text = "Antischiuma";
            this.chkSirPar1.UseVisualStyleBackColor = true;

            // 
            // chkSirPar2
            // 
            this.chkSirPar2.AutoSize = true;
            this.chkSirPar2.Location = new System.Drawing.Point(250, 19);
            this.chkSirPar2.Name = "chkSirPar2";
            this.chkSirPar2.Size = new System.Drawing.Size(86, 17);
            this.chkSirPar2.TabIndex = 32;
            this.chkSirPar2.Text = "Temperatura";
            this.chkSirPar2.UseVisualStyleBackColor = true;

            // 
            // chkSirPar3
            // 
            this.chkSirPar3.AutoSize = true;
            this.chkSirPar3.Location = new System.Drawing.Point(342, 19);
            this.chkSirPar3.Name = "chkSirPar3";
            this.chkSirPar3.Size = new System.Drawing.Size(75, 17);
            this.chkSirPar3.TabIndex = 33;
            this.chkSirPar3.Text = "Vibrazione";
            this.chkSirPar3.UseVisualStyleBackColor = true;

            // 
            // lblSirenePar12
            // 
            this.lblSirenePar12.AutoSize = true;
            this.lblSirenePar12.Location = new System.Drawing.Point(11, 435);
            this.lblSirenePar12.Name = "lblSirenePar12";
            this.lblSirenePar12.Size = new System.Drawing.Size(158, 13);
            this.lblSirenePar12.TabIndex = 41;
            this.lblSirenePar12.Text = "12 - Cadenza Led rosso e verde";

            // 
            // cmbSirParCadenza
            // 
            this.cmbSirParCadenza.FormattingEnabled = true;
            this.cmbSirParCadenza.Location = new System.Drawing.Point(182, 432);
            this.cmbSirParCadenza.Name = "cmbSirParCadenza";
            this.cmbSirParCadenza.Size = new System.Drawing.Size(300, 21);
            this.cmbSirParCadenza.TabIndex = 40;

            // 
            // numSirParDurata
            // 
            this.numSirParDurata.Location = new System.Drawing.Point(325, 407);
            this.numSirParDurata.Margin = new System.Windows.Forms.Padding(2);
            this.numSirParDurata.Name = "numSirParDurata";
            this.numSirParDurata.Size = new System.Drawing.Size(157, 20);
            this.numSirParDurata.TabIndex = 39;

            // 
            // lblSirenePar11
            // 
            this.lblSirenePar11.AutoSize = true;
            this.lblSirenePar11.Location = new System.Drawing.Point(11, 409);
            this.lblSirenePar11.Name = "lblSirenePar11";
            this.lblSirenePar11.Size = new System.Drawing.Size(199, 13);
            this.lblSirenePar11.TabIndex = 38;
            this.lblSirenePar11.Text = "11 - Durata massima del suono in allarme";

            // 
            // lblSirenePar7
            // 
            this.lblSirenePar7.AutoSize = true;
            this.lblSirenePar7.Location = new System.Drawing.Point(11, 385);
            this.lblSirenePar7.Name = "lblSirenePar7";
            this.lblSirenePar7.Size = new System.Drawing.Size(93, 13);
            this.lblSirenePar7.TabIndex = 36;
            this.lblSirenePar7.Text = "10 - Livello sonoro";

            // 
            // lblSirenePar6
            // 
            this.lblSirenePar6.AutoSize = true;
            this.lblSirenePar6.Location = new System.Drawing.Point(11, 362);
            this.lblSirenePar6.Name = "lblSirenePar6";
            this.lblSirenePar6.Size = new System.Drawing.Size(86, 13);
            this.lblSirenePar6.TabIndex = 35;
            this.lblSirenePar6.Text = "9 - Ingresso LED";

            // 
            // cmbSirParLed
            // 
            this.cmbSirParLed.FormattingEnabled = true;
            this.cmbSirParLed.Location = new System.Drawing.Point(181, 359);
            this.cmbSirParLed.Name = "cmbSirParLed";
            this.cmbSirParLed.Size = new System.Drawing.Size(301, 21);
            this.cmbSirParLed.TabIndex = 34;

            // 
            // lblSirenePar5
            // 
            this.lblSirenePar5.AutoSize = true;
            this.lblSirenePar5.Location = new System.Drawing.Point(8, 276);
            this.lblSirenePar5.Name = "lblSirenePar5";
            this.lblSirenePar5.Size = new System.Drawing.Size(86, 13);
            this.lblSirenePar5.TabIndex = 30;
            this.lblSirenePar5.Text = "7 - Ingresso STC";

            // 
            // cmbSirParStc
            // 
            this.cmbSirParStc.FormattingEnabled = true;
            this.cmbSirParStc.Location = new System.Drawing.Point(129, 273);
            this.cmbSirParStc.Name = "cmbSirParStc";
            this.cmbSirParStc.Size = new System.Drawing.Size(353, 21);
            this.cmbSirParStc.TabIndex = 29;

            // 
            // lblSirenePar4
            // 
            this.lblSirenePar4.AutoSize = true;
            this.lblSirenePar4.Location = new System.Drawing.Point(8, 249);
            this.lblSirenePar4.Name = "lblSirenePar4";
            this.lblSirenePar4.Size = new System.Drawing.Size(47, 13);
            this.lblSirenePar4.TabIndex = 28;
            this.lblSirenePar4.Text = "6 - Flash";

            // 
            // cmbSirParFlash
            // 
            this.cmbSirParFlash.FormattingEnabled = true;
            this.cmbSirParFlash.Location = new System.Drawing.Point(129, 246);
            this.cmbSirParFlash.Name = "cmbSirParFlash";
            this.cmbSirParFlash.Size = new System.Drawing.Size(353, 21);
            this.cmbSirParFlash.TabIndex = 27;

            // 
            // numSirParTon2
            // 
            this.numSirParTon2.Location = new System.Drawing.Point(325, 221);
            this.numSirParTon2.Margin = new System.Windows.Forms.Padding(2);
            this.numSirParTon2.Name = "numSirParTon2";
            this.numSirParTon2.Size = new System.Drawing.Size(157, 20);
            this.numSirParTon2.TabIndex = 26;

            // 
            // lblSirenePar3
            // 
            this.lblSirenePar3.AutoSize = true;
            this.lblSirenePar3.Location = new System.Drawing.Point(8, 223);
            this.lblSirenePar3.Name = "lblSirenePar3";
            this.lblSirenePar3.Size = new System.Drawing.Size(147, 13);
            this.lblSirenePar3.TabIndex = 25;
            this.lblSirenePar3.Text = "5 - Tonalità suono secondario";

            // 
            // lblSirenePar2
            // 
            this.lblSirenePar2.AutoSize = true;
            this.lblSirenePar2.Location = new System.Drawing.Point(7, 199);
            this.lblSirenePar2.Name = "lblSirenePar2";
            this.lblSirenePar2.Size = new System.Drawing.Size(140, 13);
            this.lblSirenePar2.TabIndex = 23;
            this.lblSirenePar2.Text = "4 - Tonalità suono principale";

            // 
            // lblSirenePar1
            // 
            this.lblSirenePar1.AutoSize = true;
            this.lblSirenePar1.Location = new System.Drawing.Point(7, 176);
            this.lblSirenePar1.Name = "lblSirenePar1";
            this.lblSirenePar1.Size = new System.Drawing.Size(92, 13);
            this.lblSirenePar1.TabIndex = 22;
            this.lblSirenePar1.Text = "3 - Codifica allarmi";

            // 
            // cmbSirPar1
            // 
            this.cmbSirPar1.FormattingEnabled = true;
            this.cmbSirPar1.Location = new System.Drawing.Point(129, 173);
            this.cmbSirPar1.Name = "cmbSirPar1";
            this.cmbSirPar1.Size = new System.Drawing.Size(353, 21);
            this.cmbSirPar1.TabIndex = 21;

            // 
            // groupBoxTmpSirena
            // 
            this.groupBoxTmpSirena.Controls.Add(this.qTimeTempoSirena);
            this.groupBoxTmpSirena.Location = new System.Drawing.Point(228, 19);
            this.groupBoxTmpSirena.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxTmpSirena.Name = "groupBoxTmpSirena";
            this.groupBoxTmpSirena.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxTmpSirena.Size = new System.Drawing.Size(200, 130);
            this.groupBoxTmpSirena.TabIndex = 19;
            this.groupBoxTmpSirena.TabStop = false;
            this.groupBoxTmpSirena.Text = "Tempo";

            // 
            // qTimeTempoSirena
            // 
            this.qTimeTempoSirena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimeTempoSirena.Location = new System.Drawing.Point(3, 14);
            this.qTimeTempoSirena.Name = "qTimeTempoSirena";
            this.qTimeTempoSirena.Size = new System.Drawing.Size(192, 111);
            this.qTimeTempoSirena.TabIndex = 0;

            // 
            // chkSireneAbil
            // 
            this.chkSireneAbil.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkSireneAbil.FormattingEnabled = true;
            this.chkSireneAbil.Location = new System.Drawing.Point(0, 0);
            this.chkSireneAbil.Name = "chkSireneAbil";
            this.chkSireneAbil.Size = new System.Drawing.Size(181, 553);
            this.chkSireneAbil.TabIndex = 0;

            // 
            // tabPageTemporizzazioni
            // 
            this.tabPageTemporizzazioni.Controls.Add(this.tabControlEX2);
            this.tabPageTemporizzazioni.Location = new System.Drawing.Point(4, 46);
            this.tabPageTemporizzazioni.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageTemporizzazioni.Name = "tabPageTemporizzazioni";
            this.tabPageTemporizzazioni.Size = new System.Drawing.Size(1072, 553);
            this.tabPageTemporizzazioni.TabIndex = 6;
            this.tabPageTemporizzazioni.Text = "Temporizzazioni";

            // 
            // tabControlEX2
            // 
            this.tabControlEX2.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControlEX2.Appearance = Dotnetrix.Controls.TabAppearanceEX.Bevel;
            this.tabControlEX2.Controls.Add(this.tabPageEX7);
            this.tabControlEX2.Controls.Add(this.tabPageEX22);
            this.tabControlEX2.Controls.Add(this.tabPageEX23);
            this.tabControlEX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEX2.Location = new System.Drawing.Point(0, 0);
            this.tabControlEX2.Margin = new System.Windows.Forms.Padding(2);
            this.tabControlEX2.Name = "tabControlEX2";
            this.tabControlEX2.SelectedIndex = 0;
            this.tabControlEX2.Size = new System.Drawing.Size(1072, 553);
            this.tabControlEX2.TabIndex = 2;
            this.tabControlEX2.UseVisualStyles = false;

            // 
            // tabPageEX7
            // 
            this.tabPageEX7.Controls.Add(this.groupBoxEX9);
            this.tabPageEX7.Controls.Add(this.groupBoxEX6);
            this.tabPageEX7.Controls.Add(this.groupBoxEX1);
            this.tabPageEX7.Controls.Add(this.groupBoxEX7);
            this.tabPageEX7.Controls.Add(this.groupBoxEX8);
            this.tabPageEX7.Controls.Add(this.groupBoxEX4);
            this.tabPageEX7.Controls.Add(this.groupBoxEX5);
            this.tabPageEX7.Controls.Add(this.groupBoxEX3);
            this.tabPageEX7.Controls.Add(this.groupBoxEX2);
            this.tabPageEX7.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX7.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX7.Name = "tabPageEX7";
            this.tabPageEX7.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX7.TabIndex = 0;
            this.tabPageEX7.Text = "Tempi";

            // 
            // groupBoxEX9
            // 
            this.groupBoxEX9.Controls.Add(this.qTimeIngressoSec3);
            this.groupBoxEX9.Location = new System.Drawing.Point(410, 261);
            this.groupBoxEX9.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxEX9.Name = "groupBoxEX9";
            this.groupBoxEX9.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxEX9.Size = new System.Drawing.Size(200, 130);
            this.groupBoxEX9.TabIndex = 22;
            this.groupBoxEX9.TabStop = false;
            this.groupBoxEX9.Text = "Ingresso Secondario 3";

            // 
            // qTimeIngressoSec3
            // 
            this.qTimeIngressoSec3.AutoSize = true;
            this.qTimeIngressoSec3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimeIngressoSec3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTimeIngressoSec3.Location = new System.Drawing.Point(2, 15);
            this.qTimeIngressoSec3.Name = "qTimeIngressoSec3";
            this.qTimeIngressoSec3.Size = new System.Drawing.Size(196, 113);
            this.qTimeIngressoSec3.TabIndex = 1;

            // 
            // groupBoxEX6
            // 
            this.groupBoxEX6.Controls.Add(this.qTimeIngressoSec2);
            this.groupBoxEX6.Location = new System.Drawing.Point(410, 131);
            this.groupBoxEX6.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxEX6.Name = "groupBoxEX6";
            this.groupBoxEX6.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxEX6.Size = new System.Drawing.Size(200, 130);
            this.groupBoxEX6.TabIndex = 21;
            this.groupBoxEX6.TabStop = false;
            this.groupBoxEX6.Text = "Ingresso Secondario 2";

            // 
            // qTimeIngressoSec2
            // 
            this.qTimeIngressoSec2.AutoSize = true;
            this.qTimeIngressoSec2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimeIngressoSec2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTimeIngressoSec2.Location = new System.Drawing.Point(2, 15);
            this.qTimeIngressoSec2.Name = "qTimeIngressoSec2";
            this.qTimeIngressoSec2.Size = new System.Drawing.Size(196, 113);
            this.qTimeIngressoSec2.TabIndex = 1;

            // 
            // groupBoxEX1
            // 
            this.groupBoxEX1.Controls.Add(this.qTimeIngressoSec1);
            this.groupBoxEX1.Location = new System.Drawing.Point(410, 2);
            this.groupBoxEX1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxEX1.Name = "groupBoxEX1";
            this.groupBoxEX1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxEX1.Size = new System.Drawing.Size(200, 130);
            this.groupBoxEX1.TabIndex = 20;
            this.groupBoxEX1.TabStop = false;
            this.groupBoxEX1.Text = "Ingresso Secondario 1";

            // 
            // qTimeIngressoSec1
            // 
            this.qTimeIngressoSec1.AutoSize = true;
            this.qTimeIngressoSec1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimeIngressoSec1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTimeIngressoSec1.Location = new System.Drawing.Point(2, 15);
            this.qTimeIngressoSec1.Name = "qTimeIngressoSec1";
            this.qTimeIngressoSec1.Size = new System.Drawing.Size(196, 113);
            this.qTimeIngressoSec1.TabIndex = 1;

            // 
            // groupBoxEX7
            // 
            this.groupBoxEX7.Controls.Add(this.qTimeUscita3);
            this.groupBoxEX7.Location = new System.Drawing.Point(206, 261);
            this.groupBoxEX7.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxEX7.Name = "groupBoxEX7";
            this.groupBoxEX7.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxEX7.Size = new System.Drawing.Size(200, 130);
            this.groupBoxEX7.TabIndex = 19;
            this.groupBoxEX7.TabStop = false;
            this.groupBoxEX7.Text = "Uscita 3";

            // 
            // qTimeUscita3
            // 
            this.qTimeUscita3.AutoSize = true;
            this.qTimeUscita3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimeUscita3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTimeUscita3.Location = new System.Drawing.Point(2, 15);
            this.qTimeUscita3.Name = "qTimeUscita3";
            this.qTimeUscita3.Size = new System.Drawing.Size(196, 113);
            this.qTimeUscita3.TabIndex = 1;

            // 
            // groupBoxEX8
            // 
            this.groupBoxEX8.Controls.Add(this.qTimeIngresso3);
            this.groupBoxEX8.Location = new System.Drawing.Point(2, 259);
            this.groupBoxEX8.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxEX8.Name = "groupBoxEX8";
            this.groupBoxEX8.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxEX8.Size = new System.Drawing.Size(200, 130);
            this.groupBoxEX8.TabIndex = 18;
            this.groupBoxEX8.TabStop = false;
            this.groupBoxEX8.Text = "Ingresso 3";

            // 
            // qTimeIngresso3
            // 
            this.qTimeIngresso3.AutoSize = true;
            this.qTimeIngresso3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimeIngresso3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTimeIngresso3.Location = new System.Drawing.Point(2, 15);
            this.qTimeIngresso3.Name = "qTimeIngresso3";
            this.qTimeIngresso3.Size = new System.Drawing.Size(196, 113);
            this.qTimeIngresso3.TabIndex = 1;

            // 
            // groupBoxEX4
            // 
            this.groupBoxEX4.Controls.Add(this.qTimeUscita2);
            this.groupBoxEX4.Location = new System.Drawing.Point(206, 131);
            this.groupBoxEX4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxEX4.Name = "groupBoxEX4";
            this.groupBoxEX4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxEX4.Size = new System.Drawing.Size(200, 130);
            this.groupBoxEX4.TabIndex = 17;
            this.groupBoxEX4.TabStop = false;
            this.groupBoxEX4.Text = "Uscita 2";

            // 
            // qTimeUscita2
            // 
            this.qTimeUscita2.AutoSize = true;
            this.qTimeUscita2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimeUscita2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTimeUscita2.Location = new System.Drawing.Point(2, 15);
            this.qTimeUscita2.Name = "qTimeUscita2";
            this.qTimeUscita2.Size = new System.Drawing.Size(196, 113);
            this.qTimeUscita2.TabIndex = 1;

            // 
            // groupBoxEX5
            // 
            this.groupBoxEX5.Controls.Add(this.qTimeIngresso2);
            this.groupBoxEX5.Location = new System.Drawing.Point(2, 131);
            this.groupBoxEX5.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxEX5.Name = "groupBoxEX5";
            this.groupBoxEX5.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxEX5.Size = new System.Drawing.Size(200, 130);
            this.groupBoxEX5.TabIndex = 16;
            this.groupBoxEX5.TabStop = false;
            this.groupBoxEX5.Text = "Ingresso 2";

            // 
            // qTimeIngresso2
            // 
            this.qTimeIngresso2.AutoSize = true;
            this.qTimeIngresso2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimeIngresso2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTimeIngresso2.Location = new System.Drawing.Point(2, 15);
            this.qTimeIngresso2.Name = "qTimeIngresso2";
            this.qTimeIngresso2.Size = new System.Drawing.Size(196, 113);
            this.qTimeIngresso2.TabIndex = 1;

            // 
            // groupBoxEX3
            // 
            this.groupBoxEX3.Controls.Add(this.qTimeUscita1);
            this.groupBoxEX3.Location = new System.Drawing.Point(206, 2);
            this.groupBoxEX3.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxEX3.Name = "groupBoxEX3";
            this.groupBoxEX3.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxEX3.Size = new System.Drawing.Size(200, 130);
            this.groupBoxEX3.TabIndex = 15;
            this.groupBoxEX3.TabStop = false;
            this.groupBoxEX3.Text = "Uscita 1";

            // 
            // qTimeUscita1
            // 
            this.qTimeUscita1.AutoSize = true;
            this.qTimeUscita1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimeUscita1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTimeUscita1.Location = new System.Drawing.Point(2, 15);
            this.qTimeUscita1.Name = "qTimeUscita1";
            this.qTimeUscita1.Size = new System.Drawing.Size(196, 113);
            this.qTimeUscita1.TabIndex = 1;

            // 
            // groupBoxEX2
            // 
            this.groupBoxEX2.Controls.Add(this.qTimeIngresso1);
            this.groupBoxEX2.Location = new System.Drawing.Point(2, 2);
            this.groupBoxEX2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxEX2.Name = "groupBoxEX2";
            this.groupBoxEX2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxEX2.Size = new System.Drawing.Size(200, 130);
            this.groupBoxEX2.TabIndex = 14;
            this.groupBoxEX2.TabStop = false;
            this.groupBoxEX2.Text = "Ingresso 1";

            // 
            // qTimeIngresso1
            // 
            this.qTimeIngresso1.AutoSize = true;
            this.qTimeIngresso1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimeIngresso1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTimeIngresso1.Location = new System.Drawing.Point(2, 15);
            this.qTimeIngresso1.Name = "qTimeIngresso1";
            this.qTimeIngresso1.Size = new System.Drawing.Size(196, 113);
            this.qTimeIngresso1.TabIndex = 1;

            // 
            // tabPageEX22
            // 
            this.tabPageEX22.Controls.Add(this.tableLayoutPanel9);
            this.tabPageEX22.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX22.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX22.Name = "tabPageEX22";
            this.tabPageEX22.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX22.TabIndex = 3;
            this.tabPageEX22.Text = "Preallarme";

            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Controls.Add(this.panel11, 1, 1);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 369F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(1064, 524);
            this.tableLayoutPanel9.TabIndex = 1;

            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.groupBoxEX13);
            this.panel11.Controls.Add(this.groupBoxEX10);
            this.panel11.Controls.Add(this.groupBoxEX11);
            this.panel11.Controls.Add(this.groupBoxEX12);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(10, 18);
            this.panel11.Margin = new System.Windows.Forms.Padding(2);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1052, 504);
            this.panel11.TabIndex = 3;

            // 
            // groupBoxEX13
            // 
            this.groupBoxEX13.Controls.Add(this.qTimePreall4);
            this.groupBoxEX13.Location = new System.Drawing.Point(214, 139);
            this.groupBoxEX13.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxEX13.Name = "groupBoxEX13";
            this.groupBoxEX13.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxEX13.Size = new System.Drawing.Size(206, 132);
            this.groupBoxEX13.TabIndex = 6;
            this.groupBoxEX13.TabStop = false;
            this.groupBoxEX13.Text = "Preallarme 4";

            // 
            // qTimePreall4
            // 
            this.qTimePreall4.AutoSize = true;
            this.qTimePreall4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimePreall4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTimePreall4.Location = new System.Drawing.Point(2, 15);
            this.qTimePreall4.Name = "qTimePreall4";
            this.qTimePreall4.Size = new System.Drawing.Size(202, 115);
            this.qTimePreall4.TabIndex = 1;

            // 
            // groupBoxEX10
            // 
            this.groupBoxEX10.Controls.Add(this.qTimePreall2);
            this.groupBoxEX10.Location = new System.Drawing.Point(214, 2);
            this.groupBoxEX10.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxEX10.Name = "groupBoxEX10";
            this.groupBoxEX10.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxEX10.Size = new System.Drawing.Size(206, 132);
            this.groupBoxEX10.TabIndex = 5;
            this.groupBoxEX10.TabStop = false;
            this.groupBoxEX10.Text = "Preallarme 2";

            // 
            // qTimePreall2
            // 
            this.qTimePreall2.AutoSize = true;
            this.qTimePreall2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimePreall2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTimePreall2.Location = new System.Drawing.Point(2, 15);
            this.qTimePreall2.Name = "qTimePreall2";
            this.qTimePreall2.Size = new System.Drawing.Size(202, 115);
            this.qTimePreall2.TabIndex = 1;

            // 
            // groupBoxEX11
            // 
            this.groupBoxEX11.Controls.Add(this.qTimePreall1);
            this.groupBoxEX11.Location = new System.Drawing.Point(2, 2);
            this.groupBoxEX11.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxEX11.Name = "groupBoxEX11";
            this.groupBoxEX11.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxEX11.Size = new System.Drawing.Size(206, 132);
            this.groupBoxEX11.TabIndex = 4;
            this.groupBoxEX11.TabStop = false;
            this.groupBoxEX11.Text = "Preallarme 1";

            // 
            // qTimePreall1
            // 
            this.qTimePreall1.AutoSize = true;
            this.qTimePreall1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimePreall1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTimePreall1.Location = new System.Drawing.Point(2, 15);
            this.qTimePreall1.Name = "qTimePreall1";
            this.qTimePreall1.Size = new System.Drawing.Size(202, 115);
            this.qTimePreall1.TabIndex = 1;

            // 
            // groupBoxEX12
            // 
            this.groupBoxEX12.Controls.Add(this.qTimePreall3);
            this.groupBoxEX12.Location = new System.Drawing.Point(2, 139);
            this.groupBoxEX12.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxEX12.Name = "groupBoxEX12";
            this.groupBoxEX12.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxEX12.Size = new System.Drawing.Size(206, 132);
            this.groupBoxEX12.TabIndex = 3;
            this.groupBoxEX12.TabStop = false;
            this.groupBoxEX12.Text = "Preallarme 3";

            // 
            // qTimePreall3
            // 
            this.qTimePreall3.AutoSize = true;
            this.qTimePreall3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qTimePreall3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qTimePreall3.Location = new System.Drawing.Point(2, 15);
            this.qTimePreall3.Name = "qTimePreall3";
            this.qTimePreall3.Size = new System.Drawing.Size(202, 115);
            this.qTimePreall3.TabIndex = 1;

            // 
            // tabPageEX23
            // 
            this.tabPageEX23.Controls.Add(this.tableLayoutPanel10);
            this.tabPageEX23.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX23.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX23.Name = "tabPageEX23";
            this.tabPageEX23.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX23.TabIndex = 4;
            this.tabPageEX23.Text = "Varie";

            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.panel12, 1, 1);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 2;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 369F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(1064, 524);
            this.tableLayoutPanel10.TabIndex = 2;

            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.groupBoxEX17);
            this.panel12.Controls.Add(this.groupBoxEX14);
            this.panel12.Controls.Add(this.groupBoxEX15);
            this.panel12.Controls.Add(this.groupBoxEX16);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(10, 18);
            this.panel12.Margin = new System.Windows.Forms.Padding(2);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1052, 504);
            this.panel12.TabIndex = 4;

            // 
            // groupBoxEX17
            // 
            this.groupBoxEX17.Controls.Add(this.numTempiLatenza);
            this.groupBoxEX17.Controls.Add(this.label65);
            this.groupBoxEX17.Controls.Add(this.numTempiPreavvisoPO);
            this.groupBoxEX17.Controls.Add(this.label66);
            this.groupBoxEX17.Controls.Add(this.numTempiManutenzione);
            this.groupBoxEX17.Controls.Add(this.label67);
            this.groupBoxEX17.Controls.Add(this.numTempiSopravv);
            this.groupBoxEX17.Controls.Add(this.label68);
            this.groupBoxEX17.Location = new System.Drawing.Point(226, 139);
            this.groupBoxEX17.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxEX17.Name = "groupBoxEX17";
            this.groupBoxEX17.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxEX17.Size = new System.Drawing.Size(220, 132);
            this.groupBoxEX17.TabIndex = 7;
            this.groupBoxEX17.TabStop = false;
            this.groupBoxEX17.Text = "Opzioni 2";

            // 
            // numTempiLatenza
            // 
            this.numTempiLatenza.Location = new System.Drawing.Point(166, 90);
            this.numTempiLatenza.Margin = new System.Windows.Forms.Padding(2);
            this.numTempiLatenza.Name = "numTempiLatenza";
            this.numTempiLatenza.Size = new System.Drawing.Size(50, 20);
            this.numTempiLatenza.TabIndex = 7;

            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(5, 91);
            this.label65.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(92, 13);
            this.label65.TabIndex = 6;
            this.label65.Text = "Latenza messaggi";

            // 
            // numTempiPreavvisoPO
            // 
            this.numTempiPreavvisoPO.Location = new System.Drawing.Point(166, 69);
            this.numTempiPreavvisoPO.Margin = new System.Windows.Forms.Padding(2);
            this.numTempiPreavvisoPO.Name = "numTempiPreavvisoPO";
            this.numTempiPreavvisoPO.Size = new System.Drawing.Size(50, 20);
            this.numTempiPreavvisoPO.TabIndex = 5;

            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(5, 70);
            this.label66.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(72, 13);
            this.label66.TabIndex = 4;
            this.label66.Text = "Preavviso PO";

            // 
            // numTempiManutenzione
            // 
            this.numTempiManutenzione.Location = new System.Drawing.Point(166, 48);
            this.numTempiManutenzione.Margin = new System.Windows.Forms.Padding(2);
            this.numTempiManutenzione.Name = "numTempiManutenzione";
            this.numTempiManutenzione.Size = new System.Drawing.Size(50, 20);
            this.numTempiManutenzione.TabIndex = 3;

            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(5, 50);
            this.label67.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(108, 13);
            this.label67.TabIndex = 2;
            this.label67.Text = "Avviso manutenzione";

            // 
            // numTempiSopravv
            // 
            this.numTempiSopravv.Location = new System.Drawing.Point(166, 27);
            this.numTempiSopravv.Margin = new System.Windows.Forms.Padding(2);
            this.numTempiSopravv.Name = "numTempiSopravv";
            this.numTempiSopravv.Size = new System.Drawing.Size(50, 20);
            this.numTempiSopravv.TabIndex = 1;

            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(5, 29);
            this.label68.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(78, 13);
            this.label68.TabIndex = 0;
            this.label68.Text = "Sopravvivenza";

            // 
            // groupBoxEX14
            // 
            this.groupBoxEX14.Controls.Add(this.numTempiBuzzerDoor);
            this.groupBoxEX14.Controls.Add(this.label64);
            this.groupBoxEX14.Controls.Add(this.numTempiMancRete);
            this.groupBoxEX14.Controls.Add(this.label63);
            this.groupBoxEX14.Controls.Add(this.numTempiAndZone);
            this.groupBoxEX14.Controls.Add(this.label62);
            this.groupBoxEX14.Controls.Add(this.numTempiImpulsi);
            this.groupBoxEX14.Controls.Add(this.label61);
            this.groupBoxEX14.Location = new System.Drawing.Point(2, 139);
            this.groupBoxEX14.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxEX14.Name = "groupBoxEX14";
            this.groupBoxEX14.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxEX14.Size = new System.Drawing.Size(220, 132);
            this.groupBoxEX14.TabIndex = 6;
            this.groupBoxEX14.TabStop = false;
            this.groupBoxEX14.Text = "Opzioni 1";

            // 
            // numTempiBuzzerDoor
            // 
            this.numTempiBuzzerDoor.Location = new System.Drawing.Point(166, 90);
            this.numTempiBuzzerDoor.Margin = new System.Windows.Forms.Padding(2);
            this.numTempiBuzzerDoor.Name = "numTempiBuzzerDoor";
            this.numTempiBuzzerDoor.Size = new System.Drawing.Size(50, 20);
            this.numTempiBuzzerDoor.TabIndex = 7;

            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(5, 91);
        }
    }
}
