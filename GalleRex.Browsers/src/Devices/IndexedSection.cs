/*
 * Maps a byte section onto Count elements of a fixed bit width, which need not be a multiple of
 * eight. Subclasses supply GetElement and SetElement, and the indexer forwards to them. When a
 * modified byte range arrives through RaiseModified, it is turned into bit positions and then into
 * element indexes, so OnElementModified listeners learn which elements changed.
 */
using System;

namespace GalleRex.Browsers.Devices
{
    /// <summary>
    /// A section made of Count equal elements of ElementBits bits each, packed from its first
    /// byte. A write raises OnElementModified once for each element it touches.
    /// </summary>
    public abstract class IndexedSection<T> : ByteArraySection
    {
        #region Fields

        private readonly uint _count;
        private readonly uint _elementBits;

        #endregion

        #region Constructor

        /// <summary>
        /// The byte length rounds the total bit count up. For example, 3 elements of 12 bits make
        /// 36 bits, and (36 + 7) / 8 gives 5 bytes, of which the last 4 bits are padding.
        /// </summary>
        protected IndexedSection(ISectionContainer array, uint elementBits, uint count, string name)
            : base(array, (elementBits * count + 7) / 8, name)
        {
            _elementBits = elementBits;
            _count = count;
        }

        #endregion

        #region Events

        public event IndexedElementModifiedEventHandler OnElementModified;

        #endregion

        #region Properties

        public uint Count
        {
            get { return _count; }
        }

        protected uint ElementBits
        {
            get { return _elementBits; }
        }

        public T this[int index]
        {
            get { return GetElement(index); }
            set { SetElement(index, value); }
        }

        #endregion

        #region Methods

        public abstract T GetElement(int index);

        public abstract void SetElement(int index, T value);

        protected void CheckIndex(int index)
        {
            if (index < 0 || index >= _count)
            {
                throw new ArgumentOutOfRangeException("index", "Element " + index + " is outside " + Name + " of " + _count + " elements.");
            }
        }

        /// <summary>
        /// start and end are on the same scale as Offset, and end is exclusive; both are clipped to
        /// this section first. With Offset 100, Length 5, 12-bit elements and a write from 101 to
        /// 103, firstBit is 8 and lastBit is 23, so elements 0 and 1 are raised.
        /// </summary>
        internal protected override void RaiseModified(uint start, uint end)
        {
            base.RaiseModified(start, end);

            if (OnElementModified != null)
            {
                ulong firstBit = (ulong)(Math.Max(start, Offset) - Offset) * 8;
                ulong lastBit = (ulong)(Math.Min(end, Offset + Length) - Offset) * 8 - 1;
                // Clamping to Count - 1 keeps padding bits from giving an index past the last
                // element. In the example above, a write to the fifth byte gives lastBit 39 and
                // index 3, which is clamped to 2.
                uint last = (uint)Math.Min(lastBit / _elementBits, _count - 1);

                for (uint index = (uint)(firstBit / _elementBits); index <= last; index++)
                {
                    OnElementModified(this, (int)index);
                }
            }
        }

        #endregion
    }
}
