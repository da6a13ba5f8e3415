using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Villeggio
{
    /// <summary>
    /// The panel's anomalies, one bit each, indexed by SystemAnomalies.
    /// </summary>
    public class SystemAnomaliesSection : BitmapSection
    {
        #region Constructor

        public SystemAnomaliesSection(ISectionContainer array, string name)
            : base(array, 2, name)
        {
        }

        #endregion

        #region Properties

        public bool this[SystemAnomalies anomaly]
        {
            get { return GetFlag((int)anomaly); }
        }

        #endregion
    }

    /// <summary>
    /// Per-sector anomalies: one 16-bit sector bitmap per AreaAnomalies value.
    /// </summary>
    public class AreaAnomaliesSection : BitmapSectionCollection
    {
        #region Constants

        public const uint SECTOR_BITMAP_SIZE = 2;

        #endregion

        #region Constructor

        public AreaAnomaliesSection(ISectionContainer array, string name)
            : base(array, SECTOR_BITMAP_SIZE, 16, name)
        {
        }

        #endregion

        #region Methods

        public bool GetFlag(AreaAnomalies anomaly, int sector)
        {
            return GetElement((int)anomaly).GetFlag(sector);
        }

        /// <summary>
        /// True when the sector has any anomaly.
        /// </summary>
        public bool Any(int sector)
        {
            for (int i = 0; i < Count; i++)
            {
                if (GetElement(i).GetFlag(sector))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion
    }

    /// <summary>
    /// The NG-TRX radio channel: byte 0 the channel the panel prefers (0 when it keeps the one of
    /// the setup), bit 0 of byte 1 the radio interference.
    /// </summary>
    public class ChannelNGTRXSection : ByteArraySection
    {
        #region Constructor

        public ChannelNGTRXSection(ISectionContainer array, string name)
            : base(array, 2, name)
        {
        }

        #endregion

        #region Properties

        public byte Preref
        {
            get { return GetByte(0); }
        }

        public bool RfInteference
        {
            get { return (GetByte(1) & 0x01) != 0; }
        }

        #endregion
    }

    /// <summary>
    /// The analog sensors' flags, one bit per AnalogSensors value: byte 0 low battery, byte 1 its
    /// memory, byte 2 the memory of a missed supervision.
    /// </summary>
    public class AnalogSensorSection : ByteArraySection
    {
        #region Constructor

        public AnalogSensorSection(ISectionContainer array, string name)
            : base(array, 3, name)
        {
        }

        #endregion

        #region Methods

        public bool LowBattery(AnalogSensors sensor)
        {
            return GetBit(0, sensor);
        }

        public bool LowBatteryMemory(AnalogSensors sensor)
        {
            return GetBit(1, sensor);
        }

        public bool NoSupervisionMemory(AnalogSensors sensor)
        {
            return GetBit(2, sensor);
        }

        private bool GetBit(uint offset, AnalogSensors sensor)
        {
            return (GetByte(offset) & (1 << (int)sensor)) != 0;
        }

        #endregion
    }
}
