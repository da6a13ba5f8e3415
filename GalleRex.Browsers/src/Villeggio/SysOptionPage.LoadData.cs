/*
 * Binds the system options page's controls to five data sources so that edits flow between the
 * controls and the module's settings. Each source is created once, behind a null check. It then
 * gets a BindingComplete handler, the shared SysOption_ListChanged handler and its control
 * bindings, so later calls reuse the sources and add no second binding. Nearly all bindings use
 * formatting and OnPropertyChanged, which writes a value back to the source as soon as the control
 * property changes. Two steps run on every call: adding the test-mode NGTRX interval entries,
 * guarded by an item count, and reading the sector-per-area selection from the setup data.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

using GalleRex;
using GalleRex.Localization;

using GalleRex.Browsers.Modules;

using GalleRex.Browsers.Villeggio.Bindings;
using GalleRex.Browsers.Villeggio.Pages;

namespace GalleRex.Browsers.Villeggio
{
    public partial class SysOptionPage : ModulePage, IAdvancedModePage
    {
        /// <summary>
        /// Order matters on the first call. The test-mode combo entries are added before the
        /// SysOption source binds SelectedData on that combo, so the three extra entries are
        /// already in the list when that binding is created.
        /// </summary>
        public override void LoadData()
        {
            // The base page's load runs before any of this page's sources are created, so whatever
            // it prepares is in place before the sources below are built on the module.
            base.LoadData();

            // The count check keeps the three extra entries from being added twice. Example: with
            // _supervisorIntervalNGTRX holding 4 values and the combo holding 4 items, the test
            // passes, three are added and the combo holds 7. On the next LoadData, 4 differs from
            // 7 and the block is skipped. Outside test mode nothing is added here.
            if (Module.TestMode && _supervisorIntervalNGTRX.Length == cmbSupervisorIntervalNGTRX.Items.Count)
            {
                // Each StringItem pairs a localization key, looked up through the Villeggio string
                // manager, with an EnumOptionSupervisorIntervalNGTRX value. The three are appended
                // in this order after whatever entries the combo already holds.
                this.cmbSupervisorIntervalNGTRX.Items.Add(new StringItem(VilleggioLocalization.getInstance().StringManager
                , "NGTRXIntervalMinutes240WithoutACK", GalleRex.Browsers.Devices.Ngtrx.EnumOptionSupervisorIntervalNGTRX.IntervalMinutes240WithoutACK));
                this.cmbSupervisorIntervalNGTRX.Items.Add(new StringItem(VilleggioLocalization.getInstance().StringManager
                , "NGTRXIntervalMinutes120WithoutACK", GalleRex.Browsers.Devices.Ngtrx.EnumOptionSupervisorIntervalNGTRX.IntervalMinutes120WithoutACK));
                this.cmbSupervisorIntervalNGTRX.Items.Add(new StringItem(VilleggioLocalization.getInstance().StringManager
                , "NGTRXIntervalSeconds100WithACK", GalleRex.Browsers.Devices.Ngtrx.EnumOptionSupervisorIntervalNGTRX.IntervalSeconds100WithACK));
            }

            // Every source block is guarded like this one. Windows Forms rejects a second binding
            // to the same control property with an ArgumentException, and a repeated event
            // subscription would run its handler twice per event.
            if (_scenarioProperties is null)
            {
                // ScenarioSource is built on the module and carries ExitDelay and DinDonInterval,
                // the two properties bound in this block.
                _scenarioProperties = new ScenarioSource(Module);
                // BindingComplete gets a separate handler per source. ListChanged from all five
                // sources in this method goes to the same SysOption_ListChanged handler, so that
                // handler sees list changes from every source.
                _scenarioProperties.BindingComplete += _scenarioProperties_BindingComplete;
                _scenarioProperties.ListChanged += SysOption_ListChanged;

                // This subscription sits inside the guard so it is attached only once.
                // ScenarioProperties and BindingGps both raise SectorPerAreaChanged, and each is
                // routed to its own handler.
                ScenarioProperties.SectorPerAreaChanged += ScenarioProperties_SectorPerAreaChanged;

                // formattingEnabled is true, so Value is converted to and from the ExitDelay
                // property type through the binding's formatting and parsing.
                this.nudExitDelay.DataBindings.Add("Value", _scenarioProperties, "ExitDelay", true, DataSourceUpdateMode.OnPropertyChanged);

                // This is the only binding in the method created with formattingEnabled false, so
                // it does not go through the formatting and parsing path that every other binding
                // here uses.
                this.nudDinDonInterval.DataBindings.Add("Value", _scenarioProperties, "DinDonInterval", false, DataSourceUpdateMode.OnPropertyChanged);
            }

            // Source impostazioni di sistema
            if (_sourceSysOption is null)
            {
                // SysOptionBindingSource backs most of the page: the general options, both flag
                // checkbox groups, network, Connect, NGTRX and Wi-Fi settings all bind to it.
                _sourceSysOption = new SysOptionBindingSource(Module);
                // The handlers are attached right after the source is created and before the first
                // control binds to it, so no binding operation on this source happens without
                // them.
                _sourceSysOption.BindingComplete += _sourceSysOption_BindingComplete;
                _sourceSysOption.ListChanged += SysOption_ListChanged;
                // SystemFlagChanged and WifiParameterChanged are subscribed on BindingSysOption,
                // not on _sourceSysOption, and only on this first pass.
                BindingSysOption.SystemFlagChanged += _bindingSysOption_SystemFlagChanged;
                BindingSysOption.WifiParameterChanged += BindingSysOption_WifiParameterChanged;
                // This is set once, together with the handlers, before any control is bound to the
                // source.
                BindingSysOption.ManageConnectRegistration = true;

                // OnPropertyChanged makes each edit reach the source as soon as the control
                // property changes, rather than waiting for the control to validate as the default
                // OnValidation mode does.
                this.txtSysOptWelcome.DataBindings.Add("Text", _sourceSysOption, "WelcomeMessage", true, DataSourceUpdateMode.OnPropertyChanged);
                // Combo boxes bind SelectedData, so the value exchanged with RfSupervisionTime is
                // whatever that combo type exposes as its selected data.
                this.cmbSysOptRfTime.DataBindings.Add("SelectedData", _sourceSysOption, "RfSupervisionTime", true, DataSourceUpdateMode.OnPropertyChanged);
                this.cmbSysOptRele.DataBindings.Add("SelectedData", _sourceSysOption, "ReleSetting", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptAlarm.DataBindings.Add("Value", _sourceSysOption, "AlarmTimer", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptTamper.DataBindings.Add("Value", _sourceSysOption, "TamperTime", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptSirenVolume24h.DataBindings.Add("Value", _sourceSysOption, "SirenVolume24H", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptSirenVolumeIntrusion.DataBindings.Add("Value", _sourceSysOption, "SirenVolumeIntrusion", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptBuzzerVolume.DataBindings.Add("Value", _sourceSysOption, "BuzzerVolume", true, DataSourceUpdateMode.OnPropertyChanged);
                this.cmbSysOptBuzzerArmVolume.DataBindings.Add("SelectedData", _sourceSysOption, "BuzzerArmVolume", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptPowerFailure.DataBindings.Add("Value", _sourceSysOption, "PowerFailureDelay", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptDirectAddress.DataBindings.Add("Value", _sourceSysOption, "DirectConnectionAddress", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptPlantTestRange.DataBindings.Add("Value", _sourceSysOption, "PlantTestRange", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptDoubleConfirmTime.DataBindings.Add("Value", _sourceSysOption, "DoubleConfirmTime", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptEmergencyLightTime.DataBindings.Add("Value", _sourceSysOption, "EmergencyLightTime", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptInputAndTime.DataBindings.Add("Value", _sourceSysOption, "InputAndTime", true, DataSourceUpdateMode.OnPropertyChanged);

                // The cast throws InvalidCastException if Module is not a BrowserVilleggio. For
                // any version other than Domo and DomoNGTRX, chkSysOptFlag0 gets no binding, so
                // its Checked state is neither filled from DisableKeypadTamper nor written to it.
                if (((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Domo ||
                    ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.DomoNGTRX)
                {
                    this.chkSysOptFlag0.DataBindings.Add("Checked", _sourceSysOption, "DisableKeypadTamper", true, DataSourceUpdateMode.OnPropertyChanged);
                }

                // Control names carry numbers with gaps, for example no chkSysOptFlag6 or
                // chkSysOptFlag11. Only the property name in the third argument decides which
                // boolean option each checkbox edits.
                this.chkSysOptFlag1.DataBindings.Add("Checked", _sourceSysOption, "ResetPeriodicCallTime", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag2.DataBindings.Add("Checked", _sourceSysOption, "BlockDialerAtShutdown", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag3.DataBindings.Add("Checked", _sourceSysOption, "SilenceKeyboard", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag4.DataBindings.Add("Checked", _sourceSysOption, "RepeatTamperOnGeneralAlarm", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag5.DataBindings.Add("Checked", _sourceSysOption, "DisablePhoneNumberEdit", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag7.DataBindings.Add("Checked", _sourceSysOption, "SupervisedSiren", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag8.DataBindings.Add("Checked", _sourceSysOption, "AntiscrambleKeyboard", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag9.DataBindings.Add("Checked", _sourceSysOption, "DetectRfInterference", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag10.DataBindings.Add("Checked", _sourceSysOption, "InvertProgrammableRele", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag14.DataBindings.Add("Checked", _sourceSysOption, "CustomBacklightEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag17.DataBindings.Add("Checked", _sourceSysOption, "InvertSendLogic", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag18.DataBindings.Add("Checked", _sourceSysOption, "SendAllInsDisinsArea", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag20.DataBindings.Add("Checked", _sourceSysOption, "PanicOnSiren", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag21.DataBindings.Add("Checked", _sourceSysOption, "FireGasFloodingOnSiren", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag23.DataBindings.Add("Checked", _sourceSysOption, "YellowLedOffIfNoAnomalies", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag24.DataBindings.Add("Checked", _sourceSysOption, "AntiscrambleOnTamper", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag25.DataBindings.Add("Checked", _sourceSysOption, "RfInterferenceOnTamper", true, DataSourceUpdateMode.OnPropertyChanged);
                // chkSysOptFlag25 and chkSysOptFlag25bis are both bound to RfInterferenceOnTamper.
                // Checking one writes the source, and the other follows once the source reports
                // the property change.
                this.chkSysOptFlag25bis.DataBindings.Add("Checked", _sourceSysOption, "RfInterferenceOnTamper", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag26.DataBindings.Add("Checked", _sourceSysOption, "KeyOffForInactivity", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag27.DataBindings.Add("Checked", _sourceSysOption, "ArmLedOffForInactivity", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag31.DataBindings.Add("Checked", _sourceSysOption, "EcoArmAndDisarmOnSiren", true, DataSourceUpdateMode.OnPropertyChanged);
                // The chkSysOptFlag2_ names form a second numbered group of checkboxes, bound the
                // same way to their own boolean options.
                this.chkSysOptFlag2_2.DataBindings.Add("Checked", _sourceSysOption, "EnableFastArming", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag2_3.DataBindings.Add("Checked", _sourceSysOption, "DisableEchoOnRadioSirens", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag2_7.DataBindings.Add("Checked", _sourceSysOption, "FastArmPressingSectorKeyTwice", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag2_8.DataBindings.Add("Checked", _sourceSysOption, "DisableInputTimeOnBuzzer", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag2_13.DataBindings.Add("Checked", _sourceSysOption, "SingleDinDon", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag2_14.DataBindings.Add("Checked", _sourceSysOption, "CancelAutoExclusionAtZoneReset", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag2_15.DataBindings.Add("Checked", _sourceSysOption, "ShowOnLCDForActiveScenario", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag2_16.DataBindings.Add("Checked", _sourceSysOption, "DisableAutoexclusionOnAnomaly", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag29.DataBindings.Add("Checked", _sourceSysOption, "EnablePhysicalOut", true, DataSourceUpdateMode.OnPropertyChanged);

                this.cmbSysOptPitMode.DataBindings.Add("SelectedData", _sourceSysOption, "IntegratedPitMode", true, DataSourceUpdateMode.OnPropertyChanged);
                // The user cannot type into a label, so although this binding uses
                // OnPropertyChanged, ReleMode reaches the label text from the source rather than
                // the other way round.
                this.lblSysOptReleModeText.DataBindings.Add("Text", _sourceSysOption, "ReleMode", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptPeriodicCall.DataBindings.Add("Value", _sourceSysOption, "PeriodicCall", true, DataSourceUpdateMode.OnPropertyChanged);

                // The chkSysOptEn checkboxes form another group, bound one to one to boolean
                // options from ProtectVisualization to DetectI66Tamper.
                this.chkSysOptEn1.DataBindings.Add("Checked", _sourceSysOption, "ProtectVisualization", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptEn2.DataBindings.Add("Checked", _sourceSysOption, "EnableGeneralAlarmIfPlantArmed", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptEn3.DataBindings.Add("Checked", _sourceSysOption, "EnableArmingStopping", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptEn4.DataBindings.Add("Checked", _sourceSysOption, "LimitHistoryEventNumber", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptEn5.DataBindings.Add("Checked", _sourceSysOption, "ExceededLoginAttempts", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptEn6.DataBindings.Add("Checked", _sourceSysOption, "DialerDelayOnPrealarm", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptEn7.DataBindings.Add("Checked", _sourceSysOption, "DetectI66Tamper", true, DataSourceUpdateMode.OnPropertyChanged);
                // colorSlider1 exposes its position as SliderValue, bound to
                // CustomBacklightSliderValue. The idle value on the next line comes from a combo
                // instead.
                this.colorSlider1.DataBindings.Add("SliderValue", _sourceSysOption, "CustomBacklightSliderValue", true, DataSourceUpdateMode.OnPropertyChanged);
                this.cmbSysOptIdleLight.DataBindings.Add("SelectedData", _sourceSysOption, "CustomBacklightIdleValue", true, DataSourceUpdateMode.OnPropertyChanged);
                this.cmbSysOptLowGsmDelay.DataBindings.Add("SelectedData", _sourceSysOption, "AutomaticLowGsmDelay", true, DataSourceUpdateMode.OnPropertyChanged);

                this.cmbSysOptSirenStatus.DataBindings.Add("SelectedData", _sourceSysOption, "SirenStatus", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptExternalBatteryLowLevel.DataBindings.Add("Value", _sourceSysOption, "ExternalBatteryLowLevel", true, DataSourceUpdateMode.OnPropertyChanged);

                //IP
                this.ipcSysOptIpAddress.DataBindings.Add("IP", _sourceSysOption, "IpAddress", true, DataSourceUpdateMode.OnPropertyChanged);
                // The address controls exchange their IP property with the source. The ports below
                // use a Value property on their own controls.
                this.ipcSysOptNetMask.DataBindings.Add("IP", _sourceSysOption, "NetMask", true, DataSourceUpdateMode.OnPropertyChanged);
                this.ipcSysOptIpGateway.DataBindings.Add("IP", _sourceSysOption, "Gateway", true, DataSourceUpdateMode.OnPropertyChanged);
                this.txtSysOptPort1.DataBindings.Add("Value", _sourceSysOption, "Port1", true, DataSourceUpdateMode.OnPropertyChanged);
                this.txtSysOptPort2.DataBindings.Add("Value", _sourceSysOption, "Port2", true, DataSourceUpdateMode.OnPropertyChanged);

                // Connect
                this.lblSysOptConnectAccountName.DataBindings.Add("Text", _sourceSysOption, "ConnectAccountName", true, DataSourceUpdateMode.Never);
                // Both bindings on this label use DataSourceUpdateMode.Never. The account name and
                // its color therefore flow only from the source to the label, and nothing the
                // label does is written back.
                this.lblSysOptConnectAccountName.DataBindings.Add("ForeColor", _sourceSysOption, "ConnectAccountColor", true, DataSourceUpdateMode.Never);
                this.ipcSysOptConnectServerAddress.DataBindings.Add("IP", _sourceSysOption, "ConnectServerAddress", true, DataSourceUpdateMode.OnPropertyChanged);
                this.txtSysOptConnectServerPort.DataBindings.Add("Value", _sourceSysOption, "ConnectServerPort", true, DataSourceUpdateMode.OnPropertyChanged);
                this.txtSysOptGprsApn.DataBindings.Add("Text", _sourceSysOption, "GprsApn", true, DataSourceUpdateMode.OnPropertyChanged);
                this.ipcSysOptPrimaryDNS.DataBindings.Add("IP", _sourceSysOption, "PrimaryDNS", true, DataSourceUpdateMode.OnPropertyChanged);
                this.ipcSysOptSecondaryDNS.DataBindings.Add("IP", _sourceSysOption, "SecondaryDNS", true, DataSourceUpdateMode.OnPropertyChanged);
                // The IpFlag checkboxes bind EnableDHCP and the three EnableXToGallerexConnect
                // options for Wi-Fi, Ethernet and GPRS.
                this.chkSysOptIpFlag0.DataBindings.Add("Checked", _sourceSysOption, "EnableDHCP", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptIpFlag1.DataBindings.Add("Checked", _sourceSysOption, "EnableWifiToGallerexConnect", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptIpFlag5.DataBindings.Add("Checked", _sourceSysOption, "EnableEthernetToGallerexConnect", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptIpFlag6.DataBindings.Add("Checked", _sourceSysOption, "EnableGprsToGallerexConnect", true, DataSourceUpdateMode.OnPropertyChanged);
                // Checked follows EnableGPRSInRoaming. The next binding on this control also ties
                // its Enabled state to EnableGprsToGallerexConnectEnabled.
                this.chkSysOptFlag2_17.DataBindings.Add("Checked", _sourceSysOption, "EnableGPRSInRoaming", true, DataSourceUpdateMode.OnPropertyChanged);
                // Enabled is driven by the source, so the page itself does not switch the roaming
                // option on or off. Whatever logic sets EnableGprsToGallerexConnectEnabled
                // controls it.
                this.chkSysOptFlag2_17.DataBindings.Add("Enabled", _sourceSysOption, "EnableGprsToGallerexConnectEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag2_18.DataBindings.Add("Checked", _sourceSysOption, "DisableGreenLedForNotIntrusionAlarm", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptFlag2_19.DataBindings.Add("Checked", _sourceSysOption, "ExcludingTamper", true, DataSourceUpdateMode.OnPropertyChanged);
                // Three checkboxes are each bound to their own option: DefaultServer, CustomUrl
                // and ServerStaticIP. This method adds no rule linking them.
                this.chkDefaultServer.DataBindings.Add("Checked", _sourceSysOption, "DefaultServer", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkCustomUrl.DataBindings.Add("Checked", _sourceSysOption, "CustomUrl", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkServerIP.DataBindings.Add("Checked", _sourceSysOption, "ServerStaticIP", true, DataSourceUpdateMode.OnPropertyChanged);
                // txtSysOptCustomUrl writes UrlMobileGallerex on every change of its text, not
                // only when editing ends.
                this.txtSysOptCustomUrl.DataBindings.Add("Text", _sourceSysOption, "UrlMobileGallerex", true, DataSourceUpdateMode.OnPropertyChanged);

                this.cmbControlDeviceOnboardKeypad.DataBindings.Add("SelectedData", _sourceSysOption, "KeypadPresentationArea", true, DataSourceUpdateMode.OnPropertyChanged);

                // ScenarioMode lives on the SysOption source, while the scenario names and flags
                // further down bind to _scenarioConfigSource.
                this.cmbScenarioMode.DataBindings.Add("SelectedData", _sourceSysOption, "ScenarioMode", true, DataSourceUpdateMode.OnPropertyChanged);
                
                // NGTRX
                this.cmbChannelNGTRX.DataBindings.Add("SelectedData", _sourceSysOption, "ChannelNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                // On the first call this binding is created after any test-mode entries were added
                // at the top of the method, so the combo already lists them when the binding
                // starts.
                this.cmbSupervisorIntervalNGTRX.DataBindings.Add("SelectedData", _sourceSysOption, "SupervisorIntervalNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkDelaySupervisorAnomalyNGTRX.DataBindings.Add("Checked", _sourceSysOption, "DelaySupervisorAnomalyNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkAntiGrabbingNGTRX.DataBindings.Add("Checked", _sourceSysOption, "AntiGrabbingNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkDelayLowBatteryNGTRX.DataBindings.Add("Checked", _sourceSysOption, "DelayLowBatteryNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkDetectRfInterferenceNGTRX.DataBindings.Add("Checked", _sourceSysOption, "DetectRfInterferenceNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbRemoteRangeNGTRX.DataBindings.Add("Value", _sourceSysOption, "RemoteRangeNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                // Each radio button has its own boolean property, MultiChannelOffNGTRX and
                // MultiChannelOnNGTRX, rather than sharing one value. This method sets up nothing
                // that keeps the pair consistent.
                this.rbMultiChannelOffNGTRX.DataBindings.Add("Checked", _sourceSysOption, "MultiChannelOffNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                this.rbMultiChannelOnNGTRX.DataBindings.Add("Checked", _sourceSysOption, "MultiChannelOnNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkEnableLBTMultiChannelNGTRX.DataBindings.Add("Checked", _sourceSysOption, "EnableLBTMultiChannelNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                // Enabled follows EnableLBTMultiChannelNGTRXEnabled, so whether the LBT option can
                // be changed is decided by the source, like the roaming checkbox above.
                this.chkEnableLBTMultiChannelNGTRX.DataBindings.Add("Enabled", _sourceSysOption, "EnableLBTMultiChannelNGTRXEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
                // For the four radio-head address checkboxes, the Enabled bindings come before the
                // Checked ones. Each control ends up with two bindings on different properties,
                // which Windows Forms allows.
                this.chkCommandRadioHeadNGTRXAddress1.DataBindings.Add("Enabled", _sourceSysOption, "EnabledCommandRadioHeadNGTRXAddress1", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkCommandRadioHeadNGTRXAddress2.DataBindings.Add("Enabled", _sourceSysOption, "EnabledCommandRadioHeadNGTRXAddress2", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkCommandRadioHeadNGTRXAddress3.DataBindings.Add("Enabled", _sourceSysOption, "EnabledCommandRadioHeadNGTRXAddress3", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkCommandRadioHeadNGTRXAddress4.DataBindings.Add("Enabled", _sourceSysOption, "EnabledCommandRadioHeadNGTRXAddress4", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkCommandRadioHeadNGTRXAddress1.DataBindings.Add("Checked", _sourceSysOption, "CommandRadioHeadNGTRXAddress1", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkCommandRadioHeadNGTRXAddress2.DataBindings.Add("Checked", _sourceSysOption, "CommandRadioHeadNGTRXAddress2", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkCommandRadioHeadNGTRXAddress3.DataBindings.Add("Checked", _sourceSysOption, "CommandRadioHeadNGTRXAddress3", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkCommandRadioHeadNGTRXAddress4.DataBindings.Add("Checked", _sourceSysOption, "CommandRadioHeadNGTRXAddress4", true, DataSourceUpdateMode.OnPropertyChanged);
                
                //Wifi
                this.chkSysOptWifiEnableDHCP.DataBindings.Add("Checked", _sourceSysOption, "EnableWifiDHCP", true, DataSourceUpdateMode.OnPropertyChanged);
                // Wi-Fi has its own address, mask, gateway, DNS and port, bound separately from
                // IpAddress, NetMask and Gateway above.
                this.ipAddressWifi.DataBindings.Add("IP", _sourceSysOption, "WifiIpAddress", true, DataSourceUpdateMode.OnPropertyChanged);
                this.ipAddressWifiMask.DataBindings.Add("IP", _sourceSysOption, "WifiMask", true, DataSourceUpdateMode.OnPropertyChanged);
                this.ipWifiGateway.DataBindings.Add("IP", _sourceSysOption, "WifiGateway", true, DataSourceUpdateMode.OnPropertyChanged);
                this.ipWifiDNS.DataBindings.Add("IP", _sourceSysOption, "WifiDNS", true, DataSourceUpdateMode.OnPropertyChanged);
                this.txtSysOptWifiPort.DataBindings.Add("Value", _sourceSysOption, "WifiPort", true, DataSourceUpdateMode.OnPropertyChanged);
                // Three radio buttons for Wi-Fi protection each bind to their own boolean: no
                // protection, WEP and WPA.
                this.rbWifiNoProtection.DataBindings.Add("Checked", _sourceSysOption, "WifiNoProtection", true, DataSourceUpdateMode.OnPropertyChanged);
                this.rbWifiProtectionWEP.DataBindings.Add("Checked", _sourceSysOption, "WifiProtectionWEP", true, DataSourceUpdateMode.OnPropertyChanged);
                this.rbWifiProtectionWPA.DataBindings.Add("Checked", _sourceSysOption, "WifiProtectionWPA", true, DataSourceUpdateMode.OnPropertyChanged);
                this.txtWifiSSID.DataBindings.Add("Text", _sourceSysOption, "WifiSSID", true, DataSourceUpdateMode.OnPropertyChanged);
                this.txtWifiKey.DataBindings.Add("Text", _sourceSysOption, "WifiKey", true, DataSourceUpdateMode.OnPropertyChanged);
                // The key box carries three bindings from the source: its text, whether it can be
                // edited, and its text color. lblWifiKeyWarning shows the WEP warning text the
                // source provides.
                this.txtWifiKey.DataBindings.Add("Enabled", _sourceSysOption, "WifiKeyEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
                this.txtWifiKey.DataBindings.Add("ForeColor", _sourceSysOption, "WifiKeyColor", true, DataSourceUpdateMode.OnPropertyChanged);
                this.lblWifiKeyWarning.DataBindings.Add("Text", _sourceSysOption, "WifiKeyWEPInvalidText", true, DataSourceUpdateMode.OnPropertyChanged);
            }

            // Binding del GPS
            if (this._sourceGps == null)
            {
                // The GPS source is created on the module like the others and carries the link
                // string, fix, timing, distance, velocity and area options.
                this._sourceGps = new GpsPropertiesBindingSource(Module);
                _sourceGps.BindingComplete += _sourceGps_BindingComplete;
                _sourceGps.ListChanged += SysOption_ListChanged;
                // Both GPS events are subscribed on BindingGps. Its SectorPerAreaChanged has a
                // handler separate from the one attached for ScenarioProperties.
                BindingGps.GpsPropertiesChanged += BindingGps_GpsPropertiesChanged;
                BindingGps.SectorPerAreaChanged += BindingGps_SectorPerAreaChanged;

                // The GPS bindings all use formatting and OnPropertyChanged, the same pattern as
                // the system options, so text and numeric edits reach _sourceGps immediately.
                this.txtSysOptGpsLinkString.DataBindings.Add("Text", _sourceGps, "GpsLinkString", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptGpsFixDelay.DataBindings.Add("Value", _sourceGps, "GpsFixDelay", true, DataSourceUpdateMode.OnPropertyChanged);
                numSysOptSendCoordinateInterval.DataBindings.Add("Value", _sourceGps, "SendCoordinateInterval", true, DataSourceUpdateMode.OnPropertyChanged);
                numSysOptSendCoordinateTimeout.DataBindings.Add("Value", _sourceGps, "SendCoordinateTimeout", true, DataSourceUpdateMode.OnPropertyChanged);
                // Alarm and prealarm each have a trigger distance and a reset distance on separate
                // controls. The velocity pair follows the same pattern with GpsAlarmVelocity and
                // GpsAlarmVelocityReset.
                this.numSysOptGpsAlarmDistance.DataBindings.Add("Value", _sourceGps, "GpsAlarmDistance", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptGpsAlarmResetDistance.DataBindings.Add("Value", _sourceGps, "GpsAlarmResetDistance", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptGpsPrealarmDistance.DataBindings.Add("Value", _sourceGps, "GpsPrealarmDistance", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptGpsPrealarmResetDistance.DataBindings.Add("Value", _sourceGps, "GpsPrealarmResetDistance", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptGpsAlarmVelocity.DataBindings.Add("Value", _sourceGps, "GpsAlarmVelocity", true, DataSourceUpdateMode.OnPropertyChanged);
                this.numSysOptGpsAlarmResetVelocity.DataBindings.Add("Value", _sourceGps, "GpsAlarmVelocityReset", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptHideDistanceOnGpsStatus.DataBindings.Add("Checked", _sourceGps, "HideDistanceOnGpsStatus", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptGPSAlarmOnSiren.DataBindings.Add("Checked", _sourceGps, "GPSAlarmOnSiren", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptSendGpsCoordinates.DataBindings.Add("Checked", _sourceGps, "SendGpsCoordinates", true, DataSourceUpdateMode.OnPropertyChanged);

                // The area controls bind a Values property, not Checked, so each exchanges
                // whatever Values holds with Area1 to Area4 rather than a single boolean.
                this.chkSysOptGpsArea1.DataBindings.Add("Values", _sourceGps, "Area1", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptGpsArea2.DataBindings.Add("Values", _sourceGps, "Area2", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptGpsArea3.DataBindings.Add("Values", _sourceGps, "Area3", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkSysOptGpsArea4.DataBindings.Add("Values", _sourceGps, "Area4", true, DataSourceUpdateMode.OnPropertyChanged);
                this.cmbSysOptGpsFix.DataBindings.Add("SelectedData", _sourceGps, "GpsFix", true, DataSourceUpdateMode.OnPropertyChanged);
                this.cmbSysOptGpsCoordinatesFormat.DataBindings.Add("SelectedData", _sourceGps, "GpsCoordinatesFormat", true, DataSourceUpdateMode.OnPropertyChanged);
            }

            // Binding delle aree del cruscotto

            if (this._scenarioSectorButtonsSource is null)
            {
                // This source holds a four-by-four grid of scenario and area values. Its
                // BindingComplete handler is wired by the exact name
                // _scanarioSectorButtonsSource_BindingComplete.
                _scenarioSectorButtonsSource = new ScenarioSectorButtonControlsSource(Module);
                _scenarioSectorButtonsSource.BindingComplete += _scanarioSectorButtonsSource_BindingComplete;
                _scenarioSectorButtonsSource.ListChanged += this.SysOption_ListChanged;
                // In each control name, the number after A matches the Area number in the property
                // and the number after TS matches the Scenario number. For example, chbA2TS3 binds
                // Scenario3Area2.
                this.chbA1TS1.DataBindings.Add("Values", _scenarioSectorButtonsSource, "Scenario1Area1", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chbA1TS2.DataBindings.Add("Values", _scenarioSectorButtonsSource, "Scenario2Area1", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chbA1TS3.DataBindings.Add("Values", _scenarioSectorButtonsSource, "Scenario3Area1", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chbA1TS4.DataBindings.Add("Values", _scenarioSectorButtonsSource, "Scenario4Area1", true, DataSourceUpdateMode.OnPropertyChanged);

                this.chbA2TS1.DataBindings.Add("Values", _scenarioSectorButtonsSource, "Scenario1Area2", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chbA2TS2.DataBindings.Add("Values", _scenarioSectorButtonsSource, "Scenario2Area2", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chbA2TS3.DataBindings.Add("Values", _scenarioSectorButtonsSource, "Scenario3Area2", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chbA2TS4.DataBindings.Add("Values", _scenarioSectorButtonsSource, "Scenario4Area2", true, DataSourceUpdateMode.OnPropertyChanged);

                this.chbA3TS1.DataBindings.Add("Values", _scenarioSectorButtonsSource, "Scenario1Area3", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chbA3TS2.DataBindings.Add("Values", _scenarioSectorButtonsSource, "Scenario2Area3", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chbA3TS3.DataBindings.Add("Values", _scenarioSectorButtonsSource, "Scenario3Area3", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chbA3TS4.DataBindings.Add("Values", _scenarioSectorButtonsSource, "Scenario4Area3", true, DataSourceUpdateMode.OnPropertyChanged);

                // The last row binds Area4 for scenarios 1 to 4, completing sixteen bindings, one
                // per control and one per grid cell.
                this.chbA4TS1.DataBindings.Add("Values", _scenarioSectorButtonsSource, "Scenario1Area4", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chbA4TS2.DataBindings.Add("Values", _scenarioSectorButtonsSource, "Scenario2Area4", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chbA4TS3.DataBindings.Add("Values", _scenarioSectorButtonsSource, "Scenario3Area4", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chbA4TS4.DataBindings.Add("Values", _scenarioSectorButtonsSource, "Scenario4Area4", true, DataSourceUpdateMode.OnPropertyChanged);
            }

            if (_scenarioConfigSource is null)
            {
                // The scenario config source binds four scenario names, four flags per scenario
                // and four MaxSicFlag options: 24 bindings in all.
                _scenarioConfigSource = new ScenarioConfigControlsSource(Module);
                _scenarioConfigSource.BindingComplete += _scenarioConfigSource_BindingComplete;
                _scenarioConfigSource.ListChanged += this.SysOption_ListChanged;
                this.txtScenario1Name.DataBindings.Add("Text", _scenarioConfigSource, "Scenario1Name", true, DataSourceUpdateMode.OnPropertyChanged);
                this.txtScenario2Name.DataBindings.Add("Text", _scenarioConfigSource, "Scenario2Name", true, DataSourceUpdateMode.OnPropertyChanged);
                this.txtScenario3Name.DataBindings.Add("Text", _scenarioConfigSource, "Scenario3Name", true, DataSourceUpdateMode.OnPropertyChanged);
                this.txtScenario4Name.DataBindings.Add("Text", _scenarioConfigSource, "Scenario4Name", true, DataSourceUpdateMode.OnPropertyChanged);

                // Each scenario's flags come in a block of four, from chkScenarioNFlag1 to
                // chkScenarioNFlag4, each bound to the property of the same name.
                this.chkScenario1Flag1.DataBindings.Add("Checked", _scenarioConfigSource, "Scenario1Flag1", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkScenario1Flag2.DataBindings.Add("Checked", _scenarioConfigSource, "Scenario1Flag2", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkScenario1Flag3.DataBindings.Add("Checked", _scenarioConfigSource, "Scenario1Flag3", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkScenario1Flag4.DataBindings.Add("Checked", _scenarioConfigSource, "Scenario1Flag4", true, DataSourceUpdateMode.OnPropertyChanged);

                this.chkScenario2Flag1.DataBindings.Add("Checked", _scenarioConfigSource, "Scenario2Flag1", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkScenario2Flag2.DataBindings.Add("Checked", _scenarioConfigSource, "Scenario2Flag2", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkScenario2Flag3.DataBindings.Add("Checked", _scenarioConfigSource, "Scenario2Flag3", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkScenario2Flag4.DataBindings.Add("Checked", _scenarioConfigSource, "Scenario2Flag4", true, DataSourceUpdateMode.OnPropertyChanged);

                this.chkScenario3Flag1.DataBindings.Add("Checked", _scenarioConfigSource, "Scenario3Flag1", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkScenario3Flag2.DataBindings.Add("Checked", _scenarioConfigSource, "Scenario3Flag2", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkScenario3Flag3.DataBindings.Add("Checked", _scenarioConfigSource, "Scenario3Flag3", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkScenario3Flag4.DataBindings.Add("Checked", _scenarioConfigSource, "Scenario3Flag4", true, DataSourceUpdateMode.OnPropertyChanged);

                this.chkScenario4Flag1.DataBindings.Add("Checked", _scenarioConfigSource, "Scenario4Flag1", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkScenario4Flag2.DataBindings.Add("Checked", _scenarioConfigSource, "Scenario4Flag2", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkScenario4Flag3.DataBindings.Add("Checked", _scenarioConfigSource, "Scenario4Flag3", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkScenario4Flag4.DataBindings.Add("Checked", _scenarioConfigSource, "Scenario4Flag4", true, DataSourceUpdateMode.OnPropertyChanged);

                // MaxSicFlag1 to MaxSicFlag4 also bind to the config source, and their property
                // names carry no scenario number.
                this.chkMaxSicFlag1.DataBindings.Add("Checked", _scenarioConfigSource, "MaxSicFlag1", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkMaxSicFlag2.DataBindings.Add("Checked", _scenarioConfigSource, "MaxSicFlag2", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkMaxSicFlag3.DataBindings.Add("Checked", _scenarioConfigSource, "MaxSicFlag3", true, DataSourceUpdateMode.OnPropertyChanged);
                this.chkMaxSicFlag4.DataBindings.Add("Checked", _scenarioConfigSource, "MaxSicFlag4", true, DataSourceUpdateMode.OnPropertyChanged);

            }


            // This runs on every call, outside the guards. The cast throws InvalidCastException if
            // the setup data is not VilleggioSetupDataV8. Otherwise SectorPerAreaType is kept in
            // _lastScenarioType and shown in the combo below.
            _lastScenarioType = ((VilleggioSetupDataV8)Module.Setup.Setup).SectorPerAreaType;
            // The combo is set directly rather than through a binding, so each load refreshes it
            // from the setup data.
            cmbSectorPerArea.SelectedData = _lastScenarioType;
            // The flag is cleared after the combo has been set, so it is false at the end of every
            // load even if setting SelectedData changed it.
            _showableScenarioWarning = false;
        }
    }
}
