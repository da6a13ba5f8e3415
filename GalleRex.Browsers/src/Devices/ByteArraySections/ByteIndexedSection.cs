/*
 * Each element is one byte, so element index is section byte index, and the base is given a width
 * of 8 bits per element.
 */
namespace GalleRex.Browsers.Devices.ByteArraySections
{
    /// <summary>
    /// Count one-byte elements.
    /// </summary>
    public class ByteIndexedSection : IndexedSection<byte>
    {
        #region Constructor

        public ByteIndexedSection(ISectionContainer array, uint count, string name)
            : base(array, 8, count, name)
        {
        }

        #endregion

        #region Methods

        public override byte GetElement(int index)
        {
            CheckIndex(index);
            return GetByte((uint)index);
        }

        public override void SetElement(int index, byte value)
        {
            CheckIndex(index);
            // Writes through SetByte, which reaches the image and notifies the overlapping
            // sections.
            SetByte((uint)index, value);
        }

        #endregion
    }
}
