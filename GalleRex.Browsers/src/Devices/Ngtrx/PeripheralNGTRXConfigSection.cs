using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Devices.Ngtrx
{
    /// <summary>
    /// The setting of each NGTRX peripheral (sirens), 8 bytes per peripheral.
    /// </summary>
    public class PeripheralNGTRXConfigSection : ElementArraySection<PeripheralNGTRXConfig>
    {
        #region Constants

        public const uint ELEMENT_SIZE = 8;

        #endregion

        #region Constructor

        public PeripheralNGTRXConfigSection(ISectionContainer array, uint count, string name)
            : base(array, ELEMENT_SIZE, count, name, "_peripherals")
        {
        }

        #endregion

        #region Methods

        protected override PeripheralNGTRXConfig CreateElement(uint size, string name)
        {
            return new PeripheralNGTRXConfig(this, size, name);
        }

        #endregion
    }

    /// <summary>
    /// One siren's setting, as bit fields:
    /// byte 0: supervision interval (bits 0-3, an EnumSupervisorIntervalNGTRX), supervision
    /// anomaly delayed (7), as the sensors keep theirs;
    /// byte 1: activation volume (bits 0-2, 0 to 7), beep volume (4-5, 0 to 3);
    /// byte 2: activation interval (0-1), activation number (2-3), activation sweep (4-5);
    /// byte 3: entry time signaling (0-1), exit time signaling (2-3);
    /// byte 4: LED on arming and disarming (bit 0), beep on arming and disarming (1), LED of the
    /// arming status (2), LED of the alarm memory (3), alive LED (4), no activation on tamper (5);
    /// bytes 5 to 7 are not used.
    /// </summary>
    public class PeripheralNGTRXConfig : ArrayElement
    {
        #region Constants

        private const byte INTERVAL_MASK = 0x0F;
        private const byte DELAY_ANOMALY_FLAG = 0x80;

        #endregion

        #region Constructor

        public PeripheralNGTRXConfig(ISectionContainer array, uint size, string name)
            : base(array, size, name)
        {
        }

        #endregion

        #region Properties

        public EnumSupervisorIntervalNGTRX SupervisorInterval
        {
            get { return (EnumSupervisorIntervalNGTRX)(GetByte(0) & INTERVAL_MASK); }
            set { SetByte(0, (byte)((GetByte(0) & ~INTERVAL_MASK) | ((byte)value & INTERVAL_MASK))); }
        }

        public bool DelaySupervisorAnomaly
        {
            get { return (GetByte(0) & DELAY_ANOMALY_FLAG) != 0; }
            set { SetFlags(0, DELAY_ANOMALY_FLAG, value); }
        }

        public byte ActivationVolume
        {
            get { return (byte)(GetByte(1) & 0x07); }
            set { SetByte(1, (byte)((GetByte(1) & ~0x07) | (value & 0x07))); }
        }

        public byte BeepVolume
        {
            get { return GetField(1, 4); }
            set { SetField(1, 4, value); }
        }

        public EnumPeripheralNGTRXActivationInterval ActivationInterval
        {
            get { return (EnumPeripheralNGTRXActivationInterval)GetField(2, 0); }
            set { SetField(2, 0, (byte)value); }
        }

        public EnumPeripheralNGTRXActivationNumber ActivationNumber
        {
            get { return (EnumPeripheralNGTRXActivationNumber)GetField(2, 2); }
            set { SetField(2, 2, (byte)value); }
        }

        public EnumPeripheralNGTRXActivationSweep ActivationSweep
        {
            get { return (EnumPeripheralNGTRXActivationSweep)GetField(2, 4); }
            set { SetField(2, 4, (byte)value); }
        }

        public EnumPeripheralNGTRXTimeSignaling InputTimeSignaling
        {
            get { return (EnumPeripheralNGTRXTimeSignaling)GetField(3, 0); }
            set { SetField(3, 0, (byte)value); }
        }

        public EnumPeripheralNGTRXTimeSignaling OutputTimeSignaling
        {
            get { return (EnumPeripheralNGTRXTimeSignaling)GetField(3, 2); }
            set { SetField(3, 2, (byte)value); }
        }

        public bool EnableLed
        {
            get { return GetFlag(0x01); }
            set { SetFlags(4, 0x01, value); }
        }

        public bool EnableBeep
        {
            get { return GetFlag(0x02); }
            set { SetFlags(4, 0x02, value); }
        }

        public bool EnableStatusLed
        {
            get { return GetFlag(0x04); }
            set { SetFlags(4, 0x04, value); }
        }

        public bool EnableMemoryAlarmLed
        {
            get { return GetFlag(0x08); }
            set { SetFlags(4, 0x08, value); }
        }

        public bool EnableAliveLed
        {
            get { return GetFlag(0x10); }
            set { SetFlags(4, 0x10, value); }
        }

        public bool NoActivateForTamper
        {
            get { return GetFlag(0x20); }
            set { SetFlags(4, 0x20, value); }
        }

        #endregion

        #region Methods

        private bool GetFlag(byte mask)
        {
            return (GetByte(4) & mask) != 0;
        }

        #endregion
    }
}
