/*
 * Gives each NGTRX sensor one byte, read and written through the byte indexer of the base section,
 * and splits that byte into an interval and a delay flag. Each setter reads the byte, changes only
 * its own bits and writes the whole byte back.
 */
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Devices.Ngtrx
{
    /// <summary>
    /// Supervision of each NGTRX sensor, one byte per sensor: the low nibble is the interval and
    /// bit 7 delays the supervision anomaly.
    /// </summary>
    public class SensorNGTRXSupervisor : ByteIndexedSection
    {
        #region Constants

        private const byte INTERVAL_MASK = 0x0F;
        private const byte DELAY_ANOMALY_FLAG = 0x80;

        #endregion

        #region Constructor

        public SensorNGTRXSupervisor(ISectionContainer array, uint count, string name)
            : base(array, count, name)
        {
        }

        #endregion

        #region Methods

        public bool GetDelaySupervisorAnomaly(int index)
        {
            return (this[index] & DELAY_ANOMALY_FLAG) != 0;
        }

        public void SetDelaySupervisorAnomaly(int index, bool value)
        {
            // ~DELAY_ANOMALY_FLAG clears only bit 7, so the interval in the low nibble is kept.
            this[index] = (byte)(value ? this[index] | DELAY_ANOMALY_FLAG : this[index] & ~DELAY_ANOMALY_FLAG);
        }

        public EnumSupervisorIntervalNGTRX GetSensorSupervisorIntervalNGTRX(int index)
        {
            return (EnumSupervisorIntervalNGTRX)(this[index] & INTERVAL_MASK);
        }

        public void SetSensorSupervisorIntervalNGTRX(int index, EnumSupervisorIntervalNGTRX value)
        {
            // Keeps bits 4 to 7. For example, byte 0x83 (delay on, Minutes120WithAck) set to
            // Minutes20WithAck becomes 0x80 | 0x05 = 0x85. A cleared byte reads as None.
            this[index] = (byte)((this[index] & ~INTERVAL_MASK) | ((byte)value & INTERVAL_MASK));
        }

        #endregion
    }
}
