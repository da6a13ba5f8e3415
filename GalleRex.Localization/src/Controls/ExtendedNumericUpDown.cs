using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalleRex.Localization.Controls {
	// Reimplementazione di un controllo di inserimento intero
	// in grado di produrre eventi di modifiche utente
	public class ExtendedNumericUpDown : NumericUpDown {

		// Variabili membro
		private bool modified;	// Memorizza l'avvenuta modifica del valore

		// Costruttore pubblico
		public ExtendedNumericUpDown() {
			modified = false;
		}		

		// Metodo di gestione degli eventi di tastiera
		protected override void OnKeyDown(KeyEventArgs e) {

			// Return commits the edit. The event fires once per batch of text changes, and the
			// flag is cleared before raising it, so a handler that changes the text starts a new
			// batch.
			if (e.KeyCode == Keys.Return) {
				if (modified) {
					modified = false;
					OnUserModification(EventArgs.Empty);
				}
			}

			// Chiamo il gestore base
			base.OnKeyDown(e);
		}

		// Gestore evento di modifica del testo
		protected override void OnTextChanged(EventArgs e) {
			// Memorizzo la modifica
			modified = true;

			// Chiamo il gestore base
			base.OnTextChanged(e);
		}

		// Metodo di gestione dell'evento perdita del fuoco
		protected override void OnLostFocus(EventArgs e) {

			// Focus can move to the inner edit box, which is still part of this control. Only
			// leaving the whole control reports the pending change.
			if (!ContainsFocus) {
				if (modified) {
					// Memorizzo lo stato di non modifica
					modified = false;
					OnUserModification(EventArgs.Empty);
				}
			}

			// Chiamo il gestore base
			base.OnLostFocus(e);
		}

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
