/*
 * A one-byte section whose Value reads and writes byte 0 of its own range, so a write goes through
 * the image and raises its notifications.
 */
namespace GalleRex.Browsers.Devices.ByteArraySections
{
    /// <summary>
    /// One byte of the setup.
    /// </summary>
    public class ByteElement : ByteArraySection
    {
        #region Constructor

        public ByteElement(ISectionContainer array, string name)
            : base(array, 1, name)
        {
        }

        #endregion

        #region Properties

        public byte Value
        {
            get { return GetByte(0); }
            set { SetByte(0, value); }
        }

        #endregion
    }
}
