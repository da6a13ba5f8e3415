/*
 * Drives a status page that shows a panel's live state across tabbed grids, LED labels, signal
 * bars and text labels, and sends commands to the panel from its buttons. The constructor builds
 * the grid columns and removes tabs the panel version does not use. Each time the base class
 * reports a status change, LoadStatusData creates every binding source once, binds the controls to
 * it and subscribes to the lists' change events, and on every call refreshes the command buttons.
 * Button handlers pass the selected grid rows, or numbered command groups, to the base class's
 * SendCommand methods. The NG-TRX statistics dialogs share the _formStat field. Opening the sensor
 * dialog can first ask the host to read the setup through OnReadSetupRequired, then wait until the
 * host calls OnReadSetupCompleted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MultiDRX;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.Villeggio.Bindings;
using GalleRex.Communications;
using GalleRex.Browsers;
using GalleRex.Browsers.Forms;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Forms.DataGridViewColumns;
using GalleRex.Browsers.Villeggio;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;
using GalleRex.Browsers.Forms.Device485Management;

namespace GalleRex.Browsers.Villeggio
{
    public partial class StatusPage : StatusModulePage
    {
        #region Events

        // event fired when the slave modem bell signalling
        public event EventHandler OnSlaveBelError;

        // event fired before the status panel overwrites
        // the hidden setup data array if the setup was not
        // read or it was read from another panel
        public event EventHandler OnReadSetupRequired;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="StatusPage"/> class.
        /// </summary>
        /// <param name="module">The browser module instance.</param>
        public StatusPage(BrowserModule module)
            : base(module, "STS_Title", ModuleIcons.Stato)
        {
            // Must run first: every control touched below, including pictureBox1 and the grids, is
            // created here.
            InitializeComponent();
            // Gives the NG-TRX warning panel the system information icon; no image is set for it
            // at design time.
            pictureBox1.Image = SystemIcons.Information.ToBitmap();
            // Test-mode controls start hidden; only EnableTestMode shows them, and the status
            // handlers below change btnReadStatus.Enabled only while it is visible.
            btnReadStatus.Visible = false;
            lblSensoroneStatusWarning.Visible = false;

            // Columns must exist with their Name keys before LoadStatusData binds the grids,
            // because the header colour methods look columns up by those names.
            AddColumns();

            // With header visual styles turned off, the BackColor that the Set*HeadersColor
            // methods put on header cells is actually drawn; otherwise the system theme would
            // paint over it.
            dataGridAreaStatus.EnableHeadersVisualStyles = false;
            dataGridControlDeviceStatus.EnableHeadersVisualStyles = false;
            dataGridDevice485Status.EnableHeadersVisualStyles = false;
            dataGridModuleStatus.EnableHeadersVisualStyles = false;
            dataGridOutputStatus.EnableHeadersVisualStyles = false;
            dataGridRemoteKeypadStatus.EnableHeadersVisualStyles = false;
            dataGridSirenStatus.EnableHeadersVisualStyles = false;
            dataGridZoneStatus.EnableHeadersVisualStyles = false;

            // A click on this LED jumps to the zones tab. Its enter and leave handlers switch the
            // cursor and bold the text so the LED reads as a link.
            ledStatusZoneAnomaly.MouseClick += new MouseEventHandler(ledStatusZoneAnomaly_MouseClick);
            ledStatusZoneAnomaly.MouseEnter += new EventHandler(led_MouseEnter);
            ledStatusZoneAnomaly.MouseLeave += new EventHandler(led_MouseLeave);

            ledStatusKeypadAnomaly.MouseClick += new MouseEventHandler(ledStatusKeypadAnomaly_MouseClick);
            ledStatusKeypadAnomaly.MouseEnter += new EventHandler(led_MouseEnter);
            ledStatusKeypadAnomaly.MouseLeave += new EventHandler(led_MouseLeave);

            ledStatusAreaModuleAnomaly.MouseClick += new MouseEventHandler(ledStatusAreaModuleAnomaly_MouseClick);
            ledStatusAreaModuleAnomaly.MouseEnter += new EventHandler(led_MouseEnter);
            ledStatusAreaModuleAnomaly.MouseLeave += new EventHandler(led_MouseLeave);

            // The three input LEDs in the area status group reuse the zone anomaly click handler,
            // so they also open the zones tab (index 1).
            ledStatusInputInOutputPathAlarm.MouseClick += new MouseEventHandler(ledStatusZoneAnomaly_MouseClick);
            ledStatusInputInOutputPathAlarm.MouseEnter += new EventHandler(led_MouseEnter);
            ledStatusInputInOutputPathAlarm.MouseLeave += new EventHandler(led_MouseLeave);
            ledStatusInputNotInOutputPathAlarm.MouseClick += new MouseEventHandler(ledStatusZoneAnomaly_MouseClick);
            ledStatusInputNotInOutputPathAlarm.MouseEnter += new EventHandler(led_MouseEnter);
            ledStatusInputNotInOutputPathAlarm.MouseLeave += new EventHandler(led_MouseLeave);
            ledStatusInputTamper.MouseClick += new MouseEventHandler(ledStatusZoneAnomaly_MouseClick);
            ledStatusInputTamper.MouseEnter += new EventHandler(led_MouseEnter);
            ledStatusInputTamper.MouseLeave += new EventHandler(led_MouseLeave);

            // The module must be a BrowserVilleggio, or this cast throws InvalidCastException. The
            // version chooses which tabs and LEDs stay.
            VilleggioVersion version = ((BrowserVilleggio)base.Module).VilleggioVersion;

            //Configurazioni utenze varie, device485 e dati analogici vanno escluse sulle versioni Basic e Compact
            if (version == VilleggioVersion.Compact || version == VilleggioVersion.CompactNGTRX || version == VilleggioVersion.Basic)
            {
                // Removes the control device, serial device and analog value pages. These sit
                // after index 5 in the tab order, so the fixed indexes 1, 4 and 5 used by the LED
                // click handlers still point at the zones, remote keypads and modules pages.
                this.tabControl1.TabPages.Remove(this.tabPage7);
                this.tabControl1.TabPages.Remove(this.tabPage10);
                this.tabControl1.TabPages.Remove(this.tabPage9);
            }

            // Only the plain Compact version hides the GPS anomaly LED; CompactNGTRX and Basic
            // keep it.
            if (version == VilleggioVersion.Compact)
                this.ledStatusGpsAnomaly.Visible = false;

            // The NG-TRX tab is the last page, so removing it leaves every other index unchanged.
            // CompactNGTRX is not in this list, so it keeps the tab.
            if (version == VilleggioVersion.Compact || version == VilleggioVersion.Basic || version == VilleggioVersion.Domo)
                this.tabControl1.TabPages.Remove(this.tabPage11);

            // subscribes to the language change event
            this.StringManager.LanguadeIDChanged += new EventHandler(StringManager_LanguadeIDChanged);

            // Sets the starting text of the two area groups. LoadStatusData later binds the same
            // Text properties, and the language handler falls back to these same keys when no
            // binding exists yet.
            this.groupStatusAreaAnomalies.Text = StringManager.GetString("groupStatusAreaAnomalies");
            this.groupStatusAreaStatus.Text = StringManager.GetString("groupStatusAreaStatus");

            // The setter also recolours the area grid, but no data source is set yet and the grid
            // has no rows. The colours are applied once rows arrive, through RowsAdded or the
            // explicit call in LoadStatusData.
            this.SectorPerArea = 4;

            // Keeps the extra area rows hidden or shown whenever the module switches between basic
            // and advanced operation mode.
            base.Module.ModuleModeChanged += new EventHandler(StatusPage_ModuleModeChanged);
        }

        #endregion

        #region Columns

        /// <summary>
        /// Builds the columns for all eight grids. Each DataPropertyName must equal a property of
        /// the items in the bound status list, and each Name is the key that the header colour
        /// methods pass to Columns[...]. The string passed to the Add methods is a localisation key
        /// for the header text.
        /// </summary>
        private void AddColumns()
        {
            DataGridViewColumn col = null;

            // -- areas page

            col = dataGridAreaStatus.AddTextBoxColumn("SP_AreaName");
            // Name is "Name" on every grid, and OnModuleOperationModeChanged makes cell 0 of row 0
            // current, so this text column has to stay first.
            col.DataPropertyName = "Name";
            col.Name = "Name";
            // The grid is in Fill mode, so FillWeight sets relative width. Here a 150 column is
            // about twice as wide as a 70 column and 1.5 times a 100 column.
            col.FillWeight = 150;

            // ----

            col = new DataGridViewLedColumn();
            // The arm state column is the only LED column set to blink. col is typed as the base
            // column class, so the cast below is needed to reach Blinking.
            dataGridAreaStatus.AddColumn(col, "SP_AreaInsertStatus", false);
            col.DataPropertyName = "InsertStatus";
            col.Name = "InsertStatus";
            ((DataGridViewLedColumn)col).Blinking = true;
            col.FillWeight = 100;

            // ----

            col = new DataGridViewImageColumn();
            // Image column: the bound MaxSecurityIcon value is drawn as a picture, not as text or
            // a LED.
            col.DataPropertyName = "MaxSecurityIcon";
            col.Name = "MaxSecurityIcon";
            dataGridAreaStatus.AddColumn(col, "SP_AreaMaxSecurity", true);
            col.FillWeight = 70;

            // ----

            col = new DataGridViewLedColumn();
            dataGridAreaStatus.AddColumn(col, "SP_AreaOutTime", false);
            col.DataPropertyName = "OutTime";
            col.Name = "OutTime";
            col.FillWeight = 100;

            // ----

            col = new DataGridViewLedColumn();
            dataGridAreaStatus.AddColumn(col, "SP_AreaAlarm", false);
            col.DataPropertyName = "Alarm";
            col.Name = "Alarm";
            col.FillWeight = 70;

            // ----

            col = new DataGridViewLedColumn();
            dataGridAreaStatus.AddColumn(col, "SP_AreaTamper", false);
            col.DataPropertyName = "Tamper";
            col.Name = "Tamper";
            col.FillWeight = 70;

            // ----

            col = new DataGridViewLedColumn();
            dataGridAreaStatus.AddColumn(col, "SP_AreaAnomaly", false);
            col.DataPropertyName = "Anomaly";
            col.Name = "Anomaly";
            col.FillWeight = 70;

            // ----

            col = new DataGridViewLedColumn();
            col.DataPropertyName = "PrealarmDisabled";
            col.Name = "PrealarmDisabled";
            dataGridAreaStatus.AddColumn(col, "SP_PrealarmDisabled", true);
            col.FillWeight = 100;

            // ----

            col = new DataGridViewLedColumn();
            col.DataPropertyName = "SwitchAlarmDisabled";
            col.Name = "SwitchAlarmDisabled";
            dataGridAreaStatus.AddColumn(col, "SP_SwitchAlarmDisabled", true);
            col.FillWeight = 100;

            // ----

            col = new DataGridViewLedColumn();
            col.DataPropertyName = "SirenDisabled";
            col.Name = "SirenDisabled";
            dataGridAreaStatus.AddColumn(col, "SP_SirenDisabled", true);
            col.FillWeight = 100;

            // ----

            col = new DataGridViewLedColumn();
            col.DataPropertyName = "DialerAlarmDisabled";
            col.Name = "DialerAlarmDisabled";
            dataGridAreaStatus.AddColumn(col, "SP_DialerAlarmDisabled", true);
            col.FillWeight = 100;

            // -- zones page

            col = dataGridZoneStatus.AddTextBoxColumn("SP_ZoneName");
            // The LED column names set below ("Alarm", "Tamper", "InputExclusion", "Failure",
            // "LowBattery", "SensorNotLearned", "NoSupervisionMemory") are used again in
            // SetZoneHeadersColor; renaming one here means changing it there too.
            col.DataPropertyName = "Name";
            col.Name = "Name";
            col.FillWeight = 150;

            // ----

            col = dataGridZoneStatus.AddTextBoxColumn("SP_ZoneStatus");
            col.DataPropertyName = "StatusText";
            col.Name = "StatusText";
            col.FillWeight = 150;

            // ----

            col = new DataGridViewLedColumn();
            dataGridZoneStatus.AddColumn(col, "SP_ZoneAlarm", false);
            col.DataPropertyName = "Alarm";
            col.Name = "Alarm";

            // ----

            col = new DataGridViewLedColumn();
            dataGridZoneStatus.AddColumn(col, "SP_ZoneTamper", false);
            col.DataPropertyName = "Tamper";
            col.Name = "Tamper";

            // ----

            col = new DataGridViewLedColumn();
            dataGridZoneStatus.AddColumn(col, "SP_ZoneInputExclusion", false);
            col.DataPropertyName = "InputExclusion";
            col.Name = "InputExclusion";

            // ----

            col = new DataGridViewLedColumn();
            dataGridZoneStatus.AddColumn(col, "SP_ZoneFailure", false);
            col.DataPropertyName = "Failure";
            col.Name = "Failure";

            // ----

            col = new DataGridViewLedColumn();
            dataGridZoneStatus.AddColumn(col, "SP_ZoneLowBattery", false);
            col.DataPropertyName = "LowBattery";
            col.Name = "LowBattery";

            // ----

            col = new DataGridViewLedColumn();
            dataGridZoneStatus.AddColumn(col, "SP_ZoneSensorNotLearned", false);
            col.DataPropertyName = "SensorNotLearned";
            col.Name = "SensorNotLearned";

            // ----

            col = new DataGridViewLedColumn();
            dataGridZoneStatus.AddColumn(col, "SP_ZoneNoSupervisionMemory", false);
            col.DataPropertyName = "NoSupervisionMemory";
            col.Name = "NoSupervisionMemory";

            // -- outputs page

            col = dataGridOutputStatus.AddTextBoxColumn("SP_OutputName");
            // Output grid: name plus one LED. The "OutputStatus" column name is what
            // SetOutputHeadersColor looks up.
            col.DataPropertyName = "Name";
            col.Name = "Name";

            // ----

            col = new DataGridViewLedColumn();
            dataGridOutputStatus.AddColumn(col, "SP_OutputStatus", false);
            col.DataPropertyName = "OutputStatus";
            col.Name = "OutputStatus";

            // -- sirens page

            col = dataGridSirenStatus.AddTextBoxColumn("SP_SirenName");
            col.DataPropertyName = "Name";
            col.Name = "Name";

            // ----

            col = new DataGridViewLedColumn();
            // Siren LED column names must match the three lookups in SetSirenHeadersColor.
            dataGridSirenStatus.AddColumn(col, "SP_SirenTamperMemory", false);
            col.DataPropertyName = "TamperMemory";
            col.Name = "TamperMemory";

            // ----

            col = new DataGridViewLedColumn();
            dataGridSirenStatus.AddColumn(col, "SP_SirenLowBattery", false);
            col.DataPropertyName = "LowBattery";
            col.Name = "LowBattery";

            // ----

            col = new DataGridViewLedColumn();
            dataGridSirenStatus.AddColumn(col, "SP_SirenNoSupervisionMemory", false);
            col.DataPropertyName = "NoSupervisionMemory";
            col.Name = "NoSupervisionMemory";

            // -- remote keypads page

            col = dataGridRemoteKeypadStatus.AddTextBoxColumn("SP_UserName");
            col.DataPropertyName = "Name";
            col.Name = "Name";

            // ----

            col = new DataGridViewLedColumn();
            dataGridRemoteKeypadStatus.AddColumn(col, "SP_RemoteKeypadBattery", false);
            col.DataPropertyName = "LowBattery";
            col.Name = "LowBattery";

            // -- modules page

            col = dataGridModuleStatus.AddTextBoxColumn("SP_ModuleName");
            col.DataPropertyName = "Name";
            col.Name = "Name";

            // ----

            col = dataGridModuleStatus.AddTextBoxColumn("SP_ModulePresence");
            // Module presence is shown as text, not as a LED, which is why the module grid has no
            // header colour method.
            col.DataPropertyName = "ModulePresence";
            col.Name = "ModulePresence";

            // -- control devices page

            col = dataGridControlDeviceStatus.AddTextBoxColumn("SP_ControlDevice");
            col.DataPropertyName = "Name";
            col.Name = "Name";

            // ----

            col = new DataGridViewLedColumn();
            dataGridControlDeviceStatus.AddColumn(col, "SP_ControlDeviceTamper", false);
            col.DataPropertyName = "Tamper";
            col.Name = "Tamper";

            // -- device 485 page

            col = dataGridDevice485Status.AddTextBoxColumn("SP_Device485");
            // Serial device grid; "Tamper", "LowBattery" and "Fault" are the keys
            // SetDevice485HeadersColor uses.
            col.DataPropertyName = "Name";
            col.Name = "Name";

            // ----

            col = new DataGridViewLedColumn();
            dataGridDevice485Status.AddColumn(col, "SP_Device485Tamper", false);
            col.DataPropertyName = "Tamper";
            col.Name = "Tamper";

            // ----

            col = new DataGridViewLedColumn();
            dataGridDevice485Status.AddColumn(col, "SP_Device485LowBattery", false);
            col.DataPropertyName = "LowBattery";
            col.Name = "LowBattery";

            // ----

            col = new DataGridViewLedColumn();
            dataGridDevice485Status.AddColumn(col, "SP_Device485Fault", false);
            col.DataPropertyName = "Fault";
            col.Name = "Fault";
        }

        #endregion

        #region Data

        /// <summary>
        /// Loads real time status data.
        /// </summary>
        public void LoadStatusData()
        {
            // Runs on every status change. Each null guard below makes its source and bindings
            // only once, so a later call cannot add duplicate bindings or handlers; after the
            // first call only the two button refreshes at the end do any work.
            if (_sourceStatusProperties == null)
            {
                // -- status properties

                _sourceStatusProperties = new StatusPropertiesBindingSource(this);
                // Every source routes binding exceptions to Source_BindingComplete, which cancels
                // the failed update and reports it through OnDataError.
                _sourceStatusProperties.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(Source_BindingComplete);

                // The third argument names a property on the data behind the source. The control
                // property is updated from that value whenever the source reports a change.
                this.lblStatusTemperature.DataBindings.Add("Text", _sourceStatusProperties, "Temperature");
                this.lblStatusGsmBalance.DataBindings.Add("Text", _sourceStatusProperties, "GsmBalance");

                // Signal controls bind their numeric Value property. The designer sets the GSM and
                // WiFi scales to 0–5 with 4 bars.
                this.signalStrengthStatusGsmLevel.DataBindings.Add("Value", _sourceStatusProperties, "GsmSignal");
                this.signalRssiRadioLevel.DataBindings.Add("Value", _sourceStatusProperties, "RadioSignal");
                this.signalStrengthStatusWiFiLevel.DataBindings.Add("Value", _sourceStatusProperties, "WiFiSignal");

                this.ledStatusSystemBoilerAnomaly.DataBindings.Add("Color", _sourceStatusProperties, "BoilerAnomaly");
                this.ledStatusEnvironmentTempSensorLowBattery.DataBindings.Add("Color", _sourceStatusProperties, "EnvironmentTempSensorLowBattery");
                this.ledStatusEnvironmentTempSensorNoSupervision.DataBindings.Add("Color", _sourceStatusProperties, "EnvironmentTempSensorNoSupervision");

                //dati NG-TRX
                this.signalRssiNGTRX1.DataBindings.Add("Value", _sourceStatusProperties, "Rssi1NGTRX");
                this.signalRssiNGTRX2.DataBindings.Add("Value", _sourceStatusProperties, "Rssi2NGTRX");
                this.signalRssiNGTRX3.DataBindings.Add("Value", _sourceStatusProperties, "Rssi3NGTRX");

                this.lblPacketRemoteTotalNGTRX.DataBindings.Add("Text", _sourceStatusProperties, "PacketRemoteTotalNGTRX");
                this.lblPacketRemoteRtxNGTRX.DataBindings.Add("Text", _sourceStatusProperties, "PacketRemoteRtxNGTRX");
                this.lblPacketRemoteLossNGTRX.DataBindings.Add("Text", _sourceStatusProperties, "PacketRemoteLossNGTRX");

                // The warning panel's visibility comes from the bound value, not from code, so it
                // appears and disappears with each status update.
                this.pnlRemoteStatisticsWarning.DataBindings.Add("Visible", _sourceStatusProperties, "PacketRemoteLossOrRtxNGTRX");

                this.lblPacketSensorTotalNGTRX.DataBindings.Add("Text", _sourceStatusProperties, "PacketSensorTotalNGTRX");
                this.lblPacketSensorRtxNGTRX.DataBindings.Add("Text", _sourceStatusProperties, "PacketSensorRtxNGTRX");
                this.lblPacketSensorLossNGTRX.DataBindings.Add("Text", _sourceStatusProperties, "PacketSensorLossNGTRX");

                this.lblChannelPrefer.DataBindings.Add("Text", _sourceStatusProperties, "ChannelNGTRXString");
                this.ledNGTRXRfInterference.DataBindings.Add("Color", _sourceStatusProperties, "NGTRXRfInteference");
            }

            // _sourceAreaList has to be assigned before BindingStatusArea is read below, because
            // that getter casts this field's DataSource.
            if (_sourceAreaList == null)
            {
                // -- areas status

                _sourceAreaList = new StatusAreaListBindingSource(this);
                this._sourceAreaList.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(Source_BindingComplete);
                this.dataGridAreaStatus.EnabledChanged += new EventHandler(dataGrid_EnabledChanged);
                // RowsAdded is subscribed only after DataSource is set, so rows created by this
                // assignment are coloured by the explicit SetDataGridAreaStatusColor call that
                // follows.
                this.dataGridAreaStatus.DataSource = _sourceAreaList;
                this.dataGridAreaStatus.RowsAdded += new DataGridViewRowsAddedEventHandler(dataGridAreaStatus_RowsAdded);

                SetDataGridAreaStatusColor();
                // These list events keep the header colours and the row banding in step with later
                // status and configuration changes.
                this.BindingStatusArea.AreaStatusChanged += new EventHandler(BindingStatusArea_AreaStatusChanged);
                this.BindingStatusArea.SectorPerAreaChanged += new EventHandler(BindingStatusArea_SectorPerAreaChanged);
                this.SetAreaHeadersColor();

                // These LEDs bind to list-level properties of the area list, not to a single row.
                this.ledStatusAreaSystemTamper.DataBindings.Add("Color", _sourceAreaList, "SystemTamper");
                this.ledStatusAreaPSTNAnomaly.DataBindings.Add("Color", _sourceAreaList, "PSTNAnomaly");
                this.ledStatusAreaGSMAnomaly.DataBindings.Add("Color", _sourceAreaList, "GSMAnomaly");
                this.ledStatusAreaPowerFailure.DataBindings.Add("Color", _sourceAreaList, "PowerFailure");
                this.ledStatusAreaLowBattery.DataBindings.Add("Color", _sourceAreaList, "LowBattery");
                this.ledStatusAreaModuleAnomaly.DataBindings.Add("Color", _sourceAreaList, "ModuleRegistration");
                this.ledStatusZoneAnomaly.DataBindings.Add("Color", _sourceAreaList, "ZoneAnomaly");
                this.ledStatusKeypadAnomaly.DataBindings.Add("Color", _sourceAreaList, "KeypadAnomaly");
                this.ledStatusDeviceAnomaly.DataBindings.Add("Color", _sourceAreaList, "DeviceAnomaly");
                this.ledStatusAreaRfInterference.DataBindings.Add("Color", _sourceAreaList, "RfInteference");
                this.ledStatusAreaKeypadAntiscramble.DataBindings.Add("Color", _sourceAreaList, "KeypadAntiscramble");
                this.ledStatusAreaCommunicationFailed.DataBindings.Add("Color", _sourceAreaList, "CommunicationFailed");
                this.ledStatusPlantTest.DataBindings.Add("Color", _sourceAreaList, "PlantTest");
                this.ledStatusSimBalanceAnomaly.DataBindings.Add("Color", _sourceAreaList, "SimBalanceAnomaly");
                this.ledStatusBoilerAnomaly.DataBindings.Add("Color", _sourceAreaList, "BoilerAnomaly");
                this.ledStatusGpsAnomaly.DataBindings.Add("Color", _sourceAreaList, "GpsAnomaly");

                this.ledStatusInputNotInOutputPathAlarm.DataBindings.Add("Color", _sourceAreaList, "InputNotInOutputPathAlarm");
                this.ledStatusInputInOutputPathAlarm.DataBindings.Add("Color", _sourceAreaList, "InputInOutputPathAlarm");
                this.ledStatusInputTamper.DataBindings.Add("Color", _sourceAreaList, "InputTamper");
                this.ledStatusOutputTime.DataBindings.Add("Color", _sourceAreaList, "OutputTime");
                this.ledStatusInputTime.DataBindings.Add("Color", _sourceAreaList, "InputTime");

                // Replaces the constructor's fixed group titles with bound text. The language
                // handler reaches these through DataBindings[0], so this must stay the first
                // binding on each group.
                this.groupStatusAreaAnomalies.DataBindings.Add("Text", _sourceAreaList, "AreaAnomaliesGroupText");
                this.groupStatusAreaStatus.DataBindings.Add("Text", _sourceAreaList, "AreaStatusGroupText");
            }

            if (_sourceZoneList == null)
            {
                // -- zones status

                _sourceZoneList = new StatusZoneListBindingSource(this);
                this._sourceZoneList.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(Source_BindingComplete);
                this.dataGridZoneStatus.EnabledChanged += new EventHandler(dataGrid_EnabledChanged);
                this.dataGridZoneStatus.DataSource = _sourceZoneList;
                this.dataGridZoneStatus.SelectionChanged += new EventHandler(dataGridZoneStatus_SelectionChanged);
                // Exclusion changes refresh the include and exclude buttons, status changes
                // refresh the header colours, and name changes push zone names into the analog
                // values control.
                this.BindingStatusZone.InputExclusionChanged += new EventHandler(BindingStatusZone_InputExclusionChanged);
                this.BindingStatusZone.InputStatusChanged += new EventHandler(BindingStatusZone_InputStatusChanged);
                this.BindingStatusZone.InputNameChanged += new EventHandler(BindingStatusZone_InputNameChanged);
                this.SetZoneHeadersColor();
                // The area block above has already bound the area grid, so
                // OnModuleOperationModeChanged can hide or show its advanced rows now instead of
                // waiting for a mode change.
                this.UpdateInputsName();
                OnModuleOperationModeChanged();
            }

            // Output list: a status change refreshes both the activate and deactivate buttons and
            // the header colour.
            if (_sourceOutputList == null)
            {
                // -- outputs status

                _sourceOutputList = new StatusOutputListBindingSource(this);
                this._sourceOutputList.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(Source_BindingComplete);
                this.dataGridOutputStatus.EnabledChanged += new EventHandler(dataGrid_EnabledChanged);
                this.dataGridOutputStatus.DataSource = _sourceOutputList;
                this.dataGridOutputStatus.SelectionChanged += new EventHandler(dataGridOutputStatus_SelectionChanged);
                this.BindingStatusOutput.OutputStatusChanged += new EventHandler(BindingStatusOutput_OutputStatusChanged);
                this.SetOutputHeadersColor();
            }

            if (_sourceSirenList == null)
            {
                // -- sirens status

                _sourceSirenList = new StatusSirenListBindingSource(this);
                this._sourceSirenList.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(Source_BindingComplete);
                this.dataGridSirenStatus.EnabledChanged += new EventHandler(dataGrid_EnabledChanged);
                this.dataGridSirenStatus.DataSource = _sourceSirenList;
                this.BindingStatusSiren.SirenStatusChanged += new EventHandler(BindingStatusSiren_SirenStatusChanged);
                this.SetSirenHeadersColor();
            }

            if (_sourceRemoteKeypadList == null)
            {
                // -- remote keypads status

                _sourceRemoteKeypadList = new StatusRemoteKeypadListBindingSource(this);
                this._sourceRemoteKeypadList.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(Source_BindingComplete);
                this.dataGridRemoteKeypadStatus.EnabledChanged += new EventHandler(dataGrid_EnabledChanged);
                this.dataGridRemoteKeypadStatus.DataSource = _sourceRemoteKeypadList;
                this.BindingStatusKeypad.KeypadStatusChanged += new EventHandler(BindingStatusKeypad_KeypadStatusChanged);
                this.SetKeypadHeadersColor();
            }

            // The module list has no change event hooked and no header colour method; only its
            // rows refresh.
            if (_sourceModuleList == null)
            {
                // -- modules status

                _sourceModuleList = new StatusModulesListBindingSource(this);
                this._sourceModuleList.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(Source_BindingComplete);
                this.dataGridModuleStatus.EnabledChanged += new EventHandler(dataGrid_EnabledChanged);
                this.dataGridModuleStatus.DataSource = _sourceModuleList;
            }

            if (_sourceControlDevice == null)
            {
                // -- control devices status

                _sourceControlDevice = new StatusControlDeviceListBindingSource(this);
                this._sourceControlDevice.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(Source_BindingComplete);
                this.dataGridControlDeviceStatus.EnabledChanged += new EventHandler(dataGrid_EnabledChanged);
                this.dataGridControlDeviceStatus.DataSource = _sourceControlDevice;
                this.BindingStatusControlDevice.ControlDeviceStatusChanged += new EventHandler(BindingStatusControlDevice_ControlDeviceStatusChanged);
                this.SetControlDeviceHeadersColor();
            }

            if (_sourceDevice485 == null)
            {
                // -- device 485 status

                _sourceDevice485 = new StatusDevice485ListBindingSource(this);
                this._sourceDevice485.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(Source_BindingComplete);
                this.dataGridDevice485Status.EnabledChanged += new EventHandler(dataGrid_EnabledChanged);
                this.dataGridDevice485Status.DataSource = _sourceDevice485;
                this.BindingStatusDevice485.Device485StatusChanged += new EventHandler(BindingStatusDevice485_Device485StatusChanged);
                this.SetDevice485HeadersColor();
            }

            // Runs on every call, so button states follow the newest exclusion and output values
            // and the current connection.
            SetIncludeExcludeButtonStatus();
            SetOutputActivationButtonStatus();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the sector per area.
        /// </summary>
        /// <value>The sector per area.</value>
        public int SectorPerArea
        {
            get { return _sectorPerArea; }
            // Any new value recolours the area rows at once, using the banding in
            // SetDataGridAreaStatusColor.
            set
            {
                _sectorPerArea = value;
                SetDataGridAreaStatusColor();
            }
        }

        #endregion

        #region Grid Status Color

        /// <summary>
        /// Shared by all eight grids through EnabledChanged; it only reacts when a grid becomes
        /// enabled.
        /// </summary>
        void dataGrid_EnabledChanged(object sender, EventArgs e)
        {
            // Any sender that is not a DataGridView is ignored, so the cast below cannot fail.
            if (!typeof(DataGridView).IsInstanceOfType(sender))
                return;

            DataGridView dataGrid = ((DataGridView)sender);

            // workaround to fix scrollbars enabled state graphic bug
            if (dataGrid.Enabled)
            {
                // Switching to None and back forces the scroll bars to be rebuilt and redrawn. It
                // always ends at Both, whatever the grid had before.
                dataGrid.ScrollBars = ScrollBars.None;
                dataGrid.ScrollBars = ScrollBars.Both;
            }
        }

        #endregion

        #region Binding Statuses

        /// <summary>
        /// Gets the binding zone status.
        /// </summary>
        /// <value>The binding zone status.</value>
        private StatusZoneList BindingStatusZone
        {
            // These getters are valid only after LoadStatusData has created the matching source.
            // Before that the field is null and reading them throws NullReferenceException.
            get { return (StatusZoneList)_sourceZoneList.DataSource; }
        }

        /// <summary>
        /// Gets the binding output status.
        /// </summary>
        /// <value>The binding output status.</value>
        private StatusOutputList BindingStatusOutput
        {
            get { return (StatusOutputList)_sourceOutputList.DataSource; }
        }

        /// <summary>
        /// Gets the binding area status.
        /// </summary>
        /// <value>The binding area status.</value>
        private StatusAreaList BindingStatusArea
        {
            get { return (StatusAreaList)_sourceAreaList.DataSource; }
        }

        /// <summary>
        /// Gets the binding siren status.
        /// </summary>
        /// <value>The binding siren status.</value>
        private StatusSirenList BindingStatusSiren
        {
            get { return (StatusSirenList)_sourceSirenList.DataSource; }
        }

        /// <summary>
        /// Gets the binding keypad status.
        /// </summary>
        /// <value>The binding keypad status.</value>
        private StatusRemoteKeypadList BindingStatusKeypad
        {
            get { return (StatusRemoteKeypadList)_sourceRemoteKeypadList.DataSource; }
        }

        /// <summary>
        /// Gets the binding control device status.
        /// </summary>
        /// <value>The binding device status.</value>
        private StatusControlDeviceList BindingStatusControlDevice
        {
            get { return (StatusControlDeviceList)_sourceControlDevice.DataSource; }
        }

        /// <summary>
        /// Gets the binding device 485 status.
        /// </summary>
        /// <value>The binding device status.</value>
        private StatusDevice485List BindingStatusDevice485
        {
            get { return (StatusDevice485List)_sourceDevice485.DataSource; }
        }

        #endregion

        #region Device 485 analog values

        /// <summary>
        /// Update input names with setup names.
        /// </summary>
        private void UpdateInputsName()
        {
            // With no setup loaded there are no names to copy, so the analog values control keeps
            // whatever names it had.
            if (base.Module.Setup == null)
                return;

            // The setup object must be a VilleggioSetupDataV8, or the cast throws. Setup name i
            // goes to input i of the analog values control.
            for (int i = 0; i < (int)((VilleggioSetupDataV8)base.Module.Setup.Setup).InputName.Count; i++)
                device485AnalogValues1.SetInputName(i, ((VilleggioSetupDataV8)base.Module.Setup.Setup).InputName[i].Value);
        }

        /// <summary>
        /// Initialize the device485AnalogsControl with the devices manager.
        /// </summary>
        /// <param name="devicesManager">.</param>
        public void InitDevice485AnalogValuesForm(Devices485Manager devicesManager)
        {
            // Sets the manager and the zone range from the module before copying names, so the
            // control has its zone layout before names arrive.
            device485AnalogValues1.DevicesManager = devicesManager;
            device485AnalogValues1.PanelZoneCount = base.Module.GetZoneCount();
            device485AnalogValues1.FirstPanelSerialZoneIndex = base.Module.GetFirstSerialZoneIndex();
            UpdateInputsName();
        }

        #endregion

        #region Misc

        /// <summary>
        /// Enables the test mode.
        /// </summary>
        public void EnableTestMode()
        {
            // Shows the manual read button and the warning label that the constructor hid; nothing
            // in this class hides them again.
            btnReadStatus.Visible = true;
            lblSensoroneStatusWarning.Visible = true;
        }

        /// <summary>
        /// Sets the control device headers color.
        /// </summary>
        private void SetControlDeviceHeadersColor()
        {
            // Each header colour comes from the bound list, and the list's status changed handlers
            // call these methods again, so headers follow the list on every update.
            dataGridControlDeviceStatus.Columns["Tamper"].HeaderCell.Style.BackColor = BindingStatusControlDevice.HeaderTamperColor;
        }

        /// <summary>
        /// Sets the device485 headers color.
        /// </summary>
        private void SetDevice485HeadersColor()
        {
            dataGridDevice485Status.Columns["Tamper"].HeaderCell.Style.BackColor = BindingStatusDevice485.HeaderTamperColor;
            dataGridDevice485Status.Columns["LowBattery"].HeaderCell.Style.BackColor = BindingStatusDevice485.HeaderLowBatteryColor;
            dataGridDevice485Status.Columns["Fault"].HeaderCell.Style.BackColor = BindingStatusDevice485.HeaderFaultColor;
        }

        /// <summary>
        /// Sets the keypad headers color.
        /// </summary>
        private void SetKeypadHeadersColor()
        {
            dataGridRemoteKeypadStatus.Columns["LowBattery"].HeaderCell.Style.BackColor = BindingStatusKeypad.HeaderLowBatteryColor;
        }

        /// <summary>
        /// Sets the siren headers color.
        /// </summary>
        private void SetSirenHeadersColor()
        {
            dataGridSirenStatus.Columns["LowBattery"].HeaderCell.Style.BackColor = BindingStatusSiren.HeaderLowBatteryColor;
            dataGridSirenStatus.Columns["NoSupervisionMemory"].HeaderCell.Style.BackColor = BindingStatusSiren.HeaderNoSupervisionMemoryColor;
            dataGridSirenStatus.Columns["TamperMemory"].HeaderCell.Style.BackColor = BindingStatusSiren.HeaderTamperMemoryColor;
        }

        /// <summary>
        /// Sets the output headers color.
        /// </summary>
        private void SetOutputHeadersColor()
        {
            dataGridOutputStatus.Columns["OutputStatus"].HeaderCell.Style.BackColor = BindingStatusOutput.HeaderStatusColor;
        }

        /// <summary>
        /// Sets the zone headers color.
        /// </summary>
        private void SetZoneHeadersColor()
        {
            // Seven zone headers are coloured; the text columns "Name" and "StatusText" keep the
            // default header style.
            dataGridZoneStatus.Columns["Alarm"].HeaderCell.Style.BackColor = BindingStatusZone.HeaderAlarmColor;
            dataGridZoneStatus.Columns["Tamper"].HeaderCell.Style.BackColor = BindingStatusZone.HeaderTamperColor;
            dataGridZoneStatus.Columns["Failure"].HeaderCell.Style.BackColor = BindingStatusZone.HeaderFailureColor;
            dataGridZoneStatus.Columns["InputExclusion"].HeaderCell.Style.BackColor = BindingStatusZone.HeaderInputExclusionColor;
            dataGridZoneStatus.Columns["LowBattery"].HeaderCell.Style.BackColor = BindingStatusZone.HeaderLowBatteryColor;
            dataGridZoneStatus.Columns["NoSupervisionMemory"].HeaderCell.Style.BackColor = BindingStatusZone.HeaderNoSupervisionMemoryColor;
            dataGridZoneStatus.Columns["SensorNotLearned"].HeaderCell.Style.BackColor = BindingStatusZone.HeaderSensorNotLearnedColor;
        }

        /// <summary>
        /// Sets the area headers color.
        /// </summary>
        private void SetAreaHeadersColor()
        {
            // Only the out time, alarm, tamper and anomaly headers are coloured. Arm state, max
            // security and the disabled flags keep the default style.
            dataGridAreaStatus.Columns["OutTime"].HeaderCell.Style.BackColor = BindingStatusArea.HeaderOutTimeColor;
            dataGridAreaStatus.Columns["Alarm"].HeaderCell.Style.BackColor = BindingStatusArea.HeaderAlarmColor;
            dataGridAreaStatus.Columns["Tamper"].HeaderCell.Style.BackColor = BindingStatusArea.HeaderTamperColor;
            dataGridAreaStatus.Columns["Anomaly"].HeaderCell.Style.BackColor = BindingStatusArea.HeaderAnomalyColor;
        }

        /// <summary>
        /// Sets the include exclude button status.
        /// </summary>
        private void SetIncludeExcludeButtonStatus()
        {
            // Both buttons start enabled when connected and disabled when not. While disconnected
            // the selection loop is skipped, so the zone list is not read.
            btnStatusIncludeZone.Enabled = Connected;
            btnStatusExcludeZone.Enabled = Connected;

            if (!Connected)
                return;

            // A selected excluded zone disables Exclude and a selected included zone disables
            // Include. For example, rows 2 (excluded) and 5 (included) together disable both
            // buttons. With no selection both stay enabled.
            foreach (int rowIndex in this.dataGridZoneStatus.GetSelectedRows())
            {
                if (BindingStatusZone[rowIndex].InputExclusionValue)
                    btnStatusExcludeZone.Enabled = false;
                else
                    btnStatusIncludeZone.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the active deactive button status.
        /// </summary>
        private void SetOutputActivationButtonStatus()
        {
            // Same rule as the zone buttons: an active selected output disables Activate and an
            // inactive one disables Deactivate, so a mixed selection disables both.
            btnStatusActiveOutput.Enabled = Connected;
            btnStatusDeactiveOutput.Enabled = Connected;

            if (!Connected)
                return;

            foreach (int rowIndex in this.dataGridOutputStatus.GetSelectedRows())
            {
                if (BindingStatusOutput[rowIndex].OutputStatusValue)
                    btnStatusActiveOutput.Enabled = false;
                else
                    btnStatusDeactiveOutput.Enabled = false;
            }
        }

        /// <summary>
        /// Bands the area rows in blocks of SectorPerArea. The value is used as a divisor, so it
        /// must be positive whenever the grid has rows.
        /// </summary>
        private void SetDataGridAreaStatusColor()
        {
            int sectorPerArea = this.SectorPerArea;

            // With 4 sectors per area, index % 8 puts rows 0–3 in white, 4–7 in light grey, 8–11
            // in white again, and so on.
            foreach (DataGridViewRow row in dataGridAreaStatus.Rows)
                if (row.Index % (sectorPerArea * 2) < sectorPerArea)
                    row.DefaultCellStyle.BackColor = Color.White;
                else
                    row.DefaultCellStyle.BackColor = Color.LightGray;
        }

        /// <summary>
        /// Public so the host can also call it. It runs on first zone binding and on every module
        /// mode change.
        /// </summary>
        public void OnModuleOperationModeChanged()
        {
            bool bAdvanced = base.Module.IsAdvancedOperationMode;

            if (dataGridAreaStatus.Rows.Count > 0)
            {
                // The current cell is cleared first because a DataGridView cannot hide the row
                // that holds the current cell.
                dataGridAreaStatus.CurrentCell = null;

                // settori 5-6-7-8

                if (dataGridAreaStatus.Rows.Count > 4)
                {
                    // Rows 4–7 show only in advanced operation mode.
                    dataGridAreaStatus.Rows[4].Visible = bAdvanced;
                    dataGridAreaStatus.Rows[5].Visible = bAdvanced;
                    dataGridAreaStatus.Rows[6].Visible = bAdvanced;
                    dataGridAreaStatus.Rows[7].Visible = bAdvanced;
                }

                // settori 9-16

                if (dataGridAreaStatus.Rows.Count > 8)
                {
                    // Rows 8–15 follow the same advanced mode flag.
                    dataGridAreaStatus.Rows[8].Visible = bAdvanced;
                    dataGridAreaStatus.Rows[9].Visible = bAdvanced;
                    dataGridAreaStatus.Rows[10].Visible = bAdvanced;
                    dataGridAreaStatus.Rows[11].Visible = bAdvanced;
                    dataGridAreaStatus.Rows[12].Visible = bAdvanced;
                    dataGridAreaStatus.Rows[13].Visible = bAdvanced;
                    dataGridAreaStatus.Rows[14].Visible = bAdvanced;
                    dataGridAreaStatus.Rows[15].Visible = bAdvanced;
                }

                // Puts the current cell back on the first row's name cell. That row is never
                // hidden here, so this assignment is allowed.
                dataGridAreaStatus.CurrentCell = dataGridAreaStatus.Rows[0].Cells[0];
            }
        }

        #endregion

        #region Events

        private void StatusPage_ModuleModeChanged(object sender, EventArgs e)
        {
            OnModuleOperationModeChanged();
        }

        /// <summary>
        /// Handles the InputNameChanged event of the BindStatusZone control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BindingStatusZone_InputNameChanged(object sender, EventArgs e)
        {
            // The zone names changed, so they are copied into the analog values control again.
            UpdateInputsName();
        }

        /// <summary>
        /// Handles the SectorsPerAreaChanged event of the BindStatusArea control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BindingStatusArea_SectorPerAreaChanged(object sender, EventArgs e)
        {
            // The area list reports a new sector grouping, so the row banding is redrawn.
            SetDataGridAreaStatusColor();
        }

        /// <summary>
        /// Handles the LanguadeIDChanged event of the StringManager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void StringManager_LanguadeIDChanged(object sender, EventArgs e)
        {
            // ReadValue pulls the bound text again in the new language. Before LoadStatusData has
            // added the bindings, DataBindings[0] does not exist and throws; the catch then sets
            // the text straight from the string manager.
            try
            {
                this.groupStatusAreaAnomalies.DataBindings[0].ReadValue();
                this.groupStatusAreaStatus.DataBindings[0].ReadValue();
            }
            catch
            {
                this.groupStatusAreaAnomalies.Text = StringManager.GetString("groupStatusAreaAnomalies");
                this.groupStatusAreaStatus.Text = StringManager.GetString("groupStatusAreaStatus");
            }
        }

        /// <summary>
        /// Handles the ControlDeviceStatusChanged event of the BindStatusControlDevice control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BindingStatusControlDevice_ControlDeviceStatusChanged(object sender, EventArgs e)
        {
            // Each list status event below only recolours its grid's headers.
            SetControlDeviceHeadersColor();
        }

        /// <summary>
        /// Handles the Device485StatusChanged event of the BindStatusDevice485 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BindingStatusDevice485_Device485StatusChanged(object sender, EventArgs e)
        {
            SetDevice485HeadersColor();
        }

        /// <summary>
        /// Handles the KeypadStatusChanged event of the BindingStatusKeypad control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BindingStatusKeypad_KeypadStatusChanged(object sender, EventArgs e)
        {
            SetKeypadHeadersColor();
        }

        /// <summary>
        /// Handles the SirenStatusChanged event of the BindingStatusSiren control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BindingStatusSiren_SirenStatusChanged(object sender, EventArgs e)
        {
            SetSirenHeadersColor();
        }

        /// <summary>
        /// Handles the InputStatusChanged event of the BindingStatusZone control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BindingStatusZone_InputStatusChanged(object sender, EventArgs e)
        {
            SetZoneHeadersColor();
        }

        /// <summary>
        /// Handles the AreaStatusChanged event of the BindingStatusArea control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BindingStatusArea_AreaStatusChanged(object sender, EventArgs e)
        {
            SetAreaHeadersColor();
        }

        /// <summary>
        /// Handles the InputExclusionChanged event of the BindingStatusZone control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BindingStatusZone_InputExclusionChanged(object sender, EventArgs e)
        {
            // Exclusion changes and zone selection changes both feed the same include and exclude
            // button check.
            SetIncludeExcludeButtonStatus();
        }

        /// <summary>
        /// Handles the SelectionChanged event of the dataGridZoneStatus control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dataGridZoneStatus_SelectionChanged(object sender, EventArgs e)
        {
            SetIncludeExcludeButtonStatus();
        }

        /// <summary>
        /// Handles the OutputStatusChanged event of the BindingStatusOutput control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BindingStatusOutput_OutputStatusChanged(object sender, EventArgs e)
        {
            // Output status affects both the buttons and the header colour, so both are refreshed.
            SetOutputActivationButtonStatus();
            SetOutputHeadersColor();
        }

        /// <summary>
        /// Handles the SelectionChanged event of the dataGridOutputStatus control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dataGridOutputStatus_SelectionChanged(object sender, EventArgs e)
        {
            SetOutputActivationButtonStatus();
        }

        /// <summary>
        /// New rows need the alternating background straight away; otherwise they would keep the
        /// default colour until the next sector change.
        /// </summary>
        private void dataGridAreaStatus_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            SetDataGridAreaStatusColor();
        }

        /// <summary>
        /// The font is rebuilt with only its style changed: family, size, unit and character set
        /// stay the same. Enter sets bold and leave sets regular, so each hover undoes itself.
        /// </summary>
        private void led_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
            Font font = ((LedLabelControl)sender).Font;
            ((LedLabelControl)sender).Font = new Font(font.FontFamily, font.Size, FontStyle.Regular, font.Unit, font.GdiCharSet);
        }

        private void led_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            Font font = ((LedLabelControl)sender).Font;
            ((LedLabelControl)sender).Font = new Font(font.FontFamily, font.Size, FontStyle.Bold, font.Unit, font.GdiCharSet);
        }

        private void ledStatusZoneAnomaly_MouseClick(object sender, MouseEventArgs e)
        {
            // Index 1 is the zones page in the tab order. Version checks only remove pages after
            // index 5, so 1, 4 (remote keypads) and 5 (modules) stay valid.
            this.tabControl1.SelectedIndex = 1;
        }

        private void ledStatusKeypadAnomaly_MouseClick(object sender, MouseEventArgs e)
        {
            this.tabControl1.SelectedIndex = 4;
        }

        private void ledStatusAreaModuleAnomaly_MouseClick(object sender, MouseEventArgs e)
        {
            this.tabControl1.SelectedIndex = 5;
        }

        private void btnStatusArm_Click(object sender, EventArgs e)
        {
            // The four arm and disarm handlers differ only in command type. Each passes the area
            // grid and SectorPerArea to the base class, which works from the grid's selected rows.
            SendCommandPerArea(ElementClasses.SystemAreas, RemoteCommandType.Activation, dataGridAreaStatus, this.SectorPerArea);
        }

        private void btnStatusArmMaxSecurity_Click(object sender, EventArgs e)
        {
            SendCommandPerArea(ElementClasses.SystemAreas, RemoteCommandType.ActivationWithMaxSecurity, dataGridAreaStatus, this.SectorPerArea);
        }

        private void btnStatusDisarm_Click(object sender, EventArgs e)
        {
            SendCommandPerArea(ElementClasses.SystemAreas, RemoteCommandType.Deactivation, dataGridAreaStatus, this.SectorPerArea);
        }

        private void btnStatusDisarmMaxSecurity_Click(object sender, EventArgs e)
        {
            SendCommandPerArea(ElementClasses.SystemAreas, RemoteCommandType.DeactivationWithMaxSecurity, dataGridAreaStatus, this.SectorPerArea);
        }

        private void btnStatusIncludeZone_Click(object sender, EventArgs e)
        {
            // Include, exclude, activate and deactivate send one command type for the selected
            // rows of the matching grid.
            SendCommand(ElementClasses.SystemZones, RemoteCommandType.Inclusion, dataGridZoneStatus);
        }

        private void btnStatusExcludeZone_Click(object sender, EventArgs e)
        {
            SendCommand(ElementClasses.SystemZones, RemoteCommandType.Exclusion, dataGridZoneStatus);
        }

        private void btnStatusActiveOutput_Click(object sender, EventArgs e)
        {
            SendCommand(ElementClasses.SystemOutputs, RemoteCommandType.OutputActivation, dataGridOutputStatus);
        }

        private void btnStatusDeactiveOutput_Click(object sender, EventArgs e)
        {
            SendCommand(ElementClasses.SystemOutputs, RemoteCommandType.OutputDeactivation, dataGridOutputStatus);
        }

        private void btnStatusSelectAll_Click(object sender, EventArgs e)
        {
            // The grid uses full row selection, so this selects every area row for the arm and
            // disarm buttons.
            dataGridAreaStatus.SelectAll();
        }

        private void btnReadStatus_Click(object sender, EventArgs e)
        {
            // The button stays disabled until OnReadStatus re-enables it, which stops a second
            // read from being queued from here.
            btnReadStatus.Enabled = false;

            try
            {
                base.Module.Session.Status.ReadStatus();
            }
            catch
            {
                // If the request throws at once, no OnReadStatus will come for it, so the button
                // is re-enabled here.
                btnReadStatus.Enabled = true;
            }
        }

        private void btnDeleteStat_Click(object sender, EventArgs e)
        {
            // All three reset buttons ask first; any answer but Yes sends nothing.
            if (MessageBox.Show(VilleggioLocalization.getInstance().StringManager.GetString("SP_StatWarning"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The three reset groups differ only in element class and the number added; nothing
            // else is sent with them.
            RemoteCommandSortedGroup group = new RemoteCommandSortedGroup(ElementClasses.System, RemoteCommandType.ResetStats);
            group.AddCommand(1);
            SendCommand(group);
        }

        private void btnStatDetailDeleteRemote_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(VilleggioLocalization.getInstance().StringManager.GetString("SP_StatWarning"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            RemoteCommandSortedGroup group = new RemoteCommandSortedGroup(ElementClasses.SystemAreas, RemoteCommandType.ResetStats);
            group.AddCommand(3);
            SendCommand(group);
        }

        private void btnStatDetailDeleteSensor_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(VilleggioLocalization.getInstance().StringManager.GetString("SP_StatWarning"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            RemoteCommandSortedGroup group = new RemoteCommandSortedGroup(ElementClasses.SystemAreas, RemoteCommandType.ResetStats);
            group.AddCommand(2);
            SendCommand(group);
        }

        private void btnStatDetailRemote_Click(object sender, System.EventArgs e)
        {
            // A visible statistics dialog already exists, so no second one is opened.
            if ((_formStat != null) && (_formStat.Visible)) return;

            // Detaches this page from the old dialog before replacing it, so only the new
            // instance's reset requests reach _formStat_ResetDeviceStatsEvent.
            if (_formStat != null) _formStat.ResetDeviceStatsEvent -= new EventHandler<RowEventArgs>(_formStat_ResetDeviceStatsEvent);

            _formStat = new VilleggioNGTRXStatisticsForm(base.Module, ModelNGTRX.REMOTE);
            _formStat.ResetDeviceStatsEvent += new EventHandler<RowEventArgs>(_formStat_ResetDeviceStatsEvent);
            _formStat.StartPosition = FormStartPosition.Manual;
            // Centres the dialog over the page's Location and size. For example, a page at (0, 0)
            // that is 1072 wide, with a 600 wide dialog, gives X = (1072 − 600) / 2 = 236.
            _formStat.Location = new Point(this.Location.X + (this.Width - _formStat.Width) / 2, this.Location.Y + (this.Height - _formStat.Height) / 2);
            // Modal: this handler does not return until the dialog closes.
            _formStat.ShowDialog(this);
        }

        private void btnStatDetailSensor_Click(object sender, EventArgs e)
        {
            // With the setup already read, the request flag is set and the dialog opens directly.
            // Otherwise the user chooses whether to read the setup first.
            if (base.Module.AlreadyRead)
            {
                _statDetailSensorFormRequired = true;
                OpenStatDetailSensorFormNGTRX();
            }
            else
            {
                ShowReadSetupWarningNGTRX();
            }
        }

        /// <summary>
        /// Gestisce la richiesta di apertura della form contenente le statistiche sensori, mostrando prima un alert con il bisogno di effettuare una 
        /// comunicazione per leggere prima le informazioni necessarie per organizzare la form.
        /// </summary>
        private void ShowReadSetupWarningNGTRX()
        {
            // Yes reads the setup before opening, No opens with the data already present, and
            // Cancel does nothing.
            DialogResult res = MessageBox.Show(StringManager.GetString("NGTRX_STAT_SENSOR_WARNING"),
                Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

            if (res == DialogResult.Cancel)
                return;

            //Se non deve leggere il setup impostiamo di aprire la form
            if (res == DialogResult.No)
            {
                // The flag must be set before the call, because OpenStatDetailSensorFormNGTRX
                // returns at once without it.
                _statDetailSensorFormRequired = true;
                OpenStatDetailSensorFormNGTRX();
                return;
            }

            // Yes first offers to save pending setup edits; if CheckModifiedSetupSave returns
            // false, no read is started. This branch does not set the request flag itself:
            // OnReadSetupCompleted decides whether the dialog may open.
            if (res == DialogResult.Yes)
            {
                //verifico eventuali modifiche prima di sovrascriverle con la lettura...
                if (base.Module.Setup.IsModified)
                    if (!base.Module.CheckModifiedSetupSave())
                        return;

                //Altrimenti forzo la lettura
                ReadSetup();

                //...e attendo in attesa di terminare il caricamento...
                while (IsReadingSetup)
                {
                    // Waits in 100 ms steps while DoEvents pumps the UI message loop, so the
                    // read's completion can reach OnReadSetupCompleted on this thread. The loop
                    // ends only when that method clears IsReadingSetup, so whoever handles
                    // OnReadSetupRequired must end by calling it.
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }

                //Infine apro la form!
                OpenStatDetailSensorFormNGTRX();
            }
        }

        /// <summary>
        /// Evoca la spedizione della richiesta di lettura della config.
        /// </summary>
        private void ReadSetup()
        {
            // The flag is raised before the event, so a handler that finishes at once and calls
            // OnReadSetupCompleted inside the event leaves it cleared instead of overwritten.
            IsReadingSetup = true;

            // The page does not read the setup itself; it asks its host through this event.
            if (OnReadSetupRequired != null)
                OnReadSetupRequired(this, EventArgs.Empty);
        }

        /// <summary>
        /// Richiamata nell alert di avviso lettura config, passa e la risposta del modulo in caso o è andata bene o ha avuto qualche errore consentito 
        /// apre la form, essendo che abbiamo dei dati al momento inconsistenti li inviamo comunque e apriamo la form, la form restituirà qualche errore 
        /// in basso ma dovrebbe avviarsi!
        /// </summary>
        /// <param name="args">risultati della comunicazione</param>
        public void OnReadSetupCompleted(MultiDRX.SetupEventArgs args)
        {
            //Check se esito comunicazione è a buon fine o errore gestito da finestra o se ritornano il numero di sensori o aree [:
            if (args.IsSuccessful || args.ErrorCode == MultiDRX.CommunicationErrorCode.BadPackageSize_ResponseNotRecognized ||
                args.ErrorCode == MultiDRX.CommunicationErrorCode.GlassbreakSensor_RequestOutOfRange)
                _statDetailSensorFormRequired = true;
            else
                _statDetailSensorFormRequired = false;

            // Success, or either of the two listed error codes, lets the dialog open; any other
            // error blocks it. The reading flag is cleared last, which lets the wait loop in
            // ShowReadSetupWarningNGTRX finish.
            IsReadingSetup = false;
        }

        /// <summary>
        /// lavora inline con il metodo ReadSetup qui sopra, avvia una lettura config tramite modulo e nelle metodo richiamato a lettura completa throvucia lo stop 
        /// di questo metodo
        /// </summary>
        private bool IsReadingSetup
        {
            // Plain wrapper over _isSetupReading, shared between ReadSetup, OnReadSetupCompleted
            // and the wait loop.
            get { return _isSetupReading; }
            set { _isSetupReading = value; }
        }

        /// <summary>
        /// Apre la form delle statistiche sensori.
        /// </summary>
        public void OpenStatDetailSensorFormNGTRX()
        {
            // One-shot request flag: it is cleared before anything else, so a later call opens
            // nothing until some path sets the flag again.
            if (!_statDetailSensorFormRequired) return;

            _statDetailSensorFormRequired = false;

            // Same reuse guard as the other statistics buttons: an open dialog is left as it is.
            if ((_formStat != null) && (_formStat.Visible)) return;

            if (_formStat != null) _formStat.ResetDeviceStatsEvent -= new EventHandler<RowEventArgs>(_formStat_ResetDeviceStatsEvent);

            //Array sensori fratelli
            Dictionary<Int32, List<Int32>> arrSensBro = new Dictionary<Int32, List<Int32>>();
            // Builds a separate zone binding source from the module only to read each zone's
            // sibling sensor list.
            ZoneBindingSource srcZone = new ZoneBindingSource(base.Module);
            ZoneList zoneList = (ZoneList)srcZone.DataSource;

            //Reperisco i fratelli dalla configurazione e li inserisco in un dizionario così da poter vedere tutti i fratelli di ogni sensore
            VilleggioVersion version = ((BrowserVilleggio)base.Module).VilleggioVersion;

            // CompactNGTRX walks 32 zones and every other version walks 64. The zone list must
            // hold at least that many entries.
            uint numLoop = version == VilleggioVersion.CompactNGTRX ? (uint)32 : (uint)64;

            for (int i = 0; i < numLoop; i++)
            {
                List<int> fratelli = new List<int>();
                // The sibling list includes the zone itself, and the next line removes it. For
                // example, if zone 3 returns {3, 7, 12}, key 3 maps to {7, 12}.
                fratelli = zoneList[i].FindBrotherSensorNGTRX(i);

                //Rimuovo il sensore corrente
                fratelli.Remove(i);
                arrSensBro.Add(i, fratelli);
            }

            // Unlike the remote and peripheral dialogs, the sensor dialog also gets the sibling
            // dictionary.
            _formStat = new VilleggioNGTRXStatisticsForm(base.Module, ModelNGTRX.SENSOR, arrSensBro);
            _formStat.ResetDeviceStatsEvent += new EventHandler<RowEventArgs>(_formStat_ResetDeviceStatsEvent);
            _formStat.StartPosition = FormStartPosition.Manual;
            _formStat.Location = new Point(this.Location.X + (this.Width - _formStat.Width) / 2, this.Location.Y + (this.Height - _formStat.Height) / 2);
            _formStat.ShowDialog(this);
        }

        private void btnStatDetailPeripheral_Click(object sender, EventArgs e)
        {
            //controllo se istanza esiste e non sono riuscita a chiuderla
            if ((_formStat != null) && (_formStat.Visible)) return;

            if (_formStat != null) _formStat.ResetDeviceStatsEvent -= new EventHandler<RowEventArgs>(_formStat_ResetDeviceStatsEvent);

            // Peripheral dialog: built and wired like the remote one, with no sibling data.
            _formStat = new VilleggioNGTRXStatisticsForm(base.Module, ModelNGTRX.PERIPHERAL);
            _formStat.ResetDeviceStatsEvent += new EventHandler<RowEventArgs>(_formStat_ResetDeviceStatsEvent);
            _formStat.StartPosition = FormStartPosition.Manual;
            _formStat.Location = new Point(this.Location.X + (this.Width - _formStat.Width) / 2, this.Location.Y + (this.Height - _formStat.Height) / 2);
            _formStat.ShowDialog(this);
        }

        /// <summary>
        /// Richiamato dalla form statistiche quando si cerca di azzerare le statistiche in alto a destra della form NG-TRX
        /// </summary>
        /// <param name="sender">oggetto chiamante</param>
        /// <param name="e">argomenti che indicano il riferimento alla riga tra remoti/sensori/periferiche</param>
        private void _formStat_ResetDeviceStatsEvent(object sender, RowEventArgs e)
        {
            // Every row reset is a single ResetStats command for zones. The number added depends
            // on the dialog's model and the clicked row.
            RemoteCommandSortedGroup group = new RemoteCommandSortedGroup(ElementClasses.SystemZones, RemoteCommandType.ResetStats);
            // Rows are zero-based, so the first row becomes 1 before the offset is added.
            Int32 numRow = e.RowIndex + 1;

            switch (_formStat.Model)
            {
                case ModelNGTRX.REMOTE:
                    // Remote rows are offset by 72: row 0 sends 73 and row 5 sends 78.
                    group.AddCommand(numRow + 72);
                    break;
                case ModelNGTRX.SENSOR:
                case ModelNGTRX.SIREN:
                case ModelNGTRX.SIREN_HIDEN:
                case ModelNGTRX.SENSOR_FAVORITE:
                case ModelNGTRX.SENSOR_HIDEN:
                case ModelNGTRX.DEVICE485:
                    // All sensor, siren and serial device models use offset 8, so row 0 sends 9.
                    group.AddCommand(numRow + 8);
                    break;
                case ModelNGTRX.PERIPHERAL:
                    // Peripheral rows are offset by 104: row 0 sends 105. A model not listed adds
                    // no command before the group is sent.
                    group.AddCommand(numRow + 104);
                    break;
            }

            SendCommand(group);
        }

        private void Source_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Only failed bindings are handled: the update is cancelled and the exception goes to
            // the base OnDataError.
            if (e.BindingCompleteState == BindingCompleteState.Exception)
            {
                e.Cancel = true;
                OnDataError(e.Exception);
            }
        }

        #endregion

        #region Base Class

        protected override void OnConnectedChanged()
        {
            // Base handling runs first, so Connected and IsCommandEnabled are current when the
            // buttons are set below.
            base.OnConnectedChanged();

            // Arm and disarm buttons also need IsCommandEnabled; the zone and output buttons need
            // only a connection.
            btnStatusArm.Enabled = Connected && IsCommandEnabled;
            btnStatusArmMaxSecurity.Enabled = Connected && IsCommandEnabled;
            btnStatusDisarm.Enabled = Connected && IsCommandEnabled;
            btnStatusDisarmMaxSecurity.Enabled = Connected && IsCommandEnabled;
            btnStatusIncludeZone.Enabled = Connected;
            btnStatusExcludeZone.Enabled = Connected;

            // The manual read button is touched only in test mode, when it is visible.
            if (btnReadStatus.Visible)
                btnReadStatus.Enabled = Connected;

            // Refines the blanket enable above from the current selection, and sets the output
            // buttons the same way.
            SetIncludeExcludeButtonStatus();
            SetOutputActivationButtonStatus();
        }

        protected override void OnStatusChanged()
        {
            base.OnStatusChanged();
            // After base processing, the bindings are created the first time a status arrives;
            // later calls only refresh the buttons.
            LoadStatusData();
        }

        protected override ByteArray CreateStatus(byte[] data)
        {
            // Factory used by the base class to wrap raw status bytes in the Villeggio status
            // layout.
            return new VilleggioStatus(data);
        }

        protected override void OnReadStatus(MultiDRX.DataEventArgs args)
        {
            // Only a successful reply of exactly 424 bytes reaches the base class. Other replies
            // change no displayed value.
            if (args.IsSuccessful && args.Data != null && args.Data.Length == 424)
                base.OnReadStatus(args);

            // The manual read button is re-enabled after every reply, whether the read succeeded
            // or failed.
            if (btnReadStatus.Visible)
                btnReadStatus.Enabled = true;

            // This one error code is reported to listeners through OnSlaveBelError, apart from the
            // length check above.
            if (args.ErrorCode == MultiDRX.CommunicationErrorCode.ReceivedPackageExcess_ResponseReceivedCorrupted)
            {
                if (OnSlaveBelError != null)
                    OnSlaveBelError(this, new EventArgs());
            }
        }

        protected override CommandReport CreateCommandReport(MultiDRX.RemoteCommand command)
        {
            // Factory used by the base class to build the report for each command sent from this
            // page.
            return new VilleggioCommandReport(base.Module, command);
        }

        #endregion
    }
}
