namespace GalleRex.Localization {
    /// <summary>
    /// Represents an object bound to a string manager
    /// </summary>
    public interface IStringManaged {
        /// <summary>
        /// Returns the string manager bound to the current object
        /// </summary>
        StringManager StringManager { get; }        
    }
}
