using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// A control device as the scenario tabs show it: the sectors it may arm (its permission mask)
    /// and proposes (its proposed masks), one check list per area, and its flags and predefined
    /// scenario (its control device flags). Device d uses mask and flag d: the board keypad 0, the
    /// keypads 1 to 16 (keypad k at k + 1, as VilleggioDeviceSetupConversionV5ToV6 writes them),
    /// the remote controls permission 17, proposed 17 and 18, flags 17, the SMS permission 18,
    /// proposed 19 and 20. Sector s of area a is bit a * SectorPerAreaValue + s of a mask.
    /// The scenario tabs are shown only in advanced mode, so all of it is compared with the default.
    /// </summary>
    internal abstract class ScenarioMaskItem : VilleggioBindingItem
    {
        #region Fields
        private readonly VilleggioSetupV8 _defaultData;
        private readonly int _flagIndex;
        private readonly int _permittedIndex;
        private readonly int[] _proposedIndexes;
        #endregion

        #region Constructor
        /// <summary>
        /// flagIndex -1: the device has no flags.
        /// </summary>
        protected ScenarioMaskItem(VilleggioSetupV8 data, VilleggioSetupV8 defaultData, int index, int flagIndex, int permittedIndex, params int[] proposedIndexes)
            : base(data, index)
        {
            _defaultData = defaultData;
            _flagIndex = flagIndex;
            _permittedIndex = permittedIndex;
            _proposedIndexes = proposedIndexes;
        }
        #endregion

        #region Properties
        protected ScenarioEnum PredefScenario
        {
            get { return SetupData.ControlDeviceFlag.GetPredefScenario(_flagIndex); }
            set { SetupData.ControlDeviceFlag.SetPredefScenario(_flagIndex, value); }
        }

        /// <summary>
        /// True when the device's masks and flags hold their defaults; setting true puts them back.
        /// </summary>
        public override bool IsBaseOperationModeCompatible
        {
            get
            {
                VilleggioSetupDataV8 defaults = (VilleggioSetupDataV8)_defaultData.Setup;
                if (_flagIndex >= 0 && !SameBytes(SetupData.ControlDeviceFlag[_flagIndex], defaults.ControlDeviceFlag[_flagIndex]))
                    return false;
                if (!SameBytes(SetupData.SectorPermissionMask[_permittedIndex], defaults.SectorPermissionMask[_permittedIndex]))
                    return false;
                foreach (int proposed in _proposedIndexes)
                {
                    if (!SameBytes(SetupData.SectorProposedMask[proposed], defaults.SectorProposedMask[proposed]))
                        return false;
                }
                return true;
            }
            set
            {
                if (!value) return;
                VilleggioSetupDataV8 defaults = (VilleggioSetupDataV8)_defaultData.Setup;
                if (_flagIndex >= 0)
                    CopyBytes(SetupData.ControlDeviceFlag[_flagIndex], defaults.ControlDeviceFlag[_flagIndex]);
                CopyBytes(SetupData.SectorPermissionMask[_permittedIndex], defaults.SectorPermissionMask[_permittedIndex]);
                foreach (int proposed in _proposedIndexes)
                    CopyBytes(SetupData.SectorProposedMask[proposed], defaults.SectorProposedMask[proposed]);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// A change of the masks, the flags or the split refreshes every bound value.
        /// </summary>
        public override void OnSetupChanged()
        {
            base.OnSetupChanged();
            SetupData.SectorPermissionMask.OnSectionModified += new SectionModifiedEventHandler(Section_OnSectionModified);
            SetupData.SectorProposedMask.OnSectionModified += new SectionModifiedEventHandler(Section_OnSectionModified);
            SetupData.ControlDeviceFlag.OnSectionModified += new SectionModifiedEventHandler(Section_OnSectionModified);
            SetupData.SectorPerArea.OnSectionModified += new SectionModifiedEventHandler(Section_OnSectionModified);
        }

        private void Section_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged(string.Empty);
        }

        /// <summary>
        /// The sectors of an area in a mask; an area the split does not have reads all false.
        /// </summary>
        protected bool[] GetSectors(BitmapSectionCollection masks, int mask, int area)
        {
            int sectors = SetupData.SectorPerAreaValue;
            bool[] values = new bool[sectors];
            if (area < SetupData.AreaCount)
            {
                for (int i = 0; i < sectors; i++)
                    values[i] = masks[mask][area * sectors + i];
            }
            return values;
        }

        /// <summary>
        /// Writes the sectors of an area in a mask; an area the split does not have is left.
        /// </summary>
        protected void SetSectors(BitmapSectionCollection masks, int mask, int area, bool[] values)
        {
            int sectors = SetupData.SectorPerAreaValue;
            if (area >= SetupData.AreaCount)
                return;
            for (int i = 0; i < sectors && i < values.Length; i++)
                masks[mask][area * sectors + i] = values[i];
        }

        protected bool[] GetPermitted(int area)
        {
            return GetSectors(SetupData.SectorPermissionMask, _permittedIndex, area);
        }

        protected void SetPermitted(int area, bool[] values)
        {
            SetSectors(SetupData.SectorPermissionMask, _permittedIndex, area, values);
        }

        /// <summary>
        /// proposal 0 is the first proposed mask of the device, 1 the second.
        /// </summary>
        protected bool[] GetProposed(int proposal, int area)
        {
            return GetSectors(SetupData.SectorProposedMask, _proposedIndexes[proposal], area);
        }

        protected void SetProposed(int proposal, int area, bool[] values)
        {
            SetSectors(SetupData.SectorProposedMask, _proposedIndexes[proposal], area, values);
        }

        protected bool GetFlag(ControlDeviceFlag flag)
        {
            return SetupData.ControlDeviceFlag.GetFlag(_flagIndex, flag);
        }

        protected void SetFlag(ControlDeviceFlag flag, bool value)
        {
            SetupData.ControlDeviceFlag.SetFlag(_flagIndex, flag, value);
        }
        #endregion
    }
}
