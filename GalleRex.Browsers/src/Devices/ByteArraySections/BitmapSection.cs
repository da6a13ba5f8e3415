/*
 * Exposes the section's bytes as numbered flags. Writes go through SetFlags, so each change
 * reaches the image and the sections that overlap it.
 */
namespace GalleRex.Browsers.Devices.ByteArraySections
{
    /// <summary>
    /// A bitmap of length bytes: bit n is bit n % 8 of byte n / 8.
    /// </summary>
    public class BitmapSection : ByteArraySection
    {
        #region Constructor

        public BitmapSection(ISectionContainer array, uint length, string name)
            : base(array, length, name)
        {
        }

        #endregion

        #region Properties

        public bool this[int bit]
        {
            get { return GetFlag(bit); }
            set { SetFlag(bit, value); }
        }

        #endregion

        #region Methods

        public bool GetFlag(int bit)
        {
            // For bit 11 this reads byte 11 / 8 = 1 with mask 1 << 3 = 0x08.
            return (GetByte((uint)bit / 8) & (1 << (bit % 8))) != 0;
        }

        public void SetFlag(int bit, bool value)
        {
            // Only the masked bit changes; the other seven bits of the byte are read back and
            // kept.
            SetFlags((uint)bit / 8, (byte)(1 << (bit % 8)), value);
        }

        #endregion
    }
}
