/*
 * Packs several narrow elements into each byte: ByteOf picks the byte, Shift the bit position and
 * Mask the element's bits, so a write rewrites its byte while keeping the neighbouring elements.
 */
namespace GalleRex.Browsers.Devices.ByteArraySections
{
    /// <summary>
    /// Count elements of 2 or 4 bits packed in bytes, the first element in the highest bits of
    /// its byte.
    /// </summary>
    public class NibbleIndexedSection : IndexedSection<byte>
    {
        #region Constructor

        public NibbleIndexedSection(ISectionContainer array, NibbleSizes size, uint count, string name)
            : base(array, (uint)size, count, name)
        {
        }

        #endregion

        #region Properties

        private int Mask
        {
            get { return (1 << (int)ElementBits) - 1; }
        }

        #endregion

        #region Methods

        public override byte GetElement(int index)
        {
            CheckIndex(index);
            int shift = Shift(index);
            return (byte)((GetByte(ByteOf(index)) >> shift) & Mask);
        }

        public override void SetElement(int index, byte value)
        {
            CheckIndex(index);
            int shift = Shift(index);
            uint offset = ByteOf(index);
            byte current = GetByte(offset);
            // Clears the element's bits, then ORs in the value cut to the mask, so with 4-bit
            // elements 0x13 is stored as 0x3.
            SetByte(offset, (byte)((current & ~(Mask << shift)) | ((value & Mask) << shift)));
        }

        private uint ByteOf(int index)
        {
            return (uint)index * ElementBits / 8;
        }

        private int Shift(int index)
        {
            int perByte = 8 / (int)ElementBits;
            // With 2-bit elements perByte is 4, so index 5 gives 8 - 2 * (1 + 1) = 4: bits 5 and 4
            // of byte 5 * 2 / 8 = 1.
            return 8 - (int)ElementBits * (index % perByte + 1);
        }

        #endregion
    }
}
