using System;
using System.Collections.Generic;
using GalleRex.Browsers.Devices;
using GalleRex.Forms;
using GalleRex.Localization;

namespace GalleRex.Browsers.Modules
{
    /// <summary>
    /// A panel module of the program: it owns the setup being edited and tells its pages when
    /// the setup is replaced. Its link to the panel is in BrowserModule.Panel.cs.
    /// </summary>
    public abstract partial class BrowserModule
    {
        #region Fields

        private readonly string _directoryPath;
        private DeviceSetup _setup;
        private bool _isAdvancedOperationMode = true;
        private MessageBoxManaged _managedMsgBox;
        private readonly List<ModulePage> _pages = new List<ModulePage>();

        #endregion

        #region Constructor

        protected BrowserModule(string directoryPath)
        {
            _directoryPath = directoryPath;
        }

        #endregion

        #region Events

        public event EventHandler SetupChanged;

        public event EventHandler ModuleModeChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Folder of the module's data files.
        /// </summary>
        public string DirectoryPath
        {
            get { return _directoryPath; }
        }

        /// <summary>
        /// The setup being edited. Replacing it raises SetupChanged.
        /// </summary>
        public DeviceSetup Setup
        {
            get { return _setup; }
            protected set
            {
                _setup = value;
                OnSetupReplaced();
                if (SetupChanged != null)
                {
                    SetupChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The module's strings in the current language.
        /// </summary>
        public abstract StringManager StringManager { get; }

        /// <summary>
        /// The module's pages, in the order the main window shows them.
        /// </summary>
        public List<ModulePage> Pages
        {
            get { return _pages; }
        }

        /// <summary>
        /// True while the pages show every option; base mode hides the advanced ones.
        /// Changing it raises ModuleModeChanged.
        /// </summary>
        public bool IsAdvancedOperationMode
        {
            get { return _isAdvancedOperationMode; }
            protected set
            {
                _isAdvancedOperationMode = value;
                if (ModuleModeChanged != null)
                {
                    ModuleModeChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The module's message boxes; the host sets one owned by its window.
        /// </summary>
        public MessageBoxManaged ManagedMsgBox
        {
            get { return _managedMsgBox ?? (_managedMsgBox = new MessageBoxManaged(null, StringManager)); }
            set { _managedMsgBox = value; }
        }

        /// <summary>
        /// Set by the start switch for tests of the panel: the pages offer their test options.
        /// </summary>
        public bool TestMode { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Replaces the setup with a new one built from the module's default.
        /// </summary>
        public abstract void NewSetup();

        /// <summary>
        /// Replaces the setup with the one saved in the file, converted to the module's format.
        /// A file that is not a setup, or of a version the module can't convert, throws and
        /// leaves the current setup in place.
        /// </summary>
        public abstract void OpenSetup(string fileName);

        public void SaveSetup(string fileName)
        {
            _setup.Save(fileName);
        }

        #endregion
    }
}
