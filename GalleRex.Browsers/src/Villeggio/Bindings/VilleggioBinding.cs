using System;
using System.ComponentModel;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// A setup list of rows with a fixed count: the rows read and write the list's setup.
    /// </summary>
    public class VilleggioBinding<T> : BindingList<T>, IVilleggioSetupItem where T : VilleggioBindingItem
    {
        #region Fields

        VilleggioSetupV8 _setup;

        #endregion

        #region Constructor

        public VilleggioBinding(VilleggioSetupV8 data)
        {
            // The rows are added by the derived constructor, so only the list's own sections are
            // subscribed here.
            Setup = data;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setup of the list and of every row. Setting it calls OnSetupChanged.
        /// </summary>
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

        public VilleggioSetupDataV8 SetupData { get { return (VilleggioSetupDataV8)Setup.Setup; } }

        /// <summary>
        /// True when every row is; setting true makes every row compatible, false does nothing.
        /// </summary>
        public virtual bool IsBaseOperationModeCompatible
        {
            get
            {
                foreach (T item in Items)
                {
                    if (!item.IsBaseOperationModeCompatible)
                        return false;
                }
                return true;
            }
            set
            {
                if (!value) return;
                foreach (T item in Items)
                {
                    if (!item.IsBaseOperationModeCompatible)
                        item.IsBaseOperationModeCompatible = true;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs when the setup is set, after the rows have it.
        /// </summary>
        protected virtual void OnSetupChanged()
        {
        }

        /// <summary>
        /// Raises a list event.
        /// </summary>
        protected void Raise(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}
