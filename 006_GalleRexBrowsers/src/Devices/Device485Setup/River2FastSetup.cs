namespace GalleRex.Browsers.Devices.Device485Setup
{
    /// <summary>
    /// Setup of the RiverMini2: 2 inputs, 4 bytes.
    /// </summary>
    public class River2FastSetup : RiverFastSetup
    {
        public const int INPUT_COUNT = 2;

        public River2FastSetup(byte[] setup)
            : base(setup, INPUT_COUNT)
        {
        }
    }
}
