namespace GalleRex.Utilities.BCDEncoders
{
    /// <summary>
    /// Classe di conversione con la codifica decimale (caratteri 0-9)
    /// </summary>
    public class DecimalEncoder : HexEncoder
    {
        #region funzioni virtuali

        /// <summary>
        /// Only decimal digits are accepted; the hex letters allowed by the base class are
        /// rejected.
        /// </summary>
        public override bool IsValidChar(char value)
        {
            //considero valido 0-9
            if ('0' <= value && value <= '9')
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determines whether a nibble has a valid value. </summary>
        /// <returns>
        /// 	<para>true if the nibble is valid</para>  
        /// <para>false if the nibble is not valid</para></returns>
        public override bool IsValidNibble(byte nibble)
        {
            // Nibbles 0xA–0xF are invalid, so any array holding them fails ValidateArray and
            // BcdToString returns empty.
            if (0 <= nibble && nibble <= 9)
            {
                return true;
            }
            return false;
        }

        #endregion

    }
}
