/*
 * Treats one element as two 4-bit values: element 0 holds the device type and element 1 holds one
 * flag per area. Area i is bit AreaCount − 1 − i of that nibble, so area 0 is its most significant
 * bit. Reads go through GetElement and writes through SetFlags on byte 0.
 */
using GalleRex;
using GalleRex.Browsers;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;


namespace GalleRex.Browsers.Villeggio
{
    //4 bit for selection of devices and 4 bit for areas
    public class Device485Wrapper : NibbleIndexedSection
    {
        private int _index;

        public Device485Wrapper(ISectionContainer array, uint elementSize, string name, int index)
            :
            base(array, NibbleSizes.FourBits, 2, name)
        {
            this._index = index;
            // With the default of 4 areas the masks are 0x08, 0x04, 0x02 and 0x01, which exactly
            // fill the low nibble.
            this.AreaCount = 4;
        }

        public Device485Type Device485Type
        {
            get { return (Device485Type)this.GetElement(0); }
            set { this.SetElement(0, (byte)value); }
        }
        public bool[] Area
        {
            get 
            {
                bool[] areas = new bool[this.AreaCount];
                for (int i = 0; i < areas.Length; i++)
                    areas[i] = ((this.GetElement(1) & (byte)(1 << (int)(this.AreaCount - i - 1))) != 0x00);
                return areas;
            }
            set 
            {
                // SetFlags takes a byte offset: both elements share byte 0, element 1 in its low
                // nibble.
                for (int i = 0; i < this.AreaCount; i++)
                    this.SetFlags(0,(byte)(1<<(int)(this.AreaCount - i - 1)),value[i]);
            }
        }
        /// <summary>
        /// Sets the same masks as the Area setter, each to true.
        /// </summary>
        public void EnableAllAreas()
        {
            for (int i = 0; i < this.AreaCount; i++)
                this.SetFlags(0, (byte)(1 << (int)(this.AreaCount - i - 1)),true);
        }
        public int AreaCount { get; set; }
    }
}
