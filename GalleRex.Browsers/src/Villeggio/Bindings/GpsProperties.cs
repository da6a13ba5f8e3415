/*
 * Exposes the GPS options of the setup as bindable properties, each reading or writing its section
 * directly, with the timeout and velocities converted between page units and stored bytes. A
 * second instance over the default setup supplies the values for the base-mode comparison and
 * reset. Once a setup is given, every option section and SystemFlag2 report a change as a refresh
 * of all properties plus GpsPropertiesChanged. A change of sectors per area also refreshes the
 * four area arrays. The binding source at the end builds it from the module's setup and default
 * setup.
 */
using System;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The GPS options of the setup. The fix delay is in minutes, the coordinate sending interval
    /// in minutes and its timeout in hours, 1 to 256, stored one less in a byte; distances are in
    /// metres; velocities in km/h, 0 to 1275, stored in fives in a byte. The alarm sectors are
    /// the one zone group GpsAlarmSectors. The GPS tab is shown only in advanced mode, so every
    /// option is compared with the default.
    /// </summary>
    internal class GpsProperties : VilleggioBindingItem
    {
        #region Constants
        private const int VELOCITY_STEP = 5;
        #endregion

        #region Fields
        /// <summary>
        /// Defaults used by IsBaseOperationModeCompatible; null when no default data is given.
        /// </summary>
        private GpsProperties _default;
        #endregion

        #region Constructor
        /// <summary>
        /// The default copy is built through this constructor, so it has no default of its own and
        /// the chain stops after one level.
        /// </summary>
        public GpsProperties(VilleggioSetupV8 data) : this(data, null)
        {
        }

        public GpsProperties(VilleggioSetupV8 data, VilleggioSetupV8 defaultData) : base(data)
        {
            if (defaultData != null) _default = new GpsProperties(defaultData);
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised when a GPS option changes, and on a new setup.
        /// </summary>
        public event EventHandler GpsPropertiesChanged;

        /// <summary>
        /// Raised when the split of sectors into areas changes, and on a new setup.
        /// </summary>
        public event EventHandler SectorPerAreaChanged;
        #endregion

        #region Properties
        /// <summary>
        /// The sections of the options, in one list for the notifications and the comparison
        /// with the default.
        /// </summary>
        private ByteArraySection[] Sections
        {
            get
            {
                // IsBaseOperationModeCompatible pairs these sections with the default's by
                // position, so both arrays must come from this one getter in the same order; a new
                // array is made on every read.
                return new ByteArraySection[]
                {
                    SetupData.GpsLinkString, SetupData.GpsFixDelay, SetupData.SendCoordinateInterval,
                    SetupData.SendCoordinateTimeout, SetupData.GpsAlarmDistance, SetupData.GpsAlarmResetDistance,
                    SetupData.GpsPrealarmDistance, SetupData.GpsPrealarmResetDistance, SetupData.GpsAlarmVelocity,
                    SetupData.GpsAlarmVelocityReset, SetupData.GpsFix, SetupData.GpsCoordinatesFormat,
                    SetupData.GpsAlarmSectors
                };
            }
        }

        public string GpsLinkString
        {
            get { return SetupData.GpsLinkString.Value; }
            set { SetupData.GpsLinkString.Value = value; }
        }

        public byte GpsFixDelay
        {
            get { return SetupData.GpsFixDelay.Value; }
            set { SetupData.GpsFixDelay.Value = value; }
        }

        public ushort SendCoordinateInterval
        {
            get { return SetupData.SendCoordinateInterval.Value; }
            set { SetupData.SendCoordinateInterval.Value = value; }
        }

        public ushort SendCoordinateTimeout
        {
            // A stored 23 reads as 24 and a stored 255 as 256.
            get { return (ushort)(SetupData.SendCoordinateTimeout.Value + 1); }
            // Setting 24 stores 23.
            set { SetupData.SendCoordinateTimeout.Value = (byte)(value - 1); }
        }

        public ushort GpsAlarmDistance
        {
            get { return SetupData.GpsAlarmDistance.Value; }
            set { SetupData.GpsAlarmDistance.Value = value; }
        }

        public ushort GpsAlarmResetDistance
        {
            get { return SetupData.GpsAlarmResetDistance.Value; }
            set { SetupData.GpsAlarmResetDistance.Value = value; }
        }

        public ushort GpsPrealarmDistance
        {
            get { return SetupData.GpsPrealarmDistance.Value; }
            set { SetupData.GpsPrealarmDistance.Value = value; }
        }

        public ushort GpsPrealarmResetDistance
        {
            get { return SetupData.GpsPrealarmResetDistance.Value; }
            set { SetupData.GpsPrealarmResetDistance.Value = value; }
        }

        public ushort GpsAlarmVelocity
        {
            // A stored 20 reads as 100 km/h.
            get { return (ushort)(SetupData.GpsAlarmVelocity.Value * VELOCITY_STEP); }
            // Integer division drops the remainder: setting 103 stores 20, which reads back as
            // 100.
            set { SetupData.GpsAlarmVelocity.Value = (byte)(value / VELOCITY_STEP); }
        }

        public ushort GpsAlarmVelocityReset
        {
            get { return (ushort)(SetupData.GpsAlarmVelocityReset.Value * VELOCITY_STEP); }
            set { SetupData.GpsAlarmVelocityReset.Value = (byte)(value / VELOCITY_STEP); }
        }

        public bool HideDistanceOnGpsStatus
        {
            get { return SetupData.SystemFlag2[SystemFlag2.HideDistanceOnGpsStatus]; }
            set { SetupData.SystemFlag2[SystemFlag2.HideDistanceOnGpsStatus] = value; }
        }

        public bool GPSAlarmOnSiren
        {
            get { return SetupData.SystemFlag2[SystemFlag2.GPSAlarmOnSiren]; }
            set { SetupData.SystemFlag2[SystemFlag2.GPSAlarmOnSiren] = value; }
        }

        public bool SendGpsCoordinates
        {
            get { return SetupData.SystemFlag2[SystemFlag2.SendGpsCoordinates]; }
            set { SetupData.SystemFlag2[SystemFlag2.SendGpsCoordinates] = value; }
        }

        /// <summary>
        /// Each array is one area's slice of group 0 of the alarm sectors, as long as the current
        /// sectors per area.
        /// </summary>
        public bool[] Area1 { get { return GetArea(0); } set { SetArea(0, value); } }
        public bool[] Area2 { get { return GetArea(1); } set { SetArea(1, value); } }
        public bool[] Area3 { get { return GetArea(2); } set { SetArea(2, value); } }
        public bool[] Area4 { get { return GetArea(3); } set { SetArea(3, value); } }

        public byte GpsFix
        {
            get { return SetupData.GpsFix.Value; }
            set { SetupData.GpsFix.Value = value; }
        }

        public byte GpsCoordinatesFormat
        {
            get { return SetupData.GpsCoordinatesFormat.Value; }
            set { SetupData.GpsCoordinatesFormat.Value = value; }
        }

        /// <summary>
        /// True when every GPS option holds its default; setting true puts them back.
        /// </summary>
        public override bool IsBaseOperationModeCompatible
        {
            get
            {
                // The setup and the default are compared section by section, stopping at the first
                // that differs.
                ByteArraySection[] sections = Sections;
                ByteArraySection[] defaults = _default.Sections;
                for (int i = 0; i < sections.Length; i++)
                {
                    if (!SameBytes(sections[i], defaults[i]))
                        return false;
                }
                // The three flags are compared one by one, because SystemFlag2 is not among the
                // sections and only these flags of it count here.
                return HideDistanceOnGpsStatus == _default.HideDistanceOnGpsStatus &&
                    GPSAlarmOnSiren == _default.GPSAlarmOnSiren &&
                    SendGpsCoordinates == _default.SendGpsCoordinates;
            }
            set
            {
                // Setting false leaves every option as it is.
                if (!value) return;
                ByteArraySection[] sections = Sections;
                ByteArraySection[] defaults = _default.Sections;
                for (int i = 0; i < sections.Length; i++)
                {
                    // The default's bytes are copied back section by section, in the same order as
                    // the comparison.
                    CopyBytes(sections[i], defaults[i]);
                }
                // The flags are restored through the properties, so other bits of SystemFlag2 are
                // not touched.
                HideDistanceOnGpsStatus = _default.HideDistanceOnGpsStatus;
                GPSAlarmOnSiren = _default.GPSAlarmOnSiren;
                SendGpsCoordinates = _default.SendGpsCoordinates;
            }
        }
        #endregion

        #region Methods
        public override void OnSetupChanged()
        {
            base.OnSetupChanged();
            // The handlers go on the sections of the setup now held, so edits made anywhere in
            // that setup reach the page.
            foreach (ByteArraySection section in Sections)
            {
                section.OnSectionModified += new SectionModifiedEventHandler(Gps_OnSectionModified);
            }
            SetupData.SystemFlag2.OnSectionModified += new SectionModifiedEventHandler(Gps_OnSectionModified);
            SetupData.SectorPerArea.OnSectionModified += new SectionModifiedEventHandler(SectorPerArea_OnSectionModified);
            // Both events are raised at once so the page reloads the options and lays out the area
            // arrays for the new setup.
            Raise(GpsPropertiesChanged);
            Raise(SectorPerAreaChanged);
        }

        private void Gps_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            // An empty property name refreshes every bound property, since one handler serves all
            // option sections and the flags.
            OnNotifyPropertyChanged(string.Empty);
            Raise(GpsPropertiesChanged);
        }

        private void SectorPerArea_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            // A new split changes the length of every area array, so all bindings are refreshed,
            // not just the areas.
            OnNotifyPropertyChanged(string.Empty);
            Raise(SectorPerAreaChanged);
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private bool[] GetArea(int area)
        {
            // The same sectors-per-area value is used for reading and writing, so an array read
            // can be written back unchanged.
            return SetupData.GpsAlarmSectors.GetAreaAsBool(0, area, SetupData.SectorPerAreaValue);
        }

        private void SetArea(int area, bool[] value)
        {
            SetupData.GpsAlarmSectors.SetAreaFromBool(0, area, value, SetupData.SectorPerAreaValue);
        }
        #endregion
    }

    class GpsPropertiesBindingSource : VilleggioBindingSource
    {
        #region Constructor
        public GpsPropertiesBindingSource(BrowserModule module) : base(module) { }
        #endregion

        #region Methods
        protected override IVilleggioSetupItem CreateDataSource()
        {
            // Both casts assume the module is a BrowserVilleggio whose setup is a
            // VilleggioSetupV8; the default setup feeds the comparison above.
            return new GpsProperties((VilleggioSetupV8)Module.Setup, ((BrowserVilleggio)Module).DefaultSetup);
        }
        #endregion
    }
}
