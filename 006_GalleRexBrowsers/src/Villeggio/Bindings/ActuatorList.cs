using System;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The radio actuators of the setup, one row per actuator (ACTUATOR_COUNT). Rows cannot be
    /// added or removed.
    /// </summary>
    public class ActuatorList : VilleggioBinding<VilleggioActuator>
    {
        #region Events

        /// <summary>
        /// An actuator changed in the setup.
        /// </summary>
        public event EventHandler ItemChanged;
        public event EventHandler SectorPerAreaChanged;

        #endregion

        public ActuatorList(VilleggioSetupV8 data, VilleggioSetupV8 defaultData)
            : base(data)
        {
            for (int i = 0; i < VilleggioSetupDataV8.ACTUATOR_COUNT; i++)
            {
                Add(new VilleggioActuator(data, defaultData, i));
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
        /// Subscribes the actuator sections of the new setup, then raises SectorPerAreaChanged so
        /// the page offers the areas of its scenario.
        /// </summary>
        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            SetupData.RadioActuatorName.OnElementModified += (section, index) => OnActuatorChanged(index, "Name");
            SetupData.ActuatorZone.OnElementModified += (section, index) => OnActuatorChanged(index, "Connected");
            SetupData.SectorPerArea.OnSectionModified += SectorPerArea_OnSectionModified;

            if (Count > 0)
            {
                Raise(SectorPerAreaChanged);
            }
        }

        private void OnActuatorChanged(int index, string propertyName)
        {
            if (index < Count)
            {
                this[index].OnNotifyPropertyChanged(propertyName);
                Raise(ItemChanged);
            }
        }

        private void SectorPerArea_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            Raise(SectorPerAreaChanged);
        }

        #endregion
    }
}
