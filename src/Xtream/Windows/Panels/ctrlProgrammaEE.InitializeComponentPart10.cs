using System;
using System.Drawing;
using System.Windows.Forms;

namespace Xtream.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart10()
        {
            chkTelEv_anomSir.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_anomSir.Name = "chkTelEv_anomSir";
            chkTelEv_anomSir.Size = new System.Drawing.Size(118, 17);
            chkTelEv_anomSir.TabIndex = 53;
            chkTelEv_anomSir.Text = "Anomalia sirena HP";
            chkTelEv_anomSir.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_Gsm
            // 
            chkTelEv_Gsm.AutoSize = true;
            chkTelEv_Gsm.Location = new System.Drawing.Point(136, 176);
            chkTelEv_Gsm.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_Gsm.Name = "chkTelEv_Gsm";
            chkTelEv_Gsm.Size = new System.Drawing.Size(83, 17);
            chkTelEv_Gsm.TabIndex = 52;
            chkTelEv_Gsm.Text = "Eventi GSM";
            chkTelEv_Gsm.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_Cx
            // 
            chkTelEv_Cx.AutoSize = true;
            chkTelEv_Cx.Location = new System.Drawing.Point(136, 162);
            chkTelEv_Cx.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_Cx.Name = "chkTelEv_Cx";
            chkTelEv_Cx.Size = new System.Drawing.Size(99, 17);
            chkTelEv_Cx.TabIndex = 51;
            chkTelEv_Cx.Text = "Eventi tel. com.";
            chkTelEv_Cx.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_Falso
            // 
            chkTelEv_Falso.AutoSize = true;
            chkTelEv_Falso.Location = new System.Drawing.Point(136, 148);
            chkTelEv_Falso.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_Falso.Name = "chkTelEv_Falso";
            chkTelEv_Falso.Size = new System.Drawing.Size(83, 17);
            chkTelEv_Falso.TabIndex = 50;
            chkTelEv_Falso.Text = "Ut/Ch Falso";
            chkTelEv_Falso.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_Fuoco
            // 
            chkTelEv_Fuoco.AutoSize = true;
            chkTelEv_Fuoco.Location = new System.Drawing.Point(136, 134);
            chkTelEv_Fuoco.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_Fuoco.Name = "chkTelEv_Fuoco";
            chkTelEv_Fuoco.Size = new System.Drawing.Size(106, 17);
            chkTelEv_Fuoco.TabIndex = 49;
            chkTelEv_Fuoco.Text = "Dispaccio Fuoco";
            chkTelEv_Fuoco.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_Medico
            // 
            chkTelEv_Medico.AutoSize = true;
            chkTelEv_Medico.Location = new System.Drawing.Point(136, 119);
            chkTelEv_Medico.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_Medico.Name = "chkTelEv_Medico";
            chkTelEv_Medico.Size = new System.Drawing.Size(111, 17);
            chkTelEv_Medico.TabIndex = 48;
            chkTelEv_Medico.Text = "Dispaccio Medico";
            chkTelEv_Medico.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_Panico
            // 
            chkTelEv_Panico.AutoSize = true;
            chkTelEv_Panico.Location = new System.Drawing.Point(136, 105);
            chkTelEv_Panico.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_Panico.Name = "chkTelEv_Panico";
            chkTelEv_Panico.Size = new System.Drawing.Size(109, 17);
            chkTelEv_Panico.TabIndex = 47;
            chkTelEv_Panico.Text = "Dispaccio Panico";
            chkTelEv_Panico.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_CodiciEm
            // 
            chkTelEv_CodiciEm.AutoSize = true;
            chkTelEv_CodiciEm.Location = new System.Drawing.Point(136, 89);
            chkTelEv_CodiciEm.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_CodiciEm.Name = "chkTelEv_CodiciEm";
            chkTelEv_CodiciEm.Size = new System.Drawing.Size(116, 17);
            chkTelEv_CodiciEm.TabIndex = 46;
            chkTelEv_CodiciEm.Text = "Com. codici emerg.";
            chkTelEv_CodiciEm.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_Codici
            // 
            chkTelEv_Codici.AutoSize = true;
            chkTelEv_Codici.Location = new System.Drawing.Point(136, 74);
            chkTelEv_Codici.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_Codici.Name = "chkTelEv_Codici";
            chkTelEv_Codici.Size = new System.Drawing.Size(81, 17);
            chkTelEv_Codici.TabIndex = 45;
            chkTelEv_Codici.Text = "Com. codici";
            chkTelEv_Codici.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_Preallarme
            // 
            chkTelEv_Preallarme.AutoSize = true;
            chkTelEv_Preallarme.Location = new System.Drawing.Point(136, 60);
            chkTelEv_Preallarme.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_Preallarme.Name = "chkTelEv_Preallarme";
            chkTelEv_Preallarme.Size = new System.Drawing.Size(75, 17);
            chkTelEv_Preallarme.TabIndex = 44;
            chkTelEv_Preallarme.Text = "Preallarme";
            chkTelEv_Preallarme.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_AntiMasch
            // 
            chkTelEv_AntiMasch.AutoSize = true;
            chkTelEv_AntiMasch.Location = new System.Drawing.Point(136, 45);
            chkTelEv_AntiMasch.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_AntiMasch.Name = "chkTelEv_AntiMasch";
            chkTelEv_AntiMasch.Size = new System.Drawing.Size(123, 17);
            chkTelEv_AntiMasch.TabIndex = 43;
            chkTelEv_AntiMasch.Text = "Anti Mascheramento";
            chkTelEv_AntiMasch.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_Sopravv
            // 
            chkTelEv_Sopravv.AutoSize = true;
            chkTelEv_Sopravv.Location = new System.Drawing.Point(136, 31);
            chkTelEv_Sopravv.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_Sopravv.Name = "chkTelEv_Sopravv";
            chkTelEv_Sopravv.Size = new System.Drawing.Size(97, 17);
            chkTelEv_Sopravv.TabIndex = 42;
            chkTelEv_Sopravv.Text = "Sopravivvenza";
            chkTelEv_Sopravv.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_Esclus
            // 
            chkTelEv_Esclus.AutoSize = true;
            chkTelEv_Esclus.Location = new System.Drawing.Point(136, 17);
            chkTelEv_Esclus.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_Esclus.Name = "chkTelEv_Esclus";
            chkTelEv_Esclus.Size = new System.Drawing.Size(105, 17);
            chkTelEv_Esclus.TabIndex = 41;
            chkTelEv_Esclus.Text = "Esclusione Zone";
            chkTelEv_Esclus.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_SpePeri
            // 
            chkTelEv_SpePeri.AutoSize = true;
            chkTelEv_SpePeri.Location = new System.Drawing.Point(136, 2);
            chkTelEv_SpePeri.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_SpePeri.Name = "chkTelEv_SpePeri";
            chkTelEv_SpePeri.Size = new System.Drawing.Size(135, 17);
            chkTelEv_SpePeri.TabIndex = 40;
            chkTelEv_SpePeri.Text = "Spegnimento Perimetro";
            chkTelEv_SpePeri.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_SpeArea
            // 
            chkTelEv_SpeArea.AutoSize = true;
            chkTelEv_SpeArea.Location = new System.Drawing.Point(2, 189);
            chkTelEv_SpeArea.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_SpeArea.Name = "chkTelEv_SpeArea";
            chkTelEv_SpeArea.Size = new System.Drawing.Size(113, 17);
            chkTelEv_SpeArea.TabIndex = 39;
            chkTelEv_SpeArea.Text = "Spegnimento Area";
            chkTelEv_SpeArea.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_SpeHo
            // 
            chkTelEv_SpeHo.AutoSize = true;
            chkTelEv_SpeHo.Location = new System.Drawing.Point(2, 175);
            chkTelEv_SpeHo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_SpeHo.Name = "chkTelEv_SpeHo";
            chkTelEv_SpeHo.Size = new System.Drawing.Size(119, 17);
            chkTelEv_SpeHo.TabIndex = 38;
            chkTelEv_SpeHo.Text = "Spegnimento Home";
            chkTelEv_SpeHo.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_SpeOn
            // 
            chkTelEv_SpeOn.AutoSize = true;
            chkTelEv_SpeOn.Location = new System.Drawing.Point(2, 161);
            chkTelEv_SpeOn.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_SpeOn.Name = "chkTelEv_SpeOn";
            chkTelEv_SpeOn.Size = new System.Drawing.Size(99, 17);
            chkTelEv_SpeOn.TabIndex = 37;
            chkTelEv_SpeOn.Text = "Spegnimeto On";
            chkTelEv_SpeOn.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_AccPeri
            // 
            chkTelEv_AccPeri.AutoSize = true;
            chkTelEv_AccPeri.Location = new System.Drawing.Point(2, 146);
            chkTelEv_AccPeri.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_AccPeri.Name = "chkTelEv_AccPeri";
            chkTelEv_AccPeri.Size = new System.Drawing.Size(129, 17);
            chkTelEv_AccPeri.TabIndex = 35;
            chkTelEv_AccPeri.Text = "Accensione Perimetro";
            chkTelEv_AccPeri.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_AccArea
            // 
            chkTelEv_AccArea.AutoSize = true;
            chkTelEv_AccArea.Location = new System.Drawing.Point(2, 132);
            chkTelEv_AccArea.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_AccArea.Name = "chkTelEv_AccArea";
            chkTelEv_AccArea.Size = new System.Drawing.Size(107, 17);
            chkTelEv_AccArea.TabIndex = 36;
            chkTelEv_AccArea.Text = "Accensione Area";
            chkTelEv_AccArea.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_AccHome
            // 
            chkTelEv_AccHome.AutoSize = true;
            chkTelEv_AccHome.Location = new System.Drawing.Point(2, 117);
            chkTelEv_AccHome.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_AccHome.Name = "chkTelEv_AccHome";
            chkTelEv_AccHome.Size = new System.Drawing.Size(113, 17);
            chkTelEv_AccHome.TabIndex = 34;
            chkTelEv_AccHome.Text = "Accensione Home";
            chkTelEv_AccHome.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_AccOn
            // 
            chkTelEv_AccOn.AutoSize = true;
            chkTelEv_AccOn.Location = new System.Drawing.Point(2, 103);
            chkTelEv_AccOn.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_AccOn.Name = "chkTelEv_AccOn";
            chkTelEv_AccOn.Size = new System.Drawing.Size(99, 17);
            chkTelEv_AccOn.TabIndex = 33;
            chkTelEv_AccOn.Text = "Accensione On";
            chkTelEv_AccOn.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_interf
            // 
            chkTelEv_interf.AutoSize = true;
            chkTelEv_interf.Location = new System.Drawing.Point(2, 89);
            chkTelEv_interf.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_interf.Name = "chkTelEv_interf";
            chkTelEv_interf.Size = new System.Drawing.Size(82, 17);
            chkTelEv_interf.TabIndex = 32;
            chkTelEv_interf.Text = "Interferenza";
            chkTelEv_interf.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_fire
            // 
            chkTelEv_fire.AutoSize = true;
            chkTelEv_fire.Location = new System.Drawing.Point(2, 74);
            chkTelEv_fire.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_fire.Name = "chkTelEv_fire";
            chkTelEv_fire.Size = new System.Drawing.Size(72, 17);
            chkTelEv_fire.TabIndex = 31;
            chkTelEv_fire.Text = "Linea Fire";
            chkTelEv_fire.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_auto
            // 
            chkTelEv_auto.AutoSize = true;
            chkTelEv_auto.Location = new System.Drawing.Point(2, 60);
            chkTelEv_auto.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_auto.Name = "chkTelEv_auto";
            chkTelEv_auto.Size = new System.Drawing.Size(65, 17);
            chkTelEv_auto.TabIndex = 30;
            chkTelEv_auto.Text = "Autotest";
            chkTelEv_auto.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_batteria
            // 
            chkTelEv_batteria.AutoSize = true;
            chkTelEv_batteria.Location = new System.Drawing.Point(2, 45);
            chkTelEv_batteria.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_batteria.Name = "chkTelEv_batteria";
            chkTelEv_batteria.Size = new System.Drawing.Size(62, 17);
            chkTelEv_batteria.TabIndex = 29;
            chkTelEv_batteria.Text = "Batteria";
            chkTelEv_batteria.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_ac
            // 
            chkTelEv_ac.AutoSize = true;
            chkTelEv_ac.Location = new System.Drawing.Point(2, 31);
            chkTelEv_ac.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_ac.Name = "chkTelEv_ac";
            chkTelEv_ac.Size = new System.Drawing.Size(102, 17);
            chkTelEv_ac.TabIndex = 28;
            chkTelEv_ac.Text = "Mancanza Rete";
            chkTelEv_ac.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_tamper
            // 
            chkTelEv_tamper.AutoSize = true;
            chkTelEv_tamper.Location = new System.Drawing.Point(2, 17);
            chkTelEv_tamper.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_tamper.Name = "chkTelEv_tamper";
            chkTelEv_tamper.Size = new System.Drawing.Size(62, 17);
            chkTelEv_tamper.TabIndex = 27;
            chkTelEv_tamper.Text = "Tamper";
            chkTelEv_tamper.UseVisualStyleBackColor = true;
            // 
            // chkTelEv_wd
            // 
            chkTelEv_wd.AutoSize = true;
            chkTelEv_wd.Location = new System.Drawing.Point(2, 2);
            chkTelEv_wd.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelEv_wd.Name = "chkTelEv_wd";
            chkTelEv_wd.Size = new System.Drawing.Size(81, 17);
            chkTelEv_wd.TabIndex = 26;
            chkTelEv_wd.Text = "Watch-Dog";
            chkTelEv_wd.UseVisualStyleBackColor = true;
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Location = new System.Drawing.Point(3, 182);
            label78.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(97, 13);
            label78.TabIndex = 11;
            label78.Text = "Associazione Zone";
            // 
            // chkLstTelZone
            // 
            chkLstTelZone.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            chkLstTelZone.CheckOnClick = true;
            chkLstTelZone.ColumnWidth = 160;
            chkLstTelZone.ContextMenuStrip = mnuChek;
            chkLstTelZone.FormattingEnabled = true;
            chkLstTelZone.Location = new System.Drawing.Point(2, 197);
            chkLstTelZone.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkLstTelZone.MultiColumn = true;
            chkLstTelZone.Name = "chkLstTelZone";
            chkLstTelZone.Size = new System.Drawing.Size(585, 259);
            chkLstTelZone.TabIndex = 10;
            // 
            // mnuChek
            // 
            mnuChek.Items.AddRange(new ToolStripItem[] {
            selezionaTuttoToolStripMenuItem,
            selezionaNessunoToolStripMenuItem,
            invertiSelezioneToolStripMenuItem,
            selezionePersonalizzataToolStripMenuItem});
            mnuChek.Name = "mnuChek";
            mnuChek.Size = new System.Drawing.Size(201, 92);
            // 
            // selezionaTuttoToolStripMenuItem
            // 
            selezionaTuttoToolStripMenuItem.Image = Xtream.Properties.Resources.apply;
            selezionaTuttoToolStripMenuItem.Name = "selezionaTuttoToolStripMenuItem";
            selezionaTuttoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            selezionaTuttoToolStripMenuItem.Text = "Seleziona Tutto";
            selezionaTuttoToolStripMenuItem.Click += new System.EventHandler(selezionaTuttoToolStripMenuItem_Click);
            // 
            // selezionaNessunoToolStripMenuItem
            // 
            selezionaNessunoToolStripMenuItem.Image = Xtream.Properties.Resources.fileclose;
            selezionaNessunoToolStripMenuItem.Name = "selezionaNessunoToolStripMenuItem";
            selezionaNessunoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            selezionaNessunoToolStripMenuItem.Text = "Seleziona Nessuno";
            selezionaNessunoToolStripMenuItem.Click += new System.EventHandler(selezionaNessunoToolStripMenuItem_Click);
            // 
            // invertiSelezioneToolStripMenuItem
            // 
            invertiSelezioneToolStripMenuItem.Image = Xtream.Properties.Resources.rotate_cw;
            invertiSelezioneToolStripMenuItem.Name = "invertiSelezioneToolStripMenuItem";
            invertiSelezioneToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            invertiSelezioneToolStripMenuItem.Text = "Inverti selezione";
            invertiSelezioneToolStripMenuItem.Click += new System.EventHandler(invertiSelezioneToolStripMenuItem_Click);
            // 
            // selezionePersonalizzataToolStripMenuItem
            // 
            selezionePersonalizzataToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            toolStripTextBoxDa,
            toolStripTextBoxA,
            selezionaToolStripMenuItem,
            deselezionaToolStripMenuItem});
            selezionePersonalizzataToolStripMenuItem.Name = "selezionePersonalizzataToolStripMenuItem";
            selezionePersonalizzataToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            selezionePersonalizzataToolStripMenuItem.Text = "Selezione personalizzata";
            // 
            // toolStripTextBoxDa
            // 
            toolStripTextBoxDa.BackColor = System.Drawing.Color.LightSteelBlue;
            toolStripTextBoxDa.Name = "toolStripTextBoxDa";
            toolStripTextBoxDa.Size = new System.Drawing.Size(100, 23);
            toolStripTextBoxDa.Text = "1";
            // 
            // toolStripTextBoxA
            // 
            toolStripTextBoxA.BackColor = System.Drawing.Color.LightSteelBlue;
            toolStripTextBoxA.Name = "toolStripTextBoxA";
            toolStripTextBoxA.Size = new System.Drawing.Size(100, 23);
            toolStripTextBoxA.Text = "32";
            // 
            // selezionaToolStripMenuItem
            // 
            selezionaToolStripMenuItem.Image = Xtream.Properties.Resources.apply;
            selezionaToolStripMenuItem.Name = "selezionaToolStripMenuItem";
            selezionaToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            selezionaToolStripMenuItem.Text = "Seleziona";
            selezionaToolStripMenuItem.Click += new System.EventHandler(selezionaToolStripMenuItem_Click);
            // 
            // deselezionaToolStripMenuItem
            // 
            deselezionaToolStripMenuItem.Image = Xtream.Properties.Resources.fileclose;
            deselezionaToolStripMenuItem.Name = "deselezionaToolStripMenuItem";
            deselezionaToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            deselezionaToolStripMenuItem.Text = "Deseleziona";
            deselezionaToolStripMenuItem.Click += new System.EventHandler(deselezionaToolStripMenuItem_Click);
            // 
            // groupBox20
            // 
            groupBox20.Controls.Add(cmbNtelUtente);
            groupBox20.Controls.Add(numNtelOcRing);
            groupBox20.Controls.Add(lblTelOcRing);
            groupBox20.Controls.Add(txtNumTelEmail);
            groupBox20.Controls.Add(lbldestMail);
            groupBox20.Controls.Add(label42);
            groupBox20.Controls.Add(label70);
            groupBox20.Controls.Add(txtNumTelNTel);
            groupBox20.Controls.Add(numNTelTentativi);
            groupBox20.Controls.Add(label71);
            groupBox20.Controls.Add(label73);
            groupBox20.Controls.Add(label72);
            groupBox20.Controls.Add(cmbNtelInter);
            groupBox20.Controls.Add(cmbNetlProto);
            groupBox20.Location = new System.Drawing.Point(2, 2);
            groupBox20.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            groupBox20.Name = "groupBox20";
            groupBox20.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            groupBox20.Size = new System.Drawing.Size(267, 178);
            groupBox20.TabIndex = 9;
            groupBox20.TabStop = false;
            groupBox20.Text = "Dati profilo";
            // 
            // cmbNtelUtente
            // 
            cmbNtelUtente.FormattingEnabled = true;
            cmbNtelUtente.Location = new System.Drawing.Point(105, 10);
            cmbNtelUtente.Name = "cmbNtelUtente";
            cmbNtelUtente.Size = new System.Drawing.Size(125, 21);
            cmbNtelUtente.TabIndex = 14;
            // 
            // numNtelOcRing
            // 
            numNtelOcRing.Location = new System.Drawing.Point(105, 146);
            numNtelOcRing.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            numNtelOcRing.Name = "numNtelOcRing";
            numNtelOcRing.Size = new System.Drawing.Size(46, 20);
            numNtelOcRing.TabIndex = 13;
            // 
            // lblTelOcRing
            // 
            lblTelOcRing.AutoSize = true;
            lblTelOcRing.Location = new System.Drawing.Point(7, 148);
            lblTelOcRing.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblTelOcRing.Name = "lblTelOcRing";
            lblTelOcRing.Size = new System.Drawing.Size(84, 13);
            lblTelOcRing.TabIndex = 12;
            lblTelOcRing.Text = "Numero tentativi";
            // 
            // txtNumTelEmail
            // 
            txtNumTelEmail.Location = new System.Drawing.Point(104, 55);
            txtNumTelEmail.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            txtNumTelEmail.Name = "txtNumTelEmail";
            txtNumTelEmail.Size = new System.Drawing.Size(126, 20);
            txtNumTelEmail.TabIndex = 11;
            // 
            // lbldestMail
            // 
            lbldestMail.AutoSize = true;
            lbldestMail.Location = new System.Drawing.Point(6, 58);
            lbldestMail.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lbldestMail.Name = "lbldestMail";
            lbldestMail.Size = new System.Drawing.Size(91, 13);
            lbldestMail.TabIndex = 10;
            lbldestMail.Text = "Destinatario Email";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(6, 13);
            label42.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(39, 13);
            label42.TabIndex = 8;
            label42.Text = "Utente";
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Location = new System.Drawing.Point(7, 38);
            label70.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(93, 13);
            label70.TabIndex = 0;
            label70.Text = "Numero telefonico";
            // 
            // txtNumTelNTel
            // 
            txtNumTelNTel.Location = new System.Drawing.Point(104, 33);
            txtNumTelNTel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            txtNumTelNTel.Name = "txtNumTelNTel";
            txtNumTelNTel.Size = new System.Drawing.Size(126, 20);
            txtNumTelNTel.TabIndex = 1;
            // 
            // numNTelTentativi
            // 
            numNTelTentativi.Location = new System.Drawing.Point(104, 78);
            numNTelTentativi.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            numNTelTentativi.Name = "numNTelTentativi";
            numNTelTentativi.Size = new System.Drawing.Size(46, 20);
            numNTelTentativi.TabIndex = 7;
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Location = new System.Drawing.Point(6, 103);
            label71.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(54, 13);
            label71.TabIndex = 2;
            label71.Text = "Protocollo";
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Location = new System.Drawing.Point(6, 80);
            label73.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(84, 13);
            label73.TabIndex = 6;
            label73.Text = "Numero tentativi";
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new System.Drawing.Point(7, 126);
            label72.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(57, 13);
            label72.TabIndex = 3;
            label72.Text = "Interfaccia";
            // 
            // cmbNtelInter
            // 
            cmbNtelInter.FormattingEnabled = true;
            cmbNtelInter.Location = new System.Drawing.Point(104, 123);
            cmbNtelInter.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            cmbNtelInter.Name = "cmbNtelInter";
            cmbNtelInter.Size = new System.Drawing.Size(126, 21);
            cmbNtelInter.TabIndex = 5;
            // 
            // cmbNetlProto
            // 
            cmbNetlProto.FormattingEnabled = true;
            cmbNetlProto.Location = new System.Drawing.Point(104, 100);
            cmbNetlProto.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            cmbNetlProto.Name = "cmbNetlProto";
            cmbNetlProto.Size = new System.Drawing.Size(126, 21);
            cmbNetlProto.TabIndex = 4;
            // 
            // tabPageEX25
            // 
            tabPageEX25.Controls.Add(tableLayoutPanel14);
            tabPageEX25.Location = new System.Drawing.Point(4, 4);
            tabPageEX25.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            tabPageEX25.Name = "tabPageEX25";
            tabPageEX25.Size = new System.Drawing.Size(1064, 524);
            tabPageEX25.TabIndex = 3;
            tabPageEX25.Text = "Codici Zone";
            // 
            // tableLayoutPanel14
            // 
            tableLayoutPanel14.ColumnCount = 2;
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel14.Controls.Add(label90, 0, 0);
            tableLayoutPanel14.Controls.Add(lstTelZone, 0, 1);
            tableLayoutPanel14.Controls.Add(panel15, 1, 1);
            tableLayoutPanel14.Dock = DockStyle.Fill;
            tableLayoutPanel14.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel14.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            tableLayoutPanel14.Name = "tableLayoutPanel14";
            tableLayoutPanel14.RowCount = 2;
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel14.Size = new System.Drawing.Size(1064, 524);
            tableLayoutPanel14.TabIndex = 4;
            // 
            // label90
            // 
            label90.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label90.AutoSize = true;
            label90.Location = new System.Drawing.Point(2, 3);
            label90.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(72, 13);
            label90.TabIndex = 0;
            label90.Text = "Numero Zona";
            // 
            // lstTelZone
            // 
            lstTelZone.Dock = DockStyle.Fill;
            lstTelZone.FormattingEnabled = true;
            lstTelZone.Location = new System.Drawing.Point(2, 18);
            lstTelZone.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            lstTelZone.Name = "lstTelZone";
            lstTelZone.Size = new System.Drawing.Size(156, 504);
            lstTelZone.TabIndex = 1;
            // 
            // panel15
            // 
            panel15.Controls.Add(chkLstTelVocPar);
            panel15.Controls.Add(label103);
            panel15.Controls.Add(txtTelefonicoStringaCentrale);
            panel15.Controls.Add(label101);
            panel15.Controls.Add(numTelFast);
            panel15.Controls.Add(label97);
            panel15.Controls.Add(lblShowWordGroup);
            panel15.Controls.Add(lblShowWord);
            panel15.Controls.Add(label95);
            panel15.Controls.Add(cmbTelParola4);
            panel15.Controls.Add(label96);
            panel15.Controls.Add(cmbTelParola3);
            panel15.Controls.Add(label94);
            panel15.Controls.Add(cmbTelParola2);
            panel15.Controls.Add(label93);
            panel15.Controls.Add(cmbTelParola1);
            panel15.Controls.Add(lstTelParole);
            panel15.Controls.Add(label92);
            panel15.Controls.Add(cmbTelZoneCodice);
            panel15.Controls.Add(label91);
            panel15.Dock = DockStyle.Fill;
            panel15.Location = new System.Drawing.Point(162, 18);
            panel15.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(900, 504);
            panel15.TabIndex = 2;
            // 
            // chkLstTelVocPar
            // 
            chkLstTelVocPar.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            chkLstTelVocPar.CheckOnClick = true;
            chkLstTelVocPar.FormattingEnabled = true;
            chkLstTelVocPar.Location = new System.Drawing.Point(83, 29);
            chkLstTelVocPar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkLstTelVocPar.MultiColumn = true;
            chkLstTelVocPar.Name = "chkLstTelVocPar";
            chkLstTelVocPar.Size = new System.Drawing.Size(226, 154);
            chkLstTelVocPar.TabIndex = 2;
            // 
            // label103
            // 
            label103.AutoSize = true;
            label103.Location = new System.Drawing.Point(325, 6);
            label103.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label103.Name = "label103";
            label103.Size = new System.Drawing.Size(82, 13);
            label103.TabIndex = 30;
            label103.Text = "Stringa Centrale";
            // 
            // txtTelefonicoStringaCentrale
            // 
            txtTelefonicoStringaCentrale.Location = new System.Drawing.Point(327, 29);
            txtTelefonicoStringaCentrale.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            txtTelefonicoStringaCentrale.Name = "txtTelefonicoStringaCentrale";
            txtTelefonicoStringaCentrale.ReadOnly = true;
            txtTelefonicoStringaCentrale.Size = new System.Drawing.Size(140, 20);
            txtTelefonicoStringaCentrale.TabIndex = 29;
            // 
            // label101
            // 
            label101.AutoSize = true;
            label101.Location = new System.Drawing.Point(394, 55);
            label101.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(34, 13);
            label101.TabIndex = 25;
            label101.Text = "FAST";
            label101.TextAlign = ContentAlignment.MiddleRight;
            // 
            // numTelFast
            // 
            numTelFast.Location = new System.Drawing.Point(433, 53);
            numTelFast.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            numTelFast.Name = "numTelFast";
            numTelFast.Size = new System.Drawing.Size(34, 20);
            numTelFast.TabIndex = 24;
            // 
            // label97
            // 
            label97.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label97.Location = new System.Drawing.Point(280, 256);
            label97.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(206, 30);
            label97.TabIndex = 23;
            label97.Text = "NB: è possibile \"trascinare\" la parola dall\'elenco all\'interno delle tendine";
            // 
            // lblShowWordGroup
            // 
            lblShowWordGroup.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            lblShowWordGroup.AutoSize = true;
            lblShowWordGroup.BorderStyle = BorderStyle.FixedSingle;
            lblShowWordGroup.Cursor = Cursors.Hand;
            lblShowWordGroup.ForeColor = SystemColors.ActiveCaption;
            lblShowWordGroup.Location = new System.Drawing.Point(114, 270);
            lblShowWordGroup.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblShowWordGroup.Name = "lblShowWordGroup";
            lblShowWordGroup.Size = new System.Drawing.Size(148, 15);
            lblShowWordGroup.TabIndex = 22;
            lblShowWordGroup.Text = "Mostra lista parole per gruppo";
            lblShowWordGroup.Click += new System.EventHandler(this.label98_Click);
            // 
            // lblShowWord
            // 
            lblShowWord.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            lblShowWord.AutoSize = true;
            lblShowWord.BorderStyle = BorderStyle.FixedSingle;
            lblShowWord.Cursor = Cursors.Hand;
            lblShowWord.ForeColor = SystemColors.ActiveCaption;
            lblShowWord.Location = new System.Drawing.Point(6, 270);
            lblShowWord.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblShowWord.Name = "lblShowWord";
            lblShowWord.Size = new System.Drawing.Size(95, 15);
            lblShowWord.TabIndex = 21;
            lblShowWord.Text = "Mostra lista parore";
            lblShowWord.Click += new System.EventHandler(this.lblShowWord_Click);
            // 
            // label95
            // 
            label95.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label95.AutoSize = true;
            label95.Location = new System.Drawing.Point(461, 224);
            label95.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(46, 13);
            label95.TabIndex = 20;
            label95.Text = "Parola 4";
            // 
            // cmbTelParola4
            // 
            cmbTelParola4.AllowDrop = true;
            cmbTelParola4.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            cmbTelParola4.BackColor = Color.White;
            cmbTelParola4.Cursor = Cursors.Hand;
            cmbTelParola4.DropDownStyle = ComboBoxStyle.Simple;
            cmbTelParola4.FormattingEnabled = true;
            cmbTelParola4.Location = new System.Drawing.Point(464, 239);
            cmbTelParola4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            cmbTelParola4.Name = "cmbTelParola4";
            cmbTelParola4.Size = new System.Drawing.Size(150, 18);
            cmbTelParola4.TabIndex = 19;
            cmbTelParola4.Click += new System.EventHandler(this.cmbTelParola4_Click);
            cmbTelParola4.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmbTelParola1_DragDrop);
            cmbTelParola4.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmbTelParola1_DragEnter);
            cmbTelParola4.Leave += new System.EventHandler(this.cmbTelParola1_Leave);
            // 
            // label96
            // 
            label96.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label96.AutoSize = true;
            label96.Location = new System.Drawing.Point(307, 224);
            label96.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(46, 13);
            label96.TabIndex = 18;
            label96.Text = "Parola 3";
            // 
            // cmbTelParola3
            // 
            cmbTelParola3.AllowDrop = true;
            cmbTelParola3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            cmbTelParola3.BackColor = Color.White;
            cmbTelParola3.Cursor = Cursors.Hand;
            cmbTelParola3.DropDownStyle = ComboBoxStyle.Simple;
            cmbTelParola3.FormattingEnabled = true;
            cmbTelParola3.Location = new System.Drawing.Point(310, 239);
            cmbTelParola3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            cmbTelParola3.Name = "cmbTelParola3";
            cmbTelParola3.Size = new System.Drawing.Size(150, 18);
            cmbTelParola3.TabIndex = 17;
            cmbTelParola3.Click += new System.EventHandler(this.cmbTelParola4_Click);
            cmbTelParola3.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmbTelParola1_DragDrop);
            cmbTelParola3.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmbTelParola1_DragEnter);
            cmbTelParola3.Leave += new System.EventHandler(this.cmbTelParola1_Leave);
            // 
            // label94
            // 
            label94.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label94.AutoSize = true;
            label94.Location = new System.Drawing.Point(153, 224);
            label94.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(46, 13);
            label94.TabIndex = 16;
            label94.Text = "Parola 2";
            // 
            // cmbTelParola2
            // 
            cmbTelParola2.AllowDrop = true;
            cmbTelParola2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            cmbTelParola2.BackColor = Color.White;
            cmbTelParola2.Cursor = Cursors.Hand;
            cmbTelParola2.DropDownStyle = ComboBoxStyle.Simple;
            cmbTelParola2.FormattingEnabled = true;
            cmbTelParola2.Location = new System.Drawing.Point(156, 239);
            cmbTelParola2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            cmbTelParola2.Name = "cmbTelParola2";
            cmbTelParola2.Size = new System.Drawing.Size(150, 18);
            cmbTelParola2.TabIndex = 15;
            cmbTelParola2.Click += new System.EventHandler(this.cmbTelParola4_Click);
            cmbTelParola2.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmbTelParola1_DragDrop);
            cmbTelParola2.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmbTelParola1_DragEnter);
            cmbTelParola2.Leave += new System.EventHandler(this.cmbTelParola1_Leave);
            // 
            // label93
            // 
            label93.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label93.AutoSize = true;
            label93.Location = new System.Drawing.Point(2, 224);
            label93.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(46, 13);
            label93.TabIndex = 14;
            label93.Text = "Parola 1";
            // 
            // cmbTelParola1
            // 
            cmbTelParola1.AllowDrop = true;
            cmbTelParola1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            cmbTelParola1.BackColor = Color.White;
            cmbTelParola1.Cursor = Cursors.Hand;
            cmbTelParola1.DropDownStyle = ComboBoxStyle.Simple;
            cmbTelParola1.FormattingEnabled = true;
            cmbTelParola1.Location = new System.Drawing.Point(2, 239);
            cmbTelParola1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            cmbTelParola1.Name = "cmbTelParola1";
            cmbTelParola1.Size = new System.Drawing.Size(150, 18);
            cmbTelParola1.TabIndex = 13;
            cmbTelParola1.Click += new System.EventHandler(this.cmbTelParola4_Click);
            cmbTelParola1.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmbTelParola1_DragDrop);
            cmbTelParola1.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmbTelParola1_DragEnter);
            cmbTelParola1.Leave += new System.EventHandler(this.cmbTelParola1_Leave);
            // 
            // lstTelParole
            // 
            lstTelParole.Activation = ItemActivation.OneClick;
            lstTelParole.AllowDrop = true;
            lstTelParole.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            lstTelParole.GridLines = true;
            lstTelParole.HeaderStyle = ColumnHeaderStyle.None;
            lstTelParole.HideSelection = false;
            lstTelParole.HotTracking = true;
            lstTelParole.HoverSelection = true;
            lstTelParole.Location = new System.Drawing.Point(5, 288);
            lstTelParole.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            lstTelParole.Name = "lstTelParole";
            lstTelParole.Size = new System.Drawing.Size(894, 215);
            lstTelParole.Sorting = SortOrder.Ascending;
            lstTelParole.TabIndex = 12;
            lstTelParole.UseCompatibleStateImageBehavior = false;
            lstTelParole.View = View.SmallIcon;
            lstTelParole.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lstTelParole_ItemDrag);
            lstTelParole.DoubleClick += new System.EventHandler(this.lstTelParole_DoubleClick);
            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.Location = new System.Drawing.Point(2, 33);
            label92.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(51, 13);
            label92.TabIndex = 3;
            label92.Text = "Parametri";
            // 
            // cmbTelZoneCodice
            // 
            cmbTelZoneCodice.FormattingEnabled = true;
            cmbTelZoneCodice.Location = new System.Drawing.Point(83, 5);
            cmbTelZoneCodice.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            cmbTelZoneCodice.Name = "cmbTelZoneCodice";
            cmbTelZoneCodice.Size = new System.Drawing.Size(226, 21);
            cmbTelZoneCodice.TabIndex = 1;
            // 
            // label91
            // 
            label91.AutoSize = true;
            label91.Location = new System.Drawing.Point(2, 7);
            label91.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(79, 13);
            label91.TabIndex = 0;
            label91.Text = "Codice di Zona";
            // 
            // tabPageEX29
            // 
            tabPageEX29.Controls.Add(tableLayoutPanel8);
            tabPageEX29.Location = new System.Drawing.Point(4, 4);
            tabPageEX29.Name = "tabPageEX29";
            tabPageEX29.Size = new System.Drawing.Size(1064, 524);
            tabPageEX29.TabIndex = 6;
            tabPageEX29.Text = "Codici OC";
            // 
            // tableLayoutPanel8
            // 
            tableLayoutPanel8.ColumnCount = 2;
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel8.Controls.Add(label138, 0, 0);
            tableLayoutPanel8.Controls.Add(lstTelOC, 0, 1);
            tableLayoutPanel8.Controls.Add(panel18, 1, 1);
            tableLayoutPanel8.Dock = DockStyle.Fill;
            tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.RowCount = 2;
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel8.Size = new System.Drawing.Size(1064, 524);
            tableLayoutPanel8.TabIndex = 5;
            // 
            // label138
            // 
            label138.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label138.AutoSize = true;
            label138.Location = new System.Drawing.Point(2, 3);
            label138.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label138.Name = "label138";
            label138.Size = new System.Drawing.Size(62, 13);
            label138.TabIndex = 0;
            label138.Text = "Numero OC";
            // 
            // lstTelOC
            // 
            lstTelOC.Dock = DockStyle.Fill;
            lstTelOC.FormattingEnabled = true;
            lstTelOC.Location = new System.Drawing.Point(2, 18);
            lstTelOC.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            lstTelOC.Name = "lstTelOC";
            lstTelOC.Size = new System.Drawing.Size(156, 504);
            lstTelOC.TabIndex = 1;
            // 
            // panel18
            // 
            panel18.Controls.Add(chkTelOcNumero);
            panel18.Controls.Add(chkTelOcUscita);
            panel18.Controls.Add(label141);
            panel18.Controls.Add(label142);
            panel18.Controls.Add(label143);
            panel18.Controls.Add(label147);
            panel18.Controls.Add(cmbTelParolaOC1);
            panel18.Controls.Add(lstTelParoleOC);
            panel18.Dock = DockStyle.Fill;
            panel18.Location = new System.Drawing.Point(162, 18);
            panel18.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(900, 504);
            panel18.TabIndex = 2;
            // 
            // chkTelOcNumero
            // 
            chkTelOcNumero.AutoSize = true;
            chkTelOcNumero.Location = new System.Drawing.Point(6, 26);
            chkTelOcNumero.Name = "chkTelOcNumero";
            chkTelOcNumero.Size = new System.Drawing.Size(111, 17);
            chkTelOcNumero.TabIndex = 25;
            chkTelOcNumero.Text = "Comunica numero";
            chkTelOcNumero.UseVisualStyleBackColor = true;
            // 
            // chkTelOcUscita
            // 
            chkTelOcUscita.AutoSize = true;
            chkTelOcUscita.Location = new System.Drawing.Point(6, 3);
            chkTelOcUscita.Name = "chkTelOcUscita";
            chkTelOcUscita.Size = new System.Drawing.Size(104, 17);
            chkTelOcUscita.TabIndex = 24;
            chkTelOcUscita.Text = "Comunica uscita";
            chkTelOcUscita.UseVisualStyleBackColor = true;
            // 
            // label141
            // 
            label141.Location = new System.Drawing.Point(280, 93);
            label141.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label141.Name = "label141";
            label141.Size = new System.Drawing.Size(206, 30);
            label141.TabIndex = 23;
            label141.Text = "NB: è possibile \"trascinare\" la parola dall\'elenco all\'interno della tendina";
            // 
            // label142
            // 
            label142.AutoSize = true;
            label142.BorderStyle = BorderStyle.FixedSingle;
            label142.Cursor = Cursors.Hand;
            label142.ForeColor = SystemColors.ActiveCaption;
            label142.Location = new System.Drawing.Point(114, 107);
            label142.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label142.Name = "label142";
            label142.Size = new System.Drawing.Size(148, 15);
            label142.TabIndex = 22;
            label142.Text = "Mostra lista parole per gruppo";
            label142.Click += new System.EventHandler(this.label142_Click);
            // 
            // label143
            // 
            label143.AutoSize = true;
            label143.BorderStyle = BorderStyle.FixedSingle;
            label143.Cursor = Cursors.Hand;
            label143.ForeColor = SystemColors.ActiveCaption;
            label143.Location = new System.Drawing.Point(6, 107);
            label143.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label143.Name = "label143";
            label143.Size = new System.Drawing.Size(95, 15);
            label143.TabIndex = 21;
            label143.Text = "Mostra lista parore";
            label143.Click += new System.EventHandler(this.label143_Click);
            // 
            // label147
            // 
            label147.AutoSize = true;
            label147.Location = new System.Drawing.Point(3, 58);
            label147.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label147.Name = "label147";
            label147.Size = new System.Drawing.Size(107, 13);
            label147.TabIndex = 14;
            label147.Text = "Parola personalizzata";
            // 
            // cmbTelParolaOC1
            // 
            cmbTelParolaOC1.AllowDrop = true;
            cmbTelParolaOC1.BackColor = Color.White;
            cmbTelParolaOC1.Cursor = Cursors.Hand;
            cmbTelParolaOC1.DropDownStyle = ComboBoxStyle.Simple;
            cmbTelParolaOC1.FormattingEnabled = true;
            cmbTelParolaOC1.Location = new System.Drawing.Point(6, 73);
            cmbTelParolaOC1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            cmbTelParolaOC1.Name = "cmbTelParolaOC1";
            cmbTelParolaOC1.Size = new System.Drawing.Size(150, 18);
            cmbTelParolaOC1.TabIndex = 13;
            cmbTelParolaOC1.Click += new System.EventHandler(this.cmbTelParolaOC1_Click_1);
            cmbTelParolaOC1.DragDrop += new System.Windows.Forms.DragEventHandler(this.cmbTelParolaOC1_DragDrop);
            cmbTelParolaOC1.DragEnter += new System.Windows.Forms.DragEventHandler(this.cmbTelParolaOC1_DragEnter);
            cmbTelParolaOC1.Leave += new System.EventHandler(this.cmbTelParolaOC1_Leave);
            // 
            // lstTelParoleOC
            // 
            lstTelParoleOC.Activation = ItemActivation.OneClick;
            lstTelParoleOC.AllowDrop = true;
            lstTelParoleOC.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            lstTelParoleOC.GridLines = true;
            lstTelParoleOC.HeaderStyle = ColumnHeaderStyle.None;
            lstTelParoleOC.HideSelection = false;
            lstTelParoleOC.HotTracking = true;
            lstTelParoleOC.HoverSelection = true;
            lstTelParoleOC.Location = new System.Drawing.Point(5, 125);
            lstTelParoleOC.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            lstTelParoleOC.Name = "lstTelParoleOC";
            lstTelParoleOC.Size = new System.Drawing.Size(894, 378);
            lstTelParoleOC.Sorting = SortOrder.Ascending;
            lstTelParoleOC.TabIndex = 12;
            lstTelParoleOC.UseCompatibleStateImageBehavior = false;
            lstTelParoleOC.View = View.SmallIcon;
            lstTelParoleOC.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lstTelParoleOC_ItemDrag);
            lstTelParoleOC.DoubleClick += new System.EventHandler(this.lstTelParoleOC_DoubleClick);
            // 
            // tabPageEX16
            // 
            tabPageEX16.Controls.Add(tableLayoutPanel13);
            tabPageEX16.Location = new System.Drawing.Point(4, 4);
            tabPageEX16.Name = "tabPageEX16";
            tabPageEX16.Size = new System.Drawing.Size(1064, 524);
            tabPageEX16.TabIndex = 7;
            tabPageEX16.Text = "Account estesi";
            // 
            // tableLayoutPanel13
            // 
            tableLayoutPanel13.ColumnCount = 2;
            tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
            tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel13.Controls.Add(this.dgvAccountEsteso, 1, 1);
            tableLayoutPanel13.Dock = DockStyle.Fill;
            tableLayoutPanel13.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            tableLayoutPanel13.Name = "tableLayoutPanel13";
            tableLayoutPanel13.RowCount = 2;
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel13.Size = new System.Drawing.Size(1064, 524);
            tableLayoutPanel13.TabIndex = 3;
            // 
            // dgvAccountEsteso
            // 
            this.dgvAccountEsteso.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.dgvAccountEsteso.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccountEsteso.Columns.AddRange(new DataGridViewColumn[] {
            this.Descrizione,
            this.Column12,
            this.Column13});
            this.dgvAccountEsteso.Location = new System.Drawing.Point(10, 10);
            this.dgvAccountEsteso.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dgvAccountEsteso.Name = "dgvAccountEsteso";
            this.dgvAccountEsteso.RowTemplate.Height = 24;
            this.dgvAccountEsteso.Size = new System.Drawing.Size(623, 512);
            this.dgvAccountEsteso.TabIndex = 0;
            // 
            // Descrizione
            // 
            this.Descrizione.FillWeight = 50F;
            this.Descrizione.HeaderText = "Descrizione";
            this.Descrizione.Name = "Descrizione";
            this.Descrizione.Width = 200;
            // 
            // Column12
            // 
            this.Column12.FillWeight = 20F;
            this.Column12.HeaderText = "Numero Settore";
            this.Column12.Name = "Column12";
            this.Column12.Width = 150;
            // 
            // Column13
            // 
            this.Column13.FillWeight = 30F;
            this.Column13.HeaderText = "Account";
            this.Column13.Name = "Column13";
            this.Column13.Width = 200;
            // 
            // tabPageEX10
            // 
            tabPageEX10.Controls.Add(grpOpzTelXgsm485);
            tabPageEX10.Controls.Add(grpOpzTelXgsm);
            tabPageEX10.Controls.Add(grpOpzGeneraliComTel);
            tabPageEX10.Controls.Add(grpOpzTelGsm);
            tabPageEX10.Controls.Add(grpOpzGeneraliCom);
            tabPageEX10.Location = new System.Drawing.Point(4, 4);
            tabPageEX10.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            tabPageEX10.Name = "tabPageEX10";
            tabPageEX10.Size = new System.Drawing.Size(1064, 524);
            tabPageEX10.TabIndex = 1;
            tabPageEX10.Text = "Opzioni";
            // 
            // grpOpzTelXgsm485
            // 
            grpOpzTelXgsm485.Controls.Add(txtTelPinB);
            grpOpzTelXgsm485.Controls.Add(lblTelPinB);
            grpOpzTelXgsm485.Controls.Add(txtTelPinA);
            grpOpzTelXgsm485.Controls.Add(lblComunicaRipristinoTamper);
            grpOpzTelXgsm485.Controls.Add(lblTelPinA);
            grpOpzTelXgsm485.Controls.Add(chkTelComunicaRiprTamper);
            grpOpzTelXgsm485.Controls.Add(lblCOmunicaTamper);
            grpOpzTelXgsm485.Controls.Add(chkTelComunicaTamper);
            grpOpzTelXgsm485.Controls.Add(lblDialtoneCOntinuo);
            grpOpzTelXgsm485.Controls.Add(chkTelDialtoneContinuo);
            grpOpzTelXgsm485.Controls.Add(lblSimBDispo);
            grpOpzTelXgsm485.Controls.Add(chkTelSimBDispo);
            grpOpzTelXgsm485.Controls.Add(txtTelMesgControlloCreditoB);
            grpOpzTelXgsm485.Controls.Add(label159);
            grpOpzTelXgsm485.Controls.Add(label160);
            grpOpzTelXgsm485.Controls.Add(label161);
            grpOpzTelXgsm485.Controls.Add(txtTelNumControlloCreditoB);
            grpOpzTelXgsm485.Controls.Add(chkTelUsaSmsControlloCreditoB);
            grpOpzTelXgsm485.Controls.Add(label155);
            grpOpzTelXgsm485.Controls.Add(txtTelMesgControlloCreditoA);
            grpOpzTelXgsm485.Controls.Add(label156);
            grpOpzTelXgsm485.Controls.Add(label157);
            grpOpzTelXgsm485.Controls.Add(label158);
            grpOpzTelXgsm485.Controls.Add(txtTelNumControlloCreditoA);
            grpOpzTelXgsm485.Controls.Add(chkTelUsaSmsControlloCreditoA);
            grpOpzTelXgsm485.Controls.Add(chkPstnSuXgsm485);
            grpOpzTelXgsm485.Controls.Add(lblPstnSuXgsm485);
            grpOpzTelXgsm485.Controls.Add(numTelOptSquilli485);
            grpOpzTelXgsm485.Controls.Add(lblNumSquilliRIsp485);
            grpOpzTelXgsm485.Controls.Add(chkAbilCreditoB);
            grpOpzTelXgsm485.Controls.Add(lblAbilitaControlloCreditoA);
            grpOpzTelXgsm485.Controls.Add(lblAbilitaControlloCreditoB);
            grpOpzTelXgsm485.Controls.Add(chkAbilCreditoA);
            grpOpzTelXgsm485.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpOpzTelXgsm485.Location = new System.Drawing.Point(339, 194);
            grpOpzTelXgsm485.Name = "grpOpzTelXgsm485";
            grpOpzTelXgsm485.Size = new System.Drawing.Size(412, 330);
            grpOpzTelXgsm485.TabIndex = 7;
            grpOpzTelXgsm485.TabStop = false;
            grpOpzTelXgsm485.Text = "Opzioni del comunicatore telefonico XGSM485";
            // 
            // txtTelPinB
            // 
            txtTelPinB.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            txtTelPinB.Location = new System.Drawing.Point(325, 117);
            txtTelPinB.Name = "txtTelPinB";
            txtTelPinB.Size = new System.Drawing.Size(76, 20);
            txtTelPinB.TabIndex = 52;
            // 
            // lblTelPinB
            // 
            lblTelPinB.AutoSize = true;
            lblTelPinB.Location = new System.Drawing.Point(242, 120);
            lblTelPinB.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblTelPinB.Name = "lblTelPinB";
            lblTelPinB.Size = new System.Drawing.Size(71, 13);
            lblTelPinB.TabIndex = 51;
            lblTelPinB.Text = "Codice PIN B";
            // 
            // txtTelPinA
            // 
            txtTelPinA.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            txtTelPinA.Location = new System.Drawing.Point(325, 93);
            txtTelPinA.Name = "txtTelPinA";
            txtTelPinA.Size = new System.Drawing.Size(76, 20);
            txtTelPinA.TabIndex = 50;
            // 
            // lblComunicaRipristinoTamper
            // 
            lblComunicaRipristinoTamper.AutoSize = true;
            lblComunicaRipristinoTamper.Location = new System.Drawing.Point(5, 92);
            lblComunicaRipristinoTamper.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblComunicaRipristinoTamper.Name = "lblComunicaRipristinoTamper";
            lblComunicaRipristinoTamper.Size = new System.Drawing.Size(130, 13);
            lblComunicaRipristinoTamper.TabIndex = 49;
            lblComunicaRipristinoTamper.Text = "Comunica ripristino tamper";
            // 
            // lblTelPinA
            // 
            lblTelPinA.AutoSize = true;
            lblTelPinA.Location = new System.Drawing.Point(242, 96);
            lblTelPinA.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblTelPinA.Name = "lblTelPinA";
            lblTelPinA.Size = new System.Drawing.Size(71, 13);
            lblTelPinA.TabIndex = 30;
            lblTelPinA.Text = "Codice PIN A";
            // 
            // chkTelComunicaRiprTamper
            // 
            chkTelComunicaRiprTamper.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            chkTelComunicaRiprTamper.AutoSize = true;
            chkTelComunicaRiprTamper.Location = new System.Drawing.Point(163, 91);
            chkTelComunicaRiprTamper.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            chkTelComunicaRiprTamper.Name = "chkTelComunicaRiprTamper";
            chkTelComunicaRiprTamper.Size = new System.Drawing.Size(15, 14);
            chkTelComunicaRiprTamper.TabIndex = 48;
            chkTelComunicaRiprTamper.UseVisualStyleBackColor = true;
            // 
            // lblCOmunicaTamper
            // 
            lblCOmunicaTamper.AutoSize = true;
        }
    }
}
