namespace GalleRex.Browsers.Devices.Device485Setup
{
    /// <summary>
    /// Setup of the RiverTH: 4 inputs, 48 bytes.
    /// </summary>
    public class RiverTHSetup : RiverTHSetupBase
    {
        #region Constants

        public const int INPUT_COUNT = 4;

        #endregion

        #region Constructor

        public RiverTHSetup(byte[] setup)
            : base(setup, INPUT_COUNT)
        {
        }

        #endregion
    }
}
