/*
 * Binds the scenario names and the per-scenario disable flags of the setup to the scenario
 * configuration tab. Each name property reads and writes one ScenarioName entry, and each flag
 * property goes through GetFlag and SetFlag to one bit of one ScenarioFlag entry, so every value
 * lives in the setup and nothing is cached here. OnSetupChanged hooks both sections, so any change
 * in them refreshes the bound properties. A second instance built on the default setup backs the
 * comparison and the reset in IsBaseOperationModeCompatible. ScenarioConfigControlsSource builds
 * the bound object from the module's setup and default setup.
 */
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The names of the four scenarios and what each disables (ScenarioFlag entries 0 to 3), and
    /// what the maximum security disables (entry 4). The scenario tab is shown only in advanced
    /// mode, so names and flags are compared with the default.
    /// </summary>
    internal class ScenarioConfigControls : VilleggioBindingItem
    {
        #region Constants
        /// <summary>
        /// The maximum security flags use the ScenarioFlag entry whose index equals the number of
        /// scenario names, the one right after the scenario entries, so the flag section must hold
        /// at least one entry more than the name section.
        /// </summary>
        private const int MAX_SECURITY = (int)VilleggioSetupDataV8.SCENARIO_NAME_COUNT;
        #endregion

        #region Fields
        /// <summary>
        /// Defaults used by IsBaseOperationModeCompatible; null when no default data is given.
        /// </summary>
        private ScenarioConfigControls _default;
        #endregion

        #region Constructor
        public ScenarioConfigControls(VilleggioSetupV8 data) : this(data, null)
        {
        }

        public ScenarioConfigControls(VilleggioSetupV8 data, VilleggioSetupV8 defaultData) : base(data)
        {
            // The default instance is built with the one-argument constructor, so it has no
            // default of its own and the chain stops after one level.
            if (defaultData != null) _default = new ScenarioConfigControls(defaultData);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Scenario n's name is ScenarioName entry n - 1, read and written directly in the setup.
        /// </summary>
        public string Scenario1Name
        {
            get { return SetupData.ScenarioName[0].Value; }
            set { SetupData.ScenarioName[0].Value = value; }
        }
        public string Scenario2Name
        {
            get { return SetupData.ScenarioName[1].Value; }
            set { SetupData.ScenarioName[1].Value = value; }
        }
        public string Scenario3Name
        {
            get { return SetupData.ScenarioName[2].Value; }
            set { SetupData.ScenarioName[2].Value = value; }
        }
        public string Scenario4Name
        {
            get { return SetupData.ScenarioName[3].Value; }
            set { SetupData.ScenarioName[3].Value = value; }
        }
        /// <summary>
        /// The entry index is the scenario number minus one. Flag x is the same ScenarioFlag value
        /// in every scenario and in MaxSic, so column x lines up across the rows of the tab.
        /// </summary>
        public bool Scenario1Flag1 { get { return GetFlag(0, ScenarioFlag.DisableZoneInTime); } set { SetFlag(0, ScenarioFlag.DisableZoneInTime, value); } }
        public bool Scenario1Flag2 { get { return GetFlag(0, ScenarioFlag.DisableAlarmSwitchAndInternalSiren); } set { SetFlag(0, ScenarioFlag.DisableAlarmSwitchAndInternalSiren, value); } }
        public bool Scenario1Flag3 { get { return GetFlag(0, ScenarioFlag.DisableExternSiren); } set { SetFlag(0, ScenarioFlag.DisableExternSiren, value); } }
        public bool Scenario1Flag4 { get { return GetFlag(0, ScenarioFlag.DisableDialerSMSGeneralAlarm); } set { SetFlag(0, ScenarioFlag.DisableDialerSMSGeneralAlarm, value); } }

        public bool Scenario2Flag1 { get { return GetFlag(1, ScenarioFlag.DisableZoneInTime); } set { SetFlag(1, ScenarioFlag.DisableZoneInTime, value); } }
        public bool Scenario2Flag2 { get { return GetFlag(1, ScenarioFlag.DisableAlarmSwitchAndInternalSiren); } set { SetFlag(1, ScenarioFlag.DisableAlarmSwitchAndInternalSiren, value); } }
        public bool Scenario2Flag3 { get { return GetFlag(1, ScenarioFlag.DisableExternSiren); } set { SetFlag(1, ScenarioFlag.DisableExternSiren, value); } }
        public bool Scenario2Flag4 { get { return GetFlag(1, ScenarioFlag.DisableDialerSMSGeneralAlarm); } set { SetFlag(1, ScenarioFlag.DisableDialerSMSGeneralAlarm, value); } }

        public bool Scenario3Flag1 { get { return GetFlag(2, ScenarioFlag.DisableZoneInTime); } set { SetFlag(2, ScenarioFlag.DisableZoneInTime, value); } }
        public bool Scenario3Flag2 { get { return GetFlag(2, ScenarioFlag.DisableAlarmSwitchAndInternalSiren); } set { SetFlag(2, ScenarioFlag.DisableAlarmSwitchAndInternalSiren, value); } }
        public bool Scenario3Flag3 { get { return GetFlag(2, ScenarioFlag.DisableExternSiren); } set { SetFlag(2, ScenarioFlag.DisableExternSiren, value); } }
        public bool Scenario3Flag4 { get { return GetFlag(2, ScenarioFlag.DisableDialerSMSGeneralAlarm); } set { SetFlag(2, ScenarioFlag.DisableDialerSMSGeneralAlarm, value); } }

        public bool Scenario4Flag1 { get { return GetFlag(3, ScenarioFlag.DisableZoneInTime); } set { SetFlag(3, ScenarioFlag.DisableZoneInTime, value); } }
        public bool Scenario4Flag2 { get { return GetFlag(3, ScenarioFlag.DisableAlarmSwitchAndInternalSiren); } set { SetFlag(3, ScenarioFlag.DisableAlarmSwitchAndInternalSiren, value); } }
        public bool Scenario4Flag3 { get { return GetFlag(3, ScenarioFlag.DisableExternSiren); } set { SetFlag(3, ScenarioFlag.DisableExternSiren, value); } }
        public bool Scenario4Flag4 { get { return GetFlag(3, ScenarioFlag.DisableDialerSMSGeneralAlarm); } set { SetFlag(3, ScenarioFlag.DisableDialerSMSGeneralAlarm, value); } }

        /// <summary>
        /// These use the same four ScenarioFlag values as the scenarios, in entry MAX_SECURITY.
        /// </summary>
        public bool MaxSicFlag1 { get { return GetFlag(MAX_SECURITY, ScenarioFlag.DisableZoneInTime); } set { SetFlag(MAX_SECURITY, ScenarioFlag.DisableZoneInTime, value); } }
        public bool MaxSicFlag2 { get { return GetFlag(MAX_SECURITY, ScenarioFlag.DisableAlarmSwitchAndInternalSiren); } set { SetFlag(MAX_SECURITY, ScenarioFlag.DisableAlarmSwitchAndInternalSiren, value); } }
        public bool MaxSicFlag3 { get { return GetFlag(MAX_SECURITY, ScenarioFlag.DisableExternSiren); } set { SetFlag(MAX_SECURITY, ScenarioFlag.DisableExternSiren, value); } }
        public bool MaxSicFlag4 { get { return GetFlag(MAX_SECURITY, ScenarioFlag.DisableDialerSMSGeneralAlarm); } set { SetFlag(MAX_SECURITY, ScenarioFlag.DisableDialerSMSGeneralAlarm, value); } }

        /// <summary>
        /// True when names and flags hold their defaults; setting true puts them back.
        /// </summary>
        public override bool IsBaseOperationModeCompatible
        {
            // Both sections are compared byte for byte as a whole, so a change to any name, or to
            // any flag including maximum security, makes the setup incompatible. This needs an
            // instance built with default data.
            get
            {
                return SameBytes(SetupData.ScenarioName, _default.SetupData.ScenarioName) &&
                    SameBytes(SetupData.ScenarioFlag, _default.SetupData.ScenarioFlag);
            }
            set
            {
                // Setting false leaves the setup as it is.
                if (!value) return;
                // Copies from offset 0 as many bytes as this setup's section holds, so the default
                // section must be at least that long.
                SetupData.ScenarioName.SetBytes(0, _default.SetupData.ScenarioName.GetBytes(0, SetupData.ScenarioName.Length));
                SetupData.ScenarioFlag.SetBytes(0, _default.SetupData.ScenarioFlag.GetBytes(0, SetupData.ScenarioFlag.Length));
            }
        }
        #endregion

        #region Methods
        public override void OnSetupChanged()
        {
            base.OnSetupChanged();
            SetupData.ScenarioName.OnSectionModified += new SectionModifiedEventHandler(Section_OnSectionModified);
            SetupData.ScenarioFlag.OnSectionModified += new SectionModifiedEventHandler(Section_OnSectionModified);
        }

        private void Section_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            // An empty property name asks the binding to refresh every property. The offset and
            // length are not mapped back to the one name or flag they hold.
            OnNotifyPropertyChanged(string.Empty);
        }

        /// <summary>
        /// index 0 to 3 selects a scenario and MAX_SECURITY selects maximum security. Which bit a
        /// flag occupies is decided by the flag section.
        /// </summary>
        private bool GetFlag(int index, ScenarioFlag flag)
        {
            return SetupData.ScenarioFlag.GetFlag(index, flag);
        }

        private void SetFlag(int index, ScenarioFlag flag, bool value)
        {
            SetupData.ScenarioFlag.SetFlag(index, flag, value);
        }
        #endregion
    }

    class ScenarioConfigControlsSource : VilleggioBindingSource
    {
        #region Constructor
        public ScenarioConfigControlsSource(BrowserModule module) : base(module) { }
        #endregion

        #region Methods
        protected override IVilleggioSetupItem CreateDataSource()
        {
            // Both casts require a BrowserVilleggio module whose setup is a VilleggioSetupV8. Any
            // other module throws InvalidCastException here.
            return new ScenarioConfigControls((VilleggioSetupV8)Module.Setup, ((BrowserVilleggio)Module).DefaultSetup);
        }
        #endregion
    }
}
