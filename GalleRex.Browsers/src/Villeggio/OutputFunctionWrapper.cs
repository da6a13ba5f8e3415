/*
 * Reads and writes one output function record by byte offset. Byte 0 is the function id. The high
 * nibble of byte 1 is the mode, and its low nibble plus byte 2 form a 12-bit timer. Bytes 3 and 4
 * are read as a 16-bit sector mask, most significant bit first, and Element reads byte 4. Change
 * events from the three sub-elements are turned into indexed events: _functionId raises
 * FunctionIdChanged, _dummy raises both ModeChanged and TimerChanged, and _element raises
 * ElementChanged.
 */
using System;
using System.Text;

using GalleRex;
using GalleRex.Browsers;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Villeggio
{
    public class OutputFunctionWrapper : ArrayElement
    {
        public event EventHandler<IndexedEventArgs> FunctionIdChanged;
        public event EventHandler<IndexedEventArgs> ModeChanged;
        public event EventHandler<IndexedEventArgs> TimerChanged;
        public event EventHandler<IndexedEventArgs> ElementChanged;

        private int _index;
        private ByteElement _functionId;
        private UInt16Element _dummy;
        private UInt16Element _element;

        public OutputFunctionWrapper(ISectionContainer array, uint elementSize, string name, int index)
            : base(array, elementSize, name)
        {
            this._index = index;
            this._functionId = new ByteElement(this, "_functionId");
            this._dummy = new UInt16Element(this, "_dummy1");
            this._element = new UInt16Element(this, "_element");

            this._functionId.OnSectionModified += new SectionModifiedEventHandler(_functionId_OnSectionModified);
            this._dummy.OnSectionModified += new SectionModifiedEventHandler(_dummy_OnSectionModified);
            this._element.OnSectionModified += new SectionModifiedEventHandler(_element_OnSectionModified);
        }

        //sectionchanged events are raised towards the parent container
        void _dummy_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            // One change to this sub-element reports both a mode change and a timer change.
            if (this.ModeChanged != null)
                this.ModeChanged(this, new IndexedEventArgs(this._index));

            if (this.TimerChanged != null)
                this.TimerChanged(this, new IndexedEventArgs(this._index));
        }
        void _element_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (this.ElementChanged != null)
                this.ElementChanged(this, new IndexedEventArgs(this._index));
        }
        void _functionId_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            if (this.FunctionIdChanged != null)
                this.FunctionIdChanged(this, new IndexedEventArgs(this._index));
        }

        public byte FunctionId
        {
            get { return this.GetByte(0); }
            set 
            {                 
                this.SetByte(0, value);
            }
        }

        public byte Mode
        {
            get { return (byte)((this.GetByte(1) & 0xf0) >> 4); }
            // Keeps the low nibble (timer bits) and puts the low 4 bits of value in the high
            // nibble: value 3 on byte 0x25 gives 0x35.
            set { this.SetByte(1, (byte)((this.GetByte(1) & 0x0f)+((value & 0x0f) << 4))); }

        }
        public UInt16 Timer
        {
            // Example: byte 1 = 0x35 and byte 2 = 0x10 give 0x510 = 1296.
            get { return (UInt16)((((UInt16)this.GetByte(1) & 0x0f) << 8)+ this.GetByte(2)); }
            set
            {
                // Keeps the mode nibble and stores timer bits 11–8 in the low nibble; any bits
                // above 0xFFF are dropped.
                this.SetByte(1, (byte)((this.GetByte(1) & 0xf0) + ((value&0x0f00)>>8)));                
                this.SetByte(2, (byte)(value & 0xff));
            }
        }

        public byte Element
        {
            get { return this.GetByte(4); }
            set { this.SetByte(4, value); }
        }

        /// <summary>
        /// Returns sectorPerArea flags for area index, taken as bit positions index·sectorPerArea
        /// onward in the 16-bit mask. With 8 sectors only indexes 0 and 1 are valid, and with 16
        /// sectors only 0; other indexes return all false. For other sizes the caller must keep
        /// (index + 1)·sectorPerArea ≤ 16.
        /// </summary>
        public bool [] GetAreaAsBool(int index,int sectorPerArea)
        {
            bool [] retValues = new bool[sectorPerArea];

            for (int i = 0; i < sectorPerArea; i++)
                retValues[i] = false;

            if (sectorPerArea == 8 && index > 1)
                return retValues;

            if (sectorPerArea == 16 && index > 0)
                return retValues;

            byte[] bytes = this.GetBytes(3, 2); 

            for (int i = 0; i < sectorPerArea; i++)
            {
                byte offSet = (byte)(index * sectorPerArea);
                // Shifting left by the bit's position within the byte and testing 0x80 reads the
                // bit most significant first. Example with 8 sectors, index 1, i = 2: position 10
                // is bit 0x20 of bytes[1].
                retValues[i] = ((bytes[(i + offSet) / 8] << ((i + offSet) % 8)) & 0x80) == 0x80;
            }
            return retValues;
        }
        /// <summary>
        /// Uses the same bit layout and index rules as GetAreaAsBool. An invalid index is ignored
        /// silently, and values must hold at least sectorPerArea entries.
        /// </summary>
        public void SetAreaFromBool(int index ,bool[] values,int sectorPerArea)
        {
            if (sectorPerArea == 8 && index > 1)
                return;

            if (sectorPerArea == 16 && index > 0)
                return;
            
            // This is a read-modify-write, so bits belonging to other areas keep their values.
            byte[] bytes = this.GetBytes(3, 2);

            for (int i = 0; i < sectorPerArea; i++)
            {
                byte j = (byte)(index * sectorPerArea);     

                if (values[i])
                    bytes[(i+j) / 8] |= (byte)(0x80 >> ((i + j) % 8));
                else
                    bytes[(i+j) / 8] &= (byte)~(0x80 >> ((i + j) % 8));
            }
            // Both mask bytes are written back together in a single call.
            this.SetBytes(3, bytes);
        }
    }
}
