/*
 * Presents a fixed-size array section as calendar entries, building one CalendarWrapper per slot
 * up front so callers edit entries in place.
 */
using System;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.VilleggioV6
{
    public class CalendarSectionWrapper : ArrayIndexedSection
    {
        CalendarWrapper[] _programs;
        public CalendarSectionWrapper(ISectionContainer array, UInt32 elementSize,UInt32 count, String name)
            : base(array,elementSize,count,name)
        {
            _programs = new CalendarWrapper[count];
            for (Int32 i = 0; i < count; i++)
            {
                _programs[i] = new CalendarWrapper(this, elementSize, name + "_programs" + i.ToString());
            }
        }
        
        /// <summary>
        /// Returns the wrapper built at construction; an index outside 0 to count−1 throws from the
        /// array access.
        /// </summary>
        public CalendarWrapper this[Int32 index]
        {
            get { return _programs[index]; }
        }
    }
}
