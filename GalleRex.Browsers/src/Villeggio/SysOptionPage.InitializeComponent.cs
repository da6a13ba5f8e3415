/*
 * Builds the system options page as nine tabs of checkboxes, combo boxes, numeric and address
 * fields, and sets the general-options group's layout, labels and event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Villeggio.Pages;
using GalleRex.Localization.Controls;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;

namespace GalleRex.Browsers.Villeggio
{
    public partial class SysOptionPage : ModulePage, IAdvancedModePage
    {
	    /// <summary>
	    /// Every control is created and its layout suspended before any property is set, and the
	    /// four follow-up initialization methods run last, once all fields exist.
	    /// </summary>
	    private void InitializeComponent()
	    {
		    this.components = new System.ComponentModel.Container();
		    this.chkSysOptFlag1 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag2 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag3 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag4 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag7 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag8 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag9 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag10 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.groupSysOptFlag = new System.Windows.Forms.GroupBox();
		    this.lblSectorPerArea = new System.Windows.Forms.Label();
		    this.cmbSectorPerArea = new GalleRex.Localization.Controls.ExtendedComboBox();
		    this.chkSysOptFlag2_19 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.numSysOptExternalBatteryLowLevel = new GalleRex.Browsers.Villeggio.Pages.CustomControls.VoltageNumericUpDown();
		    this.lblControlDeviceOnboardKeypad = new System.Windows.Forms.Label();
		    this.lblSysOptExternalBatteryLowLevel = new System.Windows.Forms.Label();
		    this.cmbControlDeviceOnboardKeypad = new GalleRex.Localization.Controls.ExtendedComboBox();
		    this.lblSysOptDirectAddress = new System.Windows.Forms.Label();
		    this.chkSysOptFlag2_14 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.numSysOptDirectAddress = new GalleRex.Localization.Controls.ExtendedNumericUpDown();
		    this.chkSysOptFlag2_13 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag17 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag18 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag2_18 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag2_16 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag5 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.lblSysOptWelcome = new System.Windows.Forms.Label();
		    this.cmbSysOptRele = new GalleRex.Localization.Controls.ExtendedComboBox();
		    this.lblSysOptRele = new System.Windows.Forms.Label();
		    this.chkSysOptFlag2_7 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag2_2 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.txtSysOptWelcome = new GalleRex.Localization.Controls.ExtendedTextBox();
		    this.chkSysOptFlag0 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag24 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag25 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag29 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag27 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.lblSysOptInstallerCode = new System.Windows.Forms.Label();
		    this.btnInstallerCode = new System.Windows.Forms.Button();
		    this.tabControl1 = new System.Windows.Forms.TabControl();
		    this.tabPage1 = new System.Windows.Forms.TabPage();
		    this.panelGeneral = new System.Windows.Forms.Panel();
		    this.panel5 = new System.Windows.Forms.Panel();
		    this.groupSysOptEn50131 = new System.Windows.Forms.GroupBox();
		    this.chkSysOptEn7 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptEn6 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptEn5 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptEn1 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptEn4 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptEn2 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptEn3 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.groupSysOptSaveEnergy = new System.Windows.Forms.GroupBox();
		    this.lblSysOptLowGsmDelay = new System.Windows.Forms.Label();
		    this.cmbSysOptLowGsmDelay = new GalleRex.Localization.Controls.ExtendedComboBox();
		    this.lblSysOptReleMode = new System.Windows.Forms.Label();
		    this.lblSysOptReleModeText = new System.Windows.Forms.Label();
		    this.chkSysOptFlag26 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.lblSysOptPitMode = new System.Windows.Forms.Label();
		    this.cmbSysOptPitMode = new GalleRex.Localization.Controls.ExtendedComboBox();
		    this.chkSysOptFlag23 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.tpSectors = new System.Windows.Forms.TabPage();
		    this.panel2 = new System.Windows.Forms.Panel();
		    this.gbArea4Ts = new System.Windows.Forms.GroupBox();
		    this.lblA4TS4 = new System.Windows.Forms.Label();
		    this.chbA4TS4 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.lblA4TS3 = new System.Windows.Forms.Label();
		    this.chbA4TS3 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.lblA4TS2 = new System.Windows.Forms.Label();
		    this.chbA4TS2 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.lblA4TS1 = new System.Windows.Forms.Label();
		    this.chbA4TS1 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.gbArea3Ts = new System.Windows.Forms.GroupBox();
		    this.lblA3TS4 = new System.Windows.Forms.Label();
		    this.chbA3TS4 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.lblA3TS3 = new System.Windows.Forms.Label();
		    this.chbA3TS3 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.lblA3TS2 = new System.Windows.Forms.Label();
		    this.chbA3TS2 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.lblA3TS1 = new System.Windows.Forms.Label();
		    this.chbA3TS1 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.gbArea2Ts = new System.Windows.Forms.GroupBox();
		    this.lblA2TS4 = new System.Windows.Forms.Label();
		    this.chbA2TS4 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.lblA2TS3 = new System.Windows.Forms.Label();
		    this.chbA2TS3 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.lblA2TS2 = new System.Windows.Forms.Label();
		    this.chbA2TS2 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.lblA2TS1 = new System.Windows.Forms.Label();
		    this.chbA2TS1 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.gbArea1Ts = new System.Windows.Forms.GroupBox();
		    this.lblA1TS4 = new System.Windows.Forms.Label();
		    this.chbA1TS4 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.lblA1TS3 = new System.Windows.Forms.Label();
		    this.chbA1TS3 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.lblA1TS2 = new System.Windows.Forms.Label();
		    this.chbA1TS2 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.lblA1TS1 = new System.Windows.Forms.Label();
		    this.chbA1TS1 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.pnlInfoSectorButtons = new System.Windows.Forms.Panel();
		    this.pictureBox3 = new System.Windows.Forms.PictureBox();
		    this.lblInfoSectorButtons = new System.Windows.Forms.Label();
		    this.tabPage2 = new System.Windows.Forms.TabPage();
		    this.groupSysOptTimer = new System.Windows.Forms.GroupBox();
		    this.lblDinDonInterval = new System.Windows.Forms.Label();
		    this.numSysOptPlantTestRange = new GalleRex.Localization.Controls.ExtendedNumericUpDown();
		    this.lblSysOptPeriodicCall = new System.Windows.Forms.Label();
		    this.lblSysOptPlantTestRange = new System.Windows.Forms.Label();
		    this.nudDinDonInterval = new System.Windows.Forms.NumericUpDown();
		    this.cmbSysOptRfTime = new GalleRex.Localization.Controls.ExtendedComboBox();
		    this.numSysOptPeriodicCall = new GalleRex.Localization.Controls.ExtendedTimerUpDown();
		    this.lblSysOptRfTime = new System.Windows.Forms.Label();
		    this.lblSysOptDoubleConfirmTime = new System.Windows.Forms.Label();
		    this.numSysOptAlarm = new GalleRex.Localization.Controls.ExtendedTimerUpDown();
		    this.lblExitDelay = new System.Windows.Forms.Label();
		    this.lblSysOptPowerFailure = new System.Windows.Forms.Label();
		    this.numSysOptDoubleConfirmTime = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomTimerUpDown();
		    this.lblSysOptTamper = new System.Windows.Forms.Label();
		    this.nudExitDelay = new System.Windows.Forms.NumericUpDown();
		    this.lblSysOptAlarm = new System.Windows.Forms.Label();
		    this.numSysOptInputAndTime = new GalleRex.Localization.Controls.ExtendedTimerUpDown();
		    this.numSysOptPowerFailure = new GalleRex.Localization.Controls.ExtendedTimerUpDown();
		    this.lblSysOptInputAndTime = new System.Windows.Forms.Label();
		    this.numSysOptTamper = new GalleRex.Localization.Controls.ExtendedTimerUpDown();
		    this.numSysOptEmergencyLightTime = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomNumericUpDown();
		    this.lblSysOptEmergencyLightTime = new System.Windows.Forms.Label();
		    this.tabPage3 = new System.Windows.Forms.TabPage();
		    this.groupExternalSirens = new System.Windows.Forms.GroupBox();
		    this.chkSysOptFlag2_3 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag31 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag21 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptFlag20 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.groupInternalSiren = new System.Windows.Forms.GroupBox();
		    this.chkSysOptFlag2_8 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.cmbSysOptBuzzerArmVolume = new GalleRex.Localization.Controls.ExtendedComboBox();
		    this.lblSysOptBuzzerArmVolume = new System.Windows.Forms.Label();
		    this.lblSysOptSirenStatus = new System.Windows.Forms.Label();
		    this.cmbSysOptSirenStatus = new GalleRex.Localization.Controls.ExtendedComboBox();
		    this.numSysOptSirenVolume24h = new GalleRex.Localization.Controls.ExtendedNumericUpDown();
		    this.lblSysOptSirenVolume24h = new System.Windows.Forms.Label();
		    this.numSysOptBuzzerVolume = new GalleRex.Localization.Controls.ExtendedNumericUpDown();
		    this.lblSysOptBuzzerVolume = new System.Windows.Forms.Label();
		    this.numSysOptSirenVolumeIntrusion = new GalleRex.Localization.Controls.ExtendedNumericUpDown();
		    this.lblSysOptSirenVolumeIntrusion = new System.Windows.Forms.Label();
		    this.tabPage4 = new System.Windows.Forms.TabPage();
		    this.groupSysOptIdleColor = new System.Windows.Forms.GroupBox();
		    this.lblSysOptIdleLightInfo = new System.Windows.Forms.Label();
		    this.pictureBox1 = new System.Windows.Forms.PictureBox();
		    this.lblSysOptIdleLight = new System.Windows.Forms.Label();
		    this.cmbSysOptIdleLight = new GalleRex.Localization.Controls.ExtendedComboBox();
		    this.groupSysOptActiveColor = new System.Windows.Forms.GroupBox();
		    this.colorSlider1 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.ColorSlider();
		    this.chkSysOptFlag14 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.tabPage5 = new System.Windows.Forms.TabPage();
		    this.panel7 = new System.Windows.Forms.Panel();
		    this.groupSysOptWifi = new System.Windows.Forms.GroupBox();
		    this.ipWifiDNS = new MultiDRX.Controls.IPAddressControl();
		    this.lblWifiDNS = new System.Windows.Forms.Label();
		    this.lblWifiKeyWarning = new System.Windows.Forms.Label();
		    this.rbWifiProtectionWPA = new GalleRex.Localization.Controls.ExtendedRadioButton();
		    this.cbWifiShowKey = new System.Windows.Forms.CheckBox();
		    this.rbWifiProtectionWEP = new GalleRex.Localization.Controls.ExtendedRadioButton();
		    this.lblWifiKey = new System.Windows.Forms.Label();
		    this.rbWifiNoProtection = new GalleRex.Localization.Controls.ExtendedRadioButton();
		    this.txtWifiKey = new GalleRex.Localization.Controls.ExtendedTextBox();
		    this.ipWifiGateway = new MultiDRX.Controls.IPAddressControl();
		    this.lblWifiGateway = new System.Windows.Forms.Label();
		    this.ipAddressWifi = new MultiDRX.Controls.IPAddressControl();
		    this.ipAddressWifiMask = new MultiDRX.Controls.IPAddressControl();
		    this.lblAddressWifiMask = new System.Windows.Forms.Label();
		    this.txtSysOptWifiPort = new GalleRex.Browsers.Villeggio.Pages.CustomControls.NumericTextBox();
		    this.lblAddressWifi = new System.Windows.Forms.Label();
		    this.lblWifiSSID = new System.Windows.Forms.Label();
		    this.txtWifiSSID = new GalleRex.Localization.Controls.ExtendedTextBox();
		    this.chkSysOptWifiEnableDHCP = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.lblSysOptWifiPort = new System.Windows.Forms.Label();
		    this.groupSysOptConnect = new System.Windows.Forms.GroupBox();
		    this.chkSysOptIpFlag1 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkServerIP = new GalleRex.Localization.Controls.ExtendedRadioButton();
		    this.chkCustomUrl = new GalleRex.Localization.Controls.ExtendedRadioButton();
		    this.chkDefaultServer = new GalleRex.Localization.Controls.ExtendedRadioButton();
		    this.txtSysOptCustomUrl = new GalleRex.Localization.Controls.ExtendedTextBox();
		    this.lblSysOptConnectServerPort = new System.Windows.Forms.Label();
		    this.chkSysOptFlag2_17 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.txtSysOptConnectServerPort = new GalleRex.Browsers.Villeggio.Pages.CustomControls.NumericTextBox();
		    this.lblSysOptConnectAccountName = new System.Windows.Forms.Label();
		    this.ipcSysOptConnectServerAddress = new MultiDRX.Controls.IPAddressControl();
		    this.lblSysOptGprsApn = new System.Windows.Forms.Label();
		    this.txtSysOptGprsApn = new GalleRex.Localization.Controls.ExtendedTextBox();
		    this.chkSysOptIpFlag6 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptIpFlag5 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.groupSysOptEthernet = new System.Windows.Forms.GroupBox();
		    this.ipcSysOptIpGateway = new MultiDRX.Controls.IPAddressControl();
		    this.lblSysOptIpGateway = new System.Windows.Forms.Label();
		    this.ipcSysOptPrimaryDNS = new MultiDRX.Controls.IPAddressControl();
		    this.txtSysOptPort2 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.NumericTextBox();
		    this.ipcSysOptSecondaryDNS = new MultiDRX.Controls.IPAddressControl();
		    this.txtSysOptPort1 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.NumericTextBox();
		    this.lblSysOptPort2 = new System.Windows.Forms.Label();
		    this.chkSysOptIpFlag0 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.lblSysOptSecondaryDNS = new System.Windows.Forms.Label();
		    this.lblSysOptPort1 = new System.Windows.Forms.Label();
		    this.ipcSysOptIpAddress = new MultiDRX.Controls.IPAddressControl();
		    this.lblSysOptPrimaryDNS = new System.Windows.Forms.Label();
		    this.ipcSysOptNetMask = new MultiDRX.Controls.IPAddressControl();
		    this.lblSysOptNetMaskEth0 = new System.Windows.Forms.Label();
		    this.lblSysOptIpAddressEth0 = new System.Windows.Forms.Label();
		    this.tpGPS = new System.Windows.Forms.TabPage();
		    this.groupSysOptGps = new System.Windows.Forms.GroupBox();
		    this.lblSysOptGpsCoordinatesFormat = new System.Windows.Forms.Label();
		    this.cmbSysOptGpsCoordinatesFormat = new GalleRex.Localization.Controls.ExtendedComboBox();
		    this.chkSysOptSendGpsCoordinates = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.numSysOptGpsAlarmResetVelocity = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomNumericUpDown();
		    this.lblSysOptGpsAlarmResetVelocity = new System.Windows.Forms.Label();
		    this.numSysOptGpsAlarmVelocity = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomNumericUpDown();
		    this.lblSysOptGpsAlarmVelocity = new System.Windows.Forms.Label();
		    this.lblSysOptGpsFix = new System.Windows.Forms.Label();
		    this.cmbSysOptGpsFix = new GalleRex.Localization.Controls.ExtendedComboBox();
		    this.lblSysOptSendCoordinateWarning = new System.Windows.Forms.Label();
		    this.pictureBox2 = new System.Windows.Forms.PictureBox();
		    this.chkSysOptGPSAlarmOnSiren = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkSysOptHideDistanceOnGpsStatus = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.groupSysOptGpsAreas = new System.Windows.Forms.GroupBox();
		    this.lblSysOptGpsArea1 = new System.Windows.Forms.Label();
		    this.lblSysOptGpsArea2 = new System.Windows.Forms.Label();
		    this.lblSysOptGpsArea3 = new System.Windows.Forms.Label();
		    this.lblSysOptGpsArea4 = new System.Windows.Forms.Label();
		    this.chkSysOptGpsArea1 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.chkSysOptGpsArea2 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.chkSysOptGpsArea4 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.chkSysOptGpsArea3 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
		    this.numSysOptSendCoordinateTimeout = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomTimerUpDown();
		    this.numSysOptSendCoordinateInterval = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomTimerUpDown();
		    this.lblSysOptSendCoordinateTimeout = new System.Windows.Forms.Label();
		    this.lblSysOptSendCoordinateInterval = new System.Windows.Forms.Label();
		    this.numSysOptGpsPrealarmResetDistance = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomNumericUpDown();
		    this.lblSysOptGpsPrealarmResetDistance = new System.Windows.Forms.Label();
		    this.numSysOptGpsPrealarmDistance = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomNumericUpDown();
		    this.lblSysOptGpsPrealarmDistance = new System.Windows.Forms.Label();
		    this.numSysOptGpsAlarmResetDistance = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomNumericUpDown();
		    this.lblSysOptGpsAlarmResetDistance = new System.Windows.Forms.Label();
		    this.numSysOptGpsAlarmDistance = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomNumericUpDown();
		    this.lblSysOptGpsAlarmDistance = new System.Windows.Forms.Label();
		    this.btnSysOptGpsLinkStringSet = new System.Windows.Forms.Button();
		    this.cmbSysOptGpsLinkStringZoom = new GalleRex.Localization.Controls.ExtendedComboBox();
		    this.cmbSysOptGpsLinkStringOperator = new GalleRex.Localization.Controls.ExtendedComboBox();
		    this.lblSysOptGpsLinkStringPreset = new System.Windows.Forms.Label();
		    this.lblSysOptGpsFixDelay = new System.Windows.Forms.Label();
		    this.numSysOptGpsFixDelay = new GalleRex.Localization.Controls.ExtendedTimerUpDown();
		    this.lblSysOptGpsLinkString = new System.Windows.Forms.Label();
		    this.txtSysOptGpsLinkString = new GalleRex.Localization.Controls.ExtendedTextBox();
		    this.tpScenario = new System.Windows.Forms.TabPage();
		    this.panel3 = new System.Windows.Forms.Panel();
		    this.cmbScenarioMode = new GalleRex.Localization.Controls.ExtendedComboBox();
		    this.chkSysOptFlag2_15 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.groupBox11 = new System.Windows.Forms.GroupBox();
		    this.chkMaxSicFlag4 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkMaxSicFlag2 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkMaxSicFlag3 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkMaxSicFlag1 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.groupBox10 = new System.Windows.Forms.GroupBox();
		    this.chkScenario4Flag4 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.txtScenario4Name = new GalleRex.Localization.Controls.ZoneNameTextBox();
		    this.chkScenario4Flag3 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkScenario4Flag2 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkScenario4Flag1 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.lblScenario4Name = new System.Windows.Forms.Label();
		    this.groupBox9 = new System.Windows.Forms.GroupBox();
		    this.lblScenario3Name = new System.Windows.Forms.Label();
		    this.chkScenario3Flag4 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkScenario3Flag1 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.txtScenario3Name = new GalleRex.Localization.Controls.ZoneNameTextBox();
		    this.chkScenario3Flag3 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkScenario3Flag2 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.groupBox8 = new System.Windows.Forms.GroupBox();
		    this.lblScenario2Name = new System.Windows.Forms.Label();
		    this.chkScenario2Flag4 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.txtScenario2Name = new GalleRex.Localization.Controls.ZoneNameTextBox();
		    this.chkScenario2Flag3 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkScenario2Flag2 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkScenario2Flag1 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.groupBox7 = new System.Windows.Forms.GroupBox();
		    this.lblScenario1Name = new System.Windows.Forms.Label();
		    this.chkScenario1Flag4 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkScenario1Flag1 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.txtScenario1Name = new GalleRex.Localization.Controls.ZoneNameTextBox();
		    this.chkScenario1Flag3 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkScenario1Flag2 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.tpNGTRX = new System.Windows.Forms.TabPage();
		    this.panel4 = new System.Windows.Forms.Panel();
		    this.gbRadioHeadNGTRX = new System.Windows.Forms.GroupBox();
		    this.chkCommandRadioHeadNGTRXAddress4 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkCommandRadioHeadNGTRXAddress3 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkCommandRadioHeadNGTRXAddress2 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkCommandRadioHeadNGTRXAddress1 = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.lblInformationSupervNGTRX = new System.Windows.Forms.Label();
		    this.pictureBox4 = new System.Windows.Forms.PictureBox();
		    this.groupBox2 = new System.Windows.Forms.GroupBox();
		    this.chkEnableLBTMultiChannelNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.rbMultiChannelOffNGTRX = new System.Windows.Forms.RadioButton();
		    this.rbMultiChannelOnNGTRX = new System.Windows.Forms.RadioButton();
		    this.groupBox1 = new System.Windows.Forms.GroupBox();
		    this.panel6 = new System.Windows.Forms.Panel();
		    this.lblRemoteRangeNGTRX = new System.Windows.Forms.Label();
		    this.smoothLabel2 = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
		    this.smoothLabel1 = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
		    this.tbRemoteRangeNGTRX = new System.Windows.Forms.TrackBar();
		    this.chkSysOptFlag25bis = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkDetectRfInterferenceNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkDelayLowBatteryNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkAntiGrabbingNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.chkDelaySupervisorAnomalyNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
		    this.lblSupervisorIntervalNGTRX = new System.Windows.Forms.Label();
		    this.cmbSupervisorIntervalNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
		    this.cmbChannelNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
		    this.lblChannelNGTRX = new System.Windows.Forms.Label();
		    this.pictureBox6 = new System.Windows.Forms.PictureBox();
		    this.panel1 = new System.Windows.Forms.Panel();
		    this.groupSysOptFlag.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptExternalBatteryLowLevel)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptDirectAddress)).BeginInit();
		    this.tabControl1.SuspendLayout();
		    this.tabPage1.SuspendLayout();
		    this.panelGeneral.SuspendLayout();
		    this.panel5.SuspendLayout();
		    this.groupSysOptEn50131.SuspendLayout();
		    this.groupSysOptSaveEnergy.SuspendLayout();
		    this.tpSectors.SuspendLayout();
		    this.panel2.SuspendLayout();
		    this.gbArea4Ts.SuspendLayout();
		    this.gbArea3Ts.SuspendLayout();
		    this.gbArea2Ts.SuspendLayout();
		    this.gbArea1Ts.SuspendLayout();
		    this.pnlInfoSectorButtons.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
		    this.tabPage2.SuspendLayout();
		    this.groupSysOptTimer.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptPlantTestRange)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.nudDinDonInterval)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptPeriodicCall)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptAlarm)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptDoubleConfirmTime)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.nudExitDelay)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptInputAndTime)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptPowerFailure)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptTamper)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptEmergencyLightTime)).BeginInit();
		    this.tabPage3.SuspendLayout();
		    this.groupExternalSirens.SuspendLayout();
		    this.groupInternalSiren.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptSirenVolume24h)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptBuzzerVolume)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptSirenVolumeIntrusion)).BeginInit();
		    this.tabPage4.SuspendLayout();
		    this.groupSysOptIdleColor.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
		    this.groupSysOptActiveColor.SuspendLayout();
		    this.tabPage5.SuspendLayout();
		    this.panel7.SuspendLayout();
		    this.groupSysOptWifi.SuspendLayout();
		    this.groupSysOptConnect.SuspendLayout();
		    this.groupSysOptEthernet.SuspendLayout();
		    this.tpGPS.SuspendLayout();
		    this.groupSysOptGps.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptGpsAlarmResetVelocity)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptGpsAlarmVelocity)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
		    this.groupSysOptGpsAreas.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptSendCoordinateTimeout)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptSendCoordinateInterval)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptGpsPrealarmResetDistance)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptGpsPrealarmDistance)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptGpsAlarmResetDistance)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptGpsAlarmDistance)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.numSysOptGpsFixDelay)).BeginInit();
		    this.tpScenario.SuspendLayout();
		    this.panel3.SuspendLayout();
		    this.groupBox11.SuspendLayout();
		    this.groupBox10.SuspendLayout();
		    this.groupBox9.SuspendLayout();
		    this.groupBox8.SuspendLayout();
		    this.groupBox7.SuspendLayout();
		    this.tpNGTRX.SuspendLayout();
		    this.panel4.SuspendLayout();
		    this.gbRadioHeadNGTRX.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
		    this.groupBox2.SuspendLayout();
		    this.groupBox1.SuspendLayout();
		    this.panel6.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.tbRemoteRangeNGTRX)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
		    this.panel1.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // chkSysOptFlag1
		    // 
		    this.chkSysOptFlag1.Location = new System.Drawing.Point(27, 148);
		    this.chkSysOptFlag1.Name = "chkSysOptFlag1";
		    this.chkSysOptFlag1.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag1.TabIndex = 6;
		    this.chkSysOptFlag1.Tag = "chkSysOptFlag1";
		    this.chkSysOptFlag1.Text = "Ricarica tempo chiamata periodica dopo digitale";
		    this.chkSysOptFlag1.UseVisualStyleBackColor = true;
		    // 
		    // chkSysOptFlag2
		    // 
		    this.chkSysOptFlag2.Location = new System.Drawing.Point(27, 123);
		    this.chkSysOptFlag2.Name = "chkSysOptFlag2";
		    this.chkSysOptFlag2.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag2.TabIndex = 7;
		    this.chkSysOptFlag2.Tag = "chkSysOptFlag2";
		    this.chkSysOptFlag2.Text = "Blocco combinatore al disinserimento";
		    this.chkSysOptFlag2.UseVisualStyleBackColor = true;
		    // 
		    // chkSysOptFlag3
		    // 
		    this.chkSysOptFlag3.Location = new System.Drawing.Point(27, 198);
		    this.chkSysOptFlag3.Name = "chkSysOptFlag3";
		    this.chkSysOptFlag3.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag3.TabIndex = 8;
		    this.chkSysOptFlag3.Tag = "chkSysOptFlag3";
		    this.chkSysOptFlag3.Text = "Tacitazione tastiere durante il tempo di uscita";
		    this.chkSysOptFlag3.UseVisualStyleBackColor = true;
		    // 
		    // chkSysOptFlag4
		    // 
		    this.chkSysOptFlag4.Location = new System.Drawing.Point(471, 123);
		    this.chkSysOptFlag4.Name = "chkSysOptFlag4";
		    this.chkSysOptFlag4.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag4.TabIndex = 9;
		    this.chkSysOptFlag4.Tag = "chkSysOptFlag4";
		    this.chkSysOptFlag4.Text = "Ripeti manomissione su relè allarme generale";
		    this.chkSysOptFlag4.UseVisualStyleBackColor = true;
		    // 
		    // chkSysOptFlag7
		    // 
		    this.chkSysOptFlag7.Location = new System.Drawing.Point(27, 248);
		    this.chkSysOptFlag7.Name = "chkSysOptFlag7";
		    this.chkSysOptFlag7.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag7.TabIndex = 10;
		    this.chkSysOptFlag7.Tag = "chkSysOptFlag7";
		    this.chkSysOptFlag7.Text = "Sirene supervisionate";
		    this.chkSysOptFlag7.UseVisualStyleBackColor = true;
		    // 
		    // chkSysOptFlag8
		    // 
		    this.chkSysOptFlag8.Location = new System.Drawing.Point(27, 323);
		    this.chkSysOptFlag8.Name = "chkSysOptFlag8";
		    this.chkSysOptFlag8.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag8.TabIndex = 11;
		    this.chkSysOptFlag8.Tag = "chkSysOptFlag8";
		    this.chkSysOptFlag8.Text = "Antiscramble telecomandi";
		    this.chkSysOptFlag8.UseVisualStyleBackColor = true;
		    // 
		    // chkSysOptFlag9
		    // 
		    this.chkSysOptFlag9.Location = new System.Drawing.Point(27, 273);
		    this.chkSysOptFlag9.Name = "chkSysOptFlag9";
		    this.chkSysOptFlag9.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag9.TabIndex = 12;
		    this.chkSysOptFlag9.Tag = "chkSysOptFlag9";
		    this.chkSysOptFlag9.Text = "Rilevazione interferenza Rf 434";
		    this.chkSysOptFlag9.UseVisualStyleBackColor = true;
		    // 
		    // chkSysOptFlag10
		    // 
		    this.chkSysOptFlag10.Location = new System.Drawing.Point(471, 148);
		    this.chkSysOptFlag10.Name = "chkSysOptFlag10";
		    this.chkSysOptFlag10.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag10.TabIndex = 13;
		    this.chkSysOptFlag10.Tag = "chkSysOptFlag10";
		    this.chkSysOptFlag10.Text = "Inverti relè programmabile";
		    this.chkSysOptFlag10.UseVisualStyleBackColor = true;
		    // 
		    // groupSysOptFlag
		    // 
		    this.groupSysOptFlag.Controls.Add(this.lblSectorPerArea);
		    this.groupSysOptFlag.Controls.Add(this.cmbSectorPerArea);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag2_19);
		    this.groupSysOptFlag.Controls.Add(this.numSysOptExternalBatteryLowLevel);
		    this.groupSysOptFlag.Controls.Add(this.lblControlDeviceOnboardKeypad);
		    this.groupSysOptFlag.Controls.Add(this.lblSysOptExternalBatteryLowLevel);
		    this.groupSysOptFlag.Controls.Add(this.cmbControlDeviceOnboardKeypad);
		    this.groupSysOptFlag.Controls.Add(this.lblSysOptDirectAddress);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag2_14);
		    this.groupSysOptFlag.Controls.Add(this.numSysOptDirectAddress);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag2_13);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag8);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag2);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag17);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag18);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag2_18);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag2_16);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag5);
		    this.groupSysOptFlag.Controls.Add(this.lblSysOptWelcome);
		    this.groupSysOptFlag.Controls.Add(this.cmbSysOptRele);
		    this.groupSysOptFlag.Controls.Add(this.lblSysOptRele);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag2_7);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag1);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag2_2);
		    this.groupSysOptFlag.Controls.Add(this.txtSysOptWelcome);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag3);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag0);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag4);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag9);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag24);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag10);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag7);
		    this.groupSysOptFlag.Controls.Add(this.chkSysOptFlag25);
		    this.groupSysOptFlag.Location = new System.Drawing.Point(31, 19);
		    this.groupSysOptFlag.Name = "groupSysOptFlag";
		    this.groupSysOptFlag.Size = new System.Drawing.Size(862, 402);
		    this.groupSysOptFlag.TabIndex = 0;
		    this.groupSysOptFlag.TabStop = false;
		    this.groupSysOptFlag.Tag = "groupSysOptFlag";
		    this.groupSysOptFlag.Text = "Opzioni generali";
		    // 
		    // lblSectorPerArea
		    // 
		    this.lblSectorPerArea.Location = new System.Drawing.Point(469, 83);
		    this.lblSectorPerArea.Name = "lblSectorPerArea";
		    this.lblSectorPerArea.Size = new System.Drawing.Size(223, 20);
		    this.lblSectorPerArea.TabIndex = 65;
		    this.lblSectorPerArea.Tag = "lblSectorPerArea";
		    this.lblSectorPerArea.Text = "Modalità settori per area";
		    this.lblSectorPerArea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    // 
		    // cmbSectorPerArea
		    // 
		    this.cmbSectorPerArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.cmbSectorPerArea.FormattingEnabled = true;
		    this.cmbSectorPerArea.Location = new System.Drawing.Point(704, 83);
		    this.cmbSectorPerArea.Name = "cmbSectorPerArea";
		    this.cmbSectorPerArea.SelectedData = null;
		    this.cmbSectorPerArea.Size = new System.Drawing.Size(121, 21);
		    this.cmbSectorPerArea.TabIndex = 64;
		    this.cmbSectorPerArea.SelectedIndexChanged += new System.EventHandler(this.cmbSectorPerArea_SelectedItemChanged);
		    this.cmbSectorPerArea.Click += new System.EventHandler(this.cmbSectorPerArea_Click);
		    // 
		    // chkSysOptFlag2_19
		    // 
		    this.chkSysOptFlag2_19.Location = new System.Drawing.Point(471, 323);
		    this.chkSysOptFlag2_19.Name = "chkSysOptFlag2_19";
		    this.chkSysOptFlag2_19.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag2_19.TabIndex = 67;
		    this.chkSysOptFlag2_19.Tag = "chkSysOptFlag2_19";
		    this.chkSysOptFlag2_19.Text = "Manomissione escludibile";
		    this.chkSysOptFlag2_19.UseVisualStyleBackColor = true;
		    // 
		    // numSysOptExternalBatteryLowLevel
		    // 
		    this.numSysOptExternalBatteryLowLevel.DecimalPlaces = 1;
		    this.numSysOptExternalBatteryLowLevel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
		    this.numSysOptExternalBatteryLowLevel.Location = new System.Drawing.Point(704, 56);
		    this.numSysOptExternalBatteryLowLevel.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
		    this.numSysOptExternalBatteryLowLevel.Name = "numSysOptExternalBatteryLowLevel";
		    this.numSysOptExternalBatteryLowLevel.Size = new System.Drawing.Size(120, 20);
		    this.numSysOptExternalBatteryLowLevel.TabIndex = 47;
		    this.numSysOptExternalBatteryLowLevel.TagToShow = "SO_ExternalBatteryLowDisabled";
		    this.numSysOptExternalBatteryLowLevel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
		    // 
		    // lblControlDeviceOnboardKeypad
		    // 
		    this.lblControlDeviceOnboardKeypad.Location = new System.Drawing.Point(24, 82);
		    this.lblControlDeviceOnboardKeypad.Name = "lblControlDeviceOnboardKeypad";
		    this.lblControlDeviceOnboardKeypad.Size = new System.Drawing.Size(224, 21);
		    this.lblControlDeviceOnboardKeypad.TabIndex = 59;
		    this.lblControlDeviceOnboardKeypad.Tag = "lblControlDeviceOnboardKeypad";
		    this.lblControlDeviceOnboardKeypad.Text = "Area di presentazione tastiera di bordo";
		    this.lblControlDeviceOnboardKeypad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    // 
		    // lblSysOptExternalBatteryLowLevel
		    // 
		    this.lblSysOptExternalBatteryLowLevel.Location = new System.Drawing.Point(468, 56);
		    this.lblSysOptExternalBatteryLowLevel.Name = "lblSysOptExternalBatteryLowLevel";
		    this.lblSysOptExternalBatteryLowLevel.Size = new System.Drawing.Size(223, 20);
		    this.lblSysOptExternalBatteryLowLevel.TabIndex = 52;
		    this.lblSysOptExternalBatteryLowLevel.Tag = "lblSysOptExternalBatteryLowLevel";
		    this.lblSysOptExternalBatteryLowLevel.Text = "Soglia batteria esterna scarica";
		    this.lblSysOptExternalBatteryLowLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    // 
		    // cmbControlDeviceOnboardKeypad
		    // 
		    this.cmbControlDeviceOnboardKeypad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.cmbControlDeviceOnboardKeypad.FormattingEnabled = true;
		    this.cmbControlDeviceOnboardKeypad.Location = new System.Drawing.Point(254, 82);
		    this.cmbControlDeviceOnboardKeypad.Name = "cmbControlDeviceOnboardKeypad";
		    this.cmbControlDeviceOnboardKeypad.SelectedData = null;
		    this.cmbControlDeviceOnboardKeypad.Size = new System.Drawing.Size(151, 21);
		    this.cmbControlDeviceOnboardKeypad.TabIndex = 58;
		    this.cmbControlDeviceOnboardKeypad.Tag = "";
		    // 
		    // lblSysOptDirectAddress
		    // 
		    this.lblSysOptDirectAddress.Location = new System.Drawing.Point(468, 29);
		    this.lblSysOptDirectAddress.Name = "lblSysOptDirectAddress";
		    this.lblSysOptDirectAddress.Size = new System.Drawing.Size(223, 20);
		    this.lblSysOptDirectAddress.TabIndex = 50;
		    this.lblSysOptDirectAddress.Tag = "lblSysOptDirectAddress";
		    this.lblSysOptDirectAddress.Text = "Indirizzo di connessione diretta";
		    this.lblSysOptDirectAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    // 
		    // chkSysOptFlag2_14
		    // 
		    this.chkSysOptFlag2_14.Location = new System.Drawing.Point(471, 298);
		    this.chkSysOptFlag2_14.Name = "chkSysOptFlag2_14";
		    this.chkSysOptFlag2_14.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag2_14.TabIndex = 61;
		    this.chkSysOptFlag2_14.Tag = "chkSysOptFlag2_14";
		    this.chkSysOptFlag2_14.Text = "Annulla autoeclusione al ripristino ingresso";
		    this.chkSysOptFlag2_14.UseVisualStyleBackColor = true;
		    // 
		    // numSysOptDirectAddress
		    // 
		    this.numSysOptDirectAddress.Location = new System.Drawing.Point(704, 29);
		    this.numSysOptDirectAddress.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
		    this.numSysOptDirectAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
		    this.numSysOptDirectAddress.Name = "numSysOptDirectAddress";
		    this.numSysOptDirectAddress.Size = new System.Drawing.Size(121, 20);
		    this.numSysOptDirectAddress.TabIndex = 3;
		    this.numSysOptDirectAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
		    // 
		    // chkSysOptFlag2_13
		    // 
		    this.chkSysOptFlag2_13.Location = new System.Drawing.Point(471, 273);
		    this.chkSysOptFlag2_13.Name = "chkSysOptFlag2_13";
		    this.chkSysOptFlag2_13.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag2_13.TabIndex = 60;
		    this.chkSysOptFlag2_13.Tag = "chkSysOptFlag2_13";
		    this.chkSysOptFlag2_13.Text = "Effettua DinDon singolo";
		    this.chkSysOptFlag2_13.UseVisualStyleBackColor = true;
		    // 
		    // chkSysOptFlag17
		    // 
		    this.chkSysOptFlag17.Location = new System.Drawing.Point(471, 348);
		    this.chkSysOptFlag17.Name = "chkSysOptFlag17";
		    this.chkSysOptFlag17.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag17.TabIndex = 17;
		    this.chkSysOptFlag17.Tag = "chkSysOptFlag17";
		    this.chkSysOptFlag17.Text = "Inverti logica di invio inserimento/disinserimento area";
		    this.chkSysOptFlag17.UseVisualStyleBackColor = true;
		    // 
		    // chkSysOptFlag18
		    // 
		    this.chkSysOptFlag18.Location = new System.Drawing.Point(471, 373);
		    this.chkSysOptFlag18.Name = "chkSysOptFlag18";
		    this.chkSysOptFlag18.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag18.TabIndex = 18;
		    this.chkSysOptFlag18.Tag = "chkSysOptFlag18";
		    this.chkSysOptFlag18.Text = "Invia tutti gli inserimenti/disinserimenti dei settori";
		    this.chkSysOptFlag18.UseVisualStyleBackColor = true;
		    // 
		    // chkSysOptFlag2_18
		    // 
		    this.chkSysOptFlag2_18.Location = new System.Drawing.Point(471, 248);
		    this.chkSysOptFlag2_18.Name = "chkSysOptFlag2_18";
		    this.chkSysOptFlag2_18.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag2_18.TabIndex = 66;
		    this.chkSysOptFlag2_18.Tag = "chkSysOptFlag2_18";
		    this.chkSysOptFlag2_18.Text = "Disabilita lampeggio LED verde per allarme ingressi non intrusione";
		    this.chkSysOptFlag2_18.UseVisualStyleBackColor = true;
		    // 
		    // chkSysOptFlag2_16
		    // 
		    this.chkSysOptFlag2_16.Location = new System.Drawing.Point(471, 223);
		    this.chkSysOptFlag2_16.Name = "chkSysOptFlag2_16";
		    this.chkSysOptFlag2_16.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag2_16.TabIndex = 63;
		    this.chkSysOptFlag2_16.Tag = "chkSysOptFlag2_16";
		    this.chkSysOptFlag2_16.Text = "Disattiv autoesclusione su anomalia";
		    this.chkSysOptFlag2_16.UseVisualStyleBackColor = true;
		    // 
		    // chkSysOptFlag5
		    // 
		    this.chkSysOptFlag5.Location = new System.Drawing.Point(27, 173);
		    this.chkSysOptFlag5.Name = "chkSysOptFlag5";
		    this.chkSysOptFlag5.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag5.TabIndex = 54;
		    this.chkSysOptFlag5.Tag = "chkSysOptFlag5";
		    this.chkSysOptFlag5.Text = "Disabilita modifica numeri telefonici da tastiera";
		    this.chkSysOptFlag5.UseVisualStyleBackColor = true;
		    // 
		    // lblSysOptWelcome
		    // 
		    this.lblSysOptWelcome.Location = new System.Drawing.Point(25, 29);
		    this.lblSysOptWelcome.Name = "lblSysOptWelcome";
		    this.lblSysOptWelcome.Size = new System.Drawing.Size(223, 20);
		    this.lblSysOptWelcome.TabIndex = 43;
		    this.lblSysOptWelcome.Tag = "lblSysOptWelcome";
		    this.lblSysOptWelcome.Text = "Messaggio di benvenuto";
		    this.lblSysOptWelcome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    // 
		    // cmbSysOptRele
		    // 
		    this.cmbSysOptRele.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.cmbSysOptRele.FormattingEnabled = true;
		    this.cmbSysOptRele.Location = new System.Drawing.Point(254, 55);
		    this.cmbSysOptRele.Name = "cmbSysOptRele";
		    this.cmbSysOptRele.SelectedData = null;
		    this.cmbSysOptRele.Size = new System.Drawing.Size(151, 21);
		    this.cmbSysOptRele.TabIndex = 2;
		    this.cmbSysOptRele.Tag = "";
		    // 
		    // lblSysOptRele
		    // 
		    this.lblSysOptRele.Location = new System.Drawing.Point(25, 55);
		    this.lblSysOptRele.Name = "lblSysOptRele";
		    this.lblSysOptRele.Size = new System.Drawing.Size(223, 21);
		    this.lblSysOptRele.TabIndex = 21;
		    this.lblSysOptRele.Tag = "lblSysOptRele";
		    this.lblSysOptRele.Text = "Impostazioni relè programmabile";
		    this.lblSysOptRele.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    // 
		    // chkSysOptFlag2_7
		    // 
		    this.chkSysOptFlag2_7.Location = new System.Drawing.Point(471, 198);
		    this.chkSysOptFlag2_7.Name = "chkSysOptFlag2_7";
		    this.chkSysOptFlag2_7.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag2_7.TabIndex = 56;
		    this.chkSysOptFlag2_7.Tag = "chkSysOptFlag2_7";
		    this.chkSysOptFlag2_7.Text = "Inserimento veloce con due pressioni tasto settore";
		    this.chkSysOptFlag2_7.UseVisualStyleBackColor = true;
		    // 
		    // chkSysOptFlag2_2
		    // 
		    this.chkSysOptFlag2_2.Location = new System.Drawing.Point(471, 173);
		    this.chkSysOptFlag2_2.Name = "chkSysOptFlag2_2";
		    this.chkSysOptFlag2_2.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag2_2.TabIndex = 55;
		    this.chkSysOptFlag2_2.Tag = "chkSysOptFlag2_2";
		    this.chkSysOptFlag2_2.Text = "Attiva inserimento veloce";
		    this.chkSysOptFlag2_2.UseVisualStyleBackColor = true;
		    // 
		    // txtSysOptWelcome
		    // 
		    this.txtSysOptWelcome.Location = new System.Drawing.Point(254, 29);
		    this.txtSysOptWelcome.MaxLength = 16;
		    this.txtSysOptWelcome.Name = "txtSysOptWelcome";
		    this.txtSysOptWelcome.Size = new System.Drawing.Size(151, 20);
		    this.txtSysOptWelcome.TabIndex = 0;
		    // 
		    // chkSysOptFlag0
		    // 
		    this.chkSysOptFlag0.Location = new System.Drawing.Point(27, 223);
		    this.chkSysOptFlag0.Name = "chkSysOptFlag0";
		    this.chkSysOptFlag0.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag0.TabIndex = 53;
		    this.chkSysOptFlag0.Tag = "chkSysOptFlag0";
		    this.chkSysOptFlag0.Text = "Disattiva manomissione tastiere";
		    this.chkSysOptFlag0.UseVisualStyleBackColor = true;
		    // 
		    // chkSysOptFlag24
		    // 
		    this.chkSysOptFlag24.Location = new System.Drawing.Point(27, 348);
		    this.chkSysOptFlag24.Name = "chkSysOptFlag24";
		    this.chkSysOptFlag24.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag24.TabIndex = 20;
		    this.chkSysOptFlag24.Tag = "chkSysOptFlag24";
		    this.chkSysOptFlag24.Text = "Antiscramble su manomissione";
		    this.chkSysOptFlag24.UseVisualStyleBackColor = true;
		    // 
		    // chkSysOptFlag25
		    // 
		    this.chkSysOptFlag25.Location = new System.Drawing.Point(27, 298);
		    this.chkSysOptFlag25.Name = "chkSysOptFlag25";
		    this.chkSysOptFlag25.Size = new System.Drawing.Size(354, 19);
		    this.chkSysOptFlag25.TabIndex = 21;
		    this.chkSysOptFlag25.Tag = "chkSysOptFlag25";
		    this.chkSysOptFlag25.Text = "Interferenza Rf su manomissione";
		    this.chkSysOptFlag25.UseVisualStyleBackColor = true;
		    // 
		    // chkSysOptFlag29
		    // 
		    this.chkSysOptFlag29.AutoSize = true;
		    this.chkSysOptFlag29.Location = new System.Drawing.Point(22, 51);
		    this.chkSysOptFlag29.Name = "chkSysOptFlag29";
		    this.chkSysOptFlag29.Size = new System.Drawing.Size(125, 17);
		    this.chkSysOptFlag29.TabIndex = 48;
		    this.chkSysOptFlag29.Tag = "chkSysOptFlag29";
		    this.chkSysOptFlag29.Text = "Attiva uscite di bordo";
		    this.chkSysOptFlag29.UseVisualStyleBackColor = true;
		    // 
		    // chkSysOptFlag27
		    // 
		    this.chkSysOptFlag27.AutoSize = true;
		    this.chkSysOptFlag27.Location = new System.Drawing.Point(22, 97);
		    this.chkSysOptFlag27.Name = "chkSysOptFlag27";
		    this.chkSysOptFlag27.Size = new System.Drawing.Size(258, 17);
		    this.chkSysOptFlag27.TabIndex = 22;
		    this.chkSysOptFlag27.Tag = "chkSysOptFlag27";
		    this.chkSysOptFlag27.Text = "Spegni LED inserimento su inseritore per inattività";
		    this.chkSysOptFlag27.UseVisualStyleBackColor = true;
		    // 
		    // lblSysOptInstallerCode
		    // 
		    this.lblSysOptInstallerCode.Location = new System.Drawing.Point(167, 227);
		    this.lblSysOptInstallerCode.Name = "lblSysOptInstallerCode";
		    this.lblSysOptInstallerCode.Size = new System.Drawing.Size(97, 27);
		    this.lblSysOptInstallerCode.TabIndex = 46;
		    this.lblSysOptInstallerCode.Tag = "lblSysOptInstallerCode";
		    this.lblSysOptInstallerCode.Text = "Codice installatore";
		    this.lblSysOptInstallerCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    // 
		    // btnInstallerCode
		    // 
		    this.btnInstallerCode.Location = new System.Drawing.Point(268, 227);
		    this.btnInstallerCode.Name = "btnInstallerCode";
		    this.btnInstallerCode.Size = new System.Drawing.Size(151, 27);
		    this.btnInstallerCode.TabIndex = 3;
		    this.btnInstallerCode.Tag = "btnInstallerCode";
		    this.btnInstallerCode.Text = "Modifica";
		    this.btnInstallerCode.UseVisualStyleBackColor = true;
		    this.btnInstallerCode.Click += new System.EventHandler(this.btnInstallerCode_Click);
		    // 
		    // tabControl1
		    // 
		    this.tabControl1.Controls.Add(this.tabPage1);
		    this.tabControl1.Controls.Add(this.tpSectors);
		    this.tabControl1.Controls.Add(this.tabPage2);
		    this.tabControl1.Controls.Add(this.tabPage3);
		    this.tabControl1.Controls.Add(this.tabPage4);
		    this.tabControl1.Controls.Add(this.tabPage5);
		    this.tabControl1.Controls.Add(this.tpGPS);
		    this.tabControl1.Controls.Add(this.tpScenario);
		    this.tabControl1.Controls.Add(this.tpNGTRX);
		    this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.tabControl1.Location = new System.Drawing.Point(0, 0);
		    this.tabControl1.Name = "tabControl1";
		    this.tabControl1.SelectedIndex = 0;
		    this.tabControl1.Size = new System.Drawing.Size(927, 813);
		    this.tabControl1.TabIndex = 59;
		    // 
		    // tabPage1
		    // 
		    this.tabPage1.Controls.Add(this.panelGeneral);
		    this.tabPage1.Location = new System.Drawing.Point(4, 22);
		    this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
		    this.tabPage1.Name = "tabPage1";
		    this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
		    this.tabPage1.Size = new System.Drawing.Size(919, 787);
		    this.tabPage1.TabIndex = 0;
		    this.InitializeComponentPart2();
		    this.InitializeComponentPart3();
		    this.InitializeComponentPart4();
		    this.InitializeComponentPart5();
	    }
    }
}
