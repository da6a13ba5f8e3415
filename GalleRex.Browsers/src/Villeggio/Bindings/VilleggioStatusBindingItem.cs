using System.ComponentModel;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// A row of a status list, or a single status object: it reads the status and the setup's
    /// names, and tells the bound controls which property changed.
    /// </summary>
    public abstract class VilleggioStatusBindingItem : INotifyPropertyChanged, IVilleggioStatusBindingItem, IVilleggioStatusItem
    {
        #region Fields

        private VilleggioSetupV8 _setup;
        private VilleggioStatus _status;

        #endregion

        #region Constructor

        /// <summary>
        /// Sets the setup, then the status, so OnStatusChanged of a derived class finds the setup.
        /// </summary>
        protected VilleggioStatusBindingItem(VilleggioSetupV8 setup, VilleggioStatus status)
        {
            Setup = setup;
            Status = status;
        }

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Properties

        public VilleggioSetupV8 Setup
        {
            get { return _setup; }
            set
            {
                _setup = value;
                OnSetupChanged();
            }
        }

        public VilleggioSetupDataV8 SetupData
        {
            get { return (VilleggioSetupDataV8)_setup.Setup; }
        }

        public VilleggioStatus Status
        {
            get { return _status; }
            set
            {
                _status = value;
                OnStatusChanged();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Called when the setup is replaced.
        /// </summary>
        public virtual void OnSetupChanged()
        {
        }

        /// <summary>
        /// Called when the status is replaced; derived classes subscribe to its sections here.
        /// </summary>
        public virtual void OnStatusChanged()
        {
        }

        public void OnNotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
