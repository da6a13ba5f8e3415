/*
 * A two-byte section read and written high byte first: 0x1234 is stored as 0x12 then 0x34. Both
 * bytes go in one SetBytes call, so each overlapping section gets one notification.
 */
namespace GalleRex.Browsers.Devices.ByteArraySections
{
    /// <summary>
    /// A 16-bit value, most significant byte first.
    /// </summary>
    public class UInt16Element : ByteArraySection
    {
        #region Constructor

        public UInt16Element(ISectionContainer array, string name)
            : base(array, 2, name)
        {
        }

        #endregion

        #region Properties

        public ushort Value
        {
            get { return (ushort)((GetByte(0) << 8) | GetByte(1)); }
            set { SetBytes(0, (byte)(value >> 8), (byte)value); }
        }

        #endregion
    }
}
