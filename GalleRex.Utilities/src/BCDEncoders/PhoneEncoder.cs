using System.Text;

namespace GalleRex.Utilities.BCDEncoders
{
    /// <summary>
    /// Encoder per i numeri di telefono
    /// </summary>
    public class PhoneEncoder : HexEncoder
    {
        private enum PhoneCharCode
        {
            Asterisk = 0xA,
            Sharp = 0xB,
            Pause = 0xC,
            Terminator = 0xF
        }
        #region Funzioni virtuali

        public override bool IsTerminator(byte nibble)
        {
            // Decoding stops at the first 0xF, which is also EmptyNibble, so padding never appears
            // in the text.
            return nibble.Equals(0xF);
        }

        /// <summary>
        /// 'F' is not accepted by IsValidChar, so padding text made of EmptyChar cannot be encoded
        /// back.
        /// </summary>
        public override char EmptyChar
        {
            get
            {
                return 'F';
            }
        }

        public override byte EmptyNibble
        {
            get
            {
                return 0xF;
            }
        }

        /// <summary>
        /// Case is ignored for 'P'. The terminator character 'F' is not valid input.
        /// </summary>
        public override bool IsValidChar(char value)
        {
            if ('0' <= value && value <= '9')
            {
                return true;
            }
            else
            {
                switch (char.ToUpper(value))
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

            // 0xD and 0xE are the only invalid nibbles.
            switch (nibble)
            {
                case (byte)PhoneCharCode.Asterisk: //*
                case (byte)PhoneCharCode.Sharp: //#
                case (byte)PhoneCharCode.Pause: //P
                case (byte)PhoneCharCode.Terminator: //F
                    return true;
                default:
                    return false;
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
                    // These values must match PhoneCharCode and the switch in NibbleToChar;
                    // changing one without the other breaks the round trip.
                    return 0xA;
                case '#':
                    return 0xB;
                case 'P':
                    return 0xC;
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
                    throw new System.Exception("Numero di telefono non valido " + value.ToString());
            }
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
                case (int)PhoneCharCode.Asterisk:
                    return '*';
                case (int)PhoneCharCode.Sharp:
                    return '#';
                case (int)PhoneCharCode.Pause:
                    return 'P';
                case (int)PhoneCharCode.Terminator:
                    // Only reachable if called directly, because ArrayToString stops on 0xF before
                    // converting it.
                    return 'F';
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
                    // Reached for 0xD and 0xE. Validation before decoding keeps these out through
                    // BcdUtilities.
                    throw new System.Exception("Numero di telefono non valido " + value.ToString());
            }
        }

        #endregion
    }
}
