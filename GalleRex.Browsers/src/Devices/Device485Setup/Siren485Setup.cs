using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Devices.Device485Setup
{
    /// <summary>
    /// Setup of the Leda485 siren of the RS485 bus, 3 bytes: the options (bit 0 flash while the
    /// alarm sounds, bit 1 flash on arming and disarming, bit 2 beep on arming and disarming),
    /// the volume of the sound (0 to 7) and the longest time the alarm sounds (minutes, 1 to 15).
    /// </summary>
    public class Siren485Setup : ByteArray
    {
        #region Constants

        public const byte VOLUME_MAXIMUM = 7;
        public const byte ALARM_TIME_MINIMUM = 1;
        public const byte ALARM_TIME_MAXIMUM = 15;

        private const int FLASH_ON_ALARM = 0;
        private const int FLASH_ON_ARMING = 1;
        private const int BEEP_ON_ARMING = 2;

        #endregion

        #region Fields

        private readonly BitmapSection _options;
        private readonly ByteElement _volume;
        private readonly ByteElement _alarmTime;

        #endregion

        #region Constructor

        public Siren485Setup(byte[] setup)
            : base(setup)
        {
            _options = new BitmapSection(this, 1, "Options");
            _volume = new ByteElement(this, "Volume");
            _alarmTime = new ByteElement(this, "AlarmTime");
        }

        #endregion

        #region Properties

        public bool FlashOnAlarm
        {
            get { return _options.GetFlag(FLASH_ON_ALARM); }
            set { _options.SetFlag(FLASH_ON_ALARM, value); }
        }

        public bool FlashOnArming
        {
            get { return _options.GetFlag(FLASH_ON_ARMING); }
            set { _options.SetFlag(FLASH_ON_ARMING, value); }
        }

        public bool BeepOnArming
        {
            get { return _options.GetFlag(BEEP_ON_ARMING); }
            set { _options.SetFlag(BEEP_ON_ARMING, value); }
        }

        public byte Volume
        {
            get { return _volume.Value; }
            set { _volume.Value = value; }
        }

        /// <summary>
        /// Minutes.
        /// </summary>
        public byte AlarmTime
        {
            get { return _alarmTime.Value; }
            set { _alarmTime.Value = value; }
        }

        #endregion
    }
}
