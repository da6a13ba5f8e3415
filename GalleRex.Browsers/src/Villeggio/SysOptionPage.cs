/*
 * Declares the controls and instance state of a page class that derives from ModulePage and
 * implements IAdvancedModePage, as one part of a partial class. The fields form families by name
 * prefix. Check boxes, combo boxes, numeric and timer spinners, text boxes, radio buttons and IP
 * address controls carry values. Labels, group boxes, panels, tab pages and picture boxes arrange
 * and annotate them. Binding-source and StringItem array fields sit beside the controls as
 * non-visual state. The Dispose override releases the components container when disposing, then
 * always defers to the base class.
 */
using System.ComponentModel;
using System.Windows.Forms;
using GalleRex.Browsers.Villeggio.Properties;
using GalleRex.Localization;
using GalleRex.Localization.Controls;
using MultiDRX.Controls;
using GalleRex.Browsers.Villeggio.Pages;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;
using GalleRex.Browsers.Villeggio.Bindings;

namespace GalleRex.Browsers.Villeggio {
	public partial class SysOptionPage : GalleRex.Browsers.Modules.ModulePage, IAdvancedModePage {
		/// <summary>
		/// Holds components that are disposed together with the page; it can be null, which is why
		/// Dispose tests it before disposing it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The numeric suffixes of these check box names skip values (no 5, 6, 11 to 16 and so on
		/// in this run), so no count or index should be inferred from a control's name or position
		/// in this list.
		/// </summary>
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag1;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag2;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag3;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag4;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag7;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag8;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag9;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag10;
		
		private System.Windows.Forms.GroupBox groupSysOptFlag;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag17;
		/// <summary>
		/// cmbSysOptRele is paired with lblSysOptRele below. Elsewhere lblSysOptReleMode and
		/// lblSysOptReleModeText are two labels with no input control of their own in this
		/// declaration list.
		/// </summary>
		private GalleRex.Localization.Controls.ExtendedComboBox cmbSysOptRele;
		private System.Windows.Forms.Label lblSysOptRele;
		private GalleRex.Localization.Controls.ExtendedTextBox txtSysOptWelcome;
		private System.Windows.Forms.Label lblSysOptWelcome;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag18;
		private System.Windows.Forms.Label lblSysOptInstallerCode;
		private System.Windows.Forms.Label lblSysOptDirectAddress;
		/// <summary>
		/// numSysOptDirectAddress is a numeric spinner, while the neighbouring
		/// lblSysOptInstallerCode is paired with the button btnInstallerCode rather than an input
		/// field.
		/// </summary>
		private GalleRex.Localization.Controls.ExtendedNumericUpDown numSysOptDirectAddress;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag25;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag24;
		private System.Windows.Forms.Button btnInstallerCode;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag27;
		/// <summary>
		/// Declaring tabPage1 to tabPage5 and the tp-prefixed TabPage fields does not by itself
		/// attach them to this TabControl; membership comes from wherever the pages are added.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.GroupBox groupSysOptTimer;
		/// <summary>
		/// These spinners are ExtendedTimerUpDown, a different type from the CustomTimerUpDown used
		/// for numSysOptDoubleConfirmTime and the send-coordinate spinners, so code that handles
		/// timer spinners by type must cover both.
		/// </summary>
		private GalleRex.Localization.Controls.ExtendedTimerUpDown numSysOptPeriodicCall;
		private System.Windows.Forms.Label lblSysOptPeriodicCall;
		private GalleRex.Localization.Controls.ExtendedTimerUpDown numSysOptAlarm;
		private System.Windows.Forms.Label lblSysOptPowerFailure;
		private System.Windows.Forms.Label lblSysOptTamper;
		private System.Windows.Forms.Label lblSysOptAlarm;
		private GalleRex.Localization.Controls.ExtendedTimerUpDown numSysOptPowerFailure;
		private GalleRex.Localization.Controls.ExtendedTimerUpDown numSysOptTamper;
		private GalleRex.Localization.Controls.ExtendedComboBox cmbSysOptRfTime;
		private System.Windows.Forms.Label lblSysOptRfTime;
		private System.Windows.Forms.GroupBox groupSysOptEn50131;
		/// <summary>
		/// The chkSysOptEn check boxes are declared out of order and split across the list (En1 to
		/// En5 here and further down, En6 and En7 later), so declaration order says nothing about
		/// their order on screen.
		/// </summary>
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptEn1;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptEn4;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptEn2;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptEn3;
		private System.Windows.Forms.GroupBox groupSysOptSaveEnergy;
		private System.Windows.Forms.Label lblSysOptReleMode;
		private System.Windows.Forms.Label lblSysOptReleModeText;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag26;
		private System.Windows.Forms.Label lblSysOptPitMode;
		private GalleRex.Localization.Controls.ExtendedComboBox cmbSysOptPitMode;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag23;
		private System.Windows.Forms.GroupBox groupInternalSiren;
		private GalleRex.Localization.Controls.ExtendedNumericUpDown numSysOptSirenVolume24h;
		private System.Windows.Forms.Label lblSysOptSirenVolume24h;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag20;
		private GalleRex.Localization.Controls.ExtendedNumericUpDown numSysOptBuzzerVolume;
		private System.Windows.Forms.Label lblSysOptBuzzerVolume;
		private GalleRex.Localization.Controls.ExtendedNumericUpDown numSysOptSirenVolumeIntrusion;
		private System.Windows.Forms.Label lblSysOptSirenVolumeIntrusion;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptEn5;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TabPage tabPage4;
		private GalleRex.Localization.Controls.ExtendedComboBox cmbSysOptIdleLight;

		private CustomTimerUpDown numSysOptDoubleConfirmTime;
		/// <summary>
		/// numSysOptEmergencyLightTime is a CustomNumericUpDown, not the ExtendedNumericUpDown used
		/// for the volume and range spinners, so shared handling written for one type does not
		/// reach the other.
		/// </summary>
		private CustomNumericUpDown numSysOptEmergencyLightTime;
		private System.Windows.Forms.Label lblSysOptDoubleConfirmTime;
		private System.Windows.Forms.Label lblSysOptEmergencyLightTime;
		
		private ColorSlider colorSlider1;
		private GalleRex.Localization.Controls.ExtendedNumericUpDown numSysOptPlantTestRange;
		private System.Windows.Forms.Label lblSysOptPlantTestRange;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag14;
		private System.Windows.Forms.GroupBox groupSysOptActiveColor;
		private System.Windows.Forms.GroupBox groupSysOptIdleColor;
		private System.Windows.Forms.Label lblSysOptIdleLight;
		private System.Windows.Forms.Label lblSysOptLowGsmDelay;
		private GalleRex.Localization.Controls.ExtendedComboBox cmbSysOptLowGsmDelay;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag29;
		private System.Windows.Forms.Label lblSysOptExternalBatteryLowLevel;
		private GalleRex.Localization.Controls.ExtendedComboBox cmbSysOptSirenStatus;
		private System.Windows.Forms.Label lblSysOptSirenStatus;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag21;
		private System.Windows.Forms.Label lblSysOptIdleLightInfo;
		private System.Windows.Forms.PictureBox pictureBox1;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptEn7;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptEn6;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag0;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.GroupBox groupSysOptEthernet;
		/// <summary>
		/// These labels and the IP address controls below are protected rather than private, so
		/// derived classes can reach them; renaming or retyping any of them can break a subclass.
		/// </summary>
		protected System.Windows.Forms.Label lblSysOptPort2;
		protected System.Windows.Forms.Label lblSysOptPort1;
		protected System.Windows.Forms.Label lblSysOptWifiPort;
		protected System.Windows.Forms.Label lblSysOptNetMaskEth0;
		protected System.Windows.Forms.Label lblSysOptIpAddressEth0;
		protected IPAddressControl ipcSysOptNetMask;
		protected IPAddressControl ipcSysOptIpAddress;
		/// <summary>
		/// Port values use NumericTextBox rather than a spinner type, so any code that gathers
		/// numeric inputs by spinner type does not see these three fields.
		/// </summary>
		private NumericTextBox txtSysOptWifiPort;
		private NumericTextBox txtSysOptPort1;
		private NumericTextBox txtSysOptPort2;

		private GalleRex.Localization.Controls.ExtendedTimerUpDown numSysOptInputAndTime;
		private System.Windows.Forms.Label lblSysOptInputAndTime;
		private GalleRex.Localization.Controls.ExtendedCheckBox chkSysOptFlag5;
		/// <summary>
		/// From here the type names are unqualified and resolve through the using directives.
		/// ExtendedComboBox comes from GalleRex.Localization.Controls, the same type as the fully
		/// qualified fields above, and Label comes from System.Windows.Forms, as long as no other
		/// imported namespace declares the same name.
		/// </summary>
		private ExtendedComboBox cmbSysOptBuzzerArmVolume;
		private Label lblSysOptBuzzerArmVolume;
		private GroupBox groupExternalSirens;
		private ExtendedCheckBox chkSysOptFlag31;
		private ExtendedCheckBox chkSysOptFlag2_2;
		private ExtendedCheckBox chkSysOptFlag2_3;

		private TabPage tpGPS;
		private Label lblSysOptGpsLinkString;
		private ExtendedTextBox txtSysOptGpsLinkString;
		private Label lblSysOptGpsFixDelay;
		private ExtendedTimerUpDown numSysOptGpsFixDelay;
		private Label lblSysOptGpsArea4;
		private Label lblSysOptGpsArea3;
		private Label lblSysOptGpsArea2;
		private Label lblSysOptGpsArea1;
		/// <summary>
		/// The four GPS area selectors are CustomCheckBoxListControl, one per area, each paired
		/// with an lblSysOptGpsArea label of the same number.
		/// </summary>
		private CustomCheckBoxListControl chkSysOptGpsArea4;
		private CustomCheckBoxListControl chkSysOptGpsArea3;
		private CustomCheckBoxListControl chkSysOptGpsArea2;
		private CustomCheckBoxListControl chkSysOptGpsArea1;
		private ExtendedComboBox cmbSysOptGpsLinkStringOperator;
		private Label lblSysOptGpsLinkStringPreset;
		private ExtendedComboBox cmbSysOptGpsLinkStringZoom;
		private Button btnSysOptGpsLinkStringSet;
		/// <summary>
		/// The GPS distance spinners come in alarm and prealarm pairs, each with a matching reset
		/// spinner, and all four are CustomNumericUpDown.
		/// </summary>
		private CustomNumericUpDown numSysOptGpsAlarmDistance;
		private Label lblSysOptGpsAlarmDistance;
		private CustomNumericUpDown numSysOptGpsAlarmResetDistance;
		private Label lblSysOptGpsAlarmResetDistance;
		private CustomNumericUpDown numSysOptGpsPrealarmResetDistance;
		private Label lblSysOptGpsPrealarmResetDistance;
		private CustomNumericUpDown numSysOptGpsPrealarmDistance;
		private Label lblSysOptGpsPrealarmDistance;
		private Label lblSysOptSendCoordinateTimeout;
		private Label lblSysOptSendCoordinateInterval;
		/// <summary>
		/// The send-coordinate timeout and interval spinners use CustomTimerUpDown, like
		/// numSysOptDoubleConfirmTime, not ExtendedTimerUpDown.
		/// </summary>
		private CustomTimerUpDown numSysOptSendCoordinateTimeout;
		private CustomTimerUpDown numSysOptSendCoordinateInterval;
		private GroupBox groupSysOptGps;
		private GroupBox groupSysOptGpsAreas;

		private ExtendedCheckBox chkSysOptGPSAlarmOnSiren;
		private ExtendedCheckBox chkSysOptHideDistanceOnGpsStatus;

		private ExtendedCheckBox chkSysOptFlag2_7;
		private ExtendedCheckBox chkSysOptFlag2_8;
		private PictureBox pictureBox2;
		private Label lblSysOptSendCoordinateWarning;
		private Label lblSysOptGpsFix;
		private ExtendedComboBox cmbSysOptGpsFix;
		private CustomNumericUpDown numSysOptGpsAlarmResetVelocity;
		private Label lblSysOptGpsAlarmResetVelocity;
		private CustomNumericUpDown numSysOptGpsAlarmVelocity;
		private Label lblSysOptGpsAlarmVelocity;
		/// <summary>
		/// The external battery threshold uses VoltageNumericUpDown, its own spinner type, distinct
		/// from the other numeric spinners on the page.
		/// </summary>
		private VoltageNumericUpDown numSysOptExternalBatteryLowLevel;
		protected IPAddressControl ipcSysOptIpGateway;
		protected Label lblSysOptIpGateway;
		private Label lblControlDeviceOnboardKeypad;
		private ExtendedComboBox cmbControlDeviceOnboardKeypad;
		private ExtendedTextBox txtSysOptGprsApn;
		/// <summary>
		/// The connect server is given as an IP address control plus a NumericTextBox port, with a
		/// separate text box for the GPRS APN.
		/// </summary>
		protected IPAddressControl ipcSysOptConnectServerAddress;
		private NumericTextBox txtSysOptConnectServerPort;
		protected Label lblSysOptConnectServerPort;
		protected Label lblSysOptGprsApn;
		private ExtendedCheckBox chkSysOptIpFlag0;
		private ExtendedCheckBox chkSysOptIpFlag6;
		private ExtendedCheckBox chkSysOptIpFlag5;
		/// <summary>
		/// The primary and secondary DNS controls are protected like the other IP address controls,
		/// so derived classes can reach them.
		/// </summary>
		protected IPAddressControl ipcSysOptPrimaryDNS;
		protected IPAddressControl ipcSysOptSecondaryDNS;
		protected Label lblSysOptSecondaryDNS;
		protected Label lblSysOptPrimaryDNS;
		private GroupBox groupSysOptConnect;
		protected Label lblSysOptConnectAccountName;
		private ExtendedCheckBox chkSysOptSendGpsCoordinates;
		private Label lblSysOptGpsCoordinatesFormat;
		private ExtendedComboBox cmbSysOptGpsCoordinatesFormat;
		private ExtendedCheckBox chkSysOptFlag2_13;
		private ExtendedCheckBox chkSysOptFlag2_14;
		private ExtendedCheckBox chkSysOptFlag2_16;
		private ExtendedComboBox cmbSectorPerArea;
		private Label lblSectorPerArea;
		private Label lblDinDonInterval;
		/// <summary>
		/// nudDinDonInterval and nudExitDelay are plain System.Windows.Forms.NumericUpDown, not an
		/// extended or custom spinner, so behaviour added by those types does not apply to them.
		/// </summary>
		private NumericUpDown nudDinDonInterval;
		private Label lblExitDelay;
		private NumericUpDown nudExitDelay;
		private TabPage tpSectors;
		private Panel panel2;
		private TabPage tpScenario;
		private Panel panel3;
		/// <summary>
		/// Scenarios 1 to 4 each have a ZoneNameTextBox name and four check boxes, Flag1 to Flag4,
		/// plus a name label. The chkMaxSicFlag1 to Flag4 boxes form a fifth set of four with no
		/// name box.
		/// </summary>
		private ExtendedCheckBox chkScenario1Flag4;
		private ExtendedCheckBox chkScenario1Flag3;
		private ExtendedCheckBox chkScenario1Flag2;
		private ExtendedCheckBox chkScenario1Flag1;
		private ZoneNameTextBox txtScenario1Name;
		private ExtendedCheckBox chkMaxSicFlag4;
		private ExtendedCheckBox chkMaxSicFlag2;
		private ExtendedCheckBox chkMaxSicFlag1;
		private ExtendedCheckBox chkMaxSicFlag3;
		private ExtendedCheckBox chkScenario3Flag4;
		private ZoneNameTextBox txtScenario3Name;
		private ExtendedCheckBox chkScenario3Flag2;
		private ExtendedCheckBox chkScenario3Flag1;
		private ExtendedCheckBox chkScenario3Flag3;
		private ExtendedCheckBox chkScenario4Flag4;
		private ZoneNameTextBox txtScenario4Name;
		private ExtendedCheckBox chkScenario4Flag2;
		private Label lblScenario4Name;
		private ExtendedCheckBox chkScenario4Flag1;
		private ExtendedCheckBox chkScenario4Flag3;
		private ExtendedCheckBox chkScenario2Flag4;
		private ZoneNameTextBox txtScenario2Name;
		private ExtendedCheckBox chkScenario2Flag2;
		private ExtendedCheckBox chkScenario2Flag1;
		private ExtendedCheckBox chkScenario2Flag3;
		/// <summary>
		/// groupBox7 to groupBox11 are five generic group boxes; their names do not say which
		/// scenario set each one frames.
		/// </summary>
		private GroupBox groupBox9;
		private GroupBox groupBox8;
		private GroupBox groupBox7;
		private GroupBox groupBox11;
		private GroupBox groupBox10;
		private Label lblScenario3Name;
		private Label lblScenario2Name;
		private Label lblScenario1Name;
		private Label lblInfoSectorButtons;
		private Panel pnlInfoSectorButtons;
		private PictureBox pictureBox3;
		private ExtendedCheckBox chkSysOptFlag2_15;
		private ExtendedCheckBox chkSysOptFlag2_17;
		private ExtendedCheckBox chkSysOptFlag2_18;

		/// <summary>
		/// Each of the four area groups holds four CustomCheckBoxListControl fields (TS1 to TS4),
		/// each with a same-numbered label, giving sixteen selector-label pairs in total. Area 1's
		/// TS2 to TS4 are declared after the area 2 group, but declaration order does not affect
		/// layout.
		/// </summary>
		private GroupBox gbArea1Ts;
		private CustomCheckBoxListControl chbA1TS1;
		private Label lblA1TS1;

		private GroupBox gbArea2Ts;
		private Label lblA2TS4;
		private CustomCheckBoxListControl chbA2TS4;
		private Label lblA2TS3;
		private CustomCheckBoxListControl chbA2TS3;
		private Label lblA2TS2;
		private CustomCheckBoxListControl chbA2TS2;
		private Label lblA2TS1;
		private CustomCheckBoxListControl chbA2TS1;

		private Label lblA1TS4;
		private CustomCheckBoxListControl chbA1TS4;
		private Label lblA1TS3;
		private CustomCheckBoxListControl chbA1TS3;
		private Label lblA1TS2;
		private CustomCheckBoxListControl chbA1TS2;

		private GroupBox gbArea4Ts;
		private Label lblA4TS4;
		private CustomCheckBoxListControl chbA4TS4;
		private Label lblA4TS3;
		private CustomCheckBoxListControl chbA4TS3;
		private Label lblA4TS2;
		private CustomCheckBoxListControl chbA4TS2;
		private Label lblA4TS1;
		private CustomCheckBoxListControl chbA4TS1;

		private GroupBox gbArea3Ts;
		private Label lblA3TS4;
		private CustomCheckBoxListControl chbA3TS4;
		private Label lblA3TS3;
		private CustomCheckBoxListControl chbA3TS3;
		private Label lblA3TS2;
		private CustomCheckBoxListControl chbA3TS2;
		private Label lblA3TS1;
		private CustomCheckBoxListControl chbA3TS1;
		private ExtendedCheckBox chkSysOptFlag2_19;

		/// <summary>
		/// These StringItem arrays, like _channelNGTRX, _supervisorIntervalNGTRX and
		/// _powerPerformanceNGTRX below, are null until assigned, so any code that reads them
		/// before then gets null.
		/// </summary>
		private StringItem[] _scenarioTypes;
		private StringItem[] _scenarioModes;
		/// <summary>
		/// The binding sources and scenario sources are instance fields shared by every member of
		/// the page. Each is null until assigned, so code that runs earlier must not dereference
		/// them.
		/// </summary>
		private SysOptionBindingSource _sourceSysOption;
		private GpsPropertiesBindingSource _sourceGps;
		private ScenarioSource _scenarioProperties;
		private ScenarioSectorButtonControlsSource _scenarioSectorButtonsSource;
		private ScenarioConfigControlsSource _scenarioConfigSource;
		/// <summary>
		/// Stored on the instance rather than in a local, so the ScenarioType kept here persists
		/// for the page's lifetime and is seen by every member that reads it.
		/// </summary>
		private ScenarioType _lastScenarioType;
		/// <summary>
		/// Defaults to false until some member sets it.
		/// </summary>
		private bool _showableScenarioWarning;
		private ExtendedComboBox cmbScenarioMode;
		
		private ExtendedTextBox txtSysOptCustomUrl;
		/// <summary>
		/// These three are ExtendedRadioButton despite the chk prefix, so code that collects check
		/// boxes by prefix and casts them to a check box type would fail on them.
		/// </summary>
		private ExtendedRadioButton chkServerIP;
		private ExtendedRadioButton chkCustomUrl;
		private ExtendedRadioButton chkDefaultServer;
		private Panel panel5;
		private Panel panelGeneral;

		private TabPage tpNGTRX;
		private Panel panel4;
		private StringItem[] _channelNGTRX;
		private Label lblChannelNGTRX;
		private ExtendedComboBox cmbChannelNGTRX;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		/// <summary>
		/// The multi-channel on and off choices are plain RadioButton, not ExtendedRadioButton,
		/// unlike the Wi-Fi protection and server choice radio buttons.
		/// </summary>
		private RadioButton rbMultiChannelOffNGTRX;
		private RadioButton rbMultiChannelOnNGTRX;
		private StringItem[] _supervisorIntervalNGTRX;
		private StringItem[] _powerPerformanceNGTRX;
		private GroupBox groupSysOptWifi;
		/// <summary>
		/// The three Wi-Fi protection choices are ExtendedRadioButton controls, and the Wi-Fi key
		/// has its own text box, show-key check box and warning label.
		/// </summary>
		private ExtendedRadioButton rbWifiProtectionWPA;
		private ExtendedRadioButton rbWifiProtectionWEP;
		private ExtendedRadioButton rbWifiNoProtection;
		private Label lblWifiSSID;
		private ExtendedTextBox txtWifiSSID;
		private ExtendedCheckBox chkSysOptWifiEnableDHCP;
		/// <summary>
		/// The Wi-Fi gateway, address, mask and DNS controls are protected, like the wired IP
		/// address controls above.
		/// </summary>
		protected IPAddressControl ipWifiGateway;
		protected Label lblWifiGateway;
		protected IPAddressControl ipAddressWifi;
		protected IPAddressControl ipAddressWifiMask;
		protected Label lblAddressWifiMask;
		protected Label lblAddressWifi;
		private ExtendedTextBox txtWifiKey;
		private Label lblWifiKey;
		/// <summary>
		/// cbWifiShowKey is a plain CheckBox, not an ExtendedCheckBox, unlike the other check boxes
		/// on the page.
		/// </summary>
		private CheckBox cbWifiShowKey;
		private Panel panel7;
		private Label lblWifiKeyWarning;
		protected IPAddressControl ipWifiDNS;
		protected Label lblWifiDNS;
		private ExtendedCheckBox chkSysOptIpFlag1;
		private ExtendedComboBox cmbSupervisorIntervalNGTRX;
		private Label lblSupervisorIntervalNGTRX;
		private ExtendedCheckBox chkDelaySupervisorAnomalyNGTRX;
		private ExtendedCheckBox chkAntiGrabbingNGTRX;
		private Label lblInformationSupervNGTRX;
		private PictureBox pictureBox4;
		private ExtendedCheckBox chkDelayLowBatteryNGTRX;
		private ExtendedCheckBox chkDetectRfInterferenceNGTRX;
		private Label lblRemoteRangeNGTRX;
		private GalleRex.Browsers.Forms.SmoothLabel smoothLabel2;
		private GalleRex.Browsers.Forms.SmoothLabel smoothLabel1;
		/// <summary>
		/// tbRemoteRangeNGTRX is a plain TrackBar; smoothLabel1 and smoothLabel2 are SmoothLabel
		/// controls from GalleRex.Browsers.Forms, referenced by full name because that namespace is
		/// not imported.
		/// </summary>
		private TrackBar tbRemoteRangeNGTRX;
		private ExtendedCheckBox chkSysOptFlag25bis;
		private PictureBox pictureBox6;
		/// <summary>
		/// Four command radio head check boxes, addresses 1 to 4, are declared out of numeric
		/// order; gbRadioHeadNGTRX is the group box declared after them.
		/// </summary>
		private ExtendedCheckBox chkCommandRadioHeadNGTRXAddress1;
		private ExtendedCheckBox chkCommandRadioHeadNGTRXAddress4;
		private ExtendedCheckBox chkCommandRadioHeadNGTRXAddress3;
		private ExtendedCheckBox chkCommandRadioHeadNGTRXAddress2;
		private ExtendedCheckBox chkEnableLBTMultiChannelNGTRX;
		private GroupBox gbRadioHeadNGTRX;
		private Panel panel6;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// When disposing is true, the call comes from an explicit Dispose, and managed objects
			// such as the container may be released. When false, as on finalization, they are left
			// alone. The null test skips the container when it was never created, avoiding a
			// NullReferenceException.
			if ( disposing && components != null ) {
				components.Dispose();
			}
			// Called outside the if block so the base class releases its own resources on both the
			// disposing and finalizing paths, after this class has released its container.
			base.Dispose( disposing );
		}
	}
}
