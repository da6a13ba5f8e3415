using GalleRex.Browsers.Config;

namespace GalleRex.Browsers.Devices.Device485Setup
{
    /// <summary>
    /// Setup of a Tres (Sensorone) serial sensor; its sections come with its dialog. The product
    /// version kept for each Tres outside the image is one byte: the family in the high nibble,
    /// the type in the low nibble.
    /// </summary>
    public class SensoroneSetup : ByteArray
    {
        #region Constructor

        public SensoroneSetup(byte[] setup)
            : base(setup)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Product version of the Sensorone type chosen by the user.
        /// </summary>
        public static byte GetSensoroneProductVersion(byte sensoroneType)
        {
            return sensoroneType;
        }

        public static byte GetProductFamily(uint productVersion)
        {
            return (byte)((productVersion >> 4) & 0x0F);
        }

        public static byte GetProductType(uint productVersion)
        {
            return (byte)(productVersion & 0x0F);
        }

        /// <summary>
        /// Factory setup of a Tres of that family and type. There is one factory setup, the
        /// product's, for every family and type so far.
        /// </summary>
        public static byte[] GetDefaultSetup(uint family, uint type)
        {
            return Settings.Default.Device485Setups.GetDefaultSetupByProductName("Tres");
        }

        #endregion
    }
}
