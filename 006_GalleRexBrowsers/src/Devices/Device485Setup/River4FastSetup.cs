namespace GalleRex.Browsers.Devices.Device485Setup
{
    /// <summary>
    /// Setup of the RiverMini4: 4 inputs, 8 bytes.
    /// </summary>
    public class River4FastSetup : RiverFastSetup
    {
        public const int INPUT_COUNT = 4;

        public River4FastSetup(byte[] setup)
            : base(setup, INPUT_COUNT)
        {
        }
    }
}
