namespace Xtream.Windows
{
    partial class FrmAggiornaFWRadio
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAggiornaFWRadio));
            this.tmr_chk_usb = new System.Windows.Forms.Timer(this.components);
            this.lblAttesaUsb = new System.Windows.Forms.Label();
            this.pctWait = new System.Windows.Forms.PictureBox();
            this.grpFileName = new System.Windows.Forms.GroupBox();
            this.lblNomeFile = new System.Windows.Forms.Label();
            this.lblCurrFile = new System.Windows.Forms.Label();
            this.btnDownloadFile = new System.Windows.Forms.Button();
            this.grpSensore = new System.Windows.Forms.GroupBox();
            this.cmbTipoSat = new System.Windows.Forms.ComboBox();
            this.lblTipoSat = new System.Windows.Forms.Label();
            this.cmbDispo = new System.Windows.Forms.ComboBox();
            this.lblDispositivo = new System.Windows.Forms.Label();
            this.btnGo = new System.Windows.Forms.Button();
            this.pbUpdating = new System.Windows.Forms.ProgressBar();
            this.btnTestGetFile = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pctWait)).BeginInit();
            this.grpFileName.SuspendLayout();
            this.grpSensore.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmr_chk_usb
            // 
            this.tmr_chk_usb.Interval = 2000;
            this.tmr_chk_usb.Tick += new System.EventHandler(this.tmr_chk_usb_Tick);
            // 
            // lblAttesaUsb
            // 
            this.lblAttesaUsb.AutoSize = true;
            this.lblAttesaUsb.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttesaUsb.Location = new System.Drawing.Point(50, 12);
            this.lblAttesaUsb.Name = "lblAttesaUsb";
            this.lblAttesaUsb.Size = new System.Drawing.Size(202, 25);
            this.lblAttesaUsb.TabIndex = 5;
            this.lblAttesaUsb.Text = "Collega il cavo USB";
            this.lblAttesaUsb.Visible = false;
            // 
            // pctWait
            // 
            this.pctWait.Image = ((System.Drawing.Image)(resources.GetObject("pctWait.Image")));
            this.pctWait.Location = new System.Drawing.Point(12, 12);
            this.pctWait.Name = "pctWait";
            this.pctWait.Size = new System.Drawing.Size(32, 25);
            this.pctWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctWait.TabIndex = 6;
            this.pctWait.TabStop = false;
            this.pctWait.Visible = false;
            // 
            // grpFileName
            // 
            this.grpFileName.Controls.Add(this.lblNomeFile);
            this.grpFileName.Controls.Add(this.lblCurrFile);
            this.grpFileName.Controls.Add(this.btnDownloadFile);
            this.grpFileName.Location = new System.Drawing.Point(12, 74);
            this.grpFileName.Name = "grpFileName";
            this.grpFileName.Size = new System.Drawing.Size(505, 100);
            this.grpFileName.TabIndex = 8;
            this.grpFileName.TabStop = false;
            this.grpFileName.Text = "Chiavetta programmatore";
            this.grpFileName.Visible = false;
            // 
            // lblNomeFile
            // 
            this.lblNomeFile.Location = new System.Drawing.Point(8, 71);
            this.lblNomeFile.Name = "lblNomeFile";
            this.lblNomeFile.Size = new System.Drawing.Size(491, 13);
            this.lblNomeFile.TabIndex = 10;
            this.lblNomeFile.Text = "<not found>";
            // 
            // lblCurrFile
            // 
            this.lblCurrFile.AutoSize = true;
            this.lblCurrFile.Location = new System.Drawing.Point(7, 58);
            this.lblCurrFile.Name = "lblCurrFile";
            this.lblCurrFile.Size = new System.Drawing.Size(125, 13);
            this.lblCurrFile.TabIndex = 9;
            this.lblCurrFile.Text = "File attualmente caricato:";
            // 
            // btnDownloadFile
            // 
            this.btnDownloadFile.Location = new System.Drawing.Point(6, 19);
            this.btnDownloadFile.Name = "btnDownloadFile";
            this.btnDownloadFile.Size = new System.Drawing.Size(126, 23);
            this.btnDownloadFile.TabIndex = 9;
            this.btnDownloadFile.Text = "Download file";
            this.btnDownloadFile.UseVisualStyleBackColor = true;
            this.btnDownloadFile.Click += new System.EventHandler(this.btnDownloadFile_Click);
            // 
            // grpSensore
            // 
            this.grpSensore.Controls.Add(this.cmbTipoSat);
            this.grpSensore.Controls.Add(this.lblTipoSat);
            this.grpSensore.Controls.Add(this.cmbDispo);
            this.grpSensore.Controls.Add(this.lblDispositivo);
            this.grpSensore.Controls.Add(this.btnGo);
            this.grpSensore.Location = new System.Drawing.Point(12, 193);
            this.grpSensore.Name = "grpSensore";
            this.grpSensore.Size = new System.Drawing.Size(705, 190);
            this.grpSensore.TabIndex = 9;
            this.grpSensore.TabStop = false;
            this.grpSensore.Text = "Dispositivo da aggiornare";
            this.grpSensore.Visible = false;
            // 
            // cmbTipoSat
            // 
            this.cmbTipoSat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoSat.FormattingEnabled = true;
            this.cmbTipoSat.Location = new System.Drawing.Point(8, 41);
            this.cmbTipoSat.Name = "cmbTipoSat";
            this.cmbTipoSat.Size = new System.Drawing.Size(282, 21);
            this.cmbTipoSat.TabIndex = 18;
            // 
            // lblTipoSat
            // 
            this.lblTipoSat.AutoSize = true;
            this.lblTipoSat.Location = new System.Drawing.Point(8, 25);
            this.lblTipoSat.Name = "lblTipoSat";
            this.lblTipoSat.Size = new System.Drawing.Size(44, 13);
            this.lblTipoSat.TabIndex = 17;
            this.lblTipoSat.Text = "Satellite";
            // 
            // cmbDispo
            // 
            this.cmbDispo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDispo.FormattingEnabled = true;
            this.cmbDispo.Location = new System.Drawing.Point(7, 114);
            this.cmbDispo.Name = "cmbDispo";
            this.cmbDispo.Size = new System.Drawing.Size(414, 21);
            this.cmbDispo.TabIndex = 13;
            // 
            // lblDispositivo
            // 
            this.lblDispositivo.AutoSize = true;
            this.lblDispositivo.Location = new System.Drawing.Point(7, 98);
            this.lblDispositivo.Name = "lblDispositivo";
            this.lblDispositivo.Size = new System.Drawing.Size(58, 13);
            this.lblDispositivo.TabIndex = 11;
            this.lblDispositivo.Text = "Dispositivo";
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(573, 161);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(126, 23);
            this.btnGo.TabIndex = 10;
            this.btnGo.Text = "Avvia aggiornamento";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // pbUpdating
            // 
            this.pbUpdating.Location = new System.Drawing.Point(12, 389);
            this.pbUpdating.Name = "pbUpdating";
            this.pbUpdating.Size = new System.Drawing.Size(705, 23);
            this.pbUpdating.TabIndex = 17;
            this.pbUpdating.Visible = false;
            // 
            // btnTestGetFile
            // 
            this.btnTestGetFile.Location = new System.Drawing.Point(12, 45);
            this.btnTestGetFile.Name = "btnTestGetFile";
            this.btnTestGetFile.Size = new System.Drawing.Size(75, 23);
            this.btnTestGetFile.TabIndex = 18;
            this.btnTestGetFile.Tag = "";
            this.btnTestGetFile.Text = "Test Get File";
            this.btnTestGetFile.UseVisualStyleBackColor = true;
            this.btnTestGetFile.Visible = false;
            this.btnTestGetFile.Click += new System.EventHandler(this.btnTestGetFile_Click);
            // 
            // FrmAggiornaFWRadio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 465);
            this.Controls.Add(this.btnTestGetFile);
            this.Controls.Add(this.pbUpdating);
            this.Controls.Add(this.grpSensore);
            this.Controls.Add(this.grpFileName);
            this.Controls.Add(this.pctWait);
            this.Controls.Add(this.lblAttesaUsb);
            this.Name = "FrmAggiornaFWRadio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aggiornamento firmware dispositivi radio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAggiornaFWRadio_FormClosing);
            this.Load += new System.EventHandler(this.FrmAggiornaFWRadio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pctWait)).EndInit();
            this.grpFileName.ResumeLayout(false);
            this.grpFileName.PerformLayout();
            this.grpSensore.ResumeLayout(false);
            this.grpSensore.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Timer tmr_chk_usb;
        private System.Windows.Forms.PictureBox pctWait;
        private System.Windows.Forms.Label lblAttesaUsb;
        private System.Windows.Forms.GroupBox grpFileName;
        private System.Windows.Forms.Label lblNomeFile;
        private System.Windows.Forms.Label lblCurrFile;
        private System.Windows.Forms.Button btnDownloadFile;
        private System.Windows.Forms.GroupBox grpSensore;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.ComboBox cmbDispo;
        private System.Windows.Forms.Label lblDispositivo;
        private System.Windows.Forms.ProgressBar pbUpdating;
        private System.Windows.Forms.ComboBox cmbTipoSat;
        private System.Windows.Forms.Label lblTipoSat;
        private System.Windows.Forms.Button btnTestGetFile;
    }
}
