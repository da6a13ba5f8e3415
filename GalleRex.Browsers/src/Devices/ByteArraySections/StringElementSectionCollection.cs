/*
 * Lays out count StringElement children one after another inside the section, each elementSize
 * bytes long and each carrying the collection's name. The indexer hands out those same objects.
 */
namespace GalleRex.Browsers.Devices.ByteArraySections
{
    /// <summary>
    /// Count texts of elementSize bytes each, each one a StringElement.
    /// </summary>
    public class StringElementSectionCollection : IndexedSection<StringElement>
    {
        #region Fields

        private readonly StringElement[] _texts;

        #endregion

        #region Constructor

        public StringElementSectionCollection(ISectionContainer array, uint count, uint elementSize, string name)
            : base(array, elementSize * 8, count, name)
        {
            _texts = new StringElement[count];
            for (int i = 0; i < count; i++)
            {
                // Each child takes the next free elementSize bytes, so child i starts at i *
                // elementSize within the section.
                _texts[i] = new StringElement(this, elementSize, name);
            }
        }

        #endregion

        #region Methods

        public override StringElement GetElement(int index)
        {
            CheckIndex(index);
            return _texts[index];
        }

        public override void SetElement(int index, StringElement value)
        {
            // Copies only the text; the child at index stays the same object, and GetElement
            // checks the index.
            GetElement(index).Value = value.Value;
        }

        #endregion
    }
}
