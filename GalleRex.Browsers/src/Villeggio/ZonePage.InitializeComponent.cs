namespace GalleRex.Browsers.Villeggio {
	partial class ZonePage {
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new global::System.ComponentModel.Container();
			this.chkZoneChime = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.lblZoneMaxAlarm = new global::System.Windows.Forms.Label();
			this.chkZoneFollowOn = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkZoneOutPort = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkZoneWalkTest = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkZone24h = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkZonePrealarm = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkZoneAutoExclusion = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkZoneMultiGroup = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkZoneDual = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.groupZoneOption = new global::System.Windows.Forms.GroupBox();
			this.chkZoneKeySetReset = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkZoneDelayed = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkZoneKeyZone = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkZoneAnomaly = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkZoneOutputPath = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.lblZoneSens = new global::System.Windows.Forms.Label();
			this.lblZoneIntegration = new global::System.Windows.Forms.Label();
			this.lblZoneTime = new global::System.Windows.Forms.Label();
			this.groupZoneFast = new global::System.Windows.Forms.GroupBox();
			this.numZoneSens = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomNumericUpDown();
			this.numZoneIntegration = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomNumericUpDown();
			this.cmbInputType = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.lblZoneType = new global::System.Windows.Forms.Label();
			this.chkZoneConnected = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.txtZoneName = new GalleRex.Localization.Controls.ZoneNameTextBox();
			this.lblZoneName = new global::System.Windows.Forms.Label();
			this.lblZoneInfo = new global::System.Windows.Forms.Label();
			this.numZoneTime = new GalleRex.Localization.Controls.ExtendedTimerUpDown();
			this.lblZoneEvent = new global::System.Windows.Forms.Label();
			this.cmbZoneEvent = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.btnCopyZoneMaxAlarm = new global::System.Windows.Forms.Button();
			this.numZoneMaxAlarm = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomNumericUpDown();
			this.lblZoneInputAND = new System.Windows.Forms.Label();
			this.cmbZoneInputAND = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.groupTecnologicalName = new global::System.Windows.Forms.GroupBox();
			this.txtTecnologicalName8 = new GalleRex.Localization.Controls.ExtendedTextBox();
			this.label5 = new global::System.Windows.Forms.Label();
			this.txtTecnologicalName7 = new GalleRex.Localization.Controls.ExtendedTextBox();
			this.label6 = new global::System.Windows.Forms.Label();
			this.txtTecnologicalName6 = new GalleRex.Localization.Controls.ExtendedTextBox();
			this.label7 = new global::System.Windows.Forms.Label();
			this.txtTecnologicalName5 = new GalleRex.Localization.Controls.ExtendedTextBox();
			this.label8 = new global::System.Windows.Forms.Label();
			this.txtTecnologicalName4 = new GalleRex.Localization.Controls.ExtendedTextBox();
			this.label4 = new global::System.Windows.Forms.Label();
			this.txtTecnologicalName3 = new GalleRex.Localization.Controls.ExtendedTextBox();
			this.label3 = new global::System.Windows.Forms.Label();
			this.txtTecnologicalName2 = new GalleRex.Localization.Controls.ExtendedTextBox();
			this.label2 = new global::System.Windows.Forms.Label();
			this.txtTecnologicalName1 = new GalleRex.Localization.Controls.ExtendedTextBox();
			this.label1 = new global::System.Windows.Forms.Label();
			this.txtZoneInfo = new GalleRex.Localization.Controls.ExtendedTextBox();
			this.groupZoneRfCode = new global::System.Windows.Forms.GroupBox();
			this.lblZoneRfVersionNGTRX = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
			this.pbSmallLogoNGTRX = new global::System.Windows.Forms.PictureBox();
			this.lblZoneRfModelNGTRX = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
			this.btnZoneDeleteRfCode = new global::System.Windows.Forms.Button();
			this.lblZoneRfCode = new global::System.Windows.Forms.Label();
			this.tabPage2 = new global::System.Windows.Forms.TabPage();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lblZoneHelpSetSector = new global::System.Windows.Forms.Label();
			this.pictureBox1 = new global::System.Windows.Forms.PictureBox();
			this.tabPage3 = new global::System.Windows.Forms.TabPage();
			this.panel4 = new System.Windows.Forms.Panel();
			this.lblZoneType3 = new global::System.Windows.Forms.Label();
			this.cmbInputType3 = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.groupRiverRfAddress = new global::System.Windows.Forms.GroupBox();
			this.riverRfAddressViewer2 = new GalleRex.Forms.RiverRfAddressViewer();
			this.lblZoneHelpRiverRF = new global::System.Windows.Forms.Label();
			this.pictureBox2 = new global::System.Windows.Forms.PictureBox();
			this.lblZoneAssociatedUser = new global::System.Windows.Forms.Label();
			this.cmbZoneRiverRfTime = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.cmbZoneAssociatedUser = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.groupZoneRiverRfInput = new global::System.Windows.Forms.GroupBox();
			this.chkRiverRfSupervised = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.btnZoneDeleteRiverRfSensor = new global::System.Windows.Forms.Button();
			this.lblZoneRiverRfCode = new global::System.Windows.Forms.Label();
			this.lblZoneRiverRfTime = new global::System.Windows.Forms.Label();
			this.tabPage4 = new global::System.Windows.Forms.TabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblZoneType2 = new global::System.Windows.Forms.Label();
			this.cmbInputType2 = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.gbRiverTH = new System.Windows.Forms.GroupBox();
			this.lblRiverTHDip8 = new global::System.Windows.Forms.Label();
			this.lblRiverTHWarning420 = new global::System.Windows.Forms.Label();
			this.pbRiverTH420 = new global::System.Windows.Forms.PictureBox();
			this.lblRiverTHWarningTemp = new global::System.Windows.Forms.Label();
			this.pbRiverTHTemp = new global::System.Windows.Forms.PictureBox();
			this.chkRiverThTempThreshLEnable = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkRiverThTempThreshHEnable = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkRiverTh420ThreshLEnable = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkRiverTh420ThreshHEnable = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.lblRiverTh420Histeresys = new global::System.Windows.Forms.Label();
			this.numRiverTh420Histeresys = new global::System.Windows.Forms.NumericUpDown();
			this.lblRiverThTempHisteresys = new global::System.Windows.Forms.Label();
			this.numRiverThTempHisteresys = new global::System.Windows.Forms.NumericUpDown();
			this.lblRiverThTempThreshL = new global::System.Windows.Forms.Label();
			this.lblRiverThTempThreshH = new global::System.Windows.Forms.Label();
			this.numRiverThTempThreshL = new global::System.Windows.Forms.NumericUpDown();
			this.numRiverThTempThreshH = new global::System.Windows.Forms.NumericUpDown();
			this.lblRiverTh420ThreshL = new global::System.Windows.Forms.Label();
			this.lblRiverTh420ThreshH = new global::System.Windows.Forms.Label();
			this.numRiverTh420ThreshL = new global::System.Windows.Forms.NumericUpDown();
			this.numRiverTh420ThreshH = new global::System.Windows.Forms.NumericUpDown();
			this.groupZoneAdvanced = new global::System.Windows.Forms.GroupBox();
			this.lblZoneAdvanced1 = new global::System.Windows.Forms.Label();
			this.pictureBox4 = new global::System.Windows.Forms.PictureBox();
			this.btnZoneAdvanced = new global::System.Windows.Forms.Button();
			this.lblZoneFastWarning = new global::System.Windows.Forms.Label();
			this.pictureBox3 = new global::System.Windows.Forms.PictureBox();
			this.groupZoneFastProperty = new global::System.Windows.Forms.GroupBox();
			this.rbZoneFastBalanced = new GalleRex.Localization.Controls.ExtendedRadioButton();
			this.rbZoneFastNc = new GalleRex.Localization.Controls.ExtendedRadioButton();
			this.rbZoneFastNa = new GalleRex.Localization.Controls.ExtendedRadioButton();
			this.groupZoneRiverType = new global::System.Windows.Forms.GroupBox();
			this.riverRfAddressViewer1 = new GalleRex.Forms.RiverRfAddressViewer();
			this.rbZoneSerialSensor = new GalleRex.Localization.Controls.ExtendedRadioButton();
			this.river8AddressViewer2 = new GalleRex.Forms.River2AddressViewer();
			this.river8AddressViewer1 = new GalleRex.Forms.River8AddressViewer();
			this.river2AddressViewer1 = new GalleRex.Forms.River2AddressViewer();
			this.rbZoneRiver2 = new GalleRex.Localization.Controls.ExtendedRadioButton();
			this.river4AddressViewer1 = new GalleRex.Forms.River4AddressViewer();
			this.rbZoneRiver4 = new GalleRex.Localization.Controls.ExtendedRadioButton();
			this.rbZoneRiver8 = new GalleRex.Localization.Controls.ExtendedRadioButton();
			this.groupZoneRiverFast = new global::System.Windows.Forms.GroupBox();
			this.lblZoneFastIntegration = new global::System.Windows.Forms.Label();
			this.lblZoneFastSens = new global::System.Windows.Forms.Label();
			this.numZoneFastIntegration = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomNumericUpDown();
			this.numZoneFastSens = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomNumericUpDown();
			this.chkZoneRiverFast = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.tabPage5 = new global::System.Windows.Forms.TabPage();
			this.panel6 = new System.Windows.Forms.Panel();
			this.tbDeviceSetupNGTRX = new global::System.Windows.Forms.TextBox();
			this.gbZoneLupusNGTRX = new global::System.Windows.Forms.GroupBox();
			this.pnlBlade = new System.Windows.Forms.Panel();
			this.label9 = new global::System.Windows.Forms.Label();
			this.label10 = new global::System.Windows.Forms.Label();
			this.label11 = new global::System.Windows.Forms.Label();
			this.cmbRfRangeBladeNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.cmbRfInhibitionBladeNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.cmbRfSensibilityBladeNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.chkLedEnableLupusNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkEnableBuzzerChannel3LupusNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.lblTypeChannel3NGTRX = new global::System.Windows.Forms.Label();
			this.lblTypeChannel2NGTRX = new global::System.Windows.Forms.Label();
			this.chkEnableBuzzerChannel2LupusNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkEnableBuzzerChannel1LupusNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.pnlSetupChannel3NGTRX = new System.Windows.Forms.Panel();
			this.label15 = new global::System.Windows.Forms.Label();
			this.pnlChannel3LupusNGTRX = new System.Windows.Forms.Panel();
			this.lblNumberImpulseChannel3LupusNGTRX = new global::System.Windows.Forms.Label();
			this.cmbSensibilityChannel3NGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.cmbTimeChannel3LupusNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.lblTimeChannel3LupusNGTRX = new global::System.Windows.Forms.Label();
			this.cmbTypeChannel3LupusNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.pnlSetupChannel2NGTRX = new System.Windows.Forms.Panel();
			this.label14 = new global::System.Windows.Forms.Label();
			this.pnlChannel2LupusNGTRX = new System.Windows.Forms.Panel();
			this.cmbSensibilityChannel2NGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.lblNumberImpulseChannel2LupusNGTRX = new global::System.Windows.Forms.Label();
			this.cmbTimeChannel2LupusNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.lblTimeChannel2LupusNGTRX = new global::System.Windows.Forms.Label();
			this.cmbTypeChannel2LupusNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.btnGoChannel3LupusNGTRX = new global::System.Windows.Forms.Button();
			this.btnGoChannel2LupusNGTRX = new global::System.Windows.Forms.Button();
			this.pnlChannel4LupusNGTRX = new System.Windows.Forms.Panel();
			this.label16 = new global::System.Windows.Forms.Label();
			this.chkEnableBuzzerChannel4LupusNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.pnlSetupChannel4LupusNGTRX = new System.Windows.Forms.Panel();
			this.cmbPiezoChannel4LupusNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.lblPiezoChannel4LupusNGTRX = new global::System.Windows.Forms.Label();
			this.btnGoChannel4LupusNGTRX = new global::System.Windows.Forms.Button();
			this.cmbInputChannel4LupusNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.label12 = new global::System.Windows.Forms.Label();
			this.btnGoChannel1NGTRX = new global::System.Windows.Forms.Button();
			this.lblTypeChannel0NGTRX = new global::System.Windows.Forms.Label();
			this.cmbInputChannel1LupusNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.cmbInputChannel2LupusNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.label17 = new global::System.Windows.Forms.Label();
			this.cmbInputChannel3LupusNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.label18 = new global::System.Windows.Forms.Label();
			this.label19 = new global::System.Windows.Forms.Label();
			this.gbZoneScorpioNGTRX = new System.Windows.Forms.GroupBox();
			this.chkLedEnableScorpioNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.lblRfRangeScorpioNGTRX = new global::System.Windows.Forms.Label();
			this.cmbRfRangeScorpioNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.chkAntitamperScorpioNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.lblRfSensibilityScorpioNGTRX = new global::System.Windows.Forms.Label();
			this.cmbRfSensibilityScorpioNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.lblRfInibizioneScorpioNGTRX = new global::System.Windows.Forms.Label();
			this.cmbRfInhibitionScorpioNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.pnlInformationNGTRX = new System.Windows.Forms.Panel();
			this.lblInformationTxBoostNGTRX = new global::System.Windows.Forms.Label();
			this.pictureBox7 = new global::System.Windows.Forms.PictureBox();
			this.lblInformationSupervNGTRX = new global::System.Windows.Forms.Label();
			this.pictureBox5 = new global::System.Windows.Forms.PictureBox();
			this.gbZoneNGTRX = new global::System.Windows.Forms.GroupBox();
			this.cmbRfBuzzerCondorNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.cmbRfBuzzerScorpioNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.cmbRfBuzzerDummyNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.chkTxBoostNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.lblSupervisorIntervalNGTRX = new global::System.Windows.Forms.Label();
			this.cmbSupervisorIntervalNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.chkDelaySupervisorAnomalyNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.lblRfPowerNGTRX = new global::System.Windows.Forms.Label();
			this.cmbRfPowerNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.lblRfBuzzerNGTRX = new global::System.Windows.Forms.Label();
			this.cmbRfBuzzerNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.pictureBox6 = new global::System.Windows.Forms.PictureBox();
			this.gbZoneCondorNGTRX = new global::System.Windows.Forms.GroupBox();
			this.chkLedEnableCondorNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.lblRfRangeCondorNGTRX = new global::System.Windows.Forms.Label();
			this.cmbRfRangeCondorNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.chkAntitamperCondorNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.lblRfSensibilityCondorNGTRX = new global::System.Windows.Forms.Label();
			this.cmbRfSensibilityCondorNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.lblRfInibizioneCondorNGTRX = new global::System.Windows.Forms.Label();
			this.cmbRfInhibitionCondorNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupZoneOption.SuspendLayout();
			this.groupZoneFast.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.numZoneSens)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numZoneIntegration)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numZoneTime)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel5.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.numZoneMaxAlarm)).BeginInit();
			this.groupTecnologicalName.SuspendLayout();
			this.groupZoneRfCode.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.pbSmallLogoNGTRX)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.panel3.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tabPage3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.groupRiverRfAddress.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.groupZoneRiverRfInput.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.panel2.SuspendLayout();
			this.gbRiverTH.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.pbRiverTH420)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pbRiverTHTemp)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numRiverTh420Histeresys)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numRiverThTempHisteresys)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numRiverThTempThreshL)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numRiverThTempThreshH)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numRiverTh420ThreshL)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numRiverTh420ThreshH)).BeginInit();
			this.groupZoneAdvanced.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.groupZoneFastProperty.SuspendLayout();
			this.groupZoneRiverType.SuspendLayout();
			this.groupZoneRiverFast.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.numZoneFastIntegration)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numZoneFastSens)).BeginInit();
			this.tabPage5.SuspendLayout();
			this.panel6.SuspendLayout();
			this.gbZoneLupusNGTRX.SuspendLayout();
			this.pnlBlade.SuspendLayout();
			this.pnlSetupChannel3NGTRX.SuspendLayout();
			this.pnlChannel3LupusNGTRX.SuspendLayout();
			this.pnlSetupChannel2NGTRX.SuspendLayout();
			this.pnlChannel2LupusNGTRX.SuspendLayout();
			this.pnlChannel4LupusNGTRX.SuspendLayout();
			this.pnlSetupChannel4LupusNGTRX.SuspendLayout();
			this.gbZoneScorpioNGTRX.SuspendLayout();
			this.pnlInformationNGTRX.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			this.gbZoneNGTRX.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			this.gbZoneCondorNGTRX.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer
			// 
			this.splitContainer.Size = new global::System.Drawing.Size(1369, 822);
			this.splitContainer.SplitterDistance = 361;
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPage2);
			this.tabControl.Controls.Add(this.tabPage3);
			this.tabControl.Controls.Add(this.tabPage4);
			this.tabControl.Controls.Add(this.tabPage5);
			this.tabControl.Size = new global::System.Drawing.Size(1366, 454);
			this.tabControl.Controls.SetChildIndex(this.tabPage5, 0);
			this.tabControl.Controls.SetChildIndex(this.tabPage4, 0);
			this.tabControl.Controls.SetChildIndex(this.tabPage3, 0);
			this.tabControl.Controls.SetChildIndex(this.tabPage2, 0);
			this.tabControl.Controls.SetChildIndex(this.tabPage1, 0);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.panel1);
			this.tabPage1.Size = new global::System.Drawing.Size(1358, 428);
			this.tabPage1.Tag = "zoneTabPage1";
			// 
			// chkZoneChime
			// 
			this.chkZoneChime.Location = new global::System.Drawing.Point(167, 29);
			this.chkZoneChime.Name = "chkZoneChime";
			this.chkZoneChime.Size = new global::System.Drawing.Size(140, 21);
			this.chkZoneChime.TabIndex = 2;
			this.chkZoneChime.Tag = "chkZoneChime";
			this.chkZoneChime.Text = "DinDon";
			this.chkZoneChime.UseVisualStyleBackColor = true;
			// 
			// lblZoneMaxAlarm
			// 
			this.lblZoneMaxAlarm.Location = new global::System.Drawing.Point(5, 4);
			this.lblZoneMaxAlarm.Name = "lblZoneMaxAlarm";
			this.lblZoneMaxAlarm.Size = new global::System.Drawing.Size(173, 31);
			this.lblZoneMaxAlarm.TabIndex = 12;
			this.lblZoneMaxAlarm.Tag = "lblZoneMaxAlarm";
			this.lblZoneMaxAlarm.Text = "Numero max allarmi per l\'ingresso";
			this.lblZoneMaxAlarm.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkZoneFollowOn
			// 
			this.chkZoneFollowOn.Location = new global::System.Drawing.Point(167, 83);
			this.chkZoneFollowOn.Name = "chkZoneFollowOn";
			this.chkZoneFollowOn.Size = new global::System.Drawing.Size(140, 21);
			this.chkZoneFollowOn.TabIndex = 13;
			this.chkZoneFollowOn.Tag = "chkZoneFollowOn";
			this.chkZoneFollowOn.Text = "A seguire";
			this.chkZoneFollowOn.UseVisualStyleBackColor = true;
			// 
			// chkZoneOutPort
			// 
			this.chkZoneOutPort.Location = new global::System.Drawing.Point(21, 191);
			this.chkZoneOutPort.Name = "chkZoneOutPort";
			this.chkZoneOutPort.Size = new global::System.Drawing.Size(140, 21);
			this.chkZoneOutPort.TabIndex = 14;
			this.chkZoneOutPort.Tag = "chkZoneOutPort";
			this.chkZoneOutPort.Text = "Porta uscita";
			this.chkZoneOutPort.UseVisualStyleBackColor = true;
			// 
			// chkZoneWalkTest
			// 
			this.chkZoneWalkTest.Location = new global::System.Drawing.Point(167, 56);
			this.chkZoneWalkTest.Name = "chkZoneWalkTest";
			this.chkZoneWalkTest.Size = new global::System.Drawing.Size(140, 21);
			this.chkZoneWalkTest.TabIndex = 16;
			this.chkZoneWalkTest.Tag = "chkZoneWalkTest";
			this.chkZoneWalkTest.Text = "Walk test";
			this.chkZoneWalkTest.UseVisualStyleBackColor = true;
			// 
			// chkZone24h
			// 
			this.chkZone24h.Location = new global::System.Drawing.Point(21, 29);
			this.chkZone24h.Name = "chkZone24h";
			this.chkZone24h.Size = new global::System.Drawing.Size(140, 21);
			this.chkZone24h.TabIndex = 0;
			this.chkZone24h.Tag = "chkZone24h";
			this.chkZone24h.Text = "24 ore";
			this.chkZone24h.UseVisualStyleBackColor = true;
			// 
			// chkZonePrealarm
			// 
			this.chkZonePrealarm.Location = new global::System.Drawing.Point(21, 83);
			this.chkZonePrealarm.Name = "chkZonePrealarm";
			this.chkZonePrealarm.Size = new global::System.Drawing.Size(140, 21);
			this.chkZonePrealarm.TabIndex = 2;
			this.chkZonePrealarm.Tag = "chkZonePrealarm";
			this.chkZonePrealarm.Text = "Preallarme";
			this.chkZonePrealarm.UseVisualStyleBackColor = true;
			// 
			// chkZoneAutoExclusion
			// 
			this.chkZoneAutoExclusion.Location = new global::System.Drawing.Point(21, 137);
			this.chkZoneAutoExclusion.Name = "chkZoneAutoExclusion";
			this.chkZoneAutoExclusion.Size = new global::System.Drawing.Size(140, 21);
			this.chkZoneAutoExclusion.TabIndex = 3;
			this.chkZoneAutoExclusion.Tag = "chkZoneAutoExclusion";
			this.chkZoneAutoExclusion.Text = "Autoesclusione";
			this.chkZoneAutoExclusion.UseVisualStyleBackColor = true;
			// 
			// chkZoneMultiGroup
			// 
			this.chkZoneMultiGroup.Location = new global::System.Drawing.Point(21, 164);
			this.chkZoneMultiGroup.Name = "chkZoneMultiGroup";
			this.chkZoneMultiGroup.Size = new global::System.Drawing.Size(140, 21);
			this.chkZoneMultiGroup.TabIndex = 4;
			this.chkZoneMultiGroup.Tag = "chkZoneMultiGroup";
			this.chkZoneMultiGroup.Text = "Multigruppo";
			this.chkZoneMultiGroup.UseVisualStyleBackColor = true;
			// 
			// chkZoneDual
			// 
			this.chkZoneDual.Location = new global::System.Drawing.Point(167, 110);
			this.chkZoneDual.Name = "chkZoneDual";
			this.chkZoneDual.Size = new global::System.Drawing.Size(140, 21);
			this.chkZoneDual.TabIndex = 24;
			this.chkZoneDual.Tag = "chkZoneDual";
			this.chkZoneDual.Text = "Dual";
			this.chkZoneDual.UseVisualStyleBackColor = true;
			// 
			// groupZoneOption
			// 
			this.groupZoneOption.Controls.Add(this.chkZoneKeySetReset);
			this.groupZoneOption.Controls.Add(this.chkZoneDelayed);
			this.groupZoneOption.Controls.Add(this.chkZoneKeyZone);
			this.groupZoneOption.Controls.Add(this.chkZoneDual);
			this.groupZoneOption.Controls.Add(this.chkZoneOutPort);
			this.groupZoneOption.Controls.Add(this.chkZoneAnomaly);
			this.groupZoneOption.Controls.Add(this.chkZoneFollowOn);
			this.groupZoneOption.Controls.Add(this.chkZoneChime);
			this.groupZoneOption.Controls.Add(this.chkZoneOutputPath);
			this.groupZoneOption.Controls.Add(this.chkZoneMultiGroup);
			this.groupZoneOption.Controls.Add(this.chkZoneAutoExclusion);
			this.groupZoneOption.Controls.Add(this.chkZoneWalkTest);
			this.groupZoneOption.Controls.Add(this.chkZonePrealarm);
			this.groupZoneOption.Controls.Add(this.chkZone24h);
			this.groupZoneOption.Location = new global::System.Drawing.Point(400, 178);
			this.groupZoneOption.Name = "groupZoneOption";
			this.groupZoneOption.Size = new global::System.Drawing.Size(324, 225);
			this.groupZoneOption.TabIndex = 9;
			this.groupZoneOption.TabStop = false;
			this.groupZoneOption.Tag = "groupZoneOption";
			this.groupZoneOption.Text = "Opzioni ingresso";
			// 
			// chkZoneKeySetReset
			// 
			this.chkZoneKeySetReset.Location = new global::System.Drawing.Point(167, 191);
			this.chkZoneKeySetReset.Name = "chkZoneKeySetReset";
			this.chkZoneKeySetReset.Size = new global::System.Drawing.Size(140, 21);
			this.chkZoneKeySetReset.TabIndex = 27;
			this.chkZoneKeySetReset.Tag = "chkZoneKeySetReset";
			this.chkZoneKeySetReset.Text = "Punto chiave set/reset";
			this.chkZoneKeySetReset.UseVisualStyleBackColor = true;
			// 
			// chkZoneDelayed
			// 
			this.chkZoneDelayed.Location = new global::System.Drawing.Point(21, 110);
			this.chkZoneDelayed.Name = "chkZoneDelayed";
			this.chkZoneDelayed.Size = new global::System.Drawing.Size(140, 21);
			this.chkZoneDelayed.TabIndex = 26;
			this.chkZoneDelayed.Tag = "chkZoneDelayed";
			this.chkZoneDelayed.Text = "Ritardato";
			this.chkZoneDelayed.UseVisualStyleBackColor = true;
			// 
			// chkZoneKeyZone
			// 
			this.chkZoneKeyZone.Location = new global::System.Drawing.Point(167, 164);
			this.chkZoneKeyZone.Name = "chkZoneKeyZone";
			this.chkZoneKeyZone.Size = new global::System.Drawing.Size(140, 21);
			this.chkZoneKeyZone.TabIndex = 25;
			this.chkZoneKeyZone.Tag = "chkZoneKeyZone";
			this.chkZoneKeyZone.Text = "Ingresso chiave";
			this.chkZoneKeyZone.UseVisualStyleBackColor = true;
			// 
			// chkZoneAnomaly
			// 
			this.chkZoneAnomaly.Location = new global::System.Drawing.Point(167, 137);
			this.chkZoneAnomaly.Name = "chkZoneAnomaly";
			this.chkZoneAnomaly.Size = new global::System.Drawing.Size(140, 21);
			this.chkZoneAnomaly.TabIndex = 5;
			this.chkZoneAnomaly.Tag = "chkZoneAnomaly";
			this.chkZoneAnomaly.Text = "Anomalia";
			this.chkZoneAnomaly.UseVisualStyleBackColor = true;
			// 
			// chkZoneOutputPath
			// 
			this.chkZoneOutputPath.Location = new global::System.Drawing.Point(21, 56);
			this.chkZoneOutputPath.Name = "chkZoneOutputPath";
			this.chkZoneOutputPath.Size = new global::System.Drawing.Size(140, 21);
			this.chkZoneOutputPath.TabIndex = 1;
			this.chkZoneOutputPath.Tag = "chkZoneOutputPath";
			this.chkZoneOutputPath.Text = "Percorso uscita";
			this.chkZoneOutputPath.UseVisualStyleBackColor = true;
			// 
			// lblZoneSens
			// 
			this.lblZoneSens.Location = new global::System.Drawing.Point(26, 34);
			this.lblZoneSens.Name = "lblZoneSens";
			this.lblZoneSens.Size = new global::System.Drawing.Size(154, 13);
			this.lblZoneSens.TabIndex = 29;
			this.lblZoneSens.Tag = "lblZoneSens";
			this.lblZoneSens.Text = "Sensibilità";
			this.lblZoneSens.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblZoneIntegration
			// 
			this.lblZoneIntegration.Location = new global::System.Drawing.Point(26, 67);
			this.lblZoneIntegration.Name = "lblZoneIntegration";
			this.lblZoneIntegration.Size = new global::System.Drawing.Size(154, 18);
			this.lblZoneIntegration.TabIndex = 30;
			this.lblZoneIntegration.Tag = "lblZoneIntegration";
			this.lblZoneIntegration.Text = "Integrazione";
			this.lblZoneIntegration.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblZoneTime
			// 
			this.lblZoneTime.Location = new global::System.Drawing.Point(20, 113);
			this.lblZoneTime.Name = "lblZoneTime";
			this.lblZoneTime.Size = new global::System.Drawing.Size(173, 18);
			this.lblZoneTime.TabIndex = 32;
			this.lblZoneTime.Tag = "lblZoneTime";
			this.lblZoneTime.Text = "Timer ingresso";
			this.lblZoneTime.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupZoneFast
			// 
			this.groupZoneFast.Controls.Add(this.numZoneSens);
			this.groupZoneFast.Controls.Add(this.lblZoneIntegration);
			this.groupZoneFast.Controls.Add(this.lblZoneSens);
			this.groupZoneFast.Controls.Add(this.numZoneIntegration);
			this.groupZoneFast.Location = new global::System.Drawing.Point(22, 293);
			this.groupZoneFast.Name = "groupZoneFast";
			this.groupZoneFast.Size = new global::System.Drawing.Size(339, 110);
			this.groupZoneFast.TabIndex = 7;
			this.groupZoneFast.TabStop = false;
			this.groupZoneFast.Tag = "chkZoneFast";
			this.groupZoneFast.Text = "Veloce";
			// 
			// numZoneSens
			// 
			this.numZoneSens.Location = new global::System.Drawing.Point(186, 32);
			this.numZoneSens.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numZoneSens.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.numZoneSens.Name = "numZoneSens";
			this.numZoneSens.Size = new global::System.Drawing.Size(119, 20);
			this.numZoneSens.TabIndex = 0;
			this.numZoneSens.TagToShow = "";
			this.numZoneSens.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// numZoneIntegration
			// 
			this.numZoneIntegration.Location = new global::System.Drawing.Point(186, 65);
			this.numZoneIntegration.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numZoneIntegration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.numZoneIntegration.Name = "numZoneIntegration";
			this.numZoneIntegration.Size = new global::System.Drawing.Size(119, 20);
			this.numZoneIntegration.TabIndex = 1;
			this.numZoneIntegration.TagToShow = "";
			this.numZoneIntegration.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// cmbInputType
			// 
			this.cmbInputType.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInputType.FormattingEnabled = true;
			this.cmbInputType.Location = new global::System.Drawing.Point(204, 82);
			this.cmbInputType.Name = "cmbInputType";
			this.cmbInputType.SelectedData = null;
			this.cmbInputType.Size = new global::System.Drawing.Size(158, 21);
			this.cmbInputType.TabIndex = 3;
			// 
			// lblZoneType
			// 
			this.lblZoneType.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblZoneType.Location = new global::System.Drawing.Point(19, 84);
            this.lblZoneType.Name = "lblZoneType";
			this.lblZoneType.Size = new global::System.Drawing.Size(173, 18);
			this.lblZoneType.TabIndex = 38;
			this.lblZoneType.Tag = "lblZoneType";
			this.lblZoneType.Text = "Tipo di ingresso";
			this.lblZoneType.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkZoneConnected
			// 
			this.chkZoneConnected.Location = new global::System.Drawing.Point(22, 53);
			this.chkZoneConnected.Name = "chkZoneConnected";
			this.chkZoneConnected.Size = new global::System.Drawing.Size(122, 17);
			this.chkZoneConnected.TabIndex = 2;
			this.chkZoneConnected.Tag = "chkZoneConnected";
			this.chkZoneConnected.Text = "Connesso";
			this.chkZoneConnected.UseVisualStyleBackColor = true;
			// 
			// txtZoneName
			// 
			this.txtZoneName.DotButtonVisible = false;
			this.txtZoneName.FixedLengthText = false;
			this.txtZoneName.Location = new global::System.Drawing.Point(204, 16);
			this.txtZoneName.Name = "txtZoneName";
			this.txtZoneName.Size = new global::System.Drawing.Size(160, 20);
			this.txtZoneName.TabIndex = 0;
			this.txtZoneName.Tag = "";
			this.txtZoneName.Text = "                ";
			this.txtZoneName.TextData = new byte[] {
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32))};
			// 
			// lblZoneName
			// 
			this.lblZoneName.Location = new global::System.Drawing.Point(19, 19);
			this.lblZoneName.Name = "lblZoneName";
			this.lblZoneName.Size = new global::System.Drawing.Size(175, 17);
			this.lblZoneName.TabIndex = 4;
			this.lblZoneName.Tag = "lblZoneName";
			this.lblZoneName.Text = "Nome:";
			this.lblZoneName.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblZoneInfo
			// 
			this.lblZoneInfo.Location = new global::System.Drawing.Point(397, 19);
			this.lblZoneInfo.Name = "lblZoneInfo";
			this.lblZoneInfo.Size = new global::System.Drawing.Size(108, 17);
			this.lblZoneInfo.TabIndex = 40;
			this.lblZoneInfo.Tag = "lblZoneInfo";
			this.lblZoneInfo.Text = "Informazioni:";
			this.lblZoneInfo.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numZoneTime
			// 
			this.numZoneTime.DaysUnit = "gg";
			this.numZoneTime.Location = new global::System.Drawing.Point(203, 113);
			this.numZoneTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.numZoneTime.Name = "numZoneTime";
			this.numZoneTime.ShowDays = false;
			this.numZoneTime.Size = new global::System.Drawing.Size(158, 20);
			this.numZoneTime.Step = ((uint)(1u));
			this.numZoneTime.TabIndex = 5;
			// 
			// lblZoneEvent
			// 
			this.lblZoneEvent.Location = new global::System.Drawing.Point(21, 143);
			this.lblZoneEvent.Name = "lblZoneEvent";
			this.lblZoneEvent.Size = new global::System.Drawing.Size(173, 21);
			this.lblZoneEvent.TabIndex = 47;
			this.lblZoneEvent.Tag = "lblZoneEvent";
			this.lblZoneEvent.Text = "Evento ingresso";
			this.lblZoneEvent.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbZoneEvent
			// 
			this.cmbZoneEvent.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbZoneEvent.FormattingEnabled = true;
			this.cmbZoneEvent.Location = new global::System.Drawing.Point(203, 143);
			this.cmbZoneEvent.Name = "cmbZoneEvent";
			this.cmbZoneEvent.SelectedData = null;
			this.cmbZoneEvent.Size = new global::System.Drawing.Size(159, 21);
			this.cmbZoneEvent.TabIndex = 6;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Controls.Add(this.lblZoneInputAND);
			this.panel1.Controls.Add(this.cmbZoneInputAND);
			this.panel1.Controls.Add(this.groupTecnologicalName);
			this.panel1.Controls.Add(this.txtZoneInfo);
			this.panel1.Controls.Add(this.groupZoneRfCode);
			this.panel1.Controls.Add(this.lblZoneEvent);
			this.panel1.Controls.Add(this.cmbZoneEvent);
			this.panel1.Controls.Add(this.numZoneTime);
			this.panel1.Controls.Add(this.lblZoneInfo);
			this.panel1.Controls.Add(this.chkZoneConnected);
			this.panel1.Controls.Add(this.lblZoneType);
			this.panel1.Controls.Add(this.cmbInputType);
			this.panel1.Controls.Add(this.groupZoneFast);
			this.panel1.Controls.Add(this.lblZoneTime);
			this.panel1.Controls.Add(this.groupZoneOption);
			this.panel1.Controls.Add(this.lblZoneName);
			this.panel1.Controls.Add(this.txtZoneName);
			this.panel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new global::System.Drawing.Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new global::System.Drawing.Size(1352, 422);
			this.panel1.TabIndex = 48;
			// 
			// panel5
			// 
			this.panel5.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.btnCopyZoneMaxAlarm);
			this.panel5.Controls.Add(this.numZoneMaxAlarm);
			this.panel5.Controls.Add(this.lblZoneMaxAlarm);
			this.panel5.Location = new global::System.Drawing.Point(22, 211);
			this.panel5.Name = "panel5";
			this.panel5.Size = new global::System.Drawing.Size(342, 68);
			this.panel5.TabIndex = 68;
			// 
			// btnCopyZoneMaxAlarm
			// 
			this.btnCopyZoneMaxAlarm.BackColor = global::System.Drawing.Color.Transparent;
			this.btnCopyZoneMaxAlarm.Location = new global::System.Drawing.Point(181, 34);
			this.btnCopyZoneMaxAlarm.Name = "btnCopyZoneMaxAlarm";
			this.btnCopyZoneMaxAlarm.Size = new global::System.Drawing.Size(149, 23);
			this.btnCopyZoneMaxAlarm.TabIndex = 67;
			this.btnCopyZoneMaxAlarm.Tag = "btnCopyZoneMaxAlarm";
			this.btnCopyZoneMaxAlarm.Text = "Copia su tutti gli ingressi";
			this.btnCopyZoneMaxAlarm.UseVisualStyleBackColor = false;
			this.btnCopyZoneMaxAlarm.Click += new global::System.EventHandler(this.btnCopyZoneMaxAlarm_Click);
			// 
			// numZoneMaxAlarm
			// 
			this.numZoneMaxAlarm.Location = new global::System.Drawing.Point(181, 11);
			this.numZoneMaxAlarm.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.numZoneMaxAlarm.Name = "numZoneMaxAlarm";
			this.numZoneMaxAlarm.Size = new global::System.Drawing.Size(149, 20);
			this.numZoneMaxAlarm.TabIndex = 4;
			this.numZoneMaxAlarm.Tag = "";
			this.numZoneMaxAlarm.TagToShow = "ZP_NoLimit";
			this.numZoneMaxAlarm.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// lblZoneInputAND
			// 
			this.lblZoneInputAND.Location = new global::System.Drawing.Point(21, 173);
			this.lblZoneInputAND.Name = "lblZoneInputAND";
			this.lblZoneInputAND.Size = new global::System.Drawing.Size(173, 21);
			this.lblZoneInputAND.TabIndex = 66;
			this.lblZoneInputAND.Tag = "lblZoneInputAND";
			this.lblZoneInputAND.Text = "AND con ingresso";
			this.lblZoneInputAND.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbZoneInputAND
			// 
			this.cmbZoneInputAND.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbZoneInputAND.FormattingEnabled = true;
			this.cmbZoneInputAND.Location = new global::System.Drawing.Point(203, 173);
			this.cmbZoneInputAND.Name = "cmbZoneInputAND";
			this.cmbZoneInputAND.SelectedData = null;
			this.cmbZoneInputAND.Size = new global::System.Drawing.Size(159, 21);
			this.cmbZoneInputAND.TabIndex = 65;
			// 
			// groupTecnologicalName
			// 
			this.groupTecnologicalName.Controls.Add(this.txtTecnologicalName8);
			this.groupTecnologicalName.Controls.Add(this.label5);
			this.groupTecnologicalName.Controls.Add(this.txtTecnologicalName7);
			this.groupTecnologicalName.Controls.Add(this.label6);
			this.groupTecnologicalName.Controls.Add(this.txtTecnologicalName6);
			this.groupTecnologicalName.Controls.Add(this.label7);
			this.groupTecnologicalName.Controls.Add(this.txtTecnologicalName5);
			this.groupTecnologicalName.Controls.Add(this.label8);
			this.groupTecnologicalName.Controls.Add(this.txtTecnologicalName4);
			this.groupTecnologicalName.Controls.Add(this.label4);
			this.groupTecnologicalName.Controls.Add(this.txtTecnologicalName3);
			this.groupTecnologicalName.Controls.Add(this.label3);
			this.groupTecnologicalName.Controls.Add(this.txtTecnologicalName2);
			this.groupTecnologicalName.Controls.Add(this.label2);
			this.groupTecnologicalName.Controls.Add(this.txtTecnologicalName1);
			this.groupTecnologicalName.Controls.Add(this.label1);
			this.groupTecnologicalName.Location = new global::System.Drawing.Point(753, 10);
			this.groupTecnologicalName.Name = "groupTecnologicalName";
			this.groupTecnologicalName.Size = new global::System.Drawing.Size(250, 393);
			this.groupTecnologicalName.TabIndex = 64;
			this.groupTecnologicalName.TabStop = false;
			this.groupTecnologicalName.Tag = "groupTecnologicalName";
			this.groupTecnologicalName.Text = "Nome tecnologici";
			// 
			// txtTecnologicalName8
			// 
			this.txtTecnologicalName8.Location = new global::System.Drawing.Point(56, 333);
			this.txtTecnologicalName8.MaxLength = 128;
			this.txtTecnologicalName8.Name = "txtTecnologicalName8";
			this.txtTecnologicalName8.Size = new global::System.Drawing.Size(161, 20);
			this.txtTecnologicalName8.TabIndex = 62;
			// 
			// label5
			// 
			this.label5.Location = new global::System.Drawing.Point(23, 334);
			this.label5.Name = "label5";
			this.label5.Size = new global::System.Drawing.Size(27, 17);
			this.label5.TabIndex = 63;
			this.label5.Tag = "";
			this.label5.Text = "8.";
			this.label5.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtTecnologicalName7
			// 
			this.txtTecnologicalName7.Location = new global::System.Drawing.Point(56, 292);
			this.txtTecnologicalName7.MaxLength = 128;
			this.txtTecnologicalName7.Name = "txtTecnologicalName7";
			this.txtTecnologicalName7.Size = new global::System.Drawing.Size(161, 20);
			this.txtTecnologicalName7.TabIndex = 60;
			// 
			// label6
			// 
			this.label6.Location = new global::System.Drawing.Point(23, 293);
			this.label6.Name = "label6";
			this.label6.Size = new global::System.Drawing.Size(27, 17);
			this.label6.TabIndex = 61;
			this.label6.Tag = "";
			this.label6.Text = "7.";
			this.label6.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtTecnologicalName6
			// 
			this.txtTecnologicalName6.Location = new global::System.Drawing.Point(56, 251);
			this.txtTecnologicalName6.MaxLength = 128;
			this.txtTecnologicalName6.Name = "txtTecnologicalName6";
			this.txtTecnologicalName6.Size = new global::System.Drawing.Size(161, 20);
			this.txtTecnologicalName6.TabIndex = 58;
			// 
			// label7
			// 
			this.label7.Location = new global::System.Drawing.Point(23, 252);
			this.label7.Name = "label7";
			this.label7.Size = new global::System.Drawing.Size(27, 17);
			this.label7.TabIndex = 59;
			this.label7.Tag = "";
			this.label7.Text = "6.";
			this.label7.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtTecnologicalName5
			// 
			this.txtTecnologicalName5.Location = new global::System.Drawing.Point(56, 210);
			this.txtTecnologicalName5.MaxLength = 128;
			this.txtTecnologicalName5.Name = "txtTecnologicalName5";
			this.txtTecnologicalName5.Size = new global::System.Drawing.Size(161, 20);
			this.txtTecnologicalName5.TabIndex = 56;
			// 
			// label8
			// 
			this.label8.Location = new global::System.Drawing.Point(23, 211);
			this.label8.Name = "label8";
			this.label8.Size = new global::System.Drawing.Size(27, 17);
			this.label8.TabIndex = 57;
			this.label8.Tag = "";
			this.label8.Text = "5.";
			this.label8.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtTecnologicalName4
			// 
			this.txtTecnologicalName4.Location = new global::System.Drawing.Point(56, 169);
			this.txtTecnologicalName4.MaxLength = 128;
			this.txtTecnologicalName4.Name = "txtTecnologicalName4";
			this.txtTecnologicalName4.Size = new global::System.Drawing.Size(161, 20);
			this.txtTecnologicalName4.TabIndex = 54;
			// 
			// label4
			// 
			this.label4.Location = new global::System.Drawing.Point(23, 170);
			this.label4.Name = "label4";
			this.label4.Size = new global::System.Drawing.Size(27, 17);
			this.label4.TabIndex = 55;
			this.label4.Tag = "";
			this.label4.Text = "4.";
			this.label4.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtTecnologicalName3
			// 
			this.txtTecnologicalName3.Location = new global::System.Drawing.Point(56, 128);
			this.txtTecnologicalName3.MaxLength = 128;
			this.txtTecnologicalName3.Name = "txtTecnologicalName3";
			this.txtTecnologicalName3.Size = new global::System.Drawing.Size(161, 20);
			this.txtTecnologicalName3.TabIndex = 52;
			// 
			// label3
			// 
			this.label3.Location = new global::System.Drawing.Point(23, 129);
			this.label3.Name = "label3";
			this.label3.Size = new global::System.Drawing.Size(27, 17);
			this.label3.TabIndex = 53;
			this.label3.Tag = "";
			this.label3.Text = "3.";
			this.label3.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtTecnologicalName2
			// 
			this.txtTecnologicalName2.Location = new global::System.Drawing.Point(56, 87);
			this.txtTecnologicalName2.MaxLength = 128;
			this.txtTecnologicalName2.Name = "txtTecnologicalName2";
			this.txtTecnologicalName2.Size = new global::System.Drawing.Size(161, 20);
			this.txtTecnologicalName2.TabIndex = 50;
			// 
			// label2
			// 
			this.label2.Location = new global::System.Drawing.Point(23, 88);
			this.label2.Name = "label2";
			this.label2.Size = new global::System.Drawing.Size(27, 17);
			this.label2.TabIndex = 51;
			this.label2.Tag = "";
			this.label2.Text = "2.";
			this.label2.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtTecnologicalName1
			// 
			this.txtTecnologicalName1.Location = new global::System.Drawing.Point(56, 46);
			this.txtTecnologicalName1.MaxLength = 128;
			this.txtTecnologicalName1.Name = "txtTecnologicalName1";
			this.txtTecnologicalName1.Size = new global::System.Drawing.Size(161, 20);
			this.txtTecnologicalName1.TabIndex = 48;
			// 
			// label1
			// 
			this.label1.Location = new global::System.Drawing.Point(23, 47);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(27, 17);
			this.label1.TabIndex = 49;
			this.label1.Tag = "";
			this.label1.Text = "1.";
			this.label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtZoneInfo
			// 
			this.txtZoneInfo.Location = new global::System.Drawing.Point(511, 16);
			this.txtZoneInfo.MaxLength = 128;
			this.txtZoneInfo.Name = "txtZoneInfo";
			this.txtZoneInfo.Size = new global::System.Drawing.Size(213, 20);
			this.txtZoneInfo.TabIndex = 1;
			// 
			// groupZoneRfCode
			// 
			this.groupZoneRfCode.Controls.Add(this.lblZoneRfVersionNGTRX);
			this.groupZoneRfCode.Controls.Add(this.pbSmallLogoNGTRX);
			this.groupZoneRfCode.Controls.Add(this.lblZoneRfModelNGTRX);
			this.groupZoneRfCode.Controls.Add(this.btnZoneDeleteRfCode);
			this.groupZoneRfCode.Controls.Add(this.lblZoneRfCode);
			this.groupZoneRfCode.Location = new global::System.Drawing.Point(401, 50);
			this.groupZoneRfCode.Name = "groupZoneRfCode";
			this.groupZoneRfCode.Size = new global::System.Drawing.Size(323, 115);
			this.groupZoneRfCode.TabIndex = 8;
			this.groupZoneRfCode.TabStop = false;
			this.groupZoneRfCode.Tag = "groupZoneRfCode";
			this.groupZoneRfCode.Text = "Codice radio su ricevitore interno";
			// 
			// lblZoneRfVersionNGTRX
			// 
			this.lblZoneRfVersionNGTRX.BackColor = global::System.Drawing.Color.White;
			this.lblZoneRfVersionNGTRX.ForeColor = global::System.Drawing.Color.Teal;
			this.lblZoneRfVersionNGTRX.Location = new global::System.Drawing.Point(227, 38);
			this.lblZoneRfVersionNGTRX.Name = "lblZoneRfVersionNGTRX";
			this.lblZoneRfVersionNGTRX.Size = new global::System.Drawing.Size(64, 16);
			this.lblZoneRfVersionNGTRX.TabIndex = 4;
			this.lblZoneRfVersionNGTRX.Text = "ver. 0.00";
			this.lblZoneRfVersionNGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.lblZoneRfVersionNGTRX.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// 
			// pbSmallLogoNGTRX
			// 
			this.pbSmallLogoNGTRX.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
			this.pbSmallLogoNGTRX.Image = global::GalleRex.Browsers.Villeggio.Properties.Resources.Logo_NGTRX;
			this.pbSmallLogoNGTRX.Location = new global::System.Drawing.Point(234, 60);
			this.pbSmallLogoNGTRX.Name = "pbSmallLogoNGTRX";
			this.pbSmallLogoNGTRX.Size = new global::System.Drawing.Size(50, 44);
			this.pbSmallLogoNGTRX.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSmallLogoNGTRX.TabIndex = 19;
			this.pbSmallLogoNGTRX.TabStop = false;
			this.pbSmallLogoNGTRX.Visible = false;
			// 
			// lblZoneRfModelNGTRX
			// 
			this.lblZoneRfModelNGTRX.BackColor = global::System.Drawing.Color.White;
			this.lblZoneRfModelNGTRX.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblZoneRfModelNGTRX.ForeColor = global::System.Drawing.Color.Teal;
			this.lblZoneRfModelNGTRX.Location = new global::System.Drawing.Point(202, 22);
			this.lblZoneRfModelNGTRX.Name = "lblZoneRfModelNGTRX";
			this.lblZoneRfModelNGTRX.Size = new global::System.Drawing.Size(115, 16);
			this.lblZoneRfModelNGTRX.TabIndex = 5;
			this.lblZoneRfModelNGTRX.Text = "Virgo Ext NG-TRX";
			this.lblZoneRfModelNGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.lblZoneRfModelNGTRX.TextRenderingHint = global::System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// 
			// btnZoneDeleteRfCode
			// 
			this.btnZoneDeleteRfCode.Location = new global::System.Drawing.Point(30, 69);
			this.btnZoneDeleteRfCode.Name = "btnZoneDeleteRfCode";
			this.btnZoneDeleteRfCode.Size = new global::System.Drawing.Size(149, 26);
			this.btnZoneDeleteRfCode.TabIndex = 1;
			this.btnZoneDeleteRfCode.Tag = "btnZoneDeleteRfCode";
			this.btnZoneDeleteRfCode.Text = "Cancella codice appreso";
			this.btnZoneDeleteRfCode.UseVisualStyleBackColor = true;
			this.btnZoneDeleteRfCode.Click += new global::System.EventHandler(this.btnZoneDeleteRfCode_Click);
			// 
			// lblZoneRfCode
			// 
			this.lblZoneRfCode.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblZoneRfCode.Location = new global::System.Drawing.Point(30, 31);
			this.lblZoneRfCode.Name = "lblZoneRfCode";
			this.lblZoneRfCode.Size = new global::System.Drawing.Size(149, 20);
			this.lblZoneRfCode.TabIndex = 0;
			this.lblZoneRfCode.Tag = "";
			this.lblZoneRfCode.Text = "Non appreso";
			this.lblZoneRfCode.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.panel3);
			this.tabPage2.Location = new global::System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new global::System.Drawing.Size(598, 174);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Tag = "zoneTabPage2";
			this.tabPage2.Text = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// panel3
			// 
			this.panel3.AutoScroll = true;
			this.panel3.Controls.Add(this.lblZoneHelpSetSector);
			this.panel3.Controls.Add(this.pictureBox1);
			this.panel3.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new global::System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new global::System.Drawing.Size(598, 174);
			this.panel3.TabIndex = 6;
			// 
			// lblZoneHelpSetSector
			// 
			this.lblZoneHelpSetSector.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblZoneHelpSetSector.Location = new global::System.Drawing.Point(88, 49);
			this.lblZoneHelpSetSector.Name = "lblZoneHelpSetSector";
			this.lblZoneHelpSetSector.Size = new global::System.Drawing.Size(464, 32);
			this.lblZoneHelpSetSector.TabIndex = 4;
			this.lblZoneHelpSetSector.Tag = "lblZoneHelpSetSector";
			this.lblZoneHelpSetSector.Text = "Impostare i settori cui è assegnato ogni ingresso facendo click con il mouse sulla" +
    " relativa casella della griglia.";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new global::System.Drawing.Point(50, 49);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new global::System.Drawing.Size(32, 32);
			this.pictureBox1.TabIndex = 5;
			this.pictureBox1.TabStop = false;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.panel4);
			this.tabPage3.Location = new global::System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new global::System.Drawing.Size(598, 174);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Tag = "zoneTabPage3";
			this.tabPage3.Text = "tabPage3";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// panel4
			// 
			this.panel4.AutoScroll = true;
			this.panel4.Controls.Add(this.lblZoneType3);
			this.panel4.Controls.Add(this.cmbInputType3);
			this.panel4.Controls.Add(this.groupRiverRfAddress);
			this.panel4.Controls.Add(this.lblZoneHelpRiverRF);
			this.panel4.Controls.Add(this.pictureBox2);
			this.panel4.Controls.Add(this.lblZoneAssociatedUser);
			this.panel4.Controls.Add(this.cmbZoneRiverRfTime);
			this.panel4.Controls.Add(this.cmbZoneAssociatedUser);
			this.panel4.Controls.Add(this.groupZoneRiverRfInput);
			this.panel4.Controls.Add(this.lblZoneRiverRfTime);
			this.panel4.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new global::System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new global::System.Drawing.Size(598, 174);
			this.panel4.TabIndex = 65;
			// 
			// lblZoneType3
			// 
			this.lblZoneType3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblZoneType3.Location = new global::System.Drawing.Point(32, 36);
			this.lblZoneType3.Name = "lblZoneType3";
			this.lblZoneType3.Size = new global::System.Drawing.Size(232, 18);
			this.lblZoneType3.TabIndex = 79;
			this.lblZoneType3.Tag = "lblZoneType";
			this.lblZoneType3.Text = "Tipo di ingresso";
			this.lblZoneType3.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbInputType3
			// 
			this.cmbInputType3.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInputType3.FormattingEnabled = true;
			this.cmbInputType3.Location = new global::System.Drawing.Point(270, 33);
			this.cmbInputType3.Name = "cmbInputType3";
			this.cmbInputType3.SelectedData = null;
			this.cmbInputType3.Size = new global::System.Drawing.Size(158, 21);
			this.cmbInputType3.TabIndex = 78;
			// 
			// groupRiverRfAddress
			// 
			this.groupRiverRfAddress.Controls.Add(this.riverRfAddressViewer2);
			this.groupRiverRfAddress.Location = new global::System.Drawing.Point(486, 27);
			this.groupRiverRfAddress.Name = "groupRiverRfAddress";
			this.groupRiverRfAddress.Size = new global::System.Drawing.Size(323, 99);
			this.groupRiverRfAddress.TabIndex = 71;
			this.groupRiverRfAddress.TabStop = false;
			this.groupRiverRfAddress.Tag = "groupPlotSetup";
			this.groupRiverRfAddress.Text = "Setup dispositivo";
			// 
			// riverRfAddressViewer2
			// 
			this.riverRfAddressViewer2.DeviceAddress = ((ushort)(0));
			this.riverRfAddressViewer2.Location = new global::System.Drawing.Point(64, 20);
			this.riverRfAddressViewer2.Name = "riverRfAddressViewer2";
			this.riverRfAddressViewer2.Size = new global::System.Drawing.Size(193, 64);
			this.riverRfAddressViewer2.TabIndex = 70;
			// 
			// lblZoneHelpRiverRF
			// 
			this.lblZoneHelpRiverRF.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblZoneHelpRiverRF.ForeColor = global::System.Drawing.Color.Red;
			this.lblZoneHelpRiverRF.Location = new global::System.Drawing.Point(73, 152);
			this.lblZoneHelpRiverRF.Name = "lblZoneHelpRiverRF";
			this.lblZoneHelpRiverRF.Size = new global::System.Drawing.Size(355, 108);
			this.lblZoneHelpRiverRF.TabIndex = 65;
			this.lblZoneHelpRiverRF.Tag = "lblZoneHelpRiverRF";
			this.lblZoneHelpRiverRF.Text = "Per una corretta gestione dei sensori incendio, gas e allagamento (24 ore) appres" +
    "i su River RF è necessario impostare la proprietà \"24 ore\" dell\'ingresso (nella" +
    " scheda \"Generale\").";
			// 
			// pictureBox2
			// 
			this.pictureBox2.Location = new global::System.Drawing.Point(35, 152);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new global::System.Drawing.Size(32, 32);
			this.pictureBox2.TabIndex = 66;
			this.pictureBox2.TabStop = false;
			// 
			// lblZoneAssociatedUser
			// 
			this.lblZoneAssociatedUser.Location = new global::System.Drawing.Point(32, 108);
			this.lblZoneAssociatedUser.Name = "lblZoneAssociatedUser";
			this.lblZoneAssociatedUser.Size = new global::System.Drawing.Size(232, 13);
			this.lblZoneAssociatedUser.TabIndex = 64;
			this.lblZoneAssociatedUser.Tag = "lblZoneAssociatedUser";
			this.lblZoneAssociatedUser.Text = "Utente associato";
			this.lblZoneAssociatedUser.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbZoneRiverRfTime
			// 
			this.cmbZoneRiverRfTime.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbZoneRiverRfTime.FormattingEnabled = true;
			this.cmbZoneRiverRfTime.Location = new global::System.Drawing.Point(270, 69);
			this.cmbZoneRiverRfTime.Name = "cmbZoneRiverRfTime";
			this.cmbZoneRiverRfTime.SelectedData = null;
			this.cmbZoneRiverRfTime.Size = new global::System.Drawing.Size(158, 21);
			this.cmbZoneRiverRfTime.TabIndex = 60;
			this.cmbZoneRiverRfTime.Tag = "";
			// 
			// cmbZoneAssociatedUser
			// 
			this.cmbZoneAssociatedUser.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbZoneAssociatedUser.FormattingEnabled = true;
			this.cmbZoneAssociatedUser.Location = new global::System.Drawing.Point(270, 105);
			this.cmbZoneAssociatedUser.Name = "cmbZoneAssociatedUser";
			this.cmbZoneAssociatedUser.SelectedData = null;
			this.cmbZoneAssociatedUser.Size = new global::System.Drawing.Size(158, 21);
			this.cmbZoneAssociatedUser.TabIndex = 63;
			// 
			// groupZoneRiverRfInput
			// 
			this.groupZoneRiverRfInput.Controls.Add(this.chkRiverRfSupervised);
			this.groupZoneRiverRfInput.Controls.Add(this.btnZoneDeleteRiverRfSensor);
			this.groupZoneRiverRfInput.Controls.Add(this.lblZoneRiverRfCode);
			this.groupZoneRiverRfInput.Location = new global::System.Drawing.Point(486, 145);
			this.groupZoneRiverRfInput.Name = "groupZoneRiverRfInput";
			this.groupZoneRiverRfInput.Size = new global::System.Drawing.Size(323, 151);
			this.groupZoneRiverRfInput.TabIndex = 9;
			this.groupZoneRiverRfInput.TabStop = false;
			this.groupZoneRiverRfInput.Tag = "groupZoneRiverRfInput";
			this.groupZoneRiverRfInput.Text = "Codice radio su River Rf";
			// 
			// chkRiverRfSupervised
			// 
			this.chkRiverRfSupervised.Location = new global::System.Drawing.Point(69, 115);
			this.chkRiverRfSupervised.Name = "chkRiverRfSupervised";
			this.chkRiverRfSupervised.Size = new global::System.Drawing.Size(122, 17);
			this.chkRiverRfSupervised.TabIndex = 81;
			this.chkRiverRfSupervised.Tag = "chkRiverRfSupervised";
			this.chkRiverRfSupervised.Text = "Supervisionato";
			this.chkRiverRfSupervised.UseVisualStyleBackColor = true;
			// 
			// btnZoneDeleteRiverRfSensor
			// 
			this.btnZoneDeleteRiverRfSensor.Location = new global::System.Drawing.Point(69, 69);
			this.btnZoneDeleteRiverRfSensor.Name = "btnZoneDeleteRiverRfSensor";
			this.btnZoneDeleteRiverRfSensor.Size = new global::System.Drawing.Size(181, 26);
			this.btnZoneDeleteRiverRfSensor.TabIndex = 1;
			this.btnZoneDeleteRiverRfSensor.Tag = "btnZoneDeleteRiverRfSensor";
			this.btnZoneDeleteRiverRfSensor.Text = "Cancella codice sensore";
			this.btnZoneDeleteRiverRfSensor.UseVisualStyleBackColor = true;
			this.btnZoneDeleteRiverRfSensor.Click += new global::System.EventHandler(this.btnZoneDeleteRiverRfSensor_Click);
			// 
			// lblZoneRiverRfCode
			// 
			this.lblZoneRiverRfCode.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblZoneRiverRfCode.Location = new global::System.Drawing.Point(69, 31);
			this.lblZoneRiverRfCode.Name = "lblZoneRiverRfCode";
			this.lblZoneRiverRfCode.Size = new global::System.Drawing.Size(181, 20);
			this.lblZoneRiverRfCode.TabIndex = 0;
			this.lblZoneRiverRfCode.Tag = "";
			this.lblZoneRiverRfCode.Text = "Non appreso";
			this.lblZoneRiverRfCode.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblZoneRiverRfTime
			// 
			this.lblZoneRiverRfTime.Location = new global::System.Drawing.Point(32, 72);
			this.lblZoneRiverRfTime.Name = "lblZoneRiverRfTime";
			this.lblZoneRiverRfTime.Size = new global::System.Drawing.Size(232, 18);
			this.lblZoneRiverRfTime.TabIndex = 61;
			this.lblZoneRiverRfTime.Tag = "";
			this.lblZoneRiverRfTime.Text = "Tempo Supervisione River Rf";
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.panel2);
			this.tabPage4.Location = new global::System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new global::System.Drawing.Size(598, 174);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Tag = "zoneTabPage4";
			this.tabPage4.Text = "tabPage4";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			this.panel2.AutoScroll = true;
			this.panel2.Controls.Add(this.lblZoneType2);
			this.panel2.Controls.Add(this.cmbInputType2);
			this.panel2.Controls.Add(this.gbRiverTH);
			this.panel2.Controls.Add(this.groupZoneAdvanced);
			this.panel2.Controls.Add(this.lblZoneFastWarning);
			this.panel2.Controls.Add(this.pictureBox3);
			this.panel2.Controls.Add(this.groupZoneFastProperty);
			this.panel2.Controls.Add(this.groupZoneRiverType);
			this.panel2.Controls.Add(this.groupZoneRiverFast);
			this.panel2.Controls.Add(this.chkZoneRiverFast);
			this.panel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new global::System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new global::System.Drawing.Size(598, 174);
			this.panel2.TabIndex = 0;
			// 
			// lblZoneType2
			// 
			this.lblZoneType2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblZoneType2.Location = new global::System.Drawing.Point(18, 25);
			this.lblZoneType2.Name = "lblZoneType2";
			this.lblZoneType2.Size = new global::System.Drawing.Size(173, 18);
			this.lblZoneType2.TabIndex = 77;
			this.lblZoneType2.Tag = "lblZoneType";
			this.lblZoneType2.Text = "Tipo di ingresso";
			this.lblZoneType2.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbInputType2
			// 
			this.cmbInputType2.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInputType2.FormattingEnabled = true;
			this.cmbInputType2.Location = new global::System.Drawing.Point(203, 23);
			this.cmbInputType2.Name = "cmbInputType2";
			this.cmbInputType2.SelectedData = null;
			this.cmbInputType2.Size = new global::System.Drawing.Size(158, 21);
			this.cmbInputType2.TabIndex = 76;
			// 
			// gbRiverTH
			// 
			this.gbRiverTH.Controls.Add(this.lblRiverTHDip8);
			this.gbRiverTH.Controls.Add(this.lblRiverTHWarning420);
			this.gbRiverTH.Controls.Add(this.pbRiverTH420);
			this.gbRiverTH.Controls.Add(this.lblRiverTHWarningTemp);
			this.gbRiverTH.Controls.Add(this.pbRiverTHTemp);
			this.gbRiverTH.Controls.Add(this.chkRiverThTempThreshLEnable);
			this.gbRiverTH.Controls.Add(this.chkRiverThTempThreshHEnable);
			this.gbRiverTH.Controls.Add(this.chkRiverTh420ThreshLEnable);
			this.gbRiverTH.Controls.Add(this.chkRiverTh420ThreshHEnable);
			this.gbRiverTH.Controls.Add(this.lblRiverTh420Histeresys);
			this.gbRiverTH.Controls.Add(this.numRiverTh420Histeresys);
			this.gbRiverTH.Controls.Add(this.lblRiverThTempHisteresys);
			this.gbRiverTH.Controls.Add(this.numRiverThTempHisteresys);
			this.gbRiverTH.Controls.Add(this.lblRiverThTempThreshL);
			this.gbRiverTH.Controls.Add(this.lblRiverThTempThreshH);
			this.gbRiverTH.Controls.Add(this.numRiverThTempThreshL);
			this.gbRiverTH.Controls.Add(this.numRiverThTempThreshH);
			this.gbRiverTH.Controls.Add(this.lblRiverTh420ThreshL);
			this.gbRiverTH.Controls.Add(this.lblRiverTh420ThreshH);
			this.gbRiverTH.Controls.Add(this.numRiverTh420ThreshL);
			this.gbRiverTH.Controls.Add(this.numRiverTh420ThreshH);
			this.gbRiverTH.Location = new global::System.Drawing.Point(760, 62);
			this.gbRiverTH.Name = "gbRiverTH";
			this.gbRiverTH.Size = new global::System.Drawing.Size(269, 303);
			this.gbRiverTH.TabIndex = 74;
			this.gbRiverTH.TabStop = false;
			this.gbRiverTH.Text = "[NomeIngresso]";
			// 
			// lblRiverTHDip8
			// 
			this.lblRiverTHDip8.BackColor = global::System.Drawing.Color.Black;
			this.lblRiverTHDip8.ForeColor = global::System.Drawing.Color.White;
			this.lblRiverTHDip8.Location = new global::System.Drawing.Point(206, 264);
			this.lblRiverTHDip8.Name = "lblRiverTHDip8";
			this.lblRiverTHDip8.Size = new global::System.Drawing.Size(20, 15);
			this.lblRiverTHDip8.TabIndex = 78;
			this.lblRiverTHDip8.Text = "8";
			this.lblRiverTHDip8.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRiverTHWarning420
			// 
			this.lblRiverTHWarning420.Location = new global::System.Drawing.Point(18, 239);
			this.lblRiverTHWarning420.Name = "lblRiverTHWarning420";
			this.lblRiverTHWarning420.Size = new global::System.Drawing.Size(182, 40);
			this.lblRiverTHWarning420.TabIndex = 81;
			this.lblRiverTHWarning420.Tag = "lblRiverTHWarning420";
			this.lblRiverTHWarning420.Text = "Per utilizzare le soglie di corrente impostare il Dip8 su OFF,";
			// 
			// pbRiverTH420
			// 
			this.pbRiverTH420.Image = global::GalleRex.Browsers.Villeggio.Properties.Resources.r4off;
			this.pbRiverTH420.Location = new global::System.Drawing.Point(206, 239);
			this.pbRiverTH420.Name = "pbRiverTH420";
			this.pbRiverTH420.Size = new global::System.Drawing.Size(20, 26);
			this.pbRiverTH420.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pbRiverTH420.TabIndex = 77;
			this.pbRiverTH420.TabStop = false;
			// 
			// lblRiverTHWarningTemp
			// 
			this.lblRiverTHWarningTemp.Location = new global::System.Drawing.Point(21, 239);
			this.lblRiverTHWarningTemp.Name = "lblRiverTHWarningTemp";
			this.lblRiverTHWarningTemp.Size = new global::System.Drawing.Size(179, 40);
			this.lblRiverTHWarningTemp.TabIndex = 80;
			this.lblRiverTHWarningTemp.Tag = "lblRiverTHWarningTemp";
			this.lblRiverTHWarningTemp.Text = "Per utilizzare le soglie di temperatura impostare il Dip8 su ON.";
			// 
			// pbRiverTHTemp
			// 
			this.pbRiverTHTemp.Image = global::GalleRex.Browsers.Villeggio.Properties.Resources.r4on;
			this.pbRiverTHTemp.Location = new global::System.Drawing.Point(206, 239);
			this.pbRiverTHTemp.Name = "pbRiverTHTemp";
			this.pbRiverTHTemp.Size = new global::System.Drawing.Size(20, 26);
			this.pbRiverTHTemp.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pbRiverTHTemp.TabIndex = 79;
			this.pbRiverTHTemp.TabStop = false;
			// 
			// chkRiverThTempThreshLEnable
			// 
			this.chkRiverThTempThreshLEnable.Location = new global::System.Drawing.Point(240, 156);
			this.chkRiverThTempThreshLEnable.Name = "chkRiverThTempThreshLEnable";
			this.chkRiverThTempThreshLEnable.Size = new global::System.Drawing.Size(19, 20);
			this.chkRiverThTempThreshLEnable.TabIndex = 19;
			this.chkRiverThTempThreshLEnable.Tag = "";
			this.chkRiverThTempThreshLEnable.UseVisualStyleBackColor = true;
			// 
			// chkRiverThTempThreshHEnable
			// 
			this.chkRiverThTempThreshHEnable.Location = new global::System.Drawing.Point(240, 127);
			this.chkRiverThTempThreshHEnable.Name = "chkRiverThTempThreshHEnable";
			this.chkRiverThTempThreshHEnable.Size = new global::System.Drawing.Size(19, 20);
			this.chkRiverThTempThreshHEnable.TabIndex = 18;
			this.chkRiverThTempThreshHEnable.Tag = "";
			this.chkRiverThTempThreshHEnable.UseVisualStyleBackColor = true;
			// 
			// chkRiverTh420ThreshLEnable
			// 
			this.chkRiverTh420ThreshLEnable.Location = new global::System.Drawing.Point(240, 57);
			this.chkRiverTh420ThreshLEnable.Name = "chkRiverTh420ThreshLEnable";
			this.chkRiverTh420ThreshLEnable.Size = new global::System.Drawing.Size(19, 20);
			this.chkRiverTh420ThreshLEnable.TabIndex = 16;
			this.chkRiverTh420ThreshLEnable.Tag = "";
			this.chkRiverTh420ThreshLEnable.UseVisualStyleBackColor = true;
			// 
			// chkRiverTh420ThreshHEnable
			// 
			this.chkRiverTh420ThreshHEnable.Location = new global::System.Drawing.Point(240, 30);
			this.chkRiverTh420ThreshHEnable.Name = "chkRiverTh420ThreshHEnable";
			this.chkRiverTh420ThreshHEnable.Size = new global::System.Drawing.Size(19, 20);
			this.chkRiverTh420ThreshHEnable.TabIndex = 2;
			this.chkRiverTh420ThreshHEnable.Tag = "";
			this.chkRiverTh420ThreshHEnable.UseVisualStyleBackColor = true;
			// 
			// lblRiverTh420Histeresys
			// 
			this.lblRiverTh420Histeresys.Location = new global::System.Drawing.Point(15, 88);
			this.lblRiverTh420Histeresys.Name = "lblRiverTh420Histeresys";
			this.lblRiverTh420Histeresys.Size = new global::System.Drawing.Size(146, 19);
			this.lblRiverTh420Histeresys.TabIndex = 15;
			this.lblRiverTh420Histeresys.Tag = "lblRiverTh420Histeresys";
			this.lblRiverTh420Histeresys.Text = "Isteresi (mA)";
			// 
			// numRiverTh420Histeresys
			// 
			this.numRiverTh420Histeresys.DecimalPlaces = 1;
			this.numRiverTh420Histeresys.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numRiverTh420Histeresys.Location = new global::System.Drawing.Point(167, 86);
			this.numRiverTh420Histeresys.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numRiverTh420Histeresys.Name = "numRiverTh420Histeresys";
			this.numRiverTh420Histeresys.Size = new global::System.Drawing.Size(67, 20);
			this.numRiverTh420Histeresys.TabIndex = 14;
			// 
			// lblRiverThTempHisteresys
			// 
			this.lblRiverThTempHisteresys.Location = new global::System.Drawing.Point(15, 187);
			this.lblRiverThTempHisteresys.Name = "lblRiverThTempHisteresys";
			this.lblRiverThTempHisteresys.Size = new global::System.Drawing.Size(146, 19);
			this.lblRiverThTempHisteresys.TabIndex = 13;
			this.lblRiverThTempHisteresys.Tag = "lblRiverThTempHisteresys";
			this.lblRiverThTempHisteresys.Text = "Isteresi (°C)";
			// 
			// numRiverThTempHisteresys
			// 
			this.numRiverThTempHisteresys.DecimalPlaces = 1;
			this.numRiverThTempHisteresys.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numRiverThTempHisteresys.Location = new global::System.Drawing.Point(167, 185);
			this.numRiverThTempHisteresys.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numRiverThTempHisteresys.Name = "numRiverThTempHisteresys";
			this.numRiverThTempHisteresys.Size = new global::System.Drawing.Size(67, 20);
			this.numRiverThTempHisteresys.TabIndex = 12;
			// 
			// lblRiverThTempThreshL
			// 
			this.lblRiverThTempThreshL.Location = new global::System.Drawing.Point(15, 158);
			this.lblRiverThTempThreshL.Name = "lblRiverThTempThreshL";
			this.lblRiverThTempThreshL.Size = new global::System.Drawing.Size(146, 19);
			this.lblRiverThTempThreshL.TabIndex = 11;
			this.lblRiverThTempThreshL.Tag = "lblRiverThTempThreshL";
			this.lblRiverThTempThreshL.Text = "Soglia inferiore (°C)";
			// 
			// lblRiverThTempThreshH
			// 
			this.lblRiverThTempThreshH.Location = new global::System.Drawing.Point(15, 129);
			this.lblRiverThTempThreshH.Name = "lblRiverThTempThreshH";
			this.lblRiverThTempThreshH.Size = new global::System.Drawing.Size(146, 19);
			this.lblRiverThTempThreshH.TabIndex = 10;
			this.lblRiverThTempThreshH.Tag = "lblRiverThTempThreshH";
			this.lblRiverThTempThreshH.Text = "Soglia superiore (°C)";
			// 
			// numRiverThTempThreshL
			// 
			this.numRiverThTempThreshL.DecimalPlaces = 1;
			this.numRiverThTempThreshL.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numRiverThTempThreshL.Location = new global::System.Drawing.Point(167, 156);
			this.numRiverThTempThreshL.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.numRiverThTempThreshL.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
			this.numRiverThTempThreshL.Name = "numRiverThTempThreshL";
			this.numRiverThTempThreshL.Size = new global::System.Drawing.Size(67, 20);
			this.numRiverThTempThreshL.TabIndex = 9;
			// 
			// numRiverThTempThreshH
			// 
			this.numRiverThTempThreshH.DecimalPlaces = 1;
			this.numRiverThTempThreshH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numRiverThTempThreshH.Location = new global::System.Drawing.Point(167, 127);
			this.numRiverThTempThreshH.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.numRiverThTempThreshH.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
			this.numRiverThTempThreshH.Name = "numRiverThTempThreshH";
			this.numRiverThTempThreshH.Size = new global::System.Drawing.Size(67, 20);
			this.numRiverThTempThreshH.TabIndex = 8;
			// 
			// lblRiverTh420ThreshL
			// 
			this.lblRiverTh420ThreshL.Location = new global::System.Drawing.Point(15, 59);
			this.lblRiverTh420ThreshL.Name = "lblRiverTh420ThreshL";
			this.lblRiverTh420ThreshL.Size = new global::System.Drawing.Size(146, 19);
			this.lblRiverTh420ThreshL.TabIndex = 4;
			this.lblRiverTh420ThreshL.Tag = "lblRiverTh420ThreshL";
			this.lblRiverTh420ThreshL.Text = "Soglia inferiore (mA)";
			// 
			// lblRiverTh420ThreshH
			// 
			this.lblRiverTh420ThreshH.Location = new global::System.Drawing.Point(15, 30);
			this.lblRiverTh420ThreshH.Name = "lblRiverTh420ThreshH";
			this.lblRiverTh420ThreshH.Size = new global::System.Drawing.Size(146, 19);
			this.lblRiverTh420ThreshH.TabIndex = 3;
			this.lblRiverTh420ThreshH.Tag = "lblRiverTh420ThreshH";
			this.lblRiverTh420ThreshH.Text = "Soglia superiore (mA)";
			// 
			// numRiverTh420ThreshL
			// 
			this.numRiverTh420ThreshL.DecimalPlaces = 1;
			this.numRiverTh420ThreshL.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numRiverTh420ThreshL.Location = new global::System.Drawing.Point(167, 57);
			this.numRiverTh420ThreshL.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.numRiverTh420ThreshL.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
			this.numRiverTh420ThreshL.Name = "numRiverTh420ThreshL";
			this.numRiverTh420ThreshL.Size = new global::System.Drawing.Size(67, 20);
			this.numRiverTh420ThreshL.TabIndex = 2;
			// 
			// numRiverTh420ThreshH
			// 
			this.numRiverTh420ThreshH.DecimalPlaces = 1;
			this.numRiverTh420ThreshH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numRiverTh420ThreshH.Location = new global::System.Drawing.Point(167, 28);
			this.numRiverTh420ThreshH.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
			this.numRiverTh420ThreshH.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
			this.numRiverTh420ThreshH.Name = "numRiverTh420ThreshH";
			this.numRiverTh420ThreshH.Size = new global::System.Drawing.Size(67, 20);
			this.numRiverTh420ThreshH.TabIndex = 1;
			// 
			// groupZoneAdvanced
			// 
			this.groupZoneAdvanced.Controls.Add(this.lblZoneAdvanced1);
			this.groupZoneAdvanced.Controls.Add(this.pictureBox4);
			this.groupZoneAdvanced.Controls.Add(this.btnZoneAdvanced);
			this.groupZoneAdvanced.Location = new global::System.Drawing.Point(469, 228);
			this.groupZoneAdvanced.Name = "groupZoneAdvanced";
			this.groupZoneAdvanced.Size = new global::System.Drawing.Size(272, 137);
			this.groupZoneAdvanced.TabIndex = 73;
			this.groupZoneAdvanced.TabStop = false;
			this.groupZoneAdvanced.Tag = "groupZoneAdvanced";
			this.groupZoneAdvanced.Text = "Configurazione avanzata dispositivi";
			// 
			// lblZoneAdvanced1
			// 
			this.lblZoneAdvanced1.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblZoneAdvanced1.Location = new global::System.Drawing.Point(62, 86);
			this.lblZoneAdvanced1.Name = "lblZoneAdvanced1";
			this.lblZoneAdvanced1.Size = new global::System.Drawing.Size(189, 32);
			this.lblZoneAdvanced1.TabIndex = 71;
			this.lblZoneAdvanced1.Tag = "";
			this.lblZoneAdvanced1.Text = "Nessun dispositivo supportato per l\'ingresso {0}.";
			// 
			// pictureBox4
			// 
			this.pictureBox4.Location = new global::System.Drawing.Point(24, 86);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new global::System.Drawing.Size(32, 32);
			this.pictureBox4.TabIndex = 72;
			this.pictureBox4.TabStop = false;
			// 
			// btnZoneAdvanced
			// 
			this.btnZoneAdvanced.Location = new global::System.Drawing.Point(24, 34);
			this.btnZoneAdvanced.Name = "btnZoneAdvanced";
			this.btnZoneAdvanced.Size = new global::System.Drawing.Size(227, 32);
			this.btnZoneAdvanced.TabIndex = 69;
			this.btnZoneAdvanced.Tag = "btnZoneAdvanced";
			this.btnZoneAdvanced.Text = "Apri finestra di configurazione";
			this.btnZoneAdvanced.UseVisualStyleBackColor = true;
			this.btnZoneAdvanced.Click += new global::System.EventHandler(this.btnZoneAdvanced_Click);
			// 
			// lblZoneFastWarning
			// 
			this.lblZoneFastWarning.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblZoneFastWarning.ForeColor = global::System.Drawing.Color.Red;
			this.lblZoneFastWarning.Location = new global::System.Drawing.Point(59, 380);
			this.lblZoneFastWarning.Name = "lblZoneFastWarning";
			this.lblZoneFastWarning.Size = new global::System.Drawing.Size(521, 32);
			this.lblZoneFastWarning.TabIndex = 67;
			this.lblZoneFastWarning.Tag = "lblZoneFastWarning";
			this.lblZoneFastWarning.Text = "Per una corretta gestione degli ingressi Tapparella/Inerziale è necessario imposta" +
    "re la proprietà Bilanciato.";
			// 
			// pictureBox3
			// 
			this.pictureBox3.Location = new global::System.Drawing.Point(21, 380);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new global::System.Drawing.Size(32, 32);
			this.pictureBox3.TabIndex = 68;
			this.pictureBox3.TabStop = false;
			// 
			// groupZoneFastProperty
			// 
			this.groupZoneFastProperty.Controls.Add(this.rbZoneFastBalanced);
			this.groupZoneFastProperty.Controls.Add(this.rbZoneFastNc);
			this.groupZoneFastProperty.Controls.Add(this.rbZoneFastNa);
			this.groupZoneFastProperty.Location = new global::System.Drawing.Point(21, 228);
			this.groupZoneFastProperty.Name = "groupZoneFastProperty";
			this.groupZoneFastProperty.Size = new global::System.Drawing.Size(206, 137);
			this.groupZoneFastProperty.TabIndex = 12;
			this.groupZoneFastProperty.TabStop = false;
			this.groupZoneFastProperty.Tag = "groupZoneFastProperty";
			this.groupZoneFastProperty.Text = "Proprietà ingresso";
			// 
			// rbZoneFastBalanced
			// 
			this.rbZoneFastBalanced.Location = new global::System.Drawing.Point(21, 94);
			this.rbZoneFastBalanced.Name = "rbZoneFastBalanced";
			this.rbZoneFastBalanced.Size = new global::System.Drawing.Size(171, 19);
			this.rbZoneFastBalanced.TabIndex = 17;
			this.rbZoneFastBalanced.TabStop = true;
			this.rbZoneFastBalanced.Tag = "cmbZoneBalanced";
			this.rbZoneFastBalanced.Text = "Bilanciato";
			this.rbZoneFastBalanced.UseVisualStyleBackColor = true;
			// 
			// rbZoneFastNc
			// 
			this.rbZoneFastNc.Location = new global::System.Drawing.Point(21, 64);
			this.rbZoneFastNc.Name = "rbZoneFastNc";
			this.rbZoneFastNc.Size = new global::System.Drawing.Size(171, 19);
			this.rbZoneFastNc.TabIndex = 16;
			this.rbZoneFastNc.TabStop = true;
			this.rbZoneFastNc.Tag = "cmbZoneNc";
			this.rbZoneFastNc.Text = "Normalmente chiuso";
			this.rbZoneFastNc.UseVisualStyleBackColor = true;
			// 
			// rbZoneFastNa
			// 
			this.rbZoneFastNa.Location = new global::System.Drawing.Point(21, 34);
			this.rbZoneFastNa.Name = "rbZoneFastNa";
			this.rbZoneFastNa.Size = new global::System.Drawing.Size(171, 19);
			this.rbZoneFastNa.TabIndex = 15;
			this.rbZoneFastNa.TabStop = true;
			this.rbZoneFastNa.Tag = "cmbZoneNa";
			this.rbZoneFastNa.Text = "Normalmente aperto";
			this.rbZoneFastNa.UseVisualStyleBackColor = true;
			// 
			// groupZoneRiverType
			// 
			this.groupZoneRiverType.Controls.Add(this.riverRfAddressViewer1);
			this.groupZoneRiverType.Controls.Add(this.rbZoneSerialSensor);
			this.groupZoneRiverType.Controls.Add(this.river8AddressViewer2);
			this.groupZoneRiverType.Controls.Add(this.river8AddressViewer1);
			this.groupZoneRiverType.Controls.Add(this.river2AddressViewer1);
			this.groupZoneRiverType.Controls.Add(this.rbZoneRiver2);
			this.groupZoneRiverType.Controls.Add(this.river4AddressViewer1);
			this.groupZoneRiverType.Controls.Add(this.rbZoneRiver4);
			this.groupZoneRiverType.Controls.Add(this.rbZoneRiver8);
			this.groupZoneRiverType.Location = new global::System.Drawing.Point(21, 62);
			this.groupZoneRiverType.Name = "groupZoneRiverType";
			this.groupZoneRiverType.Size = new global::System.Drawing.Size(720, 156);
			this.groupZoneRiverType.TabIndex = 11;
			this.groupZoneRiverType.TabStop = false;
			this.groupZoneRiverType.Tag = "groupZoneRiverType";
			this.groupZoneRiverType.Text = "Tipo dispositivo";
			// 
			// riverRfAddressViewer1
			// 
			this.riverRfAddressViewer1.DeviceAddress = ((ushort)(0));
			this.riverRfAddressViewer1.Location = new global::System.Drawing.Point(271, 48);
			this.riverRfAddressViewer1.Name = "riverRfAddressViewer1";
			this.riverRfAddressViewer1.Size = new global::System.Drawing.Size(193, 64);
			this.riverRfAddressViewer1.TabIndex = 69;
			// 
			// rbZoneSerialSensor
			// 
			this.rbZoneSerialSensor.Location = new global::System.Drawing.Point(21, 119);
			this.rbZoneSerialSensor.Name = "rbZoneSerialSensor";
			this.rbZoneSerialSensor.Size = new global::System.Drawing.Size(215, 19);
			this.rbZoneSerialSensor.TabIndex = 16;
			this.rbZoneSerialSensor.TabStop = true;
			this.rbZoneSerialSensor.Tag = "rbZoneSerialSensor";
			this.rbZoneSerialSensor.Text = "Dispositivo 1 ingresso";
			this.rbZoneSerialSensor.UseVisualStyleBackColor = true;
			// 
			// river8AddressViewer2
			// 
			this.river8AddressViewer2.DeviceAddress = ((ushort)(0));
			this.river8AddressViewer2.Location = new global::System.Drawing.Point(494, 48);
			this.river8AddressViewer2.Name = "river8AddressViewer2";
			this.river8AddressViewer2.Size = new global::System.Drawing.Size(193, 64);
			this.river8AddressViewer2.TabIndex = 15;
			// 
			// river8AddressViewer1
			// 
			this.river8AddressViewer1.DeviceAddress = ((ushort)(0));
			this.river8AddressViewer1.Location = new global::System.Drawing.Point(271, 48);
			this.river8AddressViewer1.Name = "river8AddressViewer1";
			this.river8AddressViewer1.Size = new global::System.Drawing.Size(193, 64);
			this.river8AddressViewer1.TabIndex = 12;
			// 
			// river2AddressViewer1
			// 
			this.river2AddressViewer1.DeviceAddress = ((ushort)(0));
			this.river2AddressViewer1.Location = new global::System.Drawing.Point(271, 48);
			this.river2AddressViewer1.Name = "river2AddressViewer1";
			this.river2AddressViewer1.Size = new global::System.Drawing.Size(193, 64);
			this.river2AddressViewer1.TabIndex = 0;
			// 
			// rbZoneRiver2
			// 
			this.rbZoneRiver2.Location = new global::System.Drawing.Point(21, 89);
			this.rbZoneRiver2.Name = "rbZoneRiver2";
			this.rbZoneRiver2.Size = new global::System.Drawing.Size(215, 19);
			this.rbZoneRiver2.TabIndex = 14;
			this.rbZoneRiver2.TabStop = true;
			this.rbZoneRiver2.Tag = "rbZoneRiver2";
			this.rbZoneRiver2.Text = "Dispositivo 2 ingressi";
			this.rbZoneRiver2.UseVisualStyleBackColor = true;
			// 
			// river4AddressViewer1
			// 
			this.river4AddressViewer1.DeviceAddress = ((ushort)(0));
			this.river4AddressViewer1.Location = new global::System.Drawing.Point(271, 48);
			this.river4AddressViewer1.Name = "river4AddressViewer1";
			this.river4AddressViewer1.Size = new global::System.Drawing.Size(193, 64);
			this.river4AddressViewer1.TabIndex = 11;
			// 
			// rbZoneRiver4
			// 
			this.rbZoneRiver4.Location = new global::System.Drawing.Point(21, 59);
			this.rbZoneRiver4.Name = "rbZoneRiver4";
			this.rbZoneRiver4.Size = new global::System.Drawing.Size(215, 19);
			this.rbZoneRiver4.TabIndex = 13;
			this.rbZoneRiver4.TabStop = true;
			this.rbZoneRiver4.Tag = "rbZoneRiver4";
			this.rbZoneRiver4.Text = "Dispositivo 4 ingressi";
			this.rbZoneRiver4.UseVisualStyleBackColor = true;
			// 
			// rbZoneRiver8
			// 
			this.rbZoneRiver8.Location = new global::System.Drawing.Point(21, 29);
			this.rbZoneRiver8.Name = "rbZoneRiver8";
			this.rbZoneRiver8.Size = new global::System.Drawing.Size(215, 19);
			this.rbZoneRiver8.TabIndex = 12;
			this.rbZoneRiver8.TabStop = true;
			this.rbZoneRiver8.Tag = "rbZoneRiver8";
			this.rbZoneRiver8.Text = "Dispositivo 8 ingressi";
			this.rbZoneRiver8.UseVisualStyleBackColor = true;
			// 
			// groupZoneRiverFast
			// 
			this.groupZoneRiverFast.Controls.Add(this.lblZoneFastIntegration);
			this.groupZoneRiverFast.Controls.Add(this.lblZoneFastSens);
			this.groupZoneRiverFast.Controls.Add(this.numZoneFastIntegration);
			this.groupZoneRiverFast.Controls.Add(this.numZoneFastSens);
			this.groupZoneRiverFast.Location = new global::System.Drawing.Point(244, 253);
			this.groupZoneRiverFast.Name = "groupZoneRiverFast";
			this.groupZoneRiverFast.Size = new global::System.Drawing.Size(208, 112);
			this.groupZoneRiverFast.TabIndex = 8;
			this.groupZoneRiverFast.TabStop = false;
			this.groupZoneRiverFast.Tag = "chkZoneRiverFast";
			this.groupZoneRiverFast.Text = "Tapparella/Inerziale";
			// 
			// lblZoneFastIntegration
			// 
			this.lblZoneFastIntegration.Location = new global::System.Drawing.Point(18, 67);
			this.lblZoneFastIntegration.Name = "lblZoneFastIntegration";
			this.lblZoneFastIntegration.Size = new global::System.Drawing.Size(93, 15);
			this.lblZoneFastIntegration.TabIndex = 4;
			this.lblZoneFastIntegration.Tag = "lblZoneIntegration";
			this.lblZoneFastIntegration.Text = "Integrazione";
			// 
			// lblZoneFastSens
			// 
			this.lblZoneFastSens.Location = new global::System.Drawing.Point(18, 36);
			this.lblZoneFastSens.Name = "lblZoneFastSens";
			this.lblZoneFastSens.Size = new global::System.Drawing.Size(93, 15);
			this.lblZoneFastSens.TabIndex = 3;
			this.lblZoneFastSens.Tag = "lblZoneSens";
			this.lblZoneFastSens.Text = "Sensibilità";
			// 
			// numZoneFastIntegration
			// 
			this.numZoneFastIntegration.Location = new global::System.Drawing.Point(117, 65);
			this.numZoneFastIntegration.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numZoneFastIntegration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.numZoneFastIntegration.Name = "numZoneFastIntegration";
			this.numZoneFastIntegration.Size = new global::System.Drawing.Size(61, 20);
			this.numZoneFastIntegration.TabIndex = 2;
			this.numZoneFastIntegration.TagToShow = "";
			this.numZoneFastIntegration.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// numZoneFastSens
			// 
			this.numZoneFastSens.Location = new global::System.Drawing.Point(117, 34);
			this.numZoneFastSens.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numZoneFastSens.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
			this.numZoneFastSens.Name = "numZoneFastSens";
			this.numZoneFastSens.Size = new global::System.Drawing.Size(61, 20);
			this.numZoneFastSens.TabIndex = 1;
			this.numZoneFastSens.TagToShow = "";
			this.numZoneFastSens.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// chkZoneRiverFast
			// 
			this.chkZoneRiverFast.Location = new global::System.Drawing.Point(244, 228);
			this.chkZoneRiverFast.Name = "chkZoneRiverFast";
			this.chkZoneRiverFast.Size = new global::System.Drawing.Size(135, 19);
			this.chkZoneRiverFast.TabIndex = 0;
			this.chkZoneRiverFast.Tag = "chkZoneRiverFast";
			this.chkZoneRiverFast.Text = "Tapparella/Inerziale";
			this.chkZoneRiverFast.UseVisualStyleBackColor = true;
			// 
			// tabPage5
			// 
			this.tabPage5.BackColor = global::System.Drawing.Color.Transparent;
			this.tabPage5.Controls.Add(this.panel6);
			this.tabPage5.Location = new global::System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new global::System.Drawing.Size(1358, 428);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Tag = "zoneTabPage5";
			this.tabPage5.Text = "tabPage5";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// panel6
			// 
			this.panel6.AutoScroll = true;
			this.panel6.Controls.Add(this.tbDeviceSetupNGTRX);
			this.panel6.Controls.Add(this.gbZoneLupusNGTRX);
			this.panel6.Controls.Add(this.gbZoneScorpioNGTRX);
			this.panel6.Controls.Add(this.pnlInformationNGTRX);
			this.panel6.Controls.Add(this.gbZoneNGTRX);
			this.panel6.Controls.Add(this.pictureBox6);
			this.panel6.Controls.Add(this.gbZoneCondorNGTRX);
			this.panel6.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new global::System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new global::System.Drawing.Size(1358, 428);
			this.panel6.TabIndex = 1;
			// 
			// tbDeviceSetupNGTRX
			// 
			this.tbDeviceSetupNGTRX.BackColor = global::System.Drawing.Color.Black;
			this.tbDeviceSetupNGTRX.Font = new global::System.Drawing.Font("Consolas", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDeviceSetupNGTRX.ForeColor = global::System.Drawing.Color.White;
			this.tbDeviceSetupNGTRX.Location = new global::System.Drawing.Point(485, 153);
			this.tbDeviceSetupNGTRX.Name = "tbDeviceSetupNGTRX";
			this.tbDeviceSetupNGTRX.ReadOnly = true;
			this.tbDeviceSetupNGTRX.Size = new global::System.Drawing.Size(121, 26);
			this.tbDeviceSetupNGTRX.TabIndex = 79;
			this.tbDeviceSetupNGTRX.Text = "00000000";
			this.tbDeviceSetupNGTRX.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDeviceSetupNGTRX.Visible = false;
			// 
			// gbZoneLupusNGTRX
			// 
			this.gbZoneLupusNGTRX.BackColor = global::System.Drawing.Color.Transparent;
			this.gbZoneLupusNGTRX.Controls.Add(this.pnlBlade);
			this.gbZoneLupusNGTRX.Controls.Add(this.chkLedEnableLupusNGTRX);
			this.gbZoneLupusNGTRX.Controls.Add(this.chkEnableBuzzerChannel3LupusNGTRX);
			this.gbZoneLupusNGTRX.Controls.Add(this.lblTypeChannel3NGTRX);
			this.gbZoneLupusNGTRX.Controls.Add(this.lblTypeChannel2NGTRX);
			this.gbZoneLupusNGTRX.Controls.Add(this.chkEnableBuzzerChannel2LupusNGTRX);
			this.gbZoneLupusNGTRX.Controls.Add(this.chkEnableBuzzerChannel1LupusNGTRX);
			this.gbZoneLupusNGTRX.Controls.Add(this.pnlSetupChannel3NGTRX);
			this.gbZoneLupusNGTRX.Controls.Add(this.pnlSetupChannel2NGTRX);
			this.gbZoneLupusNGTRX.Controls.Add(this.btnGoChannel3LupusNGTRX);
			this.gbZoneLupusNGTRX.Controls.Add(this.btnGoChannel2LupusNGTRX);
			this.gbZoneLupusNGTRX.Controls.Add(this.pnlChannel4LupusNGTRX);
			this.gbZoneLupusNGTRX.Controls.Add(this.btnGoChannel1NGTRX);
			this.gbZoneLupusNGTRX.Controls.Add(this.lblTypeChannel0NGTRX);
			this.gbZoneLupusNGTRX.Controls.Add(this.cmbInputChannel1LupusNGTRX);
			this.gbZoneLupusNGTRX.Controls.Add(this.cmbInputChannel2LupusNGTRX);
			this.gbZoneLupusNGTRX.Controls.Add(this.label17);
			this.gbZoneLupusNGTRX.Controls.Add(this.cmbInputChannel3LupusNGTRX);
			this.gbZoneLupusNGTRX.Controls.Add(this.label18);
			this.gbZoneLupusNGTRX.Controls.Add(this.label19);
			this.gbZoneLupusNGTRX.Location = new global::System.Drawing.Point(24, 202);
			this.gbZoneLupusNGTRX.Name = "gbZoneLupusNGTRX";
			this.gbZoneLupusNGTRX.Size = new global::System.Drawing.Size(1177, 218);
			this.gbZoneLupusNGTRX.TabIndex = 78;
			this.gbZoneLupusNGTRX.TabStop = false;
			this.gbZoneLupusNGTRX.Tag = "";
			this.gbZoneLupusNGTRX.Text = "Opzioni sensore LUPUSTRX / VOLANSTRX";
			// 
			// pnlBlade
			// 
			this.pnlBlade.Controls.Add(this.label9);
			this.pnlBlade.Controls.Add(this.label10);
			this.pnlBlade.Controls.Add(this.label11);
			this.pnlBlade.Controls.Add(this.cmbRfRangeBladeNGTRX);
			this.pnlBlade.Controls.Add(this.cmbRfInhibitionBladeNGTRX);
			this.pnlBlade.Controls.Add(this.cmbRfSensibilityBladeNGTRX);
			this.pnlBlade.Location = new global::System.Drawing.Point(606, 55);
			this.pnlBlade.Name = "pnlBlade";
			this.pnlBlade.Size = new global::System.Drawing.Size(565, 35);
			this.pnlBlade.TabIndex = 112;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new global::System.Drawing.Point(11, 12);
			this.label9.Name = "label9";
			this.label9.Size = new global::System.Drawing.Size(86, 13);
			this.label9.TabIndex = 79;
			this.label9.Tag = "NGTRX_Inhibition";
			this.label9.Text = "Tempo inibizione";
			this.label9.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new global::System.Drawing.Point(260, 11);
			this.label10.Name = "label10";
			this.label10.Size = new global::System.Drawing.Size(41, 13);
			this.label10.TabIndex = 79;
			this.label10.Tag = "NGTRX_Range";
			this.label10.Text = "Portata";
			this.label10.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new global::System.Drawing.Point(401, 11);
			this.label11.Name = "label11";
			this.label11.Size = new global::System.Drawing.Size(54, 13);
			this.label11.TabIndex = 114;
			this.label11.Tag = "NGTRX_Sensibility";
			this.label11.Text = "Sensibilità";
			this.label11.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cmbRfRangeBladeNGTRX
			// 
			this.cmbRfRangeBladeNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRfRangeBladeNGTRX.FormattingEnabled = true;
			this.cmbRfRangeBladeNGTRX.Location = new global::System.Drawing.Point(314, 8);
			this.cmbRfRangeBladeNGTRX.Name = "cmbRfRangeBladeNGTRX";
			this.cmbRfRangeBladeNGTRX.SelectedData = null;
			this.cmbRfRangeBladeNGTRX.Size = new global::System.Drawing.Size(66, 21);
			this.cmbRfRangeBladeNGTRX.TabIndex = 78;
			// 
			// cmbRfInhibitionBladeNGTRX
			// 
			this.cmbRfInhibitionBladeNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRfInhibitionBladeNGTRX.FormattingEnabled = true;
			this.cmbRfInhibitionBladeNGTRX.Location = new global::System.Drawing.Point(111, 8);
			this.cmbRfInhibitionBladeNGTRX.Name = "cmbRfInhibitionBladeNGTRX";
			this.cmbRfInhibitionBladeNGTRX.SelectedData = null;
			this.cmbRfInhibitionBladeNGTRX.Size = new global::System.Drawing.Size(121, 21);
			this.cmbRfInhibitionBladeNGTRX.TabIndex = 78;
			// 
			// cmbRfSensibilityBladeNGTRX
			// 
			this.cmbRfSensibilityBladeNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRfSensibilityBladeNGTRX.FormattingEnabled = true;
			this.cmbRfSensibilityBladeNGTRX.Location = new global::System.Drawing.Point(467, 8);
			this.cmbRfSensibilityBladeNGTRX.Name = "cmbRfSensibilityBladeNGTRX";
			this.cmbRfSensibilityBladeNGTRX.SelectedData = null;
			this.cmbRfSensibilityBladeNGTRX.Size = new global::System.Drawing.Size(87, 21);
			this.cmbRfSensibilityBladeNGTRX.TabIndex = 113;
			// 
			// chkLedEnableLupusNGTRX
			// 
			this.chkLedEnableLupusNGTRX.Location = new global::System.Drawing.Point(23, 29);
			this.chkLedEnableLupusNGTRX.Name = "chkLedEnableLupusNGTRX";
			this.chkLedEnableLupusNGTRX.Size = new global::System.Drawing.Size(218, 19);
			this.chkLedEnableLupusNGTRX.TabIndex = 111;
			this.chkLedEnableLupusNGTRX.Tag = "chkLedEnableNGTRX";
			this.chkLedEnableLupusNGTRX.Text = "Abilita Led";
			this.chkLedEnableLupusNGTRX.UseVisualStyleBackColor = true;
			// 
			// chkEnableBuzzerChannel3LupusNGTRX
			// 
			this.chkEnableBuzzerChannel3LupusNGTRX.Location = new global::System.Drawing.Point(253, 140);
			this.chkEnableBuzzerChannel3LupusNGTRX.Name = "chkEnableBuzzerChannel3LupusNGTRX";
			this.chkEnableBuzzerChannel3LupusNGTRX.Size = new global::System.Drawing.Size(172, 19);
			this.chkEnableBuzzerChannel3LupusNGTRX.TabIndex = 110;
			this.chkEnableBuzzerChannel3LupusNGTRX.Tag = "chkEnableBuzzerChannel1NGTRX";
			this.chkEnableBuzzerChannel3LupusNGTRX.Text = "Attivazione funzioni buzzer";
			this.chkEnableBuzzerChannel3LupusNGTRX.UseVisualStyleBackColor = true;
			// 
			// lblTypeChannel3NGTRX
			// 
			this.lblTypeChannel3NGTRX.AutoSize = true;
			this.lblTypeChannel3NGTRX.Location = new global::System.Drawing.Point(96, 141);
			this.lblTypeChannel3NGTRX.Name = "lblTypeChannel3NGTRX";
			this.lblTypeChannel3NGTRX.Size = new global::System.Drawing.Size(62, 13);
			this.lblTypeChannel3NGTRX.TabIndex = 87;
			this.lblTypeChannel3NGTRX.Tag = "lblTypeChannel3NGTRX";
			this.lblTypeChannel3NGTRX.Text = "(Contatto 2)";
			this.lblTypeChannel3NGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTypeChannel2NGTRX
			// 
			this.lblTypeChannel2NGTRX.AutoSize = true;
			this.lblTypeChannel2NGTRX.Location = new global::System.Drawing.Point(96, 104);
			this.lblTypeChannel2NGTRX.Name = "lblTypeChannel2NGTRX";
			this.lblTypeChannel2NGTRX.Size = new global::System.Drawing.Size(62, 13);
			this.lblTypeChannel2NGTRX.TabIndex = 86;
			this.lblTypeChannel2NGTRX.Tag = "lblTypeChannel2NGTRX";
			this.lblTypeChannel2NGTRX.Text = "(Contatto 1)";
			this.lblTypeChannel2NGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chkEnableBuzzerChannel2LupusNGTRX
			// 
			this.chkEnableBuzzerChannel2LupusNGTRX.Location = new global::System.Drawing.Point(253, 101);
			this.chkEnableBuzzerChannel2LupusNGTRX.Name = "chkEnableBuzzerChannel2LupusNGTRX";
			this.chkEnableBuzzerChannel2LupusNGTRX.Size = new global::System.Drawing.Size(172, 19);
			this.chkEnableBuzzerChannel2LupusNGTRX.TabIndex = 109;
			this.chkEnableBuzzerChannel2LupusNGTRX.Tag = "chkEnableBuzzerChannel1NGTRX";
			this.chkEnableBuzzerChannel2LupusNGTRX.Text = "Attivazione funzioni buzzer";
			this.chkEnableBuzzerChannel2LupusNGTRX.UseVisualStyleBackColor = true;
			// 
			// chkEnableBuzzerChannel1LupusNGTRX
			// 
			this.chkEnableBuzzerChannel1LupusNGTRX.Location = new global::System.Drawing.Point(253, 63);
			this.chkEnableBuzzerChannel1LupusNGTRX.Name = "chkEnableBuzzerChannel1LupusNGTRX";
			this.chkEnableBuzzerChannel1LupusNGTRX.Size = new global::System.Drawing.Size(172, 19);
			this.chkEnableBuzzerChannel1LupusNGTRX.TabIndex = 71;
			this.chkEnableBuzzerChannel1LupusNGTRX.Tag = "chkEnableBuzzerChannel1NGTRX";
			this.chkEnableBuzzerChannel1LupusNGTRX.Text = "Attivazione funzioni buzzer";
			this.chkEnableBuzzerChannel1LupusNGTRX.UseVisualStyleBackColor = true;
			// 
			// pnlSetupChannel3NGTRX
			// 
			this.pnlSetupChannel3NGTRX.Controls.Add(this.label15);
			this.pnlSetupChannel3NGTRX.Controls.Add(this.pnlChannel3LupusNGTRX);
			this.pnlSetupChannel3NGTRX.Controls.Add(this.cmbTypeChannel3LupusNGTRX);
			this.pnlSetupChannel3NGTRX.Location = new global::System.Drawing.Point(606, 131);
			this.pnlSetupChannel3NGTRX.Name = "pnlSetupChannel3NGTRX";
			this.pnlSetupChannel3NGTRX.Size = new global::System.Drawing.Size(565, 35);
			this.pnlSetupChannel3NGTRX.TabIndex = 108;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new global::System.Drawing.Point(69, 9);
			this.label15.Name = "label15";
			this.label15.Size = new global::System.Drawing.Size(28, 13);
			this.label15.TabIndex = 113;
			this.label15.Tag = "lblControlDeviceType";
			this.label15.Text = "Tipo";
			this.label15.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlChannel3LupusNGTRX
			// 
			this.pnlChannel3LupusNGTRX.Controls.Add(this.lblNumberImpulseChannel3LupusNGTRX);
			this.pnlChannel3LupusNGTRX.Controls.Add(this.cmbSensibilityChannel3NGTRX);
			this.pnlChannel3LupusNGTRX.Controls.Add(this.cmbTimeChannel3LupusNGTRX);
			this.pnlChannel3LupusNGTRX.Controls.Add(this.lblTimeChannel3LupusNGTRX);
			this.pnlChannel3LupusNGTRX.Location = new global::System.Drawing.Point(240, 4);
			this.pnlChannel3LupusNGTRX.Name = "pnlChannel3LupusNGTRX";
			this.pnlChannel3LupusNGTRX.Size = new global::System.Drawing.Size(322, 27);
			this.pnlChannel3LupusNGTRX.TabIndex = 103;
			// 
			// lblNumberImpulseChannel3LupusNGTRX
			// 
			this.lblNumberImpulseChannel3LupusNGTRX.AutoSize = true;
			this.lblNumberImpulseChannel3LupusNGTRX.Location = new global::System.Drawing.Point(161, 6);
			this.lblNumberImpulseChannel3LupusNGTRX.Name = "lblNumberImpulseChannel3LupusNGTRX";
			this.lblNumberImpulseChannel3LupusNGTRX.Size = new global::System.Drawing.Size(54, 13);
			this.lblNumberImpulseChannel3LupusNGTRX.TabIndex = 100;
			this.lblNumberImpulseChannel3LupusNGTRX.Tag = "NGTRX_Sensibility";
			this.lblNumberImpulseChannel3LupusNGTRX.Text = "Sensibilità";
			this.lblNumberImpulseChannel3LupusNGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cmbSensibilityChannel3NGTRX
			// 
			this.cmbSensibilityChannel3NGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSensibilityChannel3NGTRX.FormattingEnabled = true;
			this.cmbSensibilityChannel3NGTRX.Location = new global::System.Drawing.Point(227, 3);
			this.cmbSensibilityChannel3NGTRX.Name = "cmbSensibilityChannel3NGTRX";
			this.cmbSensibilityChannel3NGTRX.SelectedData = null;
			this.cmbSensibilityChannel3NGTRX.Size = new global::System.Drawing.Size(87, 21);
			this.cmbSensibilityChannel3NGTRX.TabIndex = 99;
			// 
			// cmbTimeChannel3LupusNGTRX
			// 
			this.cmbTimeChannel3LupusNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTimeChannel3LupusNGTRX.FormattingEnabled = true;
			this.cmbTimeChannel3LupusNGTRX.Location = new global::System.Drawing.Point(73, 3);
			this.cmbTimeChannel3LupusNGTRX.Name = "cmbTimeChannel3LupusNGTRX";
			this.cmbTimeChannel3LupusNGTRX.SelectedData = null;
			this.cmbTimeChannel3LupusNGTRX.Size = new global::System.Drawing.Size(66, 21);
			this.cmbTimeChannel3LupusNGTRX.TabIndex = 95;
			// 
			// lblTimeChannel3LupusNGTRX
			// 
			this.lblTimeChannel3LupusNGTRX.AutoSize = true;
			this.lblTimeChannel3LupusNGTRX.Location = new global::System.Drawing.Point(20, 7);
			this.lblTimeChannel3LupusNGTRX.Name = "lblTimeChannel3LupusNGTRX";
			this.lblTimeChannel3LupusNGTRX.Size = new global::System.Drawing.Size(40, 13);
			this.lblTimeChannel3LupusNGTRX.TabIndex = 93;
			this.lblTimeChannel3LupusNGTRX.Tag = "lblTimeChannel2NGTRX";
			this.lblTimeChannel3LupusNGTRX.Text = "Tempo";
			this.lblTimeChannel3LupusNGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cmbTypeChannel3LupusNGTRX
			// 
			this.cmbTypeChannel3LupusNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTypeChannel3LupusNGTRX.FormattingEnabled = true;
			this.cmbTypeChannel3LupusNGTRX.Location = new global::System.Drawing.Point(111, 7);
			this.cmbTypeChannel3LupusNGTRX.Name = "cmbTypeChannel3LupusNGTRX";
			this.cmbTypeChannel3LupusNGTRX.SelectedData = null;
			this.cmbTypeChannel3LupusNGTRX.Size = new global::System.Drawing.Size(121, 21);
			this.cmbTypeChannel3LupusNGTRX.TabIndex = 89;
			// 
			// pnlSetupChannel2NGTRX
			// 
			this.pnlSetupChannel2NGTRX.Controls.Add(this.label14);
			this.pnlSetupChannel2NGTRX.Controls.Add(this.pnlChannel2LupusNGTRX);
			this.pnlSetupChannel2NGTRX.Controls.Add(this.cmbTypeChannel2LupusNGTRX);
			this.pnlSetupChannel2NGTRX.Location = new global::System.Drawing.Point(606, 93);
			this.pnlSetupChannel2NGTRX.Name = "pnlSetupChannel2NGTRX";
			this.pnlSetupChannel2NGTRX.Size = new global::System.Drawing.Size(565, 35);
			this.pnlSetupChannel2NGTRX.TabIndex = 107;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new global::System.Drawing.Point(69, 11);
			this.label14.Name = "label14";
			this.label14.Size = new global::System.Drawing.Size(28, 13);
			this.label14.TabIndex = 112;
			this.label14.Tag = "lblControlDeviceType";
			this.label14.Text = "Tipo";
			this.label14.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlChannel2LupusNGTRX
			// 
			this.pnlChannel2LupusNGTRX.Controls.Add(this.cmbSensibilityChannel2NGTRX);
			this.pnlChannel2LupusNGTRX.Controls.Add(this.lblNumberImpulseChannel2LupusNGTRX);
			this.pnlChannel2LupusNGTRX.Controls.Add(this.cmbTimeChannel2LupusNGTRX);
			this.pnlChannel2LupusNGTRX.Controls.Add(this.lblTimeChannel2LupusNGTRX);
			this.pnlChannel2LupusNGTRX.Location = new global::System.Drawing.Point(240, 4);
			this.pnlChannel2LupusNGTRX.Name = "pnlChannel2LupusNGTRX";
			this.pnlChannel2LupusNGTRX.Size = new global::System.Drawing.Size(322, 27);
			this.pnlChannel2LupusNGTRX.TabIndex = 102;
			// 
			// cmbSensibilityChannel2NGTRX
			// 
			this.cmbSensibilityChannel2NGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSensibilityChannel2NGTRX.FormattingEnabled = true;
			this.cmbSensibilityChannel2NGTRX.Location = new global::System.Drawing.Point(227, 3);
			this.cmbSensibilityChannel2NGTRX.Name = "cmbSensibilityChannel2NGTRX";
			this.cmbSensibilityChannel2NGTRX.SelectedData = null;
			this.cmbSensibilityChannel2NGTRX.Size = new global::System.Drawing.Size(87, 21);
			this.cmbSensibilityChannel2NGTRX.TabIndex = 98;
			// 
			// lblNumberImpulseChannel2LupusNGTRX
			// 
			this.lblNumberImpulseChannel2LupusNGTRX.AutoSize = true;
			this.lblNumberImpulseChannel2LupusNGTRX.Location = new global::System.Drawing.Point(161, 6);
			this.lblNumberImpulseChannel2LupusNGTRX.Name = "lblNumberImpulseChannel2LupusNGTRX";
			this.lblNumberImpulseChannel2LupusNGTRX.Size = new global::System.Drawing.Size(54, 13);
			this.lblNumberImpulseChannel2LupusNGTRX.TabIndex = 96;
			this.lblNumberImpulseChannel2LupusNGTRX.Tag = "NGTRX_Sensibility";
			this.lblNumberImpulseChannel2LupusNGTRX.Text = "Sensibilità";
			this.lblNumberImpulseChannel2LupusNGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cmbTimeChannel2LupusNGTRX
			// 
			this.cmbTimeChannel2LupusNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTimeChannel2LupusNGTRX.FormattingEnabled = true;
			this.cmbTimeChannel2LupusNGTRX.Location = new global::System.Drawing.Point(73, 3);
			this.cmbTimeChannel2LupusNGTRX.Name = "cmbTimeChannel2LupusNGTRX";
			this.cmbTimeChannel2LupusNGTRX.SelectedData = null;
			this.cmbTimeChannel2LupusNGTRX.Size = new global::System.Drawing.Size(66, 21);
			this.cmbTimeChannel2LupusNGTRX.TabIndex = 94;
			// 
			// lblTimeChannel2LupusNGTRX
			// 
			this.lblTimeChannel2LupusNGTRX.AutoSize = true;
			this.lblTimeChannel2LupusNGTRX.Location = new global::System.Drawing.Point(20, 7);
			this.lblTimeChannel2LupusNGTRX.Name = "lblTimeChannel2LupusNGTRX";
			this.lblTimeChannel2LupusNGTRX.Size = new global::System.Drawing.Size(40, 13);
			this.lblTimeChannel2LupusNGTRX.TabIndex = 92;
			this.lblTimeChannel2LupusNGTRX.Tag = "lblTimeChannel2NGTRX";
			this.lblTimeChannel2LupusNGTRX.Text = "Tempo";
			this.lblTimeChannel2LupusNGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cmbTypeChannel2LupusNGTRX
			// 
			this.cmbTypeChannel2LupusNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTypeChannel2LupusNGTRX.FormattingEnabled = true;
			this.cmbTypeChannel2LupusNGTRX.Location = new global::System.Drawing.Point(111, 7);
			this.cmbTypeChannel2LupusNGTRX.Name = "cmbTypeChannel2LupusNGTRX";
			this.cmbTypeChannel2LupusNGTRX.SelectedData = null;
			this.cmbTypeChannel2LupusNGTRX.Size = new global::System.Drawing.Size(121, 21);
			this.cmbTypeChannel2LupusNGTRX.TabIndex = 88;
			// 
			// btnGoChannel3LupusNGTRX
			// 
			this.btnGoChannel3LupusNGTRX.Location = new global::System.Drawing.Point(546, 137);
			this.btnGoChannel3LupusNGTRX.Name = "btnGoChannel3LupusNGTRX";
			this.btnGoChannel3LupusNGTRX.Size = new global::System.Drawing.Size(55, 23);
			this.btnGoChannel3LupusNGTRX.TabIndex = 106;
			this.btnGoChannel3LupusNGTRX.Tag = "GNR_GO";
			this.btnGoChannel3LupusNGTRX.Text = "Vai";
			this.btnGoChannel3LupusNGTRX.UseVisualStyleBackColor = true;
			this.btnGoChannel3LupusNGTRX.Click += new global::System.EventHandler(this.btnGoChannel3NGTRX_Click);
			// 
			// btnGoChannel2LupusNGTRX
			// 
			this.btnGoChannel2LupusNGTRX.Location = new global::System.Drawing.Point(546, 99);
			this.btnGoChannel2LupusNGTRX.Name = "btnGoChannel2LupusNGTRX";
			this.btnGoChannel2LupusNGTRX.Size = new global::System.Drawing.Size(55, 23);
			this.btnGoChannel2LupusNGTRX.TabIndex = 105;
			this.btnGoChannel2LupusNGTRX.Tag = "GNR_GO";
			this.btnGoChannel2LupusNGTRX.Text = "Vai";
			this.btnGoChannel2LupusNGTRX.UseVisualStyleBackColor = true;
			this.btnGoChannel2LupusNGTRX.Click += new global::System.EventHandler(this.btnGoChannel2NGTRX_Click);
			// 
			// pnlChannel4LupusNGTRX
			// 
			this.pnlChannel4LupusNGTRX.Controls.Add(this.label16);
			this.pnlChannel4LupusNGTRX.Controls.Add(this.chkEnableBuzzerChannel4LupusNGTRX);
			this.pnlChannel4LupusNGTRX.Controls.Add(this.pnlSetupChannel4LupusNGTRX);
			this.pnlChannel4LupusNGTRX.Controls.Add(this.btnGoChannel4LupusNGTRX);
			this.pnlChannel4LupusNGTRX.Controls.Add(this.cmbInputChannel4LupusNGTRX);
			this.pnlChannel4LupusNGTRX.Controls.Add(this.label12);
			this.pnlChannel4LupusNGTRX.Location = new global::System.Drawing.Point(14, 165);
			this.pnlChannel4LupusNGTRX.Name = "pnlChannel4LupusNGTRX";
			this.pnlChannel4LupusNGTRX.Size = new global::System.Drawing.Size(1157, 48);
			this.pnlChannel4LupusNGTRX.TabIndex = 101;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new global::System.Drawing.Point(82, 14);
			this.label16.Name = "label16";
			this.label16.Size = new global::System.Drawing.Size(52, 13);
			this.label16.TabIndex = 112;
			this.label16.Tag = "lblTypeChannel4NGTRX";
			this.label16.Text = "(Inerziale)";
			this.label16.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chkEnableBuzzerChannel4LupusNGTRX
			// 
			this.chkEnableBuzzerChannel4LupusNGTRX.Location = new global::System.Drawing.Point(239, 12);
			this.chkEnableBuzzerChannel4LupusNGTRX.Name = "chkEnableBuzzerChannel4LupusNGTRX";
			this.chkEnableBuzzerChannel4LupusNGTRX.Size = new global::System.Drawing.Size(172, 19);
			this.chkEnableBuzzerChannel4LupusNGTRX.TabIndex = 111;
			this.chkEnableBuzzerChannel4LupusNGTRX.Tag = "chkEnableBuzzerChannel1NGTRX";
			this.chkEnableBuzzerChannel4LupusNGTRX.Text = "Attivazione funzioni buzzer";
			this.chkEnableBuzzerChannel4LupusNGTRX.UseVisualStyleBackColor = true;
			// 
			// pnlSetupChannel4LupusNGTRX
			// 
			this.pnlSetupChannel4LupusNGTRX.Controls.Add(this.cmbPiezoChannel4LupusNGTRX);
			this.pnlSetupChannel4LupusNGTRX.Controls.Add(this.lblPiezoChannel4LupusNGTRX);
			this.pnlSetupChannel4LupusNGTRX.Location = new global::System.Drawing.Point(592, 4);
			this.pnlSetupChannel4LupusNGTRX.Name = "pnlSetupChannel4LupusNGTRX";
			this.pnlSetupChannel4LupusNGTRX.Size = new global::System.Drawing.Size(380, 35);
			this.pnlSetupChannel4LupusNGTRX.TabIndex = 108;
			// 
			// cmbPiezoChannel4LupusNGTRX
			// 
			this.cmbPiezoChannel4LupusNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPiezoChannel4LupusNGTRX.FormattingEnabled = true;
			this.cmbPiezoChannel4LupusNGTRX.Location = new global::System.Drawing.Point(111, 6);
			this.cmbPiezoChannel4LupusNGTRX.Name = "cmbPiezoChannel4LupusNGTRX";
			this.cmbPiezoChannel4LupusNGTRX.SelectedData = null;
			this.cmbPiezoChannel4LupusNGTRX.Size = new global::System.Drawing.Size(121, 21);
			this.cmbPiezoChannel4LupusNGTRX.TabIndex = 91;
			// 
			// lblPiezoChannel4LupusNGTRX
			// 
			this.lblPiezoChannel4LupusNGTRX.AutoSize = true;
			this.lblPiezoChannel4LupusNGTRX.Location = new global::System.Drawing.Point(32, 9);
			this.lblPiezoChannel4LupusNGTRX.Name = "lblPiezoChannel4LupusNGTRX";
			this.lblPiezoChannel4LupusNGTRX.Size = new global::System.Drawing.Size(65, 13);
			this.lblPiezoChannel4LupusNGTRX.TabIndex = 90;
			this.lblPiezoChannel4LupusNGTRX.Tag = "lblPiezoChannel4NGTRX";
			this.lblPiezoChannel4LupusNGTRX.Text = "Integrazione";
			this.lblPiezoChannel4LupusNGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnGoChannel4LupusNGTRX
			// 
			this.btnGoChannel4LupusNGTRX.Location = new global::System.Drawing.Point(532, 9);
			this.btnGoChannel4LupusNGTRX.Name = "btnGoChannel4LupusNGTRX";
			this.btnGoChannel4LupusNGTRX.Size = new global::System.Drawing.Size(55, 23);
			this.btnGoChannel4LupusNGTRX.TabIndex = 107;
			this.btnGoChannel4LupusNGTRX.Tag = "GNR_GO";
			this.btnGoChannel4LupusNGTRX.Text = "Vai";
			this.btnGoChannel4LupusNGTRX.UseVisualStyleBackColor = true;
			this.btnGoChannel4LupusNGTRX.Click += new global::System.EventHandler(this.btnGoChannel4NGTRX_Click);
			// 
			// cmbInputChannel4LupusNGTRX
			// 
			this.cmbInputChannel4LupusNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInputChannel4LupusNGTRX.FormattingEnabled = true;
			this.cmbInputChannel4LupusNGTRX.Location = new global::System.Drawing.Point(417, 10);
			this.cmbInputChannel4LupusNGTRX.Name = "cmbInputChannel4LupusNGTRX";
			this.cmbInputChannel4LupusNGTRX.SelectedData = null;
			this.cmbInputChannel4LupusNGTRX.Size = new global::System.Drawing.Size(113, 21);
			this.cmbInputChannel4LupusNGTRX.TabIndex = 85;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new global::System.Drawing.Point(6, 14);
			this.label12.Name = "label12";
			this.label12.Size = new global::System.Drawing.Size(57, 13);
			this.label12.TabIndex = 80;
			this.label12.Tag = "NGTRX_Channel4";
			this.label12.Text = "Canale 4";
			this.label12.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnGoChannel1NGTRX
			// 
			this.btnGoChannel1NGTRX.Location = new global::System.Drawing.Point(546, 61);
			this.btnGoChannel1NGTRX.Name = "btnGoChannel1NGTRX";
			this.btnGoChannel1NGTRX.Size = new global::System.Drawing.Size(55, 23);
			this.btnGoChannel1NGTRX.TabIndex = 104;
			this.btnGoChannel1NGTRX.Tag = "GNR_GO";
			this.btnGoChannel1NGTRX.Text = "Vai";
			this.btnGoChannel1NGTRX.UseVisualStyleBackColor = true;
			this.btnGoChannel1NGTRX.Click += new global::System.EventHandler(this.btnGoChannel1NGTRX_Click);
			// 
			// lblTypeChannel0NGTRX
			// 
			this.lblTypeChannel0NGTRX.AutoSize = true;
			this.lblTypeChannel0NGTRX.Location = new global::System.Drawing.Point(96, 65);
			this.lblTypeChannel0NGTRX.Name = "lblTypeChannel0NGTRX";
			this.lblTypeChannel0NGTRX.Size = new global::System.Drawing.Size(146, 13);
			this.lblTypeChannel0NGTRX.TabIndex = 81;
			this.lblTypeChannel0NGTRX.Tag = "";
			this.lblTypeChannel0NGTRX.Text = "(Contatto magnetico di bordo)";
			this.lblTypeChannel0NGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbInputChannel1LupusNGTRX
			// 
			this.cmbInputChannel1LupusNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInputChannel1LupusNGTRX.FormattingEnabled = true;
			this.cmbInputChannel1LupusNGTRX.Location = new global::System.Drawing.Point(431, 62);
			this.cmbInputChannel1LupusNGTRX.Name = "cmbInputChannel1LupusNGTRX";
			this.cmbInputChannel1LupusNGTRX.SelectedData = null;
			this.cmbInputChannel1LupusNGTRX.Size = new global::System.Drawing.Size(113, 21);
			this.cmbInputChannel1LupusNGTRX.TabIndex = 82;
			// 
			// cmbInputChannel2LupusNGTRX
			// 
			this.cmbInputChannel2LupusNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInputChannel2LupusNGTRX.FormattingEnabled = true;
			this.cmbInputChannel2LupusNGTRX.Location = new global::System.Drawing.Point(431, 100);
			this.cmbInputChannel2LupusNGTRX.Name = "cmbInputChannel2LupusNGTRX";
			this.cmbInputChannel2LupusNGTRX.SelectedData = null;
			this.cmbInputChannel2LupusNGTRX.Size = new global::System.Drawing.Size(113, 21);
			this.cmbInputChannel2LupusNGTRX.TabIndex = 83;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label17.Location = new global::System.Drawing.Point(20, 141);
			this.label17.Name = "label17";
			this.label17.Size = new global::System.Drawing.Size(57, 13);
			this.label17.TabIndex = 79;
			this.label17.Tag = "NGTRX_Channel3";
			this.label17.Text = "Canale 3";
			this.label17.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbInputChannel3LupusNGTRX
			// 
			this.cmbInputChannel3LupusNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInputChannel3LupusNGTRX.FormattingEnabled = true;
			this.cmbInputChannel3LupusNGTRX.Location = new global::System.Drawing.Point(431, 138);
			this.cmbInputChannel3LupusNGTRX.Name = "cmbInputChannel3LupusNGTRX";
			this.cmbInputChannel3LupusNGTRX.SelectedData = null;
			this.cmbInputChannel3LupusNGTRX.Size = new global::System.Drawing.Size(113, 21);
			this.cmbInputChannel3LupusNGTRX.TabIndex = 84;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label18.Location = new global::System.Drawing.Point(20, 103);
			this.label18.Name = "label18";
			this.label18.Size = new global::System.Drawing.Size(61, 13);
			this.label18.TabIndex = 78;
			this.label18.Tag = "NGTRX_Channel2";
			this.label18.Text = "Canale 2 ";
			this.label18.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Italic, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label19.Location = new global::System.Drawing.Point(20, 65);
			this.label19.Name = "label19";
			this.label19.Size = new global::System.Drawing.Size(57, 13);
			this.label19.TabIndex = 77;
			this.label19.Tag = "NGTRX_Channel1";
			this.label19.Text = "Canale 1";
			this.label19.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbZoneScorpioNGTRX
			// 
			this.gbZoneScorpioNGTRX.BackColor = global::System.Drawing.Color.Transparent;
			this.gbZoneScorpioNGTRX.Controls.Add(this.chkLedEnableScorpioNGTRX);
			this.gbZoneScorpioNGTRX.Controls.Add(this.lblRfRangeScorpioNGTRX);
			this.gbZoneScorpioNGTRX.Controls.Add(this.cmbRfRangeScorpioNGTRX);
			this.gbZoneScorpioNGTRX.Controls.Add(this.chkAntitamperScorpioNGTRX);
			this.gbZoneScorpioNGTRX.Controls.Add(this.lblRfSensibilityScorpioNGTRX);
			this.gbZoneScorpioNGTRX.Controls.Add(this.cmbRfSensibilityScorpioNGTRX);
			this.gbZoneScorpioNGTRX.Controls.Add(this.lblRfInibizioneScorpioNGTRX);
			this.gbZoneScorpioNGTRX.Controls.Add(this.cmbRfInhibitionScorpioNGTRX);
			this.gbZoneScorpioNGTRX.Location = new global::System.Drawing.Point(24, 202);
			this.gbZoneScorpioNGTRX.Name = "gbZoneScorpioNGTRX";
			this.gbZoneScorpioNGTRX.Size = new global::System.Drawing.Size(277, 196);
			this.gbZoneScorpioNGTRX.TabIndex = 11;
			this.gbZoneScorpioNGTRX.TabStop = false;
			this.gbZoneScorpioNGTRX.Tag = "";
			this.gbZoneScorpioNGTRX.Text = "Opzioni sensore SCORPIOTRX";
			// 
			// chkLedEnableScorpioNGTRX
			// 
			this.chkLedEnableScorpioNGTRX.Location = new global::System.Drawing.Point(29, 130);
			this.chkLedEnableScorpioNGTRX.Name = "chkLedEnableScorpioNGTRX";
			this.chkLedEnableScorpioNGTRX.Size = new global::System.Drawing.Size(218, 19);
			this.chkLedEnableScorpioNGTRX.TabIndex = 76;
			this.chkLedEnableScorpioNGTRX.Tag = "chkLedEnableNGTRX";
			this.chkLedEnableScorpioNGTRX.Text = "Abilita Led";
			this.chkLedEnableScorpioNGTRX.UseVisualStyleBackColor = true;
			// 
			// lblRfRangeScorpioNGTRX
			// 
			this.lblRfRangeScorpioNGTRX.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRfRangeScorpioNGTRX.Location = new global::System.Drawing.Point(26, 91);
			this.lblRfRangeScorpioNGTRX.Name = "lblRfRangeScorpioNGTRX";
			this.lblRfRangeScorpioNGTRX.Size = new global::System.Drawing.Size(112, 21);
			this.lblRfRangeScorpioNGTRX.TabIndex = 75;
			this.lblRfRangeScorpioNGTRX.Tag = "NGTRX_Range";
			this.lblRfRangeScorpioNGTRX.Text = "Portata";
			this.lblRfRangeScorpioNGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbRfRangeScorpioNGTRX
			// 
			this.cmbRfRangeScorpioNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRfRangeScorpioNGTRX.FormattingEnabled = true;
			this.cmbRfRangeScorpioNGTRX.Location = new global::System.Drawing.Point(144, 91);
			this.cmbRfRangeScorpioNGTRX.Name = "cmbRfRangeScorpioNGTRX";
			this.cmbRfRangeScorpioNGTRX.SelectedData = null;
			this.cmbRfRangeScorpioNGTRX.Size = new global::System.Drawing.Size(103, 21);
			this.cmbRfRangeScorpioNGTRX.TabIndex = 74;
			// 
			// chkAntitamperScorpioNGTRX
			// 
			this.chkAntitamperScorpioNGTRX.Location = new global::System.Drawing.Point(29, 160);
			this.chkAntitamperScorpioNGTRX.Name = "chkAntitamperScorpioNGTRX";
			this.chkAntitamperScorpioNGTRX.Size = new global::System.Drawing.Size(218, 19);
			this.chkAntitamperScorpioNGTRX.TabIndex = 73;
			this.chkAntitamperScorpioNGTRX.Tag = "chkAntitamperNGTRX";
			this.chkAntitamperScorpioNGTRX.Text = "Antistrappo";
			this.chkAntitamperScorpioNGTRX.UseVisualStyleBackColor = true;
			// 
			// lblRfSensibilityScorpioNGTRX
			// 
			this.lblRfSensibilityScorpioNGTRX.Location = new global::System.Drawing.Point(26, 59);
			this.lblRfSensibilityScorpioNGTRX.Name = "lblRfSensibilityScorpioNGTRX";
			this.lblRfSensibilityScorpioNGTRX.Size = new global::System.Drawing.Size(112, 21);
			this.lblRfSensibilityScorpioNGTRX.TabIndex = 72;
			this.lblRfSensibilityScorpioNGTRX.Tag = "NGTRX_Sensibility";
			this.lblRfSensibilityScorpioNGTRX.Text = "Sensibilità";
			this.lblRfSensibilityScorpioNGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbRfSensibilityScorpioNGTRX
			// 
			this.cmbRfSensibilityScorpioNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRfSensibilityScorpioNGTRX.FormattingEnabled = true;
			this.cmbRfSensibilityScorpioNGTRX.Location = new global::System.Drawing.Point(144, 59);
			this.cmbRfSensibilityScorpioNGTRX.Name = "cmbRfSensibilityScorpioNGTRX";
			this.cmbRfSensibilityScorpioNGTRX.SelectedData = null;
			this.cmbRfSensibilityScorpioNGTRX.Size = new global::System.Drawing.Size(103, 21);
			this.cmbRfSensibilityScorpioNGTRX.TabIndex = 71;
			// 
			// lblRfInibizioneScorpioNGTRX
			// 
			this.lblRfInibizioneScorpioNGTRX.Location = new global::System.Drawing.Point(26, 27);
			this.lblRfInibizioneScorpioNGTRX.Name = "lblRfInibizioneScorpioNGTRX";
			this.lblRfInibizioneScorpioNGTRX.Size = new global::System.Drawing.Size(112, 21);
			this.lblRfInibizioneScorpioNGTRX.TabIndex = 70;
			this.lblRfInibizioneScorpioNGTRX.Tag = "NGTRX_Inhibition";
			this.lblRfInibizioneScorpioNGTRX.Text = "Tempo inibizione";
			this.lblRfInibizioneScorpioNGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbRfInhibitionScorpioNGTRX
			// 
			this.cmbRfInhibitionScorpioNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRfInhibitionScorpioNGTRX.FormattingEnabled = true;
			this.cmbRfInhibitionScorpioNGTRX.Location = new global::System.Drawing.Point(144, 27);
			this.cmbRfInhibitionScorpioNGTRX.Name = "cmbRfInhibitionScorpioNGTRX";
			this.cmbRfInhibitionScorpioNGTRX.SelectedData = null;
			this.cmbRfInhibitionScorpioNGTRX.Size = new global::System.Drawing.Size(103, 21);
			this.cmbRfInhibitionScorpioNGTRX.TabIndex = 69;
			// 
			// pnlInformationNGTRX
			// 
			this.pnlInformationNGTRX.Controls.Add(this.lblInformationTxBoostNGTRX);
			this.pnlInformationNGTRX.Controls.Add(this.pictureBox7);
			this.pnlInformationNGTRX.Controls.Add(this.lblInformationSupervNGTRX);
			this.pnlInformationNGTRX.Controls.Add(this.pictureBox5);
			this.pnlInformationNGTRX.Location = new global::System.Drawing.Point(485, 18);
			this.pnlInformationNGTRX.Name = "pnlInformationNGTRX";
			this.pnlInformationNGTRX.Size = new global::System.Drawing.Size(581, 98);
			this.pnlInformationNGTRX.TabIndex = 10;
			// 
			// lblInformationTxBoostNGTRX
			// 
			this.lblInformationTxBoostNGTRX.BackColor = global::System.Drawing.Color.WhiteSmoke;
			this.lblInformationTxBoostNGTRX.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblInformationTxBoostNGTRX.Location = new global::System.Drawing.Point(55, 54);
			this.lblInformationTxBoostNGTRX.Name = "lblInformationTxBoostNGTRX";
			this.lblInformationTxBoostNGTRX.Size = new global::System.Drawing.Size(503, 32);
			this.lblInformationTxBoostNGTRX.TabIndex = 13;
			this.lblInformationTxBoostNGTRX.Tag = "lblInformationTxBoostNGTRX";
			this.lblInformationTxBoostNGTRX.Text = "NOTA: l\'attivazione della modalità tx boost può ridurre in modo significativo la " +
    "durata delle batterie.";
			// 
			// pictureBox7
			// 
			this.pictureBox7.Location = new global::System.Drawing.Point(17, 54);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new global::System.Drawing.Size(32, 32);
			this.pictureBox7.TabIndex = 12;
			this.pictureBox7.TabStop = false;
			// 
			// lblInformationSupervNGTRX
			// 
			this.lblInformationSupervNGTRX.BackColor = global::System.Drawing.Color.WhiteSmoke;
			this.lblInformationSupervNGTRX.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblInformationSupervNGTRX.Location = new global::System.Drawing.Point(55, 13);
			this.lblInformationSupervNGTRX.Name = "lblInformationSupervNGTRX";
			this.lblInformationSupervNGTRX.Size = new global::System.Drawing.Size(503, 32);
			this.lblInformationSupervNGTRX.TabIndex = 11;
			this.lblInformationSupervNGTRX.Tag = "";
			this.lblInformationSupervNGTRX.Text = "NOTA: l\'intervallo di supervisione selezionato influenza direttamente la durata d" +
    "ella batteria.\r\nPer maggiori informazioni fare riferimento al manuale dei prodo" +
    "tti.";
			// 
			// pictureBox5
			// 
			this.pictureBox5.Location = new global::System.Drawing.Point(17, 13);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new global::System.Drawing.Size(32, 32);
			this.pictureBox5.TabIndex = 8;
			this.pictureBox5.TabStop = false;
			// 
			// gbZoneNGTRX
			// 
			this.gbZoneNGTRX.Controls.Add(this.cmbRfBuzzerCondorNGTRX);
			this.gbZoneNGTRX.Controls.Add(this.cmbRfBuzzerScorpioNGTRX);
			this.gbZoneNGTRX.Controls.Add(this.cmbRfBuzzerDummyNGTRX);
			this.gbZoneNGTRX.Controls.Add(this.chkTxBoostNGTRX);
			this.gbZoneNGTRX.Controls.Add(this.lblSupervisorIntervalNGTRX);
			this.gbZoneNGTRX.Controls.Add(this.cmbSupervisorIntervalNGTRX);
			this.gbZoneNGTRX.Controls.Add(this.chkDelaySupervisorAnomalyNGTRX);
			this.gbZoneNGTRX.Controls.Add(this.lblRfPowerNGTRX);
			this.gbZoneNGTRX.Controls.Add(this.cmbRfPowerNGTRX);
			this.gbZoneNGTRX.Controls.Add(this.lblRfBuzzerNGTRX);
			this.gbZoneNGTRX.Controls.Add(this.cmbRfBuzzerNGTRX);
			this.gbZoneNGTRX.Location = new global::System.Drawing.Point(24, 13);
			this.gbZoneNGTRX.Name = "gbZoneNGTRX";
			this.gbZoneNGTRX.Size = new global::System.Drawing.Size(440, 171);
			this.gbZoneNGTRX.TabIndex = 0;
			this.gbZoneNGTRX.TabStop = false;
			this.gbZoneNGTRX.Tag = "NGTRXoptions";
			this.gbZoneNGTRX.Text = "Opzioni NG-TRX";
			// 
			// cmbRfBuzzerCondorNGTRX
			// 
			this.cmbRfBuzzerCondorNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRfBuzzerCondorNGTRX.FormattingEnabled = true;
			this.cmbRfBuzzerCondorNGTRX.Location = new global::System.Drawing.Point(203, 24);
			this.cmbRfBuzzerCondorNGTRX.Name = "cmbRfBuzzerCondorNGTRX";
			this.cmbRfBuzzerCondorNGTRX.SelectedData = null;
			this.cmbRfBuzzerCondorNGTRX.Size = new global::System.Drawing.Size(207, 21);
			this.cmbRfBuzzerCondorNGTRX.TabIndex = 71;
			// 
			// cmbRfBuzzerScorpioNGTRX
			// 
			this.cmbRfBuzzerScorpioNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRfBuzzerScorpioNGTRX.FormattingEnabled = true;
			this.cmbRfBuzzerScorpioNGTRX.Location = new global::System.Drawing.Point(203, 24);
			this.cmbRfBuzzerScorpioNGTRX.Name = "cmbRfBuzzerScorpioNGTRX";
			this.cmbRfBuzzerScorpioNGTRX.SelectedData = null;
			this.cmbRfBuzzerScorpioNGTRX.Size = new global::System.Drawing.Size(207, 21);
			this.cmbRfBuzzerScorpioNGTRX.TabIndex = 70;
			// 
			// cmbRfBuzzerDummyNGTRX
			// 
			this.cmbRfBuzzerDummyNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRfBuzzerDummyNGTRX.Enabled = false;
			this.cmbRfBuzzerDummyNGTRX.FormattingEnabled = true;
			this.cmbRfBuzzerDummyNGTRX.Location = new global::System.Drawing.Point(203, 24);
			this.cmbRfBuzzerDummyNGTRX.Name = "cmbRfBuzzerDummyNGTRX";
			this.cmbRfBuzzerDummyNGTRX.SelectedData = null;
			this.cmbRfBuzzerDummyNGTRX.Size = new global::System.Drawing.Size(207, 21);
			this.cmbRfBuzzerDummyNGTRX.TabIndex = 69;
			// 
			// chkTxBoostNGTRX
			// 
			this.chkTxBoostNGTRX.Location = new global::System.Drawing.Point(24, 142);
			this.chkTxBoostNGTRX.Name = "chkTxBoostNGTRX";
			this.chkTxBoostNGTRX.Size = new global::System.Drawing.Size(273, 19);
			this.chkTxBoostNGTRX.TabIndex = 68;
			this.chkTxBoostNGTRX.Tag = "chkTxBoostNGTRX";
			this.chkTxBoostNGTRX.Text = "Tx Boost";
			this.chkTxBoostNGTRX.UseVisualStyleBackColor = true;
			// 
			// lblSupervisorIntervalNGTRX
			// 
			this.lblSupervisorIntervalNGTRX.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSupervisorIntervalNGTRX.Location = new global::System.Drawing.Point(21, 84);
			this.lblSupervisorIntervalNGTRX.Name = "lblSupervisorIntervalNGTRX";
			this.lblSupervisorIntervalNGTRX.Size = new global::System.Drawing.Size(173, 21);
			this.lblSupervisorIntervalNGTRX.TabIndex = 67;
			this.lblSupervisorIntervalNGTRX.Tag = "lblSupervisorIntervalNGTRX";
			this.lblSupervisorIntervalNGTRX.Text = "Intervallo supervisione";
			this.lblSupervisorIntervalNGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbSupervisorIntervalNGTRX
			// 
			this.cmbSupervisorIntervalNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSupervisorIntervalNGTRX.FormattingEnabled = true;
			this.cmbSupervisorIntervalNGTRX.Location = new global::System.Drawing.Point(203, 84);
			this.cmbSupervisorIntervalNGTRX.Name = "cmbSupervisorIntervalNGTRX";
			this.cmbSupervisorIntervalNGTRX.SelectedData = null;
			this.cmbSupervisorIntervalNGTRX.Size = new global::System.Drawing.Size(207, 21);
			this.cmbSupervisorIntervalNGTRX.TabIndex = 66;
			// 
			// chkDelaySupervisorAnomalyNGTRX
			// 
			this.chkDelaySupervisorAnomalyNGTRX.Location = new global::System.Drawing.Point(24, 114);
			this.chkDelaySupervisorAnomalyNGTRX.Name = "chkDelaySupervisorAnomalyNGTRX";
			this.chkDelaySupervisorAnomalyNGTRX.Size = new global::System.Drawing.Size(273, 19);
			this.chkDelaySupervisorAnomalyNGTRX.TabIndex = 65;
			this.chkDelaySupervisorAnomalyNGTRX.Tag = "chkDelaySupervisorAnomalyNGTRX";
			this.chkDelaySupervisorAnomalyNGTRX.Text = "Ritarda anomalia supervisione";
			this.chkDelaySupervisorAnomalyNGTRX.UseVisualStyleBackColor = true;
			// 
			// lblRfPowerNGTRX
			// 
			this.lblRfPowerNGTRX.Location = new global::System.Drawing.Point(21, 54);
			this.lblRfPowerNGTRX.Name = "lblRfPowerNGTRX";
			this.lblRfPowerNGTRX.Size = new global::System.Drawing.Size(173, 21);
			this.lblRfPowerNGTRX.TabIndex = 51;
			this.lblRfPowerNGTRX.Tag = "NGTRX_Power";
			this.lblRfPowerNGTRX.Text = "Regolazione prestazioni";
			this.lblRfPowerNGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbRfPowerNGTRX
			// 
			this.cmbRfPowerNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRfPowerNGTRX.FormattingEnabled = true;
			this.cmbRfPowerNGTRX.Location = new global::System.Drawing.Point(203, 54);
			this.cmbRfPowerNGTRX.Name = "cmbRfPowerNGTRX";
			this.cmbRfPowerNGTRX.SelectedData = null;
			this.cmbRfPowerNGTRX.Size = new global::System.Drawing.Size(207, 21);
			this.cmbRfPowerNGTRX.TabIndex = 50;
			// 
			// lblRfBuzzerNGTRX
			// 
			this.lblRfBuzzerNGTRX.Location = new global::System.Drawing.Point(21, 24);
			this.lblRfBuzzerNGTRX.Name = "lblRfBuzzerNGTRX";
			this.lblRfBuzzerNGTRX.Size = new global::System.Drawing.Size(173, 21);
			this.lblRfBuzzerNGTRX.TabIndex = 49;
			this.lblRfBuzzerNGTRX.Tag = "NGTRX_Buzzer";
			this.lblRfBuzzerNGTRX.Text = "Attivazione Buzzer";
			this.lblRfBuzzerNGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbRfBuzzerNGTRX
			// 
			this.cmbRfBuzzerNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRfBuzzerNGTRX.FormattingEnabled = true;
			this.cmbRfBuzzerNGTRX.Location = new global::System.Drawing.Point(203, 24);
			this.cmbRfBuzzerNGTRX.Name = "cmbRfBuzzerNGTRX";
			this.cmbRfBuzzerNGTRX.SelectedData = null;
			this.cmbRfBuzzerNGTRX.Size = new global::System.Drawing.Size(207, 21);
			this.cmbRfBuzzerNGTRX.TabIndex = 48;
			// 
			// pictureBox6
			// 
			this.pictureBox6.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox6.Image = global::GalleRex.Browsers.Villeggio.Properties.Resources.Logo_NGTRX;
			this.pictureBox6.Location = new global::System.Drawing.Point(1207, 292);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new global::System.Drawing.Size(143, 128);
			this.pictureBox6.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox6.TabIndex = 12;
			this.pictureBox6.TabStop = false;
			// 
			// gbZoneCondorNGTRX
			// 
			this.gbZoneCondorNGTRX.BackColor = global::System.Drawing.Color.Transparent;
			this.gbZoneCondorNGTRX.Controls.Add(this.chkLedEnableCondorNGTRX);
			this.gbZoneCondorNGTRX.Controls.Add(this.lblRfRangeCondorNGTRX);
			this.gbZoneCondorNGTRX.Controls.Add(this.cmbRfRangeCondorNGTRX);
			this.gbZoneCondorNGTRX.Controls.Add(this.chkAntitamperCondorNGTRX);
			this.gbZoneCondorNGTRX.Controls.Add(this.lblRfSensibilityCondorNGTRX);
			this.gbZoneCondorNGTRX.Controls.Add(this.cmbRfSensibilityCondorNGTRX);
			this.gbZoneCondorNGTRX.Controls.Add(this.lblRfInibizioneCondorNGTRX);
			this.gbZoneCondorNGTRX.Controls.Add(this.cmbRfInhibitionCondorNGTRX);
			this.gbZoneCondorNGTRX.Location = new global::System.Drawing.Point(24, 202);
			this.gbZoneCondorNGTRX.Name = "gbZoneCondorNGTRX";
			this.gbZoneCondorNGTRX.Size = new global::System.Drawing.Size(277, 196);
			this.gbZoneCondorNGTRX.TabIndex = 77;
			this.gbZoneCondorNGTRX.TabStop = false;
			this.gbZoneCondorNGTRX.Tag = "";
			this.gbZoneCondorNGTRX.Text = "Opzioni sensore CONDORTRX";
			// 
			// chkLedEnableCondorNGTRX
			// 
			this.chkLedEnableCondorNGTRX.Location = new global::System.Drawing.Point(29, 130);
			this.chkLedEnableCondorNGTRX.Name = "chkLedEnableCondorNGTRX";
			this.chkLedEnableCondorNGTRX.Size = new global::System.Drawing.Size(218, 19);
			this.chkLedEnableCondorNGTRX.TabIndex = 76;
			this.chkLedEnableCondorNGTRX.Tag = "chkLedEnableNGTRX";
			this.chkLedEnableCondorNGTRX.Text = "Abilita Led";
			this.chkLedEnableCondorNGTRX.UseVisualStyleBackColor = true;
			// 
			// lblRfRangeCondorNGTRX
			// 
			this.lblRfRangeCondorNGTRX.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRfRangeCondorNGTRX.Location = new global::System.Drawing.Point(26, 91);
			this.lblRfRangeCondorNGTRX.Name = "lblRfRangeCondorNGTRX";
			this.lblRfRangeCondorNGTRX.Size = new global::System.Drawing.Size(112, 21);
			this.lblRfRangeCondorNGTRX.TabIndex = 75;
			this.lblRfRangeCondorNGTRX.Tag = "NGTRX_Range";
			this.lblRfRangeCondorNGTRX.Text = "Portata";
			this.lblRfRangeCondorNGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbRfRangeCondorNGTRX
			// 
			this.cmbRfRangeCondorNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRfRangeCondorNGTRX.FormattingEnabled = true;
			this.cmbRfRangeCondorNGTRX.Location = new global::System.Drawing.Point(144, 91);
			this.cmbRfRangeCondorNGTRX.Name = "cmbRfRangeCondorNGTRX";
			this.cmbRfRangeCondorNGTRX.SelectedData = null;
			this.cmbRfRangeCondorNGTRX.Size = new global::System.Drawing.Size(103, 21);
			this.cmbRfRangeCondorNGTRX.TabIndex = 74;
			// 
			// chkAntitamperCondorNGTRX
			// 
			this.chkAntitamperCondorNGTRX.Location = new global::System.Drawing.Point(29, 160);
			this.chkAntitamperCondorNGTRX.Name = "chkAntitamperCondorNGTRX";
			this.chkAntitamperCondorNGTRX.Size = new global::System.Drawing.Size(218, 19);
			this.chkAntitamperCondorNGTRX.TabIndex = 73;
			this.chkAntitamperCondorNGTRX.Tag = "chkAntitamperNGTRX";
			this.chkAntitamperCondorNGTRX.Text = "Antistrappo";
			this.chkAntitamperCondorNGTRX.UseVisualStyleBackColor = true;
			// 
			// lblRfSensibilityCondorNGTRX
			// 
			this.lblRfSensibilityCondorNGTRX.Location = new global::System.Drawing.Point(26, 59);
			this.lblRfSensibilityCondorNGTRX.Name = "lblRfSensibilityCondorNGTRX";
			this.lblRfSensibilityCondorNGTRX.Size = new global::System.Drawing.Size(112, 21);
			this.lblRfSensibilityCondorNGTRX.TabIndex = 72;
			this.lblRfSensibilityCondorNGTRX.Tag = "NGTRX_Sensibility";
			this.lblRfSensibilityCondorNGTRX.Text = "Sensibilità";
			this.lblRfSensibilityCondorNGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbRfSensibilityCondorNGTRX
			// 
			this.cmbRfSensibilityCondorNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRfSensibilityCondorNGTRX.FormattingEnabled = true;
			this.cmbRfSensibilityCondorNGTRX.Location = new global::System.Drawing.Point(144, 59);
			this.cmbRfSensibilityCondorNGTRX.Name = "cmbRfSensibilityCondorNGTRX";
			this.cmbRfSensibilityCondorNGTRX.SelectedData = null;
			this.cmbRfSensibilityCondorNGTRX.Size = new global::System.Drawing.Size(103, 21);
			this.cmbRfSensibilityCondorNGTRX.TabIndex = 71;
			// 
			// lblRfInibizioneCondorNGTRX
			// 
			this.lblRfInibizioneCondorNGTRX.Location = new global::System.Drawing.Point(26, 27);
			this.lblRfInibizioneCondorNGTRX.Name = "lblRfInibizioneCondorNGTRX";
			this.lblRfInibizioneCondorNGTRX.Size = new global::System.Drawing.Size(112, 21);
			this.lblRfInibizioneCondorNGTRX.TabIndex = 70;
			this.lblRfInibizioneCondorNGTRX.Tag = "NGTRX_Inhibition";
			this.lblRfInibizioneCondorNGTRX.Text = "Tempo inibizione";
			this.lblRfInibizioneCondorNGTRX.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbRfInhibitionCondorNGTRX
			// 
			this.cmbRfInhibitionCondorNGTRX.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRfInhibitionCondorNGTRX.FormattingEnabled = true;
			this.cmbRfInhibitionCondorNGTRX.Location = new global::System.Drawing.Point(144, 27);
			this.cmbRfInhibitionCondorNGTRX.Name = "cmbRfInhibitionCondorNGTRX";
			this.cmbRfInhibitionCondorNGTRX.SelectedData = null;
			this.cmbRfInhibitionCondorNGTRX.Size = new global::System.Drawing.Size(103, 21);
			this.cmbRfInhibitionCondorNGTRX.TabIndex = 69;
			// 
			// ZonePage
			// 
			this.Name = "ZonePage";
			this.Size = new global::System.Drawing.Size(1369, 822);
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.groupZoneOption.ResumeLayout(false);
			this.groupZoneFast.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.numZoneSens)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numZoneIntegration)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numZoneTime)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel5.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.numZoneMaxAlarm)).EndInit();
			this.groupTecnologicalName.ResumeLayout(false);
			this.groupTecnologicalName.PerformLayout();
			this.groupZoneRfCode.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.pbSmallLogoNGTRX)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.groupRiverRfAddress.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.groupZoneRiverRfInput.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.gbRiverTH.ResumeLayout(false);
			this.gbRiverTH.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.pbRiverTH420)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pbRiverTHTemp)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numRiverTh420Histeresys)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numRiverThTempHisteresys)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numRiverThTempThreshL)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numRiverThTempThreshH)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numRiverTh420ThreshL)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numRiverTh420ThreshH)).EndInit();
			this.groupZoneAdvanced.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.groupZoneFastProperty.ResumeLayout(false);
			this.groupZoneRiverType.ResumeLayout(false);
			this.groupZoneRiverFast.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.numZoneFastIntegration)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.numZoneFastSens)).EndInit();
			this.tabPage5.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.gbZoneLupusNGTRX.ResumeLayout(false);
			this.gbZoneLupusNGTRX.PerformLayout();
			this.pnlBlade.ResumeLayout(false);
			this.pnlBlade.PerformLayout();
			this.pnlSetupChannel3NGTRX.ResumeLayout(false);
			this.pnlSetupChannel3NGTRX.PerformLayout();
			this.pnlChannel3LupusNGTRX.ResumeLayout(false);
			this.pnlChannel3LupusNGTRX.PerformLayout();
			this.pnlSetupChannel2NGTRX.ResumeLayout(false);
			this.pnlSetupChannel2NGTRX.PerformLayout();
			this.pnlChannel2LupusNGTRX.ResumeLayout(false);
			this.pnlChannel2LupusNGTRX.PerformLayout();
			this.pnlChannel4LupusNGTRX.ResumeLayout(false);
			this.pnlChannel4LupusNGTRX.PerformLayout();
			this.pnlSetupChannel4LupusNGTRX.ResumeLayout(false);
			this.pnlSetupChannel4LupusNGTRX.PerformLayout();
			this.gbZoneScorpioNGTRX.ResumeLayout(false);
			this.pnlInformationNGTRX.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			this.gbZoneNGTRX.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			this.gbZoneCondorNGTRX.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
