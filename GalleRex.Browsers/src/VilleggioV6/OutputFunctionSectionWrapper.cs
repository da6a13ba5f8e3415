/*
 * Describes a section of output function records and the byte layout inside each record.
 * OutputFunctionSectionWrapper builds one OutputFunctionWrapper per slot and passes on four of its
 * change events, with the section as sender and the record's arguments unchanged. Each
 * OutputFunctionWrapper registers three sub-elements on itself and turns their modification
 * callbacks into events that carry its slot number. Its properties read and write the record bytes
 * by fixed offset: FunctionId is byte 0, Mode and Timer are packed into bytes 1 and 2, and Element
 * is byte 4.
 */
using System;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Utilities;

namespace GalleRex.Browsers.VilleggioV6
{
    public class OutputFunctionSectionWrapper : ArrayIndexedSection
    {
        public event EventHandler<FunctionWrapperEventArgs> FunctionIdChanged;
        public event EventHandler<FunctionWrapperEventArgs> ModeChanged;
        public event EventHandler<FunctionWrapperEventArgs> TimerChanged;
        public event EventHandler<FunctionWrapperEventArgs> ElementChanged;

        private OutputFunctionWrapper[]          _functions;


        public OutputFunctionSectionWrapper(ISectionContainer array,  uint elementSize, uint count, string name) :
            base(array, elementSize, count, name)
        {
            _functions = new OutputFunctionWrapper[count];
            // Every record gets the same elementSize. A record's name is the section name plus
            // "_functions" plus its slot number.
            for (int ctr = 0; ctr < count; ctr++)
            {
                _functions[ctr] = new OutputFunctionWrapper(this, elementSize, name + "_functions" + ctr, ctr);
                _functions[ctr].FunctionIdChanged += OutputFunctionSectionWrapper_FunctionIdChanged;
                _functions[ctr].ModeChanged += OutputFunctionSectionWrapper_ModeChanged;
                _functions[ctr].TimerChanged += OutputFunctionSectionWrapper_TimerChanged;
                _functions[ctr].ElementChanged += OutputFunctionSectionWrapper_ElementChanged;
            }
        }

        private void OutputFunctionSectionWrapper_ElementChanged(object sender, FunctionWrapperEventArgs e)
        {
            if (ElementChanged != null)
                ElementChanged(this, e);
        }

        private void OutputFunctionSectionWrapper_TimerChanged(object sender, FunctionWrapperEventArgs e)
        {
            if (TimerChanged != null)
                TimerChanged(this, e);
        }

        private void OutputFunctionSectionWrapper_ModeChanged(object sender, FunctionWrapperEventArgs e)
        {
            if (ModeChanged != null)
                ModeChanged(this, e);
        }

        private void OutputFunctionSectionWrapper_FunctionIdChanged(object sender, FunctionWrapperEventArgs e)
        {
            if (FunctionIdChanged != null)
                FunctionIdChanged (this, e);
        }

        public OutputFunctionWrapper this[int index]
        {
            get { return _functions[index]; }
        }
    }

    public class OutputFunctionWrapper : ArrayElement
    {
        /// <summary>
        /// Slot number given by the section. It is copied into every event argument so that
        /// listeners on the section can tell which record changed.
        /// </summary>
        private int _index;
        private ByteElement _functionId;
        public event EventHandler<FunctionWrapperEventArgs> FunctionIdChanged;
        public event EventHandler<FunctionWrapperEventArgs> ModeChanged;
        public event EventHandler<FunctionWrapperEventArgs> TimerChanged;
        public event EventHandler<FunctionWrapperEventArgs> ElementChanged;

        private UInt16Element _dummy;
        private UInt16Element _element;

        public OutputFunctionWrapper(ISectionContainer array, uint elementSize, string name, int index) :
            base(array, elementSize, name)
        {
            _index    = index;
            _functionId                  = new ByteElement(this, "_functionId");
            _dummy                       = new UInt16Element(this, "_dummy1");
            _element = new UInt16Element(this, "_element");

            _functionId.OnSectionModified += new SectionModifiedEventHandler(_functionId_OnSectionModified);
            _dummy.OnSectionModified += new SectionModifiedEventHandler(_dummy_OnSectionModified);
            _element.OnSectionModified += new SectionModifiedEventHandler(_element_OnSectionModified);

        }

        /// <summary>
        /// Any change reported by _dummy raises ModeChanged and then TimerChanged, whatever the
        /// offset or length.
        /// </summary>
        void _dummy_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
 	        if (ModeChanged!= null)
                ModeChanged(this, new FunctionWrapperEventArgs(_index));
            if (TimerChanged!= null)
                TimerChanged(this, new FunctionWrapperEventArgs(_index));

        }

        void _element_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
 	        if (ElementChanged!= null)
                ElementChanged(this, new  FunctionWrapperEventArgs(_index));
        }

        void _functionId_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (FunctionIdChanged != null)
                FunctionIdChanged(this, new FunctionWrapperEventArgs(_index));
        }

        public byte FunctionId
        {
            get { return GetByte(0); }
            set { SetByte(0, value); }
        }
        public byte Mode
        {
            // Mode is the high nibble of byte 1. For example, if byte 1 is 0x3A, Mode is 3.
            get { return (byte)((GetByte(1) & 0xf0) >> 4); }
            // This keeps the low nibble, which holds the timer's top bits, and stores only the low
            // four bits of value. For example, setting 0x17 stores 7.
            set { SetByte(1, (byte)((GetByte(1)& 0x0f) + (((value) & 0x0f) << 4)));}
        }
        public ushort Timer
        {
            // Timer is a 12-bit value: the low nibble of byte 1 supplies bits 8 to 11 and byte 2
            // supplies the low byte. For example, byte 1 = 0x3A and byte 2 = 0x5C give 0xA5C,
            // which is 2652.
            get { return (ushort)(((GetByte(1) & 0x0f) << 8 )+ GetByte(2)); }
            // This writes the top four bits into byte 1 without touching Mode, then the low byte
            // into byte 2. Bits above 12 are dropped, so 0x1234 is stored as 0x234.
            set { SetByte(1, (byte)((GetByte(1) & 0xf0) + ((value & 0xf00) >> 8)));
                SetByte(2, (byte)(value & 0xff) );
                }
        }
        public byte Element
        {
            get { return GetByte(4); }
            set { SetByte(4, value); }
        }

        /// <summary>
        /// This reads bytes 3 and 4 as a 16-bit map, most significant bit first. It returns the
        /// sectorPerArea flags for one area. The areas are indexes 0 and 1 when an area has 8
        /// sectors, and only index 0 when it has 16.
        /// </summary>
        public bool[] GetAreaAsBool(int index, int sectorPerArea)
        {
            bool[] returnValue = new bool[sectorPerArea];
            // An index out of range returns an all-false array rather than throwing.
            if (sectorPerArea == 8 && index > 1)
                return returnValue;
            if (sectorPerArea == 16 && index > 0)
                return returnValue;
            byte[] fullByte = GetBytes(3, 2);
            for (int ix = 0; ix < sectorPerArea; ix++)
            {
                byte offset = (byte)(index * sectorPerArea);
                // Shifting the byte left by the bit position and masking with 0x80 tests that bit
                // counting from the top. For example, with index 1, sectorPerArea 8 and ix 3, this
                // tests 0x10 of byte 4.
                returnValue[ix] = ((fullByte[(ix+offset)/8]<<((ix+offset)%8) & 0x80) == 0x80);
            }
            return returnValue;
        }
        public void SetAreaFromBool(int index, bool[] values, int sectorPerArea)
        {
            // An index out of range returns without writing anything.
            if ((sectorPerArea == 8 && index > 1)  || (sectorPerArea == 16 && index > 0))
                return;
            
            // This is a read-modify-write of both bytes, so the other area's bits survive. values
            // must hold at least sectorPerArea entries.
            byte[] fullByte = GetBytes(3, 2);
            for (int ix = 0; ix < sectorPerArea; ix++)
            {
                byte offset = (byte)(index * sectorPerArea);
                if (values[ix])
                    fullByte[(ix+offset)/8] |= (byte)(0x80 >> ((ix+offset)%8));
                else
                    fullByte[(ix + offset) / 8] &= (byte)~(0x80 >> ((ix + offset) % 8));
            }
            // Both bytes are written back, even when only one area changed.
            SetBytes(3, fullByte);
        }
    }
}
