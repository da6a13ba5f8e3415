/*
 * Lays out one byte per NGTRX remote, each wrapped in a RemoteNGTRXConfig created with this
 * section as its owner, so that each remote's byte sits inside this section rather than directly
 * in the root image.
 */
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Devices.Ngtrx
{
    /// <summary>
    /// The setting of each NGTRX remote, one byte per remote.
    /// </summary>
    public class RemoteNGTRXConfigSectionWrapper : ElementArraySection<RemoteNGTRXConfig>
    {
        #region Constants

        public const uint ELEMENT_SIZE = 1;

        #endregion

        #region Constructor

        public RemoteNGTRXConfigSectionWrapper(ISectionContainer array, uint count, string name)
            : base(array, ELEMENT_SIZE, count, name, "_remotes")
        {
        }

        #endregion

        #region Methods

        protected override RemoteNGTRXConfig CreateElement(uint size, string name)
        {
            return new RemoteNGTRXConfig(this, size, name);
        }

        #endregion
    }

    /// <summary>
    /// Bits 0 and 1 are the buzzer, bit 2 the transmission boost.
    /// </summary>
    public class RemoteNGTRXConfig : ArrayElement
    {
        #region Constructor

        public RemoteNGTRXConfig(ISectionContainer array, uint size, string name)
            : base(array, size, name)
        {
        }

        #endregion

        #region Properties

        public EnumRemoteNGTRXBuzzer Buzzer
        {
            get { return (EnumRemoteNGTRXBuzzer)(GetByte(0) & 0x03); }
            // This read-modify-write keeps bits 2 to 7. With the byte at 0x06 (boost on, two
            // beeps), setting Buzzer_1_Beeps gives 0x04 | 0x01 = 0x05. The value is masked to two
            // bits.
            set { SetByte(0, (byte)((GetByte(0) & ~0x03) | ((byte)value & 0x03))); }
        }

        public bool TxBoost
        {
            get { return (GetByte(0) & 0x04) != 0; }
            set { SetFlags(0, 0x04, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Zeros the byte, which leaves Buzzer as Disabled and TxBoost off.
        /// </summary>
        public void Reset()
        {
            SetBytes(0, new byte[Length]);
        }

        #endregion
    }
}
