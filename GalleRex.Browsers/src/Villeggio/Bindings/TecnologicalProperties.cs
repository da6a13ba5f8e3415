/*
 * Binds the eight technological names as one object of options. Each property reads or writes one
 * slot of the setup's TecnologicalName section, with property N mapped to slot N-1. A setup change
 * subscribes to edits of that section, and each edited slot raises PropertyChanged for the
 * property with the same number.
 */
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The eight technological names of the setup (16 characters each). They are shown in every
    /// mode, so they are always compatible with base mode.
    /// </summary>
    internal class TecnologicalProperties : VilleggioBindingItem
    {
        #region Constructor

        /// <summary>
        /// A single object with no row index, so Index stays -1.
        /// </summary>
        public TecnologicalProperties(VilleggioSetupV8 data) : base(data)
        {
        }

        #endregion

        #region Properties

        public string TecnologicalName1
        {
            get { return SetupData.TecnologicalName[0]; }
            set { SetupData.TecnologicalName[0] = value; }
        }

        public string TecnologicalName2
        {
            get { return SetupData.TecnologicalName[1]; }
            set { SetupData.TecnologicalName[1] = value; }
        }

        public string TecnologicalName3
        {
            get { return SetupData.TecnologicalName[2]; }
            set { SetupData.TecnologicalName[2] = value; }
        }

        public string TecnologicalName4
        {
            get { return SetupData.TecnologicalName[3]; }
            set { SetupData.TecnologicalName[3] = value; }
        }

        public string TecnologicalName5
        {
            get { return SetupData.TecnologicalName[4]; }
            set { SetupData.TecnologicalName[4] = value; }
        }

        public string TecnologicalName6
        {
            get { return SetupData.TecnologicalName[5]; }
            set { SetupData.TecnologicalName[5] = value; }
        }

        public string TecnologicalName7
        {
            get { return SetupData.TecnologicalName[6]; }
            set { SetupData.TecnologicalName[6] = value; }
        }

        public string TecnologicalName8
        {
            get { return SetupData.TecnologicalName[7]; }
            set { SetupData.TecnologicalName[7] = value; }
        }

        #endregion

        #region Methods

        public override void OnSetupChanged()
        {
            base.OnSetupChanged();
            // Subscribed on each setup as it is set, so any edit the section reports reaches the
            // bound controls.
            SetupData.TecnologicalName.OnElementModified += new IndexedElementModifiedEventHandler(TecnologicalName_OnElementModified);
        }

        private void TecnologicalName_OnElementModified(ByteArraySection section, int index)
        {
            // Maps the slot index to the property name: slot 0 raises TecnologicalName1 and slot 7
            // raises TecnologicalName8.
            OnNotifyPropertyChanged("TecnologicalName" + (index + 1));
        }

        #endregion
    }
}
