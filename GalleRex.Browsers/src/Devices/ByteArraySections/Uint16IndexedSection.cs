/*
 * Stores count 16-bit values back to back, high byte first: element index is in section bytes
 * index * 2 and index * 2 + 1. The base is given a 16-bit width.
 */
namespace GalleRex.Browsers.Devices.ByteArraySections
{
    /// <summary>
    /// Count 16-bit elements, most significant byte first.
    /// </summary>
    public class Uint16IndexedSection : IndexedSection<ushort>
    {
        #region Constructor

        public Uint16IndexedSection(ISectionContainer array, uint count, string name)
            : base(array, 16, count, name)
        {
        }

        #endregion

        #region Methods

        public override ushort GetElement(int index)
        {
            CheckIndex(index);
            // Element 3 reads bytes 6 and 7, so 0x01 then 0x02 gives 258.
            return (ushort)((GetByte((uint)index * 2) << 8) | GetByte((uint)index * 2 + 1));
        }

        public override void SetElement(int index, ushort value)
        {
            CheckIndex(index);
            SetBytes((uint)index * 2, (byte)(value >> 8), (byte)value);
        }

        #endregion
    }
}
