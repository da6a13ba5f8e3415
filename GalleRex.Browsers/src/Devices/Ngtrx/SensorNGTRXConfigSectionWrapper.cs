/*
 * Lays out four bytes per NGTRX sensor, each wrapped in a SensorNGTRXConfig owned by this section,
 * and exposes each bit field of those bytes as a property. Fields with a fixed choice list are
 * cast to the NGTRX enums. Sensibility, range, piezo, time and per-channel sensibility stay raw
 * bytes, with no check against any enum. The Blade properties are aliases over the same bits as
 * the general ones, so the two always read alike.
 */
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Devices.Ngtrx
{
    /// <summary>
    /// The setting of each NGTRX sensor, 4 bytes per sensor.
    /// </summary>
    public class SensorNGTRXConfigSectionWrapper : ElementArraySection<SensorNGTRXConfig>
    {
        #region Constants

        public const uint ELEMENT_SIZE = 4;

        #endregion

        #region Constructor

        public SensorNGTRXConfigSectionWrapper(ISectionContainer array, uint count, string name)
            : base(array, ELEMENT_SIZE, count, name, "_sensors")
        {
        }

        #endregion

        #region Methods

        protected override SensorNGTRXConfig CreateElement(uint size, string name)
        {
            // Passing this section as the owner makes each sensor's four bytes a child of this
            // section rather than of the root image.
            return new SensorNGTRXConfig(this, size, name);
        }

        #endregion
    }

    /// <summary>
    /// One sensor's setting, as bit fields:
    /// byte 0: buzzer (bits 0-1), power (2-3), transmission boost (4), LED (5), anti-tamper (6);
    /// byte 1: inhibition (0-1), sensibility (2-3), range (4-5), piezo of channel 3 (6-7);
    /// the Blade reads its inhibition, sensibility and range from the same bits;
    /// byte 2: buzzer of channels 0 to 3 (bits 0 to 3), type of channel 1 (4-5) and 2 (6-7);
    /// byte 3: time of channel 1 (0-1) and 2 (2-3), sensibility of channel 1 (4-5) and 2 (6-7).
    /// </summary>
    public class SensorNGTRXConfig : ArrayElement
    {
        #region Constructor

        public SensorNGTRXConfig(ISectionContainer array, uint size, string name)
            : base(array, size, name)
        {
        }

        #endregion

        #region Properties

        public EnumSensorNGTRXBuzzer Buzzer
        {
            get { return (EnumSensorNGTRXBuzzer)GetField(0, 0); }
            set { SetField(0, 0, (byte)value); }
        }

        public EnumPowerPerformanceNGTRX Power
        {
            get { return (EnumPowerPerformanceNGTRX)GetField(0, 2); }
            set { SetField(0, 2, (byte)value); }
        }

        /// <summary>
        /// Bits 4 to 6 of byte 0 are single flags addressed by mask: 0x10 is boost, 0x20 is LED and
        /// 0x40 is anti-tamper. Bit 7 has no property.
        /// </summary>
        public bool TxBoost
        {
            get { return (GetByte(0) & 0x10) != 0; }
            set { SetFlags(0, 0x10, value); }
        }

        public bool LedEnable
        {
            get { return (GetByte(0) & 0x20) != 0; }
            set { SetFlags(0, 0x20, value); }
        }

        public bool AntiTamper
        {
            get { return (GetByte(0) & 0x40) != 0; }
            set { SetFlags(0, 0x40, value); }
        }

        /// <summary>
        /// Byte 1 holds four 2-bit fields laid out as in the summary. For example, a value of 0x9B
        /// reads as inhibition 3 (Inhibition3min), sensibility 2, range 1 and piezo 2.
        /// </summary>
        public EnumSensorNGTRXInhibition Inhibition
        {
            get { return (EnumSensorNGTRXInhibition)GetField(1, 0); }
            set { SetField(1, 0, (byte)value); }
        }

        public byte Sensibility
        {
            get { return GetField(1, 2); }
            set { SetField(1, 2, value); }
        }

        public byte Range
        {
            get { return GetField(1, 4); }
            set { SetField(1, 4, value); }
        }

        public byte PiezoChannel3
        {
            get { return GetField(1, 6); }
            set { SetField(1, 6, value); }
        }

        /// <summary>
        /// Writing a Blade property changes the general one as well, because both name the same
        /// bits of byte 1.
        /// </summary>
        public EnumSensorNGTRXInhibition BladeInhibition
        {
            get { return Inhibition; }
            set { Inhibition = value; }
        }

        public byte BladeSensibility
        {
            get { return Sensibility; }
            set { Sensibility = value; }
        }

        public byte BladeRange
        {
            get { return Range; }
            set { Range = value; }
        }

        /// <summary>
        /// Byte 2 puts the per-channel buzzer flags in its low nibble and the two channel types in
        /// its high nibble.
        /// </summary>
        public bool EnableBuzzerChannel0
        {
            get { return (GetByte(2) & 0x01) != 0; }
            set { SetFlags(2, 0x01, value); }
        }

        public bool EnableBuzzerChannel1
        {
            get { return (GetByte(2) & 0x02) != 0; }
            set { SetFlags(2, 0x02, value); }
        }

        public bool EnableBuzzerChannel2
        {
            get { return (GetByte(2) & 0x04) != 0; }
            set { SetFlags(2, 0x04, value); }
        }

        public bool EnableBuzzerChannel3
        {
            get { return (GetByte(2) & 0x08) != 0; }
            set { SetFlags(2, 0x08, value); }
        }

        /// <summary>
        /// Only values 0 to 2 have names in EnumSensorTypeNGTRX; a 3 in these bits is still cast to
        /// the enum unchanged.
        /// </summary>
        public EnumSensorTypeNGTRX TypeChannel1
        {
            get { return (EnumSensorTypeNGTRX)GetField(2, 4); }
            set { SetField(2, 4, (byte)value); }
        }

        public EnumSensorTypeNGTRX TypeChannel2
        {
            get { return (EnumSensorTypeNGTRX)GetField(2, 6); }
            set { SetField(2, 6, (byte)value); }
        }

        /// <summary>
        /// Byte 3 is given over to the two extra channels: both times sit in the low nibble and
        /// both sensibilities in the high nibble.
        /// </summary>
        public byte TimeChannel1
        {
            get { return GetField(3, 0); }
            set { SetField(3, 0, value); }
        }

        public byte TimeChannel2
        {
            get { return GetField(3, 2); }
            set { SetField(3, 2, value); }
        }

        public byte SensibilityChannel1
        {
            get { return GetField(3, 4); }
            set { SetField(3, 4, value); }
        }

        public byte SensibilityChannel2
        {
            get { return GetField(3, 6); }
            set { SetField(3, 6, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Writes zeros over the whole setting.
        /// </summary>
        public void Reset()
        {
            // After this, every flag reads false and every field reads 0, which is the first
            // member of each enum, such as Disabled for Buzzer and Nc for the channel types.
            SetBytes(0, new byte[Length]);
        }

        #endregion
    }
}
