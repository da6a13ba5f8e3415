using System;
using System.Drawing;
using System.Windows.Forms;
using GalleRex.Browsers.PlantManagement.Users;
using GalleRex.Browsers.Printing;
using GalleRex.Localization;

namespace GalleRex.Browsers.Modules
{
    /// <summary>
    /// A page of a module, shown by the main window under its localized title. The host calls
    /// InitPage once, then LoadData whenever the module's setup is replaced.
    /// </summary>
    public class ModulePage : UserControl, IStringManaged
    {
        #region Fields

        private readonly BrowserModule _module;
        private readonly string _titleKey;
        private readonly Image _icon;

        #endregion

        #region Constructor

        public ModulePage()
        {
        }

        public ModulePage(BrowserModule module, string titleKey, Image icon)
        {
            _module = module;
            _titleKey = titleKey;
            _icon = icon;
        }

        #endregion

        #region Properties

        public BrowserModule Module
        {
            get { return _module; }
        }

        public StringManager StringManager
        {
            get { return _module.StringManager; }
        }

        /// <summary>
        /// The page's title in the current language.
        /// </summary>
        public string Title
        {
            get { return StringManager.GetString(_titleKey); }
        }

        public Image Icon
        {
            get { return _icon; }
        }

        public virtual Permission PermissionToView
        {
            get { return Permission.None; }
        }

        public virtual Permission PermissionToEdit
        {
            get { return Permission.None; }
        }

        public virtual bool IsPrintable
        {
            get { return false; }
        }

        /// <summary>
        /// The control the user edited last.
        /// </summary>
        protected ModuleEditSource ModificationSource { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the page's controls; runs once per page. From then on the page's texts follow
        /// the language.
        /// </summary>
        public virtual void InitPage()
        {
            StringManager.SetControlText(this);
            StringManager.LanguadeIDChanged += new EventHandler(StringManager_LanguageChanged);
        }

        private void StringManager_LanguageChanged(object sender, EventArgs e)
        {
            StringManager.SetControlText(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _module != null)
            {
                StringManager.LanguadeIDChanged -= new EventHandler(StringManager_LanguageChanged);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the page to the module's setup; may run more than once.
        /// </summary>
        public virtual void LoadData()
        {
        }

        /// <summary>
        /// Shows a value the page refused, through the module's message boxes.
        /// </summary>
        protected virtual void OnDataError(Exception ex)
        {
            Module.ManagedMsgBox.ShowMessage(this, ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        protected virtual void SetModificationSource(Control sender)
        {
            ModificationSource = new ModuleEditSource(this, sender);
        }

        public virtual ModulePagePrintData GetPrintData()
        {
            return new ModulePagePrintData(Title);
        }

        #endregion
    }
}
