namespace GalleRex.Browsers.Devices.Device485Setup
{
    /// <summary>
    /// Setup of a wired River expander: one RiverFastInput (2 bytes) per input, input 0 first,
    /// and nothing else. The derived classes fix the number of inputs of each product.
    /// </summary>
    public class RiverFastSetup : ByteArray
    {
        #region Fields

        private readonly RiverFastInput[] _inputs;

        #endregion

        #region Constructor

        protected RiverFastSetup(byte[] setup, int inputCount)
            : base(setup)
        {
            _inputs = new RiverFastInput[inputCount];
            for (int i = 0; i < inputCount; i++)
            {
                _inputs[i] = new RiverFastInput(this, "RiverFastInput" + i);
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
        public RiverFastInput this[int index]
        {
            get { return _inputs[index]; }
        }

        #endregion
    }
}
