using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Devices.Device485Setup
{
    /// <summary>
    /// The thresholds of one measure of a RiverTH input, in tenths of its unit: a flags byte
    /// (bit 0 high threshold on, bit 1 low threshold on), the high and the low threshold (16-bit
    /// signed, most significant byte first) and the hysteresis (1 byte). A threshold outside the
    /// accepted range, or a hysteresis outside 0..255, is not written, so the value read back
    /// tells the caller it was refused.
    /// </summary>
    public class RiverTHThreshold : ArrayElement
    {
        #region Constants

        public const uint CLASS_SIZE = 6;

        private const int HIGH_THRESHOLD_ENABLED = 0;
        private const int LOW_THRESHOLD_ENABLED = 1;

        #endregion

        #region Fields

        private readonly BitmapSection _flags;
        private readonly UInt16Element _highThreshold;
        private readonly UInt16Element _lowThreshold;
        private readonly ByteElement _histeresys;
        private readonly short _minimum;
        private readonly short _maximum;

        #endregion

        #region Constructor

        public RiverTHThreshold(ISectionContainer array, short minimum, short maximum, string name)
            : base(array, CLASS_SIZE, name)
        {
            _minimum = minimum;
            _maximum = maximum;
            _flags = new BitmapSection(this, 1, name + "_flags");
            _highThreshold = new UInt16Element(this, name + "_highThreshold");
            _lowThreshold = new UInt16Element(this, name + "_lowThreshold");
            _histeresys = new ByteElement(this, name + "_histeresys");
        }

        #endregion

        #region Properties

        public bool HighThresholdEnabled
        {
            get { return _flags.GetFlag(HIGH_THRESHOLD_ENABLED); }
            set { _flags.SetFlag(HIGH_THRESHOLD_ENABLED, value); }
        }

        public short HighThreshold
        {
            get { return (short)_highThreshold.Value; }
            set
            {
                if (value >= _minimum && value <= _maximum)
                {
                    _highThreshold.Value = (ushort)value;
                }
            }
        }

        public bool LowThresholdEnabled
        {
            get { return _flags.GetFlag(LOW_THRESHOLD_ENABLED); }
            set { _flags.SetFlag(LOW_THRESHOLD_ENABLED, value); }
        }

        public short LowThreshold
        {
            get { return (short)_lowThreshold.Value; }
            set
            {
                if (value >= _minimum && value <= _maximum)
                {
                    _lowThreshold.Value = (ushort)value;
                }
            }
        }

        /// <summary>
        /// The hysteresis applies while at least one of the two thresholds is on.
        /// </summary>
        public bool HisteresysEnabled
        {
            get { return HighThresholdEnabled || LowThresholdEnabled; }
        }

        public short Histeresys
        {
            get { return _histeresys.Value; }
            set
            {
                if (value >= byte.MinValue && value <= byte.MaxValue)
                {
                    _histeresys.Value = (byte)value;
                }
            }
        }

        #endregion
    }
}
