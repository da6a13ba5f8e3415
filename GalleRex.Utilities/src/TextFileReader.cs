using System;
using System.IO;
using System.Text;
using System.Globalization;

namespace GalleRex.Utilities
{
    /// <summary>
    /// Classe di utility per lettura di file di testo
    /// </summary>
    public class TextFileReader : IDisposable
    {
        #region Attributi privati

        /// <summary>
        /// Stream per la lettura del file 
        /// </summary>
        private StreamReader _streamReader;

        /// <summary>
        /// Memorizza l'ultima riga che è stata letta
        /// </summary>
        private string _lastLine;

        /// <summary>
        /// Nome del file su cui viene fatta la lettura
        /// dei parametri configurabili (solo per i messaggi d'errore)
        /// </summary>
        private string _fileName = string.Empty;

        #endregion

        #region Costruttori

        /// <summary>
        /// Costruttore della classe
        /// </summary>
        /// <param name="fileName">Nome del file su cui scrivere i dati</param>
        /// <param name="encoding">Codifica da utilizzare per la stampa dei caratteri</param>
        public TextFileReader(string fileName, Encoding encoding)
        {
            // The file name is kept only for error messages; with the stream constructor it stays
            // empty.
            this._streamReader = new StreamReader(fileName, encoding);
            this._fileName = fileName;
        }

        /// <summary>
        /// Costruttore della classe
        /// </summary>
        /// <param name="stream">Stream su cui scrivere i dati</param>
        /// <param name="encoding">Codifica da utilizzare per la stampa dei caratteri</param>
        public TextFileReader(Stream stream, Encoding encoding)
        {
            // Disposing this reader also disposes the supplied stream.
            this._streamReader = new StreamReader(stream, encoding);
        }

        #endregion

        #region Metodi pubblici

        /// <summary>
        /// Metodo che cerca una sezione all'interno del file
        /// </summary>
        /// <param name="section">Nome della sezione da cercare</param>
        /// <param name="mandatory">Indica se la presenza della sezione
        /// è obbligatoria o meno</param>
        /// <returns>true se la sezione è stata trovata, false
        /// altrimenti</returns>
        public bool FindSection(string section, bool mandatory)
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

            // libero il buffer interno di lettura
            this._lastLine = null;

            // cerco il bordo alto della sezione da cercare
            string sectionName = "[" + section + "]";
            string str;

            //leggo fino a che arrivo a fine file o trovo la sezione cercata
            do
            {
                // The search only moves forward, so a section earlier in the file than the current
                // position is not found.
                str = this._streamReader.ReadLine();
            } while ((str != null) && (str.Trim() != sectionName));

            //controllo se ho trovato la sezione
            if (mandatory && (str == null))
            {
                throw new DataNotFoundException("Sezione " + section + " non trovata in " + this._fileName);
            }

            return (str != null);
        }

        /// <summary>
        /// Consumes the next line. A blank or whitespace-only line, or end of file, returns false
        /// with line set to null.
        /// </summary>
        public bool ReadRawLine(out string line)
        {
            string str = this.ReadNextLine();

            this._lastLine = null;

            // A blank line counts as no line, which lets callers treat the blank separator before
            // the next section as the end.
            if (str != null && str.Trim() == String.Empty)
                str = null;

            line = str;
            return (line != null);
        }

        /// <summary>
        /// Metodo che legge qualsiasi prossima parametro a partire
        /// dalla posizione corrente
        /// </summary>
        /// <param name="param">Nome del parametro letto</param>
        /// <param name="value">Valore letto</param>
        /// <returns>True se la prossima riga corrisponde a un parametro,
        /// false altrimenti</returns>
        public bool ReadAnyParameter(out string param, out string value)
        {
            bool res = this.ReadNextParameter(out param, out value);
            // Consumes the line even when it is not a key=value line, so a section header or blank
            // line is skipped as well.
            this._lastLine = null;
            return res;
        }

        /// <summary>
        /// Metodo che legge un parametro di tipo stringa all'interno del
        /// file a partire dalla posizione corrente
        /// </summary>
        /// <param name="param">Nome del parametro da cercare</param>
        /// <param name="quotation">Indica se la stringa è racchiuse tra 
        /// doppi apici</param>
        /// <param name="mandatory">Indica se la presenza del parametro
        /// è obbligatoria o meno</param>
        /// <returns>Il valore del parametro cercato, null se non trovato</returns>
        public string ReadStringParameter(string param, bool quotation, bool mandatory)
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

            string readParam, readVal;
            string value = null;

            // leggo la prossima riga, e controllo se coincide con la sezione da
            // cercare
            if (this.ReadNextParameter(out readParam, out readVal) && (readParam == param))
            {
                if (quotation)
                {
                    // cerco l'indice del primo apice e delll'ultimo
                    int start = readVal.IndexOf('"');
                    int end = readVal.LastIndexOf('"');

                    // controllo se l'indice di apertura lo trovo prima di quello di chiusura
                    if ((end - start) == 1)
                    {
                        value = string.Empty;
                    }
                    else if ((end - start) > 1)
                    {
                        // Text between the first and last quote. For example, x="a"b" gives a"b.
                        value = readVal.Substring(start + 1, end - start - 1);
                    }
                }
                else
                {
                    value = readVal;
                }
            }

            // controllo se non ho trovato il parametro, ma la sua presenza
            // era obbligatoria
            if (mandatory && (value == null))
            {
                throw new DataNotFoundException("Parametro " + param + " non trovato in " + this._fileName);
            }

            // The line is consumed only on success, so a failed lookup can retry with another name
            // on the same line.
            if (value != null)
                this._lastLine = null;

            return value;
        }

        /// <summary>
        /// Metodo che legge un parametro di tipo intero all'interno del
        /// file a partire dalla posizione corrente
        /// </summary>
        /// <param name="param">Nome del parametro da cercare</param>
        /// <param name="mandatory">Indica se la presenza del parametro
        /// è obbligatoria o meno</param>
        /// <returns>Il valore del parametro cercato, null se non trovato</returns>
        public uint? ReadIntParameter(string param, bool mandatory)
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

            string readParam, readVal;
            uint? value = null;

            // leggo la prossima riga, e controllo se coincide con la sezione da
            // cercare
            if (this.ReadNextParameter(out readParam, out readVal) &&
                (readParam == param) && (readVal.Length >= 1))
            {
                // The prefix check is case-sensitive, so "0X1F" falls to the decimal parse and
                // throws FormatException.
                if (readVal.StartsWith("0x"))
                {
                    // An invalid hex value or one over 0xFFFFFFFF throws instead of returning
                    // null.
                    value = UInt32.Parse(readVal.Substring(2), NumberStyles.AllowHexSpecifier);
                }
                else
                {
                    // NumberStyles.None forbids signs, spaces and separators. For example, " 12"
                    // throws FormatException.
                    value = UInt32.Parse(readVal, NumberStyles.None);
                }
            }

            // controllo se non ho trovato il parametro, ma la sua presenza
            // era obbligatoria
            if (mandatory && (value == null))
            {
                throw new DataNotFoundException("Parametro " + param + " non trovato in " + this._fileName);
            }

            if (value != null)
                this._lastLine = null;

            return value;
        }

        /// <summary>
        /// Metodo che legge un parametro di tipo booleano all'interno del
        /// file a partire dalla posizione corrente
        /// </summary>
        /// <param name="param">Nome del parametro da cercare</param>
        /// <param name="mandatory">Indica se la presenza del parametro
        /// è obbligatoria o meno</param>
        /// <returns>Il valore del parametro cercato, null se non trovato</returns>
        public bool? ReadBooleanParameter(string param, bool mandatory)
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

            string readParam, readVal;
            bool? value = null;

            // leggo la prossima riga, e controllo se coincide con la sezione da
            // cercare
            if (this.ReadNextParameter(out readParam, out readVal) &&
                (readParam == param) && (readVal.Length >= 1))
            {
                // Only lower-case "true" and "false" are recognized. Any other text counts as not
                // found, and throws if mandatory.
                if (readVal == "true")
                {
                    value = true;
                }
                else if (readVal == "false")
                {
                    value = false;
                }
            }

            // controllo se non ho trovato il parametro, ma la sua presenza
            // era obbligatoria
            if (mandatory && (value == null))
            {
                throw new DataNotFoundException("Parametro " + param + " non trovato in " + this._fileName);
            }

            if (value != null)
                this._lastLine = null;

            return value;
        }

        /// <summary>
        /// Metodo che legge un parametro di valore byte[] all'interno del
        /// file a partire dalla posizione corrente
        /// </summary>
        /// <param name="param">Nome del parametro da cercare</param>
        /// <param name="mandatory">Indica se la presenza del parametro
        /// è obbligatoria o meno</param>
        /// <returns>Il valore del parametro cercato, null se non trovato</returns>
        public byte[] ReadByteArrayParameter(string param, bool mandatory)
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

            string readParam, readVal;
            byte[] value = null;

            // leggo la prossima riga, e controllo se coincide con la sezione da
            // cercare
            if (this.ReadNextParameter(out readParam, out readVal) && (readParam == param))
            {
                // Malformed hex throws. An empty value returns a zero-length array, which counts
                // as found.
                value = HexConvert.HexStringToArray(readVal);
            }

            // controllo se non ho trovato il parametro, ma la sua presenza
            // era obbligatoria
            if (mandatory && (value == null))
            {
                throw new DataNotFoundException("Parametro " + param + " non trovato in " + this._fileName);
            }

            if (value != null)
                this._lastLine = null;

            return value;
        }

        /// <summary>
        /// Metodo che legge una sezione di valore byte[] all'interno del
        /// file a partire dalla posizione corrente
        /// </summary>
        /// <param name="section">Nome della sezione da cercare</param>
        /// <param name="mandatory">Indica se la presenza del parametro
        /// è obbligatoria o meno</param>
        /// <returns>Il valore del parametro cercato, null se non trovato</returns>
        public byte[] ReadByteArraySection(string section, bool mandatory)
        {
            // leggo la sezione del file
            if (!this.FindSection(section, mandatory))
            {
                return null;
            }

            //vettore globale che conterrà il risultato
            byte[] result = new byte[1024];
            int length = 0;

            //mi salvo la prima riga del'array
            string readLine = this._streamReader.ReadLine();

            //continuo a leggere linee hex fino a quando line='' o null
            while (readLine != null && readLine != string.Empty)
            {
                //converto la stringa
                byte[] partial = HexConvert.HexStringToArray(readLine);

                //aumento il vettore se necessario
                if (result.Length < (length + partial.Length))
                {
                    // A single doubling is assumed to be enough, so a line longer than the current
                    // capacity still overflows. At 32 bytes per written line this does not happen.
                    Array.Resize<byte>(ref result, result.Length * 2);
                }

                //copio i risultati nel vettore finale
                for (int i = 0; i < partial.Length; i++)
                {
                    result[length++] = partial[i];
                }

                //leggo la prossima riga e ricomincio il ciclo
                readLine = this._streamReader.ReadLine();
            }

            // controllo se non ho trovato  la sezione
            if ((length == 0) || (result == null))
            {
                throw new InvalidDataException("Errore di lettura dell'array della sezione " + section + " in " + this._fileName);
            }

            // riduco l'array di bytes alla dimensione corretta
            Array.Resize<byte>(ref result, length);
            return result;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Metodo di rilascio delle risorse interne
        /// </summary>
        public void Dispose()
        {
            // Dispose can be called more than once; read methods after it throw
            // NullReferenceException.
            if (this._streamReader != null)
            {
                this._streamReader.Dispose();
            }

            this._streamReader = null;
            this._lastLine = null;
        }

        #endregion

        #region Funzioni di utility

        /// <summary>
        /// Metodo che permette di leggere la linea successiva nel file
        /// di configurazione.<br/>
        /// Se questo metodo viene invocato più volte consecutive
        /// ritornerà sempre la stessa riga rimandando quindi la lettura
        /// alla prossima riga<br/>
        /// NB: ciò vuole dire che se si effettua un FindSection se viene trovata la sezione
        /// ricercata nel file, e viene immediatamente letta una linea con questo metodo
        /// si otterrà nuovamente come risultato la linea di sezione, e non la riga
        /// successiva in quanto non avvenuta alcuna lettura dopo il FindSection stesso,
        /// </summary>
        /// <returns>La stringa che rappresenta la linea di parametro, null
        /// se la fine del file è stata raggiunta</returns>
        private string ReadNextLine()
        {
            if (this._lastLine == null)
            {
                // The stream is read only when nothing is buffered. The caller decides when to
                // consume by setting _lastLine to null.
                this._lastLine = this._streamReader.ReadLine();
            }
            return this._lastLine;
        }

        /// <summary>
        /// Metodo di utilità che permette di leggere la prossima linea
        /// con un formato <param_name>=<param_value>, restituendo di
        /// conseguenza nome e valore del parametro
        /// letto.
        /// </summary>
        /// <param name="param">[OUT]Valore del nome del parametro</param>
        /// <param name="value">[OUT]Valore del parametro</param>
        private bool ReadNextParameter(out string param, out string value)
        {
            //leggo le'ultima riga letta
            string readLine = this.ReadNextLine();

            // quindi controllo se ho ancora dati
            if (readLine != null)
            {
                // cerco il primo simbolo di '=' nella stringa e controllo se non è al primo
                // carattere
                int exIndex = readLine.IndexOf('=');

                // The line is split at the first '=', so the value may itself contain '='. A line
                // starting with '=' or without any '=' is not a parameter.
                if (exIndex > 0)
                {
                    // The name is not trimmed, so "key =v" gives the name "key " and will not
                    // match "key".
                    param = readLine.Substring(0, exIndex);
                    value = readLine.Substring(exIndex + 1, readLine.Length - exIndex - 1);
                    return true;
                }
            }

            // in tutti gli altri casi ritorno  null
            param = null;
            value = null;

            return false;
        }

        #endregion
    }
}
