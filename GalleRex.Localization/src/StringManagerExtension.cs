using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace GalleRex.Localization {
	// Implementazione di un gestore di estensioni di stringhe
	/// <summary>
	/// Implementazione di un gestore di estensioni di stringhe in grado di restituire delle stringhe
	/// personalizzate sostituendo le variabili delimitate da '$' con i valori del file di linguaggio.
	/// </summary>
	public class StringManagerExtension : IStringManagerExtension {


		#region Campi
		// Tabella di stringhe e relative traduzioni
		protected Dictionary<string, string> _stringTable = new Dictionary<string, string>();
		// Elaborazione espressioni regolari per riconoscimento variabili
		private Regex _variableRegex = new Regex(@"[^$]*[$]([^$]*)[$][^$]*");
		#endregion

		#region Costruttore
		/// <summary>
		/// Costruisce un nuovo oggetto StringManagerExtension e ne inizializza lo stato con i dati
		/// contenuti nel file specificato.
		/// </summary>
		/// <param name="fileName">Nome del file di linguaggio utilizzato per la personalizzazione delle stringhe.</param>
		public StringManagerExtension(String fileName) {

			// Carico il contenuto del dizionario
			BuildDictionary(fileName);
		
		}
		#endregion

		#region Metodi privati
		// Caricamento tabella stringhe
		private void BuildDictionary(string fileName) {

			// A missing file leaves the table empty, so CustomizeString returns every value
			// unchanged.
			if (!File.Exists(fileName)) {
				return;
			}

			LangItem langItem;
			LangSection langSection;
			LangFileReader reader;
			bool digestingData = false;
			int count;

			// Sections read before the data separator hold the originals, and their keys must be
			// unique. After the separator a repeated key replaces the earlier value, so later
			// sections win. The separator section itself adds no items.
			using(reader = new LangFileReader(fileName)) {

				// Estraggo dal file di linguaggio la prima sezione
				langSection = reader.GetNextSection();

				// Fino alla fine del file
				while (langSection != null) {
					
					// Se la sezione è quella di dati
					if (langSection.Name == LangFileReader.SECTION_SEPARATOR) {
						// Salvo lo stato
						digestingData = true;
					} else {
						// Elaboro tutti gli elementi della sezione
						count = langSection.GetItemCount();

						for (int i = 0; i < count; i++) {
							// Estraggo l'elemento corrente
							langItem = langSection.GetItem(i);

							// Verifico che la chiave non contenga spazi.
							if (langItem.Key.IndexOf(' ') >= 0) {
								// A key containing a space aborts loading of the whole file, not
								// just that item.
								throw new InvalidDataException(
									"La chiave " + langItem.Key +
									" non può contenere spazi");

							}

							// Se presente
							if (_stringTable.ContainsKey(langItem.Key)) {
								// Se è una traduzione
								if (digestingData) {
									// Rimuovo l'originale
									_stringTable.Remove(langItem.Key);
								} else {
									// Altrimenti è una chiave duplicata
									throw new InvalidDataException(
										"Chiave " + langItem.Key +
										" duplicata nel file di stringhe");
								}
							}
							// Aggiungo al dizionario la stringa
							_stringTable.Add(langItem.Key, langItem.Value);
						}
					}

					// Procedo con la prossima sezione
					langSection = reader.GetNextSection();
				}
			}
		}
		#endregion

		#region IStringManagerExtension Members
		/// <summary>
		/// Restituisce la stringa personalizzata.
		/// </summary>
		/// <param name="value">Stringa da personalizzare</param>
		/// <returns>Stringa personalizzata</returns>
		String IStringManagerExtension.CustomizeString(String value) {

			// Each match spans the text around one $name$ pair, and group 1 holds the name. For
			// "Hi $USER$!", group 1 is "USER". With no pair at all, the value is returned as it
			// is.
			MatchCollection matches = _variableRegex.Matches(value);
			if (matches.Count < 1) {
				return value;
			}

			foreach (Match m in matches) {
				// Names missing from the table are left in the text with their dollar signs.
				// Replace substitutes every occurrence of a known name at once.
				if (_stringTable.ContainsKey(m.Groups[1].Value)) {
					String content;

					content = _stringTable[m.Groups[1].Value];
					value = value.Replace("$" + m.Groups[1].Value + "$", content);
				}
			}
			
			return value;
		}
		#endregion
	}
}
