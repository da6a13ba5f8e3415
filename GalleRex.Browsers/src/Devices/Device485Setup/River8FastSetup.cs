/*
 * Device485Item builds this for the product name "RiverFastPlus", typing its setup bytes as a
 * RiverFastSetup with eight inputs.
 */
namespace GalleRex.Browsers.Devices.Device485Setup
{
    /// <summary>
    /// Setup of the RiverFastPlus: 8 inputs, 16 bytes.
    /// </summary>
    public class River8FastSetup : RiverFastSetup
    {
        #region Constants

        /// <summary>
        /// Eight inputs at RiverFastInput.CLASS_SIZE of 2 bytes each give the 16 bytes above.
        /// </summary>
        public const int INPUT_COUNT = 8;

        #endregion

        #region Constructor

        public River8FastSetup(byte[] setup)
            : base(setup, INPUT_COUNT)
        {
        }

        #endregion
    }
}
