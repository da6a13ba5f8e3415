using System;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Modules
{
    /// <summary>
    /// A panel module of the program: it owns the setup being edited and tells its pages when
    /// the setup is replaced.
    /// </summary>
    public abstract class BrowserModule
    {
        #region Fields

        private readonly string _directoryPath;
        private DeviceSetup _setup;

        #endregion

        #region Constructors

        protected BrowserModule(string directoryPath)
        {
            _directoryPath = directoryPath;
        }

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
                if (SetupChanged != null)
                {
                    SetupChanged(this, EventArgs.Empty);
                }
            }
        }

        #endregion

        #region Events

        public event EventHandler SetupChanged;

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
