namespace GalleRex.Browsers.Devices.ByteArraySections
{
    /// <summary>
    /// Count bitmaps of bitmapSize bytes each, one after the other.
    /// </summary>
    public class BitmapSectionCollection : IndexedSection<BitmapSection>
    {
        #region Fields

        private readonly BitmapSection[] _bitmaps;

        #endregion

        #region Constructor

        public BitmapSectionCollection(ISectionContainer array, uint bitmapSize, uint count, string name)
            : base(array, bitmapSize * 8, count, name)
        {
            _bitmaps = new BitmapSection[count];
            for (int i = 0; i < count; i++)
            {
                _bitmaps[i] = new BitmapSection(this, bitmapSize, name);
            }
        }

        #endregion

        #region Methods

        public override BitmapSection GetElement(int index)
        {
            CheckIndex(index);
            return _bitmaps[index];
        }

        /// <summary>
        /// Copies the bytes of the given bitmap into the element.
        /// </summary>
        public override void SetElement(int index, BitmapSection value)
        {
            CheckIndex(index);
            _bitmaps[index].SetBytes(0, value.GetBytes(0, value.Length));
        }

        #endregion
    }
}
