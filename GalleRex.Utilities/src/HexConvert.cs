using System;
using System.Globalization;

namespace GalleRex.Utilities
{
    /// <summary>
    /// Classe di conversione dei dati da formato array di byte a formato stringa
    /// e viceversa.
    /// Tutti i metodi fanno uso della codifica esadecimale
    /// </summary>
    public static class HexConvert
    {
        #region Attributi
        /// <summary>
        /// Array per la conversione Byte-Stringa
        /// </summary>
        private static char[] hexDigits =
        {
            '0', '1', '2', '3', '4', '5', '6', '7',
            '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'
        };
        #endregion

        #region Funzioni di conversione
        /// <summary>
        /// Funzione di conversione dell'array di byte fornito in ingresso in una
        /// stringa esadecimale
        /// </summary>
        /// <param name="dataArray">Array di byte da convertire</param>
        /// <param name="start">Indice iniziale per la conversione</param>
        /// <param name="length">Grandezza dell'array da convertire</param>
        /// <returns>Stringa convertita in formato esadecimale. Per ogni byte di ingresso
        /// corrispondono due caratteri in uscita</returns>
        public static string ArrayToHexString(byte[] dataArray, int start, int length)
        {
            // controllo validità dei parametri
            if (dataArray == null)
            {
                throw new ArgumentNullException("L'array di byte da convertire non può essere null");
            }

            // Empty ranges throw, so an empty array must go through the one-argument overload,
            // which returns "".
            if ((start < 0) || (start >= dataArray.Length) ||
                (length < 1) || (start + length > dataArray.Length))
            {
                throw new ArgumentOutOfRangeException(String.Format(
                    "Indici inconsistenti con l'array di byte da convertire: " +
                    "start = {0}, length = {1}, dimensione array = {2}",
                    start, length, dataArray.Length));
            }

            // preparo il risultato
            char[] result = new char[length * 2];

            // per ogni byte scrivo due caratteri nella stringa di output
            for (int i = 0; i < length; i++)
            {
                // prendo il byte da convertire
                byte b = dataArray[start + i];

                // preparo i due bytes di output
                result[i * 2] = HexConvert.hexDigits[b >> 4];
                result[i * 2 + 1] = HexConvert.hexDigits[b & 15];
            }

            return new string(result);
        }

        /// <summary>
        /// Funzione di conversione dell'array di byte fornito in ingresso in una
        /// stringa esadecimale
        /// </summary>
        /// <param name="dataArray">Array di byte da convertire</param>
        /// <returns>Stringa convertita in formato esadecimale. Per ogni byte di ingresso
        /// corrispondono due caratteri in uscita</returns>
        public static string ArrayToHexString(byte[] dataArray)
        {
            // controllo validità dei parametri
            if (dataArray == null)
            {
                throw new ArgumentNullException("L'array di byte da convertire non può essere null");
            }

            // controllo se l'array è vuoto
            if (dataArray.Length < 1)
            {
                // An empty array gives an empty string instead of the range exception from the
                // main overload.
                return String.Empty;
            }

            return HexConvert.ArrayToHexString(dataArray, 0, dataArray.Length);
        }

        /// <summary>
        /// Metodo di conversione da caratteri di un formato esadecimale
        /// in un byte
        /// </summary>
        /// <param name="dataChr">Carattere in codifica esadecimale</param>
        /// <returns>Il byte corrispondente alla codifica fornita</returns>
        public static byte CharToHex(char dataChr)
        {
            // controllo se è un numero tra '0' e '9'
            if ((dataChr >= '0') && (dataChr <= '9'))
            {
                return (byte)(dataChr - '0');
            }
            // controllo se è un numero tra 'A' e 'F'
            else if ((dataChr >= 'A') && (dataChr <= 'F'))
            {
                // 'C' gives 10 + 2 = 12.
                return (byte)(10 + dataChr - 'A');
            }
            // controllo se è un numero tra 'a' e 'f'
            else if ((dataChr >= 'a') && (dataChr <= 'f'))
            {
                return (byte)(10 + dataChr - 'a');
            }

            // in tutti gli altri casi viene lanciata un'eccezione
            throw new ArgumentException("Il carattere fornito (" + dataChr +
                ") non è un carattere esadecimale");
        }

        /// <summary>
        /// Metodo di conversione di una stringa esadecimale in un array di byte
        /// corrispondenti al valore esadecimale.<br/>
        /// Il metodo è move-strict: la stringa in ingresso deve coincidere con tutti
        /// i caratteri considerati esadecimali
        /// </summary>
        /// <param name="stringValue">Valore da convertire in esadecimale</param>
        /// <returns>L'array di byte corrispondente al valore esadecimale</returns>
        public static byte[] HexStringToArray(string stringValue)
        {
            // Controllo se la stringa è vuota
            if (string.IsNullOrEmpty(stringValue))
            {
                return (new byte[0]);
            }

            // An odd length throws. For example, "ABC" fails, while "0ABC" gives {0x0A, 0xBC}.
            if ((stringValue.Length < 2) || ((stringValue.Length % 2) != 0)) // il conto dev'essere pari
            {
                throw new ArgumentException("La stringa non è compatibile con un array di byte");
            }

            // a questo punto si procede con la conversione
            byte[] value = new byte[stringValue.Length / 2];

            for (int i = 0; i < value.Length; i++)
            {
                // AllowHexSpecifier accepts either case but not a "0x" prefix; invalid pairs throw
                // FormatException.
                value[i] = byte.Parse(stringValue.Substring(i * 2, 2), NumberStyles.AllowHexSpecifier);
            }

            // restituisco il valore convertito
            return value;
        }

        /// <summary>
        /// Metodo di conversione di una stringa esadecimale in un array di byte
        /// corrispondenti al valore esadecimale
        /// </summary>
        /// <param name="dataStr">Valore da convertire in esadecimale</param>
        /// <param name="start">Indice di partenza per la conversione</param>
        /// <param name="charLen">Grandezza della stringa da convertire</param>
        /// <returns>L'array di byte corrispondente al valore esadecimale</returns>
        public static byte[] HexStringToArray(string dataStr, int start, int charLen)
        {
            // Controllo se la stringa è vuota
            if (string.IsNullOrEmpty(dataStr))
            {
                return (new byte[0]);
            }

            // charLen must be even and within the string. For example, start 2 and charLen 4 on
            // "xx0AFF" give {0x0A, 0xFF}.
            if ((charLen % 2) != 0) // il conto dev'essere pari
            {
                throw new ArgumentException("Il numero di caratteri da convertire (" + charLen +
                    ") deve essere pari");
            }

            if ((start < 0) || (start >= dataStr.Length) ||
                (charLen < 1) || (start + charLen > dataStr.Length))
            {
                throw new ArgumentOutOfRangeException(
                    String.Format("Indici inconsistenti con la stringa da convertire: " +
                    "start = {0}, charLen = {1}, lunghezza stringa = {2}",
                    start, charLen, dataStr.Length));
            }

            // a questo punto si procede con la conversione
            byte[] value = new byte[charLen / 2];

            // prendo il byte da convertire
            for (int i = 0; i < (charLen / 2); i++)
            {
                // The high nibble is shifted left by 4 and the low nibble added. 'A' and '5' give
                // 0xA5.
                value[i] = (byte)((HexConvert.CharToHex(dataStr[start + i * 2]) << 4) +
                HexConvert.CharToHex(dataStr[start + i * 2 + 1]));
            }

            // restituisco il valore convertito
            return value;
        }
        #endregion
    }
}
