using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Devices.Ngtrx
{
    /// <summary>
    /// What the panel learnt about each NGTRX device, 2 bytes per device.
    /// </summary>
    public class InformationNGTRXSection : ArrayIndexedSection
    {
        public const uint ELEMENT_SIZE = 2;

        private InformationNGTRX[] _devices;

        public InformationNGTRXSection(ISectionContainer array, uint count, string name)
            : base(array, ELEMENT_SIZE, count, name)
        {
            _devices = new InformationNGTRX[count];
            for (int i = 0; i < count; i++)
            {
                _devices[i] = new InformationNGTRX(this, ELEMENT_SIZE, name + "_devices" + i.ToString());
            }
        }

        public InformationNGTRX this[int index]
        {
            get { return _devices[index]; }
        }
    }

    /// <summary>
    /// Byte 0 is the model, byte 1 the firmware version.
    /// </summary>
    public class InformationNGTRX : ArrayElement
    {
        public InformationNGTRX(ISectionContainer array, uint size, string name)
            : base(array, size, name)
        {
        }

        public GalleRex.Browsers.Forms.ModelNGTRX Model
        {
            get { return (GalleRex.Browsers.Forms.ModelNGTRX)GetByte(0); }
        }

        public byte Version
        {
            get { return GetByte(1); }
        }

        /// <summary>
        /// Writes zeros over both bytes.
        /// </summary>
        public void Reset()
        {
            SetBytes(0, new byte[Length]);
        }
    }
}
