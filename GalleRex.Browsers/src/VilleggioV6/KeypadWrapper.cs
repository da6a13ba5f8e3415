/*
 * Maps one keypad slot onto its bytes: type in byte 0, address in byte 1, and byte 2 split into an
 * area number in the high nibble and an area map in the low nibble. Byte sections for type,
 * address and area report modifications. Those reports become events carrying this keypad's slot
 * index, which KeypadSectionWrapper forwards.
 */
using System;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.VilleggioV6
{
    public class KeypadWrapper : ArrayElement
    {
        public event EventHandler<KeypadWrapperEventArgs> TypeChanged;
        public event EventHandler<KeypadWrapperEventArgs> AddressChanged;
        public event EventHandler<KeypadWrapperEventArgs> AreaChanged;

        public const UInt32 SYSTEM_KEYPAD_CODE = 4;
        ByteElement _type;
        ByteElement _address;
        ByteElement _area;
        /// <summary>
        /// Slot number given by the owning section and sent in every event so listeners know which
        /// keypad changed.
        /// </summary>
        Int32 _index;
        /// <summary>
        /// Number of map entries read from the low nibble; the default of 4 is all that nibble
        /// holds.
        /// </summary>
        Int32 _areaCount = 4;

        public KeypadWrapper(ISectionContainer array, UInt32 elementSize, String name, Int32 index)
            :base(array,elementSize,name)
	    {
            _index = index;
            _type = new ByteElement(this, "_type");
            _address = new ByteElement(this, "_address");
            _area = new ByteElement(this, "_area");

            _type.OnSectionModified += _type_OnSectionModified;
            _address.OnSectionModified += _address_OnSectionModified;
            _area.OnSectionModified += _area_OnSectionModified;
	    }

        void _area_OnSectionModified(ByteArraySection section, UInt32 offset, UInt32 length)
        {
            if (AreaChanged != null)
                AreaChanged(this, new KeypadWrapperEventArgs(_index));
        }

        void _address_OnSectionModified(ByteArraySection section, UInt32 offset, UInt32 length)
        {
            if (AddressChanged != null)
                AddressChanged(this, new KeypadWrapperEventArgs(_index));
        }

        void _type_OnSectionModified(ByteArraySection section, UInt32 offset, UInt32 length)
        {
            if (TypeChanged != null)
                TypeChanged(this, new KeypadWrapperEventArgs(_index));
        }

        public Byte Type
        {
            get { return GetByte(0); }
            set { SetByte(0, value); }
        }
        public Byte Address
        {
            get { return GetByte(1); }
            set { SetByte(1, value); }
        }
        public Byte Area
        {
            get { return (Byte)((GetByte(2) & 0xF0) >> 4); }
            // Keeps the low nibble (the map) and stores only the low four bits of value, so Area
            // ranges 0 to 15.
            set { SetByte(2, (Byte)((GetByte(2) & 0x0F) + ((value & 0x0F) << 4))); }
        }

        public Boolean[] Map
        {
            get 
            {
                Boolean[] ret = null;
                // For type 3 the byte is not read: an all-false array of SectorPerArea entries
                // comes back, empty while SectorPerArea is still 0.
                if (Type != 3)
                {
                    ret = new Boolean[AreaCount];
                    Byte buffer = GetByte(2);
                    for (Int32 i = 0; i < ret.Length ; i++ )
                    {
                        // Entry i is bit 0x8 >> i, so entry 0 is 0x8 and entry 3 is 0x1; entries
                        // past 3 read false.
                        ret[i] = (Boolean)(((buffer << i) & 0x8) == 0x8);
                    }
                }
                else
                {
                    ret = new Boolean[SectorPerArea];
                }
                return ret;
            }
            set 
            { 
                // Read-modify-write keeps the area number in the high nibble. Type is not checked
                // here, and entries past index 3 change nothing because 0x8 >> i is then zero.
                Byte area = GetByte(2);
                    for (Int32 i = 0; i < value.Length; i++)
                    {
                        if (value[i])
                            area |= (Byte)(0x8 >> i);
                        else
                            area &= (Byte)~(0x8 >> i);
                    }

                SetByte(2,area); 
            }
        }

        public Int32 AreaCount
        {
            get { return _areaCount; }
            set { _areaCount = value; }
        }

        public Int32 SectorPerArea
        {
            get;
            set;
        }
    }
}
