/*
 * Connects a device-and-scenario settings page to its data and keeps its grids and detail controls
 * consistent with the selected row. LoadData creates each binding source once, hooks its events
 * and binds the detail controls to that source's properties. The typed private properties read the
 * lists back out of those sources, so they depend on LoadData having run first. RefreshControls
 * runs the per-row update: EnableControls0 and EnableControls1 set enabled, read-only and colour
 * states from the device type, and FillControlDeviceAreaComboBox then adjusts the area combo
 * items. The control-device list and the scenario-controls list are read with the same row index,
 * so rows of the two lists are taken to line up.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.Villeggio.Bindings;
using GalleRex.Localization;
using System.Drawing;
using GalleRex.Browsers.Villeggio.Pages;

namespace GalleRex.Browsers.Villeggio
{
    public partial class ControlDevicePage :
        TabModulePage, IAdvancedModePage
    {
        #region Binding

        /// <summary>
        /// Calls the base load first, then sets up six binding sources in a fixed order: scenario
        /// properties, control device, scenario controls, remote controls, SMS and board keypad.
        /// Each source is hooked and bound inside its own null-guarded block.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Each block runs only while its field is still null, so later calls to LoadData only
            // repeat base.LoadData. Without the guards, handlers would be attached twice and
            // DataBindings.Add would throw for a control property that is already bound.
            if (_scenarioProperties == null)
            {
                _scenarioProperties = new ScenarioSource(Module);
                _scenarioProperties.BindingComplete +=
                    new BindingCompleteEventHandler(_scenarioProperties_BindingComplete);
                // Every source sends ListChanged to the same ControlDevice_ListChanged handler, so
                // a change in any of the six lists reaches one place.
                _scenarioProperties.ListChanged +=
                    new ListChangedEventHandler(ControlDevice_ListChanged);
                // The ScenarioProperties property casts _scenarioProperties.DataSource, so this
                // subscription must come after the source is created above.
                ScenarioProperties.SectorPerAreaChanged += new EventHandler(ScenarioProperties_SectorPerAreaChanged);

            }

            if (_sourceControlDevice == null)
            {
                _sourceControlDevice = new ControlDeviceBindingSource(Module);
                _sourceControlDevice.BindingComplete +=
                    new BindingCompleteEventHandler(_sourceControlDevice_BindingComplete);
                _sourceControlDevice.ListChanged +=
                    new ListChangedEventHandler(ControlDevice_ListChanged);

                #region BindingControlDevice Event Handler Addition
                // The keypad events are raised by the ControlDeviceList behind
                // _sourceControlDevice. They are hooked only once, together with the source.
                BindingControlDevice.KeyPadTypeChanged +=
                    new EventHandler<KeypadWrapperEventArgs>(
                    BindingControlDevice_KeyPadTypeChanged);
                BindingControlDevice.KeyPadAddressChanged +=
                    new EventHandler<KeypadWrapperEventArgs>(
                    BindingControlDevice_KeyPadAddressChanged);
                BindingControlDevice.KeyPadAreaChanged +=
                     new EventHandler<KeypadWrapperEventArgs>(
                     BindingControlDevice_KeyPadAreaChanged);
                BindingControlDevice.SectorPerAreaChanged +=
                     new EventHandler(BindingControlDevice_SectorPerAreaChanged);
                BindingControlDevice.KeyPadNameChanged +=
                    new EventHandler(BindingControlDevice_KeyPadNameChanged);
                #endregion

                // Only the Domo and DomoNGTRX versions give the two grids a data source and a
                // selection handler. For other versions the detail controls below are still bound,
                // but no grid drives the current row.
                if (((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Domo ||
                    ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.DomoNGTRX)
                {
                    grids[0].DataSource = _sourceControlDevice;
                    grids[0].SelectionChanged += new EventHandler(ControlDevicePage0_SelectionChanged);
                }

                // All bindings pass formattingEnabled true. OnPropertyChanged writes each edit
                // back to the source at once.
                txtControlDeviceName.DataBindings.Add("Text", _sourceControlDevice, "Name", true, DataSourceUpdateMode.OnPropertyChanged);

                cmbControlDeviceType.DataBindings.Add("SelectedData", _sourceControlDevice, "Type", true, DataSourceUpdateMode.OnPropertyChanged);

                // Address uses OnValidation, so the typed number reaches the source only when the
                // control validates, for example on leaving focus, not at every change of the spin
                // value.
                numControlDeviceAddress.DataBindings.Add("Value", _sourceControlDevice, "Address", true, DataSourceUpdateMode.OnValidation);

                cmbControlDevicePresentationArea.DataBindings.Add("SelectedData", _sourceControlDevice, "Area", true, DataSourceUpdateMode.OnPropertyChanged);
                // The checked-list controls bind their Values property to the map and area
                // properties of the current device.
                chkControlDevicePertinenceAreas.DataBindings.Add("Values", _sourceControlDevice, "Map", true, DataSourceUpdateMode.OnPropertyChanged);

                cmbControlDevicePertinenceArea.DataBindings.Add("SelectedData", _sourceControlDevice, "AreaI8", true, DataSourceUpdateMode.OnPropertyChanged);

                chkControlDevicePertinenceSector.DataBindings.Add("Values", _sourceControlDevice, "MapI8", true, DataSourceUpdateMode.OnPropertyChanged);
            }

            if (_scenarioControlsSource == null)
            {
                _scenarioControlsSource = new ScenarioControlsBindingSource(Module);
                _scenarioControlsSource.BindingComplete +=
                    new BindingCompleteEventHandler(_scenarioControlsSource_BindingComplete);
                // The ScenarioNameChanged event of the underlying list is hooked next. It can fire
                // before the remote-control and board-keypad sources exist, which is why its
                // handler checks all three predefined-scenario combos for a binding.
                _scenarioControlsSource.ListChanged +=
                    new ListChangedEventHandler(ControlDevice_ListChanged);

                ((ScenarioControlsList)_scenarioControlsSource.DataSource).ScenarioNameChanged +=
                    new EventHandler(ControlDevicePage_ScenarioNameChanged);

                if (((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Domo ||
                    ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.DomoNGTRX)
                {
                    grids[1].DataSource = _scenarioControlsSource;
                    grids[1].SelectionChanged += new EventHandler(ControlDevicePage1_SelectionChanged);
                }

                // Flag checkboxes are bound to the current scenario-controls row and push every
                // check change immediately.
                chkControlsFlag1.DataBindings.Add("Checked", _scenarioControlsSource, "Flag1", true, DataSourceUpdateMode.OnPropertyChanged);
                chkControlsFlag2.DataBindings.Add("Checked", _scenarioControlsSource, "Flag2", true, DataSourceUpdateMode.OnPropertyChanged);
                chkControlsFlag3.DataBindings.Add("Checked", _scenarioControlsSource, "Flag3", true, DataSourceUpdateMode.OnPropertyChanged);
                chkControlsFlag4.DataBindings.Add("Checked", _scenarioControlsSource, "Flag4", true, DataSourceUpdateMode.OnPropertyChanged);
                chkControlsFlag6.DataBindings.Add("Checked", _scenarioControlsSource, "Flag6", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbPredefScenario.DataBindings.Add("SelectedData", _scenarioControlsSource, "ScenarioPredef", true, DataSourceUpdateMode.OnPropertyChanged);
            }

            if (_scenarioRemoteControlsSource == null)
            {
                _scenarioRemoteControlsSource = new ScenarioRemoteControlsSource(Module);
                _scenarioRemoteControlsSource.BindingComplete +=
                    new BindingCompleteEventHandler(_scenarioRemoteControlsSource_BindingComplete);
                _scenarioRemoteControlsSource.ListChanged +=
                    new ListChangedEventHandler(ControlDevice_ListChanged);

                // The remote-control source binds two flags and a predefined scenario. It also
                // binds a permitted set and two proposed sets for each of areas 1 to 4.
                chkRcFlag3.DataBindings.Add("Checked", _scenarioRemoteControlsSource, "Flag3", true, DataSourceUpdateMode.OnPropertyChanged);
                chkRcFlag6.DataBindings.Add("Checked", _scenarioRemoteControlsSource, "Flag6", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbPredefScenarioRc.DataBindings.Add("SelectedData", _scenarioRemoteControlsSource, "ScenarioPredef", true, DataSourceUpdateMode.OnPropertyChanged);

                chkPermRcArea1.DataBindings.Add("Values", _scenarioRemoteControlsSource, "PermittedArea1", true, DataSourceUpdateMode.OnPropertyChanged);
                chkPermRcArea2.DataBindings.Add("Values", _scenarioRemoteControlsSource, "PermittedArea2", true, DataSourceUpdateMode.OnPropertyChanged);
                chkPermRcArea3.DataBindings.Add("Values", _scenarioRemoteControlsSource, "PermittedArea3", true, DataSourceUpdateMode.OnPropertyChanged);
                chkPermRcArea4.DataBindings.Add("Values", _scenarioRemoteControlsSource, "PermittedArea4", true, DataSourceUpdateMode.OnPropertyChanged);

                chkProp1RcArea1.DataBindings.Add("Values", _scenarioRemoteControlsSource, "Proposed1Area1", true, DataSourceUpdateMode.OnPropertyChanged);
                chkProp1RcArea2.DataBindings.Add("Values", _scenarioRemoteControlsSource, "Proposed1Area2", true, DataSourceUpdateMode.OnPropertyChanged);
                chkProp1RcArea3.DataBindings.Add("Values", _scenarioRemoteControlsSource, "Proposed1Area3", true, DataSourceUpdateMode.OnPropertyChanged);
                chkProp1RcArea4.DataBindings.Add("Values", _scenarioRemoteControlsSource, "Proposed1Area4", true, DataSourceUpdateMode.OnPropertyChanged);

                chkProp2RcArea1.DataBindings.Add("Values", _scenarioRemoteControlsSource, "Proposed2Area1", true, DataSourceUpdateMode.OnPropertyChanged);
                chkProp2RcArea2.DataBindings.Add("Values", _scenarioRemoteControlsSource, "Proposed2Area2", true, DataSourceUpdateMode.OnPropertyChanged);
                chkProp2RcArea3.DataBindings.Add("Values", _scenarioRemoteControlsSource, "Proposed2Area3", true, DataSourceUpdateMode.OnPropertyChanged);
                chkProp2RcArea4.DataBindings.Add("Values", _scenarioRemoteControlsSource, "Proposed2Area4", true, DataSourceUpdateMode.OnPropertyChanged);
            }

            if (_scenarioSmsSource == null)
            {
                _scenarioSmsSource = new ScenarioSmsSource(Module);
                _scenarioSmsSource.BindingComplete +=
                    new BindingCompleteEventHandler(_scenarioSmsSource_BindingComplete);
                _scenarioSmsSource.ListChanged +=
                    new ListChangedEventHandler(ControlDevice_ListChanged);

                // The SMS source binds only the permitted and proposed area sets. It has no flags
                // and no predefined-scenario combo.
                chkPermSmsArea1.DataBindings.Add("Values", _scenarioSmsSource, "PermittedArea1", true, DataSourceUpdateMode.OnPropertyChanged);
                chkPermSmsArea2.DataBindings.Add("Values", _scenarioSmsSource, "PermittedArea2", true, DataSourceUpdateMode.OnPropertyChanged);
                chkPermSmsArea3.DataBindings.Add("Values", _scenarioSmsSource, "PermittedArea3", true, DataSourceUpdateMode.OnPropertyChanged);
                chkPermSmsArea4.DataBindings.Add("Values", _scenarioSmsSource, "PermittedArea4", true, DataSourceUpdateMode.OnPropertyChanged);

                chkProp1SmsArea1.DataBindings.Add("Values", _scenarioSmsSource, "Proposed1Area1", true, DataSourceUpdateMode.OnPropertyChanged);
                chkProp1SmsArea2.DataBindings.Add("Values", _scenarioSmsSource, "Proposed1Area2", true, DataSourceUpdateMode.OnPropertyChanged);
                chkProp1SmsArea3.DataBindings.Add("Values", _scenarioSmsSource, "Proposed1Area3", true, DataSourceUpdateMode.OnPropertyChanged);
                chkProp1SmsArea4.DataBindings.Add("Values", _scenarioSmsSource, "Proposed1Area4", true, DataSourceUpdateMode.OnPropertyChanged);

                chkProp2SmsArea1.DataBindings.Add("Values", _scenarioSmsSource, "Proposed2Area1", true, DataSourceUpdateMode.OnPropertyChanged);
                chkProp2SmsArea2.DataBindings.Add("Values", _scenarioSmsSource, "Proposed2Area2", true, DataSourceUpdateMode.OnPropertyChanged);
                chkProp2SmsArea3.DataBindings.Add("Values", _scenarioSmsSource, "Proposed2Area3", true, DataSourceUpdateMode.OnPropertyChanged);
                chkProp2SmsArea4.DataBindings.Add("Values", _scenarioSmsSource, "Proposed2Area4", true, DataSourceUpdateMode.OnPropertyChanged);
            }

            if (_scenarioBoardKeypadSource == null)
            {
                _scenarioBoardKeypadSource = new ScenarioBoardKeypadControlSource(Module);
                _scenarioBoardKeypadSource.BindingComplete +=
                    new BindingCompleteEventHandler(_scenarioBoardKeypadSource_BindingComplete);
                _scenarioBoardKeypadSource.ListChanged +=
                    new ListChangedEventHandler(ControlDevice_ListChanged);

                // The board-keypad source binds its presentation area and predefined scenario as
                // combos, then the area sets and five flags.
                cmbControlDeviceOnboardKeypad.DataBindings.Add("SelectedData", _scenarioBoardKeypadSource, "KeypadPresentationArea", true, DataSourceUpdateMode.OnPropertyChanged);

                cmbPredefScenarioBoardKeypad.DataBindings.Add("SelectedData", _scenarioBoardKeypadSource, "ScenarioPredef", true, DataSourceUpdateMode.OnPropertyChanged);

                chkPermBkArea1.DataBindings.Add("Values", _scenarioBoardKeypadSource, "PermittedArea1", true, DataSourceUpdateMode.OnPropertyChanged);
                chkPermBkArea2.DataBindings.Add("Values", _scenarioBoardKeypadSource, "PermittedArea2", true, DataSourceUpdateMode.OnPropertyChanged);
                chkPermBkArea3.DataBindings.Add("Values", _scenarioBoardKeypadSource, "PermittedArea3", true, DataSourceUpdateMode.OnPropertyChanged);
                chkPermBkArea4.DataBindings.Add("Values", _scenarioBoardKeypadSource, "PermittedArea4", true, DataSourceUpdateMode.OnPropertyChanged);

                chkPropBkArea1.DataBindings.Add("Values", _scenarioBoardKeypadSource, "ProposedArea1", true, DataSourceUpdateMode.OnPropertyChanged);
                chkPropBkArea2.DataBindings.Add("Values", _scenarioBoardKeypadSource, "ProposedArea2", true, DataSourceUpdateMode.OnPropertyChanged);
                chkPropBkArea3.DataBindings.Add("Values", _scenarioBoardKeypadSource, "ProposedArea3", true, DataSourceUpdateMode.OnPropertyChanged);
                chkPropBkArea4.DataBindings.Add("Values", _scenarioBoardKeypadSource, "ProposedArea4", true, DataSourceUpdateMode.OnPropertyChanged);

                chkBkFlag1.DataBindings.Add("Checked", _scenarioBoardKeypadSource, "Flag1", true, DataSourceUpdateMode.OnPropertyChanged);
                chkBkFlag2.DataBindings.Add("Checked", _scenarioBoardKeypadSource, "Flag2", true, DataSourceUpdateMode.OnPropertyChanged);
                chkBkFlag3.DataBindings.Add("Checked", _scenarioBoardKeypadSource, "Flag3", true, DataSourceUpdateMode.OnPropertyChanged);
                chkBkFlag4.DataBindings.Add("Checked", _scenarioBoardKeypadSource, "Flag4", true, DataSourceUpdateMode.OnPropertyChanged);
                chkBkFlag6.DataBindings.Add("Checked", _scenarioBoardKeypadSource, "Flag6", true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        /// <summary>
        /// Rebuilds the item lists of the three predefined-scenario combos from the current
        /// scenario names, then reselects each bound value.
        /// </summary>
        private void ControlDevicePage_ScenarioNameChanged(object sender, EventArgs e)
        {
            // It returns until all three combos have a binding, because the updates below read
            // DataBindings[0] of each combo.
            if (cmbPredefScenario.DataBindings == null || cmbPredefScenario.DataBindings.Count == 0)
            {
                return;
            }
            if (cmbPredefScenarioRc.DataBindings == null || cmbPredefScenarioRc.DataBindings.Count == 0)
            {
                return;
            }
            if (cmbPredefScenarioBoardKeypad.DataBindings == null || cmbPredefScenarioBoardKeypad.DataBindings.Count == 0)
            {
                return;
            }

            // The same StringItem array fills all three combos, so they always offer identical
            // entries.
            StringItem[] values = ((ScenarioControlsList)_scenarioControlsSource.DataSource).ScenarioStrings;

            cmbPredefScenario.Items.Clear();
            cmbPredefScenario.Items.AddRange(values);
            // Clearing Items drops the selection. ReadValue pulls the bound ScenarioPredef back
            // from the source so the matching new item is selected again.
            cmbPredefScenario.DataBindings[0].ReadValue();
            
            cmbPredefScenarioRc.Items.Clear();
            cmbPredefScenarioRc.Items.AddRange(values);
            cmbPredefScenarioRc.DataBindings[0].ReadValue();
            
            cmbPredefScenarioBoardKeypad.Items.Clear();
            cmbPredefScenarioBoardKeypad.Items.AddRange(values);
            cmbPredefScenarioBoardKeypad.DataBindings[0].ReadValue();
        }

        #endregion

        #region IAdvancedModePage Members

        /// <summary>
        /// Plain storage; nothing in this file reads or writes it.
        /// </summary>
        public bool IsAdvancedOperationMode
        {
            get;
            set;
        }

        /// <summary>
        /// Combines the flag of the five underlying lists. Each Binding property dereferences its
        /// source, so this needs LoadData to have created all of them.
        /// </summary>
        public bool IsBaseOperationModeCompatible
        {
            get
            {
                // Reports true only when all five lists report compatibility; a single false gives
                // false.
                return BindingControlDevice.IsBaseOperationModeCompatible &&
                    BindingControlsList.IsBaseOperationModeCompatible &&
                    BindingBoardKeypadControl.IsBaseOperationModeCompatible &&
                    BindingRemoteControl.IsBaseOperationModeCompatible &&
                    BindingSms.IsBaseOperationModeCompatible;
            }
            // Writes the same value to all five lists, so after a set the getter returns that
            // value.
            set
            {
                BindingControlDevice.IsBaseOperationModeCompatible = value;
                BindingControlsList.IsBaseOperationModeCompatible = value;
                BindingBoardKeypadControl.IsBaseOperationModeCompatible = value;
                BindingRemoteControl.IsBaseOperationModeCompatible = value;
                BindingSms.IsBaseOperationModeCompatible = value;
            }
        }

        #endregion

        #region Refresh Methods

        /// <summary>
        /// Colours column 6 of the first grid for every row, from the row type and current area.
        /// </summary>
        public void RefreshColumnsColors()
        {
            // Returns early while the grids are not yet created or fewer than two exist.
            if (grids == null)
            {
                return;
            }
            if (grids.Length < 2)
            {
                return;
            }
            if (BindingControlsList == null)
            {
                return;
            }

            foreach (DataGridViewRow row in grids[0].Rows)
            {
                // A cell stays editable only for an I8 row whose current element area is not 4.
                // For example, an I8 row with area 2 is editable, and the same row with area 4 is
                // read-only.
                bool readOnly = BindingControlsList[row.Index].Type != ControlDeviceTypes.I8 || 
                    BindingControlsList[row.Index].CurrentElement.Area == 4;
                
                // Text is kept black only on I8 rows. EnableCell otherwise paints the text in
                // DISABLE_COLOR, the same colour as a read-only background, which hides it.
                bool visibleText = BindingControlsList[row.Index].Type == ControlDeviceTypes.I8;

                EnableCell(0, row.Index, 6, readOnly, visibleText);
            }
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Typed views of each source's DataSource. Each getter casts, so it throws if the source
        /// is still null or holds a different type.
        /// </summary>
        private ScenarioProperties ScenarioProperties
        {
            get { return (ScenarioProperties)_scenarioProperties.DataSource; }
        }

        private ControlDeviceList BindingControlDevice
        {
            get { return (ControlDeviceList)_sourceControlDevice.DataSource; }
        }

        private ScenarioControlsList BindingControlsList
        {
            get { return (ScenarioControlsList)_scenarioControlsSource.DataSource; }
        }


        private ScenarioBoardKeypadControl BindingBoardKeypadControl
        {
            get { return (ScenarioBoardKeypadControl)_scenarioBoardKeypadSource.DataSource; }
        }


        private ScenarioRemoteControls BindingRemoteControl
        {
            get { return (ScenarioRemoteControls)_scenarioRemoteControlsSource.DataSource; }
        }


        private ScenarioSms BindingSms
        {
            get { return (ScenarioSms)_scenarioSmsSource.DataSource; }
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Agisce sulle colonne della seconda griglia Scenari
        /// </summary>
        /// <param name="rowIndex"></param>
        private void EnableColumns1(int rowIndex)
        {
            //Gestisce visibilità Proposed-Permitted sulla seconda griglia Scenario
            bool[] enable = BindingControlDevice[rowIndex].PertinenceAreaEnabled;
            // Copies the device row's pertinence flags onto the scenario-controls row at the same
            // index. At least four flags are expected, because enable[0] to enable[3] are read
            // below.
            BindingControlsList[rowIndex].PertinenceAreaEnabled = enable;

            // Marks an I8 row whose current element area is 4. Such a row keeps visible text in
            // disabled area columns.
            bool i8zenith=false;
            if (BindingControlsList[rowIndex].Type == ControlDeviceTypes.I8 && BindingControlsList[rowIndex].CurrentElement.Area == 4)
            {
                i8zenith = true;
            }

            // Each area has a Proposed column and a Permitted column, and both get the same state.
            foreach (DataGridViewColumn col in grids[1].Columns)
            {
                if (col.Name.Equals("ProposedArea1") || col.Name.Equals("PermittedArea1"))
                {
                    // With enable {true,false,false,false} and i8zenith false, area 1 cells are
                    // editable with black text. Areas 2 to 4 are read-only with hidden text; with
                    // i8zenith true they stay read-only but show black text.
                    EnableCell(1, rowIndex, col.Index, !enable[0], enable[0] ? true : i8zenith);
                }
                if (col.Name.Equals("ProposedArea2") || col.Name.Equals("PermittedArea2"))
                {
                    EnableCell(1, rowIndex, col.Index, !enable[1], enable[1] ? true : i8zenith);
                }
                if (col.Name.Equals("ProposedArea3") || col.Name.Equals("PermittedArea3"))
                {
                    EnableCell(1, rowIndex, col.Index, !enable[2], enable[2] ? true : i8zenith);
                }
                if (col.Name.Equals("ProposedArea4") || col.Name.Equals("PermittedArea4"))
                {
                    EnableCell(1, rowIndex, col.Index, !enable[3], enable[3] ? true : i8zenith);
                }
            }
        }
        
        /// <summary>
        /// Agisce sulle controlli che dipendono dal tipo di tastiera sulla prima prima Griglia Control & Devices
        /// </summary>
        private void EnableControls0(int rowIndex)
        {
            // These four flags come from the device type and AreaI8, and drive both the detail
            // controls and the first grid's columns.
            bool txtAddressEnabled = true;
            bool i8type = false;
            bool etrZenith = false;
            bool sectorVisible = false;

            // A SYSTEM device gets no editable address. Its numeric minimum drops to 0 and several
            // columns become read-only.
            if (BindingControlDevice[rowIndex].Type == ControlDeviceTypes.SYSTEM)
                txtAddressEnabled = false;
            if (BindingControlDevice[rowIndex].Type == ControlDeviceTypes.I8)
                i8type = true;
            if (BindingControlDevice[rowIndex].Type == ControlDeviceTypes.ETRZenith)
                etrZenith = true;
            if (BindingControlDevice[rowIndex].AreaI8 == 4)      //pertinence area == 4 (ZENITH)
                sectorVisible = true;

            // The group title is the localized keypad label followed by the row's name in
            // parentheses.
            gbKeypad.Text = this.StringManager.GetString("GNR_Keypad") + " (" + BindingControlDevice[rowIndex].Name + ")";

            // The detail controls show only the current row, so they are updated only when the
            // refreshed row is the grid's current row.
            if (rowIndex == grids[0].CurrentRow.Index)
            {
                numControlDeviceAddress.Enabled = txtAddressEnabled;
                cmbControlDevicePresentationArea.Enabled = txtAddressEnabled && !i8type;
                chkControlDevicePertinenceAreas.Enabled = txtAddressEnabled && !i8type && !etrZenith;
                // The single pertinence-area combo is enabled only for I8 devices, which are never
                // SYSTEM.
                cmbControlDevicePertinenceArea.Enabled = !txtAddressEnabled ? false : i8type;
                // For I8 the sector list is enabled unless AreaI8 is 4. For every other type it is
                // disabled.
                chkControlDevicePertinenceSector.Enabled = txtAddressEnabled && i8type != false && !sectorVisible;
            }

            // Imposta il valore minimo del NumericControl di Address
            if (txtAddressEnabled)
                numControlDeviceAddress.Minimum = 1;
            else
                numControlDeviceAddress.Minimum = 0;

            // Changing Minimum can move the NumericUpDown's Value. ReadValue reloads the bound
            // Address so the control again shows the source value.
            if (numControlDeviceAddress.DataBindings.Count > 0)
            {
                numControlDeviceAddress.DataBindings[0].ReadValue();
            }

            // These four values are assigned to ReadOnly, so true means locked. For example,
            // SYSTEM locks all four columns, I8 locks Area and Map, ETRZenith locks Map and
            // AreaI8, and other types lock only AreaI8.
            bool addressEnabled = !txtAddressEnabled;
            bool areaEnabled = !txtAddressEnabled ? true : i8type;
            bool mapEnabled = (!txtAddressEnabled || i8type) ? true : etrZenith;
            bool areaI8Enabled = !txtAddressEnabled || !i8type;

            foreach (DataGridViewColumn col in grids[0].Columns)
            {
                // ReadOnly is written only when it differs, so repeated refreshes of the same type
                // leave the columns untouched.
                if (col.Name.Equals("Address") && col.ReadOnly != addressEnabled)
                    grids[0].Columns[col.Name].ReadOnly = addressEnabled;
                if (col.Name.Equals("Area") && col.ReadOnly != areaEnabled)
                    grids[0].Columns[col.Name].ReadOnly = areaEnabled;
                if (col.Name.Equals("Map") && col.ReadOnly != mapEnabled)
                    grids[0].Columns[col.Name].ReadOnly = mapEnabled;
                if (col.Name.Equals("AreaI8") && col.ReadOnly != areaI8Enabled)
                    grids[0].Columns[col.Name].ReadOnly = areaI8Enabled;
                if (col.Name.Equals("MapI8"))
                {
                    bool readOnly = false;
                    // This read-only value comes from the scenario-controls row at the same index,
                    // not from the device row used above.
                    if (BindingControlsList[rowIndex].Type == ControlDeviceTypes.I8 && BindingControlsList[rowIndex].CurrentElement.Area == 4)      //pertinence area == 4 (ZENITH)
                    {
                        readOnly = true;
                    }
                    // The value is true for SYSTEM or non-I8 rows. For I8 rows it is true only
                    // when AreaI8 is 4.
                    bool enabled = !txtAddressEnabled || !i8type ? true : sectorVisible;

                    // An I8 row with AreaI8 other than 4 gets an editable cell with black text.
                    // Otherwise the cell is read-only, and its text shows only when the
                    // scenario-controls row is I8 with current area 4.
                    EnableCell(0, rowIndex, col.Index, enabled, enabled == false ? true : readOnly);
                }
            }
        }

        /// <summary>
        /// Abilita/disabilita controlli della seconda griglia Scenarios
        /// </summary>
        private void EnableControls1(int rowIndex)
        {
            // The flags are read from the device list at rowIndex, then applied to the checkboxes
            // of the scenario-controls page.
            bool i8type = false;
            bool etrZenith = false;

            if (BindingControlDevice[rowIndex].Type == ControlDeviceTypes.I8)
                i8type = true;
            if (BindingControlDevice[rowIndex].Type == ControlDeviceTypes.ETRZenith)
                etrZenith = true;

            // The checkboxes show the current row of the second grid, so they change only for that
            // row.
            if (rowIndex == grids[1].CurrentRow.Index)
            {
                // Flag1 is enabled for devices that are neither I8 nor ETRZenith, and Flag2 for
                // non-I8 devices.
                if (chkControlsFlag1.Enabled != (!i8type && !etrZenith))
                    chkControlsFlag1.Enabled = !i8type && !etrZenith;
                if (chkControlsFlag2.Enabled != !i8type)
                    chkControlsFlag2.Enabled = !i8type;
                if (chkControlsFlag4.Enabled = !i8type)
                    chkControlsFlag4.Enabled = !i8type;
            }

            // The area cells are refreshed for every row passed in, whether or not it is the
            // current one.
            EnableColumns1(rowIndex);
        }

        /// <summary>
        /// Sets one cell's editability and colours. readonlyCell picks a white or DISABLE_COLOR
        /// background, and visibleText picks black or DISABLE_COLOR text.
        /// </summary>
        private void EnableCell(int gridsIndex, int rowIndex, int columnIndex, bool readonlyCell, bool visibleText)
        {
            // Indices past the last row are ignored, so callers may pass a row the grid does not
            // yet contain.
            if (rowIndex >= grids[gridsIndex].Rows.Count)
            {
                return;
            }
            DataGridViewColumn col = grids[gridsIndex].Columns[columnIndex];
            // The cell is found by the column's name after the column is taken by index.
            DataGridViewCell cell = grids[gridsIndex].Rows[rowIndex].Cells[col.Name];
                       
            if (!readonlyCell)
            {
                cell.Style.BackColor = Color.White;
                // ReadOnly is set only when it must change; the background is always rewritten.
                if (cell.ReadOnly)
                    cell.ReadOnly = false;
            }
            else
            {
                cell.Style.BackColor = DISABLE_COLOR;
                if (!cell.ReadOnly)
                    cell.ReadOnly = true;
            }

            if (visibleText)
            {
                cell.Style.ForeColor = Color.Black;
            }
            else
            {
                cell.Style.ForeColor = DISABLE_COLOR;
            }
        }

        /// <summary>
        /// Adjusts the optional items of an area combo from all selected rows of the first grid.
        /// i8type tells whether the combo is the I8 pertinence combo (true) or the presentation
        /// combo (false).
        /// </summary>
        private void FillControlDeviceAreaComboBox(ComboBox combo, bool i8type)
        {
            // With nothing selected the combo keeps its items unchanged.
            if (grids[0].GetSelectedRows().Length < 1)
                return;

            bool keypadsSettable = true;
            bool isI8keypad = false;
            bool isEtrZenith = false;

            // One SYSTEM row among the selection blocks the settable case, and one I8 or ETRZenith
            // row sets the matching flag.
            foreach (int rowIndex in grids[0].GetSelectedRows())
            {
                if (BindingControlDevice[rowIndex].Type == ControlDeviceTypes.SYSTEM)
                    keypadsSettable = false;
                if (BindingControlDevice[rowIndex].Type == ControlDeviceTypes.I8)
                    isI8keypad = true;
                if (BindingControlDevice[rowIndex].Type == ControlDeviceTypes.ETRZenith)
                    isEtrZenith = true;
            }

            // The item at _deviceSystemIndex is offered unless any selected row is ETRZenith.
            AddRemoveItemToCombo(combo, PresentationAreaItems[_deviceSystemIndex], !isEtrZenith);
            // The not-available item is offered when a SYSTEM row is selected or when the combo's
            // kind differs from the selection. For example, one selected I8 row adds it to the
            // presentation combo and removes it from the pertinence combo.
            AddRemoveItemToCombo(combo, PresentationAreaItems[_deviceNotAvailable],
                !keypadsSettable || i8type != isI8keypad);

            // Items may have changed, so the bound value is read again to reselect it.
            if (combo.DataBindings.Count > 0)
                combo.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Adds or removes one item without creating duplicates. An added item goes to the end, so
        /// item order depends on earlier calls.
        /// </summary>
        private void AddRemoveItemToCombo(ComboBox combo, StringItem item, bool add)
        {
            if (add)
            {
                if (!combo.Items.Contains(item))
                {
                    combo.Items.Add(item);
                }
            }
            else
            {
                if (combo.Items.Contains(item))
                {
                    combo.Items.Remove(item);
                }
            }

        }

        /// <summary>
        /// Sets a fill weight of 90 on the name and the eight area columns of the second grid.
        /// Columns[name] returns null for a missing name, so each of these columns must exist.
        /// </summary>
        private void SetScenarioControlsColumnWidth()
        {
            grids[1].Columns["Name"].FillWeight = 90;
            grids[1].Columns["PermittedArea1"].FillWeight = 90;
            grids[1].Columns["ProposedArea1"].FillWeight = 90;
            grids[1].Columns["PermittedArea2"].FillWeight = 90;
            grids[1].Columns["ProposedArea2"].FillWeight = 90;
            grids[1].Columns["PermittedArea3"].FillWeight = 90;
            grids[1].Columns["ProposedArea3"].FillWeight = 90;
            grids[1].Columns["PermittedArea4"].FillWeight = 90;
            grids[1].Columns["ProposedArea4"].FillWeight = 90;
        }

        /// <summary>
        /// Refreshes one row in this order: the first-grid controls and columns, then the scenario
        /// controls and area cells, then the pertinence combo (I8) and the presentation combo.
        /// </summary>
        private void RefreshControls(int index)
        {
            EnableControls0(index);
            EnableControls1(index);
            FillControlDeviceAreaComboBox(cmbControlDevicePertinenceArea, true);
            FillControlDeviceAreaComboBox(cmbControlDevicePresentationArea, false);
        }

        #endregion
    }
}
