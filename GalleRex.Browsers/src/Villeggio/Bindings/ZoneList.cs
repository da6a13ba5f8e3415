using System;
using System.Collections.Generic;
using GalleRex.Browsers.Devices;
using GalleRex.Localization;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The zones of the setup, one row per zone of the model: 32 on Compact and CompactNGTRX,
    /// 64 on the other models. Rows cannot be added or removed. The list tells the rows when the
    /// zone sections change, raises the page's events for the sections that change its choices,
    /// and passes on the events of the rows.
    /// </summary>
    public class ZoneList : VilleggioBinding<VilleggioZone>
    {
        #region Constructor

        public ZoneList(VilleggioSetupV8 data, VilleggioSetupV8 defaultData, VilleggioVersion villeggioVersion)
            : base(data)
        {
            // Compact and CompactNGTRX both get ZONE_COUNT_COMPACT rows; every other version gets
            // ZONE_COUNT.
            uint zoneCount = villeggioVersion == VilleggioVersion.Compact || villeggioVersion == VilleggioVersion.CompactNGTRX
                ? VilleggioSetupDataV8.ZONE_COUNT_COMPACT
                : VilleggioSetupDataV8.ZONE_COUNT;
            for (int i = 0; i < zoneCount; i++)
            {
                VilleggioZone zone = new VilleggioZone(data, defaultData, i, villeggioVersion);
                // The row events are subscribed once here, as the rows live as long as the list; a
                // setup change does not subscribe them again.
                zone.DeviceToReadEvent += new EventHandler<DeviceIndexEventArgs>(Zone_DeviceToReadEvent);
                zone.DeviceToChooseEvent += new EventHandler<DeviceIndexEventArgs>(Zone_DeviceToChooseEvent);
                zone.ZoneSelected += new EventHandler<ZoneIndexEventArgs>(Zone_ZoneSelected);
                zone.ZoneNameChangeEvent += new EventHandler<ZoneNameMovedEventArgs>(Zone_ZoneNameChangeEvent);
                zone.KeyZonePropertyChanged += new EventHandler(Zone_KeyZonePropertyChanged);
                zone.SensorOptionNGTRXChanged += new EventHandler(Zone_SensorOptionNGTRXChanged);
                zone.RiverFastPropertyChanged += new EventHandler(Zone_RiverFastPropertyChanged);
                Add(zone);
            }
            AllowNew = false;
            AllowRemove = false;
        }

        #endregion

        #region Events

        public event EventHandler InputTypeChanged;
        public event EventHandler InputNameChanged;
        public event EventHandler InputFlagChanged;
        public event EventHandler RiverPropertyChanged;
        public event EventHandler UserNameChanged;
        public event EventHandler KeyZonePropertyChanged;
        public event EventHandler SectorPerAreaChanged;
        public event EventHandler SensorOptionNGTRXChanged;
        public event EventHandler<DeviceIndexEventArgs> DeviceToReadEvent;
        public event EventHandler<DeviceIndexEventArgs> DeviceToChooseEvent;
        public event EventHandler<ZoneIndexEventArgs> ZoneSelected;
        public event EventHandler<ZoneNameMovedEventArgs> ZoneNameChangeEvent;

        #endregion

        #region Properties

        /// <summary>
        /// Outside advanced mode the rows show only the events of base mode.
        /// </summary>
        public bool IsAdvancedOperationMode
        {
            set
            {
                // Write only: the mode is pushed to every row, and the list keeps no copy to read
                // back.
                foreach (VilleggioZone zone in Items)
                {
                    zone.IsAdvancedOperationMode = value;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The zones as choices of a zone combo: the zone's name, with its 1-based number as data.
        /// </summary>
        public object[] ZoneNameListToArray()
        {
            List<object> items = new List<object>();
            for (int i = 0; i < Count; i++)
            {
                // The data is 1-based: row 0 gives 1; the byte holds it for up to 255 rows.
                items.Add(new StringItem(this[i].Name, (byte)(i + 1)));
            }
            return items.ToArray();
        }

        /// <summary>
        /// The users as choices of a user combo: the user's name, with its 1-based number as data.
        /// </summary>
        public object[] UserNameListToArray()
        {
            List<object> items = new List<object>();
            // Users are not rows of this list, so the count comes from the user name section.
            for (int i = 0; i < SetupData.UserName.Count; i++)
            {
                items.Add(new StringItem(SetupData.UserName[i].Value, (byte)(i + 1)));
            }
            return items.ToArray();
        }

        /// <summary>
        /// Subscribes the zone sections of the new setup, then raises the list's events so the
        /// page fills its choices again from it.
        /// </summary>
        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            SetupData.InputName.OnElementModified += new IndexedElementModifiedEventHandler(InputName_OnElementModified);
            SetupData.InputType.OnElementModified += new IndexedElementModifiedEventHandler(InputType_OnElementModified);
            SetupData.InputFlag.OnElementModified += new IndexedElementModifiedEventHandler(InputFlag_OnElementModified);
            SetupData.InputEvent.OnElementModified += new IndexedElementModifiedEventHandler(InputEvent_OnElementModified);
            SetupData.InputTimer.OnElementModified += new IndexedElementModifiedEventHandler(InputTimer_OnElementModified);
            SetupData.InputMaxAlarm.OnElementModified += new IndexedElementModifiedEventHandler(InputMaxAlarm_OnElementModified);
            SetupData.InputGroup.OnElementModified += new IndexedElementModifiedEventHandler(InputGroup_OnElementModified);
            SetupData.InputRfCode.OnElementModified += new IndexedElementModifiedEventHandler(InputRfCode_OnElementModified);
            SetupData.InputAnd.OnElementModified += new IndexedElementModifiedEventHandler(InputAnd_OnElementModified);
            SetupData.InputAssociatedUser.OnElementModified += new IndexedElementModifiedEventHandler(InputAssociatedUser_OnElementModified);
            SetupData.UserName.OnSectionModified += new SectionModifiedEventHandler(UserName_OnSectionModified);
            SetupData.SectorPerArea.OnSectionModified += new SectionModifiedEventHandler(SectorPerArea_OnSectionModified);

            // Raised only when rows exist, so the page fills its choices from this setup once it
            // has zones.
            if (Count > 0)
            {
                Raise(InputTypeChanged);
                Raise(InputNameChanged);
                Raise(InputFlagChanged);
                Raise(UserNameChanged);
                Raise(SectorPerAreaChanged);
            }
        }

        /// <summary>
        /// Tells the list's users that the zone changed, under the property the section holds:
        /// one change of a row refreshes the whole row in the grids and the editors bound to it.
        /// </summary>
        private void OnZoneChanged(int index, string propertyName)
        {
            // Indices past the last row are ignored, as the sections may hold more zones than this
            // model has.
            if (index < Count)
            {
                this[index].OnNotifyPropertyChanged(propertyName);
            }
        }

        private void InputName_OnElementModified(ByteArraySection section, int index)
        {
            OnZoneChanged(index, "Name");
            // Raised even when the index has no row, so every zone combo reloads its names.
            Raise(InputNameChanged);
        }

        private void InputType_OnElementModified(ByteArraySection section, int index)
        {
            OnZoneChanged(index, "Type");
            Raise(InputTypeChanged);
        }

        private void InputFlag_OnElementModified(ByteArraySection section, int index)
        {
            // Only "Connected" is named, as one change refreshes the whole row.
            OnZoneChanged(index, "Connected");
            Raise(InputFlagChanged);
        }

        private void InputEvent_OnElementModified(ByteArraySection section, int index)
        {
            OnZoneChanged(index, "Event");
        }

        private void InputTimer_OnElementModified(ByteArraySection section, int index)
        {
            OnZoneChanged(index, "Timer");
        }

        private void InputMaxAlarm_OnElementModified(ByteArraySection section, int index)
        {
            OnZoneChanged(index, "MaxAlarm");
        }

        private void InputGroup_OnElementModified(ByteArraySection section, int index)
        {
            // The group holds every area of the zone; naming the first area is enough, as the
            // whole row is refreshed.
            OnZoneChanged(index, "Area1");
        }

        private void InputRfCode_OnElementModified(ByteArraySection section, int index)
        {
            OnZoneChanged(index, "RfCodeTypeAsString");
        }

        private void InputAnd_OnElementModified(ByteArraySection section, int index)
        {
            OnZoneChanged(index, "InputAnd");
        }

        private void InputAssociatedUser_OnElementModified(ByteArraySection section, int index)
        {
            OnZoneChanged(index, "AssociatedUser");
        }

        /// <summary>
        /// Any write to the user names reloads the user choices; no zone row shows a user name
        /// directly.
        /// </summary>
        private void UserName_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            Raise(UserNameChanged);
        }

        private void SectorPerArea_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            Raise(SectorPerAreaChanged);
        }

        private void Zone_DeviceToReadEvent(object sender, DeviceIndexEventArgs e)
        {
            Raise(DeviceToReadEvent, e);
        }

        private void Zone_DeviceToChooseEvent(object sender, DeviceIndexEventArgs e)
        {
            Raise(DeviceToChooseEvent, e);
        }

        private void Zone_ZoneSelected(object sender, ZoneIndexEventArgs e)
        {
            Raise(ZoneSelected, e);
        }

        private void Zone_ZoneNameChangeEvent(object sender, ZoneNameMovedEventArgs e)
        {
            Raise(ZoneNameChangeEvent, e);
        }

        private void Zone_KeyZonePropertyChanged(object sender, EventArgs e)
        {
            Raise(KeyZonePropertyChanged);
        }

        private void Zone_SensorOptionNGTRXChanged(object sender, EventArgs e)
        {
            Raise(SensorOptionNGTRXChanged);
        }

        private void Zone_RiverFastPropertyChanged(object sender, EventArgs e)
        {
            // The rows' fast property event is passed on under the name RiverPropertyChanged.
            Raise(RiverPropertyChanged);
        }

        /// <summary>
        /// The event is passed in as a parameter, so the null check and the call use the same
        /// delegate even if a handler unsubscribes in between.
        /// </summary>
        private void Raise<T>(EventHandler<T> handler, T e) where T : EventArgs
        {
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #endregion
    }
}
