/*
 * Sets layout, captions and nesting for keypad, user, access, satellite and sector tabs.
 */
using Xtream.Properties;
namespace Xtream.Windows.Panels {
    partial class ctrlProgrammaEE {
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlProgrammaEE));
            this.tabPageEX17.Controls.Add(this.chkLstTastiereSett);
            this.tabPageEX17.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX17.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX17.Name = "tabPageEX17";
            this.tabPageEX17.Size = new System.Drawing.Size(860, 520);
            this.tabPageEX17.TabIndex = 1;
            this.tabPageEX17.Text = "Associa settori";
            this.chkLstTastiereSett.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chkLstTastiereSett.CheckOnClick = true;
            this.chkLstTastiereSett.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkLstTastiereSett.FormattingEnabled = true;
            this.chkLstTastiereSett.Location = new System.Drawing.Point(0, 0);
            this.chkLstTastiereSett.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstTastiereSett.Name = "chkLstTastiereSett";
            this.chkLstTastiereSett.Size = new System.Drawing.Size(192, 520);
            this.chkLstTastiereSett.TabIndex = 2;
            // 
            // tabPageEX18
            // 
            this.tabPageEX18.Controls.Add(this.panel9);
            this.tabPageEX18.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX18.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX18.Name = "tabPageEX18";
            this.tabPageEX18.Size = new System.Drawing.Size(860, 520);
            this.tabPageEX18.TabIndex = 2;
            this.tabPageEX18.Text = "Associa LED e Pulsanti";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.groupBox11);
            this.panel9.Controls.Add(this.groupBox12);
            this.panel9.Controls.Add(this.groupBox13);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Margin = new System.Windows.Forms.Padding(2);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(860, 520);
            this.panel9.TabIndex = 0;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.numOcLed4);
            this.groupBox11.Controls.Add(this.numOcLed3);
            this.groupBox11.Controls.Add(this.numOcLed2);
            this.groupBox11.Controls.Add(this.numOcLed1);
            this.groupBox11.Controls.Add(this.label12);
            this.groupBox11.Controls.Add(this.label19);
            this.groupBox11.Controls.Add(this.cmbTeastLed1);
            this.groupBox11.Controls.Add(this.label20);
            this.groupBox11.Controls.Add(this.cmbTeastLed2);
            this.groupBox11.Controls.Add(this.label21);
            this.groupBox11.Controls.Add(this.cmbTeastLed3);
            this.groupBox11.Controls.Add(this.label22);
            this.groupBox11.Controls.Add(this.cmbTeastLed4);
            this.groupBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox11.Location = new System.Drawing.Point(5, 6);
            this.groupBox11.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox11.Size = new System.Drawing.Size(394, 116);
            this.groupBox11.TabIndex = 21;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Associazione LED";
            // 
            // numOcLed4
            // 
            this.numOcLed4.Location = new System.Drawing.Point(312, 88);
            this.numOcLed4.Margin = new System.Windows.Forms.Padding(2);
            this.numOcLed4.Name = "numOcLed4";
            this.numOcLed4.Size = new System.Drawing.Size(51, 20);
            this.numOcLed4.TabIndex = 12;
            // 
            // numOcLed3
            // 
            this.numOcLed3.Location = new System.Drawing.Point(312, 65);
            this.numOcLed3.Margin = new System.Windows.Forms.Padding(2);
            this.numOcLed3.Name = "numOcLed3";
            this.numOcLed3.Size = new System.Drawing.Size(51, 20);
            this.numOcLed3.TabIndex = 11;
            // 
            // numOcLed2
            // 
            this.numOcLed2.Location = new System.Drawing.Point(312, 44);
            this.numOcLed2.Margin = new System.Windows.Forms.Padding(2);
            this.numOcLed2.Name = "numOcLed2";
            this.numOcLed2.Size = new System.Drawing.Size(51, 20);
            this.numOcLed2.TabIndex = 10;
            // 
            // numOcLed1
            // 
            this.numOcLed1.Location = new System.Drawing.Point(312, 22);
            this.numOcLed1.Margin = new System.Windows.Forms.Padding(2);
            this.numOcLed1.Name = "numOcLed1";
            this.numOcLed1.Size = new System.Drawing.Size(51, 20);
            this.numOcLed1.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(309, 6);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 8;
            this.label12.Text = "Oc/Sett.";
            // 
            // label19
            // 
            this.label19.Image = global::Xtream.Properties.Resources.ledgreen;
            this.label19.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Location = new System.Drawing.Point(5, 24);
            this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(144, 15);
            this.label19.TabIndex = 0;
            this.label19.Text = "Led 1";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbTeastLed1
            // 
            this.cmbTeastLed1.FormattingEnabled = true;
            this.cmbTeastLed1.Location = new System.Drawing.Point(153, 22);
            this.cmbTeastLed1.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTeastLed1.Name = "cmbTeastLed1";
            this.cmbTeastLed1.Size = new System.Drawing.Size(140, 21);
            this.cmbTeastLed1.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.Image = global::Xtream.Properties.Resources.ledgreen;
            this.label20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Location = new System.Drawing.Point(5, 46);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(144, 15);
            this.label20.TabIndex = 2;
            this.label20.Text = "Led 2";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbTeastLed2
            // 
            this.cmbTeastLed2.FormattingEnabled = true;
            this.cmbTeastLed2.Location = new System.Drawing.Point(153, 44);
            this.cmbTeastLed2.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTeastLed2.Name = "cmbTeastLed2";
            this.cmbTeastLed2.Size = new System.Drawing.Size(140, 21);
            this.cmbTeastLed2.TabIndex = 3;
            // 
            // label21
            // 
            this.label21.Image = global::Xtream.Properties.Resources.ledgreen;
            this.label21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Location = new System.Drawing.Point(5, 67);
            this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(144, 15);
            this.label21.TabIndex = 4;
            this.label21.Text = "Led 3";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbTeastLed3
            // 
            this.cmbTeastLed3.FormattingEnabled = true;
            this.cmbTeastLed3.Location = new System.Drawing.Point(153, 65);
            this.cmbTeastLed3.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTeastLed3.Name = "cmbTeastLed3";
            this.cmbTeastLed3.Size = new System.Drawing.Size(140, 21);
            this.cmbTeastLed3.TabIndex = 5;
            // 
            // label22
            // 
            this.label22.Image = global::Xtream.Properties.Resources.ledgreen;
            this.label22.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.Location = new System.Drawing.Point(5, 89);
            this.label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(144, 15);
            this.label22.TabIndex = 6;
            this.label22.Text = "Led 4";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbTeastLed4
            // 
            this.cmbTeastLed4.FormattingEnabled = true;
            this.cmbTeastLed4.Location = new System.Drawing.Point(153, 88);
            this.cmbTeastLed4.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTeastLed4.Name = "cmbTeastLed4";
            this.cmbTeastLed4.Size = new System.Drawing.Size(140, 21);
            this.cmbTeastLed4.TabIndex = 7;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.numOcTasto4);
            this.groupBox12.Controls.Add(this.numOcTasto3);
            this.groupBox12.Controls.Add(this.numOcTasto2);
            this.groupBox12.Controls.Add(this.numOcTasto1);
            this.groupBox12.Controls.Add(this.label29);
            this.groupBox12.Controls.Add(this.label28);
            this.groupBox12.Controls.Add(this.cmbTeastPuls1);
            this.groupBox12.Controls.Add(this.label27);
            this.groupBox12.Controls.Add(this.cmbTeastPuls4);
            this.groupBox12.Controls.Add(this.cmbTeastPuls2);
            this.groupBox12.Controls.Add(this.label25);
            this.groupBox12.Controls.Add(this.label26);
            this.groupBox12.Controls.Add(this.cmbTeastPuls3);
            this.groupBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox12.Location = new System.Drawing.Point(5, 127);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox12.Size = new System.Drawing.Size(394, 116);
            this.groupBox12.TabIndex = 22;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Associazione PULSANTI";
            // 
            // numOcTasto4
            // 
            this.numOcTasto4.Location = new System.Drawing.Point(312, 87);
            this.numOcTasto4.Margin = new System.Windows.Forms.Padding(2);
            this.numOcTasto4.Name = "numOcTasto4";
            this.numOcTasto4.Size = new System.Drawing.Size(51, 20);
            this.numOcTasto4.TabIndex = 21;
            // 
            // numOcTasto3
            // 
            this.numOcTasto3.Location = new System.Drawing.Point(312, 66);
            this.numOcTasto3.Margin = new System.Windows.Forms.Padding(2);
            this.numOcTasto3.Name = "numOcTasto3";
            this.numOcTasto3.Size = new System.Drawing.Size(51, 20);
            this.numOcTasto3.TabIndex = 20;
            // 
            // numOcTasto2
            // 
            this.numOcTasto2.Location = new System.Drawing.Point(312, 44);
            this.numOcTasto2.Margin = new System.Windows.Forms.Padding(2);
            this.numOcTasto2.Name = "numOcTasto2";
            this.numOcTasto2.Size = new System.Drawing.Size(51, 20);
            this.numOcTasto2.TabIndex = 19;
            // 
            // numOcTasto1
            // 
            this.numOcTasto1.Location = new System.Drawing.Point(312, 23);
            this.numOcTasto1.Margin = new System.Windows.Forms.Padding(2);
            this.numOcTasto1.Name = "numOcTasto1";
            this.numOcTasto1.Size = new System.Drawing.Size(51, 20);
            this.numOcTasto1.TabIndex = 18;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(309, 7);
            this.label29.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(48, 13);
            this.label29.TabIndex = 17;
            this.label29.Text = "Oc/Sett.";
            // 
            // label28
            // 
            this.label28.Image = Xtream.Properties.Resources.khotkeys;
            this.label28.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label28.Location = new System.Drawing.Point(2, 24);
            this.label28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(147, 15);
            this.label28.TabIndex = 9;
            this.label28.Text = "Pulsante A";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbTeastPuls1
            // 
            this.cmbTeastPuls1.FormattingEnabled = true;
            this.cmbTeastPuls1.Location = new System.Drawing.Point(153, 22);
            this.cmbTeastPuls1.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTeastPuls1.Name = "cmbTeastPuls1";
            this.cmbTeastPuls1.Size = new System.Drawing.Size(140, 21);
            this.cmbTeastPuls1.TabIndex = 10;
            // 
            // label27
            // 
            this.label27.Image = Xtream.Properties.Resources.khotkeys;
            this.label27.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.Location = new System.Drawing.Point(2, 46);
            this.label27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(147, 15);
            this.label27.TabIndex = 11;
            this.label27.Text = "Pulsante B";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbTeastPuls4
            // 
            this.cmbTeastPuls4.FormattingEnabled = true;
            this.cmbTeastPuls4.Location = new System.Drawing.Point(153, 87);
            this.cmbTeastPuls4.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTeastPuls4.Name = "cmbTeastPuls4";
            this.cmbTeastPuls4.Size = new System.Drawing.Size(140, 21);
            this.cmbTeastPuls4.TabIndex = 16;
            // 
            // cmbTeastPuls2
            // 
            this.cmbTeastPuls2.FormattingEnabled = true;
            this.cmbTeastPuls2.Location = new System.Drawing.Point(153, 44);
            this.cmbTeastPuls2.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTeastPuls2.Name = "cmbTeastPuls2";
            this.cmbTeastPuls2.Size = new System.Drawing.Size(140, 21);
            this.cmbTeastPuls2.TabIndex = 12;
            // 
            // label25
            // 
            this.label25.Image = ((System.Drawing.Image)(resources.GetObject("label25.Image")));
            this.label25.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.Location = new System.Drawing.Point(2, 87);
            this.label25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(147, 17);
            this.label25.TabIndex = 15;
            this.label25.Text = "Pulsante D";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.Image = ((System.Drawing.Image)(resources.GetObject("label26.Image")));
            this.label26.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.Location = new System.Drawing.Point(2, 67);
            this.label26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(147, 15);
            this.label26.TabIndex = 13;
            this.label26.Text = "Pulsante C";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbTeastPuls3
            // 
            this.cmbTeastPuls3.FormattingEnabled = true;
            this.cmbTeastPuls3.Location = new System.Drawing.Point(153, 65);
            this.cmbTeastPuls3.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTeastPuls3.Name = "cmbTeastPuls3";
            this.cmbTeastPuls3.Size = new System.Drawing.Size(140, 21);
            this.cmbTeastPuls3.TabIndex = 14;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.chkTastiereQ_PE);
            this.groupBox13.Controls.Add(this.chkTastiereQ_HO);
            this.groupBox13.Controls.Add(this.chkTastiereQ_AR);
            this.groupBox13.Controls.Add(this.chkTastiereQ_ON);
            this.groupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox13.Location = new System.Drawing.Point(2, 248);
            this.groupBox13.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox13.Size = new System.Drawing.Size(233, 111);
            this.groupBox13.TabIndex = 23;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Associazione QUICK ARM";
            // 
            // chkTastiereQ_PE
            // 
            this.chkTastiereQ_PE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTastiereQ_PE.Location = new System.Drawing.Point(5, 81);
            this.chkTastiereQ_PE.Margin = new System.Windows.Forms.Padding(2);
            this.chkTastiereQ_PE.Name = "chkTastiereQ_PE";
            this.chkTastiereQ_PE.Size = new System.Drawing.Size(109, 25);
            this.chkTastiereQ_PE.TabIndex = 3;
            this.chkTastiereQ_PE.Text = "PERIMETRO";
            this.chkTastiereQ_PE.UseVisualStyleBackColor = true;
            // 
            // chkTastiereQ_HO
            // 
            this.chkTastiereQ_HO.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTastiereQ_HO.Location = new System.Drawing.Point(5, 37);
            this.chkTastiereQ_HO.Margin = new System.Windows.Forms.Padding(2);
            this.chkTastiereQ_HO.Name = "chkTastiereQ_HO";
            this.chkTastiereQ_HO.Size = new System.Drawing.Size(109, 25);
            this.chkTastiereQ_HO.TabIndex = 2;
            this.chkTastiereQ_HO.Text = "HOME";
            this.chkTastiereQ_HO.UseVisualStyleBackColor = true;
            // 
            // chkTastiereQ_AR
            // 
            this.chkTastiereQ_AR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTastiereQ_AR.Location = new System.Drawing.Point(5, 59);
            this.chkTastiereQ_AR.Margin = new System.Windows.Forms.Padding(2);
            this.chkTastiereQ_AR.Name = "chkTastiereQ_AR";
            this.chkTastiereQ_AR.Size = new System.Drawing.Size(109, 25);
            this.chkTastiereQ_AR.TabIndex = 1;
            this.chkTastiereQ_AR.Text = "AREA";
            this.chkTastiereQ_AR.UseVisualStyleBackColor = true;
            // 
            // chkTastiereQ_ON
            // 
            this.chkTastiereQ_ON.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkTastiereQ_ON.Location = new System.Drawing.Point(5, 15);
            this.chkTastiereQ_ON.Margin = new System.Windows.Forms.Padding(2);
            this.chkTastiereQ_ON.Name = "chkTastiereQ_ON";
            this.chkTastiereQ_ON.Size = new System.Drawing.Size(109, 25);
            this.chkTastiereQ_ON.TabIndex = 0;
            this.chkTastiereQ_ON.Text = "ON";
            this.chkTastiereQ_ON.UseVisualStyleBackColor = true;
            // 
            // chkListTastiere
            // 
            this.chkListTastiere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListTastiere.FormattingEnabled = true;
            this.chkListTastiere.Location = new System.Drawing.Point(2, 2);
            this.chkListTastiere.Margin = new System.Windows.Forms.Padding(2);
            this.chkListTastiere.Name = "chkListTastiere";
            this.chkListTastiere.Size = new System.Drawing.Size(196, 549);
            this.chkListTastiere.TabIndex = 0;
            // 
            // tabPageParUtenti
            // 
            this.tabPageParUtenti.Controls.Add(this.tableLayoutPanel1);
            this.tabPageParUtenti.Location = new System.Drawing.Point(4, 46);
            this.tabPageParUtenti.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageParUtenti.Name = "tabPageParUtenti";
            this.tabPageParUtenti.Size = new System.Drawing.Size(1072, 553);
            this.tabPageParUtenti.TabIndex = 11;
            this.tabPageParUtenti.Text = "Parametri Utente";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpParUtentiXgsm485, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lstParTastiere, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel20, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1072, 553);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // grpParUtentiXgsm485
            // 
            this.grpParUtentiXgsm485.Controls.Add(this.cmbParUScadSimB);
            this.grpParUtentiXgsm485.Controls.Add(this.lblscadSimb);
            this.grpParUtentiXgsm485.Controls.Add(this.cmbParUScadSimA);
            this.grpParUtentiXgsm485.Controls.Add(this.lblscadSima);
            this.grpParUtentiXgsm485.Location = new System.Drawing.Point(303, 3);
            this.grpParUtentiXgsm485.Name = "grpParUtentiXgsm485";
            this.grpParUtentiXgsm485.Size = new System.Drawing.Size(427, 78);
            this.grpParUtentiXgsm485.TabIndex = 7;
            this.grpParUtentiXgsm485.TabStop = false;
            this.grpParUtentiXgsm485.Text = "Parametri XGSM485";
            // 
            // cmbParUScadSimB
            // 
            this.cmbParUScadSimB.FormattingEnabled = true;
            this.cmbParUScadSimB.Location = new System.Drawing.Point(178, 42);
            this.cmbParUScadSimB.Name = "cmbParUScadSimB";
            this.cmbParUScadSimB.Size = new System.Drawing.Size(135, 21);
            this.cmbParUScadSimB.TabIndex = 10;
            // 
            // lblscadSimb
            // 
            this.lblscadSimb.AutoSize = true;
            this.lblscadSimb.Location = new System.Drawing.Point(175, 26);
            this.lblscadSimb.Name = "lblscadSimb";
            this.lblscadSimb.Size = new System.Drawing.Size(148, 13);
            this.lblscadSimb.TabIndex = 9;
            this.lblscadSimb.Text = "Data avviso scadenza SIM B:";
            // 
            // cmbParUScadSimA
            // 
            this.cmbParUScadSimA.FormattingEnabled = true;
            this.cmbParUScadSimA.Location = new System.Drawing.Point(9, 42);
            this.cmbParUScadSimA.Name = "cmbParUScadSimA";
            this.cmbParUScadSimA.Size = new System.Drawing.Size(135, 21);
            this.cmbParUScadSimA.TabIndex = 8;
            // 
            // lblscadSima
            // 
            this.lblscadSima.AutoSize = true;
            this.lblscadSima.Location = new System.Drawing.Point(6, 26);
            this.lblscadSima.Name = "lblscadSima";
            this.lblscadSima.Size = new System.Drawing.Size(148, 13);
            this.lblscadSima.TabIndex = 7;
            this.lblscadSima.Text = "Data avviso scadenza SIM A:";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox26);
            this.panel5.Controls.Add(this.groupBox25);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(302, 102);
            this.panel5.Margin = new System.Windows.Forms.Padding(2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(768, 449);
            this.panel5.TabIndex = 3;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.label104);
            this.groupBox26.Controls.Add(this.qtParUtTastiereIllum);
            this.groupBox26.Controls.Add(this.label47);
            this.groupBox26.Controls.Add(this.qtParUtTastiere);
            this.groupBox26.Location = new System.Drawing.Point(2, 154);
            this.groupBox26.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox26.Size = new System.Drawing.Size(302, 138);
            this.groupBox26.TabIndex = 3;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Regolazioni";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(5, 78);
            this.label104.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(109, 13);
            this.label104.TabIndex = 3;
            this.label104.Text = "Retroilluminazione lcd";
            // 
            // qtParUtTastiereIllum
            // 
            this.qtParUtTastiereIllum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qtParUtTastiereIllum.Bitmap = null;
            this.qtParUtTastiereIllum.Location = new System.Drawing.Point(5, 90);
            this.qtParUtTastiereIllum.MaxValue = 10;
            this.qtParUtTastiereIllum.MinValue = 0;
            this.qtParUtTastiereIllum.Name = "qtParUtTastiereIllum";
            this.qtParUtTastiereIllum.Size = new System.Drawing.Size(292, 42);
            this.qtParUtTastiereIllum.TabIndex = 2;
            this.qtParUtTastiereIllum.Value = 0;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(5, 18);
            this.label47.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(71, 13);
            this.label47.TabIndex = 1;
            this.label47.Text = "Volume audio";
            // 
            // qtParUtTastiere
            // 
            this.qtParUtTastiere.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qtParUtTastiere.Bitmap = null;
            this.qtParUtTastiere.Location = new System.Drawing.Point(5, 31);
            this.qtParUtTastiere.MaxValue = 10;
            this.qtParUtTastiere.MinValue = 0;
            this.qtParUtTastiere.Name = "qtParUtTastiere";
            this.qtParUtTastiere.Size = new System.Drawing.Size(292, 42);
            this.qtParUtTastiere.TabIndex = 0;
            this.qtParUtTastiere.Value = 0;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.chkParUteRegolazione6);
            this.groupBox25.Controls.Add(this.chkParUteRegolazione5);
            this.groupBox25.Controls.Add(this.chkParUteRegolazione4);
            this.groupBox25.Controls.Add(this.chkParUteRegolazione3);
            this.groupBox25.Controls.Add(this.chkParUteRegolazione2);
            this.groupBox25.Controls.Add(this.chkParUteRegolazione1);
            this.groupBox25.Location = new System.Drawing.Point(2, 2);
            this.groupBox25.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox25.Size = new System.Drawing.Size(302, 148);
            this.groupBox25.TabIndex = 2;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Parametri Tastiera";
            // 
            // chkParUteRegolazione6
            // 
            this.chkParUteRegolazione6.AutoSize = true;
            this.chkParUteRegolazione6.Location = new System.Drawing.Point(5, 117);
            this.chkParUteRegolazione6.Margin = new System.Windows.Forms.Padding(2);
            this.chkParUteRegolazione6.Name = "chkParUteRegolazione6";
            this.chkParUteRegolazione6.Size = new System.Drawing.Size(97, 17);
            this.chkParUteRegolazione6.TabIndex = 5;
            this.chkParUteRegolazione6.Text = "Audio stato OC";
            this.chkParUteRegolazione6.UseVisualStyleBackColor = true;
            // 
            // chkParUteRegolazione5
            // 
            this.chkParUteRegolazione5.AutoSize = true;
            this.chkParUteRegolazione5.Location = new System.Drawing.Point(5, 97);
            this.chkParUteRegolazione5.Margin = new System.Windows.Forms.Padding(2);
            this.chkParUteRegolazione5.Name = "chkParUteRegolazione5";
            this.chkParUteRegolazione5.Size = new System.Drawing.Size(86, 17);
            this.chkParUteRegolazione5.TabIndex = 4;
            this.chkParUteRegolazione5.Text = "Audio Eventi";
            this.chkParUteRegolazione5.UseVisualStyleBackColor = true;
            // 
            // chkParUteRegolazione4
            // 
            this.chkParUteRegolazione4.AutoSize = true;
            this.chkParUteRegolazione4.Location = new System.Drawing.Point(5, 80);
            this.chkParUteRegolazione4.Margin = new System.Windows.Forms.Padding(2);
            this.chkParUteRegolazione4.Name = "chkParUteRegolazione4";
            this.chkParUteRegolazione4.Size = new System.Drawing.Size(105, 17);
            this.chkParUteRegolazione4.TabIndex = 3;
            this.chkParUteRegolazione4.Text = "Audio stato zone";
            this.chkParUteRegolazione4.UseVisualStyleBackColor = true;
            // 
            // chkParUteRegolazione3
            // 
            this.chkParUteRegolazione3.AutoSize = true;
            this.chkParUteRegolazione3.Location = new System.Drawing.Point(5, 62);
            this.chkParUteRegolazione3.Margin = new System.Windows.Forms.Padding(2);
            this.chkParUteRegolazione3.Name = "chkParUteRegolazione3";
            this.chkParUteRegolazione3.Size = new System.Drawing.Size(132, 17);
            this.chkParUteRegolazione3.TabIndex = 2;
            this.chkParUteRegolazione3.Text = "Riduzione intensità led";
            this.chkParUteRegolazione3.UseVisualStyleBackColor = true;
            // 
            // chkParUteRegolazione2
            // 
            this.chkParUteRegolazione2.AutoSize = true;
            this.chkParUteRegolazione2.Location = new System.Drawing.Point(5, 43);
            this.chkParUteRegolazione2.Margin = new System.Windows.Forms.Padding(2);
            this.chkParUteRegolazione2.Name = "chkParUteRegolazione2";
            this.chkParUteRegolazione2.Size = new System.Drawing.Size(120, 17);
            this.chkParUteRegolazione2.TabIndex = 1;
            this.chkParUteRegolazione2.Text = "Riduzione contrasto";
            this.chkParUteRegolazione2.UseVisualStyleBackColor = true;
            // 
            // chkParUteRegolazione1
            // 
            this.chkParUteRegolazione1.AutoSize = true;
            this.chkParUteRegolazione1.Location = new System.Drawing.Point(5, 25);
            this.chkParUteRegolazione1.Margin = new System.Windows.Forms.Padding(2);
            this.chkParUteRegolazione1.Name = "chkParUteRegolazione1";
            this.chkParUteRegolazione1.Size = new System.Drawing.Size(149, 17);
            this.chkParUteRegolazione1.TabIndex = 0;
            this.chkParUteRegolazione1.Text = "Buzzer eco pressione tasti";
            this.chkParUteRegolazione1.UseVisualStyleBackColor = true;
            // 
            // lstParTastiere
            // 
            this.lstParTastiere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstParTastiere.FormattingEnabled = true;
            this.lstParTastiere.Location = new System.Drawing.Point(2, 102);
            this.lstParTastiere.Margin = new System.Windows.Forms.Padding(2);
            this.lstParTastiere.Name = "lstParTastiere";
            this.lstParTastiere.Size = new System.Drawing.Size(296, 449);
            this.lstParTastiere.TabIndex = 5;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.grpParUtentiXgsm);
            this.panel20.Controls.Add(this.label46);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Location = new System.Drawing.Point(3, 3);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(294, 94);
            this.panel20.TabIndex = 6;
            // 
            // grpParUtentiXgsm
            // 
            this.grpParUtentiXgsm.Controls.Add(this.cmbParUScadSim);
            this.grpParUtentiXgsm.Controls.Add(this.label144);
            this.grpParUtentiXgsm.Location = new System.Drawing.Point(5, 3);
            this.grpParUtentiXgsm.Name = "grpParUtentiXgsm";
            this.grpParUtentiXgsm.Size = new System.Drawing.Size(237, 75);
            this.grpParUtentiXgsm.TabIndex = 4;
            this.grpParUtentiXgsm.TabStop = false;
            this.grpParUtentiXgsm.Text = "Parametri XGSM";
            // 
            // cmbParUScadSim
            // 
            this.cmbParUScadSim.FormattingEnabled = true;
            this.cmbParUScadSim.Location = new System.Drawing.Point(9, 39);
            this.cmbParUScadSim.Name = "cmbParUScadSim";
            this.cmbParUScadSim.Size = new System.Drawing.Size(135, 21);
            this.cmbParUScadSim.TabIndex = 8;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(6, 23);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(138, 13);
            this.label144.TabIndex = 7;
            this.label144.Text = "Data avviso scadenza SIM:";
            // 
            // label46
            // 
            this.label46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(2, 81);
            this.label46.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(45, 13);
            this.label46.TabIndex = 4;
            this.label46.Text = "Tastiere";
            // 
            // tabPageAccessi
            // 
            this.tabPageAccessi.Controls.Add(this.tableLayoutPanel15);
            this.tabPageAccessi.Location = new System.Drawing.Point(4, 46);
            this.tabPageAccessi.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageAccessi.Name = "tabPageAccessi";
            this.tabPageAccessi.Size = new System.Drawing.Size(1072, 553);
            this.tabPageAccessi.TabIndex = 14;
            this.tabPageAccessi.Text = "Accessi";
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 2;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Controls.Add(this.chkLstTouch, 0, 1);
            this.tableLayoutPanel15.Controls.Add(this.label105, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.pnlAccessi, 1, 1);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel15.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 2;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(1072, 553);
            this.tableLayoutPanel15.TabIndex = 2;
            // 
            // chkLstTouch
            // 
            this.chkLstTouch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLstTouch.FormattingEnabled = true;
            this.chkLstTouch.Location = new System.Drawing.Point(2, 22);
            this.chkLstTouch.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstTouch.Name = "chkLstTouch";
            this.chkLstTouch.Size = new System.Drawing.Size(196, 529);
            this.chkLstTouch.TabIndex = 3;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label105.Location = new System.Drawing.Point(2, 7);
            this.label105.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(196, 13);
            this.label105.TabIndex = 0;
            this.label105.Text = "Numero Chiave Tcm";
            // 
            // pnlAccessi
            // 
            this.pnlAccessi.Controls.Add(this.chkTouchEmergenza);
            this.pnlAccessi.Controls.Add(this.numAccessoUtente);
            this.pnlAccessi.Controls.Add(this.label106);
            this.pnlAccessi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAccessi.Location = new System.Drawing.Point(202, 22);
            this.pnlAccessi.Margin = new System.Windows.Forms.Padding(2);
            this.pnlAccessi.Name = "pnlAccessi";
            this.pnlAccessi.Size = new System.Drawing.Size(868, 529);
            this.pnlAccessi.TabIndex = 2;
            // 
            // chkTouchEmergenza
            // 
            this.chkTouchEmergenza.AutoSize = true;
            this.chkTouchEmergenza.Location = new System.Drawing.Point(140, 34);
            this.chkTouchEmergenza.Margin = new System.Windows.Forms.Padding(2);
            this.chkTouchEmergenza.Name = "chkTouchEmergenza";
            this.chkTouchEmergenza.Size = new System.Drawing.Size(114, 17);
            this.chkTouchEmergenza.TabIndex = 2;
            this.chkTouchEmergenza.Text = "Codice emergenza";
            this.chkTouchEmergenza.UseVisualStyleBackColor = true;
            // 
            // numAccessoUtente
            // 
            this.numAccessoUtente.Location = new System.Drawing.Point(140, 11);
            this.numAccessoUtente.Margin = new System.Windows.Forms.Padding(2);
            this.numAccessoUtente.Name = "numAccessoUtente";
            this.numAccessoUtente.Size = new System.Drawing.Size(55, 20);
            this.numAccessoUtente.TabIndex = 1;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(2, 13);
            this.label106.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(125, 13);
            this.label106.TabIndex = 0;
            this.label106.Text = "Numero utente associato";
            // 
            // tabPageSatelliti
            // 
            this.tabPageSatelliti.Controls.Add(this.tabControlEX3);
            this.tabPageSatelliti.Location = new System.Drawing.Point(4, 46);
            this.tabPageSatelliti.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageSatelliti.Name = "tabPageSatelliti";
            this.tabPageSatelliti.Size = new System.Drawing.Size(1072, 553);
            this.tabPageSatelliti.TabIndex = 12;
            this.tabPageSatelliti.Text = "Satelliti";
            // 
            // tabControlEX3
            // 
            this.tabControlEX3.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControlEX3.Appearance = Dotnetrix.Controls.TabAppearanceEX.FlatButtons;
            this.tabControlEX3.Controls.Add(this.tabPageEX33);
            this.tabControlEX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEX3.Location = new System.Drawing.Point(0, 0);
            this.tabControlEX3.Margin = new System.Windows.Forms.Padding(2);
            this.tabControlEX3.Multiline = true;
            this.tabControlEX3.Name = "tabControlEX3";
            this.tabControlEX3.SelectedIndex = 0;
            this.tabControlEX3.Size = new System.Drawing.Size(1072, 553);
            this.tabControlEX3.TabIndex = 6;
            this.tabControlEX3.UseVisualStyles = false;
            // 
            // tabPageEX33
            // 
            this.tabPageEX33.Controls.Add(this.tableLayoutPanelSatellite);
            this.tabPageEX33.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX33.Name = "tabPageEX33";
            this.tabPageEX33.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX33.TabIndex = 0;
            this.tabPageEX33.Text = "Generale";
            // 
            // tableLayoutPanelSatellite
            // 
            this.tableLayoutPanelSatellite.ColumnCount = 2;
            this.tableLayoutPanelSatellite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelSatellite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSatellite.Controls.Add(this.chkSatellitiABilitati, 0, 1);
            this.tableLayoutPanelSatellite.Controls.Add(this.label24, 1, 0);
            this.tableLayoutPanelSatellite.Controls.Add(this.label23, 0, 0);
            this.tableLayoutPanelSatellite.Controls.Add(this.panel17, 1, 1);
            this.tableLayoutPanelSatellite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSatellite.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSatellite.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanelSatellite.Name = "tableLayoutPanelSatellite";
            this.tableLayoutPanelSatellite.RowCount = 2;
            this.tableLayoutPanelSatellite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSatellite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSatellite.Size = new System.Drawing.Size(1064, 524);
            this.tableLayoutPanelSatellite.TabIndex = 5;
            // 
            // chkSatellitiABilitati
            // 
            this.chkSatellitiABilitati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSatellitiABilitati.FormattingEnabled = true;
            this.chkSatellitiABilitati.Location = new System.Drawing.Point(3, 23);
            this.chkSatellitiABilitati.Name = "chkSatellitiABilitati";
            this.chkSatellitiABilitati.Size = new System.Drawing.Size(194, 498);
            this.chkSatellitiABilitati.TabIndex = 7;
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(202, 7);
            this.label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(90, 13);
            this.label24.TabIndex = 5;
            this.label24.Text = "Tipologia Satellite";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(2, 7);
            this.label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(76, 13);
            this.label23.TabIndex = 4;
            this.label23.Text = "Satelliti Abilitati";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.lblWizDom);
            this.panel17.Controls.Add(this.dgDomWiz);
            this.panel17.Controls.Add(this.grpAssDom);
            this.panel17.Controls.Add(this.grpSensVirt);
            this.panel17.Controls.Add(this.grpSatMorsetti);
            this.panel17.Controls.Add(this.grpAssTelecomando);
            this.panel17.Controls.Add(this.cmbTipoSatellite);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(202, 22);
            this.panel17.Margin = new System.Windows.Forms.Padding(2);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(860, 500);
            this.panel17.TabIndex = 7;
            // 
            // lblWizDom
            // 
            this.lblWizDom.AutoSize = true;
            this.lblWizDom.Location = new System.Drawing.Point(449, 27);
            this.lblWizDom.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblWizDom.Name = "lblWizDom";
            this.lblWizDom.Size = new System.Drawing.Size(86, 13);
            this.lblWizDom.TabIndex = 13;
            this.lblWizDom.Text = "Wizard domotica";
            // 
            // dgDomWiz
            // 
            this.dgDomWiz.AllowUserToAddRows = false;
            this.dgDomWiz.AllowUserToDeleteRows = false;
            this.dgDomWiz.AllowUserToOrderColumns = true;
            this.dgDomWiz.AllowUserToResizeColumns = false;
            this.dgDomWiz.AllowUserToResizeRows = false;
            this.dgDomWiz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgDomWiz.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDomWiz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDomWiz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgdomNumMod,
            this.dgdomwModulo,
            this.dgdomwOc});
            this.dgDomWiz.Location = new System.Drawing.Point(450, 43);
            this.dgDomWiz.Name = "dgDomWiz";
            this.dgDomWiz.RowHeadersWidth = 20;
            this.dgDomWiz.Size = new System.Drawing.Size(407, 452);
            this.dgDomWiz.TabIndex = 12;
            // 
            // dgdomNumMod
            // 
            this.dgdomNumMod.FillWeight = 15F;
            this.dgdomNumMod.HeaderText = "#";
            this.dgdomNumMod.Name = "dgdomNumMod";
            this.dgdomNumMod.ReadOnly = true;
            // 
            // dgdomwModulo
            // 
            this.dgdomwModulo.FillWeight = 20F;
            this.dgdomwModulo.HeaderText = "Modulo";
            this.dgdomwModulo.Name = "dgdomwModulo";
            // 
            // dgdomwOc
            // 
            this.dgdomwOc.HeaderText = "OC";
            this.dgdomwOc.Name = "dgdomwOc";
            // 
            // grpAssDom
            // 
            this.grpAssDom.Controls.Add(this.lblAssDomotica);
            this.grpAssDom.Controls.Add(this.cmbAssDomotica);
            this.grpAssDom.Location = new System.Drawing.Point(178, 79);
            this.grpAssDom.Margin = new System.Windows.Forms.Padding(2);
            this.grpAssDom.Name = "grpAssDom";
            this.grpAssDom.Padding = new System.Windows.Forms.Padding(2);
            this.grpAssDom.Size = new System.Drawing.Size(267, 49);
            this.grpAssDom.TabIndex = 11;
            this.grpAssDom.TabStop = false;
            this.grpAssDom.Text = "Gestione  Domotica";
            this.grpAssDom.Visible = false;
            // 
            // lblAssDomotica
            // 
            this.lblAssDomotica.AutoSize = true;
            this.lblAssDomotica.Location = new System.Drawing.Point(5, 23);
            this.lblAssDomotica.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblAssDomotica.Name = "lblAssDomotica";
            this.lblAssDomotica.Size = new System.Drawing.Size(78, 13);
            this.lblAssDomotica.TabIndex = 1;
            this.lblAssDomotica.Text = "Associa Banco";
            // 
            // cmbAssDomotica
            // 
            this.cmbAssDomotica.FormattingEnabled = true;
            this.cmbAssDomotica.Location = new System.Drawing.Point(111, 20);
            this.cmbAssDomotica.Margin = new System.Windows.Forms.Padding(2);
            this.cmbAssDomotica.Name = "cmbAssDomotica";
            this.cmbAssDomotica.Size = new System.Drawing.Size(152, 21);
            this.cmbAssDomotica.TabIndex = 0;
            // 
            // grpSensVirt
            // 
            this.grpSensVirt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpSensVirt.Controls.Add(this.chklstSatVirtualSens);
            this.grpSensVirt.Location = new System.Drawing.Point(182, 132);
            this.grpSensVirt.Margin = new System.Windows.Forms.Padding(2);
            this.grpSensVirt.Name = "grpSensVirt";
            this.grpSensVirt.Padding = new System.Windows.Forms.Padding(2);
            this.grpSensVirt.Size = new System.Drawing.Size(263, 365);
            this.grpSensVirt.TabIndex = 10;
            this.grpSensVirt.TabStop = false;
            this.grpSensVirt.Text = "Sensori virtuali";
            this.grpSensVirt.Visible = false;
            // 
            // chklstSatVirtualSens
            // 
            this.chklstSatVirtualSens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklstSatVirtualSens.FormattingEnabled = true;
            this.chklstSatVirtualSens.Location = new System.Drawing.Point(2, 15);
            this.chklstSatVirtualSens.Name = "chklstSatVirtualSens";
            this.chklstSatVirtualSens.Size = new System.Drawing.Size(259, 348);
            this.chklstSatVirtualSens.TabIndex = 9;
            // 
            // grpSatMorsetti
            // 
            this.grpSatMorsetti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpSatMorsetti.Controls.Add(this.lblMorsetti);
            this.grpSatMorsetti.Location = new System.Drawing.Point(2, 24);
            this.grpSatMorsetti.Margin = new System.Windows.Forms.Padding(2);
            this.grpSatMorsetti.Name = "grpSatMorsetti";
            this.grpSatMorsetti.Padding = new System.Windows.Forms.Padding(2);
            this.grpSatMorsetti.Size = new System.Drawing.Size(171, 473);
            this.grpSatMorsetti.TabIndex = 6;
            this.grpSatMorsetti.TabStop = false;
            this.grpSatMorsetti.Text = "Informazioni sulla morsettiera";
            this.grpSatMorsetti.Visible = false;
            // 
            // lblMorsetti
            // 
            this.lblMorsetti.AutoSize = true;
            this.lblMorsetti.Location = new System.Drawing.Point(2, 19);
            this.lblMorsetti.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMorsetti.Name = "lblMorsetti";
            this.lblMorsetti.Size = new System.Drawing.Size(54, 13);
            this.lblMorsetti.TabIndex = 0;
            this.lblMorsetti.Text = "lblMorsetti";
            // 
            // grpAssTelecomando
            // 
            this.grpAssTelecomando.Controls.Add(this.label13);
            this.grpAssTelecomando.Controls.Add(this.cmbAssTel);
            this.grpAssTelecomando.Location = new System.Drawing.Point(178, 24);
            this.grpAssTelecomando.Margin = new System.Windows.Forms.Padding(2);
            this.grpAssTelecomando.Name = "grpAssTelecomando";
            this.grpAssTelecomando.Padding = new System.Windows.Forms.Padding(2);
            this.grpAssTelecomando.Size = new System.Drawing.Size(267, 51);
            this.grpAssTelecomando.TabIndex = 5;
            this.grpAssTelecomando.TabStop = false;
            this.grpAssTelecomando.Text = "Gestione  telecomando";
            this.grpAssTelecomando.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 23);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(96, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Associa dispositivo";
            // 
            // cmbAssTel
            // 
            this.cmbAssTel.FormattingEnabled = true;
            this.cmbAssTel.Location = new System.Drawing.Point(111, 20);
            this.cmbAssTel.Margin = new System.Windows.Forms.Padding(2);
            this.cmbAssTel.Name = "cmbAssTel";
            this.cmbAssTel.Size = new System.Drawing.Size(152, 21);
            this.cmbAssTel.TabIndex = 0;
            // 
            // cmbTipoSatellite
            // 
            this.cmbTipoSatellite.FormattingEnabled = true;
            this.cmbTipoSatellite.Location = new System.Drawing.Point(2, 2);
            this.cmbTipoSatellite.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTipoSatellite.Name = "cmbTipoSatellite";
            this.cmbTipoSatellite.Size = new System.Drawing.Size(171, 21);
            this.cmbTipoSatellite.TabIndex = 4;
            // 
            // tabPageSettori
            // 
            this.tabPageSettori.Controls.Add(this.tabSubSettori);
            this.tabPageSettori.Location = new System.Drawing.Point(4, 46);
            this.tabPageSettori.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageSettori.Name = "tabPageSettori";
            this.tabPageSettori.Size = new System.Drawing.Size(1072, 553);
            this.tabPageSettori.TabIndex = 3;
            this.tabPageSettori.Text = "Settori";
            // 
            // tabSubSettori
            // 
            this.tabSubSettori.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabSubSettori.Appearance = Dotnetrix.Controls.TabAppearanceEX.FlatButtons;
            this.tabSubSettori.Controls.Add(this.tabPageEX27);
            this.tabSubSettori.Controls.Add(this.tabPageEX28);
            this.tabSubSettori.Controls.Add(this.tabPageMacroSett);
            this.tabSubSettori.Controls.Add(this.tabPageMacroSett2);
            this.tabSubSettori.Controls.Add(this.tabPageMacroSett3);
            this.tabSubSettori.Controls.Add(this.tabPageMacroSett4);
            this.tabSubSettori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSubSettori.Location = new System.Drawing.Point(0, 0);
            this.tabSubSettori.Name = "tabSubSettori";
            this.tabSubSettori.SelectedIndex = 0;
            this.tabSubSettori.Size = new System.Drawing.Size(1072, 553);
            this.tabSubSettori.TabIndex = 0;
            this.tabSubSettori.UseVisualStyles = false;
            // 
            // tabPageEX27
            // 
            this.tabPageEX27.Controls.Add(this.tblSettori);
            this.tabPageEX27.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX27.Name = "tabPageEX27";
            this.tabPageEX27.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX27.TabIndex = 0;
            this.tabPageEX27.Text = "Settori attivi";
            // 
            // tblSettori
            // 
            this.tblSettori.ColumnCount = 2;
            this.tblSettori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblSettori.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSettori.Controls.Add(this.chkLstSettori, 0, 1);
            this.tblSettori.Controls.Add(this.label18, 0, 0);
            this.tblSettori.Controls.Add(this.pnlBodySett, 1, 1);
            this.tblSettori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblSettori.Location = new System.Drawing.Point(0, 0);
            this.tblSettori.Margin = new System.Windows.Forms.Padding(2);
            this.tblSettori.Name = "tblSettori";
            this.tblSettori.RowCount = 2;
            this.tblSettori.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSettori.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSettori.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSettori.Size = new System.Drawing.Size(1064, 524);
            this.tblSettori.TabIndex = 1;
            // 
            // chkLstSettori
            // 
            this.chkLstSettori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLstSettori.FormattingEnabled = true;
            this.chkLstSettori.Location = new System.Drawing.Point(2, 22);
            this.chkLstSettori.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstSettori.Name = "chkLstSettori";
            this.chkLstSettori.Size = new System.Drawing.Size(196, 500);
            this.chkLstSettori.TabIndex = 5;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(2, 7);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(62, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "Settori attivi";
            // 
            // pnlBodySett
            // 
            this.pnlBodySett.Controls.Add(this.btnZoneSettori);
            this.pnlBodySett.Controls.Add(this.txtSettNomeSett);
            this.pnlBodySett.Controls.Add(this.lblNomeSett);
            this.pnlBodySett.Controls.Add(this.chkLstSettZone);
            this.pnlBodySett.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBodySett.Location = new System.Drawing.Point(203, 23);
            this.pnlBodySett.Name = "pnlBodySett";
            this.pnlBodySett.Size = new System.Drawing.Size(858, 498);
            this.pnlBodySett.TabIndex = 6;
            // 
            // btnZoneSettori
            // 
            this.btnZoneSettori.Image = global::Xtream.Properties.Resources.cache;
            this.btnZoneSettori.Location = new System.Drawing.Point(255, 8);
            this.btnZoneSettori.Margin = new System.Windows.Forms.Padding(2);
            this.btnZoneSettori.Name = "btnZoneSettori";
            this.btnZoneSettori.Size = new System.Drawing.Size(50, 16);
            this.btnZoneSettori.TabIndex = 23;
            this.btnZoneSettori.UseVisualStyleBackColor = true;
            this.btnZoneSettori.Click += new System.EventHandler(this.btnZoneSettori_Click);
            // 
            // txtSettNomeSett
            // 
            this.txtSettNomeSett.Location = new System.Drawing.Point(79, 5);
            this.txtSettNomeSett.Name = "txtSettNomeSett";
            this.txtSettNomeSett.Size = new System.Drawing.Size(171, 20);
            this.txtSettNomeSett.TabIndex = 5;
            // 
            // lblNomeSett
            // 
            this.lblNomeSett.AutoSize = true;
            this.lblNomeSett.Location = new System.Drawing.Point(3, 8);
            this.lblNomeSett.Name = "lblNomeSett";
            this.lblNomeSett.Size = new System.Drawing.Size(70, 13);
            this.lblNomeSett.TabIndex = 4;
            this.lblNomeSett.Text = "Nome settore";
            // 
            // chkLstSettZone
            // 
            this.chkLstSettZone.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLstSettZone.ColumnWidth = 160;
            this.chkLstSettZone.FormattingEnabled = true;
            this.chkLstSettZone.Location = new System.Drawing.Point(2, 27);
            this.chkLstSettZone.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstSettZone.MultiColumn = true;
            this.chkLstSettZone.Name = "chkLstSettZone";
            this.chkLstSettZone.Size = new System.Drawing.Size(854, 274);
            this.chkLstSettZone.TabIndex = 3;
            // 
            // tabPageEX28
            // 
            this.tabPageEX28.Controls.Add(this.tableLayoutPanel6);
            this.tabPageEX28.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX28.Name = "tabPageEX28";
            this.tabPageEX28.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX28.TabIndex = 1;
            this.tabPageEX28.Text = "Ronde";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.lstSettRonde, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.pnlSubRonde, 1, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(1064, 524);
            this.tableLayoutPanel6.TabIndex = 2;
            // 
            // lstSettRonde
            // 
            this.lstSettRonde.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstSettRonde.FormattingEnabled = true;
            this.lstSettRonde.Location = new System.Drawing.Point(2, 22);
            this.lstSettRonde.Margin = new System.Windows.Forms.Padding(2);
            this.lstSettRonde.Name = "lstSettRonde";
            this.lstSettRonde.Size = new System.Drawing.Size(196, 500);
            this.lstSettRonde.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(2, 7);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
        }
    }
}
