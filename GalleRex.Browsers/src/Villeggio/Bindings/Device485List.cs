using System;
using System.Collections.Generic;
using GalleRex.Browsers.Devices;
using GalleRex.Localization;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The RS485 module slots of the setup, one row per slot; rows cannot be added or removed.
    /// The list tells the rows when their sections change and the page when a row changed or the
    /// output names did.
    /// </summary>
    public class Device485List : VilleggioBinding<VilleggioDevice485>
    {
        #region Constructor

        public Device485List(VilleggioSetupV8 data)
            : base(data)
        {
            for (int i = 0; i < VilleggioSetupDataV8.DEVICE485_ELEMENT_COUNT; i++)
            {
                Add(new VilleggioDevice485(data, i));
            }
            AllowNew = false;
            AllowRemove = false;
        }

        #endregion

        #region Events

        /// <summary>
        /// The kind, address or parameter of a row changed.
        /// </summary>
        public event EventHandler ItemChanged;

        /// <summary>
        /// The output names changed, or came with a new setup.
        /// </summary>
        public event EventHandler OutputNameChanged;

        #endregion

        #region Methods

        /// <summary>
        /// The outputs as choices of a power supply's output: the output's name, with its 0-based
        /// index as data.
        /// </summary>
        public object[] ParameterNameArray()
        {
            List<object> items = new List<object>();
            for (int i = 0; i < SetupData.OutputName.Count; i++)
            {
                items.Add(new StringItem(SetupData.OutputName[i].Value, (byte)i));
            }
            return items.ToArray();
        }

        /// <summary>
        /// Subscribes the module sections of the new setup, then tells the page to fill its output
        /// choices again from it.
        /// </summary>
        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            SetupData.Device485Name.OnElementModified += new IndexedElementModifiedEventHandler(Device485Name_OnElementModified);
            SetupData.Device485Presence.OnElementModified += new IndexedElementModifiedEventHandler(Device485Presence_OnElementModified);
            SetupData.Device485Address.OnElementModified += new IndexedElementModifiedEventHandler(Device485Address_OnElementModified);
            SetupData.Device485Parameter.OnElementModified += new IndexedElementModifiedEventHandler(Device485Parameter_OnElementModified);
            SetupData.OutputName.OnElementModified += new IndexedElementModifiedEventHandler(OutputName_OnElementModified);

            if (Count > 0)
            {
                Raise(OutputNameChanged);
            }
        }

        /// <summary>
        /// One change of a row refreshes the whole row in the grid and the editors bound to it.
        /// </summary>
        private void OnRowChanged(int index, string propertyName, bool itemChanged)
        {
            if (index < Count)
            {
                this[index].OnNotifyPropertyChanged(propertyName);
                if (itemChanged)
                {
                    Raise(ItemChanged);
                }
            }
        }

        private void Device485Name_OnElementModified(ByteArraySection section, int index)
        {
            OnRowChanged(index, "Name", false);
        }

        /// <summary>
        /// A module's presence holds its kind and its areas.
        /// </summary>
        private void Device485Presence_OnElementModified(ByteArraySection section, int index)
        {
            OnRowChanged(index, "Areas", false);
            OnRowChanged(index, "Type", true);
        }

        private void Device485Address_OnElementModified(ByteArraySection section, int index)
        {
            OnRowChanged(index, "Address", true);
        }

        private void Device485Parameter_OnElementModified(ByteArraySection section, int index)
        {
            OnRowChanged(index, "Parameter", true);
        }

        private void OutputName_OnElementModified(ByteArraySection section, int index)
        {
            foreach (VilleggioDevice485 item in Items)
            {
                if (item.Type == (byte)Device485Type.PowerSupply485 && item.Parameter == index)
                {
                    item.OnNotifyPropertyChanged("ParameterAsString");
                }
            }
            Raise(OutputNameChanged);
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
