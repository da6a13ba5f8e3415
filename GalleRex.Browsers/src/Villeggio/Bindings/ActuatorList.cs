/*
 * Lists the setup's radio actuators as VilleggioActuator rows, one per index, each built from the
 * setup, its defaults and the index through the base list. When the setup changes, it hooks the
 * sections for actuator names, actuator zones and sectors per area. Element edits in the first two
 * become item change notices for the Name and Connected properties of the row with the same index.
 * Edits to the sectors per area section become SectorPerAreaChanged.
 */
using System;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The radio actuators of the setup, one row per actuator (ACTUATOR_COUNT).
    /// </summary>
    public class ActuatorList : RadioSirenAndActuatorList<VilleggioActuator>
    {
        #region Constructor

        public ActuatorList(VilleggioSetupV8 data, VilleggioSetupV8 defaultData)
            : base(data, defaultData, VilleggioSetupDataV8.ACTUATOR_COUNT)
        {
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised when the sectors per area section is modified, and when a new setup leaves the
        /// list with at least one row.
        /// </summary>
        public event EventHandler SectorPerAreaChanged;

        #endregion

        #region Methods

        protected override VilleggioActuator CreateRow(VilleggioSetupV8 data, VilleggioSetupV8 defaultData, int index)
        {
            return new VilleggioActuator(data, defaultData, index);
        }

        /// <summary>
        /// Subscribes the actuator sections of the new setup, then raises SectorPerAreaChanged so
        /// the page offers the areas of its scenario.
        /// </summary>
        protected override void OnSetupChanged()
        {
            base.OnSetupChanged();

            SetupData.RadioActuatorName.OnElementModified += new IndexedElementModifiedEventHandler(RadioActuatorName_OnElementModified);
            SetupData.ActuatorZone.OnElementModified += new IndexedElementModifiedEventHandler(ActuatorZone_OnElementModified);
            SetupData.SectorPerArea.OnSectionModified += new SectionModifiedEventHandler(SectorPerArea_OnSectionModified);

            // When the list is empty, the event is not raised on a setup change.
            if (Count > 0)
            {
                Raise(SectorPerAreaChanged);
            }
        }

        private void RadioActuatorName_OnElementModified(ByteArraySection section, int index)
        {
            // The element index from the section is used directly as the row index.
            OnItemChanged(index, "Name");
        }

        private void ActuatorZone_OnElementModified(ByteArraySection section, int index)
        {
            OnItemChanged(index, "Connected");
        }

        private void SectorPerArea_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            Raise(SectorPerAreaChanged);
        }

        #endregion
    }
}
