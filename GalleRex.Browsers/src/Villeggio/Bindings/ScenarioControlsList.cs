/*
 * Binds the scenario tab: one VilleggioScenarioControls row per keypad reads and writes that
 * keypad's sector masks, flags and predefined scenario through ScenarioMaskItem, using slot index
 * + 1 of each. ScenarioControlsList builds the fixed rows and, on each new setup, subscribes to
 * scenario names, keypad names and keypad types so that bound editors and scenario combos refresh.
 * ScenarioControlsBindingSource creates the list from the module's current setup and its default
 * setup.
 */
using System;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Modules;
using GalleRex.Localization;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The scenarios of keypad i (mask and flags i + 1, see ScenarioMaskItem): the sectors it
    /// may arm and proposes in each area, its flags and its predefined scenario.
    /// </summary>
    internal class VilleggioScenarioControls : ScenarioMaskItem
    {
        #region Fields
        /// <summary>
        /// All four areas start enabled, so every area write goes through until the page hands in
        /// the keypad's own areas.
        /// </summary>
        private bool[] _pertinenceAreaEnabled = { true, true, true, true };
        #endregion

        #region Constructor
        /// <summary>
        /// The flag, permission and proposed slots are all index + 1, with a single proposed mask:
        /// keypad 0 uses slot 1 and keypad 15 uses slot 16.
        /// </summary>
        public VilleggioScenarioControls(VilleggioSetupV8 data, VilleggioSetupV8 defaultData, int index)
            : base(data, defaultData, index, index + 1, index + 1, index + 1)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// The keypad of the row.
        /// </summary>
        public KeypadWrapper CurrentElement
        {
            get { return SetupData.Keypad[Index]; }
        }

        public ControlDeviceTypes Type
        {
            get { return (ControlDeviceTypes)CurrentElement.Type; }
        }

        public string Name
        {
            get { return SetupData.KeypadName[Index]; }
        }

        /// <summary>
        /// The areas of the keypad (VilleggioControlDevice.PertinenceAreaEnabled): the page locks
        /// the others, and a value written to them is not kept.
        /// </summary>
        public bool[] PertinenceAreaEnabled
        {
            set { _pertinenceAreaEnabled = value; }
        }

        /// <summary>
        /// PermittedAreaN is 0-based area N - 1. The getters return the mask even for a locked
        /// area; only the setters go through the area check in SetArea.
        /// </summary>
        public bool[] PermittedArea1 { get { return GetPermitted(0); } set { SetArea(0, value, false); } }
        public bool[] PermittedArea2 { get { return GetPermitted(1); } set { SetArea(1, value, false); } }
        public bool[] PermittedArea3 { get { return GetPermitted(2); } set { SetArea(2, value, false); } }
        public bool[] PermittedArea4 { get { return GetPermitted(3); } set { SetArea(3, value, false); } }

        /// <summary>
        /// Every area reads proposal 0, the keypad's only proposed mask (index + 1), and SetArea
        /// writes that same mask.
        /// </summary>
        public bool[] ProposedArea1 { get { return GetProposed(0, 0); } set { SetArea(0, value, true); } }
        public bool[] ProposedArea2 { get { return GetProposed(0, 1); } set { SetArea(1, value, true); } }
        public bool[] ProposedArea3 { get { return GetProposed(0, 2); } set { SetArea(2, value, true); } }
        public bool[] ProposedArea4 { get { return GetProposed(0, 3); } set { SetArea(3, value, true); } }

        /// <summary>
        /// Each flag is one bit in the control device flags at slot Index + 1.
        /// </summary>
        public bool Flag1 { get { return GetFlag(ControlDeviceFlag.ShowPartialArm); } set { SetFlag(ControlDeviceFlag.ShowPartialArm, value); } }
        public bool Flag2 { get { return GetFlag(ControlDeviceFlag.EnableFastInsert); } set { SetFlag(ControlDeviceFlag.EnableFastInsert, value); } }
        public bool Flag3 { get { return GetFlag(ControlDeviceFlag.ReduceArmTime); } set { SetFlag(ControlDeviceFlag.ReduceArmTime, value); } }
        public bool Flag4 { get { return GetFlag(ControlDeviceFlag.EnableOutputsFastActivation); } set { SetFlag(ControlDeviceFlag.EnableOutputsFastActivation, value); } }
        public bool Flag6 { get { return GetFlag(ControlDeviceFlag.EnablePredefinedScenario); } set { SetFlag(ControlDeviceFlag.EnablePredefinedScenario, value); } }

        /// <summary>
        /// The predefined scenario lives in the same flag slot as Flag1 to Flag6.
        /// </summary>
        public ScenarioEnum ScenarioPredef
        {
            get { return PredefScenario; }
            set { PredefScenario = value; }
        }
        #endregion

        #region Methods
        private void SetArea(int area, bool[] values, bool proposed)
        {
            // A write to a locked area is dropped without notice. An area past the end of the
            // array is not blocked here: SetSectors then keeps it only if the split has that area.
            if (area < _pertinenceAreaEnabled.Length && !_pertinenceAreaEnabled[area])
                return;
            if (proposed)
                SetProposed(0, area, values);
            else
                SetPermitted(area, values);
        }
        #endregion
    }

    /// <summary>
    /// The scenarios of the 16 keypads, one row each in the order of ControlDeviceList; rows
    /// cannot be added or removed. The list also gives the scenario names as choices.
    /// </summary>
    internal class ScenarioControlsList : VilleggioBinding<VilleggioScenarioControls>
    {
        #region Constructor
        public ScenarioControlsList(VilleggioSetupV8 data, VilleggioSetupV8 defaultData)
            : base(data)
        {
            // Row i wraps keypad i, so rows line up with the keypad indexes that the section
            // events report.
            for (int i = 0; i < VilleggioSetupDataV8.CONTROLDEVICE_COUNT; i++)
            {
                Add(new VilleggioScenarioControls(data, defaultData, i));
            }
            AllowNew = false;
            AllowRemove = false;
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised when a scenario is renamed, and on a new setup.
        /// </summary>
        public event EventHandler ScenarioNameChanged;
        #endregion

        #region Properties
        /// <summary>
        /// The four scenarios as choices of a predefined scenario combo: the scenario's name, or
        /// "Scenario n" while it has none, with its ScenarioEnum as data.
        /// </summary>
        public StringItem[] ScenarioStrings
        {
            get
            {
                StringItem[] items = new StringItem[VilleggioSetupDataV8.SCENARIO_NAME_COUNT];
                for (int i = 0; i < items.Length; i++)
                {
                    // A name made only of spaces counts as empty. For example, if scenario 0 is
                    // blank, its item reads "Scenario 1" and carries ScenarioEnum value 0.
                    string name = SetupData.ScenarioName[i].Value.Trim();
                    items[i] = new StringItem(name.Length > 0 ? name : "Scenario " + (i + 1), (ScenarioEnum)i);
                }
                return items;
            }
        }
        #endregion

        #region Methods
        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();
            // The subscriptions attach to the sections of the new setup, after the base has
            // switched to it.
            SetupData.ScenarioName.OnSectionModified += new SectionModifiedEventHandler(ScenarioName_OnSectionModified);
            SetupData.KeypadName.OnElementModified += new IndexedElementModifiedEventHandler(KeypadName_OnElementModified);
            SetupData.Keypad.TypeChanged += new EventHandler<KeypadWrapperEventArgs>(Keypad_TypeChanged);
            // Raised once rows exist, so the page can fill its predefined scenario combos from the
            // new names.
            if (Count > 0 && ScenarioNameChanged != null)
                ScenarioNameChanged(this, EventArgs.Empty);
        }

        private void ScenarioName_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            // Any write to the scenario name section raises this event, whatever its offset or
            // length, because the combo rebuilds all of its choices.
            if (ScenarioNameChanged != null)
                ScenarioNameChanged(this, EventArgs.Empty);
        }

        private void KeypadName_OnElementModified(ByteArraySection section, int index)
        {
            // Indexes past the rows are ignored, so a name with no row refreshes nothing.
            if (index < Count)
                this[index].OnNotifyPropertyChanged("Name");
        }

        private void Keypad_TypeChanged(object sender, KeypadWrapperEventArgs e)
        {
            // Only the row's Type binding is refreshed; its masks refresh through the section
            // handlers of ScenarioMaskItem.
            this[e.Index].OnNotifyPropertyChanged("Type");
        }
        #endregion
    }

    class ScenarioControlsBindingSource : VilleggioBindingSource
    {
        #region Constructor
        public ScenarioControlsBindingSource(BrowserModule module)
            : base(module)
        {
        }
        #endregion

        #region Methods
        protected override IVilleggioSetupItem CreateDataSource()
        {
            // The module is cast to BrowserVilleggio to get the default setup, which the rows
            // compare against for base mode.
            return new ScenarioControlsList((VilleggioSetupV8)Module.Setup, ((BrowserVilleggio)Module).DefaultSetup);
        }
        #endregion
    }
}
