/*
 * Maps element index to the elementSize raw bytes starting at index * elementSize inside the
 * section, so with 6-byte elements element 2 is bytes 12 to 17. The base is given each element's
 * width in bits.
 */
namespace GalleRex.Browsers.Devices.ByteArraySections
{
    /// <summary>
    /// Count raw elements of elementSize bytes each; derived wrappers lay one child section over
    /// each element.
    /// </summary>
    public class ArrayIndexedSection : IndexedSection<byte[]>
    {
        #region Fields

        private readonly uint _elementSize;

        #endregion

        #region Constructor

        public ArrayIndexedSection(ISectionContainer array, uint elementSize, uint count, string name)
            : base(array, elementSize * 8, count, name)
        {
            _elementSize = elementSize;
        }

        #endregion

        #region Methods

        public override byte[] GetElement(int index)
        {
            CheckIndex(index);
            return GetBytes((uint)index * _elementSize, _elementSize);
        }

        public override void SetElement(int index, byte[] value)
        {
            CheckIndex(index);
            // Only value.Length bytes are written, so a shorter array leaves the rest of the
            // element as it was.
            SetBytes((uint)index * _elementSize, value);
        }

        #endregion
    }
}
