/*
 * Device485Item builds this for the product name "RiverMini2", typing its setup bytes as a
 * RiverFastSetup with two inputs.
 */
namespace GalleRex.Browsers.Devices.Device485Setup
{
    /// <summary>
    /// Setup of the RiverMini2: 2 inputs, 4 bytes.
    /// </summary>
    public class River2FastSetup : RiverFastSetup
    {
        #region Constants

        /// <summary>
        /// Two inputs at RiverFastInput.CLASS_SIZE of 2 bytes each give the 4 bytes above.
        /// </summary>
        public const int INPUT_COUNT = 2;

        #endregion

        #region Constructor

        public River2FastSetup(byte[] setup)
            : base(setup, INPUT_COUNT)
        {
        }

        #endregion
    }
}
