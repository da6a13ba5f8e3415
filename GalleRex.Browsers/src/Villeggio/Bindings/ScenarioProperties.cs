using System;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The scenario timings and the split of the 16 sectors into areas (SectorPerArea). Exit delay
    /// and din-don interval are shown only in advanced mode.
    /// </summary>
    internal class ScenarioProperties : VilleggioBindingItem
    {
        #region Fields
        /// <summary>
        /// Defaults used by IsBaseOperationModeCompatible; null when no default data is given.
        /// </summary>
        private ScenarioProperties _default;
        #endregion

        #region Constructor
        public ScenarioProperties(VilleggioSetupV8 data) : this(data, null)
        {
        }

        public ScenarioProperties(VilleggioSetupV8 data, VilleggioSetupV8 defaultData) : base(data)
        {
            if (defaultData != null) _default = new ScenarioProperties(defaultData);
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised when the split of sectors into areas changes, and on a new setup.
        /// </summary>
        public event EventHandler SectorPerAreaChanged;
        #endregion

        #region Properties
        public ScenarioType SectorPerArea
        {
            get { return SetupData.SectorPerAreaType; }
        }

        public byte ExitDelay
        {
            get { return SetupData.ExitDelay.Value; }
            set { SetupData.ExitDelay.Value = value; }
        }

        public byte DinDonInterval
        {
            get { return SetupData.DinDonInterval.Value; }
            set { SetupData.DinDonInterval.Value = value; }
        }

        /// <summary>
        /// True when exit delay and din-don interval hold their defaults; setting true puts them
        /// back.
        /// </summary>
        public override bool IsBaseOperationModeCompatible
        {
            get { return ExitDelay == _default.ExitDelay && DinDonInterval == _default.DinDonInterval; }
            set
            {
                if (!value) return;
                ExitDelay = _default.ExitDelay;
                DinDonInterval = _default.DinDonInterval;
            }
        }
        #endregion

        #region Methods
        public override void OnSetupChanged()
        {
            base.OnSetupChanged();
            SetupData.SectorPerArea.OnSectionModified += new SectionModifiedEventHandler(SectorPerArea_OnSectionModified);
            SetupData.ExitDelay.OnSectionModified += new SectionModifiedEventHandler(ExitDelay_OnSectionModified);
            SetupData.DinDonInterval.OnSectionModified += new SectionModifiedEventHandler(DinDonInterval_OnSectionModified);
            RaiseSectorPerAreaChanged();
        }

        private void SectorPerArea_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            RaiseSectorPerAreaChanged();
        }

        private void ExitDelay_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("ExitDelay");
        }

        private void DinDonInterval_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("DinDonInterval");
        }

        private void RaiseSectorPerAreaChanged()
        {
            if (SectorPerAreaChanged != null)
                SectorPerAreaChanged(this, EventArgs.Empty);
        }
        #endregion
    }
}
