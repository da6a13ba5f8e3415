/*
 * Binds the four scenario buttons' sector selections to sixteen check-list properties, one for
 * each button and area. Every getter builds a new four-entry array from bits of the button's
 * SelectionSectorButtons entry, and every setter writes those bits back, so a list edited in place
 * changes nothing until it is assigned again. The layout is fixed at four sectors per area,
 * whatever the SectorPerArea split is. A second instance on the default setup backs
 * IsBaseOperationModeCompatible and SetDefault, and any change in the section refreshes every
 * property.
 */
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The sectors each of the four scenario buttons selects: button n is the 16-bit bitmap
    /// SelectionSectorButtons[n], one bit per sector, four sectors per area (area 1 in bits 0 to 3,
    /// area 4 in bits 12 to 15). ScenarioyAreax is the check list of area x of button y.
    /// </summary>
    internal class ScenarioSectorButtonControls : VilleggioBindingItem
    {
        #region Constants
        /// <summary>
        /// Sector s of area a (both counted from 0) is bit a * 4 + s, so sector 3 of area 3 is bit
        /// 2 * 4 + 2 = 10 of the button.
        /// </summary>
        private const int SECTORS_PER_AREA = 4;
        #endregion

        #region Fields
        /// <summary>
        /// Defaults used by IsBaseOperationModeCompatible and SetDefault; null when no default data
        /// is given.
        /// </summary>
        private ScenarioSectorButtonControls _default;
        #endregion

        #region Constructor
        public ScenarioSectorButtonControls(VilleggioSetupV8 data) : this(data, null)
        {
        }

        public ScenarioSectorButtonControls(VilleggioSetupV8 data, VilleggioSetupV8 defaultData) : base(data)
        {
            if (defaultData != null) _default = new ScenarioSectorButtonControls(defaultData);
        }
        #endregion

        #region Properties
        /// <summary>
        /// The whole section's bytes from offset 0; SetDefault reads this from the default
        /// instance.
        /// </summary>
        private byte[] Bytes
        {
            get { return SetupData.SelectionSectorButtons.GetBytes(0, SetupData.SelectionSectorButtons.Length); }
        }

        /// <summary>
        /// True when the buttons are the default ones; setting true puts the default back.
        /// </summary>
        public override bool IsBaseOperationModeCompatible
        {
            // Compares the whole section, so all four buttons must match. This needs an instance
            // built with default data.
            get { return SameBytes(SetupData.SelectionSectorButtons, _default.SetupData.SelectionSectorButtons); }
            set
            {
                // Setting false is ignored.
                if (value)
                    SetDefault();
            }
        }

        public bool[] Scenario1Area1
        {
            get { return GetArea(0, 0); }
            set { SetArea(0, 0, value); }
        }

        public bool[] Scenario2Area1
        {
            get { return GetArea(1, 0); }
            set { SetArea(1, 0, value); }
        }

        public bool[] Scenario3Area1
        {
            get { return GetArea(2, 0); }
            set { SetArea(2, 0, value); }
        }

        public bool[] Scenario4Area1
        {
            get { return GetArea(3, 0); }
            set { SetArea(3, 0, value); }
        }

        public bool[] Scenario1Area2
        {
            get { return GetArea(0, 1); }
            set { SetArea(0, 1, value); }
        }

        public bool[] Scenario2Area2
        {
            get { return GetArea(1, 1); }
            set { SetArea(1, 1, value); }
        }

        public bool[] Scenario3Area2
        {
            get { return GetArea(2, 1); }
            set { SetArea(2, 1, value); }
        }

        public bool[] Scenario4Area2
        {
            get { return GetArea(3, 1); }
            set { SetArea(3, 1, value); }
        }

        public bool[] Scenario1Area3
        {
            get { return GetArea(0, 2); }
            set { SetArea(0, 2, value); }
        }

        public bool[] Scenario2Area3
        {
            get { return GetArea(1, 2); }
            set { SetArea(1, 2, value); }
        }

        public bool[] Scenario3Area3
        {
            get { return GetArea(2, 2); }
            set { SetArea(2, 2, value); }
        }

        public bool[] Scenario4Area3
        {
            get { return GetArea(3, 2); }
            set { SetArea(3, 2, value); }
        }

        public bool[] Scenario1Area4
        {
            get { return GetArea(0, 3); }
            set { SetArea(0, 3, value); }
        }

        public bool[] Scenario2Area4
        {
            get { return GetArea(1, 3); }
            set { SetArea(1, 3, value); }
        }

        public bool[] Scenario3Area4
        {
            get { return GetArea(2, 3); }
            set { SetArea(2, 3, value); }
        }

        public bool[] Scenario4Area4
        {
            get { return GetArea(3, 3); }
            set { SetArea(3, 3, value); }
        }
        #endregion

        #region Methods
        public override void OnSetupChanged()
        {
            base.OnSetupChanged();
            SetupData.SelectionSectorButtons.OnSectionModified += new SectionModifiedEventHandler(SelectionSectorButtons_OnSectionModified);
        }

        private void SelectionSectorButtons_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            // An empty name refreshes all sixteen lists, whatever part of the section changed.
            OnNotifyPropertyChanged(string.Empty);
        }

        private bool[] GetArea(int button, int area)
        {
            bool[] values = new bool[SECTORS_PER_AREA];
            for (int i = 0; i < SECTORS_PER_AREA; i++)
            {
                // button picks the SelectionSectorButtons entry; area 0 reads bits 0 to 3 and area
                // 3 reads bits 12 to 15.
                values[i] = SetupData.SelectionSectorButtons[button].GetFlag(area * SECTORS_PER_AREA + i);
            }
            return values;
        }

        private void SetArea(int button, int area, bool[] values)
        {
            // A shorter array writes only its first entries and leaves the other bits. Entries
            // past the fourth are ignored, so no other area is touched.
            for (int i = 0; i < SECTORS_PER_AREA && i < values.Length; i++)
            {
                SetupData.SelectionSectorButtons[button].SetFlag(area * SECTORS_PER_AREA + i, values[i]);
            }
        }

        /// <summary>
        /// Puts the default buttons back, e.g. after the scenario type changed.
        /// </summary>
        public void SetDefault()
        {
            // Writes the default bytes over the section from offset 0. This needs an instance
            // built with default data.
            SetupData.SelectionSectorButtons.SetBytes(0, _default.Bytes);
        }
        #endregion
    }
}
