/*
 * Wraps one keypad entry: byte 0 is the type, byte 1 the address, and byte 2 packs the area number
 * in its high nibble with four map bits in its low nibble. Each of the three byte elements
 * forwards its modification event as TypeChanged, AddressChanged or AreaChanged. Each event
 * carries the keypad index given at construction.
 */
using System;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Config;

namespace GalleRex.Browsers.VilleggioV7
{
    public class KeypadWrapper : ArrayElement
    {
        public event EventHandler<KeypadWrapperEventArgs> TypeChanged;
        public event EventHandler<KeypadWrapperEventArgs> AddressChanged;
        public event EventHandler<KeypadWrapperEventArgs> AreaChanged;

        #region internal Fields
        private ByteElement _type;
        private ByteElement _address;
        private ByteElement _area;
        /// <summary>
        /// The index of this keypad, placed in every event args object.
        /// </summary>
        private int _index = 0;
        #endregion

        #region Constructor
        public KeypadWrapper(ISectionContainer array, uint elementSize, string name, int index)
            : base(array, elementSize, name)
        {
            this._index = index;
            this._type = new ByteElement(this, "_type");
            this._address = new ByteElement(this, "_address");
            this._area = new ByteElement(this, "_area");
            // Handlers are attached once here, and each fires only when its own element reports a
            // change.
            this._type.OnSectionModified += new SectionModifiedEventHandler(_type_OnSectionModified);
            this._address.OnSectionModified += new SectionModifiedEventHandler(_address_OnSectionModified);
            this._area.OnSectionModified += new SectionModifiedEventHandler(_area_OnSectionModified);
        }

        void _area_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (AreaChanged != null)
                AreaChanged(this, new KeypadWrapperEventArgs(_index));
        }

        void _address_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (AddressChanged != null)
                AddressChanged(this, new KeypadWrapperEventArgs(_index));
        }

        void _type_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (TypeChanged != null)
                TypeChanged(this, new KeypadWrapperEventArgs(_index));
        }
        #endregion

        #region exposed Properties
        public byte Type
        {
            get { return GetByte(0); }
            set { SetByte(0, value); }
        }

        public byte Address
        {
            get { return GetByte(1); }
            set { SetByte(1, value); }
        }

        public byte Area
        {
            get { return (byte)((GetByte(2) & 0xF0) >> 4); }
            // The setter keeps the low nibble and uses only the low 4 bits of value, so area 3 on
            // byte 0x05 gives 0x35.
            set { SetByte(2, (byte)((GetByte(2) & 0x0F) + ((value & 0x0F) << 4))); }
        }

        private int _areaCount = 4;
        public int AreaCount
        {
            get { return this._areaCount; }
            set { this._areaCount = value; }
        }

        /// <summary>
        /// Within this class it only sets the length of the all-false map of a totally blocked
        /// keypad; it is 0 until assigned.
        /// </summary>
        public int SectorPerArea { get; set; }

        public bool[] Map
        {
            get
            {
                bool[] map = null;
                // Map entry i is bit 3 - i of byte 2, so byte 0x3A gives true, false, true, false,
                // and entries past the fourth read false. A totally blocked keypad returns
                // SectorPerArea false entries instead.
                if (Type != (byte)KeypadItemType.TOTALLY_BLOCKED)
                {
                    map = new bool[this.AreaCount];
                    var toModfiy = GetByte(2);
                    for (int i = 0; i < map.Length; i++)
                    {
                        map[i] = ((toModfiy << i) & 0x08) == 0x08;
                    }
                }
                else
                {
                    map = new bool[this.SectorPerArea];
                }
                return map;
            }
            set
            {
                var toModfiy = GetByte(2);
                // Only the first four entries touch bits 3 to 0; later ones shift the mask to zero
                // and change nothing, and the area nibble is kept.
                for (int i = 0; i < value.Length; i++)
                {
                    if (value[i]) toModfiy |= (byte)(0x08 >> i);
                    else toModfiy &= (byte)~(0x08 >> i);
                }
                SetByte(2, toModfiy);
            }
        }

        #endregion

        public const uint SYSTEM_KEYPAD_CODE = 4;			// Keypad with a serial connection. Reserved for system use.
    }
}
