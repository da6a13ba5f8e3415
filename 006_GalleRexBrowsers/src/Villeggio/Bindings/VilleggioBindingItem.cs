using System.ComponentModel;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// A row of a setup list (the element of Index), or a single setup object: it reads and writes
    /// the setup and tells the bound controls which property changed.
    /// </summary>
    public abstract class VilleggioBindingItem : INotifyPropertyChanged, IVilleggioSetupItem
    {
        #region Fields

        private VilleggioSetupV8 _setup;
        private readonly int _index;

        #endregion

        #region Constructors

        protected VilleggioBindingItem(VilleggioSetupV8 data)
            : this(data, 0)
        {
        }

        protected VilleggioBindingItem(VilleggioSetupV8 data, int index)
        {
            _index = index;
            Setup = data;
        }

        #endregion

        #region Properties

        public int Index
        {
            get { return _index; }
        }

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

        /// <summary>
        /// True when nothing only the advanced mode shows differs from the default; setting true
        /// brings those values back to the default.
        /// </summary>
        public virtual bool IsBaseOperationModeCompatible
        {
            get { return true; }
            set { }
        }

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Methods

        /// <summary>
        /// Called when the setup is replaced; derived classes subscribe to its sections here.
        /// </summary>
        public virtual void OnSetupChanged()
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
