namespace GalleRex.Utilities.BCDEncoders
{
    /// <summary>
    /// Phone encoding in which 0xA is both padding and terminator, and '*', '#' and 'P' use the
    /// codes in CustomCharsCode.
    /// </summary>
    public class EtrPhoneEncoder : HexEncoder
    {
        private enum CustomCharsCode
        {
            Asterisk = 0xE,
            Sharp = 0xF,
            Pause = 0xB,
            Space = 0xA
        }

        #region Funzioni virtuali

        public override bool IsTerminator(byte nibble)
        {
            // Decoding stops at the first 0xA, which is also EmptyNibble, so trailing padding is
            // never shown as text.
            return nibble.Equals(0xA);
        }

        public override byte EmptyNibble
        {
            get { return 0xA; }
        }

        public override char EmptyChar
        {
            get { return ' '; }
        }

        /// <summary>
        /// A space is not accepted as input even though nibble 0xA decodes to ' '. Case is ignored,
        /// so 'p' counts as 'P'.
        /// </summary>
        public override bool IsValidChar(char value)
        {
            if ('0' <= value && value <= '9')
            {
                return true;
            }
            else
            {
                char uppVal = char.ToUpper(value);

                switch (uppVal)
                {
                    case '#': //Numero
                    case '*': //S
                    case 'P': //P
                        return true;
                }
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
            if (0 <= nibble && nibble <= 9)
            {
                return true;
            }

            // Nibbles 0xC and 0xD are invalid in this encoding.
            switch ((CustomCharsCode)nibble)
            {
                case CustomCharsCode.Asterisk: //*
                case CustomCharsCode.Sharp: //#
                case CustomCharsCode.Pause: //P
                case CustomCharsCode.Space: //
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Converts a nibble value into a character</summary>
        /// <param name="value">The nibble value to be converted</param>
        /// <returns>
        /// <para>The char corresponding to the supplied nibble, 
        /// according to the encoder internal rules</para>
        /// </returns>
        protected override char NibbleToChar(byte value)
        {
            switch (value)
            {
                case (int)CustomCharsCode.Asterisk:
                    return '*';
                case (int)CustomCharsCode.Sharp:
                    return '#';
                case (int)CustomCharsCode.Pause:
                    return 'P';
                case (int)CustomCharsCode.Space:
                    // Only reachable if called directly, because ArrayToString stops on 0xA before
                    // converting it.
                    return ' ';
                case 0x00:
                case 0x01:
                case 0x02:
                case 0x03:
                case 0x04:
                case 0x05:
                case 0x06:
                case 0x07:
                case 0x08:
                case 0x09:
                    return (char)(value + '0');
                default:
                    // Reached for 0xC and 0xD. Validation before decoding keeps these out through
                    // BcdUtilities.
                    throw new System.Exception("Nibble NON valido " + value.ToString());
            }
        }

        /// <summary>
        /// Converts a character into a nibble according to the encoder's internal rules</summary>
        /// <param name="value">The character value to be converted</param>
        /// <returns>
        /// <para>The nibble corresponding to the supplied character, 
        /// according to the encoder internal rules</para>
        /// </returns>
        protected override byte CharToNibble(char value)
        {
            switch (char.ToUpper(value))
            {
                case '*':
                    return (byte)CustomCharsCode.Asterisk;
                case '#':
                    return (byte)CustomCharsCode.Sharp;
                case 'P':
                    return (byte)CustomCharsCode.Pause;
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                    // value is not upper-cased here, but digits are unaffected by ToUpper.
                    return (byte)(value - '0');
                default:
                    throw new System.Exception("Carattere non valido " + value.ToString());
            }
        }

        #endregion
    }
}
