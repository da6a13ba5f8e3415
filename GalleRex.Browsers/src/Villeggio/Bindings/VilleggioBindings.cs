using System;
using System.Drawing;
using System.ComponentModel;
using GalleRex.Browsers.Forms;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    // Supporto per le liste di valori

    public class VilleggioStatusBinding<T> : BindingList<T>, IVilleggioStatusItem where T : IVilleggioStatusBindingItem
    {
        VilleggioSetupV8 _setup;
        VilleggioStatus _status;

        public event EventHandler SetupChanged;
        public event EventHandler StatusChanged;

        public VilleggioStatusBinding(VilleggioSetupV8 setup, VilleggioStatus status)
        {
            // Setup is assigned before Status, so the overrides that subscribe to status sections
            // run after the setup is in place. The Items collection is still empty here, so only
            // the events fire.
            Setup = setup;
            Status = status;
        }

        public VilleggioSetupV8 Setup
        {
            get { return _setup; }
            set
            {
                _setup = value;
                // Every item receives the same setup, so each row reads the same data as the list.
                foreach (T item in Items)
                {
                    IVilleggioStatusBindingItem treeityp = item;
                    treeityp.Setup = value;
                }
                OnSetupChanged();
            }
        }

        public VilleggioSetupDataV8 SetupData { get { return (VilleggioSetupDataV8)Setup.Setup; } }

        public VilleggioStatus Status
        {
            get { return _status; }
            set
            {
                _status = value;
                foreach (T item in Items)
                {
                    IVilleggioStatusBindingItem treeityp = item;
                    treeityp.Status = value;
                }
                OnStatusChanged();
            }
        }

        protected virtual void OnSetupChanged()
        {
            if (SetupChanged != null)
                SetupChanged(this, new EventArgs());
        }

        public virtual void OnStatusChanged()
        {
            if (StatusChanged != null)
                StatusChanged(this, new EventArgs());
        }

    }

    /// <summary>
    /// Fixed list of 15 sirens, indexes 0 to 14; rows cannot be added or removed from the grid.
    /// </summary>
    class StatusSirenList : VilleggioStatusBinding<VilleggioStatusSiren>
    {
        public event EventHandler SirenStatusChanged;

        public StatusSirenList(VilleggioSetupV8 setup, VilleggioStatus status) : base(setup, status)
        {
            // Items are added after the base constructor has already raised the setup and status
            // events, so those events saw an empty list.
            for (int u = 0; u < 15; u++)
                Add(new VilleggioStatusSiren(setup, status, u));

            AllowNew = false;
            AllowRemove = false;
        }

        /// <summary>
        /// Each new status subscribes to its sections again; a status object that was assigned
        /// twice is subscribed twice and raises its notifications twice.
        /// </summary>
        public override void OnStatusChanged()
        {
            base.OnStatusChanged();

            Status.SirenTamperMemory.OnSectionModified += SirenTamperMemory_OnSectionModified;
            Status.SirenLowBattery.OnSectionModified += SirenLowBattery_OnSectionModified;
            // The live flag and the memory flag both feed the LowBattery lamp, so both refresh the
            // same column.
            Status.SirenLowBatteryMemory.OnSectionModified += SirenLowBattery_OnSectionModified;
            Status.SirenNoSupervisionMemory.OnSectionModified += SirenNoSupervisionMemory_OnSectionModified;
            // The NG/TRX tamper flag is part of the TamperMemory colour, so it refreshes that
            // column as well.
            Status.TamperPeripheralNGTRX.OnSectionModified += SirenTamperMemory_OnSectionModified;

            /// A new status will be propagated also as a change of the contained siren statii
            /// but we send a signal if the WHOLE siren list is changed: e.g. used by the parent
            /// page to hide/show an indicator which may be conditional to the status of its contained siren
            /// (for example if we display a red led when the ANY siren has the value A LED should turn red)
            if (SirenStatusChanged != null)
                SirenStatusChanged(this, new EventArgs());
        }
    
        /// <summary>
        /// The changed offset and length are ignored and every row is notified, so a single byte
        /// change repaints the whole column.
        /// </summary>
        private void SirenNoSupervisionMemory_OnSectionModified(GalleRex.Browsers.Devices.ByteArraySection section, uint offset, uint length)
        {
            // We must notify the parent list changed for each individual index section changed
            // so the ByBindingSource may propagate the NotifyPropertyChanged so GridView can properly handle it
            for (int u = 0; u < Count; u++)
                this[u].OnNotifyPropertyChanged("NoSupervisionMemory");

            /// We send a signal if the WHOLE siren list is changed: e.g. used by the parent
            /// page to hide/show an indicator which may be conditional to the status of its contained siren
            /// (for example if we display a red led when the ANY siren has the value A LED should turn red)
            if (SirenStatusChanged != null)
                SirenStatusChanged(this, new EventArgs());
        }

        private void SirenLowBattery_OnSectionModified(GalleRex.Browsers.Devices.ByteArraySection section, uint offset, uint length)
        {
            // We must notify the parent list changed for each individual index section changed
            // so the ByBindingSource may propagate the NotifyPropertyChanged so GridView can properly handle it
            for (int u = 0; u < Count; u++)
                this[u].OnNotifyPropertyChanged("LowBattery");

            /// We send a signal if the WHOLE siren list is changed: e.g. used by the parent
            /// page to hide/show an indicator which may be conditional to the status of its contained siren
            /// (for example if we display a red led when the ANY siren has the value A LED should turn red)
            if (SirenStatusChanged != null)
                SirenStatusChanged(this, new EventArgs());
        }

        private void SirenTamperMemory_OnSectionModified(GalleRex.Browsers.Devices.ByteArraySection section, uint offset, uint length)
        {
            // We must notify the parent list changed for each individual index section changed
            // so the ByBindingSource may propagate the NotifyPropertyChanged so GridView can properly handle it
            for (int u = 0; u < Count; u++)
                this[u].OnNotifyPropertyChanged("TamperMemory");
            
            /// We send a signal if the WHOLE siren list is changed: e.g. used by the parent
            /// page to hide/show an indicator which may be conditional to the status of its contained siren
            /// (for example if we display a red led when the ANY siren has the value A LED should turn red)
            if (SirenStatusChanged != null)
                SirenStatusChanged(this, new EventArgs());
        }

        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            // Subscribes on every setup change; a setup assigned again gets another handler.
            SetupData.RadioSirenName.OnElementModified += RadioSirenName_OnElementModified;
        }

        /// <summary>
        /// Handles the specific OnElementModified of modified siren names:
        /// Notifies NotifyPropertyChanged so GridView may properly update
        /// See: http://www.codeproject.com/Articles/32412/How-To-Make-a-Bindable-BindingSource-Part-2-Indexa
        /// </summary>
        /// <param name="section">not used (always the RadioSirenName)</param>
        /// <param name="index">the index of the modified element</param>
        private void RadioSirenName_OnElementModified(GalleRex.Browsers.Devices.ByteArraySection section, int index)
        {
            // index is used directly as a row index, so it must be below 15.
            this[index].OnNotifyPropertyChanged("Name");
        }

        /// <summary>
        /// Aggregates the statii of individual siren to return the yellow/red color to display in the header:
        /// if ANY siren has a value (tamper/low battery/no supervision) the color must be red.
        /// Otherwise, if any sierne has the corresponding MEMORY flag, the color should be yellow.
        /// Otherwise if there are not values and no memory flag are set in any siren, return standard control color (use default tabpage color)
        /// </summary>
        public Color HeaderNoSupervisionMemoryColor
        {
            // Example: rows Off, Yellow, Off give Yellow; any single Red row returns Red at once,
            // without looking at the rest.
            get
            {
                bool YellowMemory = false;
                for (int u = 0; u < Count; u++)
                {
                    // The NoSupervisionMemory lamp is never Red, so this column's header is only
                    // Yellow or the control colour.
                    if (this[u].NoSupervisionMemory == LedColor.Red)
                        return Color.Red; // there is at least one value (can return immediatly)

                    if (this[u].NoSupervisionMemory == LedColor.Yellow)
                        YellowMemory = true; // there is at least one memory (will return after looking for a color value)
                }

                if (YellowMemory)
                    return Color.Yellow;

                // Reached when no row is Red or Yellow, including an empty list.
                return SystemColors.Control; // zero value or memory flag present in all siren
            }
        }

        /// <summary>
        /// Aggregates the statii of individual siren to return the yellow/red color to display in the header:
        /// if ANY siren has a value (tamper/low battery/no supervision) the color must be red.
        /// Otherwise, if any sierne has the corresponding MEMORY flag, the color should be yellow.
        /// Otherwise if there are not values and no memory flag are set in any siren, return standard control color (use default tabpage color)
        /// </summary>
        public Color HeaderLowBatteryColor
        {
            get
            {
                bool YellowMemory = false;
                for (int u = 0; u < Count; u++)
                {
                    if (this[u].LowBattery == LedColor.Red)
                        return Color.Red; // there is at least one value (can return immediatly)

                    if (this[u].LowBattery == LedColor.Yellow)
                        YellowMemory = true; // there is at least one memory (will return after looking for a color value)
                }

                if (YellowMemory)
                    return Color.Yellow;

                return SystemColors.Control; // zero value or memory flag present in all siren
            }
        }

        /// <summary>
        /// Aggregates the statii of individual siren to return the yellow/red color to display in the header:
        /// if ANY siren has a value (tamper/low battery/no supervision) the color must be red.
        /// Otherwise, if any sierne has the corresponding MEMORY flag, the color should be yellow.
        /// Otherwise if there are not values and no memory flag are set in any siren, return standard control color (use default tabpage color)
        /// </summary>
        public Color HeaderTamperMemoryColor
        {
            get
            {
                bool YellowMemory = false;
                // Uses the combined colour from TamperMemory, so a header shows Red only when the
                // memory flag and the NG/TRX flag are set on the same siren.
                for (int u = 0; u < Count; u++)
                {
                    if (this[u].TamperMemory == LedColor.Red)
                        return Color.Red; // there is at least one value (can return immediatly)

                    if (this[u].TamperMemory == LedColor.Yellow)
                        YellowMemory = true; // there is at least one memory (will return after looking for a color value)
                }

                if (YellowMemory)
                    return Color.Yellow;

                return SystemColors.Control; // zero value or memory flag present in all siren
            }
        }
    }
}
