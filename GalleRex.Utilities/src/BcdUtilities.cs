using GalleRex.Utilities.BCDEncoders;

namespace GalleRex.Utilities
{
    /// <summary>
    /// Static facade that picks one shared encoder per BCDTextBoxMode and runs validation before
    /// each conversion.
    /// </summary>
    public class BcdUtilities
    {
        private static HexEncoder[] _encoders;

        static BcdUtilities()
        {
            // The order of this array must match the numeric values of BCDTextBoxMode, because
            // GetEncoder indexes it by casting the mode to int.
            _encoders = new HexEncoder[] { new DecimalEncoder(), new HexEncoder(), 
                new CodeEncoder(), new PhoneEncoder(), new EtrPhoneEncoder() };
        }

        /// <summary>
        /// A mode whose int value is outside 0..4 throws IndexOutOfRangeException. The instances
        /// are shared by every caller.
        /// </summary>
        public static HexEncoder GetEncoder(BCDTextBoxMode mode)
        {
            return _encoders[(int)mode];
        }

        #region Check dei dati di input

        public static bool ValidateTextValue(string value, BCDTextBoxMode mode)
        {
            // se il valore è un null, restituisco falso
            if (value == null) return false;

            return GetEncoder(mode).ValidateString(value);
        }

        public static bool ValidateBcdValue(byte[] value, BCDTextBoxMode mode)
        {
            // se il valore è un null, restituisco falso
            if (value == null) return false;

            return GetEncoder(mode).ValidateArray(value);
        }

        #endregion

        #region Funzioni di conversione

        /// <summary>
        /// Invalid or null input gives an empty string rather than an exception.
        /// </summary>
        public static string BcdToString(byte[] code, int maxLength, BCDTextBoxMode mode)
        {
            if (!ValidateBcdValue(code, mode)) return string.Empty;
            return GetEncoder(mode).ArrayToString(code, maxLength);
        }

        /// <summary>
        /// Text with a symbol outside the encoder's alphabet, or null text, gives an empty array
        /// rather than an exception.
        /// </summary>
        public static byte[] StringToBcd(string str, int maxLength, BCDTextBoxMode mode)
        {
            if (!ValidateTextValue(str, mode)) return new byte[0];
            return GetEncoder(mode).StringToArray(str, maxLength);
        }

        /// <summary>
        /// Metodo che determina la grandezza del codice convertito partendo dalla stringa di input
        /// </summary>
        /// <param name="textLength">The input string.</param>
        /// <returns>The code length</returns>
        public static uint CodeLength(int textLength)
        {
            // Two characters pack into one byte, rounded up: 5 characters give 3 bytes, and 0
            // gives 0.
            return ((uint)(textLength + 1) / 2);
        }
        #endregion
    }
}
