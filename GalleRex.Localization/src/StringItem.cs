using System;

namespace GalleRex.Localization {

	// Implementazione di un elemento stringa
	/// <summary>
	/// Implementazione di stringhe con testo personalizzabile.
	/// </summary>
	public class StringItem {
		
		#region Campi
		// Testo dell'elemento
		private String _text;
		// Chiave di estrazione della stringa dalla tabella stringhe
		private String _key;
		// Riferimento al gestore stringhe che ha costruito l'oggetto
		private StringManager _manager;
		// Dato da associare all'oggetto
		private Object _data;
		#endregion

		#region Costruttore
		/// <summary>
		/// Costruisce un nuovo oggetto StringItem inizializzandone il valore del testo e del dato
		/// associato
		/// </summary>
		/// <param name="text">Testo dell'elemento stringa</param>
		/// <param name="data">Dato associato all'elemento stringa</param>
		/// <remarks>
		/// La stringa creata non appartiene ad alcun gestore di stringhe dell'applicazione, pertanto
		/// non potra' produrre alcun evento di aggiornamento.
		/// </remarks>
		public StringItem(String text, Object data) {
			// Verifico gli argomenti
			if (text == null) {
				throw new ArgumentNullException("Il testo della stringa non può essere null");
			}
			if (data == null) {
				throw new ArgumentNullException("Il dato della stringa non può essere null");
			}

			_text = text;
			_key = null;
			_manager = null;
			_data = data;
		}

		/// <summary>
		/// Costruisce un nuovo oggetto StringItem a partire da una stringa traducibile riconosciuta
		/// dal gestore di stringhe specificato e ne inizializza il valore e l'associazione con il
		/// dato specificato.
		/// </summary>
		/// <param name="strManager">Gestore di stringhe di riferimento</param>
		/// <param name="key">Chiave della stringa</param>
		/// <param name="data">Dato da associare</param>
		/// <remarks>
		/// La stringa costruita riconosce eventi di aggiornamento associati al gestore di stringhe
		/// che gli e' stato associato.
		/// </remarks>
		public StringItem(StringManager strManager, String key, Object data) {

			// Verifico gli argomenti
			if (strManager == null) {
				throw new ArgumentNullException("Il gestore stringhe non può essere null");
			}
			// Only keys accepted by IsTranslationKey are allowed, so every item built this way can
			// later be refreshed by UpdateText.
			if (!StringManager.IsTranslationKey(key)) {
				throw new ArgumentException("La chiave della stringa deve essere traducibile");
			}
			
			// The text is resolved now and changes only when UpdateText is called.
			_text = strManager.GetString(key);
			_key = key;
			_manager = strManager;
			// Unlike the plain-text constructor, this one accepts null data.
			_data = data;
		}
		
		/// <summary>
		/// Costruisce un nuovo oggetto StringItem a partire da una stringa traducibile riconosciuta
		/// dal gestore di stringhe specificato, associando al nuovo oggetto un dato nullo
		/// </summary>
		/// <param name="strManager">Gestore di stringhe di riferimento</param>
		/// <param name="key">Chiave della stringa</param>
		public StringItem(StringManager strManager, String key) {

			// Verifico gli argomenti
			if (strManager == null) {
				throw new ArgumentNullException("Il gestore stringhe non può essere null");
			}
			if (!StringManager.IsTranslationKey(key)) {
                throw new ArgumentException("La chiave della stringa deve essere traducibile");
			}
			
			_text = strManager.GetString(key);
			_key = key;
			_manager = strManager;
			_data = null;
		}

		/// <summary>
		/// Costruisce un nuovo oggetto StringItem a partire da una stringa, associando
		/// al nuovo oggetto un dato nullo
		/// </summary>
		/// <param name="text">Testo dell'elemento stringa</param>
		public StringItem(String text) {
			// Verifico gli argomenti
			if (text == null) {
				throw new ArgumentNullException("Il testo della stringa non può essere null");
			}

			_text = text;
			_key = null;
			_manager = null;
			_data = null;
		}

		#endregion

		#region Metodi Object
		/// <summary>
		/// Esegue la conversione dell'oggetto StringItem alla rappresentzione di tipo string
		/// </summary>
		/// <returns>Stringa di caratteri rappresentante la stringa</returns>
		public override string ToString() {
			return _text;
		}

		/// <summary>
		/// Determina se due oggetti stringa specificati sono uguali
		/// </summary>
		/// <param name="obj">Stringa da comparare</param>
		/// <remarks>
		/// Le stringhe sono uguali se hanno lo stesso testo, la stessa chiave e lo stesso dato
		/// </remarks>
		public override bool Equals(object obj) {
			StringItem item = obj as StringItem;
			if (item == null) {
				return false;
			}

			// Items are equal only if text, key and data all match. A null key or null data equals
			// only null. GetHashCode uses only the text, which equal items always share.
			bool result = _text.Equals(item._text);
			if (result) {
				if (_key != null) {
					result = _key.Equals(item._key);
				} else {
					result = (item._key == null);
				}
			}
			if (result) {
				if (_data != null) {
					result = _data.Equals(item._data);
				} else {
					result = (item._data == null);
				}
			}
			return result;
		}

		/// <summary>
		/// Ottiene l'hash code dell'oggetto string
		/// </summary>
		public override int GetHashCode() {
			return _text.GetHashCode();
		}		
		#endregion

		#region Proprietà
		/// <summary>
		/// Ottiene il testo associato all'elemento stringa
		/// </summary>
		public string Text {
			get {
				return _text;
			}
		}
		/// <summary>
		/// Ottiene la chiave di estrazione della stringa costruita a partire da un gestore stringhe.
		/// </summary>
		/// <remarks>
		/// Il metodo restituisce un riferimento nullo se la stringa è stata costruita tramite
		/// una stringa normale non appartenente ad alcun gestore
		/// </remarks>
		public string Key {
			get {
				return _key;
			}
		}
		/// <summary>
		/// Ottiene il dato associato all'elemento stringa
		/// </summary>
		public object Data {
			get {
				return _data;
			}
		}
		#endregion

		#region Metodi
		/// <summary>
		/// Aggiorna il testo dell'oggetto stringa tramite gestore specificato
		/// </summary>
		public StringItem UpdateText() {
			// Items built from plain text have no key or manager and keep their text. The method
			// returns this so calls can be chained.
			if (_key != null && Key != String.Empty && _manager != null) {
				_text = _manager.GetString(_key);
			}
			return this;
		}
		#endregion

		#region Metodi statici
		/// <summary>
		/// Estrae da una serie di stringhe quella che in dato specificato
		/// </summary>
		/// <param name="items">Serie di stringhe in cui ricercare</param>
		/// <param name="data">Dato di ricerca</param>
		/// <returns>Riferimento all'oggetto ricercato</returns>
		/// <remarks>
		/// Se il dato non viene trovato viene generata un'eccezine
		/// </remarks>
		public static StringItem GetItemFromList(StringItem[] items, object data) {
			// Verifica degli argomenti
			if (items == null || data == null) {
				throw new ArgumentNullException();
			}

			// The first match wins. Items with null data never match, and when nothing matches the
			// method throws instead of returning null.
			foreach (StringItem item in items) {
				if (item.Data != null && item.Data.Equals(data)) {
					return item;
				}
			}

			// Non trovato, lancia eccezione
			throw new ArgumentException("Il dato selezionato non è presente nella lista");
		}

		#endregion
	}
}
