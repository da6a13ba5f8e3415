using System;
using System.Reflection;
using System.Windows.Forms;
using GalleRex.Browsers.Modules;
using GalleRex.Forms;
using GalleRex.Localization;

namespace GalleRex
{
    /// <summary>
    /// The module's pages in the main window: one tab per page under its title, the View menu's
    /// advanced mode, the Language menu and the test mode.
    /// </summary>
    public partial class MainForm
    {
        #region Module pages

        private TabControl _pagesTab;
        private ToolStripMenuItem _advancedModeItem;
        private ToolStripMenuItem _languageMenu;
        private bool _testMode;

        /// <summary>
        /// Set by the start switch /test: the module and its pages offer their test options.
        /// </summary>
        public bool TestMode
        {
            get { return _testMode; }
            set
            {
                _testMode = value;
                ApplyTestMode();
            }
        }

        /// <summary>
        /// The Language menu.
        /// </summary>
        public ToolStripMenuItem LanguageMenu
        {
            get { return _languageMenu; }
        }

        /// <summary>
        /// The tabs of the module's pages.
        /// </summary>
        public TabControl PagesTab
        {
            get { return _pagesTab; }
        }

        private void AddPageMenus()
        {
            _pagesTab = new TabControl();
            _pagesTab.Dock = DockStyle.Fill;
            Controls.Add(_pagesTab);

            ToolStripMenuItem viewMenu = new ToolStripMenuItem("&View");
            _advancedModeItem = new ToolStripMenuItem("&Advanced mode", null, new EventHandler(AdvancedModeItem_Click));
            viewMenu.DropDownItems.Add(_advancedModeItem);
            _menu.Items.Add(viewMenu);

            _languageMenu = new ToolStripMenuItem("&Language");
            _languageMenu.DropDownOpening += new EventHandler(LanguageMenu_DropDownOpening);
            _menu.Items.Add(_languageMenu);
        }

        /// <summary>
        /// Puts the pages of the module just made in the window, each under its title, builds them
        /// and loads the setup into them; they load it again whenever the setup is replaced.
        /// </summary>
        private void ShowModulePages()
        {
            foreach (TabPage tab in _pagesTab.TabPages)
            {
                foreach (Control page in tab.Controls)
                {
                    page.Dispose();
                }
            }
            _pagesTab.TabPages.Clear();

            _module.ManagedMsgBox = new MessageBoxManaged(this, _module.StringManager);
            foreach (ModulePage page in _module.Pages)
            {
                TabPage tab = new TabPage(page.Title);
                page.Dock = DockStyle.Fill;
                tab.Controls.Add(page);
                _pagesTab.TabPages.Add(tab);
                page.InitPage();
                page.LoadData();
            }
            _module.SetupChanged += new EventHandler(Module_SetupChanged);
            _module.StringManager.LanguadeIDChanged -= new EventHandler(StringManager_LanguadeIDChanged);
            _module.StringManager.LanguadeIDChanged += new EventHandler(StringManager_LanguadeIDChanged);
            _advancedModeItem.Checked = _module.IsAdvancedOperationMode;
            ApplyTestMode();
            // The pages' lists fill their pick lists (zone and user names) when they are handed a
            // setup, so the loaded pages are handed the new setup as after Open.
            _module.NewSetup();
        }

        private void Module_SetupChanged(object sender, EventArgs e)
        {
            foreach (ModulePage page in ((BrowserModule)sender).Pages)
            {
                page.LoadData();
            }
        }

        private void StringManager_LanguadeIDChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < _pagesTab.TabPages.Count; i++)
            {
                _pagesTab.TabPages[i].Text = _module.Pages[i].Title;
            }
        }

        private void AdvancedModeItem_Click(object sender, EventArgs e)
        {
            SetAdvancedMode(!_module.IsAdvancedOperationMode);
        }

        private void LanguageMenu_DropDownOpening(object sender, EventArgs e)
        {
            FillLanguageMenu();
        }

        /// <summary>
        /// Switches the pages to advanced or base mode; going to base mode may be refused, then
        /// the module stays in advanced mode.
        /// </summary>
        public void SetAdvancedMode(bool advanced)
        {
            _module.SetOperationMode(advanced);
            _advancedModeItem.Checked = _module.IsAdvancedOperationMode;
        }

        /// <summary>
        /// Lists the languages whose .lang files the module finds now, the current one checked.
        /// </summary>
        public void FillLanguageMenu()
        {
            _languageMenu.DropDownItems.Clear();
            StringManager strings = _module.StringManager;
            strings.LoadAvailableLanguages();
            foreach (LanguageInfo language in strings.Languages)
            {
                string id = language.ID;
                ToolStripMenuItem item = new ToolStripMenuItem(language.Text, null, new EventHandler(LanguageItem_Click));
                item.Tag = id;
                item.Checked = id == strings.LanguageID;
                _languageMenu.DropDownItems.Add(item);
            }
        }

        /// <summary>
        /// A language of the Language menu: the item's Tag holds its ID.
        /// </summary>
        private void LanguageItem_Click(object sender, EventArgs e)
        {
            SetLanguage((string)((ToolStripItem)sender).Tag);
        }

        public void SetLanguage(string languageID)
        {
            _module.StringManager.LanguageID = languageID;
        }

        private void ApplyTestMode()
        {
            if (_module == null)
            {
                return;
            }
            _module.TestMode = _testMode;
            if (!_testMode)
            {
                return;
            }
            foreach (ModulePage page in _module.Pages)
            {
                MethodInfo enableTestMode = page.GetType().GetMethod("EnableTestMode", Type.EmptyTypes);
                if (enableTestMode != null)
                {
                    enableTestMode.Invoke(page, null);
                }
            }
        }

        #endregion
    }
}
