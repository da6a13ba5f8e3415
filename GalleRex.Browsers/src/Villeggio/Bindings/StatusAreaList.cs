/*
 * Feeds the status page's area grid. StatusAreaListBindingSource builds a StatusAreaList with one
 * VilleggioStatusArea per sector, and each row turns that sector's bit in the panel's status
 * sections into LED colours, reading its name from the setup. In OnStatusChanged the list hooks
 * each status section through StatusListSupport.Notify, so a change to a section makes every row
 * report the listed properties as changed and then raises AreaStatusChanged. OnSetupChanged hooks
 * sector names and the sector-per-area section. The header colour properties fold all rows' LEDs
 * into one colour per column.
 */
using System;
using System.Drawing;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Forms;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// One row of the area grid: a sector, its arming and alarms, and the anomalies and signals
    /// the panel reports for it (shown by the page's LEDs for the current row).
    /// </summary>
    internal class VilleggioStatusArea : VilleggioStatusBindingItem
    {
        #region Fields

        /// <summary>
        /// All rows share this image; it appears in the icon column of any sector whose max
        /// security bit is set.
        /// </summary>
        private static readonly Image _maxSecurityIcon = SystemIcons.Shield.ToBitmap();
        /// <summary>
        /// A 1x1 blank bitmap shown by rows without max security, so MaxSecurityIcon never returns
        /// null.
        /// </summary>
        private static readonly Image _noIcon = new Bitmap(1, 1);

        /// <summary>
        /// Sector number of this row: it is the bit read from every status bitmap and the element
        /// read from SectorName.
        /// </summary>
        private readonly int _index;

        #endregion

        #region Constructor

        public VilleggioStatusArea(VilleggioSetupV8 setup, VilleggioStatus status, int index)
            : base(setup, status)
        {
            _index = index;
        }

        #endregion

        #region Properties

        #region Grid

        public string Name
        {
            // Read from the setup on each get, so a renamed sector shows as soon as
            // SectorName_OnElementModified reports the change.
            get { return SetupData.SectorName[_index].Value; }
        }

        /// <summary>
        /// Red while the sector is armed.
        /// </summary>
        public LedColor InsertStatus { get { return Led(Status.AreaArmed); } }

        public Image MaxSecurityIcon
        {
            get { return Status.AreaMaxSecurity.GetFlag(_index) ? _maxSecurityIcon : _noIcon; }
        }

        /// <summary>
        /// Single bit, so only red or off. The same bit backs OutputTime in the signal group.
        /// </summary>
        public LedColor OutTime { get { return Led(Status.AreaOutputTime); } }

        /// <summary>
        /// A live alarm gives red, and an alarm memory alone gives yellow. For example, alarm clear
        /// and memory set gives yellow.
        /// </summary>
        public LedColor Alarm { get { return Led(Status.AreaAlarm, Status.AreaAlarmMemory); } }

        public LedColor Tamper { get { return Led(Status.AreaTamper, Status.AreaTamperMemory); } }

        /// <summary>
        /// Red while the sector has any anomaly.
        /// </summary>
        public LedColor Anomaly
        {
            get { return Status.AreaAnomalies.Any(_index) ? LedColor.Red : LedColor.Off; }
        }

        public LedColor PrealarmDisabled { get { return Led(Status.AreaPrealarmDisabled); } }

        public LedColor SwitchAlarmDisabled { get { return Led(Status.AreaSwitchAlarmDisabled); } }

        public LedColor SirenDisabled { get { return Led(Status.AreaSirenDisabled); } }

        public LedColor DialerAlarmDisabled { get { return Led(Status.AreaDialerAlarmDisabled); } }

        #endregion

        #region Anomalies

        /// <summary>
        /// Each anomaly LED tests one AreaAnomalies kind for this sector, whereas Anomaly above
        /// lights on any of them.
        /// </summary>
        public LedColor SystemTamper { get { return Led(AreaAnomalies.SystemTamper); } }

        public LedColor PSTNAnomaly { get { return Led(AreaAnomalies.PSTNAnomaly); } }

        public LedColor GSMAnomaly { get { return Led(AreaAnomalies.GSMAnomaly); } }

        public LedColor PowerFailure { get { return Led(AreaAnomalies.PowerFailure); } }

        public LedColor LowBattery { get { return Led(AreaAnomalies.LowBattery); } }

        public LedColor ModuleRegistration { get { return Led(AreaAnomalies.ModuleRegistration); } }

        public LedColor ZoneAnomaly { get { return Led(AreaAnomalies.ZoneAnomaly); } }

        public LedColor KeypadAnomaly { get { return Led(AreaAnomalies.KeypadAnomaly); } }

        public LedColor DeviceAnomaly { get { return Led(AreaAnomalies.DeviceAnomaly); } }

        public LedColor RfInteference { get { return Led(AreaAnomalies.RfInterference); } }

        public LedColor KeypadAntiscramble { get { return Led(AreaAnomalies.KeypadAntiscramble); } }

        public LedColor CommunicationFailed { get { return Led(AreaAnomalies.CommunicationFailed); } }

        public LedColor PlantTest { get { return Led(AreaAnomalies.PlantTest); } }

        public LedColor SimBalanceAnomaly { get { return Led(AreaAnomalies.SimBalanceAnomaly); } }

        public LedColor BoilerAnomaly { get { return Led(AreaAnomalies.BoilerAnomaly); } }

        public LedColor GpsAnomaly { get { return Led(AreaAnomalies.GpsAnomaly); } }

        #endregion

        #region Signals

        public LedColor InputNotInOutputPathAlarm { get { return Led(Status.AreaInputNotInOutputPathAlarm); } }

        public LedColor InputInOutputPathAlarm { get { return Led(Status.AreaInputInOutputPathAlarm); } }

        public LedColor InputTamper { get { return Led(Status.AreaInputTamper); } }

        /// <summary>
        /// Same bit as OutTime. Both names are notified together when AreaOutputTime changes.
        /// </summary>
        public LedColor OutputTime { get { return Led(Status.AreaOutputTime); } }

        public LedColor InputTime { get { return Led(Status.AreaInputTime); } }

        /// <summary>
        /// Title of the anomaly LEDs: whose sector they show.
        /// </summary>
        public string AreaAnomaliesGroupText
        {
            // Built as the localized title, " - ", then the sector name, so it has to be refreshed
            // whenever Name changes.
            get { return VilleggioLocalization.getInstance().StringManager.GetString("groupStatusAreaAnomalies") + " - " + Name; }
        }

        public string AreaStatusGroupText
        {
            get { return VilleggioLocalization.getInstance().StringManager.GetString("groupStatusAreaStatus") + " - " + Name; }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// One-bit LED: red when this sector's bit in the section is set, otherwise off.
        /// </summary>
        private LedColor Led(BitmapSection value)
        {
            return value.GetFlag(_index) ? LedColor.Red : LedColor.Off;
        }

        /// <summary>
        /// Two-bit LED: the live bit gives red, the memory bit alone gives yellow, and neither
        /// gives off.
        /// </summary>
        private LedColor Led(BitmapSection value, BitmapSection memory)
        {
            return StatusListSupport.GetLedWithMemoryColor(LedColor.Red, value.GetFlag(_index), memory.GetFlag(_index));
        }

        /// <summary>
        /// Reads the bit of one anomaly kind for this sector from the AreaAnomalies section.
        /// </summary>
        private LedColor Led(AreaAnomalies anomaly)
        {
            return Status.AreaAnomalies.GetFlag(anomaly, _index) ? LedColor.Red : LedColor.Off;
        }

        #endregion
    }

    internal class StatusAreaListBindingSource : VilleggioStatusBindingSource
    {
        #region Constructor

        public StatusAreaListBindingSource(StatusPage page)
            : base(page)
        {
        }

        #endregion

        #region Methods

        protected override IVilleggioStatusItem CreateDataSource()
        {
            // Casts the module's setup and the page's status to the V8 and Villeggio types, so a
            // setup or status of another type fails the cast here.
            return new StatusAreaList((VilleggioSetupV8)Module.Setup, (VilleggioStatus)Page.Status);
        }

        #endregion
    }

    /// <summary>
    /// The 16 sectors; rows cannot be added or removed from the grid.
    /// </summary>
    internal class StatusAreaList : VilleggioStatusBinding<VilleggioStatusArea>
    {
        #region Fields

        /// <summary>
        /// Every area property that AreaAnomalies feeds: the summary Anomaly LED plus one LED per
        /// kind. A change to that section notifies all of them on every row.
        /// </summary>
        private static readonly string[] _anomalyProperties = new string[]
        {
            "Anomaly", "SystemTamper", "PSTNAnomaly", "GSMAnomaly", "PowerFailure", "LowBattery", "ModuleRegistration", "ZoneAnomaly",
            "KeypadAnomaly", "DeviceAnomaly", "RfInteference", "KeypadAntiscramble", "CommunicationFailed", "PlantTest",
            "SimBalanceAnomaly", "BoilerAnomaly", "GpsAnomaly"
        };

        #endregion

        #region Constructor

        public StatusAreaList(VilleggioSetupV8 setup, VilleggioStatus status)
            : base(setup, status)
        {
            // Row i is sector i, so a row's position equals the index that setup events pass to
            // this[index].
            for (int i = 0; i < VilleggioStatus.SECTOR_COUNT; i++)
                Add(new VilleggioStatusArea(setup, status, i));

            AllowNew = false;
            AllowRemove = false;
        }

        #endregion

        #region Events

        public event EventHandler AreaStatusChanged;

        /// <summary>
        /// Raised when the setup's number of sectors per area changes.
        /// </summary>
        public event EventHandler SectorPerAreaChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Red if any row is red, otherwise yellow if any row is yellow, otherwise the control
        /// colour. OutTime is never yellow, so this header is only red or plain.
        /// </summary>
        public Color HeaderOutTimeColor
        {
            get { return StatusListSupport.GetHeaderColor(this, OutTimeOf); }
        }

        /// <summary>
        /// Alarm can be yellow: if no sector has a live alarm but one has a memory, this header is
        /// yellow.
        /// </summary>
        public Color HeaderAlarmColor
        {
            get { return StatusListSupport.GetHeaderColor(this, AlarmOf); }
        }

        public Color HeaderTamperColor
        {
            get { return StatusListSupport.GetHeaderColor(this, TamperOf); }
        }

        public Color HeaderAnomalyColor
        {
            get { return StatusListSupport.GetHeaderColor(this, AnomalyOf); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Attaches a notifier to each status section of the current status, then raises
        /// AreaStatusChanged once so listeners read the new values straight away.
        /// </summary>
        public override void OnStatusChanged()
        {
            base.OnStatusChanged();

            StatusListSupport.Notify(Status.AreaArmed, this, RaiseAreaStatusChanged, "InsertStatus");
            StatusListSupport.Notify(Status.AreaMaxSecurity, this, RaiseAreaStatusChanged, "MaxSecurityIcon");
            // OutTime and OutputTime both read AreaOutputTime, so one change notifies both.
            StatusListSupport.Notify(Status.AreaOutputTime, this, RaiseAreaStatusChanged, "OutTime", "OutputTime");
            StatusListSupport.Notify(Status.AreaInputTime, this, RaiseAreaStatusChanged, "InputTime");
            StatusListSupport.Notify(Status.AreaAlarm, this, RaiseAreaStatusChanged, "Alarm");
            // Each memory section notifies the same property as its live section, because Alarm
            // and Tamper each combine the two bits.
            StatusListSupport.Notify(Status.AreaAlarmMemory, this, RaiseAreaStatusChanged, "Alarm");
            StatusListSupport.Notify(Status.AreaTamper, this, RaiseAreaStatusChanged, "Tamper");
            StatusListSupport.Notify(Status.AreaTamperMemory, this, RaiseAreaStatusChanged, "Tamper");
            StatusListSupport.Notify(Status.AreaPrealarmDisabled, this, RaiseAreaStatusChanged, "PrealarmDisabled");
            StatusListSupport.Notify(Status.AreaSwitchAlarmDisabled, this, RaiseAreaStatusChanged, "SwitchAlarmDisabled");
            StatusListSupport.Notify(Status.AreaSirenDisabled, this, RaiseAreaStatusChanged, "SirenDisabled");
            StatusListSupport.Notify(Status.AreaDialerAlarmDisabled, this, RaiseAreaStatusChanged, "DialerAlarmDisabled");
            StatusListSupport.Notify(Status.AreaInputNotInOutputPathAlarm, this, RaiseAreaStatusChanged, "InputNotInOutputPathAlarm");
            StatusListSupport.Notify(Status.AreaInputInOutputPathAlarm, this, RaiseAreaStatusChanged, "InputInOutputPathAlarm");
            StatusListSupport.Notify(Status.AreaInputTamper, this, RaiseAreaStatusChanged, "InputTamper");
            // The whole anomaly section maps to every anomaly property, since any of its bits
            // feeds both Anomaly and its own LED.
            StatusListSupport.Notify(Status.AreaAnomalies, this, RaiseAreaStatusChanged, _anomalyProperties);

            RaiseAreaStatusChanged();
        }

        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            // A renamed sector refreshes only its own row, while a change to the sector-per-area
            // section raises a list-level event.
            SetupData.SectorName.OnElementModified += new GalleRex.Browsers.Devices.IndexedElementModifiedEventHandler(SectorName_OnElementModified);
            SetupData.SectorPerArea.OnSectionModified += new GalleRex.Browsers.Devices.SectionModifiedEventHandler(SectorPerArea_OnSectionModified);
        }

        private void SectorName_OnElementModified(GalleRex.Browsers.Devices.ByteArraySection section, int index)
        {
            // The index comes straight from the SectorName element and is used as the row index.
            // The two group titles follow because they embed Name.
            this[index].OnNotifyPropertyChanged("Name");
            this[index].OnNotifyPropertyChanged("AreaAnomaliesGroupText");
            this[index].OnNotifyPropertyChanged("AreaStatusGroupText");
        }

        private void SectorPerArea_OnSectionModified(GalleRex.Browsers.Devices.ByteArraySection section, uint offset, uint length)
        {
            // Offset and length are ignored: any modification of the section raises the event
            // once.
            if (SectorPerAreaChanged != null)
                SectorPerAreaChanged(this, EventArgs.Empty);
        }

        private void RaiseAreaStatusChanged()
        {
            if (AreaStatusChanged != null)
                AreaStatusChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Column selectors passed to GetHeaderColor. Each one returns a single LED of a row.
        /// </summary>
        private static LedColor OutTimeOf(VilleggioStatusArea row)
        {
            return row.OutTime;
        }

        private static LedColor AlarmOf(VilleggioStatusArea row)
        {
            return row.Alarm;
        }

        private static LedColor TamperOf(VilleggioStatusArea row)
        {
            return row.Tamper;
        }

        private static LedColor AnomalyOf(VilleggioStatusArea row)
        {
            return row.Anomaly;
        }

        #endregion
    }
}
