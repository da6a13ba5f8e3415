using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Devices.Ngtrx
{
    /// <summary>
    /// Which NGTRX radio heads send commands and which are present. For count heads, bits 0 to
    /// count are the command bits (the last one stands for the panel itself) and the presence
    /// bits follow: with 3 heads, commands in bits 0 to 3 and presence in bits 4 to 6, one byte.
    /// </summary>
    public class RadioHeadNGTRXWrapper : BitmapSection
    {
        #region Fields

        private int _count;

        #endregion

        #region Constructor

        public RadioHeadNGTRXWrapper(ISectionContainer array, uint count, string name)
            : base(array, (2 * count + 1 + 7) / 8, name)
        {
            _count = (int)count;
        }

        #endregion

        #region Methods

        public bool GetCommand(int index)
        {
            return GetFlag(index);
        }

        public void SetCommand(int index, bool value)
        {
            SetFlag(index, value);
        }

        public bool GetPresence(int index)
        {
            return GetFlag(_count + 1 + index);
        }

        #endregion
    }
}
