/*
 * Wraps one logic-function slot as packed fields. Byte 0 holds the function id, and a four-bit
 * mode and twelve-bit timer share bytes 1 and 2. A sector bitmap is read through bytes 3 and 4,
 * the element sits at byte 4, and an eight-bit equation sits at byte 5. Child sections report
 * modifications, which become events carrying the slot index. Setters on shared bytes read the
 * current value first so neighbouring fields survive.
 */
using System;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.VilleggioV6
{
    public class LogicFunctionWrapper : ArrayElement
    {
        public event EventHandler<FunctionWrapperEventArgs> FunctionIdChanged;
        public event EventHandler<FunctionWrapperEventArgs> ModeChanged;
        public event EventHandler<FunctionWrapperEventArgs> TimerChanged;
        public event EventHandler<FunctionWrapperEventArgs> ElementChanged;
        public event EventHandler<FunctionWrapperEventArgs> EquationChanged;

        private ByteElement _functionId;
        private UInt16Element _dummy1;
        private UInt16Element _element;
        private BitmapSection _logicEqFlags;

        /// <summary>
        /// Slot number given by the owner and echoed in every event.
        /// </summary>
        private Int32 _index;

        public LogicFunctionWrapper(ISectionContainer array, UInt32 elementSize, String name, Int32 index)
            : base(array, elementSize, name)
        {
            _index = index;
            _functionId = new ByteElement(this, "_functionId");
            _dummy1 = new UInt16Element(this, "_dummy1");
            _element = new UInt16Element(this, "_element");
            _logicEqFlags = new BitmapSection(this, 1, name + "_flags");

            _functionId.OnSectionModified += _functionId_OnSectionModified;
            _dummy1.OnSectionModified += _dummy1_OnSectionModified;
            _element.OnSectionModified += _element_OnSectionModified;
            _logicEqFlags.OnSectionModified += _logicEqFlags_OnSectionModified;
            
        }

        private void _logicEqFlags_OnSectionModified(ByteArraySection section, UInt32 offset, UInt32 length)
        {
            if (EquationChanged != null)
                EquationChanged(this, new FunctionWrapperEventArgs(_index));
        }

        private void _element_OnSectionModified(ByteArraySection section, UInt32 offset, UInt32 length)
        {
            if (ElementChanged != null)
                ElementChanged(this, new FunctionWrapperEventArgs(_index));
        }

        /// <summary>
        /// This section cannot tell which of the two fields was touched, so any change raises
        /// ModeChanged and then TimerChanged.
        /// </summary>
        private void _dummy1_OnSectionModified(ByteArraySection section, UInt32 offset, UInt32 length)
        {
            if (ModeChanged != null)
                ModeChanged(this, new FunctionWrapperEventArgs(_index));
            if (TimerChanged != null)
                TimerChanged(this, new FunctionWrapperEventArgs(_index));
        }

        private void _functionId_OnSectionModified(ByteArraySection section, UInt32 offset, UInt32 length)
        {
            if (FunctionIdChanged != null)
                FunctionIdChanged(this, new FunctionWrapperEventArgs(_index));
        }

        public Byte FunctionId
        {
            get { return GetByte(0); }
            set { SetByte(0, value); }
        }

        public Byte Mode
        {
            // High nibble of byte 1, 0 to 15; the setter keeps the low nibble that belongs to
            // Timer.
            get { return (Byte)((GetByte(1) & 0xF0) >> 4); }
            set { SetByte(1, (Byte)((GetByte(1) & 0x0F) + ((value & 0x0F) << 4))); }
        }

        public UInt16 Timer
        {
            // Twelve bits, 0 to 4095, with the low nibble of byte 1 above byte 2: 0x3A7 is stored
            // as low nibble 3 and byte 0xA7.
            get { return (UInt16)(((GetByte(1) & 0x0F) << 8) + GetByte(2)); }
            // Keeps Mode's high nibble and drops bits above 0x0FFF; the two bytes are written by
            // separate calls.
            set { SetByte(1, (Byte)((GetByte(1) & 0xF0) + ((value & 0x0F00) >> 8))); SetByte(2, (Byte)(value & 0xFF)); }
        }

        public Byte Element
        {
            get { return GetByte(4); }
            set { SetByte(4, value); }
        }

        public Boolean[] GetAreaAsBool(Int32 index, Int32 sectorPerArea)
        {
            Boolean[] ret = new Boolean[sectorPerArea];

            // With 8 sectors per area only areas 0 and 1 are accepted, and with 16 only area 0;
            // otherwise an all-false array is returned.
            if (sectorPerArea == 8)
                if (index > 1) return ret;
            if (sectorPerArea == 16)
                if (index > 0) return ret;

            Byte[] buffer = GetBytes(3, 2);
            for (Int32 i = 0; i < sectorPerArea; i++)
            {
                Byte start = (Byte)(index * sectorPerArea);
                // Bits are counted from the top of byte 3: with 8 sectors per area, area 1 starts
                // at bit 8, so its entry 0 is bit 0x80 of the second byte.
                ret[i] = (Boolean)(((buffer[(i + start) / 8] << ((i + start) % 8)) & 0x80) == 0x80);
            }
            return ret;
        }

        public void SetAreaFromBool(Int32 index, Boolean[] values, Int32 sectorPerArea)
        {
            if (sectorPerArea == 8)
                if (index > 1) return;
            if (sectorPerArea == 16)
                if (index > 0) return;

            // Reads both bytes first so bits outside the chosen area are written back unchanged;
            // values needs at least sectorPerArea entries.
            Byte[] buffer = GetBytes(3, 2);
            for (Int32 i = 0; i < sectorPerArea; i++)
            {
                Byte start = (Byte)(index * sectorPerArea);
                if (values[i])
                    buffer[(i + start) / 8] |= (Byte)(0x80 >> ((i + start) % 8));
                else
                    buffer[(i + start) / 8] &= (Byte)~(0x80 >> ((i + start) % 8));
            }
            SetBytes(3, buffer);
        }

        public Boolean[] GetLogicEquation()
        {
            // Entry 0 is bit 0x80 of byte 5 and entry 7 is bit 0x01, the same order
            // SetLogicEquation writes.
            Boolean[] ret = new Boolean[8];

            Byte val = GetByte(5);
            Byte mask = 0x80;
            for(Int32 i = 0; i < ret.Length; i++) 
            {
                ret[i] = ((val & mask) > 0 ? true : false);
                mask = (Byte)(mask >> 1);
            }
            return ret;
        }

        /// <summary>
        /// Reads one equation flag through the bitmap section instead of the raw byte.
        /// </summary>
        public Boolean GetLogicEqFlag(LogicEquation flag)
        {
            return _logicEqFlags.GetFlag((Int32)flag);
        }

        /// <summary>
        /// Builds the whole byte from eq, so eq needs at least eight entries and every bit of byte
        /// 5 is replaced.
        /// </summary>
        public void SetLogicEquation(Boolean[] eq)
        {
            Byte val = 0;
            val |= (Byte)((eq[0] ? 1 : 0) << 7);
            val |= (Byte)((eq[1] ? 1 : 0) << 6);
            val |= (Byte)((eq[2] ? 1 : 0) << 5);
            val |= (Byte)((eq[3] ? 1 : 0) << 4);
            val |= (Byte)((eq[4] ? 1 : 0) << 3);
            val |= (Byte)((eq[5] ? 1 : 0) << 2);
            val |= (Byte)((eq[6] ? 1 : 0) << 1);
            val |= (Byte)((eq[7] ? 1 : 0) << 0);
            SetByte(5, val);
        }

        public void SetLogicEqFlag(LogicEquation flag, Boolean value)
        {
            _logicEqFlags.SetFlag((Int32)flag, value);
        }
    }
}
