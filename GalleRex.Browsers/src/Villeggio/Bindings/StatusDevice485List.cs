/*
 * Feeds the RS485 device grid of the status page. StatusDevice485ListBindingSource builds a
 * StatusDevice485List with one VilleggioStatusDevice485 per device slot, and each row turns its
 * bit in paired live and memory status sections into tamper, low battery and fault LEDs.
 * OnStatusChanged hooks those six sections through StatusListSupport.Notify, so each change
 * refreshes the matching property on every row and raises Device485StatusChanged. A device renamed
 * in the setup refreshes only its own row's name.
 */
using System;
using System.Drawing;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Forms;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// One row of the RS485 device grid: the device's tamper, battery and fault, each live value
    /// red and each memory yellow.
    /// </summary>
    internal class VilleggioStatusDevice485 : VilleggioStatusBindingItem
    {
        #region Fields

        /// <summary>
        /// Device slot of this row: it is the bit used in each status section and the element read
        /// from Device485Name.
        /// </summary>
        private readonly int _index;

        #endregion

        #region Constructor

        public VilleggioStatusDevice485(VilleggioSetupV8 setup, VilleggioStatus status, int index)
            : base(setup, status)
        {
            _index = index;
        }

        #endregion

        #region Properties

        public string Name
        {
            get { return SetupData.Device485Name[_index]; }
        }

        /// <summary>
        /// For example, tamper clear with tamper memory set gives yellow. With the tamper bit set
        /// the result is red, whatever the memory.
        /// </summary>
        public LedColor Tamper { get { return Led(Status.Device485Tamper, Status.Device485TamperMemory); } }

        public LedColor LowBattery { get { return Led(Status.Device485LowBattery, Status.Device485LowBatteryMemory); } }

        public LedColor Fault { get { return Led(Status.Device485Fault, Status.Device485FaultMemory); } }

        #endregion

        #region Methods

        /// <summary>
        /// The live bit wins: red, otherwise yellow for a memory alone, otherwise off.
        /// </summary>
        private LedColor Led(BitmapSection value, BitmapSection memory)
        {
            return StatusListSupport.GetLedWithMemoryColor(LedColor.Red, value.GetFlag(_index), memory.GetFlag(_index));
        }

        #endregion
    }

    internal class StatusDevice485ListBindingSource : VilleggioStatusBindingSource
    {
        #region Constructor

        public StatusDevice485ListBindingSource(StatusPage page)
            : base(page)
        {
        }

        #endregion

        #region Methods

        protected override IVilleggioStatusItem CreateDataSource()
        {
            // Casts to the V8 setup and Villeggio status types, so a module or page holding other
            // types fails here.
            return new StatusDevice485List((VilleggioSetupV8)Module.Setup, (VilleggioStatus)Page.Status);
        }

        #endregion
    }

    /// <summary>
    /// The 16 RS485 devices of the setup.
    /// </summary>
    internal class StatusDevice485List : VilleggioStatusBinding<VilleggioStatusDevice485>
    {
        #region Constructor

        public StatusDevice485List(VilleggioSetupV8 setup, VilleggioStatus status)
            : base(setup, status)
        {
            // Row i is device slot i, matching the index that Device485Name events pass to
            // this[index].
            for (int i = 0; i < VilleggioSetupDataV8.DEVICE485_ELEMENT_COUNT; i++)
                Add(new VilleggioStatusDevice485(setup, status, i));

            AllowNew = false;
            AllowRemove = false;
        }

        #endregion

        #region Events

        public event EventHandler Device485StatusChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Red if any device's LED is red, otherwise yellow if any device has only a memory,
        /// otherwise the control colour.
        /// </summary>
        public Color HeaderTamperColor { get { return StatusListSupport.GetHeaderColor(this, TamperOf); } }

        public Color HeaderLowBatteryColor { get { return StatusListSupport.GetHeaderColor(this, LowBatteryOf); } }

        public Color HeaderFaultColor { get { return StatusListSupport.GetHeaderColor(this, FaultOf); } }

        #endregion

        #region Methods

        public override void OnStatusChanged()
        {
            base.OnStatusChanged();

            StatusListSupport.Notify(Status.Device485Tamper, this, RaiseDevice485StatusChanged, "Tamper");
            // Each memory section notifies the same property as its live section, since each LED
            // reads both bits.
            StatusListSupport.Notify(Status.Device485TamperMemory, this, RaiseDevice485StatusChanged, "Tamper");
            StatusListSupport.Notify(Status.Device485LowBattery, this, RaiseDevice485StatusChanged, "LowBattery");
            StatusListSupport.Notify(Status.Device485LowBatteryMemory, this, RaiseDevice485StatusChanged, "LowBattery");
            StatusListSupport.Notify(Status.Device485Fault, this, RaiseDevice485StatusChanged, "Fault");
            StatusListSupport.Notify(Status.Device485FaultMemory, this, RaiseDevice485StatusChanged, "Fault");
            // Raised once after subscribing, so listeners refresh for the status just attached.
            RaiseDevice485StatusChanged();
        }

        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            SetupData.Device485Name.OnElementModified += new GalleRex.Browsers.Devices.IndexedElementModifiedEventHandler(Device485Name_OnElementModified);
        }

        private void Device485Name_OnElementModified(GalleRex.Browsers.Devices.ByteArraySection section, int index)
        {
            // The event's index is used directly as the row index.
            this[index].OnNotifyPropertyChanged("Name");
        }

        private void RaiseDevice485StatusChanged()
        {
            if (Device485StatusChanged != null)
                Device485StatusChanged(this, EventArgs.Empty);
        }

        private static LedColor TamperOf(VilleggioStatusDevice485 row)
        {
            return row.Tamper;
        }

        private static LedColor LowBatteryOf(VilleggioStatusDevice485 row)
        {
            return row.LowBattery;
        }

        private static LedColor FaultOf(VilleggioStatusDevice485 row)
        {
            return row.Fault;
        }

        #endregion
    }
}
