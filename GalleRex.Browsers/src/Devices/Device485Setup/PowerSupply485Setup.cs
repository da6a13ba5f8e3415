using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Devices.Device485Setup
{
    /// <summary>
    /// Setup of the PowerSupply485 power supply of the RS485 bus, 2 bytes: the options (bit 0
    /// periodic battery test, bit 1 mains failure signalled, bit 2 low battery signalled) and how
    /// long the mains must be missing before the failure is signalled (minutes, 0 to 60).
    /// </summary>
    public class PowerSupply485Setup : ByteArray
    {
        #region Constants

        public const byte MAINS_FAILURE_DELAY_MAXIMUM = 60;

        private const int BATTERY_TEST = 0;
        private const int SIGNAL_MAINS_FAILURE = 1;
        private const int SIGNAL_LOW_BATTERY = 2;

        #endregion

        #region Fields

        private readonly BitmapSection _options;
        private readonly ByteElement _mainsFailureDelay;

        #endregion

        #region Constructor

        public PowerSupply485Setup(byte[] setup)
            : base(setup)
        {
            _options = new BitmapSection(this, 1, "Options");
            _mainsFailureDelay = new ByteElement(this, "MainsFailureDelay");
        }

        #endregion

        #region Properties

        public bool BatteryTest
        {
            get { return _options.GetFlag(BATTERY_TEST); }
            set { _options.SetFlag(BATTERY_TEST, value); }
        }

        public bool SignalMainsFailure
        {
            get { return _options.GetFlag(SIGNAL_MAINS_FAILURE); }
            set { _options.SetFlag(SIGNAL_MAINS_FAILURE, value); }
        }

        public bool SignalLowBattery
        {
            get { return _options.GetFlag(SIGNAL_LOW_BATTERY); }
            set { _options.SetFlag(SIGNAL_LOW_BATTERY, value); }
        }

        /// <summary>
        /// Minutes.
        /// </summary>
        public byte MainsFailureDelay
        {
            get { return _mainsFailureDelay.Value; }
            set { _mainsFailureDelay.Value = value; }
        }

        #endregion
    }
}
