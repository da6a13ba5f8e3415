/*
 * Device485Item builds this for the product name "RiverMini4", typing its setup bytes as a
 * RiverFastSetup with four inputs.
 */
namespace GalleRex.Browsers.Devices.Device485Setup
{
    /// <summary>
    /// Setup of the RiverMini4: 4 inputs, 8 bytes.
    /// </summary>
    public class River4FastSetup : RiverFastSetup
    {
        #region Constants

        /// <summary>
        /// Four inputs at RiverFastInput.CLASS_SIZE of 2 bytes each give the 8 bytes above.
        /// </summary>
        public const int INPUT_COUNT = 4;

        #endregion

        #region Constructor

        public River4FastSetup(byte[] setup)
            : base(setup, INPUT_COUNT)
        {
        }

        #endregion
    }
}
