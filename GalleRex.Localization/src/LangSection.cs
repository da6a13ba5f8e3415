using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Cryptography;

namespace GalleRex.Localization {
    /// <summary>
    /// Represents a section of a language file
    /// </summary>
    public class LangSection {
        /// <summary>
        /// Creates a new instance of the LangSection class using the specified language file
        /// </summary>
        /// <param name="name">The name of the section</param>
        /// <param name="fr">The reader supplying the items of the section</param>
        public LangSection(string name, LangFileReader fr) {
            if (name == null) {
                throw new ArgumentNullException("Il nome della sezione non può essere null");
            }
            if (name == string.Empty) {
                throw new ArgumentException("Il nome della sezione non può essere vuoto");
            }
            if (fr == null) {
                throw new ArgumentNullException("Il file reader non può essere null");
            }

            // Reads items until the reader returns null, which marks the end of this section; a
            // section with no items is allowed.
            this.name = name;
            itemList = new List<LangItem>();
            // add all items until reaching the close
            LangItem item = fr.GetNextItem();
            while (item != null) {
                itemList.Add(item);

                item = fr.GetNextItem();
            }
        }


        public string Name {
            get { return name; }
        }


        /// <summary>
        /// Returns the <see cref="LangItem"/> at the specified index
        /// </summary>
        /// <param name="index">The zero-based index of the <see cref="LangItem"/> to retrieve</param>
        /// <returns>The specified <see cref="LangItem"/></returns>
        /// <exception cref="IndexOutOfRangeException">
        /// index is less than 0 or greather or equal to GetItemCount
        /// </exception>
        public LangItem GetItem(int index) {
            // do not use Count to prevent too much frequent calls
            if (index < 0 || index >= GetItemCount()) {
                throw new IndexOutOfRangeException("Indice non valido");
            }

            return itemList[index];
        }

        /// <summary>
        /// Returns the <see cref="LangItem"/> that is indicized by the specified key.
        /// </summary>
        /// <param name="itemKey">The key of the <see cref="LangItem"/> to retrieve</param>
        /// <returns>The specified <see cref="LangItem"/></returns>
        /// <exception cref="ArgumentException">
        /// If the item is not present in the section
        /// </exception>
        public LangItem GetItem(string itemKey) {
            if (itemKey == null) {
                throw new ArgumentNullException("La chiave non può essere null");
            }
            if (itemKey == string.Empty) {
                throw new ArgumentException("La chiave non può essere vuota");
            }

            // A linear search that returns the first match, so if a key appears twice, the later
            // item cannot be reached by key.
            foreach (LangItem li in itemList) {
                if (li.Key == itemKey) {
                    return li;
                }
            }
            // A missing key throws rather than returning null, so callers must be sure the key
            // exists.
            throw new ArgumentException("Item " + itemKey + " non presente nella sezione " + name);
        }

        /// <summary>
        /// Returns the number of <see cref="LangItem"/> present in the current section
        /// </summary>
        public int GetItemCount() {
            return itemList.Count;
        }

        #region FIELDS

        private readonly string name;
        private List<LangItem> itemList;

        #endregion
    }
}
