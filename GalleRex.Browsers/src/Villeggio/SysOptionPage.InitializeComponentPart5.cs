using System.Windows.Forms;
using GalleRex.Forms.Wizard;

namespace GalleRex.Browsers.Villeggio
{
    public partial class SysOptionPage : GalleRex.Browsers.Modules.ModulePage, Pages.IAdvancedModePage
    {
        
        /// <summary>
        /// Finishes setup by resuming suspended layouts and ending ISupportInitialize batches for
        /// this page.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.chkCommandRadioHeadNGTRXAddress4.Text = "Abilita modulo di bordo alle trasmissioni di comando";
            this.chkCommandRadioHeadNGTRXAddress4.UseVisualStyleBackColor = true;

            this.chkCommandRadioHeadNGTRXAddress3.Location = new System.Drawing.Point(25, 90);
            this.chkCommandRadioHeadNGTRXAddress3.Name = "chkCommandRadioHeadNGTRXAddress3";
            this.chkCommandRadioHeadNGTRXAddress3.Size = new System.Drawing.Size(364, 19);
            this.chkCommandRadioHeadNGTRXAddress3.TabIndex = 74;
            this.chkCommandRadioHeadNGTRXAddress3.Tag = "chkCommandRadioHeadNGTRXAddress3";
            this.chkCommandRadioHeadNGTRXAddress3.Text = "Abilita HALTRX 3 alle trasmissioni di comando";
            this.chkCommandRadioHeadNGTRXAddress3.UseVisualStyleBackColor = true;

            // 
            // chkCommandRadioHeadNGTRXAddress2
            // 
            this.chkCommandRadioHeadNGTRXAddress2.Location = new System.Drawing.Point(25, 63);
            this.chkCommandRadioHeadNGTRXAddress2.Name = "chkCommandRadioHeadNGTRXAddress2";
            this.chkCommandRadioHeadNGTRXAddress2.Size = new System.Drawing.Size(364, 19);
            this.chkCommandRadioHeadNGTRXAddress2.TabIndex = 73;
            this.chkCommandRadioHeadNGTRXAddress2.Tag = "chkCommandRadioHeadNGTRXAddress2";
            this.chkCommandRadioHeadNGTRXAddress2.Text = "Abilita HALTRX 2 alle trasmissioni di comando";
            this.chkCommandRadioHeadNGTRXAddress2.UseVisualStyleBackColor = true;

            // 
            // chkCommandRadioHeadNGTRXAddress1
            // 
            this.chkCommandRadioHeadNGTRXAddress1.Location = new System.Drawing.Point(25, 36);
            this.chkCommandRadioHeadNGTRXAddress1.Name = "chkCommandRadioHeadNGTRXAddress1";
            this.chkCommandRadioHeadNGTRXAddress1.Size = new System.Drawing.Size(364, 19);
            this.chkCommandRadioHeadNGTRXAddress1.TabIndex = 72;
            this.chkCommandRadioHeadNGTRXAddress1.Tag = "chkCommandRadioHeadNGTRXAddress1";
            this.chkCommandRadioHeadNGTRXAddress1.Text = "Abilita HALTRX 1 alle trasmissioni di comando";
            this.chkCommandRadioHeadNGTRXAddress1.UseVisualStyleBackColor = true;
            // 
            // lblInformationSupervNGTRX
            // 
            this.lblInformationSupervNGTRX.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblInformationSupervNGTRX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblInformationSupervNGTRX.Location = new System.Drawing.Point(70, 576);
            this.lblInformationSupervNGTRX.Name = "lblInformationSupervNGTRX";
            this.lblInformationSupervNGTRX.Size = new System.Drawing.Size(503, 32);
            this.lblInformationSupervNGTRX.TabIndex = 44;
            this.lblInformationSupervNGTRX.Tag = "";
            this.lblInformationSupervNGTRX.Text = "NOTA: l\'intervallo di supervisione selezionato influenza direttamente la durata " +
                "della batteria.\r\nPer maggiori informazioni fare riferimento al manuale dei prodo" +
                "tti.";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(32, 576);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox4.TabIndex = 43;
            this.pictureBox4.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkEnableLBTMultiChannelNGTRX);
            this.groupBox2.Controls.Add(this.rbMultiChannelOffNGTRX);
            this.groupBox2.Controls.Add(this.rbMultiChannelOnNGTRX);
            this.groupBox2.Location = new System.Drawing.Point(32, 44);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(395, 100);
            this.groupBox2.TabIndex = 42;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "SO_MultiChannelNGTRX";
            this.groupBox2.Text = "Ricezione multicanale";
            // 
            // chkEnableLBTMultiChannelNGTRX
            // 
            this.chkEnableLBTMultiChannelNGTRX.Location = new System.Drawing.Point(201, 33);
            this.chkEnableLBTMultiChannelNGTRX.Name = "chkEnableLBTMultiChannelNGTRX";
            this.chkEnableLBTMultiChannelNGTRX.Size = new System.Drawing.Size(172, 19);
            this.chkEnableLBTMultiChannelNGTRX.TabIndex = 65;
            this.chkEnableLBTMultiChannelNGTRX.Tag = "chkEnableLBTMultiChannelNGTRX";
            this.chkEnableLBTMultiChannelNGTRX.Text = "Attiva LBT multicanale";
            this.chkEnableLBTMultiChannelNGTRX.UseVisualStyleBackColor = true;
            this.chkEnableLBTMultiChannelNGTRX.Visible = false;
            // 
            // rbMultiChannelOffNGTRX
            // 
            this.rbMultiChannelOffNGTRX.AutoSize = true;
            this.rbMultiChannelOffNGTRX.Location = new System.Drawing.Point(38, 60);
            this.rbMultiChannelOffNGTRX.Name = "rbMultiChannelOffNGTRX";
            this.rbMultiChannelOffNGTRX.Size = new System.Drawing.Size(66, 17);
            this.rbMultiChannelOffNGTRX.TabIndex = 1;
            this.rbMultiChannelOffNGTRX.TabStop = true;
            this.rbMultiChannelOffNGTRX.Tag = "rbMultiChannelOFFNGTRX";
            this.rbMultiChannelOffNGTRX.Text = "Disattiva";
            this.rbMultiChannelOffNGTRX.UseVisualStyleBackColor = true;
            // 
            // rbMultiChannelOnNGTRX
            // 
            this.rbMultiChannelOnNGTRX.AutoSize = true;
            this.rbMultiChannelOnNGTRX.Location = new System.Drawing.Point(38, 33);
            this.rbMultiChannelOnNGTRX.Name = "rbMultiChannelOnNGTRX";
            this.rbMultiChannelOnNGTRX.Size = new System.Drawing.Size(52, 17);
            this.rbMultiChannelOnNGTRX.TabIndex = 0;
            this.rbMultiChannelOnNGTRX.TabStop = true;
            this.rbMultiChannelOnNGTRX.Tag = "rbMultiChannelOnNGTRX";
            this.rbMultiChannelOnNGTRX.Text = "Attiva";
            this.rbMultiChannelOnNGTRX.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel6);
            this.groupBox1.Controls.Add(this.chkSysOptFlag25bis);
            this.groupBox1.Controls.Add(this.chkDetectRfInterferenceNGTRX);
            this.groupBox1.Controls.Add(this.chkDelayLowBatteryNGTRX);
            this.groupBox1.Controls.Add(this.chkAntiGrabbingNGTRX);
            this.groupBox1.Controls.Add(this.chkDelaySupervisorAnomalyNGTRX);
            this.groupBox1.Controls.Add(this.lblSupervisorIntervalNGTRX);
            this.groupBox1.Controls.Add(this.cmbSupervisorIntervalNGTRX);
            this.groupBox1.Controls.Add(this.cmbChannelNGTRX);
            this.groupBox1.Controls.Add(this.lblChannelNGTRX);
            this.groupBox1.Location = new System.Drawing.Point(32, 176);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(395, 377);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "NGTRXoptions";
            this.groupBox1.Text = "Opzioni NG-TRX";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.Control;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.lblRemoteRangeNGTRX);
            this.panel6.Controls.Add(this.smoothLabel2);
            this.panel6.Controls.Add(this.smoothLabel1);
            this.panel6.Controls.Add(this.tbRemoteRangeNGTRX);
            this.panel6.Location = new System.Drawing.Point(21, 253);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(308, 102);
            this.panel6.TabIndex = 72;
            // 
            // lblRemoteRangeNGTRX
            // 
            this.lblRemoteRangeNGTRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemoteRangeNGTRX.Location = new System.Drawing.Point(20, 14);
            this.lblRemoteRangeNGTRX.Name = "lblRemoteRangeNGTRX";
            this.lblRemoteRangeNGTRX.Size = new System.Drawing.Size(261, 18);
            this.lblRemoteRangeNGTRX.TabIndex = 70;
            this.lblRemoteRangeNGTRX.Tag = "lblRemoteRangeNGTRX";
            this.lblRemoteRangeNGTRX.Text = "Portata telecomandi NGTRX";
            this.lblRemoteRangeNGTRX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // smoothLabel2
            // 
            this.smoothLabel2.AutoSize = true;
            this.smoothLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.smoothLabel2.Location = new System.Drawing.Point(18, 77);
            this.smoothLabel2.Name = "smoothLabel2";
            this.smoothLabel2.Size = new System.Drawing.Size(20, 12);
            this.smoothLabel2.TabIndex = 69;
            this.smoothLabel2.Text = "min";
            this.smoothLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // smoothLabel1
            // 
            this.smoothLabel1.AutoSize = true;
            this.smoothLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.smoothLabel1.Location = new System.Drawing.Point(264, 76);
            this.smoothLabel1.Name = "smoothLabel1";
            this.smoothLabel1.Size = new System.Drawing.Size(27, 12);
            this.smoothLabel1.TabIndex = 68;
            this.smoothLabel1.Text = "MAX";
            this.smoothLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // tbRemoteRangeNGTRX
            // 
            this.tbRemoteRangeNGTRX.BackColor = System.Drawing.SystemColors.Control;
            this.tbRemoteRangeNGTRX.Location = new System.Drawing.Point(20, 44);
            this.tbRemoteRangeNGTRX.Maximum = 14;
            this.tbRemoteRangeNGTRX.Minimum = 2;
            this.tbRemoteRangeNGTRX.Name = "tbRemoteRangeNGTRX";
            this.tbRemoteRangeNGTRX.Size = new System.Drawing.Size(261, 45);
            this.tbRemoteRangeNGTRX.TabIndex = 45;
            this.tbRemoteRangeNGTRX.Value = 2;
            // 
            // chkSysOptFlag25bis
            // 
            this.chkSysOptFlag25bis.Location = new System.Drawing.Point(36, 206);
            this.chkSysOptFlag25bis.Name = "chkSysOptFlag25bis";
            this.chkSysOptFlag25bis.Size = new System.Drawing.Size(354, 19);
            this.chkSysOptFlag25bis.TabIndex = 71;
            this.chkSysOptFlag25bis.Tag = "chkSysOptFlag25";
            this.chkSysOptFlag25bis.Text = "Interferenza Rf su manomissione";
            this.chkSysOptFlag25bis.UseVisualStyleBackColor = true;
            // 
            // chkDetectRfInterferenceNGTRX
            // 
            this.chkDetectRfInterferenceNGTRX.Location = new System.Drawing.Point(36, 181);
            this.chkDetectRfInterferenceNGTRX.Name = "chkDetectRfInterferenceNGTRX";
            this.chkDetectRfInterferenceNGTRX.Size = new System.Drawing.Size(337, 19);
            this.chkDetectRfInterferenceNGTRX.TabIndex = 67;
            this.chkDetectRfInterferenceNGTRX.Tag = "chkDetectRfInterferenceNGTRX";
            this.chkDetectRfInterferenceNGTRX.Text = "Attiva rilevazione interferenza RF";
            this.chkDetectRfInterferenceNGTRX.UseVisualStyleBackColor = true;
            // 
            // chkDelayLowBatteryNGTRX
            // 
            this.chkDelayLowBatteryNGTRX.Location = new System.Drawing.Point(36, 156);
            this.chkDelayLowBatteryNGTRX.Name = "chkDelayLowBatteryNGTRX";
            this.chkDelayLowBatteryNGTRX.Size = new System.Drawing.Size(337, 19);
            this.chkDelayLowBatteryNGTRX.TabIndex = 66;
            this.chkDelayLowBatteryNGTRX.Tag = "chkDelayLowBatteryNGTRX";
            this.chkDelayLowBatteryNGTRX.Text = "Ritarda segnalazione batteria scarica";
            this.chkDelayLowBatteryNGTRX.UseVisualStyleBackColor = true;
            // 
            // chkAntiGrabbingNGTRX
            // 
            this.chkAntiGrabbingNGTRX.Location = new System.Drawing.Point(36, 131);
            this.chkAntiGrabbingNGTRX.Name = "chkAntiGrabbingNGTRX";
            this.chkAntiGrabbingNGTRX.Size = new System.Drawing.Size(337, 19);
            this.chkAntiGrabbingNGTRX.TabIndex = 65;
            this.chkAntiGrabbingNGTRX.Tag = "chkAntiGrabbing";
            this.chkAntiGrabbingNGTRX.Text = "Attiva doppia autenticazione (anti-grabbing)";
            this.chkAntiGrabbingNGTRX.UseVisualStyleBackColor = true;
            // 
            // chkDelaySupervisorAnomalyNGTRX
            // 
            this.chkDelaySupervisorAnomalyNGTRX.Location = new System.Drawing.Point(36, 106);
            this.chkDelaySupervisorAnomalyNGTRX.Name = "chkDelaySupervisorAnomalyNGTRX";
            this.chkDelaySupervisorAnomalyNGTRX.Size = new System.Drawing.Size(337, 19);
            this.chkDelaySupervisorAnomalyNGTRX.TabIndex = 64;
            this.chkDelaySupervisorAnomalyNGTRX.Tag = "chkDelaySupervisorAnomalyNGTRX";
            this.chkDelaySupervisorAnomalyNGTRX.Text = "Ritarda anomalia supervisione";
            this.chkDelaySupervisorAnomalyNGTRX.UseVisualStyleBackColor = true;
            // 
            // lblSupervisorIntervalNGTRX
            // 
            this.lblSupervisorIntervalNGTRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupervisorIntervalNGTRX.Location = new System.Drawing.Point(33, 65);
            this.lblSupervisorIntervalNGTRX.Name = "lblSupervisorIntervalNGTRX";
            this.lblSupervisorIntervalNGTRX.Size = new System.Drawing.Size(122, 18);
            this.lblSupervisorIntervalNGTRX.TabIndex = 42;
            this.lblSupervisorIntervalNGTRX.Tag = "lblSupervisorIntervalNGTRX";
            this.lblSupervisorIntervalNGTRX.Text = "Intervallo supervisione";
            this.lblSupervisorIntervalNGTRX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSupervisorIntervalNGTRX
            // 
            this.cmbSupervisorIntervalNGTRX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupervisorIntervalNGTRX.FormattingEnabled = true;
            this.cmbSupervisorIntervalNGTRX.Location = new System.Drawing.Point(171, 65);
            this.cmbSupervisorIntervalNGTRX.Name = "cmbSupervisorIntervalNGTRX";
            this.cmbSupervisorIntervalNGTRX.SelectedData = null;
            this.cmbSupervisorIntervalNGTRX.Size = new System.Drawing.Size(159, 21);
            this.cmbSupervisorIntervalNGTRX.TabIndex = 41;
            // 
            // cmbChannelNGTRX
            // 
            this.cmbChannelNGTRX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChannelNGTRX.FormattingEnabled = true;
            this.cmbChannelNGTRX.Location = new System.Drawing.Point(171, 32);
            this.cmbChannelNGTRX.Name = "cmbChannelNGTRX";
            this.cmbChannelNGTRX.SelectedData = null;
            this.cmbChannelNGTRX.Size = new System.Drawing.Size(159, 21);
            this.cmbChannelNGTRX.TabIndex = 39;
            // 
            // lblChannelNGTRX
            // 
            this.lblChannelNGTRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChannelNGTRX.Location = new System.Drawing.Point(35, 32);
            this.lblChannelNGTRX.Name = "lblChannelNGTRX";
            this.lblChannelNGTRX.Size = new System.Drawing.Size(122, 18);
            this.lblChannelNGTRX.TabIndex = 40;
            this.lblChannelNGTRX.Tag = "lblChannelNGTRX";
            this.lblChannelNGTRX.Text = "Canale predefinito";
            this.lblChannelNGTRX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
            this.pictureBox6.Image = ((System.Drawing.Image)(GalleRex.Browsers.Villeggio.Properties.Resources.Logo_NGTRX));
            this.pictureBox6.Location = new System.Drawing.Point(768, 651);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(143, 128);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 45;
            this.pictureBox6.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(927, 813);
            this.panel1.TabIndex = 60;
            // 
            // SysOptionPage
            // 
            this.Controls.Add(this.panel1);
            this.Name = "SysOptionPage";
            this.Size = new System.Drawing.Size(927, 813);
            this.groupSysOptFlag.ResumeLayout(false);
            this.groupSysOptFlag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptExternalBatteryLowLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptDirectAddress)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panelGeneral.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.groupSysOptEn50131.ResumeLayout(false);
            this.groupSysOptSaveEnergy.ResumeLayout(false);
            this.groupSysOptSaveEnergy.PerformLayout();
            this.tpSectors.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.gbArea4Ts.ResumeLayout(false);
            this.gbArea3Ts.ResumeLayout(false);
            this.gbArea2Ts.ResumeLayout(false);
            this.gbArea1Ts.ResumeLayout(false);
            this.pnlInfoSectorButtons.ResumeLayout(false);
            this.pnlInfoSectorButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupSysOptTimer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptPlantTestRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDinDonInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptPeriodicCall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptDoubleConfirmTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudExitDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptInputAndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptPowerFailure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptTamper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptEmergencyLightTime)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupExternalSirens.ResumeLayout(false);
            this.groupInternalSiren.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptSirenVolume24h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptBuzzerVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptSirenVolumeIntrusion)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupSysOptIdleColor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupSysOptActiveColor.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupSysOptWifi.ResumeLayout(false);
            this.groupSysOptWifi.PerformLayout();
            this.groupSysOptConnect.ResumeLayout(false);
            this.groupSysOptConnect.PerformLayout();
            this.groupSysOptEthernet.ResumeLayout(false);
            this.groupSysOptEthernet.PerformLayout();
            this.tpGPS.ResumeLayout(false);
            this.groupSysOptGps.ResumeLayout(false);
            this.groupSysOptGps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptGpsAlarmResetVelocity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptGpsAlarmVelocity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupSysOptGpsAreas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptSendCoordinateTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptSendCoordinateInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptGpsPrealarmResetDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptGpsPrealarmDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptGpsAlarmResetDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptGpsAlarmDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSysOptGpsFixDelay)).EndInit();
            this.tpScenario.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tpNGTRX.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.gbRadioHeadNGTRX.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbRemoteRangeNGTRX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();

            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
