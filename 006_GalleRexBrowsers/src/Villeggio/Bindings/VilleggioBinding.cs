using System;
using System.ComponentModel;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// A list of setup rows: a new setup is handed to every row, then OnSetupChanged runs.
    /// </summary>
    public class VilleggioBinding<T> : BindingList<T>, IVilleggioSetupItem where T : VilleggioBindingItem
    {
        private VilleggioSetupV8 _setup;

        public event EventHandler SetupChanged;

        public VilleggioBinding(VilleggioSetupV8 data)
        {
            Setup = data;
        }

        public VilleggioSetupV8 Setup
        {
            get { return _setup; }
            set
            {
                _setup = value;
                foreach (T item in Items)
                {
                    item.Setup = value;
                }
                OnSetupChanged();
            }
        }

        public VilleggioSetupDataV8 SetupData
        {
            get { return (VilleggioSetupDataV8)Setup.Setup; }
        }

        public virtual bool IsBaseOperationModeCompatible
        {
            get { return true; }
            set { }
        }

        protected virtual void OnSetupChanged()
        {
            if (SetupChanged != null)
                SetupChanged(this, EventArgs.Empty);
        }
    }
}
