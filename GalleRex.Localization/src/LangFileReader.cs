using System;
using System.Text;
using System.IO;

namespace GalleRex.Localization {

	// Oggetto LangFileReader
	/// <summary>
	/// Implementa il meccanismo di accesso in lettura ad un file di risorse di linguaggio.
	/// </summary>
	/// <remarks>
	/// Per altre informazioni sulla struttura dei file di linguaggio fare riferimento
	/// all'oggetto StringManager.
	/// </remarks>
	public class LangFileReader : IDisposable {

		#region Costanti di classe
		// Separatore di inizio dati della dichiarazione sezione
		public const string SECTION_SEPARATOR = "*DATA_START*";
		// Nome elemento sezione informazioni
		public const string INFO_SECTION = "*INFO*";
		// Chiave informazioni linguaggio
		public const string LANGUAGE_KEY = "INFO_Language";
		#endregion

		#region Campi
		// Accesso al file
		private StreamReader streamReader;
		// Nome del file
		private String fileName;
		#endregion
		
		#region Costruttore
		/// <summary>
		/// Costruisce un nuovo oggetto LangFileReader non associato ad alcun file.
		/// 
		/// Per aprire il file utilizzare il metodo Open.
		/// </summary>
		public LangFileReader() {
			streamReader = null;
			fileName = null;
		}
		/// <summary>
		/// Costruisce un nuovo oggetto LangFileReader e lo associa al file specificato.
		/// </summary>
		/// <param name="fileName">Nome del file associato all'oggetto LangFileReader.</param>
		public LangFileReader(String fileName) {
			streamReader = null;
			this.fileName = null;
			Open(fileName);
		}
		#endregion

		#region Metodi pubblici
		/// <summary>
		/// Associa al file specificato ed apre il file per la lettura.
		/// </summary>
		/// <param name="fileName">Nome del file da aprire</param>
		public void Open(String fileName) {

			// Verifica l'input
			if (fileName == null) {
				throw new ArgumentNullException("Il nome del file non èuò essere null");
			}

			// Se il file è aperto
			if (streamReader != null) {
				// Impossibile aprirne un altro
				throw new InvalidOperationException("File  già aperto");
			}

			// Apre il file
			streamReader = new StreamReader(fileName,	Encoding.UTF8);
            
			// Salva il nome
			this.fileName = fileName;
		}

		/// <summary>
		/// Chiude il file aperto se presente.
		/// </summary>
		public void Close() {
			if ( streamReader != null) {
				streamReader.Close();
				streamReader = null;
			}
			// After Close, the same reader can be opened again with Open.
			fileName = null;
		}

		/// <summary>
		/// Ottiene la prossima sezione contenuta all'interno del file di linguaggio
		/// </summary>
		/// <returns>
		/// Riferimento all'oggetto contenente la sezione selezionata oppure nullo se la fine del file è stata raggiunta
		/// </returns>
		/// <remarks>
		/// Le linee che non contengono una sezione sono utilizzate esclusivamente come commento o separatori grafici
		/// </remarks>
		public LangSection GetNextSection() {

			String sectionString= null;

			// Se non c'è alcun file aperto
			if (streamReader == null) {
				// Genero un'eccezione
				throw new InvalidOperationException("Nessun file aperto");
			}

			// Leggo la prima riga del file
			String str = streamReader.ReadLine();

			// Fino alla fine del file
			while (str != null) {
				// Se la riga inizia con una parentesi quadra aperta
				if (str.StartsWith("[")) {
					// Cerco la parentesi quadra chiusa
					int index = str.IndexOf(']');
					// A section name needs at least one character, so "[]" is skipped like a
					// comment line. The name runs from the first '[' to the first ']', and the
					// rest of the line is ignored. "[*INFO*] x" gives "*INFO*".
					if (index > 1) {
						// Estraggo la sezione
						sectionString = str.Substring(1, str.IndexOf(']')-1);

						// Termino l'elaborazione
						break;
					}
				}
				// Leggo la prossima riga
				str = streamReader.ReadLine();
			}

			// Se raggiunto la fine del file
			if (str == null) {
				// Restituisco il valore nullo
				return null;
			}

			// Restituisco la prossima sezione disponibile
			return new LangSection(sectionString, this);
		}

		/// <summary>
		/// Estrae dal file aperto l'elemento all'interno della prossima riga.
		/// </summary>
		/// <returns>
		/// Riferimento all'elemento se presente, nullo se raggiunta la fina fine del file
		/// </returns>
		public LangItem GetNextItem() {
			
			String key = null;
			String value = null;

			// Se non c'è alcun file aperto
			if (streamReader == null)	{
				// Genero un'eccezione
				throw new InvalidOperationException("Nessun file aperto");
			}
			// Recupero la prossima riga del file
			String str = streamReader.ReadLine();
            
			// Se raggiunta la fine del file od il carattere equivalente
			if ((str == null) || (str.Trim() == String.Empty)) {
				// Restituisco il valore nullo
				return null;
			}
			// Blocco del file corretto?
			int indexSep = str.IndexOf('=');
			// An '=' at position 0 would mean an empty key.
			if (indexSep < 1) {
				// Eccezione di file corrotto
                throw new InvalidDataException("File dati non valido");
			}
			int indexStart = str.IndexOf('"');
			int indexEnd = str.LastIndexOf('"');

			// Verifico che il blocco dati sia corretto
			// per chiave=valore
			if ((indexStart < 4)||
				(indexEnd < 5)||
				(indexStart != indexSep+1)||
				(indexStart >= indexEnd)) {
					throw new InvalidDataException("File dati non valido");
			}

			// Estraggo la chiave
			key = str.Substring(0, indexSep);

			// Estraggo il valore
			value = str.Substring(indexStart+1, indexEnd-indexStart-1);

			// Sostituisco ' | ' con un CR
			return new LangItem(key, value.Replace('|', '\n'));
		}

		/// <summary>
		/// Restituisce la sezione informazioni presente in un file di linguaggio
		/// </summary>
		/// <returns>Riferimento alla sezione informazioni del file di linguaggio</returns>
		/// <remarks>
		/// Se la sezione informazioni non viene trovata viene emessa un'eccezione
		/// </remarks>
		public LangSection GetInfoSection() {
			
			LangSection section;

			// Estraggo la prossima sezione
			section = GetNextSection();

			// Se la sezione non è la sezione informazioni
			if (section == null || section.Name != INFO_SECTION) {
				// Lancio un'eccezione
                throw new InvalidDataException("Il file di linguaggio " + fileName + 
					" non contiene la sezione info");
			}

			// Se il file contiene la sezione dati, cerco per ulteriore sezione informazioni
			if (GetSection(SECTION_SEPARATOR) != null) {
				section = GetNextSection();

				// Se la sezione non è la sezione informazioni
				if (section == null || section.Name != INFO_SECTION) {
					// Lancio un'eccezione
					throw new InvalidDataException("Il file di linguaggio " + fileName + 
						" non contiene la traduzione della sezione info");
				}
			}

			return section;
		}	
		#endregion

		#region IDisposable Members

		/// <summary>
		/// Dispose may be called more than once.
		/// </summary>
		public void Dispose() {
			if (streamReader != null) {
				streamReader.Dispose();
			}
			streamReader = null;
			fileName = null;
		}
		#endregion

		#region Metodi privati
		// Estrae la prossima sezione col nome specificato
		private LangSection GetSection(string sectionName) {

			String sectionString = null;

			// Se non c'è alcun file aperto
			if (streamReader == null) {
				// Genero un'eccezione
				throw new InvalidOperationException("Nessun file aperto");
			}

			// Leggo la prima riga del file
			String str = streamReader.ReadLine();

			// Fino alla fine del file
			while (str != null) {
				// Se la riga inizia con una parentesi quadra aperta
				if (str.StartsWith("[")) {
					// Cerco la parentesi quadra chiusa
					int index = str.IndexOf(']');
					if (index > 1) {
						// Estraggo la sezione
						sectionString = str.Substring(1, str.IndexOf(']')-1);

						// Se è la sezione corrente
						if (sectionString == sectionName) {
							// Termino l'elaborazione
							break;
						}
					}
				}
				// Leggo la prossima riga
				str = streamReader.ReadLine();
			}

			// Se raggiunto la fine del file
			if (str == null) {
				// Restituisco il valore nullo
				return null;
			}

			// Restituisco la prossima sezione disponibile
			return new LangSection(sectionString, this);
		}
		#endregion
	}
}
