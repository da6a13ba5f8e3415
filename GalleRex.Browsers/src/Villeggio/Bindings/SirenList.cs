using System;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The radio sirens of the setup, one row per siren (SIREN_COUNT).
    /// </summary>
    public class SirenList : RadioSirenAndActuatorList<VilleggioSiren>
    {
        #region Constructor

        public SirenList(VilleggioSetupV8 data, VilleggioSetupV8 defaultData)
            : base(data, defaultData, VilleggioSetupDataV8.SIREN_COUNT)
        {
        }

        #endregion

        #region Events

        /// <summary>
        /// The NG-TRX setting or information of a siren changed in the setup.
        /// </summary>
        public event EventHandler SirenOptionNGTRXChanged;

        #endregion

        #region Methods

        protected override VilleggioSiren CreateRow(VilleggioSetupV8 data, VilleggioSetupV8 defaultData, int index)
        {
            return new VilleggioSiren(data, defaultData, index);
        }

        /// <summary>
        /// Subscribes the siren sections of the new setup.
        /// </summary>
        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            SetupData.RadioSirenName.OnElementModified += new IndexedElementModifiedEventHandler(RadioSirenName_OnElementModified);
            SetupData.RadioSirenZone.OnElementModified += new IndexedElementModifiedEventHandler(RadioSirenZone_OnElementModified);
            SetupData.PeripheralNGTRXConfig.OnElementModified += new IndexedElementModifiedEventHandler(PeripheralNGTRXConfig_OnElementModified);
            SetupData.InfoPeripheralNGTRX.OnElementModified += new IndexedElementModifiedEventHandler(InfoPeripheralNGTRX_OnElementModified);
        }

        private void RadioSirenName_OnElementModified(ByteArraySection section, int index)
        {
            OnItemChanged(index, "Name");
        }

        /// <summary>
        /// Whether a siren is learnt also tells whether it is an NG-TRX siren.
        /// </summary>
        private void RadioSirenZone_OnElementModified(ByteArraySection section, int index)
        {
            OnItemChanged(index, "Connected");
            Raise(SirenOptionNGTRXChanged);
        }

        private void PeripheralNGTRXConfig_OnElementModified(ByteArraySection section, int index)
        {
            OnSirenOptionNGTRXChanged(index, "SupervisorIntervalNGTRX");
        }

        private void InfoPeripheralNGTRX_OnElementModified(ByteArraySection section, int index)
        {
            OnSirenOptionNGTRXChanged(index, "SirenModelNGTRX");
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
