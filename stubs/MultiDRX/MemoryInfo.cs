// Replacement for the maker's MultiDRX library: a range of a device's memory.
namespace MultiDRX
{
    /// <summary>
    /// A range of a device's memory: the memory bank, the offset in it and the length.
    /// </summary>
    public class MemoryInfo
    {
        #region Constructor

        public MemoryInfo(byte memory, uint offset, uint length)
        {
            Memory = memory;
            Offset = offset;
            Length = length;
        }

        #endregion

        #region Properties

        public byte Memory { get; private set; }

        public uint Offset { get; private set; }

        public uint Length { get; private set; }

        #endregion
    }
}
