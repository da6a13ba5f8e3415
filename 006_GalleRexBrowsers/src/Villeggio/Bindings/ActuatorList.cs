using System;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The radio actuators of the setup, one row per actuator (ACTUATOR_COUNT).
    /// </summary>
    public class ActuatorList : RadioSirenAndActuatorList<VilleggioActuator>
    {
        #region Events

        public event EventHandler SectorPerAreaChanged;

        #endregion

        public ActuatorList(VilleggioSetupV8 data, VilleggioSetupV8 defaultData)
            : base(data, VilleggioSetupDataV8.ACTUATOR_COUNT, i => new VilleggioActuator(data, defaultData, i))
        {
        }

        #region Methods

        /// <summary>
        /// Subscribes the actuator sections of the new setup, then raises SectorPerAreaChanged so
        /// the page offers the areas of its scenario.
        /// </summary>
        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            SetupData.RadioActuatorName.OnElementModified += (section, index) => OnItemChanged(index, "Name");
            SetupData.ActuatorZone.OnElementModified += (section, index) => OnItemChanged(index, "Connected");
            SetupData.SectorPerArea.OnSectionModified += SectorPerArea_OnSectionModified;

            if (Count > 0)
            {
                Raise(SectorPerAreaChanged);
            }
        }

        private void SectorPerArea_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            Raise(SectorPerAreaChanged);
        }

        #endregion
    }
}
