/*
 * Gives typed access to one calendar program entry. It holds a one-byte flag bitmap and the day
 * bits in byte 1, while bytes 2 and 3 pack a 5-bit function with an 11-bit timer. Byte 5 is an
 * element number, and a 2-byte bitmap holds 16 sector flags that are read and written per area.
 * Packed setters keep the bits of the neighbouring field.
 */
using System;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.VilleggioV7.PublicClasses;
using System.Collections.Generic;

namespace GalleRex.Browsers.VilleggioV7
{
    public class CalendarWrapper : ArrayElement
    {
        #region internal Fields
        private BitmapSection _flags;
        private BitmapSection _days;
        private ByteElement _dummy1;
        private ByteElement _dummy2;
        private BitmapSection _sectors;
        #endregion

        #region Constructor
        public CalendarWrapper(ISectionContainer array, uint elementSize, string name)
            : base(array, elementSize, name)
        {
            this._flags = new BitmapSection(this, 1, name + "_flags");
            this._days = new BitmapSection(this, 1, name + "_days");
            this._dummy1 = new ByteElement(this, "_dummy1");
            this._dummy2 = new ByteElement(this, "_dummy2");
            this._sectors = new BitmapSection(this, 2, "_sectors");
        }
        #endregion

        #region exposed Methods
        public bool GetFlag(CalendarFlag flag)
        {
            return this._flags.GetFlag((int)flag);
        }

        public void SetFlag(CalendarFlag flag, bool value)
        {
            this._flags.SetFlag((int)flag, value);
        }

        /// <summary>
        /// Static: one dictionary shared by every instance, empty when the type loads.
        /// </summary>
        public static Dictionary<CalendarFunction, byte> FunctionParameter = new Dictionary<CalendarFunction, byte>();
        #endregion

        #region exposed Properties
        public bool[] Days
        {
            get
            {
                bool[] days = new bool[GlobalNames.WEEK];
                var toModfiy = GetByte(1);
                for (int i = 0; i < days.Length; i++)
                {
                    // Day i is bit 7 - i of byte 1, most significant first, so byte 0xC0 gives
                    // days 0 and 1 set.
                    days[i] = ((toModfiy << i) & 0x80) == 0x80;
                }
                return days;
            }
            set
            {
                // The byte is built from zero, so bits past value.Length end up clear rather than
                // kept.
                byte day = 0;
                for (int i = 0; i < value.Length; i++)
                {
                    if (value[i]) day |= (byte)(0x80 >> i);
                    else day &= (byte)~(0x80 >> i);
                }
                SetByte(1, day);
            }
        }

        public CalendarFunction Function
        {
            // Byte 2 bits 7 to 4 hold function bits 3 to 0, and bit 3 holds function bit 4. Byte
            // 0x38 gives 3 + 16 = 19, and setting 19 writes 0x30 + 0x08 while keeping timer bits 2
            // to 0.
            get { return (CalendarFunction)(((GetByte(2) & 0xF0) >> 4) + ((GetByte(2) & 0x08) << 1)); }
            set { SetByte(2, (byte)((((byte)value & 0x0F) << 4) + (((byte)value & 0x10) >> 1) + (GetByte(2) & 0x07))); }
        }

        public UInt16 Timer
        {
            // An 11-bit value: the low 3 bits of byte 2 are the high part and byte 3 is the low
            // part, so 1000 (0x3E8) stores 3 and 0xE8. The setter keeps function bits 7 to 3 and
            // drops timer bits above 0x7FF.
            get { return (UInt16)(((UInt16)(GetByte(2) & 0x07) << 8) + ((UInt16)GetByte(3))); }
            set { SetBytes(2, (byte)((GetByte(2) & 0xF8) + ((value & 0x700) >> 8)), (byte)(value & 0xFF)); }
        }

        public byte Element
        {
            get { return GetByte(5); }
            set { SetByte(5, value); }
        }

        public bool[] GetAreaAsBool(int index, int sectorPerArea)
        {
            bool[] activeAreas = new bool[sectorPerArea];

            // Only 16 sector bits exist, so with 8 per area only areas 0 and 1 are read, and with
            // 16 only area 0. An out-of-range area yields all false; area 1 at 8 per area reads
            // bits 8 to 15.
            if (sectorPerArea == 8 && index > 1) return activeAreas;
            if (sectorPerArea == 16 && index > 0) return activeAreas;

            for (int j = 0; j < sectorPerArea; j++)
            {
                byte sectorIndex = (byte)(index * sectorPerArea + j);
                bool flag = this._sectors[sectorIndex];
                activeAreas[j] = flag;
            }
            return activeAreas;
        }

        public void SetAreaFromBool(int index, bool[] val, int sectorPerArea)
        {
            // A length that differs from sectorPerArea, or an out-of-range area, leaves the bitmap
            // unchanged.
            if (val.Length != sectorPerArea) return;

            if (sectorPerArea == 8 && index > 1) return;
            if (sectorPerArea == 16 && index > 0) return;

            for (int j = 0; j < sectorPerArea; j++)
            {
                byte sectorIndex = (byte)(index * sectorPerArea + j);
                this._sectors[sectorIndex] = val[j];
            }
        }
        #endregion
    }
}
