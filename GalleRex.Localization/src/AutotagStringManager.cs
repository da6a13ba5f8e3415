using System;
using System.Text;
using System.Windows.Forms;

namespace GalleRex.Localization
{
	/// <summary>
	/// Estende le funzionalità di base di <see cref="StringManager"/> includendo la gestione degli help bubble.
	/// </summary>
	public class AutotagStringManager : StringManager
	{
		#region Constants

		/// <summary>
		/// Suffisso per le chiavi di aiuto.
		/// </summary>
		public const string HELP_STRING_POSTFIX = "HelpString";

		#endregion

		/// <summary>
		/// Fornitore di aiuto per HelpString.
		/// </summary>
		private HelpProvider _helpProvider = new HelpProvider();

		public AutotagStringManager(string baseName, string folderPath) : base(baseName, folderPath)
		{
		}

		/// <summary>
		/// Genera una stringa nel formato del file di lingua per un determinato controllo.
		/// </summary>
		/// <param name="frm">Form da cui generare.</param>
		/// <returns>Stringa generata in formato di file di lingua.</returns>
		public string GenerateTags(Form frm)
		{
			// All keys use the form name as prefix. For example, form "Main" with button "Ok"
			// gives "Main_Ok_Text", "Main_Ok_ToolTip" and "Main_Ok_HelpString".
			string prefix = frm.Name;
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(prefix + "_" + frm.Name + "_Text=\"" + frm.Text + "\"");
			foreach (Control ctrl in frm.Controls)
			{
				sb.Append(GenerateTags(ctrl, prefix));
			}
			return sb.ToString();
		}

		/// <summary>
		/// Genera una stringa nel formato del file di lingua per un determinato controllo.
		/// </summary>
		/// <param name="ctrl">Controllo da cui generare.</param>
		/// <param name="prefix">Prefisso delle chiavi (di solito nome del form).</param>
		/// <returns>Stringa generata in formato di file di lingua.</returns>
		public string GenerateTags(Control ctrl, string prefix)
		{
			StringBuilder sb = new StringBuilder();
			// The current Text is quoted as the starting value. The tooltip and help text start
			// empty.
			sb.AppendLine(prefix + "_" + ctrl.Name + "_Text=\"" + ctrl.Text + "\"");
			sb.AppendLine(prefix + "_" + ctrl.Name + "_ToolTip=\"\"");
			sb.AppendLine(prefix + "_" + ctrl.Name + "_HelpString=\"\"");
			// Nested controls keep the same prefix, so their keys are flat under the form name.
			foreach (Control subCtrl in ctrl.Controls)
			{
				sb.Append(GenerateTags(subCtrl, prefix));
			}
			return sb.ToString();
		}

		/// <summary>
		/// Genera una stringa nel formato del file di lingua per un determinato controllo e la visualizza.
		/// </summary>
		/// <param name="frm">Form da cui generare.</param>
		public void GenerateAndShowTags(Form frm)
		{
			Form f = new Form();
			TextBox t = new TextBox();
			f.SetBounds(100, 100, 400, 430);
			f.Controls.Add(t);
			t.Multiline = true;
			t.ScrollBars = ScrollBars.Vertical;
			t.SetBounds(10, 10, 380, 380);
			t.Text = GenerateTags(frm);
			// The dialog is modal over the given form.
			f.ShowDialog(frm);
		}
		
		/// <summary>
		/// Imposta l'informazioni di aiuto (HelpString) del controllo in base al Tag o al nome del controllo.
		/// Se la chiave non corrisponde a nessuna stringa non viene modificato.
		/// </summary>
		/// <param name="ctrl">Controllo da tradurre.</param>
		/// <seealso cref="StringManager.SetControlText(Control)"/>
		public virtual void SetControlHelp(Control ctrl)
		{
			if (ctrl == null)
			{
				throw new ArgumentNullException("Il controllo non può essere null");
			}

			object tag = ctrl.Tag;
			string controlKey;
			// A string Tag takes priority over the control name as the key base. For example, Tag
			// "Save" gives "SaveHelpString".
			if ((tag != null) && (typeof(string).IsAssignableFrom(tag.GetType())))
			{
				controlKey = tag + HELP_STRING_POSTFIX;
			}
			else
			{
				controlKey = ctrl.Name + HELP_STRING_POSTFIX;
			}

			// Help is set only for keys that exist, so a control without a key keeps its previous
			// help string.
			if (_stringTable.ContainsKey(controlKey))
			{
				_helpProvider.SetHelpString(ctrl, GetString(controlKey));
			}
		}
	}
}
