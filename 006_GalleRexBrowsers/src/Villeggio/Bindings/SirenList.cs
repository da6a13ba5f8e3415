using System;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The radio sirens of the setup, one row per siren (SIREN_COUNT).
    /// </summary>
    public class SirenList : RadioSirenAndActuatorList<VilleggioSiren>
    {
        #region Events

        /// <summary>
        /// The NG-TRX setting or information of a siren changed in the setup.
        /// </summary>
        public event EventHandler SirenOptionNGTRXChanged;

        #endregion

        public SirenList(VilleggioSetupV8 data, VilleggioSetupV8 defaultData)
            : base(data, VilleggioSetupDataV8.SIREN_COUNT, i => new VilleggioSiren(data, defaultData, i))
        {
        }

        #region Methods

        /// <summary>
        /// Subscribes the siren sections of the new setup.
        /// </summary>
        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            SetupData.RadioSirenName.OnElementModified += (section, index) => OnItemChanged(index, "Name");
            SetupData.RadioSirenZone.OnElementModified += RadioSirenZone_OnElementModified;
            SetupData.PeripheralNGTRXConfig.OnElementModified += (section, index) => OnSirenOptionNGTRXChanged(index, "SupervisorIntervalNGTRX");
            SetupData.InfoPeripheralNGTRX.OnElementModified += (section, index) => OnSirenOptionNGTRXChanged(index, "SirenModelNGTRX");
        }

        /// <summary>
        /// Whether a siren is learnt also tells whether it is an NG-TRX siren.
        /// </summary>
        private void RadioSirenZone_OnElementModified(ByteArraySection section, int index)
        {
            OnItemChanged(index, "Connected");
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
