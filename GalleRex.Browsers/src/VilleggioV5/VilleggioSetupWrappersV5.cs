/*
 * Typed views over fixed-size slices of a V5 setup byte image: each wrapper is built on a parent
 * ISectionContainer with a size and a name, and its properties read and write whole bytes, nibbles
 * or single bits at fixed offsets inside its slice. Section wrappers create one element wrapper
 * per entry in their constructor and hand out the cached instance through an indexer.
 * VilleggioSetupV5 joins the image to the 485 device list: it fills in default devices for every
 * expected product and address, maps zone indexes to device addresses and checks which zones use a
 * given device.
 */
using System;
using System.Collections.Generic;
using System.Text;

using GalleRex.Browsers;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Villeggio;
using GalleRex.Utilities;
using GalleRex.Browsers.Config;

namespace GalleRex.Browsers.VilleggioV5
{
    /// <summary>
    /// Fixed 76-byte record for a SIM balance check; the element sizes 1 + 10 + 20 + 20 + 20 + 1 +
    /// 1 + 3 add up to CLASS_SIZE, so a change to any size constant has to keep that total in step.
    /// </summary>
    public class SimBalanceCheckWrapper : ArrayElement
    {

        private const UInt32 CLASS_SIZE = 76;

        /// <summary>
        /// The 10 bytes hold the 20 BCD digits read by SimBalanceCheckOutNumber, two digits per
        /// byte.
        /// </summary>
        public const UInt32 SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE = 10;
        public const UInt32 SIMBALANCECHECKINNUMBER_ELEMENT_SIZE = 20;
        public const UInt32 SIMBALANCECHECKSTRINGTOSEND_ELEMENT_SIZE = 20;
        public const UInt32 SIMBALANCECHECKSTRINGTOSEARCH_ELEMENT_SIZE = 20;
        public const UInt32 SIMBALANCELOWCREDIT_ELEMENT_SIZE = 3;

        private ByteElement             _simBalanceCheckIndex;
        private ArrayElement            _simBalanceCheckOutNumber;
        private StringElement           _simBalanceCheckInNumber;
        private StringElement           _simBalanceCheckStringToSend;
        private StringElement           _simBalanceCheckStringToSearch;
        private ByteElement             _simBalanceCheckDtmfDelay;
        private ByteElement             _simBalanceCheckDtmfValueToSend;
        private ArrayElement            _simBalanceLowCredit;


        public SimBalanceCheckWrapper(ISectionContainer array, string name)
            :
            base(array, CLASS_SIZE, name)
        {
            this._simBalanceCheckIndex = new ByteElement(this, name + "_simBalanceCheckIndex");
            this._simBalanceCheckOutNumber = new ArrayElement(this, SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE, name + "_simBalanceCheckOutNumber");
            this._simBalanceCheckInNumber = new StringElement(this, SIMBALANCECHECKINNUMBER_ELEMENT_SIZE, name + "_simBalanceCheckOutNumber");
            this._simBalanceCheckStringToSend = new StringElement(this, SIMBALANCECHECKSTRINGTOSEND_ELEMENT_SIZE, name + "_simBalanceCheckStringToSend");
            this._simBalanceCheckStringToSearch = new StringElement(this, SIMBALANCECHECKSTRINGTOSEARCH_ELEMENT_SIZE, name + "_simBalanceCheckStringToSearch");
            this._simBalanceCheckDtmfDelay = new ByteElement(this, name + "_simBalanceCheckDtmfDelay");
            this._simBalanceCheckDtmfValueToSend = new ByteElement(this, name + "_simBalanceCheckDtmfValueToSend");
            this._simBalanceLowCredit = new ArrayElement(this, SIMBALANCELOWCREDIT_ELEMENT_SIZE, name + "_simBalanceLowCredit");
        }

        //INDEX
        public ByteElement SimBalanceCheckIndex
        {
            get { return _simBalanceCheckIndex; }
        }

        //OUT TELEPHONE NUMBER IN BCD FORMAT
        public String SimBalanceCheckOutNumber
        {
            // Decodes the raw 10 bytes with BcdUtilities as a phone number of up to 20 digits,
            // matching two digits per byte of the element.
            get
            {
                byte[] bcd = _simBalanceCheckOutNumber.Value;
                int totalDigits = 20;
                return BcdUtilities.BcdToString(bcd, totalDigits, BCDTextBoxMode.PhoneNumber);
            }
            set
            {
                // Packs the text into 20 BCD digits before storing it, so this property works on a
                // string rather than exposing the element's bytes.
                int totalDigits = 20;
                byte[] tmp = BcdUtilities.StringToBcd(value, totalDigits, BCDTextBoxMode.PhoneNumber);
                _simBalanceCheckOutNumber.Value = tmp;
            }
        }

        public StringElement SimBalanceCheckInNumber
        {
            get { return _simBalanceCheckInNumber; }
        }

        public StringElement SimBalanceCheckStringToSend
        {
            get { return _simBalanceCheckStringToSend; }
        }

        public StringElement SimBalanceCheckStringToSearch
        {
            get { return _simBalanceCheckStringToSearch; }
        }

        //TIMEOUT BEFORE DTMF CREDIT REQUEST
        public ByteElement SimBalanceCheckDtmfDelay
        {
            get { return _simBalanceCheckDtmfDelay; }
        }

        public ByteElement SimBalanceCheckDtmfValueToSend
        {
            get { return _simBalanceCheckDtmfValueToSend; }
        }

        //LOW CREDIT LEVEL IN CENTS
        public uint SimBalanceLowCredit
        {
            // Three bytes, most significant first, form a 24-bit amount: bytes 00 05 DC give
            // 0x0005DC = 1500.
            get { return (((uint)_simBalanceLowCredit[0]) << 16) + (((uint)_simBalanceLowCredit[1]) << 8) + (uint)_simBalanceLowCredit[2]; }
            set
            {
                // Only the low 24 bits are kept, so the largest value stored is 16777215 and
                // higher bits are dropped by the masks; 1500 is written as 00 05 DC.
                byte[] tmp = new byte[3];
                tmp[0] = (byte)((value & 0xFF0000) >> 16);
                tmp[1] = (byte)((value & 0x00FF00) >> 8);
                tmp[2] = (byte)(value & 0x0000FF);
                _simBalanceLowCredit.Value = tmp;
            }
        }
    }

    /// <summary>
    /// Table of count output-function records of elementSize bytes each; each wrapper is named with
    /// the section name plus "_functions" and its index, and the same instance is returned on every
    /// indexer call.
    /// </summary>
    public class OutputFunctionSectionWrapper : ArrayIndexedSection
    {
        private OutputFunctionWrapper[] _functions;

        public OutputFunctionSectionWrapper(ISectionContainer array, UInt32 elementSize, UInt32 count,
            string name)
            : base(array, elementSize, count, name)
        {
            _functions = new OutputFunctionWrapper[count];
            for (int i = 0; i < count; i++)
            {
                _functions[i] = new OutputFunctionWrapper(this, elementSize, name + "_functions" + i.ToString());
            }
        }

        public OutputFunctionWrapper this[int index]
        {
            get
            {
                // An index outside 0 to count-1 throws IndexOutOfRangeException from the array.
                return _functions[index];
            }
        }
    }

    /// <summary>
    /// Record layout: byte 0 function id, byte 1 high nibble mode and low nibble timer bits 8-11,
    /// byte 2 timer bits 0-7, bytes 3-4 area bitmap, and byte 4 also read as Element.
    /// </summary>
    public class OutputFunctionWrapper : ArrayElement
    {
        public OutputFunctionWrapper(ISectionContainer array, UInt32 elementSize, string name)
            : base(array, elementSize, name)
        {
        }

        public byte FunctionId
        {
            get { return GetByte(0); }
            set { SetByte(0, value); }
        }

        public byte Mode
        {
            get { return (byte)((GetByte(1) & 0xF0) >> 4); }
            // Read-modify-write of byte 1: the low nibble holding the timer's high bits is kept
            // and only the low four bits of value are stored, so Mode ranges 0-15.
            set { SetByte(1, (byte)((GetByte(1) & 0x0F) + ((value & 0x0F) << 4))); }
        }

        public UInt16 Timer
        {
            // 12-bit timer, 0-4095: byte 1 = 0x31 and byte 2 = 0x2C give 0x12C = 300, the 3 in
            // byte 1 being the mode.
            get { return (UInt16)(((GetByte(1) & 0x0F) << 8) + GetByte(2)); }
            set
            {
                // The mode nibble of byte 1 is kept; bits above 11 of value are lost, so 0x1ABC is
                // stored as 0xABC.
                SetByte(1, (byte)((GetByte(1) & 0xF0) + ((value & 0x0F00) >> 8)));
                SetByte(2, (byte)(value & 0x00FF));
            }
        }

        public byte Element
        {
            get { return GetByte(4); }
            set { SetByte(4, value); }
        }

        /// <summary>
        /// Reads the four area bits of group index from the 16 bits of bytes 3-4, most significant
        /// bit first: bit position p = index*4 + i sits in byte p/8 and is tested by shifting left
        /// p%8 and checking 0x80. Index 0 is the high nibble of byte 3, index 1 its low nibble,
        /// index 2 and 3 the nibbles of byte 4; index 4 or more reads past the two bytes and throws
        /// IndexOutOfRangeException.
        /// </summary>
        public bool[] GetAreaAsBool(int index)
        {
            bool[] value = new bool[4];
            byte[] areas = GetBytes(3, 2);
            for (int i = 0; i < 4; ++i)
            {
                byte bitIndex = (byte)(index * 4);
                value[i] = ((areas[(i + bitIndex) / 8] << ((i + bitIndex) % 8)) & 0x80) == 0x80;
            }
            return value;
        }

        /// <summary>
        /// Writes one group's four bits at the same positions GetAreaAsBool reads, leaving the
        /// other 12 bits as read, then stores both bytes back; values needs at least four entries.
        /// Example: index 1 with true, false, false, true sets masks 0x08 and 0x01 in byte 3 and
        /// clears 0x04 and 0x02.
        /// </summary>
        public void SetAreaFromBool(int index, bool[] values)
        {
            byte[] value = GetBytes(3, 2);
            for (int i = 0; i < 4; ++i)
            {
                byte bitIndex = (byte)(index * 4);
                if (values[i])
                {
                    value[(i + bitIndex) / 8] |= (byte)(0x80 >> ((i + bitIndex) % 8));
                }
                else
                {
                    value[(i + bitIndex) / 8] &= (byte)(~(0x80 >> ((i + bitIndex) % 8)));
                }
            }
            SetBytes(3, value);
        }
    }

    /// <summary>
    /// Same table structure as OutputFunctionSectionWrapper, holding MacroOutputFunctionWrapper
    /// records instead.
    /// </summary>
    public class MacroOutputFunctionSectionWrapper : ArrayIndexedSection
    {
        private MacroOutputFunctionWrapper[] _functions;

        public MacroOutputFunctionSectionWrapper(ISectionContainer array, UInt32 elementSize, UInt32 count,
            string name)
            : base(array, elementSize, count, name)
        {
            _functions = new MacroOutputFunctionWrapper[count];
            for (int i = 0; i < count; i++)
            {
                _functions[i] = new MacroOutputFunctionWrapper(this, elementSize, name + "_functions" + i.ToString());
            }
        }

        public MacroOutputFunctionWrapper this[int index]
        {
            get
            {
                return _functions[index];
            }
        }
    }

    /// <summary>
    /// Byte layout and accessors match OutputFunctionWrapper: function id in byte 0, mode and
    /// 12-bit timer nibble-packed in bytes 1-2, area bits in bytes 3-4, element in byte 4.
    /// </summary>
    public class MacroOutputFunctionWrapper : ArrayElement
    {
        public MacroOutputFunctionWrapper(ISectionContainer array, UInt32 elementSize, string name)
            : base(array, elementSize, name)
        {
        }

        public byte FunctionId
        {
            get { return GetByte(0); }
            set { SetByte(0, value); }
        }

        public byte Mode
        {
            get { return (byte)((GetByte(1) & 0xF0) >> 4); }
            set { SetByte(1, (byte)((GetByte(1) & 0x0F) + ((value & 0x0F) << 4))); }
        }

        public UInt16 Timer
        {
            // Byte 1 = 0x20 and byte 2 = 0x0A give a timer of 10 with mode 2; the largest timer is
            // 4095.
            get { return (UInt16)(((GetByte(1) & 0x0F) << 8) + GetByte(2)); }
            set
            {
                SetByte(1, (byte)((GetByte(1) & 0xF0) + ((value & 0x0F00) >> 8)));
                SetByte(2, (byte)(value & 0x00FF));
            }
        }

        public byte Element
        {
            get { return GetByte(4); }
            set { SetByte(4, value); }
        }

        /// <summary>
        /// Same MSB-first group order as OutputFunctionWrapper: index 2 maps to the high nibble of
        /// byte 4.
        /// </summary>
        public bool[] GetAreaAsBool(int index)
        {
            bool[] value = new bool[4];
            byte[] areas = GetBytes(3, 2);
            for (int i = 0; i < 4; ++i)
            {
                byte bitIndex = (byte)(index * 4);
                value[i] = ((areas[(i + bitIndex) / 8] << ((i + bitIndex) % 8)) & 0x80) == 0x80;
            }
            return value;
        }

        public void SetAreaFromBool(int index, bool[] values)
        {
            byte[] value = GetBytes(3, 2);
            for (int i = 0; i < 4; ++i)
            {
                byte bitIndex = (byte)(index * 4);
                if (values[i])
                {
                    value[(i + bitIndex) / 8] |= (byte)(0x80 >> ((i + bitIndex) % 8));
                }
                else
                {
                    value[(i + bitIndex) / 8] &= (byte)(~(0x80 >> ((i + bitIndex) % 8)));
                }
            }
            SetBytes(3, value);
        }
    }

    /// <summary>
    /// One KeypadWrapper per keypad entry, created in the constructor and returned by the indexer.
    /// </summary>
    public class KeypadSectionWrapper : ArrayIndexedSection
    {
        private KeypadWrapper[] _keypads;

        public KeypadSectionWrapper(ISectionContainer array, UInt32 elementSize, UInt32 count,
            string name)
            : base(array, elementSize, count, name)
        {
            _keypads = new KeypadWrapper[count];
            for (int i = 0; i < count; i++)
            {
                _keypads[i] = new KeypadWrapper(this, elementSize, name + "_keypads" + i.ToString());
            }
        }

        public KeypadWrapper this[int index]
        {
            get
            {
                return _keypads[index];
            }
        }
    }

    /// <summary>
    /// Layout: byte 0 type, byte 1 address, byte 2 split into Area in the high nibble and the four
    /// Map bits in the low nibble.
    /// </summary>
    public class KeypadWrapper : ArrayElement
    {
        public const UInt32 SYSTEM_KEYPAD_CODE = 0x04;

        public KeypadWrapper(ISectionContainer array, UInt32 elementSize, string name)
            : base(array, elementSize, name)
        {
        }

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
            // Keeps the Map nibble of byte 2; Area is limited to 0-15.
            set { SetByte(2, (byte)((GetByte(2) & 0x0F) + ((value & 0x0F) << 4))); }
        }

        public bool[] Map
        {
            get
            {
                bool[] value = new bool[4];
                byte flags = GetByte(2);
                for (int i = 0; i < 4; ++i)
                {
                    // Map[0] is bit 0x08 of byte 2 down to Map[3] at 0x01, since shifting left by
                    // i brings bit 3-i to 0x08; byte 2 = 0x2A gives area 2 and map true, false,
                    // true, false.
                    value[i] = (flags << i & 0x08) == 0x08;
                }
                return value;
            }
            set
            {
                // Only the low nibble changes, so Area survives; value needs at least four
                // entries.
                byte val = GetByte(2);
                for (int i = 0; i < 4; ++i)
                {
                    if (value[i])
                    {
                        val |= (byte)(0x08 >> i);
                    }
                    else
                    {
                        val &= (byte)(~(0x08 >> i));
                    }
                }
                SetByte(2, val);
            }
        }
    }

    /// <summary>
    /// One CalendarWrapper per program record, built in the constructor and returned by the
    /// indexer.
    /// </summary>
    public class CalendarSectionWrapper : ArrayIndexedSection
    {
        private CalendarWrapper[] _programs;

        public CalendarSectionWrapper(ISectionContainer array, UInt32 elementSize, UInt32 count,
            string name)
            : base(array, elementSize, count, name)
        {
            _programs = new CalendarWrapper[count];
            for (int i = 0; i < count; i++)
            {
                _programs[i] = new CalendarWrapper(this, elementSize, name + "_programs" + i.ToString());
            }
        }

        public CalendarWrapper this[int index]
        {
            get
            {
                return _programs[index];
            }
        }

    }

    /// <summary>
    /// Program record: flags bitmap, day bits in byte 1, function and 12-bit timer in bytes 2-3,
    /// area bits in bytes 4-5, element in byte 5.
    /// </summary>
    public class CalendarWrapper : ArrayElement
    {
        private BitmapSection _flags;
        private BitmapSection _days;

        public CalendarWrapper(ISectionContainer array, UInt32 elementSize, string name)
            : base(array, elementSize, name)
        {
            // Two one-byte BitmapSection children; GetFlag and SetFlag go through _flags using the
            // CalendarFlag value as bit number.
            this._flags = new BitmapSection(this, 1, name + "_flags");
            this._days = new BitmapSection(this, 1, name + "_days");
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
                // Day i is bit 0x80 >> i of byte 1, so day 0 is the most significant bit and bit
                // 0x01 is not read; 0xC0 gives days 0 and 1 set.
                bool[] value = new bool[7];
                byte allDayByte = GetByte(1);
                for (int i = 0; i < value.Length; ++i)
                {
                    value[i] = ((allDayByte << i) & 0x80) == 0x80;
                }
                return value;
            }
            set
            {
                // The byte is rebuilt from zero rather than read first, so any bit not set by
                // value comes out cleared; seven days all true give 0xFE.
                byte val = 0;
                for (int i = 0; i < value.Length; i++)
                {
                    if (value[i])
                    {
                        val = (byte)(val | ((byte)0x80 >> i));
                    }
                    else
                    {
                        val = (byte)(val & (byte)(~((byte)0x80 >> i)));
                    }
                }
                SetByte(1, val);
            }
        }

        public CalendarFunction Function
        {
            // Function is the high nibble of byte 2 cast straight to CalendarFunction, so only
            // values 0-15 fit.
            get { return ((CalendarFunction)((GetByte(2) & 0xF0) >> 4)); }
            // The setter keeps the timer nibble in the low half of byte 2.
            set { SetByte(2, (byte)(((byte)value << 4 & 0xF0) + (GetByte(2) & 0x0F))); }
        }

        public UInt16 Timer
        {
            // Same 12-bit packing as OutputFunctionWrapper one byte further on: low nibble of byte
            // 2 and all of byte 3.
            get { return (UInt16)(((GetByte(2) & 0x0F) << 8) + GetByte(3)); }
            set
            {
                // Both bytes go out in one SetBytes call, with the function nibble of byte 2
                // preserved.
                SetBytes(2, new byte[]
				{
					(byte)((GetByte(2) & 0xF0) + ((value & 0x0F00) >> 8)),
					(byte)(value & 0x00FF)
				});
            }
        }

        public byte Element
        {
            get { return GetByte(5); }
            set { SetByte(5, value); }
        }

        /// <summary>
        /// Area bits come from bytes 4-5 in the same MSB-first group layout as
        /// OutputFunctionWrapper; index 2 and 3 fall in byte 5, which Element also reads and
        /// writes.
        /// </summary>
        public bool[] GetAreaAsBool(int index)
        {
            bool[] value = new bool[4];
            byte[] areas = GetBytes(4, 2);
            for (int i = 0; i < 4; ++i)
            {
                byte bitIndex = (byte)(index * 4);
                value[i] = ((areas[(i + bitIndex) / 8] << ((i + bitIndex) % 8)) & 0x80) == 0x80;
            }
            return value;
        }

        public void SetAreaFromBool(int index, bool[] values)
        {
            byte[] value = GetBytes(4, 2);
            for (int i = 0; i < 4; ++i)
            {
                byte bitIndex = (byte)(index * 4);
                if (values[i])
                {
                    value[(i + bitIndex) / 8] |= (byte)(0x80 >> ((i + bitIndex) % 8));
                }
                else
                {
                    value[(i + bitIndex) / 8] &= (byte)(~(0x80 >> ((i + bitIndex) % 8)));
                }
            }
            SetBytes(4, value);
        }

        /// <summary>
        /// Static, so every CalendarWrapper shares the same dictionary; it starts empty.
        /// </summary>
        public static Dictionary<CalendarFunction, byte> FunctionParameter = new Dictionary<CalendarFunction, byte>();
    }

    /// <summary>
    /// 12 bytes: two 4-byte IpAddressSection blocks plus two UInt16Element ports (4 + 4 + 2 + 2).
    /// </summary>
    public class EthernetSection : ByteArraySection
    {
        public const UInt32 CLASS_SIZE = 12;

        private IpAddressSection _ipAddress;
        private IpAddressSection _netMask;
        private UInt16Element _port1;
        private UInt16Element _port2;

        public EthernetSection(ISectionContainer array, string name)
            : base(array, CLASS_SIZE, name)
        {
            this._ipAddress = new IpAddressSection(this, name + "_ipAddress");
            this._netMask = new IpAddressSection(this, name + "_netMask");
            this._port1 = new UInt16Element(this, name + "_port1");
            this._port2 = new UInt16Element(this, name + "_port2");
        }

        public IpAddressSection IpAddress
        {
            get { return _ipAddress; }
            // The setters replace the child wrapper object held here; they copy no bytes.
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
    /// Four-byte address read through the byte indexer.
    /// </summary>
    public class IpAddressSection : ByteIndexedSection
    {
        public const UInt32 NETWORK_ADDRESS_SIZE = 4;

        public IpAddressSection(ISectionContainer array, string name)
            : base(array, NETWORK_ADDRESS_SIZE, name)
        {
        }

        public string AsString()
        {
            // Joins bytes 0-3 in index order as decimal numbers separated by dots.
            return this[0].ToString() + "." + this[1].ToString() + "." +
                this[2].ToString() + "." + this[3].ToString();
        }
    }

    /// <summary>
    /// Table of 5-byte entries, the element size fixed at 5: byte 0 is a personalization byte and
    /// bytes 1-4 an RF code.
    /// </summary>
    public class TempSensorRfCodeWrapper : ArrayIndexedSection
    {
        public TempSensorRfCodeWrapper(ISectionContainer array, UInt32 count, string name)
            : base(array, 5, count, name)
        {
        }

        public byte[] GetRfCode(int index)
        {
            // Copies bytes 1-4 of the entry into a new array, so changing the result does not
            // touch the setup.
            byte[] value = new byte[4];
            value[0] = this[index][1];
            value[1] = this[index][2];
            value[2] = this[index][3];
            value[3] = this[index][4];
            return value;
        }

        public byte GetPersonalizationByte(int index)
        {
            return this[index][0];
        }

        /// <summary>
        /// Takes an int, so it overloads object.GetType() rather than hiding it; the
        /// personalization byte is cast to TempRfCodeTypes without any range check.
        /// </summary>
        public TempRfCodeTypes GetType(int index)
        {
            return (TempRfCodeTypes)GetPersonalizationByte(index);
        }

        public void DeleteCode(int index)
        {
            // Builds Length zero bytes and writes them to the entry at index through SetElement.
            byte[] value = new byte[this.Length];
            for (int i = 0; i < this.Length; ++i)
            {
                value[i] = 0;
            }
            SetElement(index, value);
        }
    }

    /// <summary>
    /// Bitmap addressed by IpConnectionFlag values.
    /// </summary>
    public class IpConnectionFlagWrapper : BitmapSection
    {
        public IpConnectionFlagWrapper(ISectionContainer array, UInt32 length, string name)
            : base(array, length, name)
        {
        }

        public bool this[IpConnectionFlag flag]
        {
            get
            {
                // The cast to byte sends the call to the base bitmap indexer; without it this
                // would call the same enum indexer again and recurse.
                return this[(byte)flag];
            }
            set
            {
                this[(byte)flag] = value;
            }
        }
    }
	
	
    /// <summary>
    /// Device setup holding the V5 byte image together with AdditionalInfo and the 485 device list,
    /// with helpers that map zone indexes to 485 device addresses and check which zones use a
    /// device.
    /// </summary>
    public class VilleggioSetupV5 : GalleRex.Browsers.Devices.DeviceSetup
    {
        /// <summary>
        /// Device counts per type; they match the address ranges CheckDevices485 fills for RiverRF
        /// and RiverFastPlus (8), RiverMini4 (16) and RiverMini2 (32).
        /// </summary>
        public const UInt32 RIVER8_COUNT = 8;
        public const UInt32 RIVER4_COUNT = 16;
        public const UInt32 RIVER2_COUNT = 32;

        /// <summary>
        /// Calls CheckDevices485 after the base copy, which the byte[] constructor does not; code
        /// using the byte[] form, such as VilleggioDeviceSetupConversionV5.Convert, calls it after
        /// setting Devices485.
        /// </summary>
        public VilleggioSetupV5(GalleRex.Browsers.Devices.DeviceSetup setup)
            : base(setup)
        {
            // modifica per correggere msk i 485 con indirizzi > 8. dato che problmi su river setup e task_river
            CheckDevices485();
        }

        public VilleggioSetupV5(byte[] setup)
            : base(setup)
        {            
        }

        /// <summary>
        /// Supplies VilleggioSetupDataV5 as the data wrapper; the methods below cast Setup to that
        /// type to reach InputType and InputFlag.
        /// </summary>
        protected override ByteArrayWithMagic CreateSetup(byte[] data)
        {
            return new VilleggioSetupDataV5(data);
        }

        /// <summary>
        /// For each product name, looks up every address from 1 to its limit (RiverRF and
        /// RiverFastPlus 8, RiverMini4 and RiverTH 16, RiverMini2 32, Tres 64) and adds a device
        /// with that product's default setup from settings where none is found. Existing devices
        /// are left as they are, so a second call adds nothing, and afterwards GetRiver with those
        /// addresses finds a device.
        /// </summary>
        public void CheckDevices485()
        {
            for (int i = 1; i <= 8; ++i)
            {
                GalleRex.Browsers.Devices.Device485Item river = this.Devices485.GetDevice("RiverRF", (UInt32)i);
                if (river == null)
                {
                    byte[] setup = GalleRex.Browsers.Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverRF");                    
                    this.Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("RiverRF", (UInt32)i), setup);
                }
            }
            for (int i = 1; i <= 8; ++i)
            {
                GalleRex.Browsers.Devices.Device485Item river = this.Devices485.GetDevice("RiverFastPlus", (UInt32)i);
                if (river == null)
                {
                    byte[] setup = GalleRex.Browsers.Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverFastPlus");
                    this.Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("RiverFastPlus", (UInt32)i), setup);
                }
            }
            for (int i = 1; i <= 16; ++i)
            {
                GalleRex.Browsers.Devices.Device485Item river = this.Devices485.GetDevice("RiverMini4", (UInt32)i);
                if (river == null)
                {
                    byte[] setup = GalleRex.Browsers.Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverMini4");
                    this.Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("RiverMini4", (UInt32)i), setup);
                }
            }
            for (int i = 1; i <= 16; ++i)
            {
                GalleRex.Browsers.Devices.Device485Item river = this.Devices485.GetDevice("RiverTH", (UInt32)i);
                if (river == null)
                {
                    byte[] setup = GalleRex.Browsers.Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverTH");
                    this.Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("RiverTH", (UInt32)i), setup);
                }
            }
            for (int i = 1; i <= 32; ++i)
            {
                GalleRex.Browsers.Devices.Device485Item river = this.Devices485.GetDevice("RiverMini2", (UInt32)i);
                if (river == null)
                {
                    byte[] setup = GalleRex.Browsers.Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverMini2");
                    this.Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("RiverMini2", (UInt32)i), setup);
                }
            }
            for (int i = 1; i <= 64; ++i)
            {
                GalleRex.Browsers.Devices.Device485Item device = this.Devices485.GetDevice("Tres", (UInt32)i);
                if (device == null)
                {
                    byte[] setup = GalleRex.Browsers.Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("Tres");
                    this.Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("Tres", (UInt32)i), setup);
                }
            }
        }

        /// <summary>
        /// Re-declared with new so they can be read and set on VilleggioSetupV5; the values stay in
        /// the base members.
        /// </summary>
        public new GalleRex.Browsers.Devices.AdditionalInfoCollection AdditionalInfo
        {
            get { return base.AdditionalInfo; }
            set { base.AdditionalInfo = value; }
        }

        public new GalleRex.Browsers.Devices.Devices485Collection Devices485
        {
            get { return base.Devices485; }
            set { base.Devices485 = value; }
        }

        

        /// <summary>
        /// Pairs inputs 0-7 with 8-15: 3 gives 11 and 12 gives 4; 16 or more throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static int ComplementaryInputIndex(int index)
        {
            if (index >= 16)
            {
                throw new ArgumentOutOfRangeException();
            }
            if (index < 8)
            {
                return index + 8;
            }
            return index - 8;
        }

        /// <summary>
        /// Throws IndexOutOfRangeException with the localized RIVER_SETUP_ERROR text when no device
        /// matches, so callers get a device or an exception, never null.
        /// </summary>
        public GalleRex.Browsers.Devices.Device485Item GetRiver(string productName, UInt32 riverAddress)
        {
            GalleRex.Browsers.Devices.Device485Item river = Devices485.GetDevice(productName, riverAddress);
            if (river == null)
            {
                throw new IndexOutOfRangeException(VilleggioLocalization.getInstance().StringManager.GetString("RIVER_SETUP_ERROR"));
            }
            return river;
        }

        /// <summary>
        /// Eight zones per device with addresses from 1: zones 0-7 give 1 and zone 13 gives 2.
        /// </summary>
        public static UInt32 GetRiver8Address(uint zoneIndex)
        {
            return zoneIndex / 8 + 1;
        }

        public GalleRex.Browsers.Devices.Device485Item GetRiver8(UInt32 riverAddress)
        {
            // The 8-input device is looked up under the RiverFastPlus product name.
            return GetRiver("RiverFastPlus", riverAddress);
        }

        /// <summary>
        /// Four zones per device: zone 13 gives 13/4 + 1 = 4.
        /// </summary>
        public static UInt32 GetRiver4Address(uint zoneIndex)
        {
            return zoneIndex / 4 + 1;
        }

        public GalleRex.Browsers.Devices.Device485Item GetRiver4(UInt32 riverAddress)
        {
            return GetRiver("RiverMini4", riverAddress);
        }

        public GalleRex.Browsers.Devices.Device485Item GetRiverTH(UInt32 riverAddress)
        {
            return GetRiver("RiverTH", riverAddress);
        }

        /// <summary>
        /// Two zones per device: zone 13 gives 13/2 + 1 = 7.
        /// </summary>
        public static UInt32 GetRiver2Address(uint zoneIndex)
        {
            return zoneIndex / 2 + 1;
        }

        public GalleRex.Browsers.Devices.Device485Item GetRiver2(UInt32 riverAddress)
        {
            return GetRiver("RiverMini2", riverAddress);
        }

        /// <summary>
        /// Tells whether any input of the cabled device at address has an input type of that
        /// device's family, and with checkConnected also its Connected flag set; the first match
        /// returns true. A device that is not a River gives false.
        /// </summary>
        public bool ZoneOnRiverCable(GalleRex.Browsers.Devices.Device485Item river, uint address, bool checkConnected)
        {
            if (!typeof(MultiDRX.Devices485.Devices.River).IsInstanceOfType(river.Device))
            {
                return false;
            }
            // Inputs per device come from the setup type; any other setup type leaves 0, so the
            // loop below never runs and the result is false.
            int inputCount = 0;
            if (typeof(GalleRex.Browsers.Devices.Device485Setup.River2FastSetup).IsInstanceOfType(river.Setup))
            {
                inputCount = 2;
            }
            else if (typeof(GalleRex.Browsers.Devices.Device485Setup.RiverFastSetup).IsInstanceOfType(river.Setup))
            {
                inputCount = ((GalleRex.Browsers.Devices.Device485Setup.RiverFastSetup)river.Setup).InputCount;
            }
            else if (typeof(GalleRex.Browsers.Devices.Device485Setup.RiverTHSetup).IsInstanceOfType(river.Setup))
            {
                inputCount = ((GalleRex.Browsers.Devices.Device485Setup.RiverTHSetupBase)(GalleRex.Browsers.Devices.Device485Setup.RiverTHSetup)river.Setup).InputCount;
            }
            // Inputs are laid out one device after another: address 3 with 4 inputs covers inputs
            // 8-11.
            uint startingIndex = (uint)((address - 1u) * inputCount);
            bool ret = false;
            for (uint i = startingIndex; i < (startingIndex + inputCount); ++i)
            {
                InputType curr = (InputType)(((VilleggioSetupDataV5)Setup).InputType)[i];
                ret = false;
                // RiverTH devices share the River4 input types, while River8 and River2 each have
                // their own three.
                if (typeof(MultiDRX.Devices485.Devices.River8).IsInstanceOfType(river.Device))
                {
                    if (curr == InputType.River8Bal || curr == InputType.River8Na || curr == InputType.River8Nc)
                    {
                        ret = true;
                    }
                }
                else if (typeof(MultiDRX.Devices485.Devices.River4).IsInstanceOfType(river.Device) || typeof(MultiDRX.Devices485.Devices.RiverTH).IsInstanceOfType(river.Device))
                {
                    if (curr == InputType.River4Bal || curr == InputType.River4Na || curr == InputType.River4Nc)
                    {
                        ret = true;
                    }
                }
                else if (typeof(MultiDRX.Devices485.Devices.River2).IsInstanceOfType(river.Device))
                {
                    if (curr == InputType.River2Bal || curr == InputType.River2Na || curr == InputType.River2Nc)
                    {
                        ret = true;
                    }
                }
                if (ret)
                {
                    if (checkConnected)
                    {
                        if (((VilleggioSetupDataV5)Setup).InputFlag.GetFlag((int)i, InputFlag.Connected))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public GalleRex.Browsers.Devices.Device485Item GetRiverRfFromZoneIndex(uint zoneIndex)
        {
            return GetRiverRf(GetRiver8Address(zoneIndex));
        }

        public GalleRex.Browsers.Devices.Device485Item GetRiverRf(uint riverAddress)
        {
            return GetRiver("RiverRF", riverAddress);
        }

        public bool IsZoneRadio(uint index)
        {
            if (((VilleggioSetupDataV5)Setup).InputType[index] == (byte)InputType.TransponderRadio)
            {
                return true;
            }
            return false;
        }

        public bool RadioZoneOnRiverRf(uint address, bool checkConnected, int excludedIndex)
        {
            // Each RiverRF address covers eight inputs, so address 2 checks inputs 8-15; a
            // negative excludedIndex skips nothing, otherwise that input is passed over.
            uint startingIndex = (address - 1) * 8;
            for (uint i = startingIndex; i < startingIndex + 8; ++i)
            {
                if (excludedIndex < 0 || i != excludedIndex)
                {
                    if (checkConnected)
                    {
                        if (IsZoneRadio(i) && ((VilleggioSetupDataV5)Setup).InputFlag.GetFlag((int)i, InputFlag.Connected))
                        {
                            return true;
                        }
                    }
                    else if (IsZoneRadio(i))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Walks the 8 RiverRF addresses: inputs i*8 to i*8+7 belong to address i+1, and when none
        /// of them is TransponderRadio that device's setup is reset, so no radio input among 16-23
        /// resets address 3. GetRiverRf throws when a device is missing, so this relies on the
        /// devices CheckDevices485 adds.
        /// </summary>
        public void SetNotUsedRiverRfToDefault()
        {
            for (uint i = 0; i < VilleggioSetupV5.RIVER8_COUNT; i++)
            {
                // chech there's a river fast plus radio
                bool found = false;
                for (int j = 0; j < VilleggioSetupV5.RIVER8_COUNT; j++)
                {
                    if ((InputType)((VilleggioSetupDataV5)(this.Setup)).InputType[(int)((i * VilleggioSetupV5.RIVER8_COUNT) + j)] == InputType.TransponderRadio)
                    {
                        // found river fast plus with at least a radio input
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    // reset the setup for that river fast plus
                    GetRiverRf(i + 1).ResetSetupToFactoryDefault();
                }
            }
        }

    }
}
