/*
 * Binds the scenario settings of three kinds of control device: the board keypad, the remote
 * controls and the SMS commands. Each is a ScenarioMaskItem subclass that only chooses which flag,
 * permission and proposed mask entries it uses, and exposes them as per-area check lists and named
 * flags. ScenarioMaskItem does the bit arithmetic, the comparison with the default and the refresh
 * on section changes. Every check list is a fresh array, so an edited list takes effect only when
 * it is assigned back through its property. The three Source classes build each item from the
 * module's setup and default setup.
 */
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The scenarios of the board keypad (mask and flags 0, see ScenarioMaskItem) and the area it
    /// shows (KeypadPresentationArea: 0 to 3, or 4 for the system).
    /// </summary>
    internal class ScenarioBoardKeypadControl : ScenarioMaskItem
    {
        #region Constants
        /// <summary>
        /// The board keypad uses entry 0 of all three collections: control device flags, permission
        /// masks and proposed masks.
        /// </summary>
        private const int BOARD_KEYPAD = 0;
        #endregion

        #region Constructor
        /// <summary>
        /// Only one proposed index is given, so proposal 0 is the only valid one. Proposal 1 would
        /// index past _proposedIndexes.
        /// </summary>
        public ScenarioBoardKeypadControl(VilleggioSetupV8 data, VilleggioSetupV8 defaultData)
            : base(data, defaultData, -1, BOARD_KEYPAD, BOARD_KEYPAD, BOARD_KEYPAD)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// A single byte in its own section, written as given with no range check here.
        /// </summary>
        public byte KeypadPresentationArea
        {
            get { return SetupData.KeypadPresentationArea.Value; }
            set { SetupData.KeypadPresentationArea.Value = value; }
        }

        /// <summary>
        /// PermittedAreaN is area N - 1 of the permission mask. Each array is SectorPerAreaValue
        /// long; an area beyond AreaCount reads all false and ignores writes. With four sectors per
        /// area, sector 2 of area 3 is bit 2 * 4 + 1 = 9.
        /// </summary>
        public bool[] PermittedArea1 { get { return GetPermitted(0); } set { SetPermitted(0, value); } }
        public bool[] PermittedArea2 { get { return GetPermitted(1); } set { SetPermitted(1, value); } }
        public bool[] PermittedArea3 { get { return GetPermitted(2); } set { SetPermitted(2, value); } }
        public bool[] PermittedArea4 { get { return GetPermitted(3); } set { SetPermitted(3, value); } }

        /// <summary>
        /// All four areas come from the keypad's single proposed mask, proposal 0.
        /// </summary>
        public bool[] ProposedArea1 { get { return GetProposed(0, 0); } set { SetProposed(0, 0, value); } }
        public bool[] ProposedArea2 { get { return GetProposed(0, 1); } set { SetProposed(0, 1, value); } }
        public bool[] ProposedArea3 { get { return GetProposed(0, 2); } set { SetProposed(0, 2, value); } }
        public bool[] ProposedArea4 { get { return GetProposed(0, 3); } set { SetProposed(0, 3, value); } }

        /// <summary>
        /// Each flag reads or writes one ControlDeviceFlag bit of entry 0.
        /// </summary>
        public bool Flag1 { get { return GetFlag(ControlDeviceFlag.ShowPartialArm); } set { SetFlag(ControlDeviceFlag.ShowPartialArm, value); } }
        public bool Flag2 { get { return GetFlag(ControlDeviceFlag.EnableFastInsert); } set { SetFlag(ControlDeviceFlag.EnableFastInsert, value); } }
        public bool Flag3 { get { return GetFlag(ControlDeviceFlag.ReduceArmTime); } set { SetFlag(ControlDeviceFlag.ReduceArmTime, value); } }
        public bool Flag4 { get { return GetFlag(ControlDeviceFlag.EnableOutputsFastActivation); } set { SetFlag(ControlDeviceFlag.EnableOutputsFastActivation, value); } }
        public bool Flag6 { get { return GetFlag(ControlDeviceFlag.EnablePredefinedScenario); } set { SetFlag(ControlDeviceFlag.EnablePredefinedScenario, value); } }

        /// <summary>
        /// Stored in the same control device flag entry as the flags, through GetPredefScenario and
        /// SetPredefScenario.
        /// </summary>
        public ScenarioEnum ScenarioPredef
        {
            get { return PredefScenario; }
            set { PredefScenario = value; }
        }
        #endregion

        #region Methods
        public override void OnSetupChanged()
        {
            base.OnSetupChanged();
            // The base class already hooks the masks, the flags and the split. The presentation
            // area is a separate section, so it gets its own handler, which refreshes only this
            // property.
            SetupData.KeypadPresentationArea.OnSectionModified += new SectionModifiedEventHandler(KeypadPresentationArea_OnSectionModified);
        }

        private void KeypadPresentationArea_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("KeypadPresentationArea");
        }
        #endregion
    }

    /// <summary>
    /// The scenarios of the remote controls (permission mask 17, proposed masks 17 and 18, flags
    /// 17, see ScenarioMaskItem).
    /// </summary>
    internal class ScenarioRemoteControls : ScenarioMaskItem
    {
        #region Constants
        /// <summary>
        /// The flags, the permission mask and the first proposed mask all use entry
        /// CONTROLDEVICE_COUNT + 1. The second proposed mask is the next entry, CONTROLDEVICE_COUNT
        /// + 2.
        /// </summary>
        private const int REMOTE_CONTROLS = (int)VilleggioSetupDataV8.CONTROLDEVICE_COUNT + 1;
        #endregion

        #region Constructor
        /// <summary>
        /// Two proposed indexes are given, so proposals 0 and 1 are both valid.
        /// </summary>
        public ScenarioRemoteControls(VilleggioSetupV8 data, VilleggioSetupV8 defaultData)
            : base(data, defaultData, -1, REMOTE_CONTROLS, REMOTE_CONTROLS, REMOTE_CONTROLS, REMOTE_CONTROLS + 1)
        {
        }
        #endregion

        #region Properties
        public bool[] PermittedArea1 { get { return GetPermitted(0); } set { SetPermitted(0, value); } }
        public bool[] PermittedArea2 { get { return GetPermitted(1); } set { SetPermitted(1, value); } }
        public bool[] PermittedArea3 { get { return GetPermitted(2); } set { SetPermitted(2, value); } }
        public bool[] PermittedArea4 { get { return GetPermitted(3); } set { SetPermitted(3, value); } }

        /// <summary>
        /// ProposedxAreay is area y - 1 of proposal x - 1.
        /// </summary>
        public bool[] Proposed1Area1 { get { return GetProposed(0, 0); } set { SetProposed(0, 0, value); } }
        public bool[] Proposed1Area2 { get { return GetProposed(0, 1); } set { SetProposed(0, 1, value); } }
        public bool[] Proposed1Area3 { get { return GetProposed(0, 2); } set { SetProposed(0, 2, value); } }
        public bool[] Proposed1Area4 { get { return GetProposed(0, 3); } set { SetProposed(0, 3, value); } }

        public bool[] Proposed2Area1 { get { return GetProposed(1, 0); } set { SetProposed(1, 0, value); } }
        public bool[] Proposed2Area2 { get { return GetProposed(1, 1); } set { SetProposed(1, 1, value); } }
        public bool[] Proposed2Area3 { get { return GetProposed(1, 2); } set { SetProposed(1, 2, value); } }
        public bool[] Proposed2Area4 { get { return GetProposed(1, 3); } set { SetProposed(1, 3, value); } }

        /// <summary>
        /// Only these two bits of the entry are exposed for remote controls. SetFlag changes just
        /// the bit it is given.
        /// </summary>
        public bool Flag3 { get { return GetFlag(ControlDeviceFlag.ReduceArmTime); } set { SetFlag(ControlDeviceFlag.ReduceArmTime, value); } }
        public bool Flag6 { get { return GetFlag(ControlDeviceFlag.EnablePredefinedScenario); } set { SetFlag(ControlDeviceFlag.EnablePredefinedScenario, value); } }

        public ScenarioEnum ScenarioPredef
        {
            get { return PredefScenario; }
            set { PredefScenario = value; }
        }
        #endregion
    }

    /// <summary>
    /// The scenarios the SMS commands may set (permission mask 18, proposed masks 19 and 20, see
    /// ScenarioMaskItem); the SMS have no flags.
    /// </summary>
    internal class ScenarioSms : ScenarioMaskItem
    {
        #region Constants
        /// <summary>
        /// SMS_PROPOSED + 1 is CONTROLDEVICE_COUNT + 4. The remote controls' second proposed index
        /// equals SMS_PERMITTED, but one indexes SectorProposedMask and the other
        /// SectorPermissionMask.
        /// </summary>
        private const int SMS_PERMITTED = (int)VilleggioSetupDataV8.CONTROLDEVICE_COUNT + 2;
        private const int SMS_PROPOSED = (int)VilleggioSetupDataV8.CONTROLDEVICE_COUNT + 3;
        #endregion

        #region Constructor
        /// <summary>
        /// A flagIndex of -1 makes the base skip the flag entry in its comparison and reset. This
        /// class exposes no flag or predefined scenario property, since those would address entry
        /// -1.
        /// </summary>
        public ScenarioSms(VilleggioSetupV8 data, VilleggioSetupV8 defaultData)
            : base(data, defaultData, -1, -1, SMS_PERMITTED, SMS_PROPOSED, SMS_PROPOSED + 1)
        {
        }
        #endregion

        #region Properties
        public bool[] PermittedArea1 { get { return GetPermitted(0); } set { SetPermitted(0, value); } }
        public bool[] PermittedArea2 { get { return GetPermitted(1); } set { SetPermitted(1, value); } }
        public bool[] PermittedArea3 { get { return GetPermitted(2); } set { SetPermitted(2, value); } }
        public bool[] PermittedArea4 { get { return GetPermitted(3); } set { SetPermitted(3, value); } }

        public bool[] Proposed1Area1 { get { return GetProposed(0, 0); } set { SetProposed(0, 0, value); } }
        public bool[] Proposed1Area2 { get { return GetProposed(0, 1); } set { SetProposed(0, 1, value); } }
        public bool[] Proposed1Area3 { get { return GetProposed(0, 2); } set { SetProposed(0, 2, value); } }
        public bool[] Proposed1Area4 { get { return GetProposed(0, 3); } set { SetProposed(0, 3, value); } }

        public bool[] Proposed2Area1 { get { return GetProposed(1, 0); } set { SetProposed(1, 0, value); } }
        public bool[] Proposed2Area2 { get { return GetProposed(1, 1); } set { SetProposed(1, 1, value); } }
        public bool[] Proposed2Area3 { get { return GetProposed(1, 2); } set { SetProposed(1, 2, value); } }
        public bool[] Proposed2Area4 { get { return GetProposed(1, 3); } set { SetProposed(1, 3, value); } }
        #endregion
    }

    /// <summary>
    /// CreateDataSource casts the module to BrowserVilleggio and its setup to VilleggioSetupV8, so
    /// any other module throws InvalidCastException; the same holds for the two sources below.
    /// </summary>
    class ScenarioBoardKeypadControlSource : VilleggioBindingSource
    {
        #region Constructor
        public ScenarioBoardKeypadControlSource(BrowserModule module) : base(module) { }
        #endregion

        #region Methods
        protected override IVilleggioSetupItem CreateDataSource()
        {
            return new ScenarioBoardKeypadControl((VilleggioSetupV8)Module.Setup, ((BrowserVilleggio)Module).DefaultSetup);
        }
        #endregion
    }

    class ScenarioRemoteControlsSource : VilleggioBindingSource
    {
        #region Constructor
        public ScenarioRemoteControlsSource(BrowserModule module) : base(module) { }
        #endregion

        #region Methods
        protected override IVilleggioSetupItem CreateDataSource()
        {
            return new ScenarioRemoteControls((VilleggioSetupV8)Module.Setup, ((BrowserVilleggio)Module).DefaultSetup);
        }
        #endregion
    }

    class ScenarioSmsSource : VilleggioBindingSource
    {
        #region Constructor
        public ScenarioSmsSource(BrowserModule module) : base(module) { }
        #endregion

        #region Methods
        protected override IVilleggioSetupItem CreateDataSource()
        {
            return new ScenarioSms((VilleggioSetupV8)Module.Setup, ((BrowserVilleggio)Module).DefaultSetup);
        }
        #endregion
    }
}
