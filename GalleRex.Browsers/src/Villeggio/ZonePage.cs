/*
 * Holds the localized option lists and start-up layout for the zone configuration tab of a
 * Villeggio panel browser. Each public StringItem array pairs a resource key, or a literal label,
 * with the device value it stands for: a UInt16 zone event code or a member of an NGTRX setup
 * enum. The constructor builds the designer controls first, then puts icons on the notice picture
 * boxes. It then builds the input type list and drops tab pages according to the panel version
 * read from the owning BrowserVilleggio module. It stores that list in _zoneInputTypes and
 * subscribes to the string manager's language change event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.Ngtrx;
using Device485Setup = GalleRex.Browsers.Devices.Device485Setup;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.Villeggio.Pages;
using GalleRex.Localization;

namespace GalleRex.Browsers.Villeggio
{
	public partial class ZonePage : TabModulePage, IAdvancedModePage
	{
		#region controls
		/// <summary>
		/// Full zone event list. Each entry uses the resource key "ZoneEvent" followed by its own
		/// code, so a new code needs a matching resource string. The codes are not contiguous: 1,
		/// 16, 17 and most values between 19 and 80 are absent. There are 31 entries, ending with
		/// 65025 and 65535.
		/// </summary>
		public StringItem[] ZoneEvents = new StringItem[] { 	
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent0", (UInt16) 0), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent2", (UInt16) 2), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent3", (UInt16) 3), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent4", (UInt16) 4), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent5", (UInt16) 5), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent6", (UInt16) 6), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent7", (UInt16) 7), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent8", (UInt16) 8), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent9", (UInt16) 9), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent10", (UInt16) 10), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent11", (UInt16) 11), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent12", (UInt16) 12), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent13", (UInt16) 13), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent14", (UInt16) 14), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent15", (UInt16) 15), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent18", (UInt16) 18), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent19", (UInt16) 19),			
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent43", (UInt16) 43),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent44", (UInt16) 44),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent46", (UInt16) 46),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent72", (UInt16) 72),

			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent80", (UInt16) 80),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent81", (UInt16) 81),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent82", (UInt16) 82),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent83", (UInt16) 83),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent84", (UInt16) 84),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent85", (UInt16) 85),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent86", (UInt16) 86),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent87", (UInt16) 87),

			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent65025", (UInt16) 65025),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent65535", (UInt16) 65535)
		};

		/// <summary>
		/// A subset of ZoneEvents with the same keys and codes: 20 entries against 31. It leaves
		/// out 5, 7, 10, 12 to 15, 18, 19, 72 and 65535, so any code listed here also resolves in
		/// the full list.
		/// </summary>
		public StringItem[] BasicZoneEvents = new StringItem[] { 	
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent0", (UInt16) 0), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent2", (UInt16) 2), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent3", (UInt16) 3), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent4", (UInt16) 4), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent6", (UInt16) 6), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent8", (UInt16) 8), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent9", (UInt16) 9), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent11", (UInt16) 11), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent43", (UInt16) 43),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent44", (UInt16) 44),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent46", (UInt16) 46),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent80", (UInt16) 80),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent81", (UInt16) 81),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent82", (UInt16) 82),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent83", (UInt16) 83),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent84", (UInt16) 84),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent85", (UInt16) 85),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent86", (UInt16) 86),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent87", (UInt16) 87),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "ZoneEvent65025", (UInt16) 65025)
		};

		/// <summary>
		/// Five supervision choices backed by Device485Setup.RiverRfSupervision values. The array
		/// runs from RfOff up to Rf12h, and that is the order in which the entries are listed.
		/// </summary>
		public StringItem[] RiverRfSupervisionTimeItems = new StringItem[] { 	
			new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_RfOff", Device485Setup.RiverRfSupervision.RfOff), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_Rf30min", Device485Setup.RiverRfSupervision.Rf30Min), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_Rf90min", Device485Setup.RiverRfSupervision.Rf90Min), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_Rf3h", Device485Setup.RiverRfSupervision.Rf3h), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_Rf12h", Device485Setup.RiverRfSupervision.Rf12h)
		};

		/// <summary>
		/// Buzzer choices for perimeter NGTRX sensors. It shares EnumSensorNGTRXBuzzer with
		/// ZoneBuzzerVolumetriciNGTRX, so a stored value means the same thing in both lists.
		/// </summary>
		public StringItem[] ZoneBuzzerPerimetraliNGTRX = new StringItem[] { 	
			new StringItem(VilleggioLocalization.getInstance().StringManager, "SensorBuzzerNGTRXAlarm", EnumSensorNGTRXBuzzer.Alarm), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "SensorBuzzerNGTRXAlarmReset", EnumSensorNGTRXBuzzer.AlarmReset),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "SensorBuzzerNGTRXDisabled", EnumSensorNGTRXBuzzer.Disabled)
		};

		/// <summary>
		/// Two choices only: AlarmReset from the perimeter list has no entry here. A stored
		/// AlarmReset value therefore has no matching item in this array.
		/// </summary>
		public StringItem[] ZoneBuzzerVolumetriciNGTRX = new StringItem[] { 	
			new StringItem(VilleggioLocalization.getInstance().StringManager, "SensorBuzzerScorpioNGTRXAlarm", EnumSensorNGTRXBuzzer.Alarm), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "SensorBuzzerScorpioNGTRXDisabled", EnumSensorNGTRXBuzzer.Disabled)
		};

		/// <summary>
		/// Three power modes: Automatic first, then Minimum and Maximum. The trailing comma after
		/// the last item adds no extra element.
		/// </summary>
		public StringItem[] ZonePowerNGTRX = new StringItem[] { 	
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXPowersAutomatic", EnumPowerPerformanceNGTRX.Automatic), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXPowersMinimum", EnumPowerPerformanceNGTRX.Minimum),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXPowersMaximum", EnumPowerPerformanceNGTRX.Maximum),
		};
		
		/// <summary>
		/// DefaultWarning comes first. The remaining five are the acknowledged intervals, running
		/// from 240 minutes down to 300 seconds.
		/// </summary>
		public StringItem[] SupervisorIntervalNGTRX = new StringItem[] { 	
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXIntervalMinutesDefault", EnumSupervisorIntervalNGTRX.DefaultWarning), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXIntervalMinutes240WithACK", EnumSupervisorIntervalNGTRX.Minutes240WithAck),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXIntervalMinutes120WithACK", EnumSupervisorIntervalNGTRX.Minutes120WithAck),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXIntervalMinutes60WithACK", EnumSupervisorIntervalNGTRX.Minutes60WithAck),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXIntervalMinutes20WithACK", EnumSupervisorIntervalNGTRX.Minutes20WithAck),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXIntervalSeconds300WithACK", EnumSupervisorIntervalNGTRX.Seconds300WithAck),
		};

		/// <summary>
		/// The resource keys are numbered 0 to 3 while the enum members carry the durations, 30 s,
		/// 1, 2 and 3 min. Key suffix and duration name therefore differ; map between them by the
		/// enum value.
		/// </summary>
		public StringItem[] IntervalInhibitionNGTRX = new StringItem[] { 	
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXIntervalInhibition0", EnumSensorNGTRXInhibition.Inhibition30Sec), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXIntervalInhibition1", EnumSensorNGTRXInhibition.Inhibition1min), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXIntervalInhibition2", EnumSensorNGTRXInhibition.Inhibition2min), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXIntervalInhibition3", EnumSensorNGTRXInhibition.Inhibition3min)
		};
		
		/// <summary>
		/// Blade and Scorpio reuse the same "NGTRXNumberImpulse" keys, but each list carries its
		/// own enum type. A selected item's value has to be read as the enum of the list it came
		/// from.
		/// </summary>
		public StringItem[] SensibilityBladeNGTRX = new StringItem[] { 	
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXNumberImpulse1", EnumBladeNGTRXSensibility.Sensibility1), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXNumberImpulse2", EnumBladeNGTRXSensibility.Sensibility2)
		};
		
		/// <summary>
		/// Three impulse counts here against two for Blade. The labels come from the same shared
		/// resource keys.
		/// </summary>
		public StringItem[] SensibilityScorpioNGTRX = new StringItem[] { 	
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXNumberImpulse1", EnumScorpioNGTRXSensibility.Sensibility1), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXNumberImpulse2", EnumScorpioNGTRXSensibility.Sensibility2), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXNumberImpulse3", EnumScorpioNGTRXSensibility.Sensibility3)
		};
		
		/// <summary>
		/// Condor has its own sensibility keys rather than the shared impulse keys.
		/// </summary>
		public StringItem[] SensibilityCondorNGTRX = new StringItem[] { 	
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXCondorSensibility1", EnumCondorNGTRXSensibility.Sensibility1), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXCondorSensibility2", EnumCondorNGTRXSensibility.Sensibility2)
		};

		/// <summary>
		/// Three range levels. PiezoChannelNGTRX reuses these same keys with a different enum.
		/// </summary>
		public StringItem[] RangeBladeNGTRX = new StringItem[] { 	
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXRangeLow", EnumBladeNGTRXRange.Low), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXRangeMedium", EnumBladeNGTRXRange.Medium), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXRangeHigh", EnumBladeNGTRXRange.High)
		};
		
		/// <summary>
		/// Scorpio exposes only the two extremes, Min and Max.
		/// </summary>
		public StringItem[] RangeScorpioNGTRX = new StringItem[] { 	
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXRangeMin", EnumScorpioNGTRXRange.Min), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXRangeMax", EnumScorpioNGTRXRange.Max)
		};
		
		/// <summary>
		/// Labels here are literal percentage strings rather than resource keys, so they stay the
		/// same whichever language is selected.
		/// </summary>
		public StringItem[] RangeCondorNGTRX = new StringItem[] { 	
			new StringItem("25%", EnumCondorNGTRXRange.Percentage_25), 
			new StringItem("50%", EnumCondorNGTRXRange.Percentage_50),
			new StringItem("75%", EnumCondorNGTRXRange.Percentage_75),
			new StringItem("100%", EnumCondorNGTRXRange.Percentage_100),
		};
		
		/// <summary>
		/// Channel types for the standard variant: Nc plus both shutter directions.
		/// </summary>
		public StringItem[] TypeChannelNGTRX = new StringItem[] { 	
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXTypeChannel0", EnumSensorTypeNGTRX.Nc), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXTypeChannel1", EnumSensorTypeNGTRX.TapparellaApre), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXTypeChannel2", EnumSensorTypeNGTRX.TapparellaChiude)
		};
		
		/// <summary>
		/// Same keys and enum as TypeChannelNGTRX but without TapparellaApre, leaving two entries.
		/// </summary>
		public StringItem[] TypeChannelCNGTRX = new StringItem[] { 	
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXTypeChannel0", EnumSensorTypeNGTRX.Nc), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXTypeChannel2", EnumSensorTypeNGTRX.TapparellaChiude)
		};

		/// <summary>
		/// The array order is 30, 40, 20, 50 ms while the key suffixes are 1, 2, 0, 3. A position
		/// in this array is therefore neither the key number nor the time order; look items up by
		/// their enum value.
		/// </summary>
		public StringItem[] TimeChannelNGTRX = new StringItem[] { 	
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXTimeChannel1", EnumFastTimeNGTRX.Fast_30ms), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXTimeChannel2", EnumFastTimeNGTRX.Fast_40ms),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXTimeChannel0", EnumFastTimeNGTRX.Fast_20ms),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXTimeChannel3", EnumFastTimeNGTRX.Fast_50ms)
		};
		
		/// <summary>
		/// Impulse counts double at each step: 1, 2, 4, 8. Each entry uses the key whose number
		/// matches its count.
		/// </summary>
		public StringItem[] SensibilityFastChannelNGTRX = new StringItem[] { 	
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXNumberImpulse1", EnumFastChannelNGTRXSensibility.Sensibility1),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXNumberImpulse2", EnumFastChannelNGTRXSensibility.Sensibility2),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXNumberImpulse4", EnumFastChannelNGTRXSensibility.Sensibility4),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXNumberImpulse8", EnumFastChannelNGTRXSensibility.Sensibility8)
		};
		
		/// <summary>
		/// Reuses the Low/Medium/High range keys, but the values are EnumIntegrationNGTRX members
		/// rather than EnumBladeNGTRXRange.
		/// </summary>
		public StringItem[] PiezoChannelNGTRX = new StringItem[] { 	
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXRangeLow", EnumIntegrationNGTRX.LowRange), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXRangeMedium", EnumIntegrationNGTRX.MediumRange), 
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXRangeHigh", EnumIntegrationNGTRX.HighRange)
		};

		/// <summary>
		/// Starts as true, so the page begins in advanced operation mode.
		/// </summary>
		private bool _isAdvancedOperationMode = true;
		/// <summary>
		/// Initialized to 255, the largest value a byte can hold.
		/// </summary>
		private byte _tresCopiedType = 255;
		#endregion

		/// <summary>
		/// The base page receives the title resource key and the inputs icon.
		/// </summary>
		public ZonePage(BrowserModule module)
			: base(module, "ZP_Title", ModuleIcons.Ingressi)
		{
			// Must run first: the picture boxes, label and tabControl used below are created here
			// and are null until it returns.
			InitializeComponent();
			
			// creates the default bitmaps
			pictureBox1.Image = SystemIcons.Information.ToBitmap();
			pictureBox2.Image = SystemIcons.Information.ToBitmap();
			// Boxes 3, 4 and 7 get the warning icon; 1, 2 and 5 get the information icon. Each
			// ToBitmap call produces its own Bitmap.
			pictureBox3.Image = SystemIcons.Warning.ToBitmap();
			pictureBox4.Image = SystemIcons.Warning.ToBitmap();
			pictureBox5.Image = SystemIcons.Information.ToBitmap();
			pictureBox7.Image = SystemIcons.Warning.ToBitmap();
			// Resolved once from the page's string manager at construction time.
			lblInformationSupervNGTRX.Text = StringManager.GetString("lblInformationSupervNGTRX");
			
			// The order of Add calls fixes the order of entries in _zoneInputTypes, so inserting a
			// type shifts the position of every type after it.
			List<StringItem> inputTypes = new List<StringItem>();
			// The first five types are added for every panel version.
			inputTypes.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "cmbZoneNa",  InputType.NormallyOpened));
			inputTypes.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "cmbZoneNotAcquired",  InputType.NotAcquired));
			inputTypes.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "cmbZoneNc", InputType.NormallyClosed));
			inputTypes.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "cmbZoneBalanced", InputType.Balanced));
			inputTypes.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "cmbZoneTripleBal", InputType.TripleBalance));

			// Hard cast: if Module is not a BrowserVilleggio this throws InvalidCastException
			// before any input type beyond the first five is added.
			VilleggioVersion pnlVersion = ((BrowserVilleggio)Module).VilleggioVersion;
			// The Compact variants get neither split type. Every other version gets both, placed
			// after TripleBalance.
			switch (pnlVersion)
			{
				case VilleggioVersion.Compact:
				case VilleggioVersion.CompactNGTRX:
					break;
				default:
					inputTypes.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "cmbZoneSplit",InputType.Split));
					inputTypes.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "cmbZoneExtendedSplit",InputType.ExtendedSplit));
					break;
			}
			// Fast and Radio are added for all versions, after the split types where those exist.
			inputTypes.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "cmbZoneFast",InputType.Fast));
			inputTypes.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "cmbZoneRadio",InputType.Radio));

			// TransponderRadio follows Radio for every version except Compact and CompactNGTRX.
			switch (pnlVersion)
			{
				case VilleggioVersion.Compact:
				case VilleggioVersion.CompactNGTRX:
					break;
				default:
					inputTypes.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "cmbZoneTransponderRadio", InputType.TransponderRadio));
					break;
			}
			// Only Domo and DomoNGTRX add TransponderCable and Tres. Worked totals: Basic ends
			// with 11 types, Domo with 13, Compact with 8.
			if (pnlVersion == VilleggioVersion.Domo || pnlVersion == VilleggioVersion.DomoNGTRX)
			{
				inputTypes.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "cmbZoneTransponderCable", InputType.TransponderCable));
				inputTypes.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "cmbZoneTres", InputType.Tres));
			}
			else if (pnlVersion == VilleggioVersion.Basic)
			{
				// Basic keeps tabPage3 but loses tabPage4.
				tabControl.TabPages.Remove(tabPage4);
			}
			else if (pnlVersion == VilleggioVersion.Compact || pnlVersion == VilleggioVersion.CompactNGTRX)
			{
				// Both Compact variants lose tabPage3 and tabPage4. Any version not named in this
				// chain keeps both tabs.
				tabControl.TabPages.Remove(tabPage3);
				tabControl.TabPages.Remove(tabPage4);
			}
            
			// Only the non-NGTRX Compact, Basic and Domo lose tabPage5, so CompactNGTRX and
			// DomoNGTRX keep it. Plain Compact is thus left without tabs 3, 4 and 5.
			if (pnlVersion == VilleggioVersion.Compact || pnlVersion == VilleggioVersion.Basic || pnlVersion == VilleggioVersion.Domo)
			{
				tabControl.TabPages.Remove(tabPage5);
			}
			// OutputStatus is added last for every version, so it is always the final input type.
			inputTypes.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "cmbZoneOutputStatus", InputType.OutputStatus));

			// ToArray copies the list, so later changes to inputTypes would not reach
			// _zoneInputTypes.
			_zoneInputTypes = inputTypes.ToArray();

			// Subscribed after all controls and lists are built, so a language change can only
			// refresh a fully built page. The event name is used exactly as the string manager
			// declares it.
			StringManager.LanguadeIDChanged += new EventHandler(StringManager_LanguadeIDChanged);
		}
        
        /// <summary>
        /// Only sets the NGTRX device setup control's Visible to true. Nothing in this method sets
        /// it back to false.
        /// </summary>
        public void EnableTestMode()
        {
            tbDeviceSetupNGTRX.Visible = true;
        }
	}
}
