using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Devices.Device485Setup
{
    /// <summary>
    /// Setup of the RiverRF radio receiver, which serves 8 zones: the 8 learnt codes (5 bytes
    /// each: the type byte, then the 4 code bytes, as in the panel's own radio code tables), the
    /// supervised-sensor bitmap (1 byte, sensor 0 in bit 7) and the supervision time (1 byte).
    /// </summary>
    public class River8RFSetup : ByteArray
    {
        #region Constants

        public const uint SENSOR_COUNT = 8;
        public const uint SENSOR_CODE_SIZE = 5;

        #endregion

        #region Fields

        private readonly ArrayIndexedSection _sensorCode;
        private readonly BitmapSection _supervisedSensor;
        private readonly ByteElement _supervisionTime;

        #endregion

        #region Constructor

        public River8RFSetup(byte[] setup)
            : base(setup)
        {
            _sensorCode = new ArrayIndexedSection(this, SENSOR_CODE_SIZE, SENSOR_COUNT, "SensorCode");
            _supervisedSensor = new BitmapSection(this, SENSOR_COUNT / 8, "SupervisedSensor");
            _supervisionTime = new ByteElement(this, "SupervisionTime");
        }

        #endregion

        #region Properties

        /// <summary>
        /// One flag per sensor, in reverse order: sensor 0 is flag 7 and sensor 7 is flag 0.
        /// </summary>
        public BitmapSection SupervisedSensor
        {
            get { return _supervisedSensor; }
        }

        public RiverRfSupervision SupervisionTime
        {
            get { return (RiverRfSupervision)_supervisionTime.Value; }
            set { _supervisionTime.Value = (byte)value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Type of the code learnt for the sensor at the 0-based position.
        /// </summary>
        public RiverRfCodeTypes AcquiredCode(int index)
        {
            return (RiverRfCodeTypes)_sensorCode[index][0];
        }

        /// <summary>
        /// Writes zeros over the code of the sensor at the 0-based position, which then reads as
        /// NotAcquired. Its supervision flag is left as it is.
        /// </summary>
        public void DeleteSensorCode(int index)
        {
            _sensorCode[index] = new byte[SENSOR_CODE_SIZE];
        }

        /// <summary>
        /// Text shown for a code type.
        /// </summary>
        public static string SensorName(RiverRfCodeTypes type)
        {
            switch (type)
            {
                case RiverRfCodeTypes.NotAcquired:
                    return "Non appreso";
                case RiverRfCodeTypes.RemoteDim:
                    return "Telecomando Dim";
                case RiverRfCodeTypes.RemoteDomo:
                    return "Telecomando Domo";
                default:
                    return "Sensore";
            }
        }

        #endregion
    }
}
