namespace GalleRex.Browsers.Devices.Device485Setup
{
    /// <summary>
    /// Setup of a River temperature / 4-20 mA expander: one RiverTHInput (12 bytes) per input,
    /// input 0 first, and nothing else.
    /// </summary>
    public class RiverTHSetupBase : ByteArray
    {
        #region Fields

        private readonly RiverTHInput[] _inputs;

        #endregion

        #region Constructor

        protected RiverTHSetupBase(byte[] setup, int inputCount)
            : base(setup)
        {
            _inputs = new RiverTHInput[inputCount];
            for (int i = 0; i < inputCount; i++)
            {
                _inputs[i] = new RiverTHInput(this, "RiverTHInput" + i);
            }
        }

        #endregion

        #region Properties

        public int InputCount
        {
            get { return _inputs.Length; }
        }

        /// <summary>
        /// The input at the 0-based position in the module.
        /// </summary>
        public RiverTHInput this[int index]
        {
            get { return _inputs[index]; }
        }

        #endregion
    }
}
