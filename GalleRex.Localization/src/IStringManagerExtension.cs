namespace GalleRex.Localization {
    /// <summary>
    /// Provides the interface to extends the behavior of the string manager
    /// </summary>
    public interface IStringManagerExtension {
        /// <summary>
        /// Custommizes the specified string
        /// </summary>
        /// <param name="original">The orginal string</param>
        /// <returns>The customized string</returns>
        string CustomizeString(string original);
    }
}
