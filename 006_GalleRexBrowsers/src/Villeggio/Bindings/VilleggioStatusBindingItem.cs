using System.ComponentModel;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// Data source of a status binding source: it shows a status read from the panel together with
    /// the setup that names its elements. A binding source hands it the new status or setup.
    /// </summary>
    public interface IVilleggioStatusItem
    {
        VilleggioSetupV8 Setup { get; set; }

        VilleggioStatus Status { get; set; }
    }

    /// <summary>
    /// A row of a status list: the list hands it the list's setup and status.
    /// </summary>
    public interface IVilleggioStatusBindingItem
    {
        VilleggioSetupV8 Setup { set; }

        VilleggioStatus Status { set; }
    }

    /// <summary>
    /// A row of a status list, or a single object of status values: its properties read the status
    /// and tell the bound controls when it changes.
    /// </summary>
    public abstract class VilleggioStatusBindingItem : INotifyPropertyChanged, IVilleggioStatusBindingItem, IVilleggioStatusItem
    {
        private VilleggioSetupV8 _setup;
        private VilleggioStatus _status;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The setup is set before the status, so OnStatusChanged can read both.
        /// </summary>
        protected VilleggioStatusBindingItem(VilleggioSetupV8 setup, VilleggioStatus status)
        {
            _setup = setup;
            Status = status;
        }

        public VilleggioSetupV8 Setup
        {
            get { return _setup; }
            set { _setup = value; }
        }

        public VilleggioSetupDataV8 SetupData
        {
            get { return (VilleggioSetupDataV8)Setup.Setup; }
        }

        /// <summary>
        /// The status shown. Setting it calls OnStatusChanged.
        /// </summary>
        public VilleggioStatus Status
        {
            get { return _status; }
            set
            {
                _status = value;
                OnStatusChanged();
            }
        }

        /// <summary>
        /// Runs when the status is set: overrides subscribe the status sections they show.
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
    }
}
