/*
 * Builds the Villeggio system options page. The constructor fills its combo boxes with localized
 * StringItem lists, each pairing a label with the value to store, and sets the ranges of its
 * numeric editors. It also hides or removes controls, tab pages and list entries according to the
 * panel's VilleggioVersion. The scenario, scenario-mode, NGTRX channel and supervision-interval
 * lists are built as private arrays in the constructor, but InitPage adds them to their combos, so
 * InitPage must run after construction. SetModificationSource ties each edit to the page's tab
 * control, and EnableTestMode shows one extra NGTRX checkbox.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalleRex.Browsers.Devices.Ngtrx;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Villeggio.Pages;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;
using GalleRex.Localization;
using GalleRex.Localization.Controls;

namespace GalleRex.Browsers.Villeggio
{
    public partial class SysOptionPage : ModulePage, IAdvancedModePage
    {
        #region StringItems
        /// <summary>
        /// Choices for the GPS link operator combo. The first two entries are localized and carry
        /// an empty string as their value. The other three pair a fixed display name with a URL
        /// template, and each template ends in a query parameter left without a value.
        /// </summary>
        public StringItem[] GpsLinkStringItems = new StringItem[]
                                                    {
                                                        new StringItem(VilleggioLocalization.getInstance().StringManager, "SOP_Service", string.Empty),
                                                        new StringItem(VilleggioLocalization.getInstance().StringManager, "SOP_NoService", string.Empty),
                                                        new StringItem("Google Maps", @"http:////maps.google.com//?q=loc:/Lt6,/Ln6&z=" ),
                                                        new StringItem("Yahoo! Maps", @"http:////maps.yahoo.com//map?#mvt=h&lat=/Lt6&lon=/Ln6&zoom=" ),
                                                        new StringItem("CloudMade Maps", @"http:////maps.cloudmade.com//?lat=/Lt6&lng=/Ln6&zoom=" )
                                                    };

        /// <summary>
        /// GPS fix choices stored as bytes 0, 1 and 2, in list order, so the item index equals the
        /// stored byte.
        /// </summary>
        public StringItem[] GpsFixItems = new StringItem[]
                                              {                                             
                                                    new StringItem(VilleggioLocalization.getInstance().StringManager, "SOP_GpsFix2D3D" , (byte) 0),
                                                    new StringItem(VilleggioLocalization.getInstance().StringManager, "SOP_GpsFixOnly3D" , (byte) 1),
                                                    new StringItem(VilleggioLocalization.getInstance().StringManager, "SOP_GpsFixAuto" , (byte) 2)
                                              };

        /// <summary>
        /// Coordinate format choices stored as byte 0 or 1, again matching the item index.
        /// </summary>
        public StringItem[] GpsCoordinatesFormatItems = new StringItem[]
                                              {                                             
                                                    new StringItem(VilleggioLocalization.getInstance().StringManager, "SOP_GpsDegreesAndMinutes" , (byte) 0),
                                                    new StringItem(VilleggioLocalization.getInstance().StringManager, "SOP_GpsDegrees" , (byte) 1)
                                              };


        /// <summary>
        /// RF supervision period choices whose values are RfSupervision members, so the selected
        /// item's value can be read back as that enum.
        /// </summary>
        public StringItem[] RfSupervisionTimeItems = new[]
                                                         {
                                                             new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_RfOff",
                                                                            (RfSupervision) RfSupervision.RfSupervisionOff),
                                                             new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_Rf30min",
                                                                            (RfSupervision) RfSupervision.RfSupervision30min),
                                                             new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_Rf90min",
                                                                            (RfSupervision) RfSupervision.RfSupervision90min),
                                                             new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_Rf3h",
                                                                            (RfSupervision) RfSupervision.RfSupervision3h),
                                                             new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_Rf12h",
                                                                            (RfSupervision) RfSupervision.RfSupervision12h),
                                                             new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_Rf24h",
                                                                            (RfSupervision) RfSupervision.RfSupervision24h)
                                                         };

        /// <summary>
        /// Programmable relay choices. The last entry, keyed "SO_ReleFollowOut63", is removed again
        /// in the constructor for the Compact and CompactNGTRX versions, so code must not assume
        /// all eight are present.
        /// </summary>
        public StringItem[] ReleSettingItems = new[]
                                                   {
                                                       new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_ReleOff",
                                                                      (ProgrammableRele) ProgrammableRele.Off),
                                                       new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_ReleAlarm",
                                                                      (ProgrammableRele) ProgrammableRele.GeneralAlarm),
                                                       new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_ReleTamper",
                                                                      (ProgrammableRele) ProgrammableRele.Tamper),
                                                       new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                                      "SO_ReleFollowOut1", (ProgrammableRele) ProgrammableRele.FollowProgrammableOut1),
                                                       new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                                      "SO_ReleMaxTemperature", (ProgrammableRele) ProgrammableRele.MaxTemperature),
                                                       new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                                      "SO_ReleMinTemperature", (ProgrammableRele) ProgrammableRele.MinTemperature),
                                                       new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                                      "SO_ReleThermostat", (ProgrammableRele) ProgrammableRele.Thermostat),
                                                       new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                                      "SO_ReleFollowOut63", (ProgrammableRele) ProgrammableRele.FollowProgrammableOut63)
                                                   };

        /// <summary>
        /// Pit mode choices carrying PitMode members directly as values.
        /// </summary>
        public StringItem[] PitModeItems = new StringItem[]
                                               {
                                                   new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_PitModeOff", PitMode.ModeOff),
                                                   new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_PitModeOn", PitMode.ModeOn),
                                                   new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_PitModeOnForKeyboardOperation",
                                                                  PitMode.ModeOnForKeyboardOperation)
                                               };

        /// <summary>
        /// Idle backlight levels stored as bytes 60, 20 and 0. The list starts at the medium level,
        /// not at off, so the item index is not ordered by brightness.
        /// </summary>
        public StringItem[] BacklightValueItems = new StringItem[]
                                                      {
                                                          new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_BacklightMedium",
                                                                         (byte) 60),
                                                          new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_BacklightLow", (byte) 20),
                                                          new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_BacklightOff", (byte) 0)
                                                      };

        /// <summary>
        /// Low GSM delay choices as bytes. The day entries store 24 times the day count, e.g. 3d is
        /// 72 and 10d is 240, which still fits in a byte. The manual entry takes 255, so no delay
        /// entry can collide with it.
        /// </summary>
        public StringItem[] AutomaticLowGsmDelayItems = new[]  
                                                           { 
                                                             new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_LowGsmOff", (byte)0),
                                                             new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_LowGsm1h", (byte)1),
                                                             new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_LowGsm3h", (byte)3),
                                                             new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_LowGsm6h", (byte)6),
                                                             new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_LowGsm12h", (byte)12),
                                                             new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_LowGsm1d", (byte)24),
                                                             new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_LowGsm3d", (byte)(24*3)),
                                                             new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_LowGsm5d", (byte)(24*5)),
                                                             new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_LowGsm10d", (byte)(24*10)),
                                                             new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_LowGsmManual", (byte)255),
                                                           };

        /// <summary>
        /// Siren status choices whose values are Bindings.SirenStatus members.
        /// </summary>
        public StringItem[] SirenStatusItems = new StringItem[]
                                                  {
                                                    new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_SirenDisabled", Bindings.SirenStatus.Disabled),
                                                    new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_SirenEnabled24h", Bindings.SirenStatus.Enabled24h),
                                                    new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_SirenEnabled", Bindings.SirenStatus.Enabled)
                                                  };

        /// <summary>
        /// Buzzer arm volume choices stored as bytes 0 to 2, equal to the item index.
        /// </summary>
        public StringItem[] BuzzerArmVolumeItems = new StringItem[]
                                                       {
                                                           new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_BuzzerArmVolume0", (byte)0),
                                                           new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_BuzzerArmVolume1", (byte)1),
                                                           new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_BuzzerArmVolume2", (byte)2),
                                                       };

        /// <summary>
        /// Onboard keypad presentation area choices. The labels "1" to "4" map to zero-based bytes
        /// 0 to 3, so the label is one more than the stored value. The localized system keypad
        /// entry stores 4.
        /// </summary>
        public StringItem[] OnboardPresentationAreaItems = new StringItem[]
                                                              {
                                                                  new StringItem("1", (byte)0),
                                                                  new StringItem("2", (byte)1),
                                                                  new StringItem("3", (byte)2),
                                                                  new StringItem("4", (byte)3),
                                                                  new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_SystemKeypad", (byte)4),
                                                              };
        #endregion StringItems

        /// <summary>
        /// Sets up every control whose content does not depend on loaded data: combo lists, numeric
        /// ranges, and version-dependent visibility. The version checks read VilleggioVersion from
        /// Module cast to BrowserVilleggio.
        /// </summary>
        public SysOptionPage(BrowserVilleggio module)
            : base(module, "SOP_Title", ModuleIcons.ImpostazioniSistema)
        {
            // Designer controls must exist before any of the assignments below touch them.
            InitializeComponent();
            txtSysOptCustomUrl.LostFocus += txtSysOptCustomUrl_LostFocus;
            txtSysOptConnectServerPort.LostFocus += txtSysOptConnectServerPort_LostFocus;
            // The picture boxes show stock system icons converted to bitmaps: three information
            // icons and one warning icon.
            pictureBox1.Image = SystemIcons.Information.ToBitmap();
            pictureBox2.Image = SystemIcons.Warning.ToBitmap();
            pictureBox3.Image = SystemIcons.Information.ToBitmap();
            pictureBox4.Image = SystemIcons.Information.ToBitmap();
            // The label text is looked up in StringManager under a key equal to the control's own
            // name.
            lblInformationSupervNGTRX.Text = StringManager.GetString("lblInformationSupervNGTRX");

            // The welcome text is limited to 16 characters at input time.
            txtSysOptWelcome.MaxLength = 16;
            cmbSysOptRfTime.Items.AddRange(RfSupervisionTimeItems);
            cmbSysOptRele.Items.AddRange(ReleSettingItems);

            // Compact and CompactNGTRX panels drop the relay option that follows output 63.
            if (((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Compact ||
                ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.CompactNGTRX)
            {
                // The loop finds the item by its resource key and not by position.
                foreach (StringItem material in cmbSysOptRele.Items)
                {
                    if (material.Key == "SO_ReleFollowOut63")
                    {
                        // Removing from the collection while enumerating it is only tolerated
                        // because the loop breaks right after. Another MoveNext would throw
                        // InvalidOperationException.
                        cmbSysOptRele.Items.Remove(material);
                        break;
                    }
                }
            }

            // Only the plain Compact version hides the Wi-Fi group and the IP flag checkbox.
            // CompactNGTRX keeps them.
            if (((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Compact)
            {
                groupSysOptWifi.Visible = false;
                chkSysOptIpFlag1.Visible = false;
            }

            cmbSysOptPitMode.Items.AddRange(PitModeItems);

            cmbSysOptIdleLight.Items.AddRange(BacklightValueItems);

            cmbSysOptLowGsmDelay.Items.AddRange(AutomaticLowGsmDelayItems);

            cmbSysOptSirenStatus.Items.AddRange(SirenStatusItems);

            cmbSysOptBuzzerArmVolume.Items.AddRange(BuzzerArmVolumeItems);

            // External battery low level runs from 0 to 30 in steps of 0.1, shown with one
            // decimal. TagToShow hands the custom control a localization key.
            numSysOptExternalBatteryLowLevel.TagToShow = "SO_ExternalBatteryLowDisabled";
            numSysOptExternalBatteryLowLevel.Minimum = (decimal)0;
            numSysOptExternalBatteryLowLevel.Maximum = (decimal)30.0;
            numSysOptExternalBatteryLowLevel.Increment = (decimal)0.1;
            numSysOptExternalBatteryLowLevel.DecimalPlaces = 1;
            // Alarm and tamper editors share the range 0 to 108 with increment 1. Step is a
            // separate property of the custom control, set to 5 for both.
            numSysOptAlarm.Step = 5;
            numSysOptAlarm.Minimum = (decimal)0;
            numSysOptAlarm.Maximum = (decimal)108;
            numSysOptAlarm.Increment = (decimal)1;
            numSysOptTamper.Step = 5;
            numSysOptTamper.Minimum = (decimal)0;
            numSysOptTamper.Maximum = (decimal)108;
            numSysOptTamper.Increment = (decimal)1;
            // The periodic call range 0 to 65535 is the full range of an unsigned 16-bit value.
            // DaysUnit is assigned further down.
            numSysOptPeriodicCall.Step = 1800;
            numSysOptPeriodicCall.Minimum = (decimal)0;
            numSysOptPeriodicCall.Maximum = (decimal)65535;
            numSysOptPeriodicCall.Increment = (decimal)1;

            // The double confirmation time range 0 to 255 fits a byte. Its TagToShow key is set
            // like the battery editor's.
            numSysOptDoubleConfirmTime.Step = 10;
            numSysOptDoubleConfirmTime.Minimum = (decimal)0;
            numSysOptDoubleConfirmTime.Maximum = (decimal)255;
            numSysOptDoubleConfirmTime.Increment = (decimal)1;
            numSysOptDoubleConfirmTime.TagToShow = "SOP_DoubleConfirmDisabled";

            // Emergency light time is limited to 0 to 10. Both siren volume editors take 1 to 8,
            // and the buzzer volume takes 1 to 4.
            numSysOptEmergencyLightTime.Minimum = (decimal)0;
            numSysOptEmergencyLightTime.Maximum = (decimal)10;
            numSysOptEmergencyLightTime.Increment = (decimal)1;
            numSysOptEmergencyLightTime.TagToShow = "SOP_EmergencyLightTime";
            numSysOptSirenVolumeIntrusion.Minimum = (decimal)1;
            numSysOptSirenVolumeIntrusion.Maximum = (decimal)8;
            numSysOptSirenVolume24h.Minimum = (decimal)1;
            numSysOptSirenVolume24h.Maximum = (decimal)8;
            numSysOptBuzzerVolume.Minimum = (decimal)1;
            numSysOptBuzzerVolume.Maximum = (decimal)4;
            // Power failure delay is limited to 0 to 255 with Step 60.
            numSysOptPowerFailure.Step = 60;
            numSysOptPowerFailure.Minimum = (decimal)0;
            numSysOptPowerFailure.Maximum = (decimal)255;
            numSysOptPowerFailure.Increment = (decimal)1;
            // Plant test range is 4 to 52. Input AND time is 3 to 255.
            numSysOptPlantTestRange.Minimum = (decimal)4;
            numSysOptPlantTestRange.Maximum = (decimal)52;
            numSysOptInputAndTime.Minimum = (decimal)3;
            numSysOptInputAndTime.Maximum = (decimal)255;
            numSysOptInputAndTime.Increment = (decimal)1;

            // Selecting index 0 starts the operator combo on its first localized entry, whose
            // value is an empty string.
            cmbSysOptGpsLinkStringOperator.Items.AddRange(GpsLinkStringItems);
            cmbSysOptGpsLinkStringOperator.SelectedIndex = 0;
            // The zoom combo mixes one localized StringItem at index 0 with plain strings "2" to
            // "18", 18 items in all. Code that reads it must handle both item types. Index 1 holds
            // "2" and index 17 holds "18", so any index above 0 shows the value index plus one.
            cmbSysOptGpsLinkStringZoom.Items.Add(new StringItem(StringManager, "GNR_Zoom"));
            for (int i = 2; i <= 18; i++)
            {
                cmbSysOptGpsLinkStringZoom.Items.Add(i.ToString());
            }
            // The zoom combo starts on the label entry, not on a numeric zoom.
            cmbSysOptGpsLinkStringZoom.SelectedIndex = 0;

            cmbSysOptGpsFix.Items.AddRange(GpsFixItems);
            cmbSysOptGpsCoordinatesFormat.Items.AddRange(GpsCoordinatesFormatItems);
        
            cmbControlDeviceOnboardKeypad.Items.AddRange(OnboardPresentationAreaItems);
            // The days label for the periodic call editor is localized once here.
            numSysOptPeriodicCall.DaysUnit = StringManager.GetString("GNR_Days");

            StringManager.LanguadeIDChanged += new EventHandler(StringManager_LanguadeIDChanged);

            // Flag 0 is hidden for Compact, CompactNGTRX and Basic, and stays visible for every
            // other version.
            switch (((BrowserVilleggio)Module).VilleggioVersion)
            {
                case VilleggioVersion.Compact:
                case VilleggioVersion.CompactNGTRX:
                case VilleggioVersion.Basic:
                    chkSysOptFlag0.Visible = false;
                    break;
            }

            // The GPS tab is removed, not hidden, and only for Compact, so its controls are no
            // longer reachable through tabControl1.
            if (((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Compact)
            {
                tabControl1.TabPages.Remove(tpGPS);
            }

            // The NGTRX tab is removed for Compact, Basic and Domo. CompactNGTRX and DomoNGTRX
            // keep it.
            if (((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Compact ||
                    ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Basic ||
                    ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Domo)
            {
                tabControl1.TabPages.Remove(tpNGTRX);
            }

            // Within the NGTRX tab, the radio head group is shown only for DomoNGTRX, so
            // CompactNGTRX has the tab without this group.
            if(((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.DomoNGTRX)
            {
                gbRadioHeadNGTRX.Visible = true;
            }
            else
            {
                gbRadioHeadNGTRX.Visible = false;
            }
        
            // The scenario type list is kept in a field, not added here. InitPage adds it to
            // cmbSectorPerArea.
            _scenarioTypes = new StringItem[]
                                 {
                                     new StringItem(VilleggioLocalization.getInstance().StringManager, "cmbA4xS4",
                                                    (ScenarioType) ScenarioType.Area4Sector4),
                                     new StringItem(VilleggioLocalization.getInstance().StringManager, "cmbA2xS8",
                                                    (ScenarioType) ScenarioType.Area2Sector8),
                                     new StringItem(VilleggioLocalization.getInstance().StringManager, "cmbA1xS16",
                                                    (ScenarioType) ScenarioType.Area1Sector16)
                                 };

            // Scenario mode choices go to cmbScenarioMode in InitPage.
            _scenarioModes = new StringItem[]
                                 {
                                     new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                    "cmbScenarioPanelLevel", (ScenarioModeEnum) ScenarioModeEnum.PanelLevel),
                                     new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                    "cmbScenarioAreaLevel", (ScenarioModeEnum) ScenarioModeEnum.AreaLevel),
                                     new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                    "cmbScenarioSectorLevel", (ScenarioModeEnum) ScenarioModeEnum.SectorLevel)
                                 };

            // NGTRX channels 1 to 3, added to cmbChannelNGTRX in InitPage.
            _channelNGTRX = new StringItem[]
                                 {
                                     new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                    "userRemoteChannel1", (EnumChannelVilleggioNGTRX)EnumChannelVilleggioNGTRX.CHANNEL_1),
                                     new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                    "userRemoteChannel2", (EnumChannelVilleggioNGTRX)EnumChannelVilleggioNGTRX.CHANNEL_2),
                                     new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                    "userRemoteChannel3", (EnumChannelVilleggioNGTRX)EnumChannelVilleggioNGTRX.CHANNEL_3)
                                 };
            // NGTRX supervision interval choices, ordered from the longest interval to the
            // shortest and added to cmbSupervisorIntervalNGTRX in InitPage.
            _supervisorIntervalNGTRX = new StringItem[]
                                            {
                                                new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                               "NGTRXIntervalMinutes240WithACK", (EnumOptionSupervisorIntervalNGTRX)EnumOptionSupervisorIntervalNGTRX.Minutes240_WithACK),
                                                new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                               "NGTRXIntervalMinutes120WithACK", (EnumOptionSupervisorIntervalNGTRX)EnumOptionSupervisorIntervalNGTRX.Minutes120_WithACK),
                                                new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                               "NGTRXIntervalMinutes60WithACK", (EnumOptionSupervisorIntervalNGTRX)EnumOptionSupervisorIntervalNGTRX.Minutes60_WithACK),
                                                new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                               "NGTRXIntervalMinutes20WithACK", (EnumOptionSupervisorIntervalNGTRX)EnumOptionSupervisorIntervalNGTRX.Minutes20_WithACK),
                                                new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                               "NGTRXIntervalSeconds300WithACK", (EnumOptionSupervisorIntervalNGTRX)EnumOptionSupervisorIntervalNGTRX.Seconds300_WithACK)
                                            };
            _powerPerformanceNGTRX = new StringItem[]
                                          {
                                              new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                             "NGTRXPowersAutomatic", (EnumPowerPerformanceNGTRX)EnumPowerPerformanceNGTRX.Automatic),
                                              new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                             "NGTRXPowersMinimum", (EnumPowerPerformanceNGTRX)EnumPowerPerformanceNGTRX.Minimum),
                                              new StringItem(VilleggioLocalization.getInstance().StringManager,
                                                             "NGTRXPowersMaximum", (EnumPowerPerformanceNGTRX)EnumPowerPerformanceNGTRX.Maximum)
                                          };
        }

        /// <summary>
        /// Records the control that caused an edit. The page, the sender and tabControl1 go into a
        /// ThermostatModuleEditSource assigned to ModificationSource.
        /// </summary>
        protected override void SetModificationSource(Control sender)
        {
            ModificationSource = new ThermostatModuleEditSource(this, sender, tabControl1);
        }

        /// <summary>
        /// Runs the base initialization first, then appends the list fields built in the
        /// constructor to their combos. AddRange appends rather than replaces, so each call adds
        /// another copy of these entries.
        /// </summary>
        public override void InitPage()
        {
            base.InitPage();

            cmbSectorPerArea.Items.AddRange(_scenarioTypes);
            cmbScenarioMode.Items.AddRange(_scenarioModes);
            cmbChannelNGTRX.Items.AddRange(_channelNGTRX);
            cmbSupervisorIntervalNGTRX.Items.AddRange(_supervisorIntervalNGTRX);
        }

        /// <summary>
        /// Makes the LBT multi-channel checkbox visible. Nothing in this listing hides it again
        /// once shown.
        /// </summary>
        public void EnableTestMode()
        {
            chkEnableLBTMultiChannelNGTRX.Visible = true;
        }
    }
}
