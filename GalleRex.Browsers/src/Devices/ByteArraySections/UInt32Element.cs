/*
 * A four-byte value stored high byte first, so 0x12345678 is stored as 12 34 56 78. Reads combine
 * the bytes with shifts, and a write passes all four bytes in one SetBytes call.
 */
namespace GalleRex.Browsers.Devices.ByteArraySections
{
    /// <summary>
    /// A 32-bit value, most significant byte first.
    /// </summary>
    public class UInt32Element : ByteArraySection
    {
        #region Constructor

        public UInt32Element(ISectionContainer array, string name)
            : base(array, 4, name)
        {
        }

        #endregion

        #region Properties

        public uint Value
        {
            get { return (uint)((GetByte(0) << 24) | (GetByte(1) << 16) | (GetByte(2) << 8) | GetByte(3)); }
            set { SetBytes(0, (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value); }
        }

        #endregion
    }
}
