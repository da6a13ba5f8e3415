using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;

namespace GalleRex.Localization
{
	/// <summary>
	/// Gestisce la traduzione della GUI in più linguaggi.
	/// </summary>
	public class StringManager
	{
		#region Constants

		/// <summary>
		/// Identificativo del linguaggio inglese.
		/// </summary>
		/// <seealso cref="LanguageID"/>
		public const string DEFAULT_LANGUAGE = "en";

		/// <summary>
		/// Estensione dei file di linguaggio.
		/// </summary>
		public const string LANG_FILE_EXTENSION = "lang";

		/// <summary>
		/// Estensione dei file di immagine dei linguaggi.
		/// </summary>
		public const string LANGIMAGE_FILE_EXTENSION = "png";

		/// <summary>
		/// Prefisso da utilizzare nelle chiave che non devono essere tradotte.
		/// </summary>
		public const string DONT_TRANSLATE_PREFIX = "NO_TRAN_";

		/// <summary>
		/// Suffisso per le chiavi dei ToolTip.
		/// </summary>
		public const string TOOL_TIP_POSTFIX = "ToolTip";

		#endregion

		#region Private fields
		private string _baseName = string.Empty;
		private string _languageID = string.Empty;
		private string _folderPath = string.Empty;

		private const string BASE_SEPARATOR = "_";
		
		#region Caching
		/// <summary>
		/// Tabella contenente le coppie "chiave"-"testo".
		/// </summary>
		protected Dictionary<string, string> _stringTable = new Dictionary<string, string>();
		/// <summary>
		/// Lista dei linguaggi disponibili.
		/// </summary>
		protected List<LanguageInfo> _langList = new List<LanguageInfo>();
		#endregion

		#endregion //private fields

		#region Ctor
		public StringManager(string baseName, string folderPath) : this(baseName, folderPath, Application.CurrentCulture.TwoLetterISOLanguageName)
		{
		}
	
		public StringManager(string baseName, string folderPath, string lang)
		{
			// BaseName and FolderPath must be set before the language list is loaded, because
			// LanguageFiles builds its search pattern from them.
			BaseName = baseName;
			FolderPath = folderPath;
			LoadAvailableLanguages();
			// Set last, because a first ID that has no file falls back to DEFAULT_LANGUAGE. If
			// that file is missing as well, BuildDictionary throws.
			LanguageID = lang;
		}
		#endregion //Ctor

		#region Extensions
		protected List<IStringManagerExtension> _extensions = new List<IStringManagerExtension>();

		public void AddExtension(IStringManagerExtension extension)
		{
			_extensions.Add(extension);
		}

		public void AddExtensionRange(IList<IStringManagerExtension> extensions)
		{
			foreach (IStringManagerExtension extension in extensions)
			{
				_extensions.Add(extension);
			}
		}

		public IList<IStringManagerExtension> Extensions
		{
			get
			{
				return _extensions.AsReadOnly();
			}
		}
		#endregion Extensions
	
		#region Public methods
		/// <summary>
		/// Verifica se una chiave può essere tradotta.
		/// </summary>
		/// <param name="key">Chiave da verificare.</param>
		/// <returns>Indica se la chiave può essere tradotta.</returns>
		public static bool IsTranslationKey(string key)
		{
			return ((key != null) && (key != string.Empty) && (!key.StartsWith(DONT_TRANSLATE_PREFIX)));
		}
		#endregion

		#region Public properties
		/// <summary>
		/// Nome base dei file di linguaggio.
		/// </summary>
		public string BaseName
		{
			get { return _baseName; }
			protected set
			{
				if (string.IsNullOrEmpty(value))
				{
					throw new ArgumentNullException("Il nome base del gestore del linguaggio non può essere vuoto");
				}
				_baseName = value;
			}
		}

		/// <summary>
		/// Directory contenente i file di linguaggio.
		/// </summary>
		public string FolderPath
		{
			get { return _folderPath; }
			protected set
			{
				if (string.IsNullOrEmpty(value))
				{
					throw new ArgumentNullException("La directory di lavoro del gestore del linguaggio non può essere vuota");
				}
				if (!Directory.Exists(value))
				{
					throw new ArgumentNullException("La directory di lavoro del gestore del linguaggio " + value + " non esiste");
				}
				_folderPath = value;
			}
		}

		/// <summary>
		/// ID del linguaggio corrente.
		/// Se non viene caricabile, viene mantenuto il precedente.
		/// </summary>
		/// <seealso cref="StringManager.DEFAULT_LANGUAGE"/>
		public string LanguageID
		{
			get { return _languageID; }
			set 
			{
				if (string.IsNullOrEmpty(value))
				{
					throw new ArgumentNullException("L'ID del file di linguaggio non può essere null");
				}
				// Setting the same ID again does not reload the file or raise the event.
				if (_languageID.Equals(value))
				{
					return;
				}
				if (!File.Exists(GetLangFilePath(value)))
				{
					// A missing file leaves an already loaded language in place. Only the first
					// assignment falls back to DEFAULT_LANGUAGE.
					if (!string.IsNullOrEmpty(LanguageID))
					{
						return;
					}
					_languageID = StringManager.DEFAULT_LANGUAGE;
				}
				else
				{
					_languageID = value;
				}
				BuildDictionary();
				// The event is raised only after the new table is in place, so handlers read
				// strings of the new language.
				OnLanguadeIDChanged();
			}
		}

		/// <summary>
		/// Percorso del file di linguaggio corrente.
		/// </summary>
		public string LanguageFilename
		{
			get { return GetLangFilePath(LanguageID); }
		}

		/// <summary>
		/// Linguaggio corrente.
		/// </summary>
		/// <remarks>
		/// Il linguaggio corrente dev'essere uno dei linguaggi disponibili.
		/// </remarks>
		public LanguageInfo CurrentLanguage
		{
			get 
			{
				foreach (LanguageInfo info in _langList)
				{
					if (info.ID.Equals(_languageID))
					{
						return info;
					}
				}
				throw new Exception("Non riesco a trovare il descrittore del linguaggio corrente");
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("Il linguaggio non può essere null");
				}

				LanguageID = value.ID;
			}
		}

		/// <summary>
		/// Lista dei linguaggi disponibili.
		/// </summary>
		public List<LanguageInfo> Languages
		{
			get 
			{ 
				if (_langList.Count <= 0)
				{
					LoadAvailableLanguages();
				}
				return _langList; 
			}
		}

		/// <summary>
		/// Ottiene tutti i percorsi dei file di lingua nell'ordine di lettura.
		/// </summary>
		public string[] LanguageFiles
		{
			get
			{
				// The pattern is "<BaseName>_*.lang". For example, base "App" matches
				// "App_it.lang".
				return Directory.GetFiles(FolderPath, BaseName + BASE_SEPARATOR + "*" + "." + LANG_FILE_EXTENSION);
			}
		}

		/// <summary>
		/// Ottiene la stringa corrispondente alla chiave.
		/// </summary>
		/// <param name="key">Chiave da cercare.</param>
		/// <returns>Descrizione associata alla chiave richiesta.</returns>
		public string GetString(string key)
		{
			if (key == null)
			{
				throw new ArgumentNullException("La chiave non può essere null");
			}
			if (key.Length == 0)
			{
				throw new ArgumentException("La chiave non può essere vuota");
			}
			if (key.IndexOf(' ') >= 0)
			{
				throw new ArgumentException("La chiave " + key + " non può contenere spazi");
			}

			string strValue;
			if (!_stringTable.TryGetValue(key, out strValue))
			{
				// An unknown key is returned as it is, so an untranslated control shows its key.
				// Extensions are not applied in that case.
				return key;
			}

			foreach (IStringManagerExtension extension in _extensions)
			{
				// Extensions run in the order they were added, each one receiving the output of
				// the previous one.
				strValue = extension.CustomizeString(strValue);
			}

			return strValue;
		}

		/// <summary>
		/// Ottiene la stringa corrispondente alla chiave formattata con argomenti.
		/// </summary>
		/// <param name="key">Chiave da cercare.</param>
		/// <param name="arg0">Argomenti della stringa formattata.</param>
		/// <returns>Descrizione associata alla chiave richiesta formattata.</returns>
		public string GetString(string key, params object[] arg0)
		{
			return string.Format(GetString(key), arg0);
		}

		private string GetString(object obj)
		{
			if (obj == null)
			{
				return null;
			}
			if (obj.GetType() == typeof(string))
			{
				string key = obj.ToString();
				if (IsTranslationKey(key))
				{
					return GetString(key);
				}
			}
			else if (obj.GetType() == typeof(StringItem))
			{
				return ((StringItem)obj).UpdateText().Text;
			}
			return null;
		}

		/// <summary>
		/// Imposta il testo del controllo in base al Tag.
		/// Se il Tag non corrisponde a nessuna stringa non viene modificato.
		/// Viene effettuata anche la ricerca ricorsivamente su tutti i controlli contenuti.
		/// Non supporta la traduzione collegata agli eventi.
		/// </summary>
		/// <param name="ctrl">Controllo da tradurre.</param>
		/// <seealso cref="StringManager.SetControlText(Control)"/>
		public virtual void SetControlText(Control ctrl)
		{
			if (ctrl == null)
			{
				throw new ArgumentNullException("Il controllo non può essere null");
			}

			Type ctrlType = ctrl.GetType();

			//Switch to cross-instance StringManager-based translation if other instance is assigned
			if (typeof(IStringManaged).IsAssignableFrom(ctrlType))
			{
				IStringManaged strMgrCtrl = (IStringManaged)ctrl;
				// A control bound to another manager is translated entirely by that manager,
				// including its children, and this one stops here.
				if ((strMgrCtrl.StringManager != null) && (strMgrCtrl.StringManager != this))
				{
					strMgrCtrl.StringManager.SetControlText(ctrl);
					return;
				}
			}
			
			string ctrlStr = CheckTagForTranslation(ctrl.Tag);
			if (ctrlStr != null)
			{
				ctrl.Text = ctrlStr;
			}

			//Special common case
			if (typeof(MenuStrip).IsAssignableFrom(ctrlType))
			{
				foreach (ToolStripItem item in ((MenuStrip)ctrl).Items)
				{
					SetMenuText(item);
				}
			}
			else if (typeof(ToolStrip).IsAssignableFrom(ctrlType))
			{
				foreach (ToolStripItem item in ((ToolStrip)ctrl).Items)
				{
					SetMenuText(item);
				}
			}
			else if (typeof(DataGridView).IsAssignableFrom(ctrlType))
			{
				DataGridView grid = (DataGridView)ctrl;
				foreach (DataGridViewColumn column in grid.Columns)
				{
					SetGridColumnText(column);
				}
				grid.Invalidate();
			}
			else if (typeof(ListView).IsAssignableFrom(ctrlType))
			{
				ListView lisv = (ListView)ctrl;
				foreach (ColumnHeader column in lisv.Columns)
				{
					ctrlStr = CheckTagForTranslation(column.Tag);
					if (ctrlStr != null)
					{
						column.Text = ctrlStr;
					}
				}
				foreach (ListViewItem item in lisv.Items)
				{
					ctrlStr = CheckTagForTranslation(item.Tag);
					if (ctrlStr != null)
					{
						item.Text = ctrlStr;
					}
					// Subitem 0 is the item itself and was already handled above, so the loop
					// starts at 1.
					for (int i = 1; i < item.SubItems.Count; i++)
					{
						ListViewItem.ListViewSubItem subitem = item.SubItems[i];
						ctrlStr = CheckTagForTranslation(subitem.Tag);
						if (ctrlStr != null)
						{
							subitem.Text = ctrlStr;
						}
					}
				}
			}
			else if (typeof(ComboBox).IsAssignableFrom(ctrlType))
			{
				ComboBox cbo = (ComboBox)ctrl;
				for (int i = 0; i < cbo.Items.Count; i++)
				{
					if (cbo.Items[i].GetType() == typeof(StringItem))
					{
						// Putting the item back into Items makes the ComboBox redisplay the
						// updated text.
						cbo.Items[i] = ((StringItem)cbo.Items[i]).UpdateText();
					}
				}
			}
			else if (typeof(ListBox).IsAssignableFrom(ctrlType))
			{
				ListBox lst = (ListBox)ctrl;
				foreach (object item in lst.Items)
				{
					if (item.GetType() == typeof(StringItem))
					{
						((StringItem)item).UpdateText();
					}
				}
				if (lst.Sorted)
				{
					// Switching Sorted off and on sorts the items again by their translated text.
					lst.Sorted = false;
					lst.Sorted = true;
				}
				lst.Invalidate();
			}

			//Call recursively
			foreach (Control subCtrl in ctrl.Controls)
			{
				// Recursion covers every child, so translating a form translates all of its nested
				// controls.
				SetControlText(subCtrl);
			}
		}

		/// <summary>
		/// Carica dal disco la lista dei linguaggi disponibili.
		/// </summary>
		public void LoadAvailableLanguages()
		{
			_langList.Clear();

			string[] files = LanguageFiles;
			using (LangFileReader lfr = new LangFileReader())
			{
				for (int i = 0; i < files.Length; ++i)
				{
					// Unreadable files come back as null and are left out of the list.
					LanguageInfo info = ReadLanguageFileHeader(files[i]);
					if (info != null)
					{
						_langList.Add(info);
					}
				}
			}
		}
		#endregion

		#region Protected methods

		/// <summary>
		/// Imposta il testo del controllo di menu in base al Tag.
		/// Se il Tag non corrisponde a nessuna stringa non viene modificato.
		/// Viene effettuata anche la ricerca ricorsivamente su tutti i voci contenuti.
		/// </summary>
		/// <param name="menuItem">Voce di menu da tradurre.</param>
		/// <seealso cref="StringManager.SetControlText(Control)"/>
		protected virtual void SetMenuText(ToolStripItem menuItem)
		{
			Type menuType = menuItem.GetType();

			//Switch to cross-instance StringManager-based translation if other instance is assigned
			if (typeof(IStringManaged).IsAssignableFrom(menuType))
			{
				IStringManaged strMgrCtrl = (IStringManaged)menuItem;
				if ((strMgrCtrl.StringManager != null) && (strMgrCtrl.StringManager != this))
				{
					strMgrCtrl.StringManager.SetMenuText(menuItem);
					return;
				}
			}

			//Modify the menu text
			object strTag = menuItem.Tag;
			if (strTag != null)
			{
				if (strTag.GetType() == typeof(string))
				{
					string strKey = strTag.ToString();
					if (IsTranslationKey(strKey))
					{
						menuItem.Text = GetString(strKey);
					}
					// The tooltip is set only when "<tag>ToolTip" exists. Otherwise GetString
					// would put the key itself in the tooltip.
					string helpKey = (string)strTag + TOOL_TIP_POSTFIX;
					if (_stringTable.ContainsKey(helpKey))
					{
						menuItem.ToolTipText = GetString(helpKey);
					}
				}
				else if (strTag.GetType() == typeof(StringItem))
				{
					menuItem.Text = ((StringItem)strTag).UpdateText().Text;
				}
			}

			//Process subitems
			if (typeof(ToolStripDropDownItem).IsAssignableFrom(menuItem.GetType()))
			{
				foreach (ToolStripItem subitem in ((ToolStripDropDownItem)menuItem).DropDown.Items)
				{
					SetMenuText(subitem);
				}
			}
		}

		/// <summary>
		/// Imposta l'intestazione di una colonna di un datagrid view in base al Tag.
		/// Se il Tag non corrisponde a nessuna stringa non viene modificato.
		/// Vengono modificati anche gli eventuali valori contenuti.
		/// </summary>
		/// <param name="column">Colonna da tradurre.</param>
		/// <seealso cref="StringManager.SetControlText(Control)"/>
		protected void SetGridColumnText(DataGridViewColumn column)
		{
			string strCol = CheckTagForTranslation(column.Tag);
			if (strCol != null)
			{
				column.HeaderText = strCol;
			}

			if (column.GetType() == typeof(DataGridViewComboBoxColumn))
			{
				DataGridViewComboBoxColumn comboCol = (DataGridViewComboBoxColumn)column;
				foreach (object item in comboCol.Items)
				{
					if (item.GetType() == typeof(StringItem))
					{
						((StringItem)item).UpdateText();
					}
				}
			}
			else if (column.GetType() == typeof(DataGridViewTextBoxColumn))
			{
				foreach (DataGridViewRow row in column.DataGridView.Rows)
				{
					// Only StringItem cells are refreshed. Other cell values are left untouched.
					if (row != null && row.Cells[column.Index] != null && row.Cells[column.Index].Value != null)
					{
						object strCell = row.Cells[column.Index].Value;
						if (strCell.GetType() == typeof(StringItem))
						{
							((StringItem)strCell).UpdateText();
						}
					}
				}
			}
		}

		/// <summary>
		/// Evento che notifica il cambiamento del linguaggio. Viene chiamato aggiornando la proprietà LanguageID.
		/// <see cref="LanguageID"/>
		/// </summary>
		protected virtual void OnLanguadeIDChanged()
		{
			if (LanguadeIDChanged != null)
			{
				LanguadeIDChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Verifica se il tag del controllo deve essere tradotto o meno e, in caso, lo restituisce.
		/// </summary>
		/// <param name="tag">Proprietà Tag del controllo.</param>
		/// <returns>Stringa tradotta o null se il tag non è una key oppure è null.</returns>
		/// <seealso cref="StringManager.GetString(string)"/>
		/// <seealso cref="System.Windows.Forms.Control.Tag"/>
		protected virtual string CheckTagForTranslation(object tag)
		{
			string str = null;
			if (tag != null)
			{
				if (tag.GetType() == typeof(string))
				{
					string strKey = tag.ToString();
					if (IsTranslationKey(strKey))
					{
						str = GetString(strKey);
					}
				}
				else if (tag.GetType() == typeof(StringItem))
				{
					str = ((StringItem)tag).UpdateText().Text;
				}
			}
			return str;
		}

		/// <summary>
		/// Evento che notifica il cambiamento del linguaggio. Ereditato dall'interfaccia IStringManaged.
		/// </summary>
		/// <see cref="System.Windows.Forms.Control" />
		/// <seealso cref="GalleRex.Localization.IStringManaged"/>
		public event EventHandler LanguadeIDChanged = null;

		/// <summary>
		/// Restituisce il percorso del file di lingua relativo al LanguageID specificato.
		/// </summary>
		/// <param name="langId">LanguageID da ricercare.</param>
		/// <returns>Percorso del file di lingua.</returns>
		private string GetLangFilePath(string langId)
		{
			string fileName = BaseName + BASE_SEPARATOR + langId + "." + LANG_FILE_EXTENSION;
			return Path.Combine(FolderPath, fileName);
		}

		/// <summary>
		/// Costruisce la mappa chiave-valore sulla base del file di linguaggio corrente.
		/// </summary>
		private void BuildDictionary()
		{
			string filePath = GetLangFilePath(LanguageID);
			if (!File.Exists(filePath))
			{
				throw new FileNotFoundException("Il file di linguaggio " + Path.GetFileName(filePath) + " non esiste:\n" + filePath);
			}

			// A new table replaces the old one, so keys from the previous language never remain.
			_stringTable = new Dictionary<string,string>();
			using (LangFileReader lfr = new LangFileReader(filePath))
			{
				LangSection lsec = lfr.GetNextSection();
				
				bool isDesignData = false;
				while (lsec != null)
				{
					// A section with this name is not read for keys. After it, duplicate keys
					// replace earlier values; before it, a duplicate key is an error.
					if (lsec.Name == "*DATA_START*")
					{
						isDesignData = true;
					}
					else
					{
						for (int i = 0; i < lsec.GetItemCount(); i++)
						{
							LangItem litem = lsec.GetItem(i);
							// Keys with spaces are rejected here because GetString refuses them as
							// well.
							if (litem.Key.IndexOf(' ') >= 0)
							{
								throw new InvalidDataException("La chiave " + litem.Key + " non può contenere spazi");
							}
							if (_stringTable.ContainsKey(litem.Key))
							{
								if (isDesignData)
								{
									_stringTable.Remove(litem.Key);
								}
								else
								{
									throw new InvalidDataException("Chiave " + litem.Key + " duplicata nel file di stringhe");
								}
							}
							_stringTable.Add(litem.Key, litem.Value);
						}
					}
					lsec = lfr.GetNextSection();
				}
			}
		}

		/// <summary>
		/// Legge l'intestazione del file di linguaggio.
		/// </summary>
		/// <param name="filename">Percorso del file di linguaggio.</param>
		/// <returns>Informazioni del linguaggio.</returns>
		protected LanguageInfo ReadLanguageFileHeader(string filename)
		{
			LanguageInfo info = null;
			LangFileReader lfr = null;
			LangSection lsec = null;
			try
			{
				lfr = new LangFileReader(filename);

				//Section Info
				lsec = lfr.GetInfoSection();
				
				// The language ID is the file name after "<BaseName>_". For example, "App_it.lang"
				// gives "it".
				info = new LanguageInfo(Path.GetFileNameWithoutExtension(filename).Substring(BaseName.Length + BASE_SEPARATOR.Length), 
										lsec.GetItem("INFO_Language").Value);
			}
			catch (Exception ex)
			{
				// Any error is logged and null is returned, so one bad file does not stop the
				// others from loading.
				ErrorLogManager.LogError(ex, string.Format("Lettura file di lingua {0}", Path.GetFileName(filename)));
			}
			finally
			{
				if (lfr != null)
				{
					lfr.Close();
				}
			}
			return info;
		}

		#endregion
	}
}
