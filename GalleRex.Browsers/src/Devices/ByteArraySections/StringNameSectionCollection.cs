namespace GalleRex.Browsers.Devices.ByteArraySections
{
    /// <summary>
    /// Count names of elementSize bytes each; each name knows the class and element number that
    /// the panel's log uses for it, and the area it belongs to where there is one.
    /// </summary>
    public class StringNameSectionCollection : IndexedSection<StringNameSectionCollection.StringNameElement>
    {
        #region Fields

        private readonly StringNameElement[] _names;

        #endregion

        #region Constructor

        public StringNameSectionCollection(ISectionContainer array, uint count, uint elementSize, string name)
            : base(array, elementSize * 8, count, name)
        {
            _names = new StringNameElement[count];
            for (int i = 0; i < count; i++)
            {
                _names[i] = new StringNameElement(this, elementSize, name);
            }
        }

        #endregion

        #region Methods

        public override StringNameElement GetElement(int index)
        {
            CheckIndex(index);
            return _names[index];
        }

        public override void SetElement(int index, StringNameElement value)
        {
            GetElement(index).Value = value.Value;
        }

        #endregion

        #region Nested classes

        /// <summary>
        /// One name of the collection.
        /// </summary>
        public class StringNameElement : StringElement
        {
            #region Constructor

            public StringNameElement(ISectionContainer array, uint size, string name)
                : base(array, size, name)
            {
            }

            #endregion

            #region Properties

            public int El_class { get; set; }

            /// <summary>
            /// Number of the element in the log, from 1.
            /// </summary>
            public int El_element { get; set; }

            public StringElement ParentArea { get; set; }

            #endregion
        }

        #endregion
    }
}
