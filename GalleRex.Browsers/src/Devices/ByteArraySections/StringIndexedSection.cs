/*
 * Stores count fixed-size texts without child sections. Element index is read and written at byte
 * index * elementSize through the shared StringElement Decode and Encode.
 */
namespace GalleRex.Browsers.Devices.ByteArraySections
{
    /// <summary>
    /// Count texts of elementSize bytes each, encoded as StringElement does.
    /// </summary>
    public class StringIndexedSection : IndexedSection<string>
    {
        #region Fields

        private readonly uint _elementSize;

        #endregion

        #region Constructor

        public StringIndexedSection(ISectionContainer array, uint elementSize, uint count, string name)
            : base(array, elementSize * 8, count, name)
        {
            _elementSize = elementSize;
        }

        #endregion

        #region Methods

        public override string GetElement(int index)
        {
            CheckIndex(index);
            // Decode stops at the first zero byte, so a text that fills all elementSize bytes is
            // read whole.
            return StringElement.Decode(GetBytes((uint)index * _elementSize, _elementSize));
        }

        public override void SetElement(int index, string value)
        {
            CheckIndex(index);
            // Encode always returns elementSize bytes padded with zeros, so the whole element is
            // rewritten.
            SetBytes((uint)index * _elementSize, StringElement.Encode(value, _elementSize));
        }

        #endregion
    }
}
