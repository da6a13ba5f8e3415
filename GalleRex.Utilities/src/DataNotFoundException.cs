using System;

namespace GalleRex.Utilities
{
    /// <summary>
    /// Eccezione lanciata quando un dato obbligatorio non viene trovato
    /// </summary>
    public class DataNotFoundException : ApplicationException
    {
        /// <summary>
        /// Thrown by TextFileReader when a mandatory section or parameter is missing.
        /// </summary>
        public DataNotFoundException(string message)
            : base(message)
        {
        }
    }
}
