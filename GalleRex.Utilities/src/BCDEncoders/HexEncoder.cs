using System;

namespace GalleRex.Utilities.BCDEncoders
{
    /// <summary>
    /// The HexEncoder class is the base class for all other encoders.</summary>
    /// <remarks> This class implements the BCD conversion</remarks>
    public class HexEncoder
    {
        #region Funzioni principali per la conversione

        /// <summary>
        /// Converts the supplied byte array into a string with respect to a maximum length</summary>
        /// <param name="code">The byte array to be converted</param>
        /// <param name="maxLength">The maximum length of the output string</param>
        /// <returns>
        /// The string representation of the byte array</returns>
        public virtual string ArrayToString(byte[] code, int maxLength)
        {
            string str = String.Empty;
            // Each byte holds two nibbles, so output is capped at twice the array length. For
            // example, 3 bytes with maxLength 10 read at most 6 nibbles.
            int maxCode = Math.Min(code.Length * 2, maxLength);

            for (int nibbleIndex = 0; nibbleIndex < maxCode; nibbleIndex++)
            {
                byte nibbleValue = this.GetNibble(code, nibbleIndex);

                // Decoding stops at the first terminator nibble, so any nibbles after it are
                // ignored. The base encoder has no terminator and reads every nibble up to the
                // cap.
                if (this.IsTerminator(nibbleValue)) 
                {
                    break;
                }
                 
                str += this.NibbleToChar(nibbleValue);

            }

            return str;
        }

        /// <summary>
        /// Converts the supplied string into a byte array with respect to a maximum length</summary>
        /// <param name="str">The string to be converted</param>
        /// <param name="maxLength">The maximum length of the input string</param>
        /// <returns>
        /// The byte array representation of the input string</returns>
        public byte[] StringToArray(string str, int maxLength)
        {
            if (str == null)
            {
                throw new ArgumentNullException("La stringa da convertire non può essere nulla");
            }

            // The output size depends only on maxLength, not on the text. Characters beyond
            // maxLength are dropped, and unused positions get EmptyNibble.
            byte[] code = new byte[GetCodeLength(maxLength)];

            // Nibbles must be written in ascending order. SetNibble on an even index overwrites
            // the whole byte, and the odd index that follows adds into it.
            for (int index = 0; index < maxLength; index++)
            {
                if (index < (str.Length))
                {
                    // CharToNibble does not check its input here, so callers are expected to run
                    // ValidateString first. BcdUtilities.StringToBcd does this.
                    this.SetNibble(code, index, this.CharToNibble(str[index]));
                }
                else
                {
                     // The filler is the encoder's EmptyNibble: 0 for hex and decimal, 0xA for
                     // EtrPhoneEncoder, and 0xF for PhoneEncoder.
                     this.SetNibble(code, index, this.EmptyNibble);
                }
            }
            return code;
        }

        #endregion

        #region Funzioni per la verifica dei dati

        /// <summary>
        /// Determines whether a string argument is a valid sequence of characters for a specific encoder. </summary>
        /// <param name="str">A string</param>
        /// <returns>true if the input string is a sequence of valid characters. Otherwise false.</returns>
        public bool ValidateString(string str)
        {
            if (str == null)
            {
                throw new ArgumentNullException("La stringa da validare non può essere nulla");
            }

            for (int charIndex = 0; charIndex < str.Length; charIndex++)
            {
                if (!this.IsValidChar(str[charIndex]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Determines whether an array of byte argument is a valid sequence of nibbles for a specific encoder. </summary>
        /// <param name="data">An array of byte</param>
        /// <returns>true if the input array of byte is a sequence of valid nibbles. Otherwise false.</returns>
        public bool ValidateArray(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("L'array da validare non può essere nullo");
            }

            // Every nibble of every byte is checked, including padding after a terminator, so
            // padding must itself be a valid nibble.
            for (int index = 0; index < (data.Length * 2); index++)
            {
                if (!this.IsValidNibble(GetNibble(data, index)))
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region Proprietà

        /// <summary>
        /// Gets the empty nibble. Contains the default value of a nibble.</summary>
        /// <value>
        /// The nibble's empty value.</value>
        public virtual byte EmptyNibble { get { return 0; } }

        /// <summary>
        /// Gets the empty char. Contains the default value of a nibble when convertes to char.</summary>
        /// <value>
        /// The nibble's empty value.</value>
        public virtual char EmptyChar { get { return '0'; } }

        #endregion

        #region Funzioni virtuali per l'implementazione

        /// <summary>
        /// Method that determines wheter a nibble represents a terminator. </summary>
        /// <param name="nibble">The nibble value</param>
        /// <returns>
        /// <para>true if is a terminator. </para>
        /// <para>false if is not.</para></returns>
        public virtual bool IsTerminator(byte nibble)
        {
            return false;
        }

        /// <summary>
        /// Method that determines whether a nibble has a valid value.</summary>
        /// <param name="nibble">The nibble to analyze</param>
        /// <returns>
        /// 	<para>true if the nibble is valid. </para> 
        /// <para>false if the nibble is not valid. </para></returns>
        public virtual bool IsValidNibble(byte nibble)
        {
            return true;
        }

        /// <summary>
        /// Determines whether a character has a legal value to create a valid character. </summary>
        /// <returns>
        /// 	<para>true if the character was admitted 
        /// in the encoder alphabet</para>
        /// <para>Otherwise false.</para>
        /// </returns>
        public virtual bool IsValidChar(char value)
        {
            // Hex digits are accepted in either case; CharToNibble upper-cases before converting.
            if (('0' <= value) && value <= '9' ||
                 ('A' <= value) && value <= 'F' ||
                 ('a' <= value) && value <= 'f')
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Metodo che restituisce il numero di byte risultanti dalla conversione di una stringa di "textLength"</summary>
        /// <param name="textLength">Lunghezza della stringa da convertire </param>
        /// <returns> restituisce il numero di byte necessari a contenere la conversione della stringa</returns>
        public virtual uint GetCodeLength(int textLength)
        {
            // Bytes needed for textLength nibbles, rounded up: 7 gives 4.
            return ((uint)(textLength + 1) / 2);

        }
        #endregion

        #region Funzioni protette utility

        /// <summary>
        /// Converts a nibble value into a character</summary>
        /// <param name="value">The nibble value to be converted</param>
        /// <returns>
        /// <para>The char corresponding to the supplied nibble, 
        /// according to the encoder internal rules</para>
        /// </returns>
        protected virtual char NibbleToChar(byte value)
        {
            // Values 10..15 map to 'A'..'F' and 0..9 to '0'..'9'. For example, 0xC gives 'C'.
            return (value > 9) ? (char)(value + 'A' - 10) : (char)(value + '0');
        }

        /// <summary>
        /// Converts a character into a nibble according to the encoder's internal rules</summary>
        /// <param name="value">The character value to be converted</param>
        /// <returns>
        /// <para>The nibble corresponding to the supplied character, 
        /// according to the encoder internal rules</para>
        /// </returns>
        protected virtual byte CharToNibble(char value)
        {
            value = char.ToUpper(value);
            // After upper-casing, 'b' becomes 11.
            return (value >= '0' && value <= '9') ? (byte)(value - '0') : (byte)(value - 'A' + 10);
        }

        /// <summary>
        /// Gets the value (0 - 0x0F) contained in a specific
        /// nibble within the array</summary>
        /// <param name="data">The array of bytes from which we want to extract
        /// the nibble</param>
        /// <param name="index">The nibble index</param>
        /// <returns>
        /// The nibble value</returns>
        protected byte GetNibble(byte[] data, int index)
        {
            if (index % 2 == 0)
            {
                // Even indices address the high nibble. For example, index 0 of 0xA5 gives 0xA.
                return (byte)((data[index / 2] & 0xF0) >> 4);
            }
            else
            {
                // Odd indices address the low nibble, so index 1 of 0xA5 gives 5.
                return (byte)(data[index / 2] & 0x0F);
            }
        }

        /// <summary>
        /// Sets the value of a specific nibble within an array of bytes</summary>
        /// <param name="data">The array of bytes containing the nibble which we want
        /// to set</param>
        /// <param name="index">The nibble index within the array</param>
        /// <param name="value">The new value of the nibble</param>
        protected void SetNibble(byte[] data, int index, byte value)
        {
            if (index % 2 == 0)
            {
                // This assigns the whole byte, which clears the low nibble. It relies on the even
                // index being written before its odd partner.
                data[index / 2] = (byte)(value << 4);
            }
            else
            {
                // This adds rather than ORs, so it is only correct when the low nibble is already
                // zero from the preceding even-index write.
                data[index / 2] += value;
            }
        }

        /// <summary>
        /// Method that pads an empty string</summary>
        /// <param name="length">length of the padding string</param>
        /// <returns>A padded empty string</returns>
        protected virtual string PadString(int length)
        {
            string s = string.Empty;
            for (int i = 0; i < length; i++)
            {
                // This builds a string of length copies of EmptyChar. For example, PhoneEncoder
                // with length 3 gives "FFF".
                s += this.EmptyChar;
            }
            return s;
        }
        #endregion

    }
}
