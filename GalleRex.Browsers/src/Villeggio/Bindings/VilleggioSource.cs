/*
 * Exposes the sixteen keypads' names and tamper state as bindable status rows.
 * StatusControlDeviceList builds one VilleggioStatusControlDevice for each index from 0 to 15, and
 * each row reads its slot from the setup's KeypadName and the status's KeypadTamper and
 * KeypadTamperMemory sections. On setup and status changes the list subscribes to those sections'
 * modified events. It then re-raises property notifications on its rows and fires
 * ControlDeviceStatusChanged, so the colour from HeaderTamperColor can be refreshed.
 */
using System;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Forms;
using GalleRex.Browsers.Villeggio.Bindings;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;
using GalleRex.Browsers.Villeggio.Pages;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// One keypad row; _index selects the same slot in every setup and status section it reads.
    /// </summary>
    class VilleggioStatusControlDevice : VilleggioStatusBindingItem
    {
        private int _index;
        public VilleggioStatusControlDevice(
            VilleggioSetupV8 setup,
            VilleggioStatus status,
            int index) : base(setup, status)
        {
            _index = index;
        }
        /// <summary>
        /// Live state wins over memory: value true gives color, otherwise memory true gives yellow,
        /// otherwise off. Example: tamper false with memory true returns Yellow.
        /// </summary>
        private LedColor GetLedWithMemoryColor(LedColor color, bool value, bool memory)
        {
            if (value)
            {
                return color;
            }
            if (memory)
            {
                return LedColor.Yellow;
            }
            return LedColor.Off;
        }
        public string Name
        {
            get { return SetupData.KeypadName[_index]; }
        }
        
        /// <summary>
        /// Red while the keypad tamper is active, yellow when only the tamper memory is set,
        /// otherwise off.
        /// </summary>
        public LedColor Tamper
        {
            get
            {
                return GetLedWithMemoryColor(LedColor.Red, Status.KeypadTamper[_index], TamperMemory);
            }
        }
        
        public bool TamperMemory
        {
            get
            {
                return Status.KeypadTamperMemory[_index];
            }
        }
        
    }
    class StatusControlDeviceListBindingSource : VilleggioStatusBindingSource
    {
        public StatusControlDeviceListBindingSource(StatusPage page) : base(page) { }
        /// <summary>
        /// The casts require the module setup to be VilleggioSetupV8 and the page status to be
        /// VilleggioStatus, otherwise an InvalidCastException is thrown.
        /// </summary>
        protected override IVilleggioStatusItem CreateDataSource()
        {
            return new StatusControlDeviceList(
                (VilleggioSetupV8)Module.Setup,
                (VilleggioStatus)Page.Status);
        }
    }
    class StatusControlDeviceList : VilleggioStatusBinding<VilleggioStatusControlDevice>
    {
        public event EventHandler ControlDeviceStatusChanged;
        public StatusControlDeviceList(VilleggioSetupV8 setup, VilleggioStatus status)
            : base(setup, status)
        {
            // Row position equals keypad index, which the name handler below relies on when it
            // maps an element index straight to this[index].
            for (int i = 0; i < 16; i++)
            {
                Add(new VilleggioStatusControlDevice(setup, status, i));
            }
            AllowNew = false;
            AllowRemove = false;
        }
        public override void OnStatusChanged()
        {
            base.OnStatusChanged();
            // After the base update, hooks both tamper sections of the current status so later
            // writes refresh every row.
            Status.KeypadTamper.OnSectionModified += new GalleRex.Browsers.Devices.SectionModifiedEventHandler(KeypadTamper_OnSectionModified);
            Status.KeypadTamperMemory.OnSectionModified += new GalleRex.Browsers.Devices.SectionModifiedEventHandler(KeypadTamperMemory_OnSectionModified);
            if (ControlDeviceStatusChanged != null)
            {
                ControlDeviceStatusChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Memory changes alter the colour returned by Tamper, so every row is told Tamper changed,
        /// whatever offset and length were modified.
        /// </summary>
        private void KeypadTamperMemory_OnSectionModified(GalleRex.Browsers.Devices.ByteArraySection section, uint offset, uint length)
        {
            for(int i = 0; i < Count; i++)
            {
                this[i].OnNotifyPropertyChanged("Tamper");
            }
            
            if (ControlDeviceStatusChanged != null)
            {
                ControlDeviceStatusChanged(this, new EventArgs());
            }
        }
        
        private void KeypadTamper_OnSectionModified(GalleRex.Browsers.Devices.ByteArraySection section, uint offset, uint length)
        {
            for (int i = 0; i < Count; i++)
            {
                this[i].OnNotifyPropertyChanged("Tamper");
            }
            
            if (ControlDeviceStatusChanged != null)
            {
                ControlDeviceStatusChanged(this, new EventArgs());
            }
        }
        
        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();
            // Subscribes on the current setup's KeypadName so a renamed keypad refreshes only its
            // own row.
            SetupData.KeypadName.OnElementModified +=
                new GalleRex.Browsers.Devices.IndexedElementModifiedEventHandler(KeypadName_OnElementModified);
        }

        private void KeypadName_OnElementModified(GalleRex.Browsers.Devices.ByteArraySection section, int index)
        {
            this[index].OnNotifyPropertyChanged("Name");
        }
        /// <summary>
        /// Red if any row is red, returning on the first one found; otherwise yellow if any row
        /// shows only memory; otherwise the default control colour. Example: rows Off, Yellow, Off
        /// give Yellow.
        /// </summary>
        public System.Drawing.Color HeaderTamperColor
        {
            get
            {
                bool blink = false;
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].Tamper == LedColor.Red)
                    {
                        return System.Drawing.Color.Red;
                    }
                    else if (this[i].Tamper == LedColor.Yellow)
                    {
                        blink = true;
                    }
                }
                if (blink)
                {
                    return System.Drawing.Color.Yellow;
                }
                return System.Drawing.SystemColors.Control;
            }
        }
        
    }
}
