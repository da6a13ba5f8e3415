namespace GalleRex.Browsers.Devices.ByteArraySections
{
    /// <summary>
    /// A 16-bit value, most significant byte first.
    /// </summary>
    public class UInt16Element : ByteArraySection
    {
        public UInt16Element(ISectionContainer array, string name)
            : base(array, 2, name)
        {
        }

        public ushort Value
        {
            get { return (ushort)((GetByte(0) << 8) | GetByte(1)); }
            set { SetBytes(0, (byte)(value >> 8), (byte)value); }
        }
    }
}
