/*
 * Splits a section into count elements of elementSize bytes and wraps each one as a
 * Device485Wrapper that is given its position in the list. The wrappers are created once in the
 * constructor and returned by the indexer.
 */
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex;
using GalleRex.Browsers;
using GalleRex.Browsers.Devices;


namespace GalleRex.Browsers.Villeggio
{
    public class Device485PresenceSectionWrapper : ArrayIndexedSection
    {
        private Device485Wrapper[] _devices;
        public Device485PresenceSectionWrapper(ISectionContainer array, uint elementSize, uint count, string name)
            : base(array, elementSize, count, name)
        {
            this._devices = new Device485Wrapper[count];
            for (int i = 0; i < count; i++)
                this._devices[i] = new Device485Wrapper(this, elementSize,
                    name + "_devices" + i.ToString(), i);
        }

        /// <summary>
        /// An index outside 0..count−1 throws IndexOutOfRangeException from the array.
        /// </summary>
        public Device485Wrapper this[int index]
        {
            get { return this._devices[index]; }
        }

    }
}
