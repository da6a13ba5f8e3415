/*
 * Typed views over fixed offsets in device configuration byte arrays, covering keypads, calendar
 * programs, Wi-Fi and Ethernet settings, RF sensor codes and flag bitmaps. Each class derives from
 * a byte-array section type and creates its child elements in its constructor, passing itself as
 * their container. Properties read and write raw bytes through GetByte, SetByte and SetBytes, and
 * often pack several fields into one byte with masks and shifts. Writes that share a byte keep the
 * other field's bits. KeypadWrapper turns modification notices from its child byte elements into
 * events tagged with the keypad's index.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Villeggio
{
    /// <summary>
    /// One keypad entry: byte 0 is the type, byte 1 the address, and byte 2 holds the area in its
    /// high nibble and an area map in its low nibble.
    /// </summary>
    public class KeypadWrapper : ArrayElement
    {
        public event EventHandler<KeypadWrapperEventArgs> TypeChanged;
        public event EventHandler<KeypadWrapperEventArgs> AddressChanged;
        public event EventHandler<KeypadWrapperEventArgs> AreaChanged;

        private ByteElement _type ;
        private ByteElement _address;
        private ByteElement _area;
        /// <summary>
        /// Index passed in by the creator and echoed in every event, so one handler attached to
        /// many keypads can tell which one changed.
        /// </summary>
        private int _index;
        /// <summary>
        /// Defaults to 4, the number of low-nibble bits in byte 2 that Map decodes.
        /// </summary>
        private int _areaCount=4;
        public const uint SYSTEM_KEYPAD_CODE = 0x4;
        public KeypadWrapper(ISectionContainer array, uint elementSize, string name,int index)
            : base(array, elementSize, name)
        {
            _index = index;
            _type = new ByteElement(this, "_type");
            _address = new ByteElement(this, "_address");
            _area = new ByteElement(this, "_area");
           // Each child element's modification notice is forwarded as the matching public event
           // below.
           _type.OnSectionModified +=new SectionModifiedEventHandler(_type_OnSectionModified);
           _address.OnSectionModified += new SectionModifiedEventHandler(_address_OnSectionModified);
           _area.OnSectionModified += new SectionModifiedEventHandler(_area_OnSectionModified);
        }

        void _area_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            // With no subscribers the notice is dropped and nothing is raised.
            if (AreaChanged != null)
            {
                AreaChanged(this, new KeypadWrapperEventArgs(_index));
            }
        }

        void _address_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (AddressChanged != null)
            {
                AddressChanged(this, new KeypadWrapperEventArgs(_index));
            }
        }

        void _type_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (TypeChanged != null)
            {
                TypeChanged (this, new KeypadWrapperEventArgs (_index));
            }
        }


        public byte Type
        {
            get { return GetByte(0); }
            set { SetByte(0, value); }
        }
        public byte Address
        {
            get { return GetByte (1); }
            set { SetByte(1, value); }
        }
        public byte Area
        {
            // High nibble of byte 2; for example 0x5A gives area 5.
            get { return  (byte) ( (GetByte(2) & 0xF0)>>4); }
            // Keeps the low nibble, which is the map: setting 3 on 0x5A gives 0x0A + 0x30 = 0x3A,
            // and only the low 4 bits of value are used.
            set { SetByte(2, (byte)( (GetByte(2) & 0x0f)+((value & 0x0f)<<4))); }
        }

        public bool[] Map
        {
            get
            {
                bool[] map = null;
                // Type 3 gets an all-false array sized by SectorPerArea instead of a decoded
                // nibble; SectorPerArea is 0 until set, so that array starts empty.
                if (this.Type != 3)
                {
                    map = new bool[AreaCount];
                    byte rawMap = GetByte(2);

                    for (int i = 0; i < map.Length; i++)
                    {
                        // Entry i is bit 3-i, so low nibble 1010 (0xA) decodes to [true, false,
                        // true, false]; from i = 4 on the mask misses every bit and entries are
                        // false.
                        map[i] = ((rawMap << i) & 0x08) == 0x08;
                    }
                }
                else
                {
                    map = new bool[SectorPerArea];
                }
                return map;
            }
            set
            {
                // Starts from the current byte so the area nibble survives; the setter doesn't
                // check Type.
                byte rawMap = GetByte(2);

                for (int i = 0; i < value.Length; i++)
                {
                    // Entry i sets or clears bit 0x08 >> i; from i = 4 that shift is 0, so extra
                    // entries change nothing.
                    if (value[i])
                        rawMap |= (byte)(0x08 >> i);
                    else
                        rawMap &= (byte)(~(0x08 >> i));
                }
                SetByte(2, rawMap);
            }
        }

        public int AreaCount
        {
            get { return _areaCount; }
            set { _areaCount = value; }
        }

        public int SectorPerArea
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Splits the section into count CalendarWrapper elements of elementSize bytes each, named name
    /// + "_programs" + i.
    /// </summary>
    public class CalendarSectionWrapper : ArrayIndexedSection
    {
       private  CalendarWrapper[] _programs;
       public CalendarSectionWrapper(ISectionContainer array, uint elementSize, uint count, string name) :
           base(array, elementSize, count, name)
       {
           _programs = new CalendarWrapper[count];
           for (int i = 0; i < count; i++)
           {
               _programs[i] = new CalendarWrapper(this, elementSize, name + "_programs" + i);
           }
       }

       public CalendarWrapper this[int index]
       {
           // An index outside 0..count-1 throws IndexOutOfRangeException from the array.
           get { return _programs[index]; }
       }
    }


    /// <summary>
    /// One calendar program: byte 0 flags, byte 1 weekdays, bytes 2-3 a 5-bit function plus an
    /// 11-bit timer, byte 5 an element number, and a 2-byte sector bitmap read by the area methods.
    /// </summary>
    public class CalendarWrapper : ArrayElement
    {
        /// <summary>
        /// Static, so one map is shared by every program; nothing here fills it.
        /// </summary>
        public static Dictionary<CalendarFunction, byte> FunctionParameter = new Dictionary<CalendarFunction, byte>();

        private BitmapSection _flags;
        private BitmapSection _days;
        private ByteElement _dummy1;
        private ByteElement _dummy2;
        private BitmapSection _sectors;

        public CalendarWrapper(ISectionContainer array, uint elementSize, string name )
            : base(array, elementSize, name)
        {
            _flags = new BitmapSection(this, 1, name + "_flags");
            _days = new BitmapSection(this, 1, name + "_days");
            _dummy1 = new ByteElement(this, "_dummy1");
            _dummy2 = new ByteElement(this, "_dummy2");
            _sectors = new BitmapSection(this, 2, "_sectors");
        }

        public bool GetFlag(CalendarFlag flag)
        {
            return _flags.GetFlag((int)flag);
        }

        public void SetFlag(CalendarFlag flag, bool value)
        {
            _flags.SetFlag((int)flag, value);
        }

        public bool[] Days
        {
            get
            {
                bool[] days = new bool[7];
                byte rawDays = GetByte(1);

                for (int i = 0; i < days.Length; i++)
                {
                    // Entry i is bit 7-i, so 0xA0 gives days[0] and days[2] true; bit 0 is never
                    // read.
                    days[i] = ((rawDays << i) & 0x80) == 0x80;
                }

                return days;
            }
            set
            {
                // Built from zero rather than the stored byte, so bit 0 and any day not in value
                // end up cleared.
                byte rawDays = 0;

                for (int i = 0; i < value.Length; i++)
                {
                    if (value[i])
                        rawDays |= (byte)(0x80 >> i);
                    else
                        rawDays &= (byte)(~(0x80 >> i));
                }
                SetByte(1, rawDays);
            }
        }
        public CalendarFunction Function
        {
            // The cast binds only to the high nibble; bit 3 is then added as 16, so 0x98 gives 9 +
            // 16 = 25.
            get { return  (CalendarFunction)((GetByte(2) & 0xF0) >> 4) + ((GetByte(2) & 0x08) <<1); }
            // Reverse of the getter: 25 becomes 0x90 + 0x08, and the low 3 bits, which belong to
            // Timer, are kept.
            set { SetByte(2, (byte)((((byte)value & 0x0f) << 4) + (((byte)value & 0x10) >> 1)  + (GetByte(2) & 0x07))); }
        }
        public UInt16 Timer
        {
            // 11-bit value: low 3 bits of byte 2 are the high part and byte 3 the low part, so 0x5
            // and 0x20 give 0x520 = 1312; the maximum is 2047.
            get { return (UInt16)(((ushort)(GetByte(2) & 0x07) <<8)+GetByte(3)); }
            set
            {
                int offset = 2;
                byte[] bytes = new byte[2];
                // Keeps the upper 5 bits of byte 2 (Function) and drops any value bits above
                // 0x7FF; both bytes go out in one SetBytes call.
                bytes[0] =(byte) ((GetByte((uint)offset) & 0xf8) + ((value & 0x700)>>8)) ;
                bytes[1] =(byte) (value & 0xff);
                SetBytes((uint)offset, bytes);
            }
        }
        public byte Element
        {
            get { return GetByte(5); }
            set { SetByte(5, value); }
        }

        public bool[] GetAreaAsBool(int index, int sectorPerArea)
        {
            bool[] returnVal=new bool[sectorPerArea] ;
            // The 16-bit sector bitmap holds two 8-sector areas or one 16-sector area; an index
            // past that returns all false.
            if(sectorPerArea==8&&index>1)
                return returnVal;
            if (sectorPerArea == 16 && index > 0)
                return returnVal;
            for (int i = 0; i < sectorPerArea; i++)
            {
                // Area index times area size gives the first bit, so sectorPerArea 8 with index 1
                // reads bits 8 to 15.
                byte bit = (byte)(index * sectorPerArea + i);
                bool map = _sectors[bit];
                returnVal[i] = map;
            }
            return returnVal;
        }

        public void SetAreaFromBool(int index, bool[] val, int sectorPerArea)
        {
            // A length mismatch or out-of-range index returns without writing anything or
            // signalling an error.
            if (val.Length != sectorPerArea)
                return;
            if (sectorPerArea == 8 && index > 1)
                return;
            if (sectorPerArea == 16 && index > 0)
                return;
            for (int i = 0; i < sectorPerArea; i++)
            {
                
                byte bit = (byte)(index * sectorPerArea + i);
                _sectors[bit] = val[i];
                
            }
        }

    }

    public class WifiSection : ByteArraySection
    {
        /// <summary>
        /// 14 bytes: three 4-byte addresses followed by a 16-bit port.
        /// </summary>
        public const uint SIZE = 14;
        private IpAddressSection _ipAddress;
        private IpAddressSection _netMask;
        private IpAddressSection _gateway;
        private UInt16Element _port;

        public WifiSection(ISectionContainer array, string name)
            : base(array, SIZE, name)
        {
            _ipAddress = new IpAddressSection(this, name + "_ipAddress");
            _netMask = new IpAddressSection(this, name + "_netMask");
            _gateway = new IpAddressSection(this, name + "_gateway");
            _port = new UInt16Element(this, name + "_port");
        }

        public IpAddressSection IpAddress
        {
            get { return _ipAddress; }
        }

        public IpAddressSection NetMask
        {
            get { return _netMask; }
        }

        public IpAddressSection Gateway
        {
            get { return _gateway; }
        }

        public UInt16Element Port
        {
            get { return _port; }
        }
    }

    public class WifiKeySection : ByteArraySection
    {
        /// <summary>
        /// 97 bytes: 32 for the hex key, 1 for the key length and 64 for the key string.
        /// </summary>
        public const uint SIZE = 97;
        public const uint KEYHEX_SIZE = 32;
        public const uint KEYSTRING_SIZE = 64;

        private ArrayElement _keyHex;
        private ByteElement _keyLength;
        private StringElement _keyString;
        
        public WifiKeySection(ISectionContainer array, string name)
            : base(array, SIZE, name)
        {
            _keyHex = new ArrayElement(this, KEYHEX_SIZE, "_keyHex");
            
            _keyLength = new ByteElement(this, "_keyLength");
            _keyString = new StringElement(this, KEYSTRING_SIZE, "_keyString");
 
        }

        public string KeyString
        {
            get { return _keyString.Value; }
            set { _keyString.Value = value; }
        }



        public ArrayElement Key
        {
            get { return _keyHex; }
        }

        public ByteElement KeyLength
        {
            get { return _keyLength; }
        }

    }

    public class EthernetSection : ByteArraySection
    {
        /// <summary>
        /// 12 bytes: two 4-byte addresses and two 16-bit ports.
        /// </summary>
        public const uint SIZE = 12;
        private IpAddressSection _ipAddress;
        private IpAddressSection _netMask;
        private UInt16Element _port1;
        private UInt16Element _port2;

        public EthernetSection(ISectionContainer array, string name)
            : base(array, SIZE, name)
        {
            _ipAddress = new IpAddressSection(this, name + "_ipAddress");
            _netMask = new IpAddressSection(this, name + "_netMask");
            _port1 = new UInt16Element(this, name + "_port1");
            _port2 = new UInt16Element(this, name + "_port2");
        }

        public IpAddressSection IpAddress
        {
            get { return _ipAddress; }
            // The setters here only swap which object the property returns; no bytes are copied
            // into the section.
            set { _ipAddress = value; }
        }

        public IpAddressSection NetMask
        {
            get { return _netMask; }
            set { _netMask = value; }
        }

        public UInt16Element Port1
        {
            get { return _port1; }
            set { _port1 = value; }
        }

        public UInt16Element Port2
        {
            get { return _port2; }
            set { _port2 = value; }
        }
    }

    /// <summary>
    /// A 4-byte address section indexed by byte.
    /// </summary>
    public class IpAddressSection : ByteIndexedSection
    {
        public const uint NETWORK_ADDRESS_SIZE = 4;

        public IpAddressSection(ISectionContainer array, string name)
           : base(array, NETWORK_ADDRESS_SIZE, name)
        {
        }

        public string AsString()
        {
            return this[0].ToString() + "." + this[1].ToString() + "." + this[2].ToString() + "." + this[3].ToString();
        }

        /// <summary>
        /// Writes a dotted address such as "192.168.1.10"; anything else throws FormatException
        /// (OverflowException for a part over 255) and leaves the bytes.
        /// </summary>
        public void FromString(string value)
        {
            string[] parts = value.Split('.');
            if (parts.Length != NETWORK_ADDRESS_SIZE) throw new FormatException(value);
            // Every part is parsed before SetBytes runs, so one bad part means no byte is written.
            SetBytes(0, Array.ConvertAll(parts, byte.Parse));
        }
    }
    /// <summary>
    /// A table of 5-byte entries: byte 0 is a personalization byte whose value is the code type,
    /// and bytes 1 to 4 are the RF code.
    /// </summary>
    public class TempSensorRfCodeWrapper : ArrayIndexedSection
    {
        public TempSensorRfCodeWrapper(ISectionContainer array, uint count, string name)
            : base(array, 5, count, name)
        {

        }


        public byte[] GetRfCode(int index)
        {
            // Copies bytes 1 to 4 of the entry into a new array, so changing the result doesn't
            // touch the section.
            byte[] returnVal = new byte[4];
            returnVal[0] = this[index][1];
            returnVal[1] = this[index][2];
            returnVal[2] = this[index][3];
            returnVal[3] = this[index][4];
            return returnVal;
        }

        public byte GetPersonalizationByte(int index)
        {
            return this[index][0];
        }
        /// <summary>
        /// Takes an index, so it overloads rather than replaces the parameterless object.GetType.
        /// </summary>
        public  TempRfCodeTypes GetType(int index)
        {
            
            return (TempRfCodeTypes)GetPersonalizationByte(index);
        }
      

        public void DeleteCode(int index)
        {
            // Builds a zero-filled buffer of this.Length bytes and writes it through SetElement
            // for that index.
            byte[] buff = new Byte[this.Length];
            for (int i = 0; i < this.Length; i++)
            {
                buff[i] = 0;
            }
            this.SetElement(index, buff);
        }

    }
    /// <summary>
    /// Byte 0 bits 0 and 3 choose the server mode; the mask 0xF6 clears both and keeps the other
    /// bits.
    /// </summary>
    public class IpConnectionFlagWrapper : BitmapSection
    {
        public IpConnectionFlagWrapper(ISectionContainer array, uint length, string name)
            : base(array, length, name)
        {
        }

        public void SetDefaultServer()
        {
            byte val = this.GetByte(0);
            // Both mode bits cleared selects the default server.
            val &= 0xF6;
            SetByte(0, val);
        }

        public void SetCustomUrl()
        {
            byte val = this.GetByte(0);
            val &= 0xF6;
            // Mode bit 0 only.
            val |= 1;
            SetByte(0, val);
        }

        public void ServerStaticIP()
        {
            byte val = this.GetByte(0);
            val &= 0xF6;
            // Mode bit 3 only.
            val |= 8;
            SetByte(0, val);
        }

        public bool this[IpConnectionFlag flag]
        {
            // The enum value is used as the bit index in the base bitmap.
            get { return base[(byte)flag]; }
            set { base[(byte)flag] = value; }
        }
    }

    /// <summary>
    /// One-byte bitmap whose bits are addressed by WifiFlagsEnum value.
    /// </summary>
    public class WifiFlagsWrapper : BitmapSection
    {
        public WifiFlagsWrapper(ISectionContainer array, string name)
            : base(array, 1, name)
        {
        }

        public bool this[WifiFlagsEnum flag]
        {
            get { return base[(byte)flag]; }
            set { base[(byte)flag] = value; }
        }
    }

    /// <summary>
    /// count bitmaps of bitmapSize bytes each; besides the named flags, the low 2 bits of each
    /// bitmap's first byte hold a predefined scenario number.
    /// </summary>
    public class ControlDeviceFlagWrapper : BitmapSectionCollection
    {
        private int _count=0;

        public ControlDeviceFlagWrapper(ISectionContainer array, uint bitmapSize, uint count, string name)
            : base(array, bitmapSize, count, name)
        {
            _count = (int)count;
        }

        public bool GetFlag(int index, ControlDeviceFlag flag)
        {
            return base[index][(byte)flag];
        }

        public void SetFlag(int index, ControlDeviceFlag flag, bool value)
        {
            base[index][(byte)flag] = value;
        }

        public ScenarioEnum GetPredefScenario(int index){
            byte [] buffer= this[index].GetBytes(0, 1);
            // Keeps only bits 0 and 1, so the result is 0 to 3.
            return (ScenarioEnum)(buffer[0] & 0x03);
        }

        public void SetPredefScenario(int index, ScenarioEnum scenario){
            int num = (int)scenario;
            // Values outside 0..3 would not fit the 2-bit field, so they are ignored and nothing
            // is written.
            if (num < 0 || num > 3){
                return;
            }
             byte[] buffer = new byte[1];
            byte[] oldBuffer = this[index].GetBytes(0, 1);
            // Keeps the upper 6 bits: old byte 0xA5 with scenario 2 becomes 0xA4 | 2 = 0xA6.
            buffer[0]=(byte)((oldBuffer[0] & 0xFC) | num);
            this[index].SetBytes(0,buffer);
           
        
        }
    }

    /// <summary>
    /// Same layout as the control-device collection, with bits addressed by ScenarioFlag values.
    /// </summary>
    public class ScenarioFlagWrapper : BitmapSectionCollection
    {
        public ScenarioFlagWrapper(ISectionContainer array, uint bitmapSize, uint count, string name)
            : base(array, bitmapSize, count, name)
        {
        }

        public bool GetFlag(int index, ScenarioFlag flag)
        {
            return base[index][(byte)flag];
        }

        public void SetFlag(int index, ScenarioFlag flag, bool value)
        {
            base[index][(byte)flag] = value;
        }
    }

}
