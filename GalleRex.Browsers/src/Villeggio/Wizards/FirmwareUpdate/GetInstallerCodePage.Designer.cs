namespace GalleRex.Browsers.Villeggio.Wizards.FirmwareUpdate
{
	partial class GetInstallerCodePage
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

		private void InitializeComponent()
		{
			this.serialSettingsControl1 = new MultiDRX.Controls.SerialSettingsControl();
			this.txtWizAuth = new GalleRex.Localization.Controls.ExtendedTextBox();
			this.lblWizAuth = new System.Windows.Forms.Label();
			this.lblWizWarningUsb = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// serialSettingsControl1
			// 
			this.serialSettingsControl1.BackColor = System.Drawing.Color.Transparent;
			this.serialSettingsControl1.Location = new System.Drawing.Point(19, 57);
			this.serialSettingsControl1.Name = "serialSettingsControl1";
			this.serialSettingsControl1.SimpleMode = true;
			this.serialSettingsControl1.Size = new System.Drawing.Size(395, 59);
			this.serialSettingsControl1.TabIndex = 0;
			// 
			// txtWizAuth
			// 
			this.txtWizAuth.Location = new System.Drawing.Point(149, 12);
			this.txtWizAuth.MaxLength = 8;
			this.txtWizAuth.Name = "txtWizAuth";
			this.txtWizAuth.PasswordChar = '*';
			this.txtWizAuth.Size = new System.Drawing.Size(95, 20);
			this.txtWizAuth.TabIndex = 0;
			this.txtWizAuth.Text = "88888888";
			this.txtWizAuth.TextChanged += new System.EventHandler(this.txtWizAuth_TextChanged);
			// 
			// lblWizAuth
			// 
			this.lblWizAuth.Location = new System.Drawing.Point(16, 15);
			this.lblWizAuth.Name = "lblWizAuth";
			this.lblWizAuth.Size = new System.Drawing.Size(130, 16);
			this.lblWizAuth.TabIndex = 1;
			this.lblWizAuth.Tag = "lblWizAuth";
			this.lblWizAuth.Text = "Codice installatore:";
			// 
			// lblWizWarningUsb
			// 
			this.lblWizWarningUsb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblWizWarningUsb.Location = new System.Drawing.Point(57, 148);
			this.lblWizWarningUsb.Name = "lblWizWarningUsb";
			this.lblWizWarningUsb.Size = new System.Drawing.Size(355, 51);
			this.lblWizWarningUsb.TabIndex = 2;
			this.lblWizWarningUsb.Tag = "lblWizWarningUsb";
			this.lblWizWarningUsb.Text = "Nota: l'aggiornamento firmware del Villeggio è possibile solo utilizzando la porta USB (non da porta seriale).";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(19, 158);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// GetInstallerCodePage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lblWizWarningUsb);
			this.Controls.Add(this.lblWizAuth);
			this.Controls.Add(this.txtWizAuth);
			this.Controls.Add(this.serialSettingsControl1);
			this.Name = "GetInstallerCodePage";
			this.Size = new System.Drawing.Size(426, 229);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private GalleRex.Localization.Controls.ExtendedTextBox txtWizAuth;
		private System.Windows.Forms.Label lblWizAuth;
		private MultiDRX.Controls.SerialSettingsControl serialSettingsControl1;
		private System.Windows.Forms.Label lblWizWarningUsb;
		private System.Windows.Forms.PictureBox pictureBox1;
	}
}
