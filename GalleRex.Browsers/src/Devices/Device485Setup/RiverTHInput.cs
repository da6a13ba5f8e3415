using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Devices.Device485Setup
{
    /// <summary>
    /// One input of a RiverTH: the temperature thresholds (tenths of a degree, any 16-bit value),
    /// then the 4-20 mA thresholds (tenths of a mA, from 4.0 to 20.0).
    /// </summary>
    public class RiverTHInput : ArrayElement
    {
        #region Constants

        public const uint CLASS_SIZE = 2 * RiverTHThreshold.CLASS_SIZE;
        public const short INPUT_420_MINIMUM = 40;
        public const short INPUT_420_MAXIMUM = 200;

        #endregion

        #region Fields

        private readonly RiverTHThreshold _inputTemperature;
        private readonly RiverTHThreshold _input420;

        #endregion

        #region Constructor

        public RiverTHInput(ISectionContainer array, string name)
            : base(array, CLASS_SIZE, name)
        {
            _inputTemperature = new RiverTHThreshold(this, short.MinValue, short.MaxValue, name + "_temperature");
            _input420 = new RiverTHThreshold(this, INPUT_420_MINIMUM, INPUT_420_MAXIMUM, name + "_420");
        }

        #endregion

        #region Properties

        public RiverTHThreshold InputTemperature
        {
            get { return _inputTemperature; }
        }

        public RiverTHThreshold Input420
        {
            get { return _input420; }
        }

        #endregion
    }
}
