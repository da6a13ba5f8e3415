using System;
using System.Drawing;
using GalleRex.Browsers.Forms;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// One row of the remote keypad grid: the user's remote and its battery.
    /// </summary>
    internal class VilleggioStatusRemoteKeypad : VilleggioStatusBindingItem
    {
        private readonly int _index;

        public VilleggioStatusRemoteKeypad(VilleggioSetupV8 setup, VilleggioStatus status, int index)
            : base(setup, status)
        {
            _index = index;
        }

        public string Name
        {
            get { return SetupData.UserName[_index].Value; }
        }

        public LedColor LowBattery
        {
            get { return StatusListSupport.GetLedWithMemoryColor(LedColor.Red, Status.RemoteLowBattery.GetFlag(_index), Status.RemoteLowBatteryMemory.GetFlag(_index)); }
        }
    }

    internal class StatusRemoteKeypadListBindingSource : VilleggioStatusBindingSource
    {
        public StatusRemoteKeypadListBindingSource(StatusPage page)
            : base(page)
        {
        }

        protected override IVilleggioStatusItem CreateDataSource()
        {
            return new StatusRemoteKeypadList((VilleggioSetupV8)Module.Setup, (VilleggioStatus)Page.Status);
        }
    }

    /// <summary>
    /// The remote keypads of the 32 users.
    /// </summary>
    internal class StatusRemoteKeypadList : VilleggioStatusBinding<VilleggioStatusRemoteKeypad>
    {
        public event EventHandler KeypadStatusChanged;

        public StatusRemoteKeypadList(VilleggioSetupV8 setup, VilleggioStatus status)
            : base(setup, status)
        {
            for (int i = 0; i < VilleggioSetupDataV8.USER_COUNT; i++)
                Add(new VilleggioStatusRemoteKeypad(setup, status, i));

            AllowNew = false;
            AllowRemove = false;
        }

        public override void OnStatusChanged()
        {
            base.OnStatusChanged();

            StatusListSupport.Notify(Status.RemoteLowBattery, this, RaiseKeypadStatusChanged, "LowBattery");
            StatusListSupport.Notify(Status.RemoteLowBatteryMemory, this, RaiseKeypadStatusChanged, "LowBattery");
            RaiseKeypadStatusChanged();
        }

        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            SetupData.UserName.OnElementModified += UserName_OnElementModified;
        }

        private void UserName_OnElementModified(GalleRex.Browsers.Devices.ByteArraySection section, int index)
        {
            this[index].OnNotifyPropertyChanged("Name");
        }

        private void RaiseKeypadStatusChanged()
        {
            if (KeypadStatusChanged != null)
                KeypadStatusChanged(this, EventArgs.Empty);
        }

        public Color HeaderLowBatteryColor
        {
            get { return StatusListSupport.GetHeaderColor(this, row => row.LowBattery); }
        }
    }
}
