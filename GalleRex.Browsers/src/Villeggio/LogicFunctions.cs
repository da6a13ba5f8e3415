/*
 * Exposes a table of logic-function records stored in a byte array, with one wrapper per record
 * that decodes its packed fields and reports changes tagged with the record's position.
 * LogicFunctionSectionWrapper builds the wrappers, hooks their five change events and re-raises
 * them as its own, so listeners can watch the whole table through one object. Each
 * LogicFunctionWrapper reads and writes fields through GetByte/SetByte at fixed offsets, packing
 * mode and timer into shared bits and treating area sectors and the equation as bit arrays ordered
 * from the most significant bit.
 */
using System;
using System.Text;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Villeggio
{
    public class LogicFunctionSectionWrapper : ArrayIndexedSection
    {
        public event EventHandler<IndexedEventArgs> FunctionIdChanged;
        public event EventHandler<IndexedEventArgs> ModeChanged;
        public event EventHandler<IndexedEventArgs> TimerChanged;
        public event EventHandler<IndexedEventArgs> ElementChanged;
        public event EventHandler<IndexedEventArgs> EquationChanged;

        private LogicFunctionWrapper[] _functions;
        public LogicFunctionSectionWrapper(ISectionContainer array, uint elementSize, uint count, string name)
            : base(array, elementSize, count, name)
        {
            // There is one wrapper per slot, and each keeps its position i so that events raised
            // from it carry that index in IndexedEventArgs.
            _functions = new LogicFunctionWrapper[count];
            for (int i = 0; i < count; i++)
            {
                _functions[i] = new LogicFunctionWrapper(this, elementSize, name + "_functions" + i.ToString(), i);
                _functions[i].FunctionIdChanged += LogicFunctionSectionWrapper_FunctionIdChanged;
                _functions[i].ModeChanged += LogicFunctionSectionWrapper_ModeChanged;
                _functions[i].TimerChanged += LogicFunctionSectionWrapper_TimerChanged;
                _functions[i].ElementChanged += LogicFunctionSectionWrapper_ElementChanged;
                _functions[i].EquationChanged += LogicFunctionSectionWrapper_EquationChanged;
            }
        }

        /// <summary>
        /// The forwarders keep the args, including the index, but report this section as the
        /// sender.
        /// </summary>
        void LogicFunctionSectionWrapper_EquationChanged(object sender, IndexedEventArgs e)
        {
            if (EquationChanged != null)
                EquationChanged(this, e);
        }

        void LogicFunctionSectionWrapper_ElementChanged(object sender, IndexedEventArgs e)
        {
            if (ElementChanged != null)
                ElementChanged(this, e);
        }

        void LogicFunctionSectionWrapper_TimerChanged(object sender, IndexedEventArgs e)
        {
            if (TimerChanged != null)
                TimerChanged(this, e);
        }

        void LogicFunctionSectionWrapper_ModeChanged(object sender, IndexedEventArgs e)
        {
            if (ModeChanged != null)
                ModeChanged(this, e);
        }

        void LogicFunctionSectionWrapper_FunctionIdChanged(object sender, IndexedEventArgs e)
        {
            if (FunctionIdChanged != null)
                FunctionIdChanged(this, e);
        }

        /// <summary>
        /// Returns the wrapper built in the constructor; an index outside 0..count-1 throws from
        /// the array access.
        /// </summary>
        public LogicFunctionWrapper this[int index]
        {
            get { return _functions[index]; }
        }
    }

    public class LogicFunctionWrapper : ArrayElement
    {
        public event EventHandler<IndexedEventArgs> FunctionIdChanged;
        public event EventHandler<IndexedEventArgs> ModeChanged;
        public event EventHandler<IndexedEventArgs> TimerChanged;
        public event EventHandler<IndexedEventArgs> ElementChanged;
        public event EventHandler<IndexedEventArgs> EquationChanged;

        private ByteElement _functionId;
        private UInt16Element _dummy1;
        private UInt16Element _element;
        private BitmapSection _logicEqFlags;
        private int _index;
        public LogicFunctionWrapper(ISectionContainer array, uint elementSize, string name, int index)
            : base(array, elementSize, name)
        {
            _index = index;

            _functionId = new ByteElement(this, "_functionId");
            _dummy1 = new UInt16Element(this, "_dummy1");
            _element = new UInt16Element(this, "_element");
            // This one-byte bitmap backs GetLogicEqFlag and SetLogicEqFlag.
            _logicEqFlags = new BitmapSection(this, 1u, name + "_flags");
            _functionId.OnSectionModified += new SectionModifiedEventHandler(_functionId_OnSectionModified);
            _dummy1.OnSectionModified += new SectionModifiedEventHandler(_dummy1_OnSectionModified);
            _element.OnSectionModified += new SectionModifiedEventHandler(_element_OnSectionModified);
            _logicEqFlags.OnSectionModified += new SectionModifiedEventHandler(_logicEqFlags_OnSectionModified);
        }

        void _logicEqFlags_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (EquationChanged != null)
                EquationChanged(this, new IndexedEventArgs(_index));
        }

        void _element_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (ElementChanged != null)
                ElementChanged(this, new IndexedEventArgs(_index));
        }

        /// <summary>
        /// Mode and timer share byte 1, so a change reported here raises both ModeChanged and
        /// TimerChanged, and listeners cannot tell which one changed.
        /// </summary>
        void _dummy1_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (ModeChanged != null)
                ModeChanged(this, new IndexedEventArgs(_index));

            if (TimerChanged != null)
                TimerChanged(this, new IndexedEventArgs(_index));
        }

        void _functionId_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (FunctionIdChanged != null)
                FunctionIdChanged(this, new IndexedEventArgs(_index));
        }

        public byte FunctionId
        {
            get { return this.GetByte(0); }
            set { this.SetByte(0, value); }
        }

        /// <summary>
        /// Uses the high nibble of byte 1, range 0..15; the setter keeps the low nibble, which
        /// holds timer bits. For example, byte 1 = 0x3A reads Mode 3, and setting Mode 7 writes
        /// 0x7A.
        /// </summary>
        public byte Mode
        {
            get { return (byte)((this.GetByte(1) & 0xF0) >> 4); }
            set { this.SetByte(1, (byte)((this.GetByte(1) & 0x0F) + ((value & 0x0F) << 4))); }
        }

        /// <summary>
        /// Holds a 12-bit value: the low nibble of byte 1 gives bits 8..11 and byte 2 gives bits
        /// 0..7, so the range is 0..4095. For example, byte 1 = 0x3A and byte 2 = 0x05 read as
        /// 0xA05 = 2565; setting 0x1234 drops bits above 11, keeps the mode nibble and writes 0x32
        /// and 0x34.
        /// </summary>
        public UInt16 Timer
        {
            get { return (UInt16)(((UInt16)(this.GetByte(1) & 0x0F) << 8) + this.GetByte(2)); }
            set
            {
                this.SetByte(1, (byte)((this.GetByte(1) & 0xF0) + ((value & 0x0F00) >> 8)));
                this.SetByte(2, (byte)(value & 0xFF));
            }
        }

        public byte Element
        {
            get { return this.GetByte(4); }
            set { this.SetByte(4, value); }
        }

        /// <summary>
        /// Reads one area's sectors from the 16 bits in bytes 3 and 4, most significant bit first.
        /// With 8 sectors per area, index 0 covers byte 3 and index 1 covers byte 4; with 16, only
        /// index 0 is valid. For those two sizes an out-of-range index returns an all-false array.
        /// </summary>
        public bool[] GetAreaAsBool(int index, int sectorPerArea)
        {
            bool[] result = new bool[sectorPerArea];
            if (sectorPerArea == 8 && index > 1) return result;
            if (sectorPerArea == 16 && index > 0) return result;
            byte[] value = this.GetBytes(3, 2);
            for (int i = 0; i < sectorPerArea; i++)
            {
                byte offset = (byte)(index * sectorPerArea);
                // Bit position p = i + offset selects byte p / 8 and shifts bit p % 8 up to 0x80;
                // for example, index 1 and i = 2 give p = 10, which tests mask 0x20 of byte 4.
                result[i] = ((value[(i + offset) / 8] << ((i + offset) % 8)) & (0x80)) == 0x80;
            }
            return result;

        }

        /// <summary>
        /// Does a read-modify-write of bytes 3 and 4 in which only the chosen area's bits change,
        /// so the other area's sectors are preserved. values needs at least sectorPerArea entries,
        /// and an out-of-range index for 8 or 16 sectors writes nothing.
        /// </summary>
        public void SetAreaFromBool(int index, bool[] values, int sectorPerArea)
        {
            if ((sectorPerArea == 8 && index > 1) || (sectorPerArea == 16 && index > 0)) return;
            byte[] value = this.GetBytes(3, 2);
            for (int i = 0; i < sectorPerArea; i++)
            {
                byte offset = (byte)(index * sectorPerArea);
                if (values[i])
                {
                    value[(i + offset) / 8] |= (byte)(0x80 >> ((i + offset) % 8));
                }
                else
                {
                    value[(i + offset) / 8] &= (byte)~(0x80 >> ((i + offset) % 8));
                }
            }
            this.SetBytes(3, value);
        }

        /// <summary>
        /// Unpacks byte 5 into 8 flags with element 0 as the most significant bit, the same order
        /// SetLogicEquation uses.
        /// </summary>
        public bool[] GetLogicEquation()
        {
            bool[] result = new bool[8];
            byte value = this.GetByte(5);
            byte test = 0x80;
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = ((value & test) > 0);
                test >>= 1;
            }
            return result;
        }

        /// <summary>
        /// Reads one flag through the bitmap section, using the enum's integer value as the bit
        /// number.
        /// </summary>
        public bool GetLogicEqFlag(LogicEquation flag)
        {
            return _logicEqFlags.GetFlag((int)flag);
        }

        /// <summary>
        /// Builds a fresh byte from eq[0] (bit 7) down to eq[7] (bit 0) and overwrites all of byte
        /// 5, so eq needs at least 8 entries. For example, only eq[0] and eq[7] true writes 0x81.
        /// </summary>
        public void SetLogicEquation(bool[] eq)
        {
            byte temp = 0;
            temp = (byte)(temp | (eq[0] ? 1 : 0) << 7);
            temp = (byte)(temp | (eq[1] ? 1 : 0) << 6);
            temp = (byte)(temp | (eq[2] ? 1 : 0) << 5);
            temp = (byte)(temp | (eq[3] ? 1 : 0) << 4);
            temp = (byte)(temp | (eq[4] ? 1 : 0) << 3);
            temp = (byte)(temp | (eq[5] ? 1 : 0) << 2);
            temp = (byte)(temp | (eq[6] ? 1 : 0) << 1);
            temp = (byte)(temp | (eq[7] ? 1 : 0) << 0);
            this.SetByte(5, temp);
        }

        public void SetLogicEqFlag(LogicEquation flag, bool value)
        {
            _logicEqFlags.SetFlag((int)flag, value);
        }
    }
}
