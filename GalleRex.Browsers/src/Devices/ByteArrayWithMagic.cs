namespace GalleRex.Browsers.Devices
{
    /// <summary>
    /// A setup image whose last bytes hold the magic that closes it; the sections must fill
    /// everything before it.
    /// </summary>
    public class ByteArrayWithMagic : ByteArray
    {
        #region Constants

        /// <summary>
        /// Bytes of the magic at the end of the image. With 2, the sections of every Villeggio
        /// setup version, V1 to V8, end exactly at OffsetOfMagic.
        /// </summary>
        public const uint MAGIC_SIZE = 2;

        #endregion

        #region Constructor

        public ByteArrayWithMagic(byte[] data)
            : base(data)
        {
        }

        #endregion

        #region Properties

        public uint OffsetOfMagic
        {
            get { return Length - MAGIC_SIZE; }
        }

        #endregion
    }
}
