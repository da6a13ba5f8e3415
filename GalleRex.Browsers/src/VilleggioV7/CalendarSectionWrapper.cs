/*
 * Divides an array section into count calendar programs of elementSize bytes each. It creates one
 * CalendarWrapper per slot, named with the section name, "_programs" and the slot index.
 */
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.VilleggioV7.PublicClasses;
using GalleRex.Browsers.Villeggio;

namespace GalleRex.Browsers.VilleggioV7
{
    public class CalendarSectionWrapper : ArrayIndexedSection
    {
        private CalendarWrapper[] _programs;
        public CalendarSectionWrapper(ISectionContainer array, uint elementSize, uint count, string name)
            : base(array, elementSize, count, name)
        {
            this._programs = new CalendarWrapper[count];
            for (int i = 0; i < count; i++)
            {
                this._programs[i] = new CalendarWrapper(this, elementSize, name + "_programs" + i.ToString());
            }
        }
        public CalendarWrapper this[int index]
        {
            // Valid indexes run from 0 to count - 1; others throw IndexOutOfRangeException.
            get { return this._programs[index]; }
        }
    }
}
