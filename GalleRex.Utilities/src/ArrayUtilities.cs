using System;

namespace GalleRex.Utilities
{
    /// <summary>
    /// Classe di utilità per gli array
    /// </summary>
    public static class ArrayUtilities
    {
        /// <summary>
        /// Metodo che restituisce una nuova copia di un array preso in ingresso
        /// </summary>
        /// <param name="array">Array da copiare</param>
        /// <returns>La nuova copia</returns>
        public static byte[] Clone(byte[] array)
        {
            // Returns an independent copy of the array; null throws.
            if (array == null)
            {
                throw new ArgumentNullException("L'array da copiare non può essere null");
            }

            byte[] clone = new byte[array.Length];
            Array.Copy(array, clone, array.Length);

            return clone;
        }

        /// <summary>
        /// Metodo che controlla se due array sono uguali
        /// </summary>
        /// <param name="array1">Primo Array</param>
        /// <param name="array2">Secondo Array</param>
        /// <returns>TRUE se uguali, FALSE se diversi</returns>
        public static bool CompareByteArrays(byte[] array1, byte[] array2)
        {
            if (array1 == null || array2 == null)
            {
                throw new ArgumentNullException("Gli array da confrontare non possono essere null");
            }

            // Arrays of different length are never equal, so the element loop is only reached for
            // equal sizes.
            if (array1.Length != array2.Length)
            {
                return false;
            }
            for (int i = 0; i < array1.Length; i++)
            {
                if (array1[i] != array2[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Verifica se un determinato elemento fà parte dell'array
        /// </summary>
        /// <param name="arr">Array da verificare</param>
        /// <param name="element">Elemento da cercare</param>
        /// <returns>True se fà parte dell'array, False altrimenti</returns>
        public static bool ArrayContains(Array arr, object element)
        {
            // Uses the same Equals comparison as GetElementIndex, so a boxed type mismatch (for
            // example int against long) reports false.
            return (GetElementIndex(arr, element) >= 0);
        }

        /// <summary>
        /// Ritorna la posizione dell'elemento all'interno dell'array
        /// </summary>
        /// <param name="arr">Array da verificare</param>
        /// <param name="element">Elemento da cercare</param>
        /// <returns>L'index dell'elemento o -1 se non trovato</returns>
        public static int GetElementIndex(Array arr, object element)
        {
            // Searches linearly and returns the first match, so for duplicates the lowest index
            // wins.
            if (arr == null)
            {
                throw new ArgumentNullException("L'array su cui fare la ricerca non può essere null");
            }

            // A null element throws rather than searching, because the comparison calls
            // element.Equals.
            if (element == null)
            {
                throw new ArgumentNullException("L'elemento da cercare non può essere null");
            }

            for (int i = 0; i < arr.Length; i++)
            {
                // Uses the element's Equals, so value types compare by value and references by the
                // type's own equality.
                if (element.Equals(arr.GetValue(i)))
                {
                    return i;
                }
            }
            // -1 signals that nothing was found. ArrayContains depends on this value being
            // negative.
            return -1;
        }
    }
}
