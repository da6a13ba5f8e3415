using System;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The radio sirens of the setup, one row per siren (SIREN_COUNT). Rows cannot be added or
    /// removed.
    /// </summary>
    public class SirenList : VilleggioBinding<VilleggioSiren>
    {
        #region Events

        /// <summary>
        /// A siren changed in the setup.
        /// </summary>
        public event EventHandler ItemChanged;
        /// <summary>
        /// The NG-TRX setting or information of a siren changed in the setup.
        /// </summary>
        public event EventHandler SirenOptionNGTRXChanged;

        #endregion

        public SirenList(VilleggioSetupV8 data, VilleggioSetupV8 defaultData)
            : base(data)
        {
            for (int i = 0; i < VilleggioSetupDataV8.SIREN_COUNT; i++)
            {
                Add(new VilleggioSiren(data, defaultData, i));
            }
            AllowNew = false;
            AllowRemove = false;
        }

        #region Methods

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

        /// <summary>
        /// Subscribes the siren sections of the new setup.
        /// </summary>
        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            SetupData.RadioSirenName.OnElementModified += (section, index) => OnSirenChanged(index, "Name");
            SetupData.RadioSirenZone.OnElementModified += RadioSirenZone_OnElementModified;
            SetupData.PeripheralNGTRXConfig.OnElementModified += (section, index) => OnSirenOptionNGTRXChanged(index, "SupervisorIntervalNGTRX");
            SetupData.InfoPeripheralNGTRX.OnElementModified += (section, index) => OnSirenOptionNGTRXChanged(index, "SirenModelNGTRX");
        }

        private void OnSirenChanged(int index, string propertyName)
        {
            if (index < Count)
            {
                this[index].OnNotifyPropertyChanged(propertyName);
                Raise(ItemChanged);
            }
        }

        /// <summary>
        /// Whether a siren is learnt also tells whether it is an NG-TRX siren.
        /// </summary>
        private void RadioSirenZone_OnElementModified(ByteArraySection section, int index)
        {
            OnSirenChanged(index, "Connected");
            Raise(SirenOptionNGTRXChanged);
        }

        private void OnSirenOptionNGTRXChanged(int index, string propertyName)
        {
            if (index < Count)
            {
                this[index].OnNotifyPropertyChanged(propertyName);
                Raise(SirenOptionNGTRXChanged);
            }
        }

        #endregion
    }
}
