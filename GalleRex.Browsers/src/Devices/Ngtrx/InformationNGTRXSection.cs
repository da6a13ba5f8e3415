/*
 * Exposes the per-device information block as an array of two-byte InformationNGTRX views. The
 * constructor builds one child per device with this section as owner, so the children take
 * consecutive two-byte slots in creation order: device i starts at byte 2 * i of the section.
 */
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Forms;

namespace GalleRex.Browsers.Devices.Ngtrx
{
    /// <summary>
    /// What the panel learnt about each NGTRX device, 2 bytes per device.
    /// </summary>
    public class InformationNGTRXSection : ArrayIndexedSection
    {
        #region Constants

        public const uint ELEMENT_SIZE = 2;

        #endregion

        #region Fields

        private InformationNGTRX[] _devices;

        #endregion

        #region Constructor

        public InformationNGTRXSection(ISectionContainer array, uint count, string name)
            : base(array, ELEMENT_SIZE, count, name)
        {
            _devices = new InformationNGTRX[count];
            for (int i = 0; i < count; i++)
            {
                // Each child is named after the section plus its index, such as "info_devices3"
                // for a section named "info".
                _devices[i] = new InformationNGTRX(this, ELEMENT_SIZE, name + "_devices" + i.ToString());
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the view built in the constructor. An index outside 0 to count - 1 throws the
        /// array's IndexOutOfRangeException, not a section error.
        /// </summary>
        public InformationNGTRX this[int index]
        {
            get { return _devices[index]; }
        }

        #endregion
    }

    /// <summary>
    /// Byte 0 is the model, byte 1 the firmware version.
    /// </summary>
    public class InformationNGTRX : ArrayElement
    {
        #region Constructor

        public InformationNGTRX(ISectionContainer array, uint size, string name)
            : base(array, size, name)
        {
        }

        #endregion

        #region Properties

        public ModelNGTRX Model
        {
            // The cast does not check that the byte is a defined ModelNGTRX value.
            get { return (ModelNGTRX)GetByte(0); }
        }

        public byte Version
        {
            get { return GetByte(1); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Writes zeros over both bytes.
        /// </summary>
        public void Reset()
        {
            SetBytes(0, new byte[Length]);
        }

        #endregion
    }
}
