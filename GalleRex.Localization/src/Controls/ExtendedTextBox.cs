using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Media;

namespace GalleRex.Localization.Controls
{
	/// <summary>
	/// Rappresenta una casella di testo con funzionalità avanzate per la validazione degli input dell'utente.
	/// </summary>
	public class ExtendedTextBox : TextBox
	{
		#region Constants
		/// <summary>
		/// This is 0x0302, the Windows paste message.
		/// </summary>
		private const int WM_PASTE = 0x0300 | 0x2;
		#endregion

		private bool invalidated;
		private bool suppressTextChanged;
		private bool modified;

		public ExtendedTextBox()
		{
			invalidated = false;
			suppressTextChanged = false;
			modified = false;
		}

		/// <summary>
		/// Invalida la casella di testo.
		/// </summary>
		public virtual void InvalidateText()
		{
			invalidated = true;
			suppressTextChanged = true;
			// The placeholder is written with TextChanged suppressed, so it does not count as a
			// user edit.
			this.Text = "????????????????";
			suppressTextChanged = false;
		}

		/// <summary>
		/// Valida la casella di testo.
		/// </summary>
		public virtual void ValidateText()
		{
			invalidated = false;
		}

		/// <summary>
		/// Emette un segnale di errore.
		/// </summary>
		protected void InvalidOperationBeep()
		{
			SystemSounds.Beep.Play();
		}

		private void RemoveInvalidatedText()
		{
			invalidated = false;
			suppressTextChanged = true;
			this.Text = string.Empty;
			suppressTextChanged = false;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (invalidated)
			{
				// While the text is invalidated, deleting characters of the placeholder is refused
				// with a beep.
				if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
				{
					InvalidOperationBeep();
					e.Handled = true;
					e.SuppressKeyPress = true;
				}
			}
			else
			{
				//Check for text modification
				if (e.KeyCode == Keys.Return && modified)
				{
					modified = false;
					OnUserModification(EventArgs.Empty);
				}
			}

			base.OnKeyDown(e);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// The first printable character clears the placeholder, so the typed character
			// replaces it completely.
			if (invalidated && !Char.IsControl(e.KeyChar))
			{
				RemoveInvalidatedText();
			}

			base.OnKeyPress(e);
		}

		#region Clipboard
		protected override void WndProc(ref Message m)
		{
			// A text paste also clears the placeholder before the paste is processed.
			if (invalidated && m.Msg == WM_PASTE && Clipboard.ContainsText())
			{
				RemoveInvalidatedText();
			}

			base.WndProc(ref m);
		}
		#endregion
	
		protected override void OnTextChanged(EventArgs e)
		{
			// Programmatic changes made under suppression neither mark the box as modified nor
			// raise TextChanged.
			if (!suppressTextChanged)
			{
				modified = true;
				base.OnTextChanged(e);
			}
		}

		protected override void OnGotFocus(EventArgs e)
		{
			// Only edits made during this focus period are reported when focus is lost.
			modified = false;

			base.OnGotFocus(e);
		}

		protected override void OnLostFocus(EventArgs e)
		{
			if (modified)
			{
				modified = false;
				OnUserModification(EventArgs.Empty);
			}

			base.OnLostFocus(e);
		}

		/// <summary>
		/// Evento generato alla modifica da parte dell'utente.
		/// </summary>
		[Description("Occurs when the user modifies data")]
		public event EventHandler UserModification;

		/// <summary>
		/// Genera l'evento<see cref="UserModification"/>.
		/// </summary>
		protected virtual void OnUserModification(EventArgs e)
		{
			if (UserModification != null)
				UserModification(this, e);
		}
	}

}
