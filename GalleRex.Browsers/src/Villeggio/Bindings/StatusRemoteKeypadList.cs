/*
 * Feeds the status page's remote keypad grid. The list builds one row per user index. Each row
 * reads that user's name from the setup and its low-battery LED from the live status bitmaps at
 * the same index. The binding source creates the list from the module's setup and the page's
 * status. When the status changes, OnStatusChanged hands both low-battery bitmaps to
 * StatusListSupport.Notify and then raises KeypadStatusChanged. A setup change subscribes to edits
 * of the user names, so the edited row refreshes its Name.
 */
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
        #region Fields

        /// <summary>
        /// User index of the row. The same index selects the name in UserName and the bits in both
        /// low-battery bitmaps.
        /// </summary>
        private readonly int _index;

        #endregion

        #region Constructor

        public VilleggioStatusRemoteKeypad(VilleggioSetupV8 setup, VilleggioStatus status, int index)
            : base(setup, status)
        {
            _index = index;
        }

        #endregion

        #region Properties

        public string Name
        {
            get { return SetupData.UserName[_index].Value; }
        }

        public LedColor LowBattery
        {
            // The live flag and the memory flag of this user both go into one LED. That is why
            // both bitmaps notify the single LowBattery property in OnStatusChanged.
            get { return StatusListSupport.GetLedWithMemoryColor(LedColor.Red, Status.RemoteLowBattery.GetFlag(_index), Status.RemoteLowBatteryMemory.GetFlag(_index)); }
        }

        #endregion
    }

    internal class StatusRemoteKeypadListBindingSource : VilleggioStatusBindingSource
    {
        #region Constructor

        public StatusRemoteKeypadListBindingSource(StatusPage page)
            : base(page)
        {
        }

        #endregion

        #region Methods

        protected override IVilleggioStatusItem CreateDataSource()
        {
            return new StatusRemoteKeypadList((VilleggioSetupV8)Module.Setup, (VilleggioStatus)Page.Status);
        }

        #endregion
    }

    /// <summary>
    /// The remote keypads of the 32 users.
    /// </summary>
    internal class StatusRemoteKeypadList : VilleggioStatusBinding<VilleggioStatusRemoteKeypad>
    {
        #region Constructor

        public StatusRemoteKeypadList(VilleggioSetupV8 setup, VilleggioStatus status)
            : base(setup, status)
        {
            for (int i = 0; i < VilleggioSetupDataV8.USER_COUNT; i++)
                Add(new VilleggioStatusRemoteKeypad(setup, status, i));

            // The rows are fixed by user index, so the grid may neither add nor remove them.
            AllowNew = false;
            AllowRemove = false;
        }

        #endregion

        #region Events

        public event EventHandler KeypadStatusChanged;

        #endregion

        #region Properties

        public Color HeaderLowBatteryColor
        {
            get { return StatusListSupport.GetHeaderColor(this, LowBatteryOf); }
        }

        #endregion

        #region Methods

        public override void OnStatusChanged()
        {
            base.OnStatusChanged();

            StatusListSupport.Notify(Status.RemoteLowBattery, this, RaiseKeypadStatusChanged, "LowBattery");
            StatusListSupport.Notify(Status.RemoteLowBatteryMemory, this, RaiseKeypadStatusChanged, "LowBattery");
            // Raised once more after the Notify calls, so subscribers hear of every status change
            // whatever Notify itself raised.
            RaiseKeypadStatusChanged();
        }

        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            SetupData.UserName.OnElementModified += new GalleRex.Browsers.Devices.IndexedElementModifiedEventHandler(UserName_OnElementModified);
        }

        private void UserName_OnElementModified(GalleRex.Browsers.Devices.ByteArraySection section, int index)
        {
            // The section's element index is the user index, which is also the row index.
            this[index].OnNotifyPropertyChanged("Name");
        }

        private void RaiseKeypadStatusChanged()
        {
            if (KeypadStatusChanged != null)
                KeypadStatusChanged(this, EventArgs.Empty);
        }

        private static LedColor LowBatteryOf(VilleggioStatusRemoteKeypad row)
        {
            return row.LowBattery;
        }

        #endregion
    }
}
