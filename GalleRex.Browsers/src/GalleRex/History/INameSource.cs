namespace GalleRex.History
{
    /// <summary>
    /// Turns the element class letter and the zero-based element index of a log entry into a
    /// readable name.
    /// </summary>
    public interface INameSource
    {
        /// <summary>
        /// Returns the label of the class followed by the element's number and name, or an empty
        /// string for a class the source does not know.
        /// </summary>
        string GetName(char elclass, int elindex);
    }
}
