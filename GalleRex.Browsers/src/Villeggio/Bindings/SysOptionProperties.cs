/*
 * Exposes the panel's system options as bindable properties over a VilleggioSetupV8 image. It
 * converts between raw setup sections (bytes, bit flags, split values, address fields) and the
 * values a settings page shows and edits. OnSetupChanged subscribes to each section's modification
 * event, and each handler calls OnNotifyPropertyChanged for every property built on that section;
 * the flag and Wi-Fi handlers also raise SystemFlagChanged and WifiParameterChanged. Setters write
 * straight into SetupData while keeping cross-field rules: exclusive connection paths, coupled
 * anti-scramble bits, one or two commanding radio heads, and WEP/WPA key derivation. Changes that
 * can affect the GallerexConnect registration go through a Yes/No prompt, and a refusal throws to
 * abort the write.
 */
using System;
using System.Drawing;
using System.Text;
using System.Security.Cryptography;
using GalleRex.Localization;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.Ngtrx;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Villeggio.Pages;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;

namespace GalleRex.Browsers.Villeggio.Bindings
{
	/// <summary>
	/// Properties hold no copy of the setup values: each access reads or writes SetupData directly.
	/// The only instance state is the optional default instance, the three server-choice snapshot
	/// fields, the test-mode flag and the ManageConnectRegistration switch.
	/// </summary>
	public class SysOptionProperties : VilleggioBindingItem
	{
		/// <summary>
		/// Raised when the SystemFlag, SystemFlag2 or IpConnectionFlag section changes, and once at
		/// the end of OnSetupChanged.
		/// </summary>
		public event System.EventHandler SystemFlagChanged;
		/// <summary>
		/// Raised when the WifiFlags section changes, and once at the end of OnSetupChanged.
		/// </summary>
		public event System.EventHandler WifiParameterChanged;

		/// <summary>
		/// Reference instance over the default image, filled only by the two-argument constructor
		/// when defaultData is not null; IsBaseOperationModeCompatible compares against it and
		/// copies from it.
		/// </summary>
		SysOptionProperties _default = null;
		
		/// <summary>
		/// Leaves _default null; IsBaseOperationModeCompatible dereferences _default, so it needs
		/// the two-argument constructor.
		/// </summary>
		public SysOptionProperties(VilleggioSetupV8 data) : this(data, null)
		{
		}

		public SysOptionProperties(VilleggioSetupV8 data, VilleggioSetupV8 defaultData) : base(data) {
			// The default instance is built through the one-argument constructor, so it has no
			// _default of its own and the chain stops after one level.
			if (defaultData != null) _default = new SysOptionProperties(defaultData);
		}
		
		/// <summary>
		/// Wires each section's modification event to the handler that refreshes the properties
		/// derived from it. It then snapshots the current server choice and raises both custom
		/// events, so listeners re-read the new image.
		/// </summary>
		public override void OnSetupChanged()
		{
			base.OnSetupChanged();
			SetupData.WelcomeMessage.OnSectionModified += new SectionModifiedEventHandler(WelcomeMessage_OnSectionModified);
			SetupData.RfSupervisor.OnSectionModified += new SectionModifiedEventHandler(RfSupervisor_OnSectionModified);
			SetupData.ReleSetting.OnSectionModified += new SectionModifiedEventHandler(ReleSetting_OnSectionModified);
			SetupData.AlarmTimer.OnSectionModified += new SectionModifiedEventHandler(AlarmTimer_OnSectionModified);
			SetupData.TamperTime.OnSectionModified += new SectionModifiedEventHandler(TamperTime_OnSectionModified);
			SetupData.PowerFailureDelay.OnSectionModified += new SectionModifiedEventHandler(PowerFailureDelay_OnSectionModified);
			SetupData.SystemFlag.OnSectionModified += new SectionModifiedEventHandler(SystemFlag_OnSectionModified);
			SetupData.InternalSirenAndBuzzerVolume.OnSectionModified += new SectionModifiedEventHandler(InternalSirenAndBuzzerVolume_OnSectionModified);
			SetupData.PlantTestRange.OnSectionModified += new SectionModifiedEventHandler(PlantTestRange_OnSectionModified);
			SetupData.InstallerCode.OnSectionModified += new SectionModifiedEventHandler(InstallerCode_OnSectionModified);
			SetupData.IntegratedPitMode.OnSectionModified += new SectionModifiedEventHandler(IntegratedPitMode_OnSectionModified);
			SetupData.DirectConnectionAddress.OnSectionModified += new SectionModifiedEventHandler(DirectConnectionAddress_OnSectionModified);
			SetupData.PeriodicCall.OnSectionModified += new SectionModifiedEventHandler(PeriodicCall_OnSectionModified);
			SetupData.EN50131Flag.OnSectionModified += new SectionModifiedEventHandler(EN50131Flag_OnSectionModified);
			SetupData.CustomBacklightParameter.OnSectionModified += new SectionModifiedEventHandler(CustomBacklightParameter_OnSectionModified);
			SetupData.AutomaticLowGsmDelay.OnSectionModified += new SectionModifiedEventHandler(AutomaticLowGsmDelay_OnSectionModified);
			SetupData.ExternalBatteryLowLevel.OnSectionModified += new SectionModifiedEventHandler(ExternalBatteryLowLevel_OnSectionModified);
			SetupData.DoubleConfirmTime.OnSectionModified += new SectionModifiedEventHandler(DoubleConfirmTime_OnSectionModified);
			SetupData.EmergencyLightTime.OnSectionModified += new SectionModifiedEventHandler(EmergencyLightTime_OnSectionModified);
			SetupData.Ethernet.OnSectionModified += new SectionModifiedEventHandler(Ethernet_OnSectionModified);
			SetupData.InputAndTime.OnSectionModified += new SectionModifiedEventHandler(InputAndTime_OnSectionModified);
			SetupData.BuzzerArmVolume.OnSectionModified += new SectionModifiedEventHandler(BuzzerArmVolume_OnSectionModified);
			SetupData.SystemFlag2.OnSectionModified += new SectionModifiedEventHandler(SystemFlag2_OnSectionModified);
			// ExternalBatteryLowLevel2 holds the part of the battery threshold above the first
			// section's cap; see ExternalBatteryLowLevel.
			SetupData.ExternalBatteryLowLevel2.OnSectionModified += new SectionModifiedEventHandler(ExternalBatteryLowLevel2_OnSectionModified);
			SetupData.Gateway.OnSectionModified += new SectionModifiedEventHandler(Gateway_OnSectionModified);
			SetupData.KeypadPresentationArea.OnSectionModified += new SectionModifiedEventHandler(KeypadPresentationArea_OnSectionModified);
			SetupData.ConnectAccountName.OnSectionModified += new SectionModifiedEventHandler(ConnectAccountName_OnSectionModified);
			SetupData.GprsApn.OnSectionModified += new SectionModifiedEventHandler(GprsApn_OnSectionModified);
			SetupData.ConnectServerAddress.OnSectionModified += new SectionModifiedEventHandler(ConnectServerAddress_OnSectionModified);
			SetupData.ConnectServerPort.OnSectionModified += new SectionModifiedEventHandler(ConnectServerPort_OnSectionModified);
			SetupData.IpConnectionFlag.OnSectionModified += new SectionModifiedEventHandler(IpConnectionFlag_OnSectionModified);
			SetupData.PrimaryDNS.OnSectionModified += new SectionModifiedEventHandler(PrimaryDNS_OnSectionModified);
			SetupData.SecondaryDNS.OnSectionModified += new SectionModifiedEventHandler(SecondaryDNS_OnSectionModified);
			// PeriodicCall2 is the high byte of the same 16-bit PeriodicCall value, so it shares
			// the low byte's handler.
			SetupData.PeriodicCall2.OnSectionModified += new SectionModifiedEventHandler(PeriodicCall_OnSectionModified);
			SetupData.ScenarioMode.OnSectionModified += new SectionModifiedEventHandler(ScenarioMode_OnSectionModified);
			SetupData.UrlMobileGallerex.OnSectionModified += new SectionModifiedEventHandler(UrlMobileGallerex_OnSectionModified);

			// NGTRX options are reached through a wrapper that raises plain EventHandler events
			// instead of section events, so they get their own handlers.
			SetupData.OptionsNGTRXWrapper.ChannelChanged += new EventHandler(OptionsNGTRXWrapper_ChannelChanged);
			SetupData.OptionsNGTRXWrapper.MultiChannelChanged += new EventHandler(OptionsNGTRXWrapper_MultiChannelChanged);

			SetupData.WifiFlags.OnSectionModified += new SectionModifiedEventHandler(WifiFlags_OnSectionModified);
			SetupData.WifiSsid.OnSectionModified += new SectionModifiedEventHandler(WifiSsid_OnSectionModified);
			SetupData.Wifi.OnSectionModified += new SectionModifiedEventHandler(Wifi_OnSectionModified);
			SetupData.WifiKey.OnSectionModified += new SectionModifiedEventHandler(WifiKey_OnSectionModified);
			SetupData.WifiDNS.OnSectionModified += new SectionModifiedEventHandler(WifiDNS_OnSectionModified);

			SetupData.RemoteRange.OnSectionModified += new SectionModifiedEventHandler(RemoteRange_OnSectionModified);
			SetupData.RadioHeadNGTRX.OnSectionModified += new SectionModifiedEventHandler(RadioHeadNGTRX_OnSectionModified);

			// Takes the first snapshot of the server choice. DefaultServer, CustomUrl and
			// ServerStaticIP restore this snapshot if the user refuses the registration prompt.
			RefreshEConnectParameters();

			// Raised here so listeners re-read every flag of the freshly attached image.
			if (SystemFlagChanged != null)
				SystemFlagChanged(this, new System.EventArgs());
			if (WifiParameterChanged != null)
				WifiParameterChanged(this, System.EventArgs.Empty);
		}

		/// <summary>
		/// Presence and command bits of the radio heads share this section, and both the Enabled
		/// and the Command properties are computed from them, so all eight are refreshed.
		/// </summary>
		private void RadioHeadNGTRX_OnSectionModified(ByteArraySection section, uint offset, uint length) {
			OnNotifyPropertyChanged("EnabledCommandRadioHeadNGTRXAddress1");
			OnNotifyPropertyChanged("EnabledCommandRadioHeadNGTRXAddress2");
			OnNotifyPropertyChanged("EnabledCommandRadioHeadNGTRXAddress3");
			OnNotifyPropertyChanged("EnabledCommandRadioHeadNGTRXAddress4");
			OnNotifyPropertyChanged("CommandRadioHeadNGTRXAddress1");
			OnNotifyPropertyChanged("CommandRadioHeadNGTRXAddress2");
			OnNotifyPropertyChanged("CommandRadioHeadNGTRXAddress3");
			OnNotifyPropertyChanged("CommandRadioHeadNGTRXAddress4");
		}

		/// <summary>
		/// RemoteRangeNGTRX is a lookup over this raw byte, so it is re-read on any change.
		/// </summary>
		private void RemoteRange_OnSectionModified(ByteArraySection section, uint offset, uint length) {
			OnNotifyPropertyChanged("RemoteRangeNGTRX");
		}

		/// <summary>
		/// Records which of the three server choices is active before any prompt can change it,
		/// then tells the bindings to re-read all three. The setters call it after each successful
		/// switch, so the snapshot holds the last accepted choice.
		/// </summary>
		public void RefreshEConnectParameters()
		{
			_chkLastDefaultServer = DefaultServer;
			_chkLastCustomUrl = CustomUrl;
			_chkLastServerIP = ServerStaticIP;

			OnNotifyPropertyChanged("DefaultServer");
			OnNotifyPropertyChanged("CustomUrl");
			OnNotifyPropertyChanged("ServerStaticIP");
		}

		private void WifiDNS_OnSectionModified(ByteArraySection section, uint offset, uint length) {
			OnNotifyPropertyChanged("WifiDNS");
		}

		/// <summary>
		/// WifiKeyColor and WifiKeyWEPInvalidText are both derived from the stored key string, so
		/// they are refreshed with it.
		/// </summary>
		private void WifiKey_OnSectionModified(ByteArraySection section, uint offset, uint length) {
			OnNotifyPropertyChanged("WifiKey");
			OnNotifyPropertyChanged("WifiKeyColor");
			OnNotifyPropertyChanged("WifiKeyWEPInvalidText");
		}

		/// <summary>
		/// Address, mask, gateway and port all live in the single Wifi section.
		/// </summary>
		private void Wifi_OnSectionModified(ByteArraySection section, uint offset, uint length) {
			OnNotifyPropertyChanged("WifiIpAddress");
			OnNotifyPropertyChanged("WifiMask");
			OnNotifyPropertyChanged("WifiGateway");
			OnNotifyPropertyChanged("WifiPort");
		}

		private void WifiSsid_OnSectionModified(ByteArraySection section, uint offset, uint length) {
			OnNotifyPropertyChanged("WifiSSID");
		}

		/// <summary>
		/// These flags decide DHCP, the protection type and whether the key field is usable or
		/// valid. Every property that reads them is refreshed, and WifiParameterChanged is raised
		/// last.
		/// </summary>
		private void WifiFlags_OnSectionModified(ByteArraySection section, uint offset, uint length) {
			OnNotifyPropertyChanged("EnableWifiDHCP");
			OnNotifyPropertyChanged("WifiNoProtection");
			OnNotifyPropertyChanged("WifiProtectionWEP");
			OnNotifyPropertyChanged("WifiProtectionWPA");
			OnNotifyPropertyChanged("WifiKeyEnabled");
			OnNotifyPropertyChanged("WifiKeyColor");
			OnNotifyPropertyChanged("WifiKeyWEPInvalidText");

			if (WifiParameterChanged != null)
				WifiParameterChanged(this, System.EventArgs.Empty);
		}

		/// <summary>
		/// Besides the four multi-channel properties, the supervisor-delay, anti-grabbing,
		/// low-battery-delay and interference options are also re-read whenever the wrapper reports
		/// a multi-channel change.
		/// </summary>
		private void OptionsNGTRXWrapper_MultiChannelChanged(object sender, System.EventArgs e) {
			OnNotifyPropertyChanged("EnableLBTMultiChannelNGTRX");
			OnNotifyPropertyChanged("MultiChannelOnNGTRX");
			OnNotifyPropertyChanged("MultiChannelOffNGTRX");
			OnNotifyPropertyChanged("EnableLBTMultiChannelNGTRXEnabled");

			OnNotifyPropertyChanged("DelaySupervisorAnomalyNGTRX");
			OnNotifyPropertyChanged("AntiGrabbingNGTRX");
			OnNotifyPropertyChanged("DelayLowBatteryNGTRX");
			OnNotifyPropertyChanged("DetectRfInterferenceNGTRX");
		}

		/// <summary>
		/// SupervisorIntervalNGTRX is re-read together with the channel whenever the wrapper
		/// reports a channel change.
		/// </summary>
		private void OptionsNGTRXWrapper_ChannelChanged(object sender, System.EventArgs e) {
			OnNotifyPropertyChanged("ChannelNGTRX");
			OnNotifyPropertyChanged("SupervisorIntervalNGTRX");
		}

		private void UrlMobileGallerex_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("UrlMobileGallerex");
		}

		private void ScenarioMode_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("ScenarioMode");
		}

		private void SecondaryDNS_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("SecondaryDNS");
		}

		private void PrimaryDNS_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("PrimaryDNS");
		}

		/// <summary>
		/// Every connection-path bit, the registration bit, the DNS bit and the custom-URL bit live
		/// in this section. The three server-choice properties are computed from the DNS and
		/// custom-URL bits, so they are refreshed too, and SystemFlagChanged is raised at the end.
		/// </summary>
		private void IpConnectionFlag_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("EnableDHCP");
			OnNotifyPropertyChanged("EnableWifiToGallerexConnect");
			OnNotifyPropertyChanged("EnableEthernetToGallerexConnect");
			OnNotifyPropertyChanged("GallerexConnectRegistered");
			OnNotifyPropertyChanged("EnableGprsToGallerexConnect");
			OnNotifyPropertyChanged("EnableGprsToGallerexConnectEnabled");
			OnNotifyPropertyChanged("DisableDnsForGallerexConnect");
			OnNotifyPropertyChanged("EnableCustomMobileGallerexURL");

			OnNotifyPropertyChanged("DefaultServer");
			OnNotifyPropertyChanged("CustomUrl");
			OnNotifyPropertyChanged("ServerStaticIP");

			if (SystemFlagChanged != null)
				SystemFlagChanged(this, new System.EventArgs());
		}

		private void ConnectServerPort_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("ConnectServerPort");
		}

		private void ConnectServerAddress_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("ConnectServerAddress");
		}

		private void GprsApn_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("GprsApn");
		}

		/// <summary>
		/// ConnectAccountColor depends on the registration bit rather than the name, but it is
		/// refreshed along with the name text.
		/// </summary>
		private void ConnectAccountName_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("ConnectAccountName");
			OnNotifyPropertyChanged("ConnectAccountColor");
		}

		private void KeypadPresentationArea_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("KeypadPresentationArea");
		}

		private void Gateway_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("Gateway");
		}

		/// <summary>
		/// The bound property sums both battery sections, so this handler refreshes the same
		/// property as the first section's handler.
		/// </summary>
		private void ExternalBatteryLowLevel2_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("ExternalBatteryLowLevel");
		}

		/// <summary>
		/// Raises SystemFlagChanged first, then refreshes every property backed by a SystemFlag2
		/// bit, including the roaming flag that EnableGprsToGallerexConnect can clear.
		/// </summary>
		private void SystemFlag2_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			if (SystemFlagChanged != null)
				SystemFlagChanged(this, new System.EventArgs());

			OnNotifyPropertyChanged("EnableFastArming");
			OnNotifyPropertyChanged("DisableEchoOnRadioSirens");
			OnNotifyPropertyChanged("FastArmPressingSectorKeyTwice");
			OnNotifyPropertyChanged("DisableInputTimeOnBuzzer");
			OnNotifyPropertyChanged("SingleDinDon");
			OnNotifyPropertyChanged("CancelAutoExclusionAtZoneReset");
			OnNotifyPropertyChanged("ShowOnLCDForActiveScenario");
			OnNotifyPropertyChanged("DisableAutoexclusionOnAnomaly");
			OnNotifyPropertyChanged("EnableGPRSInRoaming");
			OnNotifyPropertyChanged("DisableGreenLedForNotIntrusionAlarm");
			OnNotifyPropertyChanged("ExcludingTamper");
		}

		private void BuzzerArmVolume_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("BuzzerArmVolume");
		}

		private void InputAndTime_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("InputAndTime");
		}

		/// <summary>
		/// IP address, mask and both ports are parts of the one Ethernet section.
		/// </summary>
		private void Ethernet_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("IpAddress");
			OnNotifyPropertyChanged("NetMask");
			OnNotifyPropertyChanged("Port1");
			OnNotifyPropertyChanged("Port2");
		}

		private void EmergencyLightTime_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("EmergencyLightTime");
		}

		private void DoubleConfirmTime_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("DoubleConfirmTime");
		}

		private void ExternalBatteryLowLevel_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("ExternalBatteryLowLevel");
		}

		private void AutomaticLowGsmDelay_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("AutomaticLowGsmDelay");
		}

		/// <summary>
		/// Only the slider and idle bytes are refreshed. The colours computed from them are written
		/// by their setters and are not exposed as properties here.
		/// </summary>
		private void CustomBacklightParameter_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("CustomBacklightSliderValue");
			OnNotifyPropertyChanged("CustomBacklightIdleValue");
		}

		/// <summary>
		/// Each listed property reads one bit of the EN50131Flag section.
		/// </summary>
		private void EN50131Flag_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("EnableArmingStopping");
			OnNotifyPropertyChanged("EnableGeneralAlarmIfPlantArmed");
			OnNotifyPropertyChanged("LimitHistoryEventNumber");
			OnNotifyPropertyChanged("ProtectVisualization");
			OnNotifyPropertyChanged("ExceededLoginAttempts");
			OnNotifyPropertyChanged("DialerDelayOnPrealarm");
			OnNotifyPropertyChanged("DetectI66Tamper");
		}

		private void PeriodicCall_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("PeriodicCall");
		}

		private void DirectConnectionAddress_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("DirectConnectionAddress");
		}

		private void IntegratedPitMode_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("IntegratedPitMode");
		}

		private void InstallerCode_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("InstallerCode");
		}

		private void PlantTestRange_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("PlantTestRange");
		}

		/// <summary>
		/// The three volumes share one section; each is stored zero-based and shown one-based by
		/// its property.
		/// </summary>
		private void InternalSirenAndBuzzerVolume_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("SirenVolumeIntrusion");
			OnNotifyPropertyChanged("SirenVolume24h");
			OnNotifyPropertyChanged("BuzzerVolume");
		}

		/// <summary>
		/// Besides the one-bit properties, ReleMode and SirenStatus are refreshed because they are
		/// computed from bits of this section: InvertProgrammableRele, InternalSirenDisabled and
		/// SirenEnabled24h.
		/// </summary>
		private void SystemFlag_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			if (SystemFlagChanged != null)
				SystemFlagChanged(this, new System.EventArgs());

			OnNotifyPropertyChanged("DisableKeypadTamper");
			OnNotifyPropertyChanged("ResetPeriodicCallTime");
			OnNotifyPropertyChanged("BlockDialerAtShutdown");
			OnNotifyPropertyChanged("SilenceKeyboard");
			OnNotifyPropertyChanged("RepeatTamperOnGeneralAlarm");
			OnNotifyPropertyChanged("DisablePhoneNumberEdit");
			OnNotifyPropertyChanged("InternalSirenDisabled");
			OnNotifyPropertyChanged("SupervisedSiren");
			OnNotifyPropertyChanged("AntiscrambleKeyboard");
			OnNotifyPropertyChanged("DetectRfInterference");
			OnNotifyPropertyChanged("InvertProgrammableRele");
			OnNotifyPropertyChanged("CustomBacklightEnabled");
			OnNotifyPropertyChanged("InvertSendLogic");
			OnNotifyPropertyChanged("SendAllInsDisinsArea");
			OnNotifyPropertyChanged("PanicOnSiren");
			OnNotifyPropertyChanged("FireGasFloodingOnSiren");
			OnNotifyPropertyChanged("YellowLedOffIfNoAnomalies");
			OnNotifyPropertyChanged("AntiscrambleOnTamper");
			OnNotifyPropertyChanged("RfInterferenceOnTamper");
			OnNotifyPropertyChanged("KeyOffForInactivity");
			OnNotifyPropertyChanged("ArmLedOffForInactivity");
			OnNotifyPropertyChanged("EnablePhysicalOut");
			OnNotifyPropertyChanged("SirenEnabled24h");
			OnNotifyPropertyChanged("EcoArmAndDisarmOnSiren");
			OnNotifyPropertyChanged("ReleMode");
			OnNotifyPropertyChanged("SirenStatus");
		}

		private void PowerFailureDelay_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("PowerFailureDelay");
		}

		private void TamperTime_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("TamperTime");
		}

		private void AlarmTimer_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("AlarmTimer");
		}

		/// <summary>
		/// The ReleMode text depends on ReleSetting, so both are refreshed.
		/// </summary>
		private void ReleSetting_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("ReleSetting");
			OnNotifyPropertyChanged("ReleMode");
		}

		private void RfSupervisor_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("RfSupervisionTime");
		}

		private void WelcomeMessage_OnSectionModified(ByteArraySection section, uint offset, uint length)
		{
			OnNotifyPropertyChanged("WelcomeMessage");
		}

		/// <summary>
		/// One-shot switch set by callers. While it is true, the next changed ConnectServerPort or
		/// UrlMobileGallerex prompts about the registration once and then clears it. While it is
		/// false, those setters write without asking.
		/// </summary>
		public bool ManageConnectRegistration {
			get;
			set;
		}

		/// <summary>
		/// Returns false at once when nothing is registered. Otherwise it shows a localized Yes/No
		/// warning: Yes returns true so the caller clears GallerexConnectRegistered, and No throws,
		/// which makes the calling setter abandon the change before its write.
		/// </summary>
		public bool ShowManageConnectRegistration()
		{
			if (GallerexConnectRegistered) {
				if (System.Windows.Forms.MessageBox.Show(VilleggioLocalization.getInstance().StringManager.GetString("SOP_ManageEConnectRegistration", System.Environment.NewLine), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes) {
					return true;
				} else {
					// This bare exception is the refusal signal. DefaultServer, CustomUrl and
					// ServerStaticIP catch it to restore their snapshot, while the other callers
					// let it propagate.
					throw new System.Exception();
				}
			} else {
				return false;
			}
		}

		/// <summary>
		/// True only when the sector layout is Area2Sector8 and every listed option equals its
		/// value in _default. The first difference found returns false.
		/// </summary>
		public override bool IsBaseOperationModeCompatible {
			get {
				if ((((VilleggioSetupDataV8) Setup.Setup).SectorPerAreaType != ScenarioType.Area2Sector8))
					return false;
				if (KeypadPresentationArea != _default.KeypadPresentationArea)
					return false;
				if (DirectConnectionAddress != _default.DirectConnectionAddress)
					return false;
				if (ExternalBatteryLowLevel != _default.ExternalBatteryLowLevel)
					return false;
				if (ResetPeriodicCallTime != _default.ResetPeriodicCallTime)
					return false;
				if (AntiscrambleKeyboard != _default.AntiscrambleKeyboard)
					return false;
				if (ExcludingTamper != _default.ExcludingTamper)
					return false;
				if (InvertSendLogic != _default.InvertSendLogic)
					return false;
				if (SendAllInsDisinsArea != _default.SendAllInsDisinsArea)
					return false;
				if (AntiscrambleOnTamper != _default.AntiscrambleOnTamper)
					return false;
				if (DisablePhoneNumberEdit != _default.DisablePhoneNumberEdit)
					return false;
				if (CancelAutoExclusionAtZoneReset != _default.CancelAutoExclusionAtZoneReset)
					return false;
				if (DisableGreenLedForNotIntrusionAlarm != _default.DisableGreenLedForNotIntrusionAlarm)
					return false;
				if (ProtectVisualization != _default.ProtectVisualization)
					return false;
				if (EnableArmingStopping != _default.EnableArmingStopping)
					return false;
				if (LimitHistoryEventNumber != _default.LimitHistoryEventNumber)
					return false;
				if (DialerDelayOnPrealarm != _default.DialerDelayOnPrealarm)
					return false;
				if (DetectI66Tamper != _default.DetectI66Tamper)
					return false;
				if (KeyOffForInactivity != _default.KeyOffForInactivity)
					return false;
				if (ArmLedOffForInactivity != _default.ArmLedOffForInactivity)
					return false;
				if (IntegratedPitMode != _default.IntegratedPitMode)
					return false;
				if (AutomaticLowGsmDelay != _default.AutomaticLowGsmDelay)
					return false;
				if (PeriodicCall != _default.PeriodicCall)
					return false;
				if (EmergencyLightTime != _default.EmergencyLightTime)
					return false;
				if (InputAndTime != _default.InputAndTime)
					return false;
				if (DoubleConfirmTime != _default.DoubleConfirmTime)
					return false;
				if (EcoArmAndDisarmOnSiren != _default.EcoArmAndDisarmOnSiren)
					return false;
				if (DisableEchoOnRadioSirens != _default.DisableEchoOnRadioSirens)
					return false;
				if (ShowOnLCDForActiveScenario != _default.ShowOnLCDForActiveScenario)
					return false;
				if (ScenarioMode != _default.ScenarioMode)
					return false;
				return true;
			}
			// Writing false does nothing. Writing true forces the layout and the same set of
			// options the getter compares to the default instance's values.
			set {
				if (!value) return;
				((VilleggioSetupDataV8) Setup.Setup).SectorPerArea.Value = (byte) ScenarioType.Area2Sector8;
				KeypadPresentationArea = _default.KeypadPresentationArea;
				DirectConnectionAddress = _default.DirectConnectionAddress;
				// This goes through the ExternalBatteryLowLevel setter, which throws for a value
				// above 0 and below 9, so such a default stops the copy here.
				ExternalBatteryLowLevel = _default.ExternalBatteryLowLevel;
				ResetPeriodicCallTime = _default.ResetPeriodicCallTime;
				// These go through the property setters, so the
				// AntiscrambleKeyboard/AntiscrambleOnTamper coupling applies as each one is
				// written.
				AntiscrambleKeyboard = _default.AntiscrambleKeyboard;
				ExcludingTamper = _default.ExcludingTamper;
				InvertSendLogic = _default.InvertSendLogic;
				SendAllInsDisinsArea = _default.SendAllInsDisinsArea;
				AntiscrambleOnTamper = _default.AntiscrambleOnTamper;
				DisablePhoneNumberEdit = _default.DisablePhoneNumberEdit;
				CancelAutoExclusionAtZoneReset = _default.CancelAutoExclusionAtZoneReset;
				DisableGreenLedForNotIntrusionAlarm = _default.DisableGreenLedForNotIntrusionAlarm;
				ProtectVisualization = _default.ProtectVisualization;
				EnableArmingStopping = _default.EnableArmingStopping;
				LimitHistoryEventNumber = _default.LimitHistoryEventNumber;
				DialerDelayOnPrealarm = _default.DialerDelayOnPrealarm;
				DetectI66Tamper = _default.DetectI66Tamper;
				KeyOffForInactivity = _default.KeyOffForInactivity;
				ArmLedOffForInactivity = _default.ArmLedOffForInactivity;
				IntegratedPitMode = _default.IntegratedPitMode;
				AutomaticLowGsmDelay = _default.AutomaticLowGsmDelay;
				PeriodicCall = _default.PeriodicCall;
				EmergencyLightTime = _default.EmergencyLightTime;
				InputAndTime = _default.InputAndTime;
				DoubleConfirmTime = _default.DoubleConfirmTime;
				EcoArmAndDisarmOnSiren = _default.EcoArmAndDisarmOnSiren;
				DisableEchoOnRadioSirens = _default.DisableEchoOnRadioSirens;
				ShowOnLCDForActiveScenario = _default.ShowOnLCDForActiveScenario;
				ScenarioMode = _default.ScenarioMode;
			}
		}

		/// <summary>
		/// The stored byte is cast straight to ScenarioModeEnum, with no check that it names a
		/// defined member.
		/// </summary>
		public ScenarioModeEnum ScenarioMode {
			get {
				return (ScenarioModeEnum) SetupData.ScenarioMode.Value;
			}
			set {
				SetupData.ScenarioMode.Value = (byte) value;
			}
		}

		public byte AutomaticLowGsmDelay {
			get {
				return SetupData.AutomaticLowGsmDelay.Value;
			}
			set {
				SetupData.AutomaticLowGsmDelay.Value = value;
			}
		}

		/// <summary>
		/// The threshold is held as tenths, split across two byte sections: the first holds up to
		/// 150 and the second holds the excess. The getter adds both and divides by 10, so 150 and
		/// 15 read as 16.5.
		/// </summary>
		public decimal ExternalBatteryLowLevel {
			get {
				return ((decimal) SetupData.ExternalBatteryLowLevel.Value + (decimal) SetupData.ExternalBatteryLowLevel2.Value) / (decimal)10;
			}
			set {
				// A value above 0 and below 4.5 stores 90 and 0 (reading 9.0) and throws. A value
				// from 4.5 up to below 9 stores 0 and 0 and throws. In both cases the sections are
				// rewritten before the caller sees the exception.
				if (value > 0 && (value * 10) < 45M) {
					SetupData.ExternalBatteryLowLevel.Value = (byte)90;
					SetupData.ExternalBatteryLowLevel2.Value = (byte)0;
					throw new Exception();
				} else if (value > 0 && (value * 10) < 90M) {
					SetupData.ExternalBatteryLowLevel.Value = (byte)0;
					SetupData.ExternalBatteryLowLevel2.Value = (byte)0;
					throw new Exception();
				} else if ((value * 10) <= 150.0M) {
					SetupData.ExternalBatteryLowLevel.Value = (byte)(value * 10);
					SetupData.ExternalBatteryLowLevel2.Value = (byte)0;
				} else {
					SetupData.ExternalBatteryLowLevel.Value = (byte)150;
					SetupData.ExternalBatteryLowLevel2.Value = (byte)((value * 10) - 150);
				}
			}
		}

		public string WelcomeMessage {
			get {
				return SetupData.WelcomeMessage.Value;
			}
			set {
				SetupData.WelcomeMessage.Value = value;
			}
		}

		/// <summary>
		/// 16-bit value with PeriodicCall as the low byte and PeriodicCall2 as the high byte. For
		/// example, 308 (0x0134) stores 0x34 and 0x01, and reads back as (1 &lt;&lt; 8) + 52 = 308.
		/// </summary>
		public ushort PeriodicCall {
			get {
				return (ushort) ((SetupData.PeriodicCall2.Value << 8) + SetupData.PeriodicCall.Value);
			}
			set {
				SetupData.PeriodicCall.Value = (byte) (value & 0xFF);
				SetupData.PeriodicCall2.Value = (byte) ((value & 0xFF00) >> 8);
			}
		}

		/// <summary>
		/// The raw byte is cast to RfSupervision and back, unchecked.
		/// </summary>
		public RfSupervision RfSupervisionTime {
			get {
				return (RfSupervision) SetupData.RfSupervisor.Value;
			}
			set {
				SetupData.RfSupervisor.Value = (byte) value;
			}
		}

		public ProgrammableRele ReleSetting {
			get {
				return (ProgrammableRele) SetupData.ReleSetting.Value;
			}
			set {
				SetupData.ReleSetting.Value = (byte) value;
			}
		}

		/// <summary>
		/// Read-only text describing the relay. Off gives the not-active text. The two
		/// follow-output settings have texts of their own, and Thermostat takes the opposite on/off
		/// text from the remaining settings. InvertProgrammableRele swaps each on text for its off
		/// counterpart.
		/// </summary>
		public string ReleMode {
			get {
				if (ReleSetting == ProgrammableRele.Off) {
					return new StringItem(VilleggioLocalization.getInstance().StringManager, "SOP_ReleNotActive").Text;
				} else {
					if (InvertProgrammableRele) {
						if (ReleSetting == ProgrammableRele.FollowProgrammableOut1)
							return new StringItem(VilleggioLocalization.getInstance().StringManager, "SOP_ReleOff2").Text;
						else if (ReleSetting == ProgrammableRele.FollowProgrammableOut63)
							return new StringItem(VilleggioLocalization.getInstance().StringManager, "SOP_ReleOff63").Text;
						else if (ReleSetting == ProgrammableRele.Thermostat)
							return new StringItem(VilleggioLocalization.getInstance().StringManager, "SOP_ReleOn").Text;
						else
							return new StringItem(VilleggioLocalization.getInstance().StringManager, "SOP_ReleOff").Text;
					} else {
						if (ReleSetting == ProgrammableRele.FollowProgrammableOut1)
							return new StringItem(VilleggioLocalization.getInstance().StringManager, "SOP_ReleOn2").Text;
						else if (ReleSetting == ProgrammableRele.FollowProgrammableOut63)
							return new StringItem(VilleggioLocalization.getInstance().StringManager, "SOP_ReleOn63").Text;
						else if (ReleSetting == ProgrammableRele.Thermostat)
							return new StringItem(VilleggioLocalization.getInstance().StringManager, "SOP_ReleOff").Text;
						else
							return new StringItem(VilleggioLocalization.getInstance().StringManager, "SOP_ReleOn").Text;
					}
				}
			}
		}

		public byte AlarmTimer {
			get {
				return SetupData.AlarmTimer.Value;
			}
			set {
				SetupData.AlarmTimer.Value = value;
			}
		}

		public byte TamperTime {
			get {
				return SetupData.TamperTime.Value;
			}
			set {
				SetupData.TamperTime.Value = value;
			}
		}

		/// <summary>
		/// The section stores the volume zero-based and the property shows it one-based: stored 2
		/// reads as 3, and writing 3 stores 2.
		/// </summary>
		public byte SirenVolumeIntrusion {
			get {
				return (byte) (SetupData.InternalSirenAndBuzzerVolume.SirenVolumeIntrusion + 1);
			}
			set {
				SetupData.InternalSirenAndBuzzerVolume.SirenVolumeIntrusion = (byte) (value - 1);
			}
		}

		public byte SirenVolume24H {
			get {
				return (byte) (SetupData.InternalSirenAndBuzzerVolume.SirenVolume24H + 1);
			}
			set {
				SetupData.InternalSirenAndBuzzerVolume.SirenVolume24H = (byte) (value - 1);
			}
		}

		public byte BuzzerVolume {
			get {
				return (byte) (SetupData.InternalSirenAndBuzzerVolume.BuzzerVolume + 1);
			}
			set {
				SetupData.InternalSirenAndBuzzerVolume.BuzzerVolume = (byte) (value - 1);
			}
		}

		public byte PlantTestRange {
			get {
				return SetupData.PlantTestRange.Value;
			}
			set {
				SetupData.PlantTestRange.Value = value;
			}
		}

		public byte PowerFailureDelay {
			get {
				return SetupData.PowerFailureDelay.Value;
			}
			set {
				SetupData.PowerFailureDelay.Value = value;
			}
		}

		/// <summary>
		/// Each SystemFlag property maps one named bit of the SystemFlag section through its
		/// indexer.
		/// </summary>
		public bool DisableKeypadTamper {
			get {
				return SetupData.SystemFlag[SystemFlag.DisableKeypadTamper];
			}
			set {
				SetupData.SystemFlag[SystemFlag.DisableKeypadTamper] = value;
			}
		}

		public bool ResetPeriodicCallTime {
			get {
				return SetupData.SystemFlag[SystemFlag.ResetPeriodicCallTime];
			}
			set {
				SetupData.SystemFlag[SystemFlag.ResetPeriodicCallTime] = value;
			}
		}

		public bool BlockDialerAtShutdown {
			get {
				return SetupData.SystemFlag[SystemFlag.BlockDialerAtShutdown];
			} 
			set {
				SetupData.SystemFlag[SystemFlag.BlockDialerAtShutdown] = value;
			}
		}

		public bool SilenceKeyboard {
			get {
				return SetupData.SystemFlag[SystemFlag.SilenceKeyboard];
			}
			set {
				SetupData.SystemFlag[SystemFlag.SilenceKeyboard] = value;
			}
		}

		public bool RepeatTamperOnGeneralAlarm {
			get {
				return SetupData.SystemFlag[SystemFlag.RepeatTamperOnGeneralAlarm];
			}
			set {
				SetupData.SystemFlag[SystemFlag.RepeatTamperOnGeneralAlarm] = value;
			}
		}

		public bool DisablePhoneNumberEdit {
			get {
				return SetupData.SystemFlag[SystemFlag.DisablePhoneNumberEdit];
			}
			set {
				SetupData.SystemFlag[SystemFlag.DisablePhoneNumberEdit] = value;
			}
		}

		/// <summary>
		/// Folds two flags into one three-way choice. InternalSirenDisabled false means Enabled
		/// whatever SirenEnabled24h holds; when it is true, SirenEnabled24h picks Enabled24h or
		/// Disabled.
		/// </summary>
		public SirenStatus SirenStatus {
			get {
				if (InternalSirenDisabled) {
					if (SirenEnabled24h)
						return GalleRex.Browsers.Villeggio.Bindings.SirenStatus.Enabled24h;
					else
						return GalleRex.Browsers.Villeggio.Bindings.SirenStatus.Disabled;
				} else {
					return GalleRex.Browsers.Villeggio.Bindings.SirenStatus.Enabled;
				}
			}
			// The inverse always writes both flags, and any value other than Enabled or Enabled24h
			// falls through to the Disabled pair.
			set {
				if (value == GalleRex.Browsers.Villeggio.Bindings.SirenStatus.Enabled) {
					InternalSirenDisabled = false;
					SirenEnabled24h = false;
				} else if (value == GalleRex.Browsers.Villeggio.Bindings.SirenStatus.Enabled24h) {
					InternalSirenDisabled = true;
					SirenEnabled24h = true;
				} else {
					InternalSirenDisabled = true;
					SirenEnabled24h = false;
				}
			}
		}

		public bool InternalSirenDisabled {
			get {
				return SetupData.SystemFlag[SystemFlag.InternalSirenDisabled];
			}
			set {
				SetupData.SystemFlag[SystemFlag.InternalSirenDisabled] = value;
			}
		}

		public bool SirenEnabled24h {
			get {
				return SetupData.SystemFlag[SystemFlag.SirenEnabled24h];
			}
			set {
				SetupData.SystemFlag[SystemFlag.SirenEnabled24h] = value;
			}
		}
		
		public bool SupervisedSiren {
			get {
				return SetupData.SystemFlag[SystemFlag.SupervisedSiren];
			}
			set {
				SetupData.SystemFlag[SystemFlag.SupervisedSiren] = value;
			}
		}

		public bool AntiscrambleKeyboard {
			get {
				return SetupData.SystemFlag[SystemFlag.AntiscrambleKeyboard];
			}
			set {
				SetupData.SystemFlag[SystemFlag.AntiscrambleKeyboard] = value;
				// AntiscrambleOnTamper requires AntiscrambleKeyboard, so switching the keyboard
				// bit off also clears the tamper bit. The bit is written directly, so the other
				// setter does not run.
				if (value == false)
					SetupData.SystemFlag[SystemFlag.AntiscrambleOnTamper] = value;
			}
		}

		public bool DetectRfInterference {
			get {
				return SetupData.SystemFlag[SystemFlag.DetectRfInterference];
			}
			set {
				SetupData.SystemFlag[SystemFlag.DetectRfInterference] = value;
			}
		}

		public bool InvertProgrammableRele {
			get {
				return SetupData.SystemFlag[SystemFlag.InvertProgrammableRele];
			}
			set {
				SetupData.SystemFlag[SystemFlag.InvertProgrammableRele] = value;
			}
		}

		public bool CustomBacklightEnabled {
			get {
				return SetupData.SystemFlag[SystemFlag.CustomBacklightEnabled];
			}
			set {
				SetupData.SystemFlag[SystemFlag.CustomBacklightEnabled] = value;
			}
		}

		public bool EcoArmAndDisarmOnSiren {
			get {
				return SetupData.SystemFlag[SystemFlag.EcoArmAndDisarmOnSiren];
			}
			set {
				SetupData.SystemFlag[SystemFlag.EcoArmAndDisarmOnSiren] = value;
			}
		}

		public bool InvertSendLogic {
			get {
				return SetupData.SystemFlag[SystemFlag.InvertSendLogic];
			}
			set {
				SetupData.SystemFlag[SystemFlag.InvertSendLogic] = value;
			}
		}

		public bool SendAllInsDisinsArea {
			get {
				return SetupData.SystemFlag[SystemFlag.SendAllInsDisinsArea];
			}
			set {
				SetupData.SystemFlag[SystemFlag.SendAllInsDisinsArea] = value;
			}
		}

		public bool PanicOnSiren {
			get {
				return SetupData.SystemFlag[SystemFlag.PanicOnSiren];
			}
			set {
				SetupData.SystemFlag[SystemFlag.PanicOnSiren] = value;
			}
		}

		public bool FireGasFloodingOnSiren {
			get {
				return SetupData.SystemFlag[SystemFlag.FireGasFloodingOnSiren];
			}
			set {
				SetupData.SystemFlag[SystemFlag.FireGasFloodingOnSiren] = value;
			}
		}

		public bool YellowLedOffIfNoAnomalies {
			get {
				return SetupData.SystemFlag[SystemFlag.YellowLedOffIfNoAnomalies];
			}
			set {
				SetupData.SystemFlag[SystemFlag.YellowLedOffIfNoAnomalies] = value;
			}
		}

		public bool AntiscrambleOnTamper {
			get {
				return SetupData.SystemFlag[SystemFlag.AntiscrambleOnTamper];
			}
			set {
				SetupData.SystemFlag[SystemFlag.AntiscrambleOnTamper] = value;
				// The reverse half of the same rule: setting the tamper bit also sets
				// AntiscrambleKeyboard, again written directly.
				if (value == true)
					SetupData.SystemFlag[SystemFlag.AntiscrambleKeyboard] = value;
			}
		}

		public bool RfInterferenceOnTamper {
			get {
				return SetupData.SystemFlag[SystemFlag.RfInterferenceOnTamper];
			}
			set {
				SetupData.SystemFlag[SystemFlag.RfInterferenceOnTamper] = value;
			}
		}

		public bool KeyOffForInactivity {
			get {
				return SetupData.SystemFlag[SystemFlag.KeyOffForInactivity];
			}
			set {
				SetupData.SystemFlag[SystemFlag.KeyOffForInactivity] = value;
			}
		}

		public bool ArmLedOffForInactivity {
			get {
				return SetupData.SystemFlag[SystemFlag.ArmLedOffForInactivity];
			}
			set {
				SetupData.SystemFlag[SystemFlag.ArmLedOffForInactivity] = value;
			}
		}

		public bool EnablePhysicalOut {
			get {
				return SetupData.SystemFlag[SystemFlag.EnablePhysicalOut];
			}
			set {
				SetupData.SystemFlag[SystemFlag.EnablePhysicalOut] = value;
			}
		}

		public byte[] InstallerCode {
			get {
				return SetupData.InstallerCode.Value;
			}
			set {
				SetupData.InstallerCode.Value = value;
			}
		}

		public PitMode IntegratedPitMode {
			get {
				return (PitMode) SetupData.IntegratedPitMode.Value;
			}
			set {
				SetupData.IntegratedPitMode.Value = (byte) value;
			}
		}

		public ushort DirectConnectionAddress {
			get {
				return SetupData.DirectConnectionAddress.Value;
			}
			set {
				SetupData.DirectConnectionAddress.Value = value;
			}
		}

		/// <summary>
		/// Each EN50131Flag property reads and writes one named bit through the section's indexer.
		/// </summary>
		public bool EnableArmingStopping {
			get {
				return SetupData.EN50131Flag[EN50131Flag.EnableArmingStopping];
			}
			set {
				SetupData.EN50131Flag[EN50131Flag.EnableArmingStopping] = value;
			}
		}

		public bool EnableGeneralAlarmIfPlantArmed {
			get {
				return SetupData.EN50131Flag[EN50131Flag.EnableGeneralAlarmIfPlantArmed];
			}
			set {
				SetupData.EN50131Flag[EN50131Flag.EnableGeneralAlarmIfPlantArmed] = value;
			}
		}

		public bool LimitHistoryEventNumber {
			get {
				return SetupData.EN50131Flag[EN50131Flag.LimitHistoryEventNumber];
			}
			set {
				SetupData.EN50131Flag[EN50131Flag.LimitHistoryEventNumber] = value;
			}
		}

		public bool ProtectVisualization {
			get {
				return SetupData.EN50131Flag[EN50131Flag.ProtectVisualization];
			}
			set {
				SetupData.EN50131Flag[EN50131Flag.ProtectVisualization] = value;
			}
		}

		public bool ExceededLoginAttempts {
			get {
				return SetupData.EN50131Flag[EN50131Flag.ExceededLoginAttempts];
			}
			set {
				SetupData.EN50131Flag[EN50131Flag.ExceededLoginAttempts] = value;
			}
		}

		public bool DialerDelayOnPrealarm {
			get {
				return SetupData.EN50131Flag[EN50131Flag.DialerDelayOnPrealarm];
			}
			set {
				SetupData.EN50131Flag[EN50131Flag.DialerDelayOnPrealarm] = value;
			}
		}

		public bool DetectI66Tamper {
			get {
				return SetupData.EN50131Flag[EN50131Flag.DetectI66Tamper];
			}
			set {
				SetupData.EN50131Flag[EN50131Flag.DetectI66Tamper] = value;
			}
		}

		/// <summary>
		/// Stores the slider position in byte 0, then derives the activity colour from it and
		/// recomputes the idle colour, so both backlight colours follow the two parameter bytes.
		/// </summary>
		public byte CustomBacklightSliderValue {
			get {
				return SetupData.CustomBacklightParameter[0];
			}
			set {
				SetupData.CustomBacklightParameter[0] = value;

				Color newAColor = ColorSlider.GetSelectedColorByValue(value);
				// Blue is scaled to 60 percent, then the colour is dimmed by sum/255 when its
				// channel sum exceeds 255, with the divisor capped at 2.5. For white, blue becomes
				// 153, the sum 663 gives 2.6, capped to 2.5, and the result is (102, 102, 61). For
				// (200, 0, 0) the sum is under 255 and the colour is kept.
				Color newAColorBkp = Color.FromArgb(newAColor.R, newAColor.G, (int) (newAColor.B * 0.6));
				int sum = newAColorBkp.R + newAColorBkp.G + newAColorBkp.B;
				decimal R = (decimal) sum / 255;
				if (R > 2.5M)
					R = 2.5M;
				if (R > 1M)
					newAColorBkp = Color.FromArgb((int) (newAColorBkp.R / R), (int) (newAColorBkp.G / R), (int) (newAColorBkp.B / R));

				// The activity colour must be written before the idle colour because
				// CalculateIdleBacklight reads it back from CustomBacklightActivity.
				SetupData.CustomBacklightActivity.Color = newAColorBkp;
				SetupData.CustomBacklightIdle.Color = CalculateIdleBacklight();
			}
		}

		/// <summary>
		/// Idle brightness is kept in byte 1; changing it recomputes only the idle colour from the
		/// stored activity colour.
		/// </summary>
		public byte CustomBacklightIdleValue {
			get {
				return SetupData.CustomBacklightParameter[1];
			}
			set {
				SetupData.CustomBacklightParameter[1] = value;
				SetupData.CustomBacklightIdle.Color = CalculateIdleBacklight();
			}
		}

		/// <summary>
		/// Scales each channel of the activity colour by the idle byte over 255 and truncates: idle
		/// 128 turns 102 into 51, idle 0 gives black and idle 255 keeps the activity colour.
		/// </summary>
		private Color CalculateIdleBacklight()
		{
			Color activityBacklight = SetupData.CustomBacklightActivity.Color;
			decimal R = CustomBacklightIdleValue / (decimal) 255;
			return Color.FromArgb((int) (activityBacklight.R * R), (int) (activityBacklight.G * R), (int) (activityBacklight.B * R));
		}

		public byte DoubleConfirmTime {
			get {
				return SetupData.DoubleConfirmTime.Value;
			}
			set {
				SetupData.DoubleConfirmTime.Value = value;
			}
		}

		public byte EmergencyLightTime {
			get {
				return SetupData.EmergencyLightTime.Value;
			}
			set {
				SetupData.EmergencyLightTime.Value = value;
			}
		}

		public byte InputAndTime {
			get {
				return SetupData.InputAndTime.Value;
			}
			set {
				SetupData.InputAndTime.Value = value;
			}
		}

		/// <summary>
		/// Text form of the Ethernet address; formatting and parsing are done by the section's
		/// AsString and FromString.
		/// </summary>
		public string IpAddress {
			get {
				return SetupData.Ethernet.IpAddress.AsString();
			}
			set {
				SetupData.Ethernet.IpAddress.FromString(value);
			}
		}

		public string NetMask {
			get {
				return SetupData.Ethernet.NetMask.AsString();
			}
			set {
				SetupData.Ethernet.NetMask.FromString(value);
			}
		}

		public ushort Port1 {
			get {
				return SetupData.Ethernet.Port1.Value;
			}
			set {
				SetupData.Ethernet.Port1.Value = value;
			}
		}

		public ushort Port2 {
			get {
				return SetupData.Ethernet.Port2.Value;
			}
			set {
				SetupData.Ethernet.Port2.Value = value;
			}
		}

		public byte BuzzerArmVolume {
			get {
				return SetupData.BuzzerArmVolume.Value;
			}
			set {
				SetupData.BuzzerArmVolume.Value = value;
			}
		}

		/// <summary>
		/// Each SystemFlag2 property maps one named bit of the SystemFlag2 section.
		/// </summary>
		public bool EnableFastArming {
			get {
				return SetupData.SystemFlag2[SystemFlag2.EnableFastArming];
			}
			set {
				SetupData.SystemFlag2[SystemFlag2.EnableFastArming] = value;
			}
		}

		public bool DisableEchoOnRadioSirens {
			get {
				return SetupData.SystemFlag2[SystemFlag2.DisableEchoOnRadioSirens];
			}
			set {
				SetupData.SystemFlag2[SystemFlag2.DisableEchoOnRadioSirens] = value;
			}
		}

		public bool FastArmPressingSectorKeyTwice {
			get {
				return SetupData.SystemFlag2[SystemFlag2.FastArmPressingSectorKeyTwice];
			}
			set {
				SetupData.SystemFlag2[SystemFlag2.FastArmPressingSectorKeyTwice] = value;
			}
		}

		public bool DisableInputTimeOnBuzzer {
			get {
				return SetupData.SystemFlag2[SystemFlag2.DisableInputTimeOnBuzzer];
			}
			set {
				SetupData.SystemFlag2[SystemFlag2.DisableInputTimeOnBuzzer] = value;
			}
		}

		public bool SingleDinDon {
			get {
				return SetupData.SystemFlag2[SystemFlag2.SingleDinDon];
			}
			set {
				SetupData.SystemFlag2[SystemFlag2.SingleDinDon] = value;
			}
		}

		public bool CancelAutoExclusionAtZoneReset {
			get {
				return SetupData.SystemFlag2[SystemFlag2.CancelAutoExclusionAtZoneReset];
			}
			set {
				SetupData.SystemFlag2[SystemFlag2.CancelAutoExclusionAtZoneReset] = value;
			}
		}

		public bool ShowOnLCDForActiveScenario {
			get {
				return SetupData.SystemFlag2[SystemFlag2.ShowOnLCDForActiveScenario];
			}
			set {
				SetupData.SystemFlag2[SystemFlag2.ShowOnLCDForActiveScenario] = value;
			}
		}

		public bool DisableAutoexclusionOnAnomaly {
			get {
				return SetupData.SystemFlag2[SystemFlag2.DisableAutoexclusionOnAnomaly];
			}
			set {
				SetupData.SystemFlag2[SystemFlag2.DisableAutoexclusionOnAnomaly] = value;
			}
		}

		public bool EnableGPRSInRoaming {
			get {
				return SetupData.SystemFlag2[SystemFlag2.EnableGPRSInRoaming];
			}
			set {
				SetupData.SystemFlag2[SystemFlag2.EnableGPRSInRoaming] = value;
			}
		}

		public bool DisableGreenLedForNotIntrusionAlarm {
			get {
				return SetupData.SystemFlag2[SystemFlag2.DisableGreenLedForNotIntrusionAlarm];
			}
			set {
				SetupData.SystemFlag2[SystemFlag2.DisableGreenLedForNotIntrusionAlarm] = value;
			}
		}

		public bool ExcludingTamper {
			get {
				return SetupData.SystemFlag2[SystemFlag2.ExcludingTamper];
			}
			set {
				SetupData.SystemFlag2[SystemFlag2.ExcludingTamper] = value;
			}
		}

		public string Gateway {
			get {
				return SetupData.Gateway.AsString();
			}
			set {
				SetupData.Gateway.FromString(value);
			}
		}

		/// <summary>
		/// Reading clamps the stored area to the current layout and writes the clamp back. Under
		/// Area2Sector8 values 2 and 3 become 0, and under Area1Sector16 values 1 to 3 become 0. So
		/// reading 2 under Area2Sector8 returns 0 and leaves 0 in the setup; other layouts and
		/// values pass unchanged.
		/// </summary>
		public byte KeypadPresentationArea {
			get {
				byte val = SetupData.KeypadPresentationArea.Value;

				if (SetupData.SectorPerAreaType == ScenarioType.Area2Sector8) {
					if (val == 2 || val == 3) {
						SetupData.KeypadPresentationArea.Value = 0;
					}
				}

				if (SetupData.SectorPerAreaType == ScenarioType.Area1Sector16) {
					if (val == 1 || val == 2 || val == 3) {
						SetupData.KeypadPresentationArea.Value = 0;
					}
				}

				return SetupData.KeypadPresentationArea.Value;
			}
			// The setter stores the value without clamping; the next read applies the clamp.
			set {
				SetupData.KeypadPresentationArea.Value = value;
			}
		}

		/// <summary>
		/// Read-only text: the registered message formatted with the stored account name, or the
		/// not-registered message.
		/// </summary>
		public string ConnectAccountName {
			get {
				if (GallerexConnectRegistered) {
					return VilleggioLocalization.getInstance().StringManager.GetString("SOP_ConnectRegistered", SetupData.ConnectAccountName.Value);
				} else {
					return VilleggioLocalization.getInstance().StringManager.GetString("SOP_ConnectNotRegistered");
				}
			}
		}

		public Color ConnectAccountColor {
			get {
				if (GallerexConnectRegistered) {
					return Color.Green;
				} else {
					return Color.Red;
				}
			}
		}

		public string GprsApn {
			get {
				return SetupData.GprsApn.Value;
			}
			set {
				SetupData.GprsApn.Value = value;
			}
		}

		public string ConnectServerAddress {
			get {
				return SetupData.ConnectServerAddress.AsString();
			}
			set {
				// A changed address always goes through the prompt, regardless of
				// ManageConnectRegistration. A refusal throws before the write below.
				if (value != ConnectServerAddress)
					if (ShowManageConnectRegistration())
						GallerexConnectRegistered = false;

				SetupData.ConnectServerAddress.FromString(value);
			}
		}

		public ushort ConnectServerPort {
			get {
				return SetupData.ConnectServerPort.Value;
			}
			set {
				// Only a changed port while ManageConnectRegistration is set prompts, and the
				// switch is then cleared so later port edits write without asking. A refusal
				// throws past both the switch reset and the write.
				if (value != ConnectServerPort)
					if (ManageConnectRegistration) {
						if (ShowManageConnectRegistration())
							GallerexConnectRegistered = false;
						ManageConnectRegistration = false;
					}
				SetupData.ConnectServerPort.Value = value;
			}
		}

		public bool EnableDHCP {
			get {
				return SetupData.IpConnectionFlag[IpConnectionFlag.EnableDHCP];
			}
			set {
				SetupData.IpConnectionFlag[IpConnectionFlag.EnableDHCP] = value;
			}
		}

		public bool EnableEthernetToGallerexConnect {
			get {
				return SetupData.IpConnectionFlag[IpConnectionFlag.EnableEthernetToGallerexConnect];
			}
			set {
				// Ethernet, Wi-Fi and GPRS to GallerexConnect are exclusive: enabling one clears
				// the other two. The early return on an unchanged value keeps those cross-calls
				// from writing again.
				if (SetupData.IpConnectionFlag[IpConnectionFlag.EnableEthernetToGallerexConnect] == value)
					return;
				if (value) {
					EnableGprsToGallerexConnect = false;
					EnableWifiToGallerexConnect = false;
				}
				SetupData.IpConnectionFlag[IpConnectionFlag.EnableEthernetToGallerexConnect] = value;
			}
		}

		public bool EnableWifiToGallerexConnect {
			get {
				return SetupData.IpConnectionFlag[IpConnectionFlag.EnableWifiToGallerexConnect];
			}
			set {
				if (SetupData.IpConnectionFlag[IpConnectionFlag.EnableWifiToGallerexConnect] == value)
					return;
				if (value) {
					EnableEthernetToGallerexConnect = false;
					EnableGprsToGallerexConnect = false;
				}
				SetupData.IpConnectionFlag[IpConnectionFlag.EnableWifiToGallerexConnect] = value;
			}
		}

		public bool EnableGprsToGallerexConnect {
			get {
				return SetupData.IpConnectionFlag[IpConnectionFlag.EnableGprsToGallerexConnect];
			}
			set {
				if (SetupData.IpConnectionFlag[IpConnectionFlag.EnableGprsToGallerexConnect] == value)
					return;
				if (value) {
					EnableEthernetToGallerexConnect = false;
					EnableWifiToGallerexConnect = false;
				}
				// Turning the GPRS path off also clears EnableGPRSInRoaming in SystemFlag2.
				if (value == false)
					EnableGPRSInRoaming = false;
				SetupData.IpConnectionFlag[IpConnectionFlag.EnableGprsToGallerexConnect] = value;
			}
		}

		/// <summary>
		/// The same bit as EnableGprsToGallerexConnect, exposed read-only under a second name.
		/// </summary>
		public bool EnableGprsToGallerexConnectEnabled {
			get {
				return SetupData.IpConnectionFlag[IpConnectionFlag.EnableGprsToGallerexConnect];
			}
		}

		public bool GallerexConnectRegistered {
			get {
				return SetupData.IpConnectionFlag[IpConnectionFlag.GallerexConnectRegistered];
			}
			set {
				SetupData.IpConnectionFlag[IpConnectionFlag.GallerexConnectRegistered] = value;
			}
		}

		public bool EnableDnsForGallerexConnect {
			get {
				// Stored inverted, as DisableDnsForGallerexConnect.
				return !SetupData.IpConnectionFlag[IpConnectionFlag.DisableDnsForGallerexConnect];
			}
			set {
				SetupData.IpConnectionFlag[IpConnectionFlag.DisableDnsForGallerexConnect] = !value;
			}
		}

		public string UrlMobileGallerex {
			get {
				return SetupData.UrlMobileGallerex.Value;
			}
			set {
				// With no URL stored yet, the switch is simply cleared and the new URL is written
				// without a prompt. Otherwise a changed URL prompts once while the switch is set,
				// as the port setter does.
				if (UrlMobileGallerex == string.Empty) {
					ManageConnectRegistration = false;
				} else {
					if (value != UrlMobileGallerex)
						if (ManageConnectRegistration) {
							if (ShowManageConnectRegistration())
								GallerexConnectRegistered = false;
							ManageConnectRegistration = false;
						}
				}

				SetupData.UrlMobileGallerex.Value = value;
			}
		}

		public bool EnableCustomMobileGallerexURL {
			get {
				return SetupData.IpConnectionFlag[IpConnectionFlag.EnableCustomMobileGallerexURL];
			}
			set {
				SetupData.IpConnectionFlag[IpConnectionFlag.EnableCustomMobileGallerexURL] = value;
			}
		}

		#region Backup e-Connect Configuration
		/// <summary>
		/// Snapshot of the three server-choice properties, taken by RefreshEConnectParameters. The
		/// setters below reapply the recorded choice when the prompt is refused.
		/// </summary>
		bool _chkLastDefaultServer = false;
		bool _chkLastCustomUrl = false;
		bool _chkLastServerIP = false;

		/// <summary>
		/// The server choice is a three-way group over two bits: ServerStaticIP when DNS is
		/// disabled, otherwise CustomUrl or DefaultServer depending on
		/// EnableCustomMobileGallerexURL. With DNS off, both other getters return false whatever
		/// the URL bit holds.
		/// </summary>
		public bool DefaultServer {
			get {
				if (!EnableCustomMobileGallerexURL && EnableDnsForGallerexConnect) {
					return true;
				}
				return false;
			}
			// Writing false is ignored; only writing true switches the choice.
			set {
				if (value == false)
					return;

				bool setFalse = false;

				// A refused prompt lands in the catch. The snapshotted choice is reapplied, the
				// bindings are refreshed so the earlier option shows again, and a new exception
				// propagates to the caller.
				try {
					setFalse = ShowManageConnectRegistration();
				} catch {
					if (_chkLastDefaultServer)
						SetupData.IpConnectionFlag.SetDefaultServer();
					if (_chkLastCustomUrl)
						SetupData.IpConnectionFlag.SetCustomUrl();
					if (_chkLastServerIP)
						SetupData.IpConnectionFlag.ServerStaticIP();
					RefreshEConnectParameters();
					throw new Exception();
				}

				// When the prompt is accepted or nothing is registered, the new choice is applied
				// and snapshotted. The registration is cleared only after a Yes, and only once the
				// switch is done.
				SetupData.IpConnectionFlag.SetDefaultServer();
				RefreshEConnectParameters();

				if (setFalse) {
					GallerexConnectRegistered = false;
				}
			}
		}

		public bool CustomUrl {
			get {
				if (EnableDnsForGallerexConnect && EnableCustomMobileGallerexURL) {
					return true;
				}
				return false;
			}
			// Same prompt, restore and snapshot sequence as DefaultServer, applying SetCustomUrl.
			set {
				if (value == false)
					return;

				bool setFalse = false;

				try {
					setFalse = ShowManageConnectRegistration();
				} catch {
					if (_chkLastDefaultServer)
						SetupData.IpConnectionFlag.SetDefaultServer();
					if (_chkLastCustomUrl)
						SetupData.IpConnectionFlag.SetCustomUrl();
					if (_chkLastServerIP)
						SetupData.IpConnectionFlag.ServerStaticIP();
					RefreshEConnectParameters();
					throw new Exception();
				}

				SetupData.IpConnectionFlag.SetCustomUrl();
				RefreshEConnectParameters();

				if (setFalse) {
					GallerexConnectRegistered = false;
				}
			}
		}

		public bool ServerStaticIP {
			get {
				if (!EnableDnsForGallerexConnect) {
					return true;
				}
				return false;
			}
			// Same sequence again, applying the static-IP choice.
			set {
				if (value == false)
					return;

				bool setFalse = false;

				try {
					setFalse = ShowManageConnectRegistration();
				} catch {
					if (_chkLastDefaultServer)
						SetupData.IpConnectionFlag.SetDefaultServer();
					if (_chkLastCustomUrl)
						SetupData.IpConnectionFlag.SetCustomUrl();
					if (_chkLastServerIP)
						SetupData.IpConnectionFlag.ServerStaticIP();
					RefreshEConnectParameters();
					throw new Exception();
				}

				SetupData.IpConnectionFlag.ServerStaticIP();
				RefreshEConnectParameters();

				if (setFalse) {
					GallerexConnectRegistered = false;
				}
			}
		}
		#endregion

		public string PrimaryDNS {
			get {
				return SetupData.PrimaryDNS.AsString();
			}
			set {
				SetupData.PrimaryDNS.FromString(value);
			}
		}

		public string SecondaryDNS {
			get {
				return SetupData.SecondaryDNS.AsString();
			}
			set {
				SetupData.SecondaryDNS.FromString(value);
			}
		}

		#region Villeggio NGTRX Properties

		/// <summary>
		/// The wrapper's channel byte is cast to the enumeration and back.
		/// </summary>
		public EnumChannelVilleggioNGTRX ChannelNGTRX {
			get {
				return (EnumChannelVilleggioNGTRX) SetupData.OptionsNGTRXWrapper.Channel;
			}
			set {
				SetupData.OptionsNGTRXWrapper.Channel = (byte) value;
			}
		}

		public EnumOptionSupervisorIntervalNGTRX SupervisorIntervalNGTRX {
			// Outside test mode, reading one of the three test-mode intervals throws.
			get {
				// Test mode
				if (!_testMode) {
					switch (SetupData.OptionsNGTRXWrapper.SupervisorInterval) {
						case EnumOptionSupervisorIntervalNGTRX.IntervalMinutes240WithoutACK:
						case EnumOptionSupervisorIntervalNGTRX.IntervalMinutes120WithoutACK:
						case EnumOptionSupervisorIntervalNGTRX.IntervalSeconds100WithACK:
							throw new Exception();
					}
				}
				return SetupData.OptionsNGTRXWrapper.SupervisorInterval;
			}
			set {
				SetupData.OptionsNGTRXWrapper.SupervisorInterval = value;
			}
		}

		/// <summary>
		/// These four flags pass straight through to the NGTRX wrapper.
		/// </summary>
		public bool DelaySupervisorAnomalyNGTRX {
			get {
				return SetupData.OptionsNGTRXWrapper.DelaySupervisorAnomaly;
			}
			set {
				SetupData.OptionsNGTRXWrapper.DelaySupervisorAnomaly = value;
			}
		}

		public bool AntiGrabbingNGTRX {
			get {
				return SetupData.OptionsNGTRXWrapper.AntiGrabbing;
			}
			set {
				SetupData.OptionsNGTRXWrapper.AntiGrabbing = value;
			}
		}

		public bool DelayLowBatteryNGTRX {
			get {
				return SetupData.OptionsNGTRXWrapper.DelayLowBattery;
			}
			set {
				SetupData.OptionsNGTRXWrapper.DelayLowBattery = value;
			}
		}

		public bool DetectRfInterferenceNGTRX {
			get {
				return SetupData.OptionsNGTRXWrapper.DetectRfInterference;
			}
			set {
				SetupData.OptionsNGTRXWrapper.DetectRfInterference = value;
			}
		}

		public bool EnableLBTMultiChannelNGTRX {
			get {
				return SetupData.OptionsNGTRXWrapper.EnableLBTMultiChannel;
			}
			set {
				SetupData.OptionsNGTRXWrapper.EnableLBTMultiChannel = value;
			}
		}

		public bool EnableLBTMultiChannelNGTRXEnabled {
			get {
				return SetupData.OptionsNGTRXWrapper.MultiChannelActive;
			}
		}

		/// <summary>
		/// MultiChannelOnNGTRX and MultiChannelOffNGTRX act as a pair over one flag, and writing
		/// false to either is ignored.
		/// </summary>
		public bool MultiChannelOnNGTRX {
			get {
				return SetupData.OptionsNGTRXWrapper.MultiChannelActive;
			}
			set {
				if (!value) return;
				SetupData.OptionsNGTRXWrapper.MultiChannelActive = true;
			}
		}
		
		public bool MultiChannelOffNGTRX {
			get {
				return !SetupData.OptionsNGTRXWrapper.MultiChannelActive;
			}
			set {
				if (!value) return;
				// Switching multi-channel off also clears EnableLBTMultiChannel, while
				// EnableLBTMultiChannelNGTRXEnabled mirrors the active flag.
				SetupData.OptionsNGTRXWrapper.MultiChannelActive = false;
				SetupData.OptionsNGTRXWrapper.EnableLBTMultiChannel = false;
			}
		}

		/// <summary>
		/// Once EnableTestMode is called the flag stays set, since no member of this class clears
		/// it. It only widens what SupervisorIntervalNGTRX may return.
		/// </summary>
		private bool _testMode = false;
		public void EnableTestMode() {
			_testMode = true;
		}

		/// <summary>
		/// Maps the stored range byte to a step from 0 to 14. Stored values 25 to 90 in steps of 5
		/// give (90 - stored) / 5, so 50 gives 8, while stored 0 gives 14. Any other stored byte
		/// throws.
		/// </summary>
		public byte RemoteRangeNGTRX {
			get {
				switch (SetupData.RemoteRange.Value) {
					case 0:		return 14;
					case 25:    return 13;
					case 30:    return 12;
					case 35:    return 11;
					case 40:    return 10;
					case 45:    return 9;
					case 50:    return 8;
					case 55:    return 7;
					case 60:    return 6;
					case 65:    return 5;
					case 70:    return 4;
					case 75:    return 3;
					case 80:    return 2;
					case 85:    return 1;
					case 90:    return 0;
				}
				throw new Exception("Valore non atteso per Portata telecomandi NGTRX");
			}
			// Inverse mapping; a step outside 0 to 14 throws without writing.
			set {
				switch (value) {
					case 14:    SetupData.RemoteRange.Value = 0; break;
					case 13:    SetupData.RemoteRange.Value = 25; break;
					case 12:    SetupData.RemoteRange.Value = 30; break;
					case 11:    SetupData.RemoteRange.Value = 35; break;
					case 10:    SetupData.RemoteRange.Value = 40; break;
					case 9:     SetupData.RemoteRange.Value = 45; break;
					case 8:     SetupData.RemoteRange.Value = 50; break;
					case 7:     SetupData.RemoteRange.Value = 55; break;
					case 6:     SetupData.RemoteRange.Value = 60; break;
					case 5:     SetupData.RemoteRange.Value = 65; break;
					case 4:     SetupData.RemoteRange.Value = 70; break;
					case 3:     SetupData.RemoteRange.Value = 75; break;
					case 2:     SetupData.RemoteRange.Value = 80; break;
					case 1:     SetupData.RemoteRange.Value = 85; break;
					case 0:     SetupData.RemoteRange.Value = 90; break;
					default:
					throw new Exception("Valore non atteso per Portata telecomandi NGTRX");
				}
			}
		}

		/// <summary>
		/// Addresses 1 to 3 are enabled by presence bits 0 to 2; address 4 is always enabled.
		/// </summary>
		public bool EnabledCommandRadioHeadNGTRXAddress1 {
			get {
				return SetupData.RadioHeadNGTRX.GetPresence(0);
			}
		}

		public bool EnabledCommandRadioHeadNGTRXAddress2 {
			get {
				return SetupData.RadioHeadNGTRX.GetPresence(1);
			}
		}

		public bool EnabledCommandRadioHeadNGTRXAddress3 {
			get {
				return SetupData.RadioHeadNGTRX.GetPresence(2);
			}
		}
		
		public bool EnabledCommandRadioHeadNGTRXAddress4 {
			get {
				return true;
			}
		}

		/// <summary>
		/// Counts commanding heads through the getters, so a head without presence never counts
		/// even if its command bit is set.
		/// </summary>
		private int CountCommandRadioHeadNGTRX() {
			int num = 0;
			if (CommandRadioHeadNGTRXAddress1) num++;
			if (CommandRadioHeadNGTRXAddress2) num++;
			if (CommandRadioHeadNGTRXAddress3) num++;
			if (CommandRadioHeadNGTRXAddress4) num++;
			return num;
		}

		/// <summary>
		/// The getter is gated by presence. The setter keeps one or two heads commanding: enabling
		/// when two already command throws the first error, and disabling the only one throws the
		/// second. With heads 1 and 4 commanding, turning 2 on throws; with only 4, turning it off
		/// throws.
		/// </summary>
		public bool CommandRadioHeadNGTRXAddress1 {
			get {
				return EnabledCommandRadioHeadNGTRXAddress1 && SetupData.RadioHeadNGTRX.GetCommand(0);
			}
			set {
				if (value == CommandRadioHeadNGTRXAddress1) return;

				if (value && CountCommandRadioHeadNGTRX() > 1) throw new Exception(VilleggioLocalization.getInstance().StringManager.GetString("NGTRXoptionsRadioHeadError1"));
				if (!value && CountCommandRadioHeadNGTRX() == 1) throw new Exception(VilleggioLocalization.getInstance().StringManager.GetString("NGTRXoptionsRadioHeadError2"));

				SetupData.RadioHeadNGTRX.SetCommand(0, value);
			}
		}

		public bool CommandRadioHeadNGTRXAddress2 {
			get {
				return EnabledCommandRadioHeadNGTRXAddress2 && SetupData.RadioHeadNGTRX.GetCommand(1);
			}
			set {
				if (value == CommandRadioHeadNGTRXAddress2) return;

				if (value && CountCommandRadioHeadNGTRX() > 1) throw new Exception(VilleggioLocalization.getInstance().StringManager.GetString("NGTRXoptionsRadioHeadError1"));
				if (!value && CountCommandRadioHeadNGTRX() == 1) throw new Exception(VilleggioLocalization.getInstance().StringManager.GetString("NGTRXoptionsRadioHeadError2"));

				SetupData.RadioHeadNGTRX.SetCommand(1, value);
			}
		}

		public bool CommandRadioHeadNGTRXAddress3 {
			get {
				return EnabledCommandRadioHeadNGTRXAddress3 && SetupData.RadioHeadNGTRX.GetCommand(2);
			}
			set {
				if (value == CommandRadioHeadNGTRXAddress3) return;

				if (value && CountCommandRadioHeadNGTRX() > 1) throw new Exception(VilleggioLocalization.getInstance().StringManager.GetString("NGTRXoptionsRadioHeadError1"));
				if (!value && CountCommandRadioHeadNGTRX() == 1) throw new Exception(VilleggioLocalization.getInstance().StringManager.GetString("NGTRXoptionsRadioHeadError2"));

				SetupData.RadioHeadNGTRX.SetCommand(2, value);
			}
		}

		/// <summary>
		/// Address 4 stores its command bit inverted: bit 3 clear means it commands, and the setter
		/// writes the negation.
		/// </summary>
		public bool CommandRadioHeadNGTRXAddress4 {
			get {
				return !SetupData.RadioHeadNGTRX.GetCommand(3);
			}
			set {
				if (value == CommandRadioHeadNGTRXAddress4) return;

				if (value && CountCommandRadioHeadNGTRX() > 1) throw new Exception(VilleggioLocalization.getInstance().StringManager.GetString("NGTRXoptionsRadioHeadError1"));
				if (!value && CountCommandRadioHeadNGTRX() == 1) throw new Exception(VilleggioLocalization.getInstance().StringManager.GetString("NGTRXoptionsRadioHeadError2"));

				SetupData.RadioHeadNGTRX.SetCommand(3, !value);
			}
		}
		#endregion

		#region Wifi
		/// <summary>
		/// Stored inverted, as DisableDHCP.
		/// </summary>
		public bool EnableWifiDHCP {
			get {
				return !SetupData.WifiFlags[WifiFlagsEnum.DisableDHCP];
			}
			set {
				SetupData.WifiFlags[WifiFlagsEnum.DisableDHCP] = !value;
			}
		}

		public string WifiIpAddress {
			get {
				return SetupData.Wifi.IpAddress.AsString();
			}
			set {
				SetupData.Wifi.IpAddress.FromString(value);
			}
		}

		public string WifiMask {
			get {
				return SetupData.Wifi.NetMask.AsString();
			}
			set {
				SetupData.Wifi.NetMask.FromString(value);
			}
		}

		public string WifiGateway {
			get {
				return SetupData.Wifi.Gateway.AsString();
			}
			set {
				SetupData.Wifi.Gateway.FromString(value);
			}
		}

		public string WifiDNS {
			get {
				return SetupData.WifiDNS.AsString();
			}
			set {
				SetupData.WifiDNS.FromString(value);
			}
		}

		public ushort WifiPort {
			get {
				return SetupData.Wifi.Port.Value;
			}
			set {
				SetupData.Wifi.Port.Value = value;
			}
		}

		/// <summary>
		/// Protection is a three-way group: none when ProtectedConnection is clear, otherwise WEP
		/// or WPA by ProtectionType. Writing false to any of the three is ignored.
		/// </summary>
		public bool WifiNoProtection {
			get {
				return !SetupData.WifiFlags[WifiFlagsEnum.ProtectedConnection];
			}
			set {
				if (!value) return;
				SetupData.WifiFlags[WifiFlagsEnum.ProtectedConnection] = false;
			}
		}

		public bool WifiProtectionWEP {
			get {
				return !WifiNoProtection && !SetupData.WifiFlags[WifiFlagsEnum.ProtectionType];
			}
			set {
				if (!value) return;
				// Set ProtectedConnection = true
				// Set ProtectionType = false;
				byte val = (byte) (SetupData.WifiFlags.GetBytes(0, 1)[0] & 0x9F);
				val |= 0x40;
				SetupData.WifiFlags.SetBytes(0, new byte[] {val});
				if (SetupData.WifiFlags[WifiFlagsEnum.ProtectedConnection] != true) throw new Exception("Assertion fails!");
				if (SetupData.WifiFlags[WifiFlagsEnum.ProtectionType] != false) throw new Exception("Assertion fails!");
				// Calculate key
				SetWifiKey(WifiKey);
			}
		}

		public bool WifiProtectionWPA {
			get {
				return !WifiNoProtection && SetupData.WifiFlags[WifiFlagsEnum.ProtectionType];
			}
			set {
				if (!value) return;

				// Set ProtectedConnection = true
				// Set ProtectionType = true;
				byte val = (byte) (SetupData.WifiFlags.GetBytes(0, 1)[0] & 0x9F);
				// 0x60 sets both bits, so 0xA5 masks to 0x85 and becomes 0xE5.
				val |= 0x60;
				SetupData.WifiFlags.SetBytes(0, new byte[] {val});
				if (SetupData.WifiFlags[WifiFlagsEnum.ProtectedConnection] != true) throw new Exception("Assertion fails!");
				if (SetupData.WifiFlags[WifiFlagsEnum.ProtectionType] != true) throw new Exception("Assertion fails!");
				// Calculate key
				SetWifiKey(WifiKey);
			}
		}

		public string WifiSSID {
			get {
				return SetupData.WifiSsid.Value;
			}
			set {
				SetupData.WifiSsid.Value = value;
				// The length section is kept in step with the text. The WPA key is salted with the
				// SSID, so it is derived again under the new name.
				SetupData.WifiSsidLength.Value = (byte) value.Length;
				// Change SSID => Set new key
				if (!WifiNoProtection && WifiProtectionWPA)
					SetWifiKey(WifiKey);
			}
		}

		public string WifiKey {
			get {
				return SetupData.WifiKey.KeyString;
			}
			set {
				SetWifiKey(value);
			}
		}

		/// <summary>
		/// Stores the key text and the bytes the device uses. It returns false without storing
		/// anything when the connection is unprotected, returns false after clearing everything for
		/// an empty key, and otherwise returns true except for an over-long WPA key.
		/// </summary>
		private bool SetWifiKey(string key) {
			if (!SetupData.WifiFlags[WifiFlagsEnum.ProtectedConnection])
				return false;

			if (key == string.Empty) {
				SetupData.WifiKey.Key.SetBytes(0, new byte[32]);
				SetupData.WifiKey.KeyLength.Value = 0;
				SetupData.WifiKey.KeyString = string.Empty;
				return false;
			}

			SetupData.WifiKey.KeyString = key;

			if (!SetupData.WifiFlags[WifiFlagsEnum.ProtectionType]) {	// WEP
				byte[] arKey = null;
				// Only the first 26 characters are converted. Non-hex characters become '0' and an
				// odd count gets a trailing '0', so 10 characters give 5 bytes, 26 give 13, and
				// ABC gives 0xAB, 0xC0.
				if (key.Length > 26) {
					arKey = HexStringToByteArray(key.Substring(0, 26)); // Archive only the first 26 characters
				} else {
					arKey = HexStringToByteArray(key);
				}

				if (arKey != null && arKey.Length > 0) {
					// The 32-byte area is zeroed before the new bytes are written, so a shorter
					// key leaves no tail of an older one.
					SetupData.WifiKey.Key.SetBytes(0, new byte[32]);
					SetupData.WifiKey.Key.SetBytes(0, arKey);
					SetupData.WifiKey.KeyLength.Value = (byte) arKey.Length;
				}
			} else { // WPA
				// Passphrases over 64 characters stop here with false. The text was already stored
				// above, but the derived bytes and length stay as they were.
				if (key.Length > 64) {
					return false;
				}

				// The standard WPA PSK derivation: PBKDF2 (Rfc2898DeriveBytes, HMAC-SHA1 by
				// default) over the UTF-8 passphrase with the stored UTF-8 SSID as salt, 4096
				// iterations, 32 bytes out.
				Rfc2898DeriveBytes k1 = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(key), Encoding.UTF8.GetBytes(SetupData.WifiSsid.Value), 4096);

				byte[] Hash = k1.GetBytes(32);

				SetupData.WifiKey.Key.SetBytes(0, Hash);
				SetupData.WifiKey.KeyLength.Value = (byte) 32;
			}

			return true;
		}

		/// <summary>
		/// Red only for a protected WEP key that WifiKeyWEPInvalid rejects; WPA and unprotected
		/// connections show black.
		/// </summary>
		public Color WifiKeyColor {
			get {
				if (!SetupData.WifiFlags[WifiFlagsEnum.ProtectionType]) { // WEP
					if (WifiKeyWEPInvalid) {
						return Color.Red;
					} else {
						return Color.Black;
					}
				} else
					return Color.Black;
			}
		}

		/// <summary>
		/// A WEP key is valid only at exactly 10 or 26 characters, all hex digits. With no
		/// protection or with WPA it is never reported invalid. A 12-character key, or a G inside a
		/// 10-character key, is invalid.
		/// </summary>
		public bool WifiKeyWEPInvalid {
			get {
				if (!SetupData.WifiFlags[WifiFlagsEnum.ProtectedConnection])
					return false;
				if (!SetupData.WifiFlags[WifiFlagsEnum.ProtectionType]) { // WEP
					if (WifiKey.Length != 10 && WifiKey.Length != 26)
						return true;
					return !IsValidHexString(WifiKey);
				} else {
					return false;
				}
			}
		}

		/// <summary>
		/// Localized warning text while the WEP key is invalid, otherwise empty.
		/// </summary>
		public string WifiKeyWEPInvalidText {
			get {
				if (WifiKeyWEPInvalid) {
					return VilleggioLocalization.getInstance().StringManager.GetString("lblWifiKeyWarning");
				} else {
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// The key field is usable whenever WEP or WPA is selected.
		/// </summary>
		public bool WifiKeyEnabled {
			get {
				return !WifiNoProtection;
			}
		}

		#region Lib
		/// <summary>
		/// Converts hex text to bytes, two characters per byte, high nibble first: 1F3 is padded to
		/// 1F30 and gives 0x1F, 0x30. Invalid characters are first replaced by '0', so GetHexVal
		/// never throws on this path.
		/// </summary>
		static byte[] HexStringToByteArray(string hexString) {
			string hexString2 = ValidateHexString(hexString);

			if (hexString2.Length % 2 == 1) {
				hexString2 += "0"; // if hexString has an odd number of characters, pad it with a trailing zero
			}

			// create a byte array the length of the
			// number of chars in the string divided by 2
			byte[] hex = new byte[hexString2.Length >> 1];

			// fill the array with data from the string, converting the..
			// ..hexadecimal value pairs to individual values
			for (int i = 0; i < hexString2.Length >> 1; ++i) {
				hex[i] = (byte) ((GetHexVal(hexString2[i << 1]) << 4) +(GetHexVal(hexString2[(i << 1) + 1])));
			}

			return hex;
		}

		/// <summary>
		/// Value of one hex digit, case-insensitive: '7' gives 7, 'b' and 'B' give 11; any other
		/// character throws.
		/// </summary>
		private static int GetHexVal(char hex) {
			int val = (int) hex;
			if (val >= 0x30 && val <= 0x39) {
				return val-0x30;
			} else if (val >= 0x61 && val <= 0x66) {
				return val-0x61+10;
			} else if (val >= 0x41 && val <= 0x46) {
				return val-0x41+10;
			} else {
				throw new Exception("Value not admitted");
			}
		}

		/// <summary>
		/// Same character classes as GetHexVal, returned as a test instead of a value.
		/// </summary>
		private static bool IsValidHexVal(char hex) {
			int val = (int) hex;
			if (val >= 0x30 && val <= 0x39) {
				return true;
			} else if (val >= 0x61 && val <= 0x66) {
				return true;
			} else if (val >= 0x41 && val <= 0x46) {
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// Returns true for an empty string, since no character fails.
		/// </summary>
		private static bool IsValidHexString(string hex) {
			for (int i = 0; i < hex.Length; i++) {
				if (IsValidHexVal(hex[i]) == false) {
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Replaces each non-hex character with '0' and keeps the length, so 1G becomes 10.
		/// </summary>
		private static string ValidateHexString(string hex) {
			string result = string.Empty;
			for (int i = 0; i < hex.Length; i++) {
				result += ValidateHexVal(hex[i]);
			}
			return result;
		}

		private static char ValidateHexVal(char hex) {
			if (IsValidHexVal(hex)) {
				return hex;
			} else {
				return '0';
			}
		}
		#endregion
		#endregion
	}
}
