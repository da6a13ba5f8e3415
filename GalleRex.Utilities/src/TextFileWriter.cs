using System.IO;
using System.Text;
using System;

namespace GalleRex.Utilities
{
    /// <summary>
    /// Classe di utility per scrittura di file di testo con dati 
    /// formattati per la lettura
    /// </summary>
    public class TextFileWriter : IDisposable
    {
        #region Costanti

        /// <summary>
        /// Parametro di formattazione del testo con la codifica stringa-esadecimale:
        /// quanti byte stampare su ogni riga del testo
        /// </summary>
        private const int BYTE_ARRAY_SECTION_LINE_ELEMENTS = 32;

        #endregion

        #region Attributi Privati

        /// <summary>
        /// Stream per la scrittura del file di testo
        /// </summary>
        private StreamWriter _streamWriter;

        /// <summary>
        /// Flag di controllo che segnala la prima nuova sezione stampata
        /// </summary>
        private bool firstSectionCreated;

        #endregion

        #region Costruttore

        /// <summary>
        /// Costruttore della classe
        /// </summary>
        /// <param name="fileName">Nome del file su cui scrivere i dati</param>
        /// <param name="encoding">Codifica da utilizzare per la stampa dei caratteri</param>
        public TextFileWriter(string fileName, Encoding encoding)
        {
            // false means the file is overwritten rather than appended to.
            this._streamWriter = new StreamWriter(fileName, false, encoding);
        }

        /// <summary>
        /// Costruttore della classe
        /// </summary>
        /// <param name="stream">Stream su cui scrivere i dati</param>
        /// <param name="encoding">Codifica da utilizzare per la stampa dei caratteri</param>
        public TextFileWriter(Stream stream, Encoding encoding)
        {
            // Disposing this writer also disposes the supplied stream, because StreamWriter owns
            // it.
            this._streamWriter = new StreamWriter(stream, encoding);
        }

        #endregion

        #region Metodi pubblici di scrittura del file

        /// <summary>
        /// Metodo per la nuova stampa di una sezione all'interno del 
        /// file di testo
        /// </summary>
        /// <param name="section">Nome della nuova sezione da scrivere</param>
        public void CreateSection(string section)
        {
            // controllo validità dei parametri
            if (section == null)
            {
                throw new ArgumentNullException("Il nome sezione non può essere null");
            }

            if (section == string.Empty)
            {
                throw new ArgumentException("Il nome sezione non può essere vuoto");
            }

            // preparo la nuova sezione per la stampa
            if (this.firstSectionCreated)
            {
                this._streamWriter.WriteLine(string.Empty);
            }

            this._streamWriter.WriteLine("["+section+"]");
            // Every Write*Parameter method checks this flag and throws until a section exists.
            this.firstSectionCreated = true;
        }

        /// <summary>
        /// Metodo per la stampa di una stringa all'interno del file
        /// </summary>
        /// <param name="param">Nome del parametro da stampare</param>
        /// <param name="value">Valore da stampare</param>
        /// <param name="quotation">Indica se la stringa deve essere
        /// stampata racchiusa tra doppi apici o meno</param>
        public void WriteStringParameter(string param, string value, bool quotation)
        {
            // controllo validità dei parametri
            if (param == null || value == null)
            {
                throw new ArgumentNullException("Nome parametro e valore non possono essere null");
            }

            if (param == string.Empty)
            {
                throw new ArgumentException("Il nome parametro non può essere vuoto");
            }

            // A parameter with no section header before it could not be located by
            // TextFileReader.FindSection.
            if (!this.firstSectionCreated)
            {
                throw new InvalidOperationException("Nessuna sezione creata per il parametro " + param);
            }

            // preparo la nuova sezione per la stampa
            if (quotation)
            {
                // Quotes in value are not escaped. The reader takes the text between the first and
                // last quote, so inner quotes survive.
                this._streamWriter.WriteLine(param + "=\"" + value + "\"");
            }
            else
            {
                this._streamWriter.WriteLine(param + "=" + value);
            }
        }

        /// <summary>
        /// Metodo per la stampa di un valore intero all'interno del file
        /// </summary>
        /// <param name="param">Nome del parametro da stampare</param>
        /// <param name="value">Parametro da stampare</param>
        /// <param name="hex">Indica se il valore deve essere
        /// stampato in formato esadecimale o meno</param>
        public void WriteIntParameter(string param, uint value, bool hex)
        {
            // controllo validità dei parametri
            if (param == null)
            {
                throw new ArgumentNullException("Il nome parametro non può essere null");
            }

            if (param == string.Empty)
            {
                throw new ArgumentException("Il nome parametro non può essere vuoto");
            }

            if (!this.firstSectionCreated)
            {
                throw new InvalidOperationException("Nessuna sezione creata per il parametro " + param);
            }

            // preparo la nuova sezione per la stampa
            string str;
            if (hex)
            {
                // Hex output carries a "0x" prefix with upper-case digits. For example, 255 is
                // written as 0xFF, which ReadIntParameter recognizes by that prefix.
                str = String.Format("0x{0:X}", value);
            }
            else
            {
                // Decimal output has no sign or separators, which matches NumberStyles.None in the
                // reader.
                str = String.Format("{0:D}", value);
            }

            this._streamWriter.WriteLine(param + "=" + str);
        }

        /// <summary>
        /// Metodo per la stampa di un parametro booleano all'interno 
        /// del file
        /// </summary>
        /// <param name="param">Nome del parametro da stampare</param>
        /// <param name="value">Valore da stampare</param>
        public void WriteBoolParameter(string param, bool value)
        {
            // controllo validità dei parametri
            if (param == null)
            {
                throw new ArgumentNullException("Il nome parametro non può essere null");
            }

            if (param == string.Empty)
            {
                throw new ArgumentException("Il nome parametro non può essere vuoto");
            }

            if (!this.firstSectionCreated)
            {
                throw new InvalidOperationException("Nessuna sezione creata per il parametro " + param);
            }

            // Lower-case literals, because the reader compares exactly against "true" and "false".
            this._streamWriter.WriteLine(param + "=" + (value ? "true" : "false"));
        }

        /// <summary>
        /// Metodo per la stampa di un parametro di valore byte[] all'interno 
        /// del file
        /// </summary>
        /// <param name="param">Nome del parametro da stampare</param>
        /// <param name="value">Valore da stampare, nel formato stringa esadecimale</param>
        public void WriteByteArrayParameter(string param, byte[] value)
        {
            // controllo validità dei parametri
            if (param == null || value == null)
            {
                throw new ArgumentNullException("Nome parametro e valore non possono essere null");
            }

            // Empty arrays are rejected, since ArrayToHexString requires length of at least 1.
            if (param == string.Empty || value.Length <= 0)
            {
                throw new ArgumentException("Nome sezione e valore non possono essere vuoti");
            }

            if (!this.firstSectionCreated)
            {
                throw new InvalidOperationException("Nessuna sezione creata per il parametro " + param);
            }

            // Two hex characters per byte on one line. For example, {0x01, 0xAB} gives "01AB".
            this._streamWriter.WriteLine(param + "=" + HexConvert.ArrayToHexString(value, 0, value.Length));
        }

        /// <summary>
        /// Metodo per la stampa di un parametro di valore byte[] all'interno 
        /// del file
        /// </summary>
        /// <param name="section">Nome del parametro da stampare</param>
        /// <param name="value">Valore da stampare, nel formato stringa esadecimale</param>
        public void WriteByteArraySection(string section, byte[] value)
        {
            // controllo validità dei parametri
            if (section == null || value == null)
            {
                throw new ArgumentNullException("Nome sezione e valore non possono essere null");
            }

            // Empty arrays are rejected here as well, so the section is never written with no data
            // lines.
            if (section == string.Empty || value.Length <= 0)
            {
                throw new ArgumentException("Nome parametro e valore non possono essere vuoti");
            }

            // creo la nuova sezione da scrivere
            this.CreateSection(section);

            // preparo la nuova sezione per la stampa
            int index = 0;
            while (index < value.Length)
            {
                // Data is split into lines of at most 32 bytes, or 64 characters. For example, 70
                // bytes give lines of 32, 32 and 6 bytes.
                int partLength = Math.Min(value.Length - index, 
                    TextFileWriter.BYTE_ARRAY_SECTION_LINE_ELEMENTS);
                this._streamWriter.WriteLine(HexConvert.ArrayToHexString(value, index, partLength));

                // aggiorno l'indice
                index += partLength;
            }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Metodo di rilascio delle risorse interne
        /// </summary>
        public void Dispose()
        {
            // Dispose can be called more than once; after the first call the field is null.
            if (this._streamWriter != null)
            {
                this._streamWriter.Dispose();
            }

            // Any later write after this throws NullReferenceException.
            this._streamWriter = null;
            this.firstSectionCreated = false;
        }

        #endregion
    }
}
