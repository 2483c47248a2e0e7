/*
 * Sets position, size, captions, length limits and click handlers for the e-mail, App Manager,
 * APN, scheduler, holiday, activator and network controls, and places them inside their group
 * boxes, tab pages and table layouts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography.X509Certificates;

namespace Xtream.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl
    {
        #region Pannello Programmatore

        /// <summary>
        /// Every control field it touches must already be constructed, or the first property set
        /// throws a NullReferenceException; chkEnableBackupGprs is wired to the same click handler
        /// as chkOpzTelBit6.
        /// </summary>
        private void InitializeComponentPart12()
        {
            this.txtGprsEmailNomeVis.Location = new System.Drawing.Point(106, 157);
            this.txtGprsEmailNomeVis.MaxLength = 32;
            this.txtGprsEmailNomeVis.Name = "txtGprsEmailNomeVis";
            this.txtGprsEmailNomeVis.Size = new System.Drawing.Size(138, 20);
            this.txtGprsEmailNomeVis.TabIndex = 26;
            // 
            // lblEmailNomeVis
            // 
            this.lblEmailNomeVis.AutoSize = true;
            this.lblEmailNomeVis.Location = new System.Drawing.Point(6, 160);
            this.lblEmailNomeVis.Name = "lblEmailNomeVis";
            this.lblEmailNomeVis.Size = new System.Drawing.Size(92, 13);
            this.lblEmailNomeVis.TabIndex = 25;
            this.lblEmailNomeVis.Text = "Nome visualizzato";
            // 
            // chkGprsEmailAuth
            // 
            this.chkGprsEmailAuth.AutoSize = true;
            this.chkGprsEmailAuth.Location = new System.Drawing.Point(148, 188);
            this.chkGprsEmailAuth.Name = "chkGprsEmailAuth";
            this.chkGprsEmailAuth.Size = new System.Drawing.Size(96, 17);
            this.chkGprsEmailAuth.TabIndex = 24;
            this.chkGprsEmailAuth.Text = "Autenticazione";
            this.chkGprsEmailAuth.UseVisualStyleBackColor = true;
            // 
            // chkGprsEmailCrypt
            // 
            this.chkGprsEmailCrypt.AutoSize = true;
            this.chkGprsEmailCrypt.Location = new System.Drawing.Point(21, 188);
            this.chkGprsEmailCrypt.Name = "chkGprsEmailCrypt";
            this.chkGprsEmailCrypt.Size = new System.Drawing.Size(78, 17);
            this.chkGprsEmailCrypt.TabIndex = 23;
            this.chkGprsEmailCrypt.Text = "Criptazione";
            this.chkGprsEmailCrypt.UseVisualStyleBackColor = true;
            // 
            // txtGprsEmailMittente
            // 
            this.txtGprsEmailMittente.Location = new System.Drawing.Point(106, 131);
            this.txtGprsEmailMittente.MaxLength = 32;
            this.txtGprsEmailMittente.Name = "txtGprsEmailMittente";
            this.txtGprsEmailMittente.Size = new System.Drawing.Size(138, 20);
            this.txtGprsEmailMittente.TabIndex = 22;
            // 
            // lblGprsEmailMittente
            // 
            this.lblGprsEmailMittente.AutoSize = true;
            this.lblGprsEmailMittente.Location = new System.Drawing.Point(6, 134);
            this.lblGprsEmailMittente.Name = "lblGprsEmailMittente";
            this.lblGprsEmailMittente.Size = new System.Drawing.Size(45, 13);
            this.lblGprsEmailMittente.TabIndex = 21;
            this.lblGprsEmailMittente.Text = "Mittente";
            // 
            // txtGprsEmailPassw
            // 
            this.txtGprsEmailPassw.Location = new System.Drawing.Point(106, 105);
            this.txtGprsEmailPassw.MaxLength = 32;
            this.txtGprsEmailPassw.Name = "txtGprsEmailPassw";
            this.txtGprsEmailPassw.PasswordChar = '•';
            this.txtGprsEmailPassw.Size = new System.Drawing.Size(108, 20);
            this.txtGprsEmailPassw.TabIndex = 20;
            // 
            // lblGprsEmailPassword
            // 
            this.lblGprsEmailPassword.AutoSize = true;
            this.lblGprsEmailPassword.Location = new System.Drawing.Point(6, 108);
            this.lblGprsEmailPassword.Name = "lblGprsEmailPassword";
            this.lblGprsEmailPassword.Size = new System.Drawing.Size(53, 13);
            this.lblGprsEmailPassword.TabIndex = 19;
            this.lblGprsEmailPassword.Text = "Password";
            // 
            // txtGprsEmailUser
            // 
            this.txtGprsEmailUser.Location = new System.Drawing.Point(106, 79);
            this.txtGprsEmailUser.MaxLength = 32;
            this.txtGprsEmailUser.Name = "txtGprsEmailUser";
            this.txtGprsEmailUser.Size = new System.Drawing.Size(138, 20);
            this.txtGprsEmailUser.TabIndex = 18;
            // 
            // lblGprsEmailUsername
            // 
            this.lblGprsEmailUsername.AutoSize = true;
            this.lblGprsEmailUsername.Location = new System.Drawing.Point(6, 82);
            this.lblGprsEmailUsername.Name = "lblGprsEmailUsername";
            this.lblGprsEmailUsername.Size = new System.Drawing.Size(55, 13);
            this.lblGprsEmailUsername.TabIndex = 17;
            this.lblGprsEmailUsername.Text = "Username";
            // 
            // numGprsEmailPort
            // 
            this.numGprsEmailPort.Location = new System.Drawing.Point(184, 53);
            this.numGprsEmailPort.Name = "numGprsEmailPort";
            this.numGprsEmailPort.Size = new System.Drawing.Size(60, 20);
            this.numGprsEmailPort.TabIndex = 14;
            // 
            // lblGprsEmailPorta
            // 
            this.lblGprsEmailPorta.AutoSize = true;
            this.lblGprsEmailPorta.Location = new System.Drawing.Point(6, 53);
            this.lblGprsEmailPorta.Name = "lblGprsEmailPorta";
            this.lblGprsEmailPorta.Size = new System.Drawing.Size(32, 13);
            this.lblGprsEmailPorta.TabIndex = 13;
            this.lblGprsEmailPorta.Text = "Porta";
            // 
            // txtGprsEmailSmtp
            // 
            this.txtGprsEmailSmtp.Location = new System.Drawing.Point(106, 24);
            this.txtGprsEmailSmtp.MaxLength = 32;
            this.txtGprsEmailSmtp.Name = "txtGprsEmailSmtp";
            this.txtGprsEmailSmtp.Size = new System.Drawing.Size(138, 20);
            this.txtGprsEmailSmtp.TabIndex = 12;
            // 
            // lblGprsEmailSmtp
            // 
            this.lblGprsEmailSmtp.AutoSize = true;
            this.lblGprsEmailSmtp.Location = new System.Drawing.Point(6, 27);
            this.lblGprsEmailSmtp.Name = "lblGprsEmailSmtp";
            this.lblGprsEmailSmtp.Size = new System.Drawing.Size(31, 13);
            this.lblGprsEmailSmtp.TabIndex = 11;
            this.lblGprsEmailSmtp.Text = "Smtp";



            // 
            // grpGprsAppManager
            // 
            this.grpGprsAppManager.Controls.Add(this.chkOpzTelBit6);
            this.grpGprsAppManager.Controls.Add(this.lblOpzTelBit6);
            this.grpGprsAppManager.Controls.Add(this.lblEnableBaclkupGprs);
            this.grpGprsAppManager.Controls.Add(this.chkEnableBackupGprs);
            this.grpGprsAppManager.Controls.Add(this.lblEnableAppManager);
            this.grpGprsAppManager.Controls.Add(this.chkEnableAppManager);
            this.grpGprsAppManager.Controls.Add(this.txtGprsAppMPid);
            this.grpGprsAppManager.Controls.Add(this.lblGprsAppMPid);
            this.grpGprsAppManager.Controls.Add(this.numGprsAppMPortB);
            this.grpGprsAppManager.Controls.Add(this.lblGprsAppMPortB);
            this.grpGprsAppManager.Controls.Add(this.txtGprsAppMIPB);
            this.grpGprsAppManager.Controls.Add(this.lblGprsAppMIPB);
            this.grpGprsAppManager.Controls.Add(this.btnResetPid);
            this.grpGprsAppManager.Controls.Add(this.numGprsAppMPortA);
            this.grpGprsAppManager.Controls.Add(this.lblGprsAppMPortA);
            this.grpGprsAppManager.Controls.Add(this.txtGprsAppMIPA);
            this.grpGprsAppManager.Controls.Add(this.lblGprsAppMIPA);
            this.grpGprsAppManager.Location = new System.Drawing.Point(259, 229);
            this.grpGprsAppManager.Name = "grpGprsAppManager";
            this.grpGprsAppManager.Size = new System.Drawing.Size(250, 220);
            this.grpGprsAppManager.TabIndex = 8;
            this.grpGprsAppManager.TabStop = false;
            this.grpGprsAppManager.Text = " App Manager";
            // 
            // chkOpzTelBit6
            // 
            this.chkOpzTelBit6.AutoSize = true;
            this.chkOpzTelBit6.Location = new System.Drawing.Point(229, 40);
            this.chkOpzTelBit6.Margin = new System.Windows.Forms.Padding(2);
            this.chkOpzTelBit6.Name = "chkOpzTelBit6";
            this.chkOpzTelBit6.Size = new System.Drawing.Size(15, 14);
            this.chkOpzTelBit6.TabIndex = 28;
            this.chkOpzTelBit6.UseVisualStyleBackColor = true;
            // 
            // lblOpzTelBit6
            // 
            this.lblOpzTelBit6.AutoSize = true;
            this.lblOpzTelBit6.Location = new System.Drawing.Point(14, 40);
            this.lblOpzTelBit6.Name = "lblOpzTelBit6";
            this.lblOpzTelBit6.Size = new System.Drawing.Size(148, 13);
            this.lblOpzTelBit6.TabIndex = 27;
            this.lblOpzTelBit6.Text = "Gprs verso APP sempre attivo";
            // 
            // lblEnableBaclkupGprs
            // 
            this.lblEnableBaclkupGprs.AutoSize = true;
            this.lblEnableBaclkupGprs.Location = new System.Drawing.Point(14, 60);
            this.lblEnableBaclkupGprs.Name = "lblEnableBaclkupGprs";
            this.lblEnableBaclkupGprs.Size = new System.Drawing.Size(111, 13);
            this.lblEnableBaclkupGprs.TabIndex = 24;
            this.lblEnableBaclkupGprs.Text = "EWEB backup GPRS";

            // 
            // chkEnableBackupGprs
            // 
            this.chkEnableBackupGprs.AutoSize = true;
            this.chkEnableBackupGprs.Location = new System.Drawing.Point(229, 60);
            this.chkEnableBackupGprs.Name = "chkEnableBackupGprs";
            this.chkEnableBackupGprs.Size = new System.Drawing.Size(15, 14);
            this.chkEnableBackupGprs.TabIndex = 23;
            this.chkEnableBackupGprs.UseVisualStyleBackColor = true;
            this.chkEnableBackupGprs.Click += new System.EventHandler(this.chkOpzTelBit6_Click);
            //
            // lblEnableAppManager
            // 
            this.lblEnableAppManager.AutoSize = true;
            this.lblEnableAppManager.Location = new System.Drawing.Point(14, 20);
            this.lblEnableAppManager.Name = "lblEnableAppManager";
            this.lblEnableAppManager.Size = new System.Drawing.Size(104, 13);
            this.lblEnableAppManager.TabIndex = 22;
            this.lblEnableAppManager.Text = "Abilita APP Manager";
            // 
            // chkEnableAppManager
            // 
            this.chkEnableAppManager.AutoSize = true;
            this.chkEnableAppManager.Location = new System.Drawing.Point(229, 20);
            this.chkEnableAppManager.Name = "chkEnableAppManager";
            this.chkEnableAppManager.Size = new System.Drawing.Size(15, 14);
            this.chkEnableAppManager.TabIndex = 21;
            this.chkEnableAppManager.UseVisualStyleBackColor = true;
            // 
            // txtGprsAppMPid
            // 
            this.txtGprsAppMPid.Location = new System.Drawing.Point(106, 80);
            this.txtGprsAppMPid.MaxLength = 32;
            this.txtGprsAppMPid.Name = "txtGprsAppMPid";
            this.txtGprsAppMPid.ReadOnly = true;
            this.txtGprsAppMPid.Size = new System.Drawing.Size(138, 20);
            this.txtGprsAppMPid.TabIndex = 20;
            // 
            // lblGprsAppMPid
            // 
            this.lblGprsAppMPid.AutoSize = true;
            this.lblGprsAppMPid.Location = new System.Drawing.Point(14, 83);
            this.lblGprsAppMPid.Name = "lblGprsAppMPid";
            this.lblGprsAppMPid.Size = new System.Drawing.Size(25, 13);
            this.lblGprsAppMPid.TabIndex = 19;
            this.lblGprsAppMPid.Text = "PID";
            // 
            // numGprsAppMPortB
            // 
            this.numGprsAppMPortB.Location = new System.Drawing.Point(184, 195);
            this.numGprsAppMPortB.Name = "numGprsAppMPortB";
            this.numGprsAppMPortB.Size = new System.Drawing.Size(60, 20);
            this.numGprsAppMPortB.TabIndex = 17;
            // 
            // lblGprsAppMPortB
            // 
            this.lblGprsAppMPortB.AutoSize = true;
            this.lblGprsAppMPortB.Location = new System.Drawing.Point(14, 197);
            this.lblGprsAppMPortB.Name = "lblGprsAppMPortB";
            this.lblGprsAppMPortB.Size = new System.Drawing.Size(85, 13);
            this.lblGprsAppMPortB.TabIndex = 18;
            this.lblGprsAppMPortB.Text = "Porta Socket - B";
            // 
            // txtGprsAppMIPB
            // 
            this.txtGprsAppMIPB.Location = new System.Drawing.Point(106, 169);
            this.txtGprsAppMIPB.MaxLength = 32;
            this.txtGprsAppMIPB.Name = "txtGprsAppMIPB";
            this.txtGprsAppMIPB.Size = new System.Drawing.Size(138, 20);
            this.txtGprsAppMIPB.TabIndex = 15;
            // 
            // lblGprsAppMIPB
            // 
            this.lblGprsAppMIPB.AutoSize = true;
            this.lblGprsAppMIPB.Location = new System.Drawing.Point(14, 172);
            this.lblGprsAppMIPB.Name = "lblGprsAppMIPB";
            this.lblGprsAppMIPB.Size = new System.Drawing.Size(74, 13);
            this.lblGprsAppMIPB.TabIndex = 16;
            this.lblGprsAppMIPB.Text = "Indirizzo IP - B";
            // 
            // btnResetPid
            // 
            this.btnResetPid.Image = global::Xtream.Properties.Resources.button_cancel;
            this.btnResetPid.Location = new System.Drawing.Point(65, 78);
            this.btnResetPid.Name = "btnResetPid";
            this.btnResetPid.Size = new System.Drawing.Size(34, 23);
            this.btnResetPid.TabIndex = 11;
            this.btnResetPid.UseVisualStyleBackColor = true;
            this.btnResetPid.Click += new System.EventHandler(this.btnResetPid_Click);
            // 
            // numGprsAppMPortA
            // 
            this.numGprsAppMPortA.Location = new System.Drawing.Point(184, 134);
            this.numGprsAppMPortA.Name = "numGprsAppMPortA";
            this.numGprsAppMPortA.Size = new System.Drawing.Size(60, 20);
            this.numGprsAppMPortA.TabIndex = 12;
            // 
            // lblGprsAppMPortA
            // 
            this.lblGprsAppMPortA.AutoSize = true;
            this.lblGprsAppMPortA.Location = new System.Drawing.Point(14, 134);
            this.lblGprsAppMPortA.Name = "lblGprsAppMPortA";
            this.lblGprsAppMPortA.Size = new System.Drawing.Size(85, 13);
            this.lblGprsAppMPortA.TabIndex = 11;
            this.lblGprsAppMPortA.Text = "Porta Socket - A";
            // 
            // txtGprsAppMIPA
            // 
            this.txtGprsAppMIPA.Location = new System.Drawing.Point(106, 106);
            this.txtGprsAppMIPA.MaxLength = 32;
            this.txtGprsAppMIPA.Name = "txtGprsAppMIPA";
            this.txtGprsAppMIPA.Size = new System.Drawing.Size(138, 20);
            this.txtGprsAppMIPA.TabIndex = 14;
            // 
            // lblGprsAppMIPA
            // 
            this.lblGprsAppMIPA.AutoSize = true;
            this.lblGprsAppMIPA.Location = new System.Drawing.Point(14, 109);
            this.lblGprsAppMIPA.Name = "lblGprsAppMIPA";
            this.lblGprsAppMIPA.Size = new System.Drawing.Size(74, 13);
            this.lblGprsAppMIPA.TabIndex = 13;
            this.lblGprsAppMIPA.Text = "Indirizzo IP - A";

            this.grpIpApnXgsm.Controls.Add(this.txtOpzIpPassw);
            this.grpIpApnXgsm.Controls.Add(this.txtOpzIpApn);
            this.grpIpApnXgsm.Controls.Add(this.lblGprsIpPass);
            this.grpIpApnXgsm.Controls.Add(this.lblAPN);
            this.grpIpApnXgsm.Controls.Add(this.txtOpzIpUser);
            this.grpIpApnXgsm.Controls.Add(this.lblGprsIpUser);
            this.grpIpApnXgsm.Location = new System.Drawing.Point(515, 229);
            this.grpIpApnXgsm.Name = "grpIpApnXgsm";
            this.grpIpApnXgsm.Size = new System.Drawing.Size(250, 125);
            this.grpIpApnXgsm.TabIndex = 6;
            this.grpIpApnXgsm.TabStop = false;
            this.grpIpApnXgsm.Text = "APN XGSM";
            // 
            // txtOpzIpPassw
            // 
            this.txtOpzIpPassw.Location = new System.Drawing.Point(101, 83);
            this.txtOpzIpPassw.MaxLength = 32;
            this.txtOpzIpPassw.Name = "txtOpzIpPassw";
            this.txtOpzIpPassw.Size = new System.Drawing.Size(143, 20);
            this.txtOpzIpPassw.TabIndex = 16;
            // 
            // txtOpzIpApn
            // 
            this.txtOpzIpApn.Location = new System.Drawing.Point(101, 31);
            this.txtOpzIpApn.MaxLength = 32;
            this.txtOpzIpApn.Name = "txtOpzIpApn";
            this.txtOpzIpApn.Size = new System.Drawing.Size(143, 20);
            this.txtOpzIpApn.TabIndex = 12;
            // 
            // lblGprsIpPass
            // 
            this.lblGprsIpPass.AutoSize = true;
            this.lblGprsIpPass.Location = new System.Drawing.Point(9, 86);
            this.lblGprsIpPass.Name = "lblGprsIpPass";
            this.lblGprsIpPass.Size = new System.Drawing.Size(53, 13);
            this.lblGprsIpPass.TabIndex = 15;
            this.lblGprsIpPass.Text = "Password";
            // 
            // lblAPN
            // 
            this.lblAPN.AutoSize = true;
            this.lblAPN.Location = new System.Drawing.Point(9, 34);
            this.lblAPN.Name = "lblAPN";
            this.lblAPN.Size = new System.Drawing.Size(29, 13);
            this.lblAPN.TabIndex = 11;
            this.lblAPN.Text = "APN";
            // 
            // txtOpzIpUser
            // 
            this.txtOpzIpUser.Location = new System.Drawing.Point(101, 57);
            this.txtOpzIpUser.MaxLength = 32;
            this.txtOpzIpUser.Name = "txtOpzIpUser";
            this.txtOpzIpUser.Size = new System.Drawing.Size(143, 20);
            this.txtOpzIpUser.TabIndex = 14;
            // 
            // lblGprsIpUser
            // 
            this.lblGprsIpUser.AutoSize = true;
            this.lblGprsIpUser.Location = new System.Drawing.Point(9, 60);
            this.lblGprsIpUser.Name = "lblGprsIpUser";
            this.lblGprsIpUser.Size = new System.Drawing.Size(55, 13);
            this.lblGprsIpUser.TabIndex = 13;
            this.lblGprsIpUser.Text = "Username";
            // 
            // grpIpApnXgsmSimA
            // 
            this.grpIpApnXgsmSimA.Controls.Add(this.txtOpzIpPassw_A);
            this.grpIpApnXgsmSimA.Controls.Add(this.txtOpzIpApn_A);
            this.grpIpApnXgsmSimA.Controls.Add(this.label44);
            this.grpIpApnXgsmSimA.Controls.Add(this.lblApnA);
            this.grpIpApnXgsmSimA.Controls.Add(this.txtOpzIpUser_A);
            this.grpIpApnXgsmSimA.Controls.Add(this.label151);
            this.grpIpApnXgsmSimA.Location = new System.Drawing.Point(771, 229);
            this.grpIpApnXgsmSimA.Name = "grpIpApnXgsmSimA";
            this.grpIpApnXgsmSimA.Size = new System.Drawing.Size(250, 125);
            this.grpIpApnXgsmSimA.TabIndex = 9;
            this.grpIpApnXgsmSimA.TabStop = false;
            this.grpIpApnXgsmSimA.Text = "APN XGSM485 SIM A";
            // 
            // txtOpzIpPassw_A
            // 
            this.txtOpzIpPassw_A.Location = new System.Drawing.Point(101, 83);
            this.txtOpzIpPassw_A.MaxLength = 32;
            this.txtOpzIpPassw_A.Name = "txtOpzIpPassw_A";
            this.txtOpzIpPassw_A.Size = new System.Drawing.Size(143, 20);
            this.txtOpzIpPassw_A.TabIndex = 16;
            // 
            // txtOpzIpApn_A
            // 
            this.txtOpzIpApn_A.Location = new System.Drawing.Point(101, 31);
            this.txtOpzIpApn_A.MaxLength = 32;
            this.txtOpzIpApn_A.Name = "txtOpzIpApn_A";
            this.txtOpzIpApn_A.Size = new System.Drawing.Size(143, 20);
            this.txtOpzIpApn_A.TabIndex = 12;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(9, 86);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(53, 13);
            this.label44.TabIndex = 15;
            this.label44.Text = "Password";
            // 
            // lblApnA
            // 
            this.lblApnA.AutoSize = true;
            this.lblApnA.Location = new System.Drawing.Point(9, 34);
            this.lblApnA.Name = "lblApnA";
            this.lblApnA.Size = new System.Drawing.Size(29, 13);
            this.lblApnA.TabIndex = 11;
            this.lblApnA.Text = "APN";
            // 
            // txtOpzIpUser_A
            // 
            this.txtOpzIpUser_A.Location = new System.Drawing.Point(101, 57);
            this.txtOpzIpUser_A.MaxLength = 32;
            this.txtOpzIpUser_A.Name = "txtOpzIpUser_A";
            this.txtOpzIpUser_A.Size = new System.Drawing.Size(143, 20);
            this.txtOpzIpUser_A.TabIndex = 14;
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(9, 60);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(55, 13);
            this.label151.TabIndex = 13;
            this.label151.Text = "Username";
            // 
            // grpIpApnXgsmSimB
            // 
            this.grpIpApnXgsmSimB.Controls.Add(this.txtOpzIpPassw_B);
            this.grpIpApnXgsmSimB.Controls.Add(this.txtOpzIpApn_B);
            this.grpIpApnXgsmSimB.Controls.Add(this.label152);
            this.grpIpApnXgsmSimB.Controls.Add(this.lblApnB);
            this.grpIpApnXgsmSimB.Controls.Add(this.txtOpzIpUser_B);
            this.grpIpApnXgsmSimB.Controls.Add(this.label154);
            this.grpIpApnXgsmSimB.Location = new System.Drawing.Point(3, 455);
            this.grpIpApnXgsmSimB.Name = "grpIpApnXgsmSimB";
            this.grpIpApnXgsmSimB.Size = new System.Drawing.Size(250, 125);
            this.grpIpApnXgsmSimB.TabIndex = 10;
            this.grpIpApnXgsmSimB.TabStop = false;
            this.grpIpApnXgsmSimB.Text = "APN XGSM485 SIM B";
            // 
            // txtOpzIpPassw_B
            // 
            this.txtOpzIpPassw_B.Location = new System.Drawing.Point(101, 83);
            this.txtOpzIpPassw_B.MaxLength = 32;
            this.txtOpzIpPassw_B.Name = "txtOpzIpPassw_B";
            this.txtOpzIpPassw_B.Size = new System.Drawing.Size(143, 20);
            this.txtOpzIpPassw_B.TabIndex = 16;
            // 
            // txtOpzIpApn_B
            // 
            this.txtOpzIpApn_B.Location = new System.Drawing.Point(101, 31);
            this.txtOpzIpApn_B.MaxLength = 32;
            this.txtOpzIpApn_B.Name = "txtOpzIpApn_B";
            this.txtOpzIpApn_B.Size = new System.Drawing.Size(143, 20);
            this.txtOpzIpApn_B.TabIndex = 12;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(9, 86);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(53, 13);
            this.label152.TabIndex = 15;
            this.label152.Text = "Password";
            // 
            // lblApnB
            // 
            this.lblApnB.AutoSize = true;
            this.lblApnB.Location = new System.Drawing.Point(9, 34);
            this.lblApnB.Name = "lblApnB";
            this.lblApnB.Size = new System.Drawing.Size(29, 13);
            this.lblApnB.TabIndex = 11;
            this.lblApnB.Text = "APN";
            // 
            // txtOpzIpUser_B
            // 
            this.txtOpzIpUser_B.Location = new System.Drawing.Point(101, 57);
            this.txtOpzIpUser_B.MaxLength = 32;
            this.txtOpzIpUser_B.Name = "txtOpzIpUser_B";
            this.txtOpzIpUser_B.Size = new System.Drawing.Size(143, 20);
            this.txtOpzIpUser_B.TabIndex = 14;
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(9, 60);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(55, 13);
            this.label154.TabIndex = 13;
            this.label154.Text = "Username";
            this.tabPageProgOrario.Controls.Add(this.tabCtrlProgOrario);
            this.tabPageProgOrario.Location = new System.Drawing.Point(4, 46);
            this.tabPageProgOrario.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageProgOrario.Name = "tabPageProgOrario";
            this.tabPageProgOrario.Size = new System.Drawing.Size(1072, 553);
            this.tabPageProgOrario.TabIndex = 10;
            this.tabPageProgOrario.Text = "Programmatore Orario";
            // 
            // tabCtrlProgOrario
            // 
            this.tabCtrlProgOrario.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabCtrlProgOrario.Appearance = Dotnetrix.Controls.TabAppearanceEX.ButtonsOutlook;
            this.tabCtrlProgOrario.Controls.Add(this.tabPageEX4);
            this.tabCtrlProgOrario.Controls.Add(this.tabPageEX5);
            this.tabCtrlProgOrario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrlProgOrario.Location = new System.Drawing.Point(0, 0);
            this.tabCtrlProgOrario.Margin = new System.Windows.Forms.Padding(2);
            this.tabCtrlProgOrario.Name = "tabCtrlProgOrario";
            this.tabCtrlProgOrario.SelectedIndex = 0;
            this.tabCtrlProgOrario.Size = new System.Drawing.Size(1072, 553);
            this.tabCtrlProgOrario.TabIndex = 0;
            this.tabCtrlProgOrario.UseVisualStyles = false;
            this.tabPageEX4.Controls.Add(this.tabProgOrario);
            this.tabPageEX4.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX4.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX4.Name = "tabPageEX4";
            this.tabPageEX4.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX4.TabIndex = 0;
            this.tabPageEX4.Text = "Operazioni";
            // 
            // tabProgOrario
            //
            this.tabProgOrario.ColumnCount = 2;
            this.tabProgOrario.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tabProgOrario.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabProgOrario.Controls.Add(this.lstProgOrarioGiorni, 0, 0);
            this.tabProgOrario.Controls.Add(this.dgvProgOrario, 1, 0);
            this.tabProgOrario.Controls.Add(this.panel4, 1, 1);
            this.tabProgOrario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabProgOrario.Location = new System.Drawing.Point(0, 0);
            this.tabProgOrario.Margin = new System.Windows.Forms.Padding(2);
            this.tabProgOrario.Name = "tabProgOrario";
            this.tabProgOrario.RowCount = 2;
            this.tabProgOrario.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabProgOrario.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tabProgOrario.Size = new System.Drawing.Size(1064, 524);
            this.tabProgOrario.TabIndex = 0;
            // 
            // lstProgOrarioGiorni
            // 
            this.lstProgOrarioGiorni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstProgOrarioGiorni.FormattingEnabled = true;
            this.lstProgOrarioGiorni.Location = new System.Drawing.Point(2, 2);
            this.lstProgOrarioGiorni.Margin = new System.Windows.Forms.Padding(2);
            this.lstProgOrarioGiorni.Name = "lstProgOrarioGiorni";
            this.lstProgOrarioGiorni.Size = new System.Drawing.Size(196, 490);
            this.lstProgOrarioGiorni.TabIndex = 0;
            // 
            // dgvProgOrario
            //
            this.dgvProgOrario.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProgOrario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProgOrario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Column3,
            Column5,
            Column9,
            Column10,
            Column11});
            this.dgvProgOrario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProgOrario.Location = new System.Drawing.Point(202, 2);
            this.dgvProgOrario.Margin = new System.Windows.Forms.Padding(2);
            this.dgvProgOrario.Name = "dgvProgOrario";
            this.dgvProgOrario.RowTemplate.Height = 24;
            this.dgvProgOrario.Size = new System.Drawing.Size(860, 490);
            this.dgvProgOrario.TabIndex = 1;
            // 
            // Column3
            // 
            this.Column3.FillWeight = 20F;
            this.Column3.HeaderText = "Operazione N.";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.FillWeight = 10F;
            this.Column5.HeaderText = "Ore";
            this.Column5.Name = "Column5";
            // 
            // Column9
            //
            this.Column9.FillWeight = 10F;
            this.Column9.HeaderText = "Minuti";
            this.Column9.Name = "Column9";
            // 
            // Column10
            // 
            this.Column10.FillWeight = 50F;
            this.Column10.HeaderText = "TipoOperazione";
            this.Column10.Name = "Column10";
            // 
            // Column11
            //
            this.Column11.FillWeight = 10F;
            this.Column11.HeaderText = "N°";
            this.Column11.Name = "Column11";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnCopyLunDo);
            this.panel4.Controls.Add(this.btnCopiaLunVen);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(202, 496);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(860, 26);
            this.panel4.TabIndex = 2;
            // 
            // btnCopyLunDo
            // 
            this.btnCopyLunDo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCopyLunDo.Location = new System.Drawing.Point(168, 0);
            this.btnCopyLunDo.Margin = new System.Windows.Forms.Padding(2);
            this.btnCopyLunDo.Name = "btnCopyLunDo";
            this.btnCopyLunDo.Size = new System.Drawing.Size(168, 26);
            this.btnCopyLunDo.TabIndex = 1;
            this.btnCopyLunDo.Text = "Copia su LUN-DOM";
            this.btnCopyLunDo.UseVisualStyleBackColor = true;
            this.btnCopyLunDo.Click += new System.EventHandler(this.btnCopyLunDo_Click);
            // 
            // btnCopiaLunVen
            // 
            this.btnCopiaLunVen.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCopiaLunVen.Location = new System.Drawing.Point(0, 0);
            this.btnCopiaLunVen.Margin = new System.Windows.Forms.Padding(2);
            this.btnCopiaLunVen.Name = "btnCopiaLunVen";
            this.btnCopiaLunVen.Size = new System.Drawing.Size(168, 26);
            this.btnCopiaLunVen.TabIndex = 0;
            this.btnCopiaLunVen.Text = "Copia su LUN-VEN";
            this.btnCopiaLunVen.UseVisualStyleBackColor = true;
            this.btnCopiaLunVen.Click += new System.EventHandler(this.btnCopiaLunVen_Click);
            this.tabPageEX5.Controls.Add(this.tabLayFestivita);
            this.tabPageEX5.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX5.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageEX5.Name = "tabPageEX5";
            this.tabPageEX5.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX5.TabIndex = 1;
            this.tabPageEX5.Text = "Festività";
            // 
            // tabLayFestivita
            // 
            this.tabLayFestivita.ColumnCount = 2;
            this.tabLayFestivita.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tabLayFestivita.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabLayFestivita.Controls.Add(this.label39, 1, 0);
            this.tabLayFestivita.Controls.Add(this.label40, 0, 0);
            this.tabLayFestivita.Controls.Add(this.chkLstFestivita, 0, 1);
            this.tabLayFestivita.Controls.Add(this.grpFestivita, 1, 1);
            this.tabLayFestivita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLayFestivita.Location = new System.Drawing.Point(0, 0);
            this.tabLayFestivita.Margin = new System.Windows.Forms.Padding(2);
            this.tabLayFestivita.Name = "tabLayFestivita";
            this.tabLayFestivita.RowCount = 2;
            this.tabLayFestivita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLayFestivita.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabLayFestivita.Size = new System.Drawing.Size(1064, 524);
            this.tabLayFestivita.TabIndex = 0;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(202, 0);
            this.label39.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(124, 13);
            this.label39.TabIndex = 0;
            this.label39.Text = "Programmazione festività";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(2, 0);
            this.label40.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(79, 13);
            this.label40.TabIndex = 0;
            this.label40.Text = "Elenco festività";
            // 
            // chkLstFestivita
            // 
            this.chkLstFestivita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLstFestivita.FormattingEnabled = true;
            this.chkLstFestivita.Location = new System.Drawing.Point(2, 22);
            this.chkLstFestivita.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstFestivita.Name = "chkLstFestivita";
            this.chkLstFestivita.Size = new System.Drawing.Size(196, 500);
            this.chkLstFestivita.TabIndex = 1;
            // 
            // grpFestivita
            // 
            this.grpFestivita.Controls.Add(this.dt_fine_fest);
            this.grpFestivita.Controls.Add(this.label135);
            this.grpFestivita.Controls.Add(this.dt_inizio_fest);
            this.grpFestivita.Controls.Add(this.label134);
            this.grpFestivita.Location = new System.Drawing.Point(202, 22);
            this.grpFestivita.Margin = new System.Windows.Forms.Padding(2);
            this.grpFestivita.Name = "grpFestivita";
            this.grpFestivita.Padding = new System.Windows.Forms.Padding(2);
            this.grpFestivita.Size = new System.Drawing.Size(274, 73);
            this.grpFestivita.TabIndex = 2;
            this.grpFestivita.TabStop = false;
            // 
            // dt_fine_fest
            // 
            this.dt_fine_fest.CustomFormat = "dd MMMM";
            this.dt_fine_fest.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_fine_fest.Location = new System.Drawing.Point(107, 36);
            this.dt_fine_fest.Margin = new System.Windows.Forms.Padding(2);
            this.dt_fine_fest.Name = "dt_fine_fest";
            this.dt_fine_fest.Size = new System.Drawing.Size(134, 20);
            this.dt_fine_fest.TabIndex = 11;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(6, 39);
            this.label135.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(89, 13);
            this.label135.TabIndex = 10;
            this.label135.Text = "Data fine festività";
            // 
            // dt_inizio_fest
            // 
            this.dt_inizio_fest.CustomFormat = "dd MMMM";
            this.dt_inizio_fest.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_inizio_fest.Location = new System.Drawing.Point(107, 15);
            this.dt_inizio_fest.Margin = new System.Windows.Forms.Padding(2);
            this.dt_inizio_fest.Name = "dt_inizio_fest";
            this.dt_inizio_fest.Size = new System.Drawing.Size(134, 20);
            this.dt_inizio_fest.TabIndex = 9;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(6, 18);
            this.label134.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(95, 13);
            this.label134.TabIndex = 8;
            this.label134.Text = "Data inizio festività";
            this.tabPageInseritori.Controls.Add(this.tabSubAttivatori);
            this.tabPageInseritori.Location = new System.Drawing.Point(4, 46);
            this.tabPageInseritori.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageInseritori.Name = "tabPageInseritori";
            this.tabPageInseritori.Size = new System.Drawing.Size(1072, 553);
            this.tabPageInseritori.TabIndex = 15;
            this.tabPageInseritori.Text = "Attivatori";
            // 
            // tabSubAttivatori
            //
            this.tabSubAttivatori.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabSubAttivatori.Appearance = Dotnetrix.Controls.TabAppearanceEX.Buttons;
            this.tabSubAttivatori.Controls.Add(this.tabPageEX30);
            this.tabSubAttivatori.Controls.Add(this.tabPageEX31);
            this.tabSubAttivatori.Controls.Add(this.tabPageEX32);
            this.tabSubAttivatori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSubAttivatori.Location = new System.Drawing.Point(0, 0);
            this.tabSubAttivatori.Name = "tabSubAttivatori";
            this.tabSubAttivatori.SelectedIndex = 0;
            this.tabSubAttivatori.Size = new System.Drawing.Size(1072, 553);
            this.tabSubAttivatori.TabIndex = 0;
            this.tabSubAttivatori.UseVisualStyles = false;
            // 
            // tabPageEX30
            // 
            this.tabPageEX30.Controls.Add(this.tableLayoutPanel7);
            this.tabPageEX30.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX30.Name = "tabPageEX30";
            this.tabPageEX30.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX30.TabIndex = 0;
            this.tabPageEX30.Text = "Inseritori seriali";
            // 
            // tableLayoutPanel7
            //
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 214F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.label48, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.label82, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.pnlInseritori, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.chkLstInseritori, 0, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(1064, 524);
            this.tableLayoutPanel7.TabIndex = 6;
            this.label48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(2, 3);
            this.label48.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(83, 13);
            this.label48.TabIndex = 7;
            this.label48.Text = "Inseritore seriale";
            // 
            // label82
            // 
            this.label82.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(216, 3);
            this.label82.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(89, 13);
            this.label82.TabIndex = 7;
            this.label82.Text = "Settore associato";
            // 
            // pnlInseritori
            // 
            this.pnlInseritori.Controls.Add(this.groupBox16);
            this.pnlInseritori.Controls.Add(this.groupBox15);
            this.pnlInseritori.Controls.Add(this.groupBox9);
            this.pnlInseritori.Controls.Add(this.chkLstSettIns);
            this.pnlInseritori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInseritori.Location = new System.Drawing.Point(216, 18);
            this.pnlInseritori.Margin = new System.Windows.Forms.Padding(2);
            this.pnlInseritori.Name = "pnlInseritori";
            this.pnlInseritori.Size = new System.Drawing.Size(846, 504);
            this.pnlInseritori.TabIndex = 8;
            // 
            // groupBox16
            //
            this.groupBox16.Controls.Add(this.numAccInsOC2);
            this.groupBox16.Controls.Add(this.numAccInsOC1);
            this.groupBox16.Controls.Add(this.label108);
            this.groupBox16.Controls.Add(this.label107);
            this.groupBox16.Location = new System.Drawing.Point(206, 361);
            this.groupBox16.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox16.Size = new System.Drawing.Size(261, 61);
            this.groupBox16.TabIndex = 22;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "USCITE";
            // 
            // numAccInsOC2
            // 
            this.numAccInsOC2.Location = new System.Drawing.Point(98, 33);
            this.numAccInsOC2.Margin = new System.Windows.Forms.Padding(2);
            this.numAccInsOC2.Name = "numAccInsOC2";
            this.numAccInsOC2.Size = new System.Drawing.Size(63, 20);
            this.numAccInsOC2.TabIndex = 3;
            // 
            // numAccInsOC1
            // 
            this.numAccInsOC1.Location = new System.Drawing.Point(5, 33);
            this.numAccInsOC1.Margin = new System.Windows.Forms.Padding(2);
            this.numAccInsOC1.Name = "numAccInsOC1";
            this.numAccInsOC1.Size = new System.Drawing.Size(63, 20);
            this.numAccInsOC1.TabIndex = 2;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(96, 20);
            this.label108.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(22, 13);
            this.label108.TabIndex = 1;
            this.label108.Text = "OC";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(2, 20);
            this.label107.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(22, 13);
            this.label107.TabIndex = 0;
            this.label107.Text = "OC";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.chkAccInsSPEGN);
            this.groupBox15.Controls.Add(this.chkAccInsPE);
            this.groupBox15.Controls.Add(this.chkAccInsHO);
            this.groupBox15.Controls.Add(this.chkAccInsAR);
            this.groupBox15.Controls.Add(this.chkAccInsON);
            this.groupBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox15.Location = new System.Drawing.Point(206, 233);
            this.groupBox15.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox15.Size = new System.Drawing.Size(261, 124);
            this.groupBox15.TabIndex = 21;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Accensioni";
            // 
            // chkAccInsSPEGN
            // 
            this.chkAccInsSPEGN.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAccInsSPEGN.Location = new System.Drawing.Point(5, 95);
            this.chkAccInsSPEGN.Margin = new System.Windows.Forms.Padding(2);
            this.chkAccInsSPEGN.Name = "chkAccInsSPEGN";
            this.chkAccInsSPEGN.Size = new System.Drawing.Size(109, 25);
            this.chkAccInsSPEGN.TabIndex = 5;
            this.chkAccInsSPEGN.Text = "SPEGNIMENTO";
            this.chkAccInsSPEGN.UseVisualStyleBackColor = true;
            // 
            // chkAccInsPE
            // 
            this.chkAccInsPE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkAccInsPE.Location = new System.Drawing.Point(5, 76);
            this.chkAccInsPE.Margin = new System.Windows.Forms.Padding(2);
            this.chkAccInsPE.Name = "chkAccInsPE";
            this.chkAccInsPE.Size = new System.Drawing.Size(109, 25);
            this.chkAccInsPE.TabIndex = 3;
            this.chkAccInsPE.Text = "PERIMETRO";
            this.chkAccInsPE.UseVisualStyleBackColor = true;
            // 
            // chkAccInsHO
            // 
            this.chkAccInsHO.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkAccInsHO.Location = new System.Drawing.Point(5, 37);
            this.chkAccInsHO.Margin = new System.Windows.Forms.Padding(2);
            this.chkAccInsHO.Name = "chkAccInsHO";
            this.chkAccInsHO.Size = new System.Drawing.Size(109, 25);
            this.chkAccInsHO.TabIndex = 2;
            this.chkAccInsHO.Text = "HOME";
            this.chkAccInsHO.UseVisualStyleBackColor = true;
            // 
            // chkAccInsAR
            // 
            this.chkAccInsAR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkAccInsAR.Location = new System.Drawing.Point(5, 57);
            this.chkAccInsAR.Margin = new System.Windows.Forms.Padding(2);
            this.chkAccInsAR.Name = "chkAccInsAR";
            this.chkAccInsAR.Size = new System.Drawing.Size(109, 25);
            this.chkAccInsAR.TabIndex = 1;
            this.chkAccInsAR.Text = "AREA";
            this.chkAccInsAR.UseVisualStyleBackColor = true;
            // 
            // chkAccInsON
            //
            this.chkAccInsON.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkAccInsON.Location = new System.Drawing.Point(5, 17);
            this.chkAccInsON.Margin = new System.Windows.Forms.Padding(2);
            this.chkAccInsON.Name = "chkAccInsON";
            this.chkAccInsON.Size = new System.Drawing.Size(109, 25);
            this.chkAccInsON.TabIndex = 0;
            this.chkAccInsON.Text = "ON";
            this.chkAccInsON.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            //
            this.groupBox9.Controls.Add(this.chkLstOpzIns);
            this.groupBox9.Controls.Add(this.cmbOpzIns);
            this.groupBox9.Location = new System.Drawing.Point(206, 2);
            this.groupBox9.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox9.Size = new System.Drawing.Size(261, 226);
            this.groupBox9.TabIndex = 9;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Opzioni inseritore";
            // 
            // chkLstOpzIns
            // 
            this.chkLstOpzIns.CheckOnClick = true;
            this.chkLstOpzIns.FormattingEnabled = true;
            this.chkLstOpzIns.Location = new System.Drawing.Point(5, 41);
            this.chkLstOpzIns.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstOpzIns.Name = "chkLstOpzIns";
            this.chkLstOpzIns.Size = new System.Drawing.Size(252, 169);
            this.chkLstOpzIns.TabIndex = 1;
            // 
            // cmbOpzIns
            // 
            this.cmbOpzIns.FormattingEnabled = true;
            this.cmbOpzIns.Location = new System.Drawing.Point(5, 17);
            this.cmbOpzIns.Margin = new System.Windows.Forms.Padding(2);
            this.cmbOpzIns.Name = "cmbOpzIns";
            this.cmbOpzIns.Size = new System.Drawing.Size(252, 21);
            this.cmbOpzIns.TabIndex = 0;
            // 
            // chkLstSettIns
            // 
            this.chkLstSettIns.CheckOnClick = true;
            this.chkLstSettIns.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkLstSettIns.FormattingEnabled = true;
            this.chkLstSettIns.Location = new System.Drawing.Point(0, 0);
            this.chkLstSettIns.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstSettIns.Name = "chkLstSettIns";
            this.chkLstSettIns.Size = new System.Drawing.Size(202, 504);
            this.chkLstSettIns.TabIndex = 7;
            // 
            // chkLstInseritori
            // 
            this.chkLstInseritori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLstInseritori.FormattingEnabled = true;
            this.chkLstInseritori.Location = new System.Drawing.Point(2, 18);
            this.chkLstInseritori.Margin = new System.Windows.Forms.Padding(2);
            this.chkLstInseritori.Name = "chkLstInseritori";
            this.chkLstInseritori.Size = new System.Drawing.Size(210, 504);
            this.chkLstInseritori.TabIndex = 9;
            // 
            // tabPageEX31
            // 
            this.tabPageEX31.Controls.Add(this.chkAttZoneAccPO);
            this.tabPageEX31.Controls.Add(this.label139);
            this.tabPageEX31.Controls.Add(this.cmbAttivatoriZoneAcc);
            this.tabPageEX31.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX31.Name = "tabPageEX31";
            this.tabPageEX31.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX31.TabIndex = 1;
            this.tabPageEX31.Text = "Zone di accensione";
            // 
            // chkAttZoneAccPO
            // 
            this.chkAttZoneAccPO.AutoSize = true;
            this.chkAttZoneAccPO.Location = new System.Drawing.Point(6, 72);
            this.chkAttZoneAccPO.Name = "chkAttZoneAccPO";
            this.chkAttZoneAccPO.Size = new System.Drawing.Size(110, 17);
            this.chkAttZoneAccPO.TabIndex = 3;
            this.chkAttZoneAccPO.Text = "Spegne PO attivo";
            this.chkAttZoneAccPO.UseVisualStyleBackColor = true;
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(3, 13);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(201, 13);
            this.label139.TabIndex = 2;
            this.label139.Text = "Modo funzionamento zone di accensione";
            // 
            // cmbAttivatoriZoneAcc
            // 
            this.cmbAttivatoriZoneAcc.FormattingEnabled = true;
            this.cmbAttivatoriZoneAcc.Location = new System.Drawing.Point(6, 29);
            this.cmbAttivatoriZoneAcc.Name = "cmbAttivatoriZoneAcc";
            this.cmbAttivatoriZoneAcc.Size = new System.Drawing.Size(198, 21);
            this.cmbAttivatoriZoneAcc.TabIndex = 1;
            // 
            // tabPageEX32
            // 
            this.tabPageEX32.Controls.Add(this.tableLayoutPanel16);
            this.tabPageEX32.Location = new System.Drawing.Point(4, 4);
            this.tabPageEX32.Name = "tabPageEX32";
            this.tabPageEX32.Size = new System.Drawing.Size(1064, 524);
            this.tabPageEX32.TabIndex = 2;
            this.tabPageEX32.Text = "A600 PLUS";
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.Controls.Add(this.lstAttA600, 0, 1);
            this.tableLayoutPanel16.Controls.Add(this.label140, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.panel19, 1, 1);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel16.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 2;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(1064, 524);
            this.tableLayoutPanel16.TabIndex = 7;

            //
            // lstAttA600
            // 
            this.lstAttA600.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstAttA600.FormattingEnabled = true;
            this.lstAttA600.Location = new System.Drawing.Point(3, 19);
            this.lstAttA600.Name = "lstAttA600";
            this.lstAttA600.Size = new System.Drawing.Size(154, 502);
            this.lstAttA600.TabIndex = 23;
            // 
            // label140
            // 
            this.label140.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(2, 3);
            this.label140.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(73, 13);
            this.label140.TabIndex = 7;
            this.label140.Text = "Tastiera Num.";
            // 
            // panel19
            //
            this.panel19.Controls.Add(this.numA600Em);
            this.panel19.Controls.Add(this.numA600Codice);
            this.panel19.Controls.Add(this.lbl_a600_cod);
            this.panel19.Controls.Add(this.lbl_a600_em);
            this.panel19.Controls.Add(this.groupBox23);
            this.panel19.Controls.Add(this.groupBox27);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point(162, 18);
            this.panel19.Margin = new System.Windows.Forms.Padding(2);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(900, 504);
            this.panel19.TabIndex = 8;
            // 
            // numA600Em
            // 
            this.numA600Em.Location = new System.Drawing.Point(8, 403);
            this.numA600Em.Margin = new System.Windows.Forms.Padding(2);
            this.numA600Em.Name = "numA600Em";
            this.numA600Em.Size = new System.Drawing.Size(47, 20);
            this.numA600Em.TabIndex = 29;
            // 
            // numA600Codice
            // 
            this.numA600Codice.Location = new System.Drawing.Point(8, 373);
            this.numA600Codice.Margin = new System.Windows.Forms.Padding(2);
            this.numA600Codice.Name = "numA600Codice";
            this.numA600Codice.Size = new System.Drawing.Size(47, 20);
            this.numA600Codice.TabIndex = 28;
            // 
            // lbl_a600_cod
            // 
            this.lbl_a600_cod.AutoSize = true;
            this.lbl_a600_cod.Location = new System.Drawing.Point(65, 375);
            this.lbl_a600_cod.Name = "lbl_a600_cod";
            this.lbl_a600_cod.Size = new System.Drawing.Size(61, 13);
            this.lbl_a600_cod.TabIndex = 27;
            this.lbl_a600_cod.Text = "OC Codice:";
            // 
            // lbl_a600_em
            // 
            this.lbl_a600_em.AutoSize = true;
            this.lbl_a600_em.Location = new System.Drawing.Point(65, 405);
            this.lbl_a600_em.Name = "lbl_a600_em";
            this.lbl_a600_em.Size = new System.Drawing.Size(81, 13);
            this.lbl_a600_em.TabIndex = 26;
            this.lbl_a600_em.Text = "OC Emergenza:";
            this.groupBox23.Controls.Add(this.chkAttA600Dis);
            this.groupBox23.Controls.Add(this.chkAttA600PE);
            this.groupBox23.Controls.Add(this.chkAttA600HO);
            this.groupBox23.Controls.Add(this.chkAttA600AR);
            this.groupBox23.Controls.Add(this.chkAttA600ON);
            this.groupBox23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox23.Location = new System.Drawing.Point(3, 233);
            this.groupBox23.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox23.Size = new System.Drawing.Size(261, 131);
            this.groupBox23.TabIndex = 21;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Accensioni";
            // 
            // chkAttA600Dis
            // 
            this.chkAttA600Dis.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAttA600Dis.Location = new System.Drawing.Point(5, 96);
            this.chkAttA600Dis.Margin = new System.Windows.Forms.Padding(2);
            this.chkAttA600Dis.Name = "chkAttA600Dis";
            this.chkAttA600Dis.Size = new System.Drawing.Size(109, 25);
            this.chkAttA600Dis.TabIndex = 4;
            this.chkAttA600Dis.Text = "SPEGNIMENTO";
            this.chkAttA600Dis.UseVisualStyleBackColor = true;
            // 
            // chkAttA600PE
            // 
            this.chkAttA600PE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAttA600PE.Location = new System.Drawing.Point(5, 76);
            this.chkAttA600PE.Margin = new System.Windows.Forms.Padding(2);
            this.chkAttA600PE.Name = "chkAttA600PE";
            this.chkAttA600PE.Size = new System.Drawing.Size(146, 25);
            this.chkAttA600PE.TabIndex = 3;
            this.chkAttA600PE.Text = "PERIMETRO";
            this.chkAttA600PE.UseVisualStyleBackColor = true;
            // 
            // chkAttA600HO
            // 
            this.chkAttA600HO.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAttA600HO.Location = new System.Drawing.Point(5, 37);
            this.chkAttA600HO.Margin = new System.Windows.Forms.Padding(2);
            this.chkAttA600HO.Name = "chkAttA600HO";
            this.chkAttA600HO.Size = new System.Drawing.Size(109, 25);
            this.chkAttA600HO.TabIndex = 2;
            this.chkAttA600HO.Text = "HOME";
            this.chkAttA600HO.UseVisualStyleBackColor = true;
            // 
            // chkAttA600AR
            // 
            this.chkAttA600AR.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAttA600AR.Location = new System.Drawing.Point(5, 57);
            this.chkAttA600AR.Margin = new System.Windows.Forms.Padding(2);
            this.chkAttA600AR.Name = "chkAttA600AR";
            this.chkAttA600AR.Size = new System.Drawing.Size(109, 25);
            this.chkAttA600AR.TabIndex = 1;
            this.chkAttA600AR.Text = "AREA";
            this.chkAttA600AR.UseVisualStyleBackColor = true;
            // 
            // chkAttA600ON
            // 
            this.chkAttA600ON.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAttA600ON.Location = new System.Drawing.Point(5, 17);
            this.chkAttA600ON.Margin = new System.Windows.Forms.Padding(2);
            this.chkAttA600ON.Name = "chkAttA600ON";
            this.chkAttA600ON.Size = new System.Drawing.Size(109, 25);
            this.chkAttA600ON.TabIndex = 0;
            this.chkAttA600ON.Text = "ON";
            this.chkAttA600ON.UseVisualStyleBackColor = true;
            this.groupBox27.Controls.Add(this.chkAttA600Opz);
            this.groupBox27.Controls.Add(this.cmbAttA600Modo);
            this.groupBox27.Location = new System.Drawing.Point(3, 3);
            this.groupBox27.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox27.Size = new System.Drawing.Size(261, 226);
            this.groupBox27.TabIndex = 9;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Opzioni";
            // 
            // chkAttA600Opz
            // 
            this.chkAttA600Opz.CheckOnClick = true;
            this.chkAttA600Opz.FormattingEnabled = true;
            this.chkAttA600Opz.Location = new System.Drawing.Point(5, 41);
            this.chkAttA600Opz.Margin = new System.Windows.Forms.Padding(2);
            this.chkAttA600Opz.Name = "chkAttA600Opz";
            this.chkAttA600Opz.Size = new System.Drawing.Size(252, 169);
            this.chkAttA600Opz.TabIndex = 1;
            // 
            // cmbAttA600Modo
            // 
            this.cmbAttA600Modo.FormattingEnabled = true;
            this.cmbAttA600Modo.Location = new System.Drawing.Point(5, 17);
            this.cmbAttA600Modo.Margin = new System.Windows.Forms.Padding(2);
            this.cmbAttA600Modo.Name = "cmbAttA600Modo";
            this.cmbAttA600Modo.Size = new System.Drawing.Size(252, 21);
            this.cmbAttA600Modo.TabIndex = 0;

            this.tabPageXWeb.AutoScroll = true;
            this.tabPageXWeb.Controls.Add(this.grpXweb);
            this.tabPageXWeb.Location = new System.Drawing.Point(4, 46);
            this.tabPageXWeb.Name = "tabPageXWeb";
            this.tabPageXWeb.Size = new System.Drawing.Size(1072, 553);
            this.tabPageXWeb.TabIndex = 18;
            this.tabPageXWeb.Text = "XWEB";
            // 
            // grpXweb
            // 
            this.grpXweb.Controls.Add(this.grpXwebNtp);
            this.grpXweb.Controls.Add(this.grpXWebWifi);
            this.grpXweb.Controls.Add(this.grpXwebServer);
            this.grpXweb.Controls.Add(this.chkDhcp);
            this.grpXweb.Controls.Add(this.grpTcp);
            this.grpXweb.Controls.Add(this.grpDns);
            this.grpXweb.Location = new System.Drawing.Point(0, 0);
            this.grpXweb.Name = "grpXweb";
            this.grpXweb.Size = new System.Drawing.Size(738, 514);
            this.grpXweb.TabIndex = 2;
            this.grpXweb.TabStop = false;
            this.grpXweb.Text = "Impostazioni di rete";
            this.grpXwebNtp.Controls.Add(this.numXwebNtpPort2);
            this.grpXwebNtp.Controls.Add(this.lblNtpPort2);
            this.grpXwebNtp.Controls.Add(this.lblServeNtp2);
            this.grpXwebNtp.Controls.Add(this.txtXwebNtpHost2);
            this.grpXwebNtp.Controls.Add(this.numXwebNtpPort1);
            this.grpXwebNtp.Controls.Add(this.lblNtpPort1);
            this.grpXwebNtp.Controls.Add(this.lblServeNtp1);
            this.grpXwebNtp.Controls.Add(this.txtXwebNtpHost1);
            this.grpXwebNtp.Location = new System.Drawing.Point(467, 309);
            this.grpXwebNtp.Name = "grpXwebNtp";
            this.grpXwebNtp.Size = new System.Drawing.Size(254, 191);
            this.grpXwebNtp.TabIndex = 33;
            this.grpXwebNtp.TabStop = false;
            this.grpXwebNtp.Text = "NTP";
            // 
            // numXwebNtpPort2
            // 
            this.numXwebNtpPort2.Location = new System.Drawing.Point(9, 165);
            this.numXwebNtpPort2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numXwebNtpPort2.Name = "numXwebNtpPort2";
            this.numXwebNtpPort2.Size = new System.Drawing.Size(70, 20);
            this.numXwebNtpPort2.TabIndex = 28;
            this.numXwebNtpPort2.Value = new decimal(new int[] {
            123,
            0,
            0,
            0});
            // 
            // lblNtpPort2
            // 
            this.lblNtpPort2.AutoSize = true;
            this.lblNtpPort2.Location = new System.Drawing.Point(6, 149);
            this.lblNtpPort2.Name = "lblNtpPort2";
            this.lblNtpPort2.Size = new System.Drawing.Size(96, 13);
            this.lblNtpPort2.TabIndex = 27;
            this.lblNtpPort2.Text = "Porta NTP backup";
            // 
            // lblServeNtp2
            // 
            this.lblServeNtp2.AutoSize = true;
            this.lblServeNtp2.Location = new System.Drawing.Point(6, 111);
            this.lblServeNtp2.Name = "lblServeNtp2";
            this.lblServeNtp2.Size = new System.Drawing.Size(102, 13);
            this.lblServeNtp2.TabIndex = 26;
            this.lblServeNtp2.Text = "Server NTP backup";
            // 
            // txtXwebNtpHost2
            // 
            this.txtXwebNtpHost2.Location = new System.Drawing.Point(9, 127);
            this.txtXwebNtpHost2.MaxLength = 64;
            this.txtXwebNtpHost2.Name = "txtXwebNtpHost2";
            this.txtXwebNtpHost2.Size = new System.Drawing.Size(238, 20);
            this.txtXwebNtpHost2.TabIndex = 25;
            // 
            // numXwebNtpPort1
            // 
            this.numXwebNtpPort1.Location = new System.Drawing.Point(6, 79);
            this.numXwebNtpPort1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numXwebNtpPort1.Name = "numXwebNtpPort1";
            this.numXwebNtpPort1.Size = new System.Drawing.Size(70, 20);
            this.numXwebNtpPort1.TabIndex = 24;
            this.numXwebNtpPort1.Value = new decimal(new int[] {
            123,
            0,
            0,
            0});
            // 
            // lblNtpPort1
            // 
            this.lblNtpPort1.AutoSize = true;
        }


        #endregion
    }
}
