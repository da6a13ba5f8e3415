using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// A row of a setup list, or a single object of setup options: its properties read and write
    /// the setup's bytes and tell the bound controls when they change. Bindings write a value only
    /// when it differs from the property's (ChangedValueTypeDescriptionProvider).
    /// </summary>
    [TypeDescriptionProvider(typeof(ChangedValueTypeDescriptionProvider))]
    public abstract class VilleggioBindingItem : INotifyPropertyChanged, IVilleggioSetupItem
    {
        #region Fields

        private VilleggioSetupV8 _setup;
        private readonly int _index;

        /// <summary>
        /// The items that told all their values changed while a binding writes a value; null when
        /// no write runs.
        /// </summary>
        [ThreadStatic]
        private static List<VilleggioBindingItem> _changedWhileWriting;

        #endregion

        #region Constructor

        /// <summary>
        /// A single object, not a row of a list.
        /// </summary>
        protected VilleggioBindingItem(VilleggioSetupV8 data)
            : this(data, -1)
        {
        }

        /// <summary>
        /// The row at index of a list. Index is set before the setup, so OnSetupChanged can read it.
        /// </summary>
        protected VilleggioBindingItem(VilleggioSetupV8 data, int index)
        {
            _index = index;
            Setup = data;
        }

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Index of the row in its list; -1 for a single object.
        /// </summary>
        public int Index
        {
            get { return _index; }
        }

        /// <summary>
        /// The setup read and written. Setting it calls OnSetupChanged.
        /// </summary>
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
            get { return (VilleggioSetupDataV8)Setup.Setup; }
        }

        /// <summary>
        /// True when the options that only advanced mode shows hold their default; setting true
        /// puts them back to the default, false does nothing. Without advanced options: always
        /// true.
        /// </summary>
        public virtual bool IsBaseOperationModeCompatible
        {
            get { return true; }
            set { }
        }

        #endregion

        #region Methods

        /// <summary>
        /// True when the section holds the same bytes as its twin in the default setup.
        /// </summary>
        protected static bool SameBytes(ByteArraySection section, ByteArraySection defaultSection)
        {
            return section.GetBytes(0, section.Length).SequenceEqual(defaultSection.GetBytes(0, defaultSection.Length));
        }

        /// <summary>
        /// Writes the bytes of the section's twin in the default setup over it.
        /// </summary>
        protected static void CopyBytes(ByteArraySection section, ByteArraySection defaultSection)
        {
            section.SetBytes(0, defaultSection.GetBytes(0, defaultSection.Length));
        }

        /// <summary>
        /// Runs when the setup is set: overrides subscribe the sections they show. The binding
        /// source reads every bound property again afterwards.
        /// </summary>
        public virtual void OnSetupChanged()
        {
        }

        /// <summary>
        /// A binding's write of a property. An item that tells all its values changed during the
        /// write tells it once the write ends: under Mono a list that tells so makes its grid
        /// rebuild the rows, and the grid would lose the cell whose value it is committing.
        /// </summary>
        internal static void WriteValue(PropertyDescriptor property, object component, object value)
        {
            if (_changedWhileWriting != null)
            {
                property.SetValue(component, value);
                return;
            }
            _changedWhileWriting = new List<VilleggioBindingItem>();
            try
            {
                property.SetValue(component, value);
            }
            finally
            {
                List<VilleggioBindingItem> changed = _changedWhileWriting;
                _changedWhileWriting = null;
                foreach (VilleggioBindingItem item in changed)
                {
                    item.OnNotifyPropertyChanged(string.Empty);
                }
            }
        }

        public void OnNotifyPropertyChanged(string propertyName)
        {
            if (_changedWhileWriting != null && propertyName.Length == 0)
            {
                if (!_changedWhileWriting.Contains(this))
                    _changedWhileWriting.Add(this);
                return;
            }
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
