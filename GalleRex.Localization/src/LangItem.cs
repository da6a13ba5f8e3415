using System;

namespace GalleRex.Localization {
	/// <summary>
	/// Descrive un elemento di una sezione in un file di risorse linguaggio.
	/// 
	/// Gli oggetti LangItem possono essere estratti da un LangFileReader per
	/// la consultazione del file di linguaggio.
	/// </summary>
	public class LangItem {
		#region Campi
		// Etichetta dell'elemento di risorsa
		private String _key;
		// Valore associato
		private String _value = String.Empty;
		#endregion

		#region Costruttore
		/// <summary>
		/// Costruisce un nuovo oggetto LangItem e lo inizializza assegnandogli il nome
		/// e il valore specificato.
		/// </summary>
		/// <param name="key">Nome dell'elemento</param>
		/// <param name="value">Valore dell'elemento</param>
		/// <remarks>
		/// Per altre informazioni sulla validità dei parametri fare riferimento alle proprietà
		/// Key e Value.
		/// </remarks>
		public LangItem(String key, String value) {
			// The key is validated first, so a bad key is reported even when the value is also
			// invalid.
			Key = key;
			Value = value;
		}
		#endregion

		#region Proprietà
		/// <summary>
		/// Nome della risorsa linguaggio
		/// </summary>
		/// <remarks>
		/// Per le chiavi definite da composizioni di più elementi è previsto l'utilizzo
		/// come separatore del carattere dell'underscore '_'
		/// Il nome dell'elemento non può essere vuoto né iniziare o terminare con spazi.
		/// </remarks>
		public String Key { 
			get {
				return _key;
			}
			// A key must be non-empty, with no leading or trailing space. Inner spaces pass here,
			// though StringManagerExtension rejects them at load.
			private set {
				// Verifico la chiave
				if (String.IsNullOrEmpty(value)) {
					throw new ArgumentNullException("La chiave non puo essere null o vuota");
				}
				if (value.StartsWith(" ") || value.EndsWith(" ")) {
					throw new ArgumentException("Il valore della chiave non può iniziare o terminare con spazi");
				}
				_key = value;
			}
		}
		
		/// <summary>
		/// Valore associato alla chiave.
		/// </summary>
		/// <remarks>
		/// Il valore associato alla chiave non puo' essere nullo o vuoto.
		/// </remarks>
		public String Value { 
			get {
				return _value;
			}
			private set {
				// An empty value throws ArgumentNullException, so a line like key="" fails while
				// the file is being read.
				if (String.IsNullOrEmpty(value)) {
					throw new ArgumentNullException("Il valore non puo essere null o vuoto");
				}
				_value = value;
			}
		}
		#endregion
	}
}
