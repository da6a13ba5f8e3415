namespace GalleRex.Browsers.Devices.ByteArraySections
{
    /// <summary>
    /// A fixed number of raw bytes; derived wrappers lay child sections over them.
    /// </summary>
    public class ArrayElement : ByteArraySection
    {
        public ArrayElement(ISectionContainer array, uint size, string name)
            : base(array, size, name)
        {
        }

        public ArrayElement(ISectionContainer array, uint size)
            : base(array, size)
        {
        }

        public byte[] Value
        {
            get { return GetBytes(0, Length); }
            set { SetBytes(0, value); }
        }
    }
}
