/*
 * Feeds the status page's zone grid. The list holds one row per zone, with fewer rows on a
 * CompactNGTRX. Each row reads its zone name from the setup and its state and LEDs from the live
 * status bitmaps at the zone's index. OnStatusChanged passes every status bitmap to
 * StatusListSupport.Notify, together with the row properties it drives and the list event to
 * raise, and then raises InputStatusChanged. Header colours come from
 * StatusListSupport.GetHeaderColor with a static selector that picks one LED of a row. A setup
 * change subscribes to input name edits, which refresh the row's Name and raise InputNameChanged.
 */
using System;
using System.Drawing;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Forms;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// One row of the zone grid: the zone's state and its LEDs, each live value red and each
    /// memory yellow.
    /// </summary>
    internal class VilleggioStatusZone : VilleggioStatusBindingItem
    {
        #region Fields

        /// <summary>
        /// Zone index of the row into InputName and into every zone status bitmap.
        /// </summary>
        private readonly int _index;

        #endregion

        #region Constructor

        public VilleggioStatusZone(VilleggioSetupV8 setup, VilleggioStatus status, int index)
            : base(setup, status)
        {
            _index = index;
        }

        #endregion

        #region Properties

        public string Name
        {
            get { return SetupData.InputName[_index].Value; }
        }

        /// <summary>
        /// Excluded, open or closed, in words.
        /// </summary>
        public string StatusText
        {
            get
            {
                // Exclusion is tested first and wins. An excluded zone that is also open reads
                // SP_ZoneExcluded; only a zone that is not excluded shows open or closed.
                string key = InputExclusionValue ? "SP_ZoneExcluded" : Status.ZoneOpen.GetFlag(_index) ? "SP_ZoneOpen" : "SP_ZoneClosed";
                return VilleggioLocalization.getInstance().StringManager.GetString(key);
            }
        }

        public LedColor Alarm { get { return Led(Status.ZoneAlarm, Status.ZoneAlarmMemory); } }

        public LedColor Tamper { get { return Led(Status.ZoneTamper, Status.ZoneTamperMemory); } }

        /// <summary>
        /// Passes a null memory bitmap, which Led turns into an unset memory flag.
        /// </summary>
        public LedColor InputExclusion { get { return Led(Status.ZoneExclusion, null); } }

        public bool InputExclusionValue
        {
            get { return Status.ZoneExclusion.GetFlag(_index); }
        }

        public LedColor Failure { get { return Led(Status.ZoneFailure, Status.ZoneFailureMemory); } }

        public LedColor LowBattery { get { return Led(Status.ZoneLowBattery, Status.ZoneLowBatteryMemory); } }

        public LedColor SensorNotLearned { get { return Led(Status.ZoneSensorNotLearned, null); } }

        /// <summary>
        /// Only the memory of a missed supervision is reported, so this LED is yellow or off.
        /// </summary>
        public LedColor NoSupervisionMemory { get { return Led(null, Status.ZoneNoSupervisionMemory); } }

        #endregion

        #region Methods

        /// <summary>
        /// A null bitmap counts as an unset flag, so LEDs with only a live bitmap or only a memory
        /// bitmap share this path. For example, NoSupervisionMemory passes null for the live value,
        /// so GetLedWithMemoryColor receives false for it and the real memory flag.
        /// </summary>
        private LedColor Led(BitmapSection value, BitmapSection memory)
        {
            return StatusListSupport.GetLedWithMemoryColor(LedColor.Red, value != null && value.GetFlag(_index), memory != null && memory.GetFlag(_index));
        }

        #endregion
    }

    internal class StatusZoneListBindingSource : VilleggioStatusBindingSource
    {
        #region Constructor

        public StatusZoneListBindingSource(StatusPage page)
            : base(page)
        {
        }

        #endregion

        #region Methods

        protected override IVilleggioStatusItem CreateDataSource()
        {
            return new StatusZoneList((VilleggioSetupV8)Module.Setup, (VilleggioStatus)Page.Status);
        }

        #endregion
    }

    /// <summary>
    /// The panel's zones: 32 on a CompactNGTRX, 64 on the others.
    /// </summary>
    internal class StatusZoneList : VilleggioStatusBinding<VilleggioStatusZone>
    {
        #region Constructor

        public StatusZoneList(VilleggioSetupV8 setup, VilleggioStatus status)
            : base(setup, status)
        {
            // A CompactNGTRX panel gets ZONE_COUNT_COMPACT rows and any other version gets
            // ZONE_COUNT. The count is read once here, from the setup given at construction.
            uint count = SetupData.VilleggioVersion == VilleggioVersion.CompactNGTRX ? VilleggioSetupDataV8.ZONE_COUNT_COMPACT : VilleggioSetupDataV8.ZONE_COUNT;
            for (int i = 0; i < count; i++)
                Add(new VilleggioStatusZone(setup, status, i));

            AllowNew = false;
            AllowRemove = false;
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised only from RaiseInputExclusionChanged, and InputStatusChanged always follows it.
        /// </summary>
        public event EventHandler InputExclusionChanged;
        public event EventHandler InputStatusChanged;
        public event EventHandler InputNameChanged;

        #endregion

        #region Properties

        /// <summary>
        /// No colour is cached here, so each read of a header property calls GetHeaderColor anew
        /// with the list and that column's selector.
        /// </summary>
        public Color HeaderAlarmColor { get { return StatusListSupport.GetHeaderColor(this, AlarmOf); } }

        public Color HeaderTamperColor { get { return StatusListSupport.GetHeaderColor(this, TamperOf); } }

        public Color HeaderFailureColor { get { return StatusListSupport.GetHeaderColor(this, FailureOf); } }

        public Color HeaderInputExclusionColor { get { return StatusListSupport.GetHeaderColor(this, InputExclusionOf); } }

        public Color HeaderLowBatteryColor { get { return StatusListSupport.GetHeaderColor(this, LowBatteryOf); } }

        public Color HeaderNoSupervisionMemoryColor { get { return StatusListSupport.GetHeaderColor(this, NoSupervisionMemoryOf); } }

        public Color HeaderSensorNotLearnedColor { get { return StatusListSupport.GetHeaderColor(this, SensorNotLearnedOf); } }

        #endregion

        #region Methods

        public override void OnStatusChanged()
        {
            base.OnStatusChanged();

            // Each Notify call pairs one status bitmap with the list event and the row properties
            // it feeds. A live bitmap and its memory bitmap name the same property because Led
            // reads both.
            StatusListSupport.Notify(Status.ZoneOpen, this, RaiseInputStatusChanged, "StatusText");
            StatusListSupport.Notify(Status.ZoneAlarm, this, RaiseInputStatusChanged, "Alarm");
            StatusListSupport.Notify(Status.ZoneAlarmMemory, this, RaiseInputStatusChanged, "Alarm");
            StatusListSupport.Notify(Status.ZoneTamper, this, RaiseInputStatusChanged, "Tamper");
            StatusListSupport.Notify(Status.ZoneTamperMemory, this, RaiseInputStatusChanged, "Tamper");
            // Exclusion also changes StatusText, so both names are given. It goes through
            // RaiseInputExclusionChanged instead of RaiseInputStatusChanged.
            StatusListSupport.Notify(Status.ZoneExclusion, this, RaiseInputExclusionChanged, "InputExclusion", "StatusText");
            StatusListSupport.Notify(Status.ZoneFailure, this, RaiseInputStatusChanged, "Failure");
            StatusListSupport.Notify(Status.ZoneFailureMemory, this, RaiseInputStatusChanged, "Failure");
            StatusListSupport.Notify(Status.ZoneLowBattery, this, RaiseInputStatusChanged, "LowBattery");
            StatusListSupport.Notify(Status.ZoneLowBatteryMemory, this, RaiseInputStatusChanged, "LowBattery");
            StatusListSupport.Notify(Status.ZoneSensorNotLearned, this, RaiseInputStatusChanged, "SensorNotLearned");
            StatusListSupport.Notify(Status.ZoneNoSupervisionMemory, this, RaiseInputStatusChanged, "NoSupervisionMemory");

            // Raised unconditionally after the Notify calls, so subscribers get at least one
            // InputStatusChanged per status change.
            RaiseInputStatusChanged();
        }

        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            SetupData.InputName.OnElementModified += new GalleRex.Browsers.Devices.IndexedElementModifiedEventHandler(InputName_OnElementModified);
            // Raised on every setup change, so subscribers read the names again for the new setup.
            if (InputNameChanged != null)
                InputNameChanged(this, EventArgs.Empty);
        }

        private void InputName_OnElementModified(GalleRex.Browsers.Devices.ByteArraySection section, int index)
        {
            // An edit at an index with no row, such as a zone past ZONE_COUNT_COMPACT on a
            // CompactNGTRX list, skips the row refresh but still raises InputNameChanged.
            if (index < Count)
                this[index].OnNotifyPropertyChanged("Name");

            if (InputNameChanged != null)
                InputNameChanged(this, EventArgs.Empty);
        }

        private void RaiseInputStatusChanged()
        {
            if (InputStatusChanged != null)
                InputStatusChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// An exclusion changes the zone's state as well as the include/exclude buttons.
        /// </summary>
        private void RaiseInputExclusionChanged()
        {
            if (InputExclusionChanged != null)
                InputExclusionChanged(this, EventArgs.Empty);
            RaiseInputStatusChanged();
        }

        /// <summary>
        /// Static selectors handed to GetHeaderColor, one per LED column; each returns that LED of
        /// a row.
        /// </summary>
        private static LedColor AlarmOf(VilleggioStatusZone row)
        {
            return row.Alarm;
        }

        private static LedColor TamperOf(VilleggioStatusZone row)
        {
            return row.Tamper;
        }

        private static LedColor FailureOf(VilleggioStatusZone row)
        {
            return row.Failure;
        }

        private static LedColor InputExclusionOf(VilleggioStatusZone row)
        {
            return row.InputExclusion;
        }

        private static LedColor LowBatteryOf(VilleggioStatusZone row)
        {
            return row.LowBattery;
        }

        private static LedColor NoSupervisionMemoryOf(VilleggioStatusZone row)
        {
            return row.NoSupervisionMemory;
        }

        private static LedColor SensorNotLearnedOf(VilleggioStatusZone row)
        {
            return row.SensorNotLearned;
        }

        #endregion
    }
}
