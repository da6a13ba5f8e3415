using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Devices.Ngtrx
{
    /// <summary>
    /// The setting of each NGTRX remote, one byte per remote.
    /// </summary>
    public class RemoteNGTRXConfigSectionWrapper : ArrayIndexedSection
    {
        public const uint ELEMENT_SIZE = 1;

        private RemoteNGTRXConfig[] _remotes;

        public RemoteNGTRXConfigSectionWrapper(ISectionContainer array, uint count, string name)
            : base(array, ELEMENT_SIZE, count, name)
        {
            _remotes = new RemoteNGTRXConfig[count];
            for (int i = 0; i < count; i++)
            {
                _remotes[i] = new RemoteNGTRXConfig(this, ELEMENT_SIZE, name + "_remotes" + i.ToString());
            }
        }

        public RemoteNGTRXConfig this[int index]
        {
            get { return _remotes[index]; }
        }
    }

    /// <summary>
    /// Bits 0 and 1 are the buzzer, bit 2 the transmission boost.
    /// </summary>
    public class RemoteNGTRXConfig : ArrayElement
    {
        public RemoteNGTRXConfig(ISectionContainer array, uint size, string name)
            : base(array, size, name)
        {
        }

        public EnumRemoteNGTRXBuzzer Buzzer
        {
            get { return (EnumRemoteNGTRXBuzzer)(GetByte(0) & 0x03); }
            set { SetByte(0, (byte)((GetByte(0) & ~0x03) | ((byte)value & 0x03))); }
        }

        public bool TxBoost
        {
            get { return (GetByte(0) & 0x04) != 0; }
            set { SetFlags(0, 0x04, value); }
        }

        public void Reset()
        {
            SetBytes(0, new byte[Length]);
        }
    }
}
