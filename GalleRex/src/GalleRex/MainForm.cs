/*
 * The main window of the setup editor. The constructor builds the File menu (one New item per
 * panel model, Open, Save, Save as, INI export, print preview, Exit) and the page and panel menus,
 * then starts a new setup of the chosen model. Two pieces of state are shared: the current module
 * and the file the setup was last opened from or saved to. NewSetup replaces the module and clears
 * the file name, OpenSetup and SaveSetup set it, and all three refresh the title from both.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GalleRex.Browsers.Villeggio;
using GalleRex.Browsers.Villeggio.Supervisor;
using GalleRex.Browsers.VilleggioCompactNGTRX;
using GalleRex.Browsers.VilleggioDomoNGTRX;

namespace GalleRex
{
    /// <summary>
    /// Finestra principale: ospita il modulo della centrale e le sue pagine. The pages' tabs are
    /// in MainForm.Pages.cs, the link to the panel in MainForm.Panel.cs.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Fields

        /// <summary>
        /// Passed to every module that NewSetup creates, so a new model keeps the language the
        /// window was started with.
        /// </summary>
        private readonly string _languageID;
        private readonly MenuStrip _menu = new MenuStrip();
        private readonly ToolStripMenuItem _fileMenu = new ToolStripMenuItem("&File");
        private readonly ToolStripMenuItem _newMenu = new ToolStripMenuItem("&New");
        private BrowserVilleggio _module;
        /// <summary>
        /// Null for a setup never opened or saved; then Save asks for a file, as Save as does, and
        /// the title shows (new).
        /// </summary>
        private string _fileName;

        #endregion

        #region Constructor

        public MainForm(VilleggioVersion model, string languageID)
        {
            _languageID = languageID;
            Width = 1024;
            Height = 720;

            // Each model gets its own New item, and the item's Tag holds the model that
            // NewMenuItem_Click reads back.
            foreach (VilleggioVersion version in Enum.GetValues(typeof(VilleggioVersion)))
            {
                ToolStripItem item = _newMenu.DropDownItems.Add(version.ToString(), null, new EventHandler(NewMenuItem_Click));
                item.Tag = version;
            }
            _fileMenu.DropDownItems.Add(_newMenu);
            _fileMenu.DropDownItems.Add("&Open...", null, new EventHandler(OpenMenuItem_Click));
            _fileMenu.DropDownItems.Add("&Save", null, new EventHandler(SaveMenuItem_Click));
            _fileMenu.DropDownItems.Add("Save &as...", null, new EventHandler(SaveAsMenuItem_Click));
            AddExportIniMenu();
            AddPrintPreviewMenu();
            _fileMenu.DropDownItems.Add(new ToolStripSeparator());
            _fileMenu.DropDownItems.Add("E&xit", null, new EventHandler(ExitMenuItem_Click));
            _menu.Items.Add(_fileMenu);
            AddPageMenus();
            // The panel menu must exist before NewSetup runs, because ShowPanelPages sets the
            // Enabled state of its items.
            CreatePanelMenu();
            MainMenuStrip = _menu;
            Controls.Add(_menu);

            // The window always opens on a new, unsaved setup of the model given at start.
            NewSetup(model);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The module of the panel model being edited.
        /// </summary>
        public BrowserVilleggio Module
        {
            get { return _module; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates the module of the chosen model, whose setup is new.
        /// </summary>
        public void NewSetup(VilleggioVersion model)
        {
            // Disconnects the module being replaced. On the first call from the constructor
            // _module is still null, and DisconnectPanel skips it.
            DisconnectPanel();
            // Every module is given the folder of the assembly that holds BrowserVilleggio.
            string directoryPath = Path.GetDirectoryName(typeof(BrowserVilleggio).Assembly.Location);
            switch (model)
            {
                case VilleggioVersion.CompactNGTRX:
                    _module = new BrowserVilleggioCompactNGTRX(directoryPath, _languageID);
                    break;
                case VilleggioVersion.DomoNGTRX:
                    _module = new BrowserVilleggioDomoNGTRX(directoryPath, _languageID);
                    break;
                // Models without a module class of their own use the base module, which is told
                // its model.
                default:
                    _module = new BrowserVilleggio(directoryPath, _languageID, model);
                    break;
            }
            _fileName = null;
            ShowModulePages();
            ShowPanelPages();
            UpdateTitle();
        }

        /// <summary>
        /// Opens the setup file in the current module. A file that is not a setup is refused
        /// with a message, and the open setup stays.
        /// </summary>
        public bool OpenSetup(string fileName)
        {
            // The file name and title change only after the module's open returns; any exception
            // becomes a message and a false result.
            try
            {
                _module.OpenSetup(fileName);
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
                return false;
            }
            _fileName = fileName;
            UpdateTitle();
            return true;
        }

        public void SaveSetup(string fileName)
        {
            // Exceptions from the module's save are not caught here, so the file name and title
            // keep their old values when saving fails.
            _module.SaveSetup(fileName);
            _fileName = fileName;
            UpdateTitle();
        }

        private void AskOpenSetup()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    OpenSetup(dialog.FileName);
                }
            }
        }

        private void AskSaveSetup(string fileName)
        {
            // A null name, from Save as or from Save on a setup never saved, asks for a file;
            // cancelling the dialog saves nothing.
            if (fileName == null)
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    fileName = dialog.FileName;
                }
            }
            SaveSetup(fileName);
        }

        protected virtual void ShowMessage(string text)
        {
            MessageBox.Show(this, text, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void UpdateTitle()
        {
            // For example, a Domo setup saved as C:\setups\home.set gives "GalleRex - Domo -
            // home.set".
            Text = "GalleRex - " + _module.VilleggioVersion + " - " + (_fileName == null ? "(new)" : Path.GetFileName(_fileName));
        }

        /// <summary>
        /// File > New > model: the item's Tag holds the model.
        /// </summary>
        private void NewMenuItem_Click(object sender, EventArgs e)
        {
            NewSetup((VilleggioVersion)((ToolStripItem)sender).Tag);
        }

        private void OpenMenuItem_Click(object sender, EventArgs e)
        {
            AskOpenSetup();
        }

        private void SaveMenuItem_Click(object sender, EventArgs e)
        {
            AskSaveSetup(_fileName);
        }

        private void SaveAsMenuItem_Click(object sender, EventArgs e)
        {
            AskSaveSetup(null);
        }

        private void ExitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region INI export

        private void AddExportIniMenu()
        {
            _fileMenu.DropDownItems.Add("Export &INI...", null, new EventHandler(ExportIniMenuItem_Click));
        }

        /// <summary>
        /// Writes the INI sections of the current setup to the file.
        /// </summary>
        public void ExportIni(string fileName)
        {
            IniManager.Write(fileName, _module.Setup.GetIniSections());
        }

        private void AskExportIni()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                // The dialog starts on the setup's own default INI file name, which the user can
                // change before writing.
                dialog.FileName = _module.Setup.IniFileDefaultName;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ExportIni(dialog.FileName);
                }
            }
        }

        private void ExportIniMenuItem_Click(object sender, EventArgs e)
        {
            AskExportIni();
        }

        #endregion
    }
}
