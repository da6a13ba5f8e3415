using System;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// What the radio siren and actuator lists share: their rows are learnt with the one
    /// siren/actuator code, and a row changed in the setup raises ItemChanged. Rows cannot be
    /// added or removed.
    /// </summary>
    public abstract class RadioSirenAndActuatorList<T> : VilleggioBinding<T> where T : VilleggioBindingItem
    {
        #region Constructor

        protected RadioSirenAndActuatorList(VilleggioSetupV8 data, VilleggioSetupV8 defaultData, uint count)
            : base(data)
        {
            for (int i = 0; i < count; i++)
            {
                Add(CreateRow(data, defaultData, i));
            }
            AllowNew = false;
            AllowRemove = false;
        }

        #endregion

        #region Events

        /// <summary>
        /// A row changed in the setup.
        /// </summary>
        public event EventHandler ItemChanged;

        #endregion

        #region Methods

        /// <summary>
        /// The row of the siren or actuator at index, made by the constructor.
        /// </summary>
        protected abstract T CreateRow(VilleggioSetupV8 data, VilleggioSetupV8 defaultData, int index);

        /// <summary>
        /// After a new siren and actuator code every radio siren and actuator has to be learnt
        /// again: all of them are deleted.
        /// </summary>
        public void DeleteAllRadioSirenAndActuator()
        {
            for (int i = 0; i < VilleggioSetupDataV8.SIREN_COUNT; i++)
            {
                SetupData.RadioSirenZone.SetConnected(i, false);
            }
            for (int i = 0; i < VilleggioSetupDataV8.ACTUATOR_COUNT; i++)
            {
                SetupData.ActuatorZone.SetConnected(i, false);
            }
        }

        protected void OnItemChanged(int index, string propertyName)
        {
            if (index < Count)
            {
                this[index].OnNotifyPropertyChanged(propertyName);
                Raise(ItemChanged);
            }
        }

        #endregion
    }
}
