using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using GalleRex.Utilities;
using System.Media;

namespace GalleRex.Localization.Controls {
	/// <summary>
	/// Text box that edits a byte buffer of exactly EditLength characters. VerifyText keeps the
	/// displayed text and the buffer in step. Spaces can be shown as a marker, and UserModification
	/// fires on Return or when focus leaves the control.
	/// </summary>
	public class ZoneNameTextBox : TextBox {

		#region Costanti di classe
		// Carattere speciale di spazio
		public const char SPACE_CHAR = '·';
		
		// Lunghezza di default del campo di personalizzazione
		const  int DEFAULT_EDIT_LENGTH = 0x10;

		// Gestione messaggi di windows
		const int WM_PASTE = 0x302;
		#endregion

		#region Campi
		// Memorizza il massimo numero di caratteri disponibili per l'editing
		private int editLength;
		
		// Memorizza il nome di zona in formato testo di gioco
		private byte[] textData;

		// Bottone di visualizzazione spazi
		private RadioButton dotButton;

		// Memorizza l'eventuale testo non valido inserito dall'utente
		private bool invalidated;
		
		// Memorizza l'eventuale riempimento del testo con spazi o il valore nullo
		private bool fixedLengthText;

		// Memorizza se il controllo è stato modificato
		private bool modified;
		#endregion

		#region Costruttore
		public ZoneNameTextBox() {

			// Inizializzo i campi
			editLength = DEFAULT_EDIT_LENGTH;
			// The buffer length always equals editLength, and the TextData setter enforces this.
			textData = new byte[DEFAULT_EDIT_LENGTH];
			invalidated = false;
			fixedLengthText = true;
			modified = false;

			// Aggiorno la visualizzazione del nome
			VerifyText();

			// Creazione del bottone di visualizzazione spazi

			dotButton = new RadioButton();
			// The dot button is a square as tall as the client area, placed against the right
			// edge. OnSizeChanged repeats this layout.
			dotButton.Height = ClientSize.Height;
			dotButton.Width = dotButton.Height;
			dotButton.Left = ClientSize.Width - dotButton.Width;
			dotButton.Cursor = Cursors.Arrow;
			dotButton.AutoCheck = false;
			dotButton.Checked = false;
			dotButton.Click += new EventHandler(OnDotButton_Click);
			Controls.Add(dotButton);

		}
		#endregion

		#region Proprietà
		// Testo in formato dati
		[Browsable(false)]
		public virtual byte[] TextData {
			get {
				return textData;
			}
			set {
				
				if (value == null) {
					throw new ArgumentNullException("Il testo da editare non può essere null");
				}
				if (value.Length != editLength) {
					throw new ArgumentException("Dimensione errata del testo da editare: " + value.Length);
				}
				// The value is not stored directly. Setting Text goes through OnTextChanged and
				// VerifyText, which copy it into textData.
				Text = TextConvert.ByteArrayToString(value, fixedLengthText);
			}
		}

		[Browsable(false)]
		public virtual string TextString {
			get {
				return TextConvert.ByteArrayToString(textData, fixedLengthText);
			}
		}

		[Category("Behavior"),
		Browsable(true),
		DefaultValue(true),
		Description("Set the dot button visualization.")]
		public bool DotButtonVisible {
			get {
				return dotButton != null  && dotButton.Visible;
			}
			set {
				dotButton.Visible = value;
			}
		}

		[Category("Behavior"),
		Browsable(true),
		DefaultValue(false),
		Description("Set the space marker visualization.")]
		public bool ShowSpaces {
			get {
				return dotButton != null && dotButton.Checked;
			}
			set {
				dotButton.Checked = value;
				VerifyText();
			}
		}

		#region Editing length
		[Category("Behavior"),
		Browsable(true),
		DefaultValue(DEFAULT_EDIT_LENGTH),
		Description("Set the length of editable text.")]
		public int EditLength {
			get {
				return editLength;
			}
			set {
				// Controlla i valori validi
				if (value < 1 || value > 1024) {
					throw new ArgumentOutOfRangeException("Lunghezza del testo editabile non valida : " + value);
				}
				// Check dell'abilitazione dell'editing
				if (value != editLength) {
					// Nuovo buffer
					byte[] newArray = new byte[value];
					int count;
					
					// Riempimento buffer
					for (count=0; count < value; count++) {
						// Growing the buffer pads it with spaces, and shrinking it truncates.
						// Going from 16 to 20 adds 4 spaces.
						newArray[count] = (count < textData.Length) ? textData[count] : (byte)' ';
					}

					// Memorizzo la nuova lunghezza di editing
					editLength = value;

					// Memorizzo il testo di editing
					textData = newArray;

					// Verifico il testo e ne aggiorno la visualizzazione
					VerifyText();

					// Chiamo il gestore base
					base.OnTextChanged(EventArgs.Empty);
				}
			}
		}
		#endregion

		/// <summary>
		/// Ottiene o imposta il comportamento di riempimento della stringa con spazi in cui
		/// se la stringa è minore della lunghezza del controllo viene riempito con spazi,
		/// in caso contrario il comportamento di default del controllo base prevale.
		/// </summary>
		[Browsable(true),
		Description("Set the editing of fixed-length text."),
		Category("Behavior"),
		DefaultValue(true)]
		public bool FixedLengthText {
			get {
				return fixedLengthText;
			}
			set {
				fixedLengthText = value;
				VerifyText();
			}
		}
		#endregion

		#region Metodi
		public virtual void InvalidateText() {
			invalidated = true;
			int count;

			for (count=0; count < editLength; count++) {
				textData[count] = (byte)'?';
			}
			// Every byte becomes '?', and assigning the buffer refreshes the display. While
			// invalidated, delete keys are blocked and the next accepted input clears the buffer
			// first.
			TextData = textData;
			SelectionStart = 0;
			SelectionLength = 0;
		}

		public virtual void ValidateText() {
			invalidated = false;
		}
		
		#endregion

		#region Metodi di utilità
		// Emette il suono del beep per operazioni non valide
		protected void InvalidOperationBeep() {
			SystemSounds.Beep.Play();
		}

		// Restituisce il carattere di spazio corretto
		private char GetSpaceChar() {
			if (!ShowSpaces) {
				return ' ';
			} else {
				return SPACE_CHAR;
			}
		}

		// Verifico se il testo conrrente è valido e lo fisso se
		// gestione riempimento stringa
		// Restituisce true se il testo è stato cambiato altrimenti false
		private bool VerifyText() {
			
			// Costruisco il buffer testuale che rappresenta il comando visuale
			StringBuilder sb = new StringBuilder(Text);

			// Per tutti i caratteri della stringa sb
			int index = 0;
			int newSelectionStart = 0;
			int newSelectionLength = SelectionLength;
			// Spaces are swapped to the marker or back according to ShowSpaces. Invalid characters
			// are removed without advancing index, so index can lag behind count. The selection
			// shrinks when a removed character lay inside it. newSelectionStart follows the
			// characters kept before the old caret.
			for (int count = 0; count < TextLength; count++) {
				
				char c = Text[count];

				if (c == ' ' && ShowSpaces) {
					sb[index] = SPACE_CHAR;
					index++;
				} else if (c == SPACE_CHAR && !ShowSpaces) {
					sb[index] = ' ';
					index++;
				} else 	if (c !=  SPACE_CHAR && !TextConvert.IsValidDisplayChar(c)) {
					// Memorizzo nuova selezione
					sb.Remove(index, 1);
					if (newSelectionStart <= index && newSelectionStart + newSelectionLength > index) {
						newSelectionLength--;
					}
				} else {
					index++;
				}

				if (count < this.SelectionStart) {
					newSelectionStart = index;
				}
			}

			// Fisso la stringa ad EditLength
			if (fixedLengthText && sb.Length < editLength) {
				// Padding uses the displayed space character, so the marker appears when
				// ShowSpaces is on.
				sb.Append(GetSpaceChar(), editLength - sb.Length);
			}
			// Controllo dimensione visualizzazione massima
			if (sb.Length > editLength) {
				sb.Remove(editLength, sb.Length - editLength);
			}
			

			// Copio il textbuffer internamente nell'array del testo ed
			// imposto i caratteri corretti
			bool changed = false;
			int ind;
			byte val;

			for (ind=0; ind < editLength; ind++) {
				if (ind < sb.Length) {
					val = (byte)sb[ind];
					// '·' is U+00B7, which fits in a byte, so the comparison finds the marker and
					// stores it as a plain space.
					if (val == SPACE_CHAR) {
						val = (byte)' ';
					}
					if (val != textData[ind]) {
						 textData[ind] = val;
						changed = true;
					}
				} else {
					// Positions past the text are set to 0, which marks the end of a text shorter
					// than the buffer.
					if (textData[ind] != 0) {
						textData[ind] = 0;
						changed = true;
					}
				}
			}

			// Aggiornamento visualizzazione, evitando riordino cursore e selezione
			// Verificando che la stringa sia effettivamente cambiata
			String newStr = sb.ToString();
			// Text is set only when it differs, because setting it re-enters OnTextChanged and
			// VerifyText. The second pass finds nothing to change and stops.
			if (Text != newStr) {
				Text = newStr;
				this.SelectionStart = newSelectionStart;
				this.SelectionLength = newSelectionLength;
			}

			return changed;
		}

		// Cancella il testo
		private void RemoveInvalidatedText() {
			
			// Cancella tutte le stringhe
			invalidated = false;

			int selectionStart = SelectionStart;

			for (int count = 0; count < editLength; count++) {
				if (fixedLengthText) {
					textData[count] = (byte)' ';
				} else {
					// Without fixed length, spaces are kept before the caret so its position stays
					// valid, and the rest is zeroed.
					textData[count] = (byte)((count < selectionStart) ? ' '  : '\0');
				}
			}

			TextData = textData;
			SelectionStart = selectionStart;
		}
		#endregion

		#region Metodi esterni
		// Gestore eventi sui comandi
		protected override void OnKeyDown(KeyEventArgs e) {
			// While invalidated, Backspace and Delete are suppressed so the '?' fill cannot be
			// partly erased.
			if (invalidated) {
				// Blocco i tasti di cancellazione
				if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete) {
					InvalidOperationBeep();
					e.Handled = true;
					e.SuppressKeyPress = true;
				}
			} else if (e.KeyCode == Keys.Return) {
				// ATTENZIONE!!!
				// Questo evento serve a risolvere il problema della
				// perdita del focus da parte del control dopo l'invio del
				// messaggio di tastiera Return.
				// Questo non accade per gli altri tasti, per i quali il controllo
				// prosegue con la successiva notifica TextChanged
				if (modified) {
					modified = false;
					OnUserModification(EventArgs.Empty);
				}

			}

			// Chiamo il gestore base
			base.OnKeyDown(e);
		}

		// Gestione pressione tasti
		protected override void OnKeyPress(KeyPressEventArgs e) {
			// Se il carattere è stampabile
			if (!Char.IsControl(e.KeyChar)) {
				// Se è un ' ' devo sostituirlo con lo spazio marcato
				if (e.KeyChar == ' ' && ShowSpaces) {
					e.KeyChar = SPACE_CHAR;
				} else if (!TextConvert.IsValidDisplayChar(e.KeyChar)) {
					// Carattere non valido
					InvalidOperationBeep();
					e.Handled = true;
				}

				if (!e.Handled) {
					// Se la stringa non è stata validata
					if (invalidated) {
						// Testo non valido. Rimozione di eventuali
						// caratteri non validi
						if (SelectionStart < editLength) {
							RemoveInvalidatedText();
						}
					}
					
					// Se la stringa è della dimenzione massima e non è selezionata,
					// l'inserimento deve avvenire sull'ultimo carattere, che deve essere uno spazio
					if (SelectionLength == 0 && TextLength >= editLength) {
						// When the text is full and nothing is selected, a character can be
						// inserted only if the last character is a space and the caret is inside
						// the text. VerifyText then cuts off the surplus character.
						if (Text[editLength-1] != GetSpaceChar() ||
							SelectionStart >= editLength) {
							 InvalidOperationBeep();
							 e.Handled = true;
						}
					}
				}
			}

			// Segnalo il gestore base
			base.OnKeyPress(e);
		}

		// Gestione Intercettazione messaggi
		protected override void WndProc(ref Message m) {
			
			// Flag di chiamata proec base
			bool callBase = true;

			switch (m.Msg) {
				// A paste goes through only if the clipboard holds text made entirely of valid
				// characters. Otherwise it is blocked with a beep.
				case WM_PASTE:
					// Se c'è del testo negli appunti
					if (Clipboard.ContainsText()) {
						// Controllo l'appartenenza del testo a caratteri utilizzabili
                        bool ok = true;
						string str = Clipboard.GetText();
						char c;

						foreach (char tmp in str) {
							c = tmp;
							if (!TextConvert.IsValidDisplayChar(c)) {
                                ok = false;
								break;
							}
						}
						// Se ok
						if (ok) {
							// Se la stringa è invalidata
							if (invalidated) {
								// Cancello il contenuto
								RemoveInvalidatedText();
							}
						} else {
							callBase = false;
							// Emetto il messaggio di attenzione
							InvalidOperationBeep();
						}
					} else {
						// Carattere non valido
						callBase = false;
						InvalidOperationBeep();
					}
					break;
			}

			// Chiamo la procedura base se non ho bloccato il messaggio
			if (callBase) {
				base.WndProc(ref m);
			}

		}
		#endregion

		#region Eventi
		// Gestore evento TextChanged
		protected override void OnTextChanged(EventArgs e) {
			// Se il testo è cambiato
			if (VerifyText()) {
				// Memorizzo la modifica
				modified = true;

				// Chiamo il gestore base
				base.OnTextChanged(e);
			}
		}

		// Gestore evento di acquisizione del fuoco
		protected override void OnGotFocus(EventArgs e) {
			// Memorizzo lo stato di non modifica
			modified = false;

			// Chiamo il gestore base
			base.OnGotFocus(e);
		}

		// Gestore evento di perdita del fuoco
		protected override void OnLostFocus(EventArgs e) {
			// Se il controllo non contiene più il fuoco
			if (!ContainsFocus) {
				// The change is reported only once focus has left the whole control, including the
				// dot button.
				if (modified) {
					// Memorizzo lo stato di non modifica
					modified = false;
					OnUserModification(EventArgs.Empty);
				}

				// Chiamo il gestore base
				base.OnLostFocus(e);
			}
		}

		// Gestore evento di ridimensionamento
		protected override void OnSizeChanged(EventArgs e) {

			// Aggiorno interamente la visualizzazione del bottone
			dotButton.Height = ClientSize.Height;
			dotButton.Width = dotButton.Height;
			dotButton.Left = ClientSize.Width - dotButton.Width;

			// Chiamo il gestore base
			base.OnSizeChanged(e);
		}
		#endregion

		#region Eventi
		// Gestione evento Click sul DotButton
		private void OnDotButton_Click(object sender, EventArgs e) {
			// Cambio lo stato
			dotButton.Checked = !dotButton.Checked;

			// Aggiorno il testo
			VerifyText();

			// Focus runs OnGotFocus, which clears modified. The value is restored so a pending
			// edit is still reported.
			bool oldModified = modified;

			// Setto il focus sul controllo
			this.Focus();
			modified = oldModified;
		}
		#endregion

		#region UserModification event
		[Description("Occurs when the user modifies data")]
		public event EventHandler UserModification;

		protected virtual void OnUserModification(EventArgs e) {
			if (UserModification != null) {
				UserModification(this, e);
			}
		}
		#endregion
	}
}
