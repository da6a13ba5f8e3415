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
        private readonly int _index;

        public VilleggioStatusDevice485(VilleggioSetupV8 setup, VilleggioStatus status, int index)
            : base(setup, status)
        {
            _index = index;
        }

        private LedColor Led(BitmapSection value, BitmapSection memory)
        {
            return StatusListSupport.GetLedWithMemoryColor(LedColor.Red, value.GetFlag(_index), memory.GetFlag(_index));
        }

        public string Name
        {
            get { return SetupData.Device485Name[_index]; }
        }

        public LedColor Tamper { get { return Led(Status.Device485Tamper, Status.Device485TamperMemory); } }

        public LedColor LowBattery { get { return Led(Status.Device485LowBattery, Status.Device485LowBatteryMemory); } }

        public LedColor Fault { get { return Led(Status.Device485Fault, Status.Device485FaultMemory); } }
    }

    internal class StatusDevice485ListBindingSource : VilleggioStatusBindingSource
    {
        public StatusDevice485ListBindingSource(StatusPage page)
            : base(page)
        {
        }

        protected override IVilleggioStatusItem CreateDataSource()
        {
            return new StatusDevice485List((VilleggioSetupV8)Module.Setup, (VilleggioStatus)Page.Status);
        }
    }

    /// <summary>
    /// The 16 RS485 devices of the setup.
    /// </summary>
    internal class StatusDevice485List : VilleggioStatusBinding<VilleggioStatusDevice485>
    {
        public event EventHandler Device485StatusChanged;

        public StatusDevice485List(VilleggioSetupV8 setup, VilleggioStatus status)
            : base(setup, status)
        {
            for (int i = 0; i < VilleggioSetupDataV8.DEVICE485_ELEMENT_COUNT; i++)
                Add(new VilleggioStatusDevice485(setup, status, i));

            AllowNew = false;
            AllowRemove = false;
        }

        public override void OnStatusChanged()
        {
            base.OnStatusChanged();

            StatusListSupport.Notify(Status.Device485Tamper, this, RaiseDevice485StatusChanged, "Tamper");
            StatusListSupport.Notify(Status.Device485TamperMemory, this, RaiseDevice485StatusChanged, "Tamper");
            StatusListSupport.Notify(Status.Device485LowBattery, this, RaiseDevice485StatusChanged, "LowBattery");
            StatusListSupport.Notify(Status.Device485LowBatteryMemory, this, RaiseDevice485StatusChanged, "LowBattery");
            StatusListSupport.Notify(Status.Device485Fault, this, RaiseDevice485StatusChanged, "Fault");
            StatusListSupport.Notify(Status.Device485FaultMemory, this, RaiseDevice485StatusChanged, "Fault");
            RaiseDevice485StatusChanged();
        }

        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            SetupData.Device485Name.OnElementModified += Device485Name_OnElementModified;
        }

        private void Device485Name_OnElementModified(GalleRex.Browsers.Devices.ByteArraySection section, int index)
        {
            this[index].OnNotifyPropertyChanged("Name");
        }

        private void RaiseDevice485StatusChanged()
        {
            if (Device485StatusChanged != null)
                Device485StatusChanged(this, EventArgs.Empty);
        }

        public Color HeaderTamperColor { get { return StatusListSupport.GetHeaderColor(this, row => row.Tamper); } }

        public Color HeaderLowBatteryColor { get { return StatusListSupport.GetHeaderColor(this, row => row.LowBattery); } }

        public Color HeaderFaultColor { get { return StatusListSupport.GetHeaderColor(this, row => row.Fault); } }
    }
}
