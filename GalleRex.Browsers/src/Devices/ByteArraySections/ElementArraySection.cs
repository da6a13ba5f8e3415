namespace GalleRex.Browsers.Devices.ByteArraySections
{
    /// <summary>
    /// An ArrayIndexedSection with a wrapper laid over each element, which the indexer gives;
    /// element i is named name + elementName + i.
    /// </summary>
    public abstract class ElementArraySection<T> : ArrayIndexedSection where T : ArrayElement
    {
        #region Fields

        private readonly T[] _elements;

        #endregion

        #region Constructor

        protected ElementArraySection(ISectionContainer array, uint elementSize, uint count, string name, string elementName)
            : base(array, elementSize, count, name)
        {
            _elements = new T[count];
            for (int i = 0; i < count; i++)
            {
                _elements[i] = CreateElement(elementSize, name + elementName + i.ToString());
            }
        }

        #endregion

        #region Properties

        public new T this[int index]
        {
            get { return _elements[index]; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The wrapper of an element of this section.
        /// </summary>
        protected abstract T CreateElement(uint size, string name);

        #endregion
    }
}
