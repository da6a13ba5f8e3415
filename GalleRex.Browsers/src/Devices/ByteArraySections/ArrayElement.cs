namespace GalleRex.Browsers.Devices.ByteArraySections
{
    /// <summary>
    /// A fixed number of raw bytes; derived wrappers lay child sections over them.
    /// </summary>
    public class ArrayElement : ByteArraySection
    {
        #region Constructor

        public ArrayElement(ISectionContainer array, uint size, string name)
            : base(array, size, name)
        {
        }

        public ArrayElement(ISectionContainer array, uint size)
            : base(array, size)
        {
        }

        #endregion

        #region Properties

        public byte[] Value
        {
            get { return GetBytes(0, Length); }
            set { SetBytes(0, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The two-bit field at the shift of the byte at offset.
        /// </summary>
        protected byte GetField(uint offset, int shift)
        {
            return (byte)((GetByte(offset) >> shift) & 0x03);
        }

        protected void SetField(uint offset, int shift, byte value)
        {
            SetByte(offset, (byte)((GetByte(offset) & ~(0x03 << shift)) | ((value & 0x03) << shift)));
        }

        #endregion
    }
}
