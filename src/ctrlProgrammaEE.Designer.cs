using Dotnetrix.Controls;
using System;
using QSoft;

namespace Xtream.Windows.Panels {
  using System;
  using System.Data.SqlClient;
  using System.Windows.Forms;
  using System.Drawing;
  using System.Drawing.Printing;
  using PdfSharp.Pdf;
  using PdfSharp.Pdf.IO;
  using PdfSharp.Drawing;
  using ICSharpCode.SharpZipLib.Zip;

  partial class ctrlProgrammaEE {

    #region Metodi generati da Progettazione componenti

    /// <summary>
    /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
    /// il contenuto del metodo con l'editor di codice.
    /// </summary>
    private void InitializeComponentPart3() {
      this.tabProgOrario.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvProgOrario)).BeginInit();
      this.panel4.SuspendLayout();
      ((System.Windows.Forms.Control)this.tabPageEX5).SuspendLayout();
      this.tabLayFestivita.SuspendLayout();
      this.grpFestivita.SuspendLayout();
      ((System.Windows.Forms.Control)this.tabPageInseritori).SuspendLayout();
      ((System.Windows.Forms.Control)this.tabSubAttivatori).SuspendLayout();
      ((System.Windows.Forms.Control)this.tabPageEX30).SuspendLayout();
      this.tableLayoutPanel7.SuspendLayout();
      this.pnlInseritori.SuspendLayout();
      this.groupBox16.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numAccInsOC2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numAccInsOC1)).BeginInit();
      this.groupBox15.SuspendLayout();
      this.groupBox9.SuspendLayout();
      ((System.Windows.Forms.Control)this.tabPageEX31).SuspendLayout();
      ((System.Windows.Forms.Control)this.tabPageEX32).SuspendLayout();
      this.tableLayoutPanel16.SuspendLayout();
      this.panel19.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numA600Em)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numA600Codice)).BeginInit();
      this.groupBox23.SuspendLayout();
      this.groupBox27.SuspendLayout();
      ((System.Windows.Forms.Control)this.tabPageXWeb).SuspendLayout();
      this.grpXweb.SuspendLayout();
      this.grpXwebNtp.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numXwebNtpPort2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numXwebNtpPort1)).BeginInit();
      this.grpXWebWifi.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.showtxtXWifiKey)).BeginInit();
      this.grpXwebServer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.showtxtPwUser)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.showtxtPwInst)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPortHttps)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPortWeb)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numPortSock)).BeginInit();
      this.grpTcp.SuspendLayout();
      this.grpDns.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.showTxtDnsPass)).BeginInit();
      ((System.Windows.Forms.Control)this.tabPageTelecamere).SuspendLayout();
      ((System.Windows.Forms.Control)this.tabCtrlTelecamere).SuspendLayout();
      ((System.Windows.Forms.Control)this.tabPageTelecamereInfo).SuspendLayout();
      this.tblLytTelInfo.SuspendLayout();
      this.pnlTelecamereInfo.SuspendLayout();
      this.grpTelecamereEvt.SuspendLayout();
      this.grpEvtCamNoPush.SuspendLayout();
      this.grpTelecamereZone.SuspendLayout();
      ((System.Windows.Forms.Control)this.tabPageTelecamereIstituto).SuspendLayout();
      this.pnlTelecamereIstituto.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numTelecameraAccountTel)).BeginInit();
      ((System.Windows.Forms.Control)this.tabPageDomotica).SuspendLayout();
      ((System.Windows.Forms.Control)this.tabCtrlDomotica).SuspendLayout();
      ((System.Windows.Forms.Control)this.tabPageSubDomotica).SuspendLayout();
      this.tableLayoutPanel18.SuspendLayout();
      this.panel25.SuspendLayout();
      this.panel26.SuspendLayout();
      this.panel27.SuspendLayout();
      this.grpDomInfoIN.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pctDom)).BeginInit();
      this.grpDomAppComando.SuspendLayout();
      ((System.Windows.Forms.Control)this.tabPageSubStanze).SuspendLayout();
      this.tableLayoutPanel19.SuspendLayout();
      this.panel28.SuspendLayout();
      this.panel30.SuspendLayout();
      ((System.Windows.Forms.Control)this.tabPageSubImpostazioni).SuspendLayout();
      this.tableLayoutPanel20.SuspendLayout();
      this.panel31.SuspendLayout();
      this.flowLayoutPanelDOM.SuspendLayout();
      this.pnlDomParamModoI1.SuspendLayout();
      this.pnlDomParamModoI2.SuspendLayout();
      this.pnlDomParamModoI3.SuspendLayout();
      this.pnlDomParamIngressoI1.SuspendLayout();
      this.pnlDomParamIngressoI2.SuspendLayout();
      this.pnlDomParamIngressoI3.SuspendLayout();
      this.pnlDomParamUscita1.SuspendLayout();
      this.pnlDomParamI1forzastatoU1.SuspendLayout();
      this.pnlDomParamStatoRipristino.SuspendLayout();
      this.pnlDomParamRipetitore.SuspendLayout();
      this.pnlDomParamOffsetTemp.SuspendLayout();
      this.pnlDomParamSogliaConsumo.SuspendLayout();
      this.pnlDomParamCorrenteContinua.SuspendLayout();
      this.pnlDomParam5060Hz.SuspendLayout();
      this.pnlDomParamU1segueStatoI1.SuspendLayout();
      this.pnlDomParamU2segueStatoI2.SuspendLayout();
      this.pnlDomParamUscita2.SuspendLayout();
      this.pnlDomParamModoTap.SuspendLayout();
      this.pnlDomParamTempoMov.SuspendLayout();
      this.pnlDomParamAngoloVen.SuspendLayout();
      this.pnlDomParamLivelloAlzata.SuspendLayout();
      this.pnlDomParamModoI.SuspendLayout();
      this.pnlDomParamLivDimmer.SuspendLayout();
      ((System.Windows.Forms.Control)this.tabPageSubScenari).SuspendLayout();
      this.tableLayoutPanel21.SuspendLayout();
      this.panel33.SuspendLayout();
      this.panel34.SuspendLayout();
      this.grpDomScen.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numScenarioDomOp8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numScenarioDomOp7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numScenarioDomOp6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numScenarioDomOp5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numScenarioDomOp4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numScenarioDomOp3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numScenarioDomOp2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numScenarioDomOp1)).BeginInit();
      ((System.Windows.Forms.Control)this.tabPageSubRegole).SuspendLayout();
      this.tableLayoutPanel23.SuspendLayout();
      this.panel40.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgDomRegole)).BeginInit();
      ((System.Windows.Forms.Control)this.tabPageSubTermo).SuspendLayout();
      this.tableLayoutPanel24.SuspendLayout();
      this.panel42.SuspendLayout();
      this.panel43.SuspendLayout();
      this.grpDomTermo.SuspendLayout();
      this.pnlDomTermoOffsetT.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgDomTemp)).BeginInit();
      this.grpDomTempRif.SuspendLayout();
      ((System.Windows.Forms.Control)this.tabPageSubParam).SuspendLayout();
      this.pnlDomParam.SuspendLayout();
      this.tableLayoutPanel22.SuspendLayout();
      this.panel36.SuspendLayout();
      this.panel37.SuspendLayout();
      ((System.Windows.Forms.Control)this.tabOageSubCtrlCarichi).SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgDomCarico)).BeginInit();
      this.grpDomCarichi.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numDomCarico)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errMonitor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.warningMonitor)).BeginInit();
      this.SuspendLayout();
      // 
      // tabControlMain
      // 
      this.tabControlMain.Appearance = Dotnetrix.Controls.TabAppearanceEX.Flat;
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageInstall);
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageTastiera);
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageParUtenti);
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageAccessi);
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageSatelliti);
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageSettori);
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageA600);
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageZone);
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageUscite);
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageSirene);
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageTemporizzazioni);
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageCodici);
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageSireneRadio);
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageTelefonico);
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageProgOrario);
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageInseritori);
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageXWeb);
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageTelecamere);
      ((System.Windows.Forms.Control)tabControlMain).Controls.Add((System.Windows.Forms.Control)this.tabPageDomotica);
      ((System.Windows.Forms.Control)tabControlMain).Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControlMain.HotColor = System.Drawing.SystemColors.ControlDarkDark;
      ((System.Windows.Forms.TabControl)tabControlMain).HotTrack = true;
      ((System.Windows.Forms.Control)tabControlMain).Location = new System.Drawing.Point(0, 0);
      ((System.Windows.Forms.Control)tabControlMain).Margin = new System.Windows.Forms.Padding(2);
      ((System.Windows.Forms.TabControl)tabControlMain).Multiline = true;
      ((System.Windows.Forms.Control)tabControlMain).Name = "tabControlMain";
      ((System.Windows.Forms.TabControl)tabControlMain).SelectedIndex = 0;
      this.tabControlMain.SelectedTabColor = System.Drawing.Color.Khaki;
      this.tabControlMain.SelectedTabFontStyle = System.Drawing.FontStyle.Bold;
      ((System.Windows.Forms.Control)tabControlMain).Size = new System.Drawing.Size(1080, 603);
      ((System.Windows.Forms.Control)tabControlMain).TabIndex = 1;
      this.tabControlMain.UseVisualStyles = false;
      this.tabControlMain.SelectedIndexChanging += new Dotnetrix.Controls.TabPageChangeEventHandler(this.tabControlMain_SelectedIndexChanging);
      // 
      // tabPageInstall
      // 
      ((System.Windows.Forms.Control)this.tabPageInstall).Controls.Add((System.Windows.Forms.Control)this.tbcInstallazione);
      this.tabPageInstall.Location = new System.Drawing.Point(4, 46);
      ((System.Windows.Forms.Control)this.tabPageInstall).Margin = new System.Windows.Forms.Padding(2);
      ((System.Windows.Forms.Control)this.tabPageInstall).Name = "tabPageInstall";
      ((System.Windows.Forms.Control)this.tabPageInstall).Size = new System.Drawing.Size(1072, 553);
      this.tabPageInstall.TabIndex = 0;
      ((System.Windows.Forms.Control)this.tabPageInstall).Text = "Installazione";
      // 
      // tbcInstallazione
      // 
      this.tbcInstallazione.Alignment = System.Windows.Forms.TabAlignment.Bottom;
      this.tbcInstallazione.Appearance = Dotnetrix.Controls.TabAppearanceEX.FlatButtons;
      ((System.Windows.Forms.Control)this.tbcInstallazione).Controls.Add((System.Windows.Forms.Control)this.tabPageEX13);
      ((System.Windows.Forms.Control)this.tbcInstallazione).Controls.Add((System.Windows.Forms.Control)this.tabPageEX14);
      ((System.Windows.Forms.Control)this.tbcInstallazione).Controls.Add((System.Windows.Forms.Control)this.tabPageEX15);
      ((System.Windows.Forms.Control)this.tbcInstallazione).Dock = System.Windows.Forms.DockStyle.Fill;
      ((System.Windows.Forms.Control)this.tbcInstallazione).Location = new System.Drawing.Point(0, 0);
      ((System.Windows.Forms.Control)this.tbcInstallazione).Margin = new System.Windows.Forms.Padding(2);
      ((System.Windows.Forms.TabControl)this.tbcInstallazione).Multiline = true;
      ((System.Windows.Forms.Control)this.tbcInstallazione).Name = "tbcInstallazione";
      ((System.Windows.Forms.TabControl)this.tbcInstallazione).SelectedIndex = 0;
      ((System.Windows.Forms.Control)this.tbcInstallazione).Size = new System.Drawing.Size(1072, 553);
      ((System.Windows.Forms.Control)this.tbcInstallazione).TabIndex = 2;
      this.tbcInstallazione.UseVisualStyles = false;
      // 
      // tabPageEX13
      // 
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.lblVelBus2);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.chkVelBus2);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.lblVelBus1);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.chkVelBus1);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.lblInstAccCond);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.chkInstAccSoprav);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.lblInfoLingua);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.lblXGSM485);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.chkXGSM485);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.lblEN50131Digit);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.chkInstallEN50131Digit);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.labelAbbSat);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.chkInstallAbbSat);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.lblEN50131);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.chkInstallEN50131);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.chkInstallXWeb);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.labelXwb);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.chkInstallTelGsm);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.chkInstallTelPstn);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.label148);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.label146);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.label145);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.chkInstallXlink);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.lblDebugEEprom);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.lbl_esporta_nomi);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.label3);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.chkInstallSistema);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.txtStrCentrale);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.label2);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.cmbNazione);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.label1);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.cmbLingua);
      ((System.Windows.Forms.Control)this.tabPageEX13).Controls.Add((System.Windows.Forms.Control)this.lblLingua);
      this.tabPageEX13.Location = new System.Drawing.Point(4, 4);
      ((System.Windows.Forms.Control)this.tabPageEX13).Margin = new System.Windows.Forms.Padding(2);
      ((System.Windows.Forms.Control)this.tabPageEX13).Name = "tabPageEX13";
      ((System.Windows.Forms.Control)this.tabPageEX13).Size = new System.Drawing.Size(1064, 524);
      this.tabPageEX13.TabIndex = 0;
      ((System.Windows.Forms.Control)this.tabPageEX13).Text = "Sistema";
      // 
      // lblVelBus2
      // 
      this.lblVelBus2.AutoSize = true;
      this.lblVelBus2.Location = new System.Drawing.Point(18, 308);
      this.lblVelBus2.Name = "lblVelBus2";
      this.lblVelBus2.Size = new System.Drawing.Size(72, 13);
      this.lblVelBus2.TabIndex = 42;
      this.lblVelBus2.Text = "Velocità Bus2";
      this.lblVelBus2.Visible = false;
      // 
      // chkVelBus2
      // 
      this.chkVelBus2.AutoSize = true;
      this.chkVelBus2.Location = new System.Drawing.Point(140, 307);
      this.chkVelBus2.Name = "chkVelBus2";
      this.chkVelBus2.Size = new System.Drawing.Size(91, 17);
      this.chkVelBus2.TabIndex = 41;
      this.chkVelBus2.Text = "HiSpeddBus2";
      this.chkVelBus2.UseVisualStyleBackColor = true;
      this.chkVelBus2.Visible = false;
      // 
      // lblVelBus1
      // 
      this.lblVelBus1.AutoSize = true;
      this.lblVelBus1.Location = new System.Drawing.Point(18, 285);
      this.lblVelBus1.Name = "lblVelBus1";
      this.lblVelBus1.Size = new System.Drawing.Size(72, 13);
      this.lblVelBus1.TabIndex = 40;
      this.lblVelBus1.Text = "Velocità Bus1";
      // 
      // chkVelBus1
      // 
      this.chkVelBus1.AutoSize = true;
      this.chkVelBus1.Location = new System.Drawing.Point(140, 284);
      this.chkVelBus1.Name = "chkVelBus1";
      this.chkVelBus1.Size = new System.Drawing.Size(91, 17);
      this.chkVelBus1.TabIndex = 39;
      this.chkVelBus1.Text = "HiSpeddBus1";
      this.chkVelBus1.UseVisualStyleBackColor = true;
      // 
      // lblInstAccCond
      // 
      this.lblInstAccCond.AutoSize = true;
      this.lblInstAccCond.Location = new System.Drawing.Point(18, 195);
      this.lblInstAccCond.Name = "lblInstAccCond";
      this.lblInstAccCond.Size = new System.Drawing.Size(63, 13);
      this.lblInstAccCond.TabIndex = 38;
      this.lblInstAccCond.Text = "Accensione";
      // 
      // chkInstAccSoprav
      // 
      this.chkInstAccSoprav.AutoSize = true;
      this.chkInstAccSoprav.Location = new System.Drawing.Point(140, 194);
      this.chkInstAccSoprav.Name = "chkInstAccSoprav";
      this.chkInstAccSoprav.Size = new System.Drawing.Size(240, 17);
      this.chkInstAccSoprav.TabIndex = 37;
      this.chkInstAccSoprav.Text = "Blocca accensione se zone in sopravvivenza";
      this.chkInstAccSoprav.UseVisualStyleBackColor = true;
      // 
      // lblInfoLingua
      // 
      this.lblInfoLingua.AutoSize = true;
      this.lblInfoLingua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblInfoLingua.Location = new System.Drawing.Point(391, 58);
      this.lblInfoLingua.Name = "lblInfoLingua";
      this.lblInfoLingua.Size = new System.Drawing.Size(322, 13);
      this.lblInfoLingua.TabIndex = 35;
      this.lblInfoLingua.Text = "Funziona solo su centrali con versione firmware 1.2r7 o precedente";
      // 
      // lblXGSM485
      // 
      this.lblXGSM485.AutoSize = true;
      this.lblXGSM485.Location = new System.Drawing.Point(18, 262);
      this.lblXGSM485.Name = "lblXGSM485";
      this.lblXGSM485.Size = new System.Drawing.Size(56, 13);
      this.lblXGSM485.TabIndex = 34;
      this.lblXGSM485.Text = "XGSM485";
      // 
      // chkXGSM485
      // 
      this.chkXGSM485.AutoSize = true;
      this.chkXGSM485.Location = new System.Drawing.Point(140, 261);
      this.chkXGSM485.Name = "chkXGSM485";
      this.chkXGSM485.Size = new System.Drawing.Size(106, 17);
      this.chkXGSM485.TabIndex = 33;
      this.chkXGSM485.Text = "Abilita XGSM485";
      this.chkXGSM485.UseVisualStyleBackColor = true;
      // 
      // lblEN50131Digit
      // 
      this.lblEN50131Digit.AutoSize = true;
      this.lblEN50131Digit.Location = new System.Drawing.Point(18, 239);
      this.lblEN50131Digit.Name = "lblEN50131Digit";
      this.lblEN50131Digit.Size = new System.Drawing.Size(52, 13);
      this.lblEN50131Digit.TabIndex = 32;
      this.lblEN50131Digit.Text = "EN50131";
      // 
      // chkInstallEN50131Digit
      // 
      this.chkInstallEN50131Digit.AutoSize = true;
      this.chkInstallEN50131Digit.Location = new System.Drawing.Point(140, 238);
      this.chkInstallEN50131Digit.Name = "chkInstallEN50131Digit";
      this.chkInstallEN50131Digit.Size = new System.Drawing.Size(105, 17);
      this.chkInstallEN50131Digit.TabIndex = 31;
      this.chkInstallEN50131Digit.Text = "Test EN solo dgt";
      this.chkInstallEN50131Digit.UseVisualStyleBackColor = true;
      // 
      // labelAbbSat
      // 
      this.labelAbbSat.AutoSize = true;
      this.labelAbbSat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelAbbSat.Location = new System.Drawing.Point(287, 337);
      this.labelAbbSat.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.labelAbbSat.Name = "labelAbbSat";
      this.labelAbbSat.Size = new System.Drawing.Size(103, 13);
      this.labelAbbSat.TabIndex = 30;
      this.labelAbbSat.Text = "Abbinamento satelliti";
      // 
      // chkInstallAbbSat
      // 
      this.chkInstallAbbSat.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.chkInstallAbbSat.CheckOnClick = true;
      this.chkInstallAbbSat.FormattingEnabled = true;
      this.chkInstallAbbSat.Location = new System.Drawing.Point(290, 352);
      this.chkInstallAbbSat.Margin = new System.Windows.Forms.Padding(2);
      this.chkInstallAbbSat.Name = "chkInstallAbbSat";
      this.chkInstallAbbSat.Size = new System.Drawing.Size(246, 120);
      this.chkInstallAbbSat.TabIndex = 29;
      this.chkInstallAbbSat.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkInstallAbbSat_MouseClick);
      // 
      // lblEN50131
      // 
      this.lblEN50131.AutoSize = true;
      this.lblEN50131.Location = new System.Drawing.Point(18, 217);
      this.lblEN50131.Name = "lblEN50131";
      this.lblEN50131.Size = new System.Drawing.Size(52, 13);
      this.lblEN50131.TabIndex = 28;
      this.lblEN50131.Text = "EN50131";
      // 
      // chkInstallEN50131
      // 
      this.chkInstallEN50131.AutoSize = true;
      this.chkInstallEN50131.Location = new System.Drawing.Point(140, 216);
      this.chkInstallEN50131.Name = "chkInstallEN50131";
      this.chkInstallEN50131.Size = new System.Drawing.Size(102, 17);
      this.chkInstallEN50131.TabIndex = 27;
      this.chkInstallEN50131.Text = "Abilita EN50131";
      this.chkInstallEN50131.UseVisualStyleBackColor = true;
      // 
      // chkInstallXWeb
      // 
      this.chkInstallXWeb.AutoSize = true;
      this.chkInstallXWeb.Location = new System.Drawing.Point(140, 172);
      this.chkInstallXWeb.Name = "chkInstallXWeb";
      this.chkInstallXWeb.Size = new System.Drawing.Size(89, 17);
      this.chkInstallXWeb.TabIndex = 26;
      this.chkInstallXWeb.Text = "Abilita XWEB";
      this.chkInstallXWeb.UseVisualStyleBackColor = true;
      // 
      // labelXwb
      // 
      this.labelXwb.AutoSize = true;
      this.labelXwb.Location = new System.Drawing.Point(18, 173);
      this.labelXwb.Name = "labelXwb";
      this.labelXwb.Size = new System.Drawing.Size(37, 13);
      this.labelXwb.TabIndex = 25;
      this.labelXwb.Text = "XWeb";
      // 
      // chkInstallTelGsm
      // 
      this.chkInstallTelGsm.AutoSize = true;
      this.chkInstallTelGsm.Location = new System.Drawing.Point(140, 149);
      this.chkInstallTelGsm.Name = "chkInstallTelGsm";
      this.chkInstallTelGsm.Size = new System.Drawing.Size(130, 17);
      this.chkInstallTelGsm.TabIndex = 20;
      this.chkInstallTelGsm.Text = "Abilita telefonico GSM";
      this.chkInstallTelGsm.UseVisualStyleBackColor = true;
      // 
      // chkInstallTelPstn
      // 
      this.chkInstallTelPstn.AutoSize = true;
      this.chkInstallTelPstn.Location = new System.Drawing.Point(140, 127);
      this.chkInstallTelPstn.Name = "chkInstallTelPstn";
      this.chkInstallTelPstn.Size = new System.Drawing.Size(135, 17);
      this.chkInstallTelPstn.TabIndex = 19;
      this.chkInstallTelPstn.Text = "Abilita telefonico PSTN";
      this.chkInstallTelPstn.UseVisualStyleBackColor = true;
      // 
      // label148
      // 
      this.label148.AutoSize = true;
      this.label148.Location = new System.Drawing.Point(18, 150);
      this.label148.Name = "label148";
      this.label148.Size = new System.Drawing.Size(28, 13);
      this.label148.TabIndex = 18;
      this.label148.Text = "Gsm";
      // 
      // label146
      // 
      this.label146.AutoSize = true;
      this.label146.Location = new System.Drawing.Point(18, 127);
      this.label146.Name = "label146";
      this.label146.Size = new System.Drawing.Size(28, 13);
      this.label146.TabIndex = 17;
      this.label146.Text = "Pstn";
      // 
      // label145
      // 
      this.label145.AutoSize = true;
      this.label145.Location = new System.Drawing.Point(18, 104);
      this.label145.Name = "label145";
      this.label145.Size = new System.Drawing.Size(30, 13);
      this.label145.TabIndex = 16;
      this.label145.Text = "Xlink";
      // 
      // chkInstallXlink
      // 
      this.chkInstallXlink.AutoSize = true;
      this.chkInstallXlink.Location = new System.Drawing.Point(140, 104);
      this.chkInstallXlink.Name = "chkInstallXlink";
      this.chkInstallXlink.Size = new System.Drawing.Size(127, 17);
      this.chkInstallXlink.TabIndex = 15;
      this.chkInstallXlink.Text = "Abilita XLink su bus 1";
      this.chkInstallXlink.UseVisualStyleBackColor = true;
      // 
      // lblDebugEEprom
      // 
      this.lblDebugEEprom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.lblDebugEEprom.AutoSize = true;
      this.lblDebugEEprom.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblDebugEEprom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
      this.lblDebugEEprom.Location = new System.Drawing.Point(283, 508);
      this.lblDebugEEprom.Name = "lblDebugEEprom";
      this.lblDebugEEprom.Size = new System.Drawing.Size(160, 13);
      this.lblDebugEEprom.TabIndex = 14;
      this.lblDebugEEprom.Text = "Mostra struttura EEProm (debug)";
      this.lblDebugEEprom.Visible = false;
      this.lblDebugEEprom.Click += new System.EventHandler(this.lblDebugEEprom_Click);
      // 
      // lbl_esporta_nomi
      // 
      this.lbl_esporta_nomi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.lbl_esporta_nomi.AutoSize = true;
      this.lbl_esporta_nomi.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbl_esporta_nomi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
      this.lbl_esporta_nomi.Location = new System.Drawing.Point(878, 508);
      this.lbl_esporta_nomi.Name = "lbl_esporta_nomi";
      this.lbl_esporta_nomi.Size = new System.Drawing.Size(181, 13);
      this.lbl_esporta_nomi.TabIndex = 13;
      this.lbl_esporta_nomi.Text = "Esporta nomi Zone/Oc per RealTime";
      this.lbl_esporta_nomi.Visible = false;
      this.lbl_esporta_nomi.Click += new System.EventHandler(this.label11_Click);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label3.Location = new System.Drawing.Point(18, 337);
      this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(91, 13);
      this.label3.TabIndex = 11;
      this.label3.Text = "Parametri generali";
      // 
      // chkInstallSistema
      // 
      this.chkInstallSistema.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.chkInstallSistema.CheckOnClick = true;
      this.chkInstallSistema.FormattingEnabled = true;
      this.chkInstallSistema.Location = new System.Drawing.Point(21, 352);
      this.chkInstallSistema.Margin = new System.Windows.Forms.Padding(2);
      this.chkInstallSistema.Name = "chkInstallSistema";
      this.chkInstallSistema.Size = new System.Drawing.Size(246, 120);
      this.chkInstallSistema.TabIndex = 10;
      // 
      // txtStrCentrale
      // 
      this.txtStrCentrale.Location = new System.Drawing.Point(140, 30);
      this.txtStrCentrale.Margin = new System.Windows.Forms.Padding(2);
      this.txtStrCentrale.Name = "txtStrCentrale";
      this.txtStrCentrale.Size = new System.Drawing.Size(246, 20);
      this.txtStrCentrale.TabIndex = 9;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(18, 32);
      this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(82, 13);
      this.label2.TabIndex = 8;
      this.label2.Text = "Stringa Centrale";
      // 
      // cmbNazione
      // 
      this.cmbNazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbNazione.FormattingEnabled = true;
      this.cmbNazione.Location = new System.Drawing.Point(140, 77);
      this.cmbNazione.Margin = new System.Windows.Forms.Padding(2);
      this.cmbNazione.Name = "cmbNazione";
      this.cmbNazione.Size = new System.Drawing.Size(246, 21);
      this.cmbNazione.TabIndex = 7;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(18, 77);
      this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(46, 13);
      this.label1.TabIndex = 6;
      this.label1.Text = "Nazione";
      // 
      // cmbLingua
      // 
      this.cmbLingua.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbLingua.FormattingEnabled = true;
      this.cmbLingua.Location = new System.Drawing.Point(140, 55);
      this.cmbLingua.Margin = new System.Windows.Forms.Padding(2);
      this.cmbLingua.Name = "cmbLingua";
      this.cmbLingua.Size = new System.Drawing.Size(246, 21);
      this.cmbLingua.TabIndex = 5;
      // 
      // lblLingua
      // 
      this.lblLingua.AutoSize = true;
      this.lblLingua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLingua.Location = new System.Drawing.Point(18, 55);
      this.lblLingua.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblLingua.Name = "lblLingua";
      this.lblLingua.Size = new System.Drawing.Size(39, 13);
      this.lblLingua.TabIndex = 4;
      this.lblLingua.Text = "Lingua";
      // 
      // tabPageEX14
      // 
      ((System.Windows.Forms.Control)this.tabPageEX14).Controls.Add((System.Windows.Forms.Control)this.flowLayoutPanel1);
      this.tabPageEX14.Location = new System.Drawing.Point(4, 4);
      ((System.Windows.Forms.Control)this.tabPageEX14).Margin = new System.Windows.Forms.Padding(2);
      ((System.Windows.Forms.Control)this.tabPageEX14).Name = "tabPageEX14";
      ((System.Windows.Forms.Control)this.tabPageEX14).Size = new System.Drawing.Size(1064, 524);
      this.tabPageEX14.TabIndex = 1;
      ((System.Windows.Forms.Control)this.tabPageEX14).Text = "Impostazione Sistema";
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.groupBox2);
      this.flowLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.groupBox3);
      this.flowLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.groupBox1);
      this.flowLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.groupBoxParamAntimask);
      this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Size = new System.Drawing.Size(1064, 524);
      this.flowLayoutPanel1.TabIndex = 16;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.qtrbarAssFumo);
      this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.label4);
      this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.pictureBox2);
      this.groupBox2.Controls.Add((System.Windows.Forms.Control)this.chkListParamFire);
      this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.groupBox2.Location = new System.Drawing.Point(2, 2);
      this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
      this.groupBox2.Size = new System.Drawing.Size(179, 172);
      this.groupBox2.TabIndex = 17;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "FIRE";
      // 
      // qtrbarAssFumo
      // 
      this.qtrbarAssFumo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.qtrbarAssFumo.Bitmap = null;
      this.qtrbarAssFumo.Location = new System.Drawing.Point(5, 134);
      this.qtrbarAssFumo.MaxValue = 10;
      this.qtrbarAssFumo.MinValue = 0;
      this.qtrbarAssFumo.Name = "qtrbarAssFumo";
      this.qtrbarAssFumo.Size = new System.Drawing.Size(170, 33);
      this.qtrbarAssFumo.TabIndex = 17;
      this.qtrbarAssFumo.Value = 0;
      // 
      // label4
      // 
      this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(5, 122);
      this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(156, 13);
      this.label4.TabIndex = 16;
      this.label4.Text = "Assorbimento sensori fumo (mA)";
      // 
      // pictureBox2
      // 
      this.pictureBox2.Image = global::Xtream.Properties.Resources.fuoco__Custom_1;
      this.pictureBox2.Location = new System.Drawing.Point(7, 15);
      this.pictureBox2.Margin = new System.Windows.Forms.Padding(2);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new System.Drawing.Size(22, 21);
      this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox2.TabIndex = 14;
      this.pictureBox2.TabStop = false;
      // 
      // chkListParamFire
      // 
      this.chkListParamFire.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.chkListParamFire.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.chkListParamFire.CheckOnClick = true;
      this.chkListParamFire.FormattingEnabled = true;
      this.chkListParamFire.Location = new System.Drawing.Point(5, 39);
      this.chkListParamFire.Margin = new System.Windows.Forms.Padding(2);
      this.chkListParamFire.Name = "chkListParamFire";
      this.chkListParamFire.Size = new System.Drawing.Size(170, 60);
      this.chkListParamFire.TabIndex = 12;
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add((System.Windows.Forms.Control)this.label8);
      this.groupBox3.Controls.Add((System.Windows.Forms.Control)this.numInstallAutotesMin);
      this.groupBox3.Controls.Add((System.Windows.Forms.Control)this.label7);
      this.groupBox3.Controls.Add((System.Windows.Forms.Control)this.label6);
      this.groupBox3.Controls.Add((System.Windows.Forms.Control)this.qtrbaIntervalloAutoTest);
      this.groupBox3.Controls.Add((System.Windows.Forms.Control)this.label5);
      this.groupBox3.Controls.Add((System.Windows.Forms.Control)this.pictureBox3);
      this.groupBox3.Controls.Add((System.Windows.Forms.Control)this.numInstallAutotesOra);
      this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.groupBox3.Location = new System.Drawing.Point(185, 2);
      this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Padding = new System.Windows.Forms.Padding(2);
      this.groupBox3.Size = new System.Drawing.Size(179, 172);
      this.groupBox3.TabIndex = 18;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "AUTOTEST";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(43, 58);
      this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(35, 13);
      this.label8.TabIndex = 23;
      this.label8.Text = "Minuti";
      // 
      // numInstallAutotesMin
      // 
      this.numInstallAutotesMin.Location = new System.Drawing.Point(46, 72);
      this.numInstallAutotesMin.Margin = new System.Windows.Forms.Padding(2);
      this.numInstallAutotesMin.Name = "numInstallAutotesMin";
      this.numInstallAutotesMin.Size = new System.Drawing.Size(34, 20);
      this.numInstallAutotesMin.TabIndex = 22;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(5, 58);
      this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(24, 13);
      this.label7.TabIndex = 21;
      this.label7.Text = "Ora";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(2, 39);
      this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(138, 13);
      this.label6.TabIndex = 20;
      this.label6.Text = "Impostazione primo autotest";
      // 
      // qtrbaIntervalloAutoTest
      // 
      this.qtrbaIntervalloAutoTest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.qtrbaIntervalloAutoTest.Bitmap = null;
      this.qtrbaIntervalloAutoTest.Location = new System.Drawing.Point(5, 134);
      this.qtrbaIntervalloAutoTest.MaxValue = 10;
      this.qtrbaIntervalloAutoTest.MinValue = 0;
      this.qtrbaIntervalloAutoTest.Name = "qtrbaIntervalloAutoTest";
      this.qtrbaIntervalloAutoTest.Size = new System.Drawing.Size(170, 33);
      this.qtrbaIntervalloAutoTest.TabIndex = 17;
      this.qtrbaIntervalloAutoTest.Value = 0;
      // 
      // label5
      // 
      this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(5, 122);
      this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(91, 13);
      this.label5.TabIndex = 16;
      this.label5.Text = "Intervallo autotest";
      // 
      // pictureBox3
      // 
      this.pictureBox3.Image = global::Xtream.Properties.Resources.clock;
      this.pictureBox3.Location = new System.Drawing.Point(5, 15);
      this.pictureBox3.Margin = new System.Windows.Forms.Padding(2);
      this.pictureBox3.Name = "pictureBox3";
      this.pictureBox3.Size = new System.Drawing.Size(22, 22);
      this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox3.TabIndex = 14;
      this.pictureBox3.TabStop = false;
      // 
      // numInstallAutotesOra
      // 
      this.numInstallAutotesOra.Location = new System.Drawing.Point(7, 72);
      this.numInstallAutotesOra.Margin = new System.Windows.Forms.Padding(2);
      this.numInstallAutotesOra.Name = "numInstallAutotesOra";
      this.numInstallAutotesOra.Size = new System.Drawing.Size(34, 20);
      this.numInstallAutotesOra.TabIndex = 19;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.pictureBox1);
      this.groupBox1.Controls.Add((System.Windows.Forms.Control)this.chkLstParamTamper);
      this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.groupBox1.Location = new System.Drawing.Point(368, 2);
      this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
      this.groupBox1.Size = new System.Drawing.Size(179, 172);
      this.groupBox1.TabIndex = 16;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "TAMPER";
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = global::Xtream.Properties.Resources.bottom;
      this.pictureBox1.Location = new System.Drawing.Point(5, 15);
      this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(22, 22);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox1.TabIndex = 14;
      this.pictureBox1.TabStop = false;
      // 
      // chkLstParamTamper
      // 
      this.chkLstParamTamper.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.chkLstParamTamper.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.chkLstParamTamper.CheckOnClick = true;
      this.chkLstParamTamper.FormattingEnabled = true;
      this.chkLstParamTamper.Location = new System.Drawing.Point(5, 39);
      this.chkLstParamTamper.Margin = new System.Windows.Forms.Padding(2);
      this.chkLstParamTamper.Name = "chkLstParamTamper";
      this.chkLstParamTamper.Size = new System.Drawing.Size(170, 105);
      this.chkLstParamTamper.TabIndex = 12;
      // 
      // groupBoxParamAntimask
      // 
      this.groupBoxParamAntimask.Controls.Add((System.Windows.Forms.Control)this.pictureBox5);
      this.groupBoxParamAntimask.Controls.Add((System.Windows.Forms.Control)this.chkLstParamAntimask);
      this.groupBoxParamAntimask.Controls.Add((System.Windows.Forms.Control)this.chkParamAntimask24h);
      this.groupBoxParamAntimask.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.groupBoxParamAntimask.Location = new System.Drawing.Point(551, 2);
      this.groupBoxParamAntimask.Margin = new System.Windows.Forms.Padding(2);
      this.groupBoxParamAntimask.Name = "groupBoxParamAntimask";
      this.groupBoxParamAntimask.Padding = new System.Windows.Forms.Padding(2);
      this.groupBoxParamAntimask.Size = new System.Drawing.Size(179, 172);
      this.groupBoxParamAntimask.TabIndex = 23;
      this.groupBoxParamAntimask.TabStop = false;
      this.groupBoxParamAntimask.Text = "ANTIMASK";
      // 
      // pictureBox5
      // 
      this.pictureBox5.Image = global::Xtream.Properties.Resources._2rightarrow;
      this.pictureBox5.Location = new System.Drawing.Point(0, 15);
      this.pictureBox5.Margin = new System.Windows.Forms.Padding(2);
      this.pictureBox5.Name = "pictureBox5";
      this.pictureBox5.Size = new System.Drawing.Size(16, 16);
      this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox5.TabIndex = 17;
      this.pictureBox5.TabStop = false;
      // 
      // chkLstParamAntimask
      // 
      this.chkLstParamAntimask.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.chkLstParamAntimask.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.chkLstParamAntimask.CheckOnClick = true;
      this.chkLstParamAntimask.FormattingEnabled = true;
      this.chkLstParamAntimask.Location = new System.Drawing.Point(0, 39);
      this.chkLstParamAntimask.Margin = new System.Windows.Forms.Padding(2);
      this.chkLstParamAntimask.Name = "chkLstParamAntimask";
      this.chkLstParamAntimask.Size = new System.Drawing.Size(170, 105);
      this.chkLstParamAntimask.TabIndex = 16;
      // 
      // chkParamAntimask24h
      // 
      this.chkParamAntimask24h.AutoSize = true;
      this.chkParamAntimask24h.Location = new System.Drawing.Point(5, 150);
      this.chkParamAntimask24h.Name = "chkParamAntimask24h";
      this.chkParamAntimask24h.Size = new System.Drawing.Size(92, 17);
      this.chkParamAntimask24h.TabIndex = 15;
      this.chkParamAntimask24h.Text = "Antimask 24H";
      this.chkParamAntimask24h.UseVisualStyleBackColor = true;
      // 
      // tabPageEX15
      // 
      ((System.Windows.Forms.Control)this.tabPageEX15).Controls.Add((System.Windows.Forms.Control)this.groupBox4);
      this.tabPageEX15.Location = new System.Drawing.Point(4, 4);
      ((System.Windows.Forms.Control)this.tabPageEX15).Margin = new System.Windows.Forms.Padding(2);
      ((System.Windows.Forms.Control)this.tabPageEX15).Name = "tabPageEX15";
      ((System.Windows.Forms.Control)this.tabPageEX15).Size = new System.Drawing.Size(1064, 524);
      this.tabPageEX15.TabIndex = 2;
      ((System.Windows.Forms.Control)this.tabPageEX15).Text = "Orologio";
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add((System.Windows.Forms.Control)this.lblCostiGestore);
      this.groupBox4.Controls.Add((System.Windows.Forms.Control)this.pnlOrologioTz);
      this.groupBox4.Controls.Add((System.Windows.Forms.Control)this.lblOrologio);
      this.groupBox4.Controls.Add((System.Windows.Forms.Control)this.cmbCfgOrologio);
      this.groupBox4.Controls.Add((System.Windows.Forms.Control)this.rdbInstCambioOraAuto);
      this.groupBox4.Controls.Add((System.Windows.Forms.Control)this.pnlInstCambioOraMan);
      this.groupBox4.Controls.Add((System.Windows.Forms.Control)this.rdbInstCambioOraManuale);
      this.groupBox4.Controls.Add((System.Windows.Forms.Control)this.rdbInstCambioOraDiabilita);
      this.groupBox4.Location = new System.Drawing.Point(2, 2);
      this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
      this.groupBox4.Size = new System.Drawing.Size(507, 237);
      this.groupBox4.TabIndex = 0;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "Opzioni su cambio orara";
      // 
      // lblCostiGestore
      // 
      this.lblCostiGestore.AutoSize = true;
      this.lblCostiGestore.ForeColor = System.Drawing.Color.Red;
      this.lblCostiGestore.Location = new System.Drawing.Point(8, 93);
      this.lblCostiGestore.Name = "lblCostiGestore";
      this.lblCostiGestore.Size = new System.Drawing.Size(176, 13);
      this.lblCostiGestore.TabIndex = 1;
      this.lblCostiGestore.Text = "Verifica i costi di servizio del gestore";
      // 
      // pnlOrologioTz
      // 
      this.pnlOrologioTz.Controls.Add((System.Windows.Forms.Control)this.label74lblOrologioTz);
      this.pnlOrologioTz.Controls.Add((System.Windows.Forms.Control)this.CmbCfgOrologioTz);
      this.pnlOrologioTz.Location = new System.Drawing.Point(11, 120);
      this.pnlOrologioTz.Name = "pnlOrologioTz";
      this.pnlOrologioTz.Size = new System.Drawing.Size(190, 100);
      this.pnlOrologioTz.TabIndex = 1;
      // 
      // label74lblOrologioTz
      // 
      this.label74lblOrologioTz.AutoSize = true;
      this.label74lblOrologioTz.Location = new System.Drawing.Point(4, 7);
      this.label74lblOrologioTz.Name = "label74lblOrologioTz";
      this.label74lblOrologioTz.Size = new System.Drawing.Size(53, 13);
      this.label74lblOrologioTz.TabIndex = 8;
      this.label74lblOrologioTz.Text = "Timezone";
      // 
      // CmbCfgOrologioTz
      // 
      this.CmbCfgOrologioTz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CmbCfgOrologioTz.FormattingEnabled = true;
      this.CmbCfgOrologioTz.Location = new System.Drawing.Point(7, 36);
      this.CmbCfgOrologioTz.Margin = new System.Windows.Forms.Padding(2);
      this.CmbCfgOrologioTz.Name = "CmbCfgOrologioTz";
      this.CmbCfgOrologioTz.Size = new System.Drawing.Size(164, 21);
      this.CmbCfgOrologioTz.TabIndex = 8;
      // 
      // lblOrologio
      // 
      this.lblOrologio.AutoSize = true;
      this.lblOrologio.Location = new System.Drawing.Point(8, 33);
      this.lblOrologio.Name = "lblOrologio";
      this.lblOrologio.Size = new System.Drawing.Size(46, 13);
      this.lblOrologio.TabIndex = 7;
      this.lblOrologio.Text = "Orologio";
      // 
      // cmbCfgOrologio
      // 
      this.cmbCfgOrologio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbCfgOrologio.FormattingEnabled = true;
      this.cmbCfgOrologio.Location = new System.Drawing.Point(11, 51);
      this.cmbCfgOrologio.Margin = new System.Windows.Forms.Padding(2);
      this.cmbCfgOrologio.Name = "cmbCfgOrologio";
      this.cmbCfgOrologio.Size = new System.Drawing.Size(164, 21);
      this.cmbCfgOrologio.TabIndex = 6;
      // 
      // rdbInstCambioOraAuto
      // 
      this.rdbInstCambioOraAuto.AutoSize = true;
      this.rdbInstCambioOraAuto.Location = new System.Drawing.Point(199, 31);
      this.rdbInstCambioOraAuto.Margin = new System.Windows.Forms.Padding(2);
      this.rdbInstCambioOraAuto.Name = "rdbInstCambioOraAuto";
      this.rdbInstCambioOraAuto.Size = new System.Drawing.Size(132, 17);
      this.rdbInstCambioOraAuto.TabIndex = 5;
      this.rdbInstCambioOraAuto.TabStop = true;
      this.rdbInstCambioOraAuto.Text = "cambio ora automatico";
      this.rdbInstCambioOraAuto.UseVisualStyleBackColor = true;
      // 
      // pnlInstCambioOraMan
      // 
      this.pnlInstCambioOraMan.Controls.Add((System.Windows.Forms.Control)this.label10);
      this.pnlInstCambioOraMan.Controls.Add((System.Windows.Forms.Control)this.label9);
      this.pnlInstCambioOraMan.Controls.Add((System.Windows.Forms.Control)this.dateInstallazioneSolLeg);
      this.pnlInstCambioOraMan.Controls.Add((System.Windows.Forms.Control)this.dateInstallazioneLegSol);
      this.pnlInstCambioOraMan.Location = new System.Drawing.Point(206, 120);
      this.pnlInstCambioOraMan.Margin = new System.Windows.Forms.Padding(2);
      this.pnlInstCambioOraMan.Name = "pnlInstCambioOraMan";
      this.pnlInstCambioOraMan.Size = new System.Drawing.Size(260, 102);
      this.pnlInstCambioOraMan.TabIndex = 4;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(2, 50);
      this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(78, 13);
      this.label10.TabIndex = 4;
      this.label10.Text = "Legale - Solare";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(2, 7);
      this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(78, 13);
      this.label9.TabIndex = 3;
      this.label9.Text = "Solare - Legale";
      // 
      // dateInstallazioneSolLeg
      // 
      this.dateInstallazioneSolLeg.CustomFormat = "dd MMMM";
      this.dateInstallazioneSolLeg.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dateInstallazioneSolLeg.Location = new System.Drawing.Point(5, 22);
      this.dateInstallazioneSolLeg.Margin = new System.Windows.Forms.Padding(2);
      this.dateInstallazioneSolLeg.Name = "dateInstallazioneSolLeg";
      this.dateInstallazioneSolLeg.Size = new System.Drawing.Size(167, 20);
      this.dateInstallazioneSolLeg.TabIndex = 1;
      this.dateInstallazioneSolLeg.ValueChanged += new System.EventHandler(this.dateInstallazioneSolLeg_ValueChanged);
      // 
      // dateInstallazioneLegSol
      // 
      this.dateInstallazioneLegSol.CustomFormat = "dd MMMM";
      this.dateInstallazioneLegSol.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dateInstallazioneLegSol.Location = new System.Drawing.Point(5, 65);
      this.dateInstallazioneLegSol.Margin = new System.Windows.Forms.Padding(2);
      this.dateInstallazioneLegSol.Name = "dateInstallazioneLegSol";
      this.dateInstallazioneLegSol.Size = new System.Drawing.Size(167, 20);
      this.dateInstallazioneLegSol.TabIndex = 2;
      this.dateInstallazioneLegSol.ValueChanged += new System.EventHandler(this.dateInstallazioneSolLeg_ValueChanged);
      // 
      // rdbInstCambioOraManuale
      // 
      this.rdbInstCambioOraManuale.AutoSize = true;
      this.rdbInstCambioOraManuale.Location = new System.Drawing.Point(199, 73);
      this.rdbInstCambioOraManuale.Margin = new System.Windows.Forms.Padding(2);
      this.rdbInstCambioOraManuale.Name = "rdbInstCambioOraManuale";
      this.rdbInstCambioOraManuale.Size = new System.Drawing.Size(108, 17);
      this.rdbInstCambioOraManuale.TabIndex = 3;
      this.rdbInstCambioOraManuale.TabStop = true;
      this.rdbInstCambioOraManuale.Text = "Abilita cambio ora";
      this.rdbInstCambioOraManuale.UseVisualStyleBackColor = true;
      this.rdbInstCambioOraManuale.CheckedChanged += new System.EventHandler(this.rdbInstCambioOraDiabilita_CheckedChanged);
      // 
      // rdbInstCambioOraDiabilita
      // 
      this.rdbInstCambioOraDiabilita.AutoSize = true;
      this.rdbInstCambioOraDiabilita.Location = new System.Drawing.Point(199, 52);
      this.rdbInstCambioOraDiabilita.Margin = new System.Windows.Forms.Padding(2);
      this.rdbInstCambioOraDiabilita.Name = "rdbInstCambioOraDiabilita";
      this.rdbInstCambioOraDiabilita.Size = new System.Drawing.Size(129, 17);
      this.rdbInstCambioOraDiabilita.TabIndex = 1;
      this.rdbInstCambioOraDiabilita.TabStop = true;
      this.rdbInstCambioOraDiabilita.Text = "cambio ora disabilitato";
      this.rdbInstCambioOraDiabilita.UseVisualStyleBackColor = true;
      this.rdbInstCambioOraDiabilita.CheckedChanged += new System.EventHandler(this.rdbInstCambioOraDiabilita_CheckedChanged);
      // 
      // tabPageTastiera
      // 
      ((System.Windows.Forms.Control)this.tabPageTastiera).Controls.Add((System.Windows.Forms.Control)this.tableLayoutPaneltASTIERA);
      this.tabPageTastiera.Location = new System.Drawing.Point(4, 46);
      ((System.Windows.Forms.Control)this.tabPageTastiera).Margin = new System.Windows.Forms.Padding(2);
      ((System.Windows.Forms.Control)this.tabPageTastiera).Name = "tabPageTastiera";
      ((System.Windows.Forms.Control)this.tabPageTastiera).Size = new System.Drawing.Size(1072, 553);
      this.tabPageTastiera.TabIndex = 1;
      ((System.Windows.Forms.Control)this.tabPageTastiera).Text = "Tastiere";
      // 
      // tableLayoutPaneltASTIERA
      // 
      this.tableLayoutPaneltASTIERA.ColumnCount = 2;
      this.tableLayoutPaneltASTIERA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
      this.tableLayoutPaneltASTIERA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPaneltASTIERA.Controls.Add((System.Windows.Forms.Control)this.tbcTastiera, 1, 0);
      this.tableLayoutPaneltASTIERA.Controls.Add((System.Windows.Forms.Control)this.chkListTastiere, 0, 0);
      this.tableLayoutPaneltASTIERA.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPaneltASTIERA.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPaneltASTIERA.Margin = new System.Windows.Forms.Padding(2);
      this.tableLayoutPaneltASTIERA.Name = "tableLayoutPaneltASTIERA";
      this.tableLayoutPaneltASTIERA.RowCount = 1;
      this.tableLayoutPaneltASTIERA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPaneltASTIERA.Size = new System.Drawing.Size(1072, 553);
      this.tableLayoutPaneltASTIERA.TabIndex = 4;
      // 
      // tbcTastiera
      // 
      this.tbcTastiera.Alignment = System.Windows.Forms.TabAlignment.Bottom;
      this.tbcTastiera.Appearance = Dotnetrix.Controls.TabAppearanceEX.FlatButtons;
      ((System.Windows.Forms.Control)this.tbcTastiera).Controls.Add((System.Windows.Forms.Control)this.tabPageEX1);
      ((System.Windows.Forms.Control)this.tbcTastiera).Controls.Add((System.Windows.Forms.Control)this.tabPageEX17);
      ((System.Windows.Forms.Control)this.tbcTastiera).Controls.Add((System.Windows.Forms.Control)this.tabPageEX18);
      ((System.Windows.Forms.Control)this.tbcTastiera).Dock = System.Windows.Forms.DockStyle.Fill;
      ((System.Windows.Forms.Control)this.tbcTastiera).Location = new System.Drawing.Point(202, 2);
      ((System.Windows.Forms.Control)this.tbcTastiera).Margin = new System.Windows.Forms.Padding(2);
      ((System.Windows.Forms.TabControl)this.tbcTastiera).Multiline = true;
      ((System.Windows.Forms.Control)this.tbcTastiera).Name = "tbcTastiera";
      ((System.Windows.Forms.TabControl)this.tbcTastiera).SelectedIndex = 0;
      ((System.Windows.Forms.Control)this.tbcTastiera).Size = new System.Drawing.Size(868, 549);
      ((System.Windows.Forms.Control)this.tbcTastiera).TabIndex = 4;
      this.tbcTastiera.UseVisualStyles = false;
      // 
      // tabPageEX1
      // 
      ((System.Windows.Forms.Control)this.tabPageEX1).Controls.Add((System.Windows.Forms.Control)this.lblTastA600);
      ((System.Windows.Forms.Control)this.tabPageEX1).Controls.Add((System.Windows.Forms.Control)this.chkListTastieraParam);
      ((System.Windows.Forms.Control)this.tabPageEX1).Controls.Add((System.Windows.Forms.Control)this.label_buzz);
      this.tabPageEX1.Location = new System.Drawing.Point(4, 4);
      ((System.Windows.Forms.Control)this.tabPageEX1).Margin = new System.Windows.Forms.Padding(2);
      ((System.Windows.Forms.Control)this.tabPageEX1).Name = "tabPageEX1";
      ((System.Windows.Forms.Control)this.tabPageEX1).Size = new System.Drawing.Size(860, 520);
      this.tabPageEX1.TabIndex = 3;
      ((System.Windows.Forms.Control)this.tabPageEX1).Text = "Parametri Tastiera";
      // 
      // lblTastA600
      // 
      this.lblTastA600.Controls.Add((System.Windows.Forms.Control)this.chkLstTastParA600);
      this.lblTastA600.Controls.Add((System.Windows.Forms.Control)this.cmbKeyFascia2);
      this.lblTastA600.Controls.Add((System.Windows.Forms.Control)this.cmbKeyFascia1);
      this.lblTastA600.Controls.Add((System.Windows.Forms.Control)this.lblKeybFascia1);
      this.lblTastA600.Controls.Add((System.Windows.Forms.Control)this.lblKeybFascia2);
      this.lblTastA600.Location = new System.Drawing.Point(220, 7);
      this.lblTastA600.Name = "lblTastA600";
      this.lblTastA600.Size = new System.Drawing.Size(216, 191);
      this.lblTastA600.TabIndex = 12;
      this.lblTastA600.TabStop = false;
      this.lblTastA600.Text = "Parametri A600 Plus";
      // 
      // chkLstTastParA600
      // 
      this.chkLstTastParA600.FormattingEnabled = true;
      this.chkLstTastParA600.Location = new System.Drawing.Point(6, 19);
      this.chkLstTastParA600.Name = "chkLstTastParA600";
      this.chkLstTastParA600.Size = new System.Drawing.Size(202, 109);
      this.chkLstTastParA600.TabIndex = 7;
      // 
      // cmbKeyFascia2
      // 
      this.cmbKeyFascia2.FormattingEnabled = true;
      this.cmbKeyFascia2.Location = new System.Drawing.Point(59, 160);
      this.cmbKeyFascia2.Name = "cmbKeyFascia2";
      this.cmbKeyFascia2.Size = new System.Drawing.Size(71, 21);
      this.cmbKeyFascia2.TabIndex = 11;
      // 
      // cmbKeyFascia1
      // 
      this.cmbKeyFascia1.FormattingEnabled = true;
      this.cmbKeyFascia1.Location = new System.Drawing.Point(59, 134);
      this.cmbKeyFascia1.Name = "cmbKeyFascia1";
      this.cmbKeyFascia1.Size = new System.Drawing.Size(71, 21);
      this.cmbKeyFascia1.TabIndex = 10;
      // 
      // lblKeybFascia1
      // 
      this.lblKeybFascia1.AutoSize = true;
      this.lblKeybFascia1.Location = new System.Drawing.Point(6, 137);
      this.lblKeybFascia1.Name = "lblKeybFascia1";
      this.lblKeybFascia1.Size = new System.Drawing.Size(47, 13);
      this.lblKeybFascia1.TabIndex = 8;
      this.lblKeybFascia1.Text = "Fascia 1";
      // 
      // lblKeybFascia2
      // 
      this.lblKeybFascia2.AutoSize = true;
      this.lblKeybFascia2.Location = new System.Drawing.Point(6, 163);
      this.lblKeybFascia2.Name = "lblKeybFascia2";
      this.lblKeybFascia2.Size = new System.Drawing.Size(47, 13);
      this.lblKeybFascia2.TabIndex = 9;
      this.lblKeybFascia2.Text = "Fascia 2";
      // 
      // chkListTastieraParam
      // 
      this.chkListTastieraParam.CheckOnClick = true;
      this.chkListTastieraParam.FormattingEnabled = true;
      this.chkListTastieraParam.Location = new System.Drawing.Point(3, 15);
      this.chkListTastieraParam.Margin = new System.Windows.Forms.Padding(2);
      this.chkListTastieraParam.Name = "chkListTastieraParam";
      this.chkListTastieraParam.Size = new System.Drawing.Size(202, 109);
      this.chkListTastieraParam.TabIndex = 5;
      // 
      // label_buzz
      // 
      this.label_buzz.AutoSize = true;
      this.label_buzz.Location = new System.Drawing.Point(4, 0);
      this.label_buzz.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label_buzz.Name = "label_buzz";
      this.label_buzz.Size = new System.Drawing.Size(76, 13);
      this.label_buzz.TabIndex = 0;
      this.label_buzz.Text = "Buzzer tastiera";
    }
    #endregion

  }

}
