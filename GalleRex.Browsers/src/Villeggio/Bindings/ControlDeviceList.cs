using System;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// A keypad of the setup (Keypad[i] and KeypadName[i]). Byte 2 of the keypad holds its area in
    /// the high nibble and, for every type but the I8, the areas it covers in the low nibble
    /// (Map). The area is the presentation area (Area) of a keypad and the pertinence area
    /// (AreaI8) of an I8, whose sectors in that area (MapI8) are its permission and proposed masks
    /// (mask i + 1, see ScenarioMaskItem). A value that does not apply to the type reads 0xFF, the
    /// "not available" choice of the page, and is not written.
    /// </summary>
    internal class VilleggioControlDevice : VilleggioBindingItem
    {
        #region Constants
        public const byte NOT_AVAILABLE = 0xFF;
        #endregion

        #region Fields
        private readonly VilleggioSetupV8 _defaultData;
        #endregion

        #region Constructor
        public VilleggioControlDevice(VilleggioSetupV8 data, VilleggioSetupV8 defaultData, int index)
            : base(data, index)
        {
            _defaultData = defaultData;
        }
        #endregion

        #region Properties
        private KeypadWrapper Keypad
        {
            get
            {
                KeypadWrapper keypad = SetupData.Keypad[Index];
                keypad.AreaCount = SetupData.AreaCount;
                keypad.SectorPerArea = SetupData.SectorPerAreaValue;
                return keypad;
            }
        }

        public ControlDeviceTypes Type
        {
            get { return (ControlDeviceTypes)Keypad.Type; }
            set { Keypad.Type = (byte)value; }
        }

        public string Name
        {
            get { return SetupData.KeypadName[Index]; }
            set { SetupData.KeypadName[Index] = value; }
        }

        public byte Address
        {
            get { return Keypad.Address; }
            set { Keypad.Address = value; }
        }

        /// <summary>
        /// The presentation area, 0 to 3, or 4 for the system; NOT_AVAILABLE for an I8 or a
        /// system keypad.
        /// </summary>
        public byte Area
        {
            get { return Type == ControlDeviceTypes.I8 || Type == ControlDeviceTypes.SYSTEM ? NOT_AVAILABLE : Keypad.Area; }
            set
            {
                if (value != NOT_AVAILABLE)
                    Keypad.Area = value;
            }
        }

        /// <summary>
        /// The areas the keypad covers, one entry per area of the split.
        /// </summary>
        public bool[] Map
        {
            get { return Keypad.Map; }
            set { Keypad.Map = value; }
        }

        /// <summary>
        /// The pertinence area of an I8, 0 to 3, or 4 for the system; NOT_AVAILABLE for any other
        /// type.
        /// </summary>
        public byte AreaI8
        {
            get { return Type == ControlDeviceTypes.I8 ? Keypad.Area : NOT_AVAILABLE; }
            set
            {
                if (Type == ControlDeviceTypes.I8 && value != NOT_AVAILABLE)
                    Keypad.Area = value;
            }
        }

        /// <summary>
        /// The sectors of an I8 in its pertinence area: its permission mask, written to its first
        /// proposed mask too. All false, and not written, for other types or outside the areas of
        /// the split.
        /// </summary>
        public bool[] MapI8
        {
            get
            {
                int sectors = SetupData.SectorPerAreaValue;
                bool[] values = new bool[sectors];
                if (HasSectors)
                {
                    for (int i = 0; i < sectors; i++)
                        values[i] = SetupData.SectorPermissionMask[Index + 1][Keypad.Area * sectors + i];
                }
                return values;
            }
            set
            {
                if (!HasSectors)
                    return;
                int sectors = SetupData.SectorPerAreaValue;
                for (int i = 0; i < sectors && i < value.Length; i++)
                {
                    SetupData.SectorPermissionMask[Index + 1][Keypad.Area * sectors + i] = value[i];
                    SetupData.SectorProposedMask[Index + 1][Keypad.Area * sectors + i] = value[i];
                }
            }
        }

        private bool HasSectors
        {
            get { return Type == ControlDeviceTypes.I8 && Keypad.Area < SetupData.AreaCount; }
        }

        /// <summary>
        /// The areas whose scenarios the keypad may set: its pertinence area for an I8, every area
        /// for the system keypad, the areas of its map otherwise. Always four entries.
        /// </summary>
        public bool[] PertinenceAreaEnabled
        {
            get
            {
                bool[] enabled = new bool[VilleggioSetupDataV8.MAX_AREA_COUNT];
                bool[] map = Map;
                for (int area = 0; area < SetupData.AreaCount; area++)
                {
                    switch (Type)
                    {
                        case ControlDeviceTypes.I8:
                            enabled[area] = area == Keypad.Area;
                            break;
                        case ControlDeviceTypes.SYSTEM:
                            enabled[area] = true;
                            break;
                        default:
                            enabled[area] = area < map.Length && map[area];
                            break;
                    }
                }
                return enabled;
            }
        }

        /// <summary>
        /// The areas and map (byte 2 of the keypad) are shown only in advanced mode: true when they
        /// hold their defaults; setting true puts them back.
        /// </summary>
        public override bool IsBaseOperationModeCompatible
        {
            get { return Keypad.GetByte(2) == ((VilleggioSetupDataV8)_defaultData.Setup).Keypad[Index].GetByte(2); }
            set
            {
                if (value)
                    Keypad.SetByte(2, ((VilleggioSetupDataV8)_defaultData.Setup).Keypad[Index].GetByte(2));
            }
        }
        #endregion
    }

    /// <summary>
    /// The 16 keypads of the setup, one row each; rows cannot be added or removed. The list passes
    /// on the keypads' type, address and area events and tells the rows when their sections change.
    /// </summary>
    internal class ControlDeviceList : VilleggioBinding<VilleggioControlDevice>
    {
        #region Constructor
        public ControlDeviceList(VilleggioSetupV8 data, VilleggioSetupV8 defaultData)
            : base(data)
        {
            for (int i = 0; i < VilleggioSetupDataV8.CONTROLDEVICE_COUNT; i++)
            {
                Add(new VilleggioControlDevice(data, defaultData, i));
            }
            AllowNew = false;
            AllowRemove = false;
        }
        #endregion

        #region Events
        public event EventHandler<KeypadWrapperEventArgs> KeyPadTypeChanged;
        public event EventHandler<KeypadWrapperEventArgs> KeyPadAddressChanged;
        public event EventHandler<KeypadWrapperEventArgs> KeyPadAreaChanged;
        public event EventHandler KeyPadNameChanged;
        public event EventHandler SectorPerAreaChanged;
        #endregion

        #region Methods
        /// <summary>
        /// Subscribes the keypad sections of the new setup, then raises SectorPerAreaChanged so
        /// the page lays out its area choices again.
        /// </summary>
        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();
            SetupData.Keypad.TypeChanged += new EventHandler<KeypadWrapperEventArgs>(Keypad_TypeChanged);
            SetupData.Keypad.AddressChanged += new EventHandler<KeypadWrapperEventArgs>(Keypad_AddressChanged);
            SetupData.Keypad.AreaChanged += new EventHandler<KeypadWrapperEventArgs>(Keypad_AreaChanged);
            SetupData.KeypadName.OnElementModified += new IndexedElementModifiedEventHandler(KeypadName_OnElementModified);
            SetupData.SectorPermissionMask.OnElementModified += new IndexedElementModifiedEventHandler(SectorPermissionMask_OnElementModified);
            SetupData.SectorPerArea.OnSectionModified += new SectionModifiedEventHandler(SectorPerArea_OnSectionModified);
            if (Count > 0)
                Raise(SectorPerAreaChanged);
        }

        private void OnRowChanged(int index)
        {
            if (index >= 0 && index < Count)
                this[index].OnNotifyPropertyChanged(string.Empty);
        }

        private void OnKeypadChanged(EventHandler<KeypadWrapperEventArgs> handler, KeypadWrapperEventArgs e)
        {
            OnRowChanged(e.Index);
            if (handler != null)
                handler(this, e);
        }

        private void Keypad_TypeChanged(object sender, KeypadWrapperEventArgs e)
        {
            OnKeypadChanged(KeyPadTypeChanged, e);
        }

        private void Keypad_AddressChanged(object sender, KeypadWrapperEventArgs e)
        {
            OnKeypadChanged(KeyPadAddressChanged, e);
        }

        private void Keypad_AreaChanged(object sender, KeypadWrapperEventArgs e)
        {
            OnKeypadChanged(KeyPadAreaChanged, e);
        }

        private void KeypadName_OnElementModified(ByteArraySection section, int index)
        {
            if (index < Count)
                this[index].OnNotifyPropertyChanged("Name");
            Raise(KeyPadNameChanged);
        }

        private void SectorPermissionMask_OnElementModified(ByteArraySection section, int index)
        {
            OnRowChanged(index - 1);
        }

        private void SectorPerArea_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            for (int i = 0; i < Count; i++)
                this[i].OnNotifyPropertyChanged(string.Empty);
            Raise(SectorPerAreaChanged);
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
        #endregion
    }

    class ControlDeviceBindingSource : VilleggioBindingSource
    {
        #region Constructor
        public ControlDeviceBindingSource(BrowserModule module)
            : base(module)
        {
        }
        #endregion

        #region Methods
        protected override IVilleggioSetupItem CreateDataSource()
        {
            // Module must be a BrowserVilleggio with a VilleggioSetupV8 setup, or these casts
            // throw InvalidCastException.
            return new ControlDeviceList((VilleggioSetupV8)Module.Setup, ((BrowserVilleggio)Module).DefaultSetup);
        }
        #endregion
    }
}
