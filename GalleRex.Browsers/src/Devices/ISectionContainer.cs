namespace GalleRex.Browsers.Devices
{
    /// <summary>
    /// Owner of sections: the root byte image or a section that holds child sections. Each new
    /// section takes the next free bytes of its owner, in construction order.
    /// </summary>
    public interface ISectionContainer
    {
        /// <summary>
        /// The byte image every section of this tree reads and writes.
        /// </summary>
        ByteArray Root { get; }

        /// <summary>
        /// Places the section on the next free bytes of this owner and returns its absolute
        /// offset in the root image.
        /// </summary>
        uint AddSection(ByteArraySection section);
    }

    /// <summary>
    /// Raised by a section when bytes it covers are written; offset and length are relative to
    /// the section.
    /// </summary>
    public delegate void SectionModifiedEventHandler(ByteArraySection section, uint offset, uint length);

    /// <summary>
    /// Raised by an indexed section for each of its elements that a write touches.
    /// </summary>
    public delegate void IndexedElementModifiedEventHandler(ByteArraySection section, int index);
}
