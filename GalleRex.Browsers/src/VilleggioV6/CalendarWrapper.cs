/*
 * Reads and writes one calendar entry as packed bits inside its array element. Byte 1 holds seven
 * day flags. Byte 2 is shared between a five-bit function code and the top three timer bits, and
 * byte 3 holds the rest of the timer. Flags and sectors go through bitmap sections. Setters on the
 * shared byte read it first so the other field's bits survive.
 */
using System;
using System.Collections.Generic;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.VilleggioV6
{
    public class CalendarWrapper : ArrayElement
    {
        /// <summary>
        /// Static, so a single table, empty at start, is shared by every calendar entry.
        /// </summary>
        public static Dictionary<CalendarFunction,Byte> FunctionParameter = new Dictionary<CalendarFunction,Byte>();
        BitmapSection _flags;
        BitmapSection _days;
        ByteElement _dummy1;
        ByteElement _dummy2;
        BitmapSection _sectors;

        public CalendarWrapper(ISectionContainer array, UInt32 elementSize, String name)
            :base(array,elementSize,name)
	    {
            _flags = new BitmapSection(this, 1, name + "_flags");
            _days = new BitmapSection(this, 1, name + "_days");
            _dummy1 = new ByteElement(this, "_dummy1");
            _dummy2 = new ByteElement(this, "_dummy2");
            _sectors = new BitmapSection(this, 2, "_sectors");
        }

        public Boolean GetFlag(CalendarFlag flag)
        {
            return _flags.GetFlag((Int32)flag);
        }

        public void SetFlag(CalendarFlag flag, Boolean value)
        {
            _flags.SetFlag((Int32)flag, value);
        }

        public Boolean[] Days
        {
            get
            {
                Boolean[] ret = new Boolean[7];
                Byte buffer = GetByte(1);
          
                for (Int32 i = 0; i < ret.Length; i++)
                {
                    // Day i is tested at bit 0x80 >> i: day 0 is the top bit, day 6 is 0x02, and
                    // the lowest bit is never read.
                    ret[i] = (Boolean)(((buffer << i) & 0x80) == 0x80);
                }
                return ret;
            }
            set
            {
                // Starts from zero, so any day not covered by value ends up cleared and the whole
                // byte is replaced.
                Byte buffer = 0;

                for (Int32 i = 0; i < value.Length; i++)
                {
                    if (value[i])
                        buffer |= (Byte)(0x80 >> i);
                    else
                        buffer &= (Byte)~(0x80 >> i);
                }

                SetByte(1, buffer);
            }
        }

        public CalendarFunction Function
        {
            // Five-bit code: the high nibble of byte 2 gives bits 0 to 3 and bit 0x08 gives bit 4;
            // for example byte 2 = 0xA8 yields 0x0A + 0x10 = 0x1A.
            get { return (CalendarFunction)(((GetByte(2) & 0xF0) >> 4) + ((GetByte(2) & 0x08) << 1)); }
            // Writes the code back in the same split layout while keeping the low three bits,
            // which belong to Timer.
            set { SetByte(2, (Byte)((((Byte)value & 0x0F) << 4) + (((Byte)value & 0x10) >> 1) + (GetByte(2) & 0x07))); }
        }

        public UInt16 Timer
        {

            get { return (UInt16)(((GetByte(2) & 0x07 )<< 8) + GetByte(3)); }
            set 
            {
                UInt32 index = 2;
                Byte[] buffer = new byte[2];
                // Clears only the low three bits of byte 2 so the function code survives; Timer
                // spans 0 to 2047 and bits above 0x07FF in value are dropped.
                buffer[0] = (Byte)((GetByte(2) & ~(0x07)) + ((value & 0x0700) >> 8));
                buffer[1] = (Byte)(value & 0xFF); 
                SetBytes(index, buffer); 
            }
        }

        public Byte Element
        {
            get { return GetByte(5); }
            set { SetByte(5, value); }
        }

        public Boolean[] GetAreaAsBool(Int32 index, Int32 sectorPerArea)
        {
            Boolean[] ret = new Boolean[sectorPerArea];

            // With 8 sectors per area only areas 0 and 1 are accepted, with 16 only area 0; an
            // out-of-range index returns an all-false array.
            if (sectorPerArea == 8)
                if (index > 1) return ret;
            if (sectorPerArea == 16)
                if (index > 0) return ret;

            for (Int32 i = 0; i < sectorPerArea; i++)
            {
                // Area 1 with 8 sectors per area reads sector flags 8 to 15.
                Byte start = (Byte)(index * sectorPerArea + i);
                Boolean flagValue = _sectors[start];
                ret[i] = flagValue;
            }
            return ret;
        }

        public void SetAreaFromBool(Int32 index, Boolean[] val, Int32 sectorPerArea)
        {
            // A value array of the wrong length or an out-of-range area is ignored silently,
            // leaving the sectors unchanged.
            if (val.Length != sectorPerArea) return;
            if (sectorPerArea == 8)
                if (index > 1) return;
            if (sectorPerArea == 16)
                if (index > 0) return;

            for (Int32 i = 0; i < sectorPerArea; i++)
            {
                Byte start = (Byte)(index * sectorPerArea + i);
                _sectors[start] = val[i];
            }
        }
    }
}
