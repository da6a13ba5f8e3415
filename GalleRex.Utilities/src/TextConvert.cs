using System;
using System.Text;

namespace GalleRex.Utilities
{
    /// <summary>
    /// Classe di conversione di caratteri e stringhe verificando se sono validi
    /// come caratteri stampabili.
    /// </summary>
    public static class TextConvert
    {
        /// <summary>
        /// Carattere da visualizzare quando si incotra un carattere non valido
        /// </summary>
        public const char INVALID_CHARACTER = '?';

        /// <summary>
        /// Metodo di conversione da un array di byte ad una stringa controllando
        /// la validità del carattere.
        /// Se <code>fixedLength</code> è vero, viene considerato anche il carattere '\0'
        /// come valido carattere, per cui tutto l'intero array è convertito
        /// </summary>
        /// <param name="data">Valore da convertire</param>
        /// <param name="fixedLength">Indica se l'intero array deve essere convertito
        /// o meno</param>
        /// <returns>Ritorna la stringa corrispondente ai bytes, invalidando oppure
        /// includendo il carattere '\0' in base al valore del parametro
        /// <code>fixedLength</code></returns>
        public static string ByteArrayToString(byte[] data, bool fixedLength)
        {
            // data must not be null; null throws NullReferenceException here.
            StringBuilder sb = new StringBuilder(data.Length);

            for (int i = 0; i < data.Length; i++)
            {
                char curChar = (char)data[i];
                // In variable-length mode the first 0 ends the string. In fixed-length mode 0 is
                // kept and then replaced by '?'.
                if (!fixedLength && (curChar == 0))
                {
                    break;
                }
                if (!TextConvert.IsValidDisplayChar(curChar))
                {
                    curChar = TextConvert.INVALID_CHARACTER;
                }
                sb.Append(curChar);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Metodo di controllo della validità del carattere da visualizzare
        /// </summary>
        /// <param name="c">Il carattere da controllare</param>
        /// <returns>Vero in caso di validità, falso se invalido</returns>
        /// <remarks>considera valido il range [32-91][93-125]
        /// non ammette il carattere '\\'</remarks>
        public static bool IsValidDisplayChar(char c)
        {
            // Accepts codes 32–125 except 92 ('\\'). Control characters, '~' (126) and DEL are
            // rejected.
            return ((c >= 32) && (c != '\\') && (c <= 125));
        }

        /// <summary>
        /// Metodo per il controllo della validità dei caratteri di una stringa, che la pad a una lunghezza
        /// specifica se la lunghezza iniziale è diferrente
        /// </summary>
        /// <param name="str">Stringa da validare, [in/out] restituisce eventualmente la stringa corretta</param>
        /// <param name="length">Lunghezza finale della stringa</param>
        /// <returns>Indica se la stringa originale era valida oppure no</returns>
        public static bool ValidateDisplayString(ref string str, int length)
        {
            if(str == null)
            {
                throw new ArgumentNullException("La stringa da validare non può essere null");
            }

            // This records whether any character had to be replaced. Truncation or padding alone
            // does not make it false.
            bool islone = true;

            // prima verifico se la lunghezza della stringa è quella corretta
            // e se tutti i caratteri ci stanno nel set accettato
            // (non sono 3 funzioni separate per efficienza)
            int i = 0;
            if (str.Length == length)
            {
                // This scan runs only when the length is already right, and it stops at the first
                // invalid character. If all are valid, i equals length and the string is kept as
                // is.
                for (; i < str.Length && TextConvert.IsValidDisplayChar(str[i]); i++);
            }

            // se i non è alla fine di str oppure str 
            // non è della lunghezza corretta, modifico str di conseguenza
            if (i != length)
            {
                // faccio la conversione con stringBuilder
                StringBuilder strB;

                // se è più lungo lo taglio
                if (str.Length > length)
                {
                    // Keeps the first length characters. With "ABCDE" and length 3 the result is
                    // "ABC".
                    strB = new StringBuilder(str, 0, length, length);
                }
                // se è più corto lo riempio senza toccarlo, più avanti aggiusto i caratteri empty
                else
                {
                    strB = new StringBuilder(str, length);
                }

                // sistemo i caratteri non validi
                for (int j = i; j < strB.Length; j++)
                {
                    // Checking starts at i, because characters before it were already checked in
                    // the scan above.
                    if (!TextConvert.IsValidDisplayChar(strB[j]))
                    {
                        strB[j] = TextConvert.INVALID_CHARACTER;
                        islone = false;

                    }
                }

                // se è troppo corto lo riempio con il carattere di blank
                if (strB.Length < length)
                {
                    // Short strings are padded with spaces. "AB" with length 4 becomes "AB  ".
                    strB.Append(' ', length - strB.Length);
                }

                // ripasso la stringa riaggiustata
                str = strB.ToString();
            }

            // ritorno il valore di validità
            return islone;
        }
    }
}
