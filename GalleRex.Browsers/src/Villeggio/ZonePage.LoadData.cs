/*
 * Connects the zone page's grids and editors to its data each time LoadData runs. After the base
 * load, it creates a ZoneBindingSource and a TecnologicalPropertiesBindingSource, each only while
 * its field is still null. It hooks their BindingComplete and ListChanged events and a set of
 * BindingZone events to page handlers, then binds grids and controls to those sources. Which grids
 * get the zone source depends on the module's VilleggioVersion, so some grids keep no DataSource
 * on some versions. All bindings use formatting and push control changes back as the property
 * changes, except one group box caption; the three type combo boxes are refilled on every call.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.Villeggio.Pages;
using GalleRex.Browsers.Villeggio.Bindings;

namespace GalleRex.Browsers.Villeggio
{
    public partial class ZonePage : TabModulePage, IAdvancedModePage
    {

        #region Methods

        /// <summary>
        /// Repeat calls add no second set of handlers or bindings, because all setup sits behind
        /// the two null checks, while the combo fill at the end runs each time.
        /// </summary>
        public override void LoadData()
        {
            // The base load runs before anything here; the code below reads Module and grids but
            // never assigns them.
            base.LoadData();

            #region Binding list control

            // This guard matters: adding a second binding for a control property that is already
            // bound makes DataBindings.Add throw ArgumentException, and a repeated += would make
            // each handler run twice per event.
            if (_sourceZone == null)
            {
                // This one instance feeds every grid and detail control below, so they share one
                // current item; moving to a row in any bound grid changes what the detail controls
                // show.
                _sourceZone = new ZoneBindingSource(Module);

                // Both source events are subscribed before any binding is added, so the handlers
                // also see the bindings created further down.
                _sourceZone.BindingComplete += new BindingCompleteEventHandler(_sourceZone_BindingComplete);
                // ListChanged is raised by the source when its list or an item in it changes.
                _sourceZone.ListChanged     += new ListChangedEventHandler(_sourceZone_ListChanged);

                // attivo l'evento sulla combo
                BindingZone.InputTypeChanged    += new EventHandler                 (_bindingZone_InputTypeChanged);

                // BindingZone is a different object from _sourceZone; its subscriptions sit inside
                // the same guard, so each handler is attached once per page.
                BindingZone.InputNameChanged    += new EventHandler                 (this.BindingZone_InputNameChanged);
                BindingZone.InputFlagChanged    += new EventHandler                 (BindingZone_InputFlagChanged);
                BindingZone.RiverPropertyChanged+= new EventHandler                 (BindingZone_RiverPropertyChanged);
                // Unlike the plain EventHandler subscriptions, this one carries a
                // DeviceIndexEventArgs to its handler.
                BindingZone.DeviceToReadEvent   += new EventHandler<DeviceIndexEventArgs>   (BindingZone_DeviceToReadEvent);
                BindingZone.UserNameChanged     += new EventHandler                 (BindingZone_UserNameChanged);
                BindingZone.KeyZonePropertyChanged += new EventHandler              (BindingZone_KeyZonePropertyChanged);
                BindingZone.SectorPerAreaChanged+= new EventHandler                 (BindingZone_SectorPerAreaChanged);
                BindingZone.SensorOptionNGTRXChanged += new EventHandler            (BindingZone_SensorOptionNGTRXChanged);

                // DeviceToChooseEvent uses the same DeviceIndexEventArgs type as
                // DeviceToReadEvent, with its own handler.
                BindingZone.DeviceToChooseEvent += new EventHandler<DeviceIndexEventArgs>   (BindingZone_DeviceToChooseEvent);

                // ZoneSelected passes a ZoneIndexEventArgs, and ZoneNameChangeEvent passes a
                // ZoneNameMovedEventArgs.
                BindingZone.ZoneSelected        += new EventHandler<ZoneIndexEventArgs>     (BindingZone_ZoneSelected);
                BindingZone.ZoneNameChangeEvent += new EventHandler<ZoneNameMovedEventArgs> (BindingZone_ZoneNameChangeEvent);


                ((DataGridView)grids[_index_GENERAL]).DataSource        = _sourceZone;
                ((DataGridView)grids[_index_GENERAL]).SelectionChanged += new EventHandler(Grid0_SelectionChanged);
                ((DataGridView)grids[_index_GENERAL]).RowEnter += new DataGridViewCellEventHandler(ZonePage_RowEnter);

                ((DataGridView)grids[_index_AREA]).DataSource           = _sourceZone;

                // The radio grid is bound for every version except Compact and CompactNGTRX, and
                // it joins the general grid in using ZonePage_RowEnter. On a Compact module this
                // grid keeps no DataSource. The cast throws InvalidCastException if Module is not
                // a BrowserVilleggio.
                if (((BrowserVilleggio)Module).VilleggioVersion != VilleggioVersion.Compact && ((BrowserVilleggio)Module).VilleggioVersion != VilleggioVersion.CompactNGTRX)
                {
                    ((DataGridView)grids[_index_RADIO]).DataSource      = _sourceZone;
                    ((DataGridView)grids[_index_RADIO]).RowEnter += new DataGridViewCellEventHandler(ZonePage_RowEnter);
                }

                // The serial grid is bound only for Domo and DomoNGTRX. Trace: Domo binds the
                // general, area, radio and serial grids but not NGTRX; CompactNGTRX binds general,
                // area and NGTRX only.
                if (((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Domo || ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.DomoNGTRX)
                {
                    ((DataGridView)grids[_index_SERIAL]).DataSource     = _sourceZone;
                    ((DataGridView)grids[_index_SERIAL]).SelectionChanged += new EventHandler(Grid3_SelectionChanged);
                    ((DataGridView)grids[_index_SERIAL]).RowEnter += new DataGridViewCellEventHandler(ZonePage_RowEnter);
                }

                // The NGTRX grid is bound for the two NGTRX versions. It reacts to
                // CurrentCellChanged instead of SelectionChanged or RowEnter.
                if (((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.DomoNGTRX || ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.CompactNGTRX)
                {
                    ((DataGridView)grids[_index_NGTRX]).DataSource      = _sourceZone;
                    ((DataGridView)grids[_index_NGTRX]).CurrentCellChanged += new EventHandler(Grid4_CurrentCellChanged);
                }

                #endregion

                #region Binding controls

                // The trailing true turns on formatting, so values are converted between the
                // control property and the source property types; OnPropertyChanged writes each
                // keystroke back to the current zone.
                txtZoneName.DataBindings.Add("Text", _sourceZone, "Name", true, DataSourceUpdateMode.OnPropertyChanged);
                txtZoneInfo.DataBindings.Add("Text", _sourceZone, "Info", true, DataSourceUpdateMode.OnPropertyChanged);

                // Three combo boxes edit the same Type property, so a choice in one is written to
                // the zone and then shown in the other two.
                cmbInputType.DataBindings.Add(  "SelectedData", _sourceZone, "Type",            true, DataSourceUpdateMode.OnPropertyChanged);
                cmbInputType2.DataBindings.Add( "SelectedData", _sourceZone, "Type",            true, DataSourceUpdateMode.OnPropertyChanged);
                cmbInputType3.DataBindings.Add( "SelectedData", _sourceZone, "Type",            true, DataSourceUpdateMode.OnPropertyChanged);

                // SelectedData on these combos is bound like a normal property; each selection
                // change is written straight to AssociatedUser.
                cmbZoneAssociatedUser.DataBindings.Add("SelectedData", _sourceZone, "AssociatedUser", true, DataSourceUpdateMode.OnPropertyChanged);

                // NumericUpDown.Value is decimal; with formatting on, the binding converts it to
                // and from the type of Timer.
                numZoneTime.DataBindings.Add("Value",               _sourceZone, "Timer",           true, DataSourceUpdateMode.OnPropertyChanged);
                chkZone24h.DataBindings.Add("Checked",              _sourceZone, "H24",             true, DataSourceUpdateMode.OnPropertyChanged);
                chkZoneOutputPath.DataBindings.Add("Checked",       _sourceZone, "OutputPath",      true, DataSourceUpdateMode.OnPropertyChanged);
                chkZoneAutoExclusion.DataBindings.Add("Checked",    _sourceZone, "AutoExclusion",   true, DataSourceUpdateMode.OnPropertyChanged);

                // Each check box below maps its Checked state to one boolean-style zone property
                // of the same meaning, with no link between them in this code.
                chkZoneChime.DataBindings.Add("Checked",    _sourceZone, "DinDon",      true, DataSourceUpdateMode.OnPropertyChanged);
                chkZoneConnected.DataBindings.Add("Checked",_sourceZone, "Connected",   true, DataSourceUpdateMode.OnPropertyChanged);
                chkZoneDelayed.DataBindings.Add("Checked",  _sourceZone, "Delayed",     true, DataSourceUpdateMode.OnPropertyChanged);
                chkZoneDual.DataBindings.Add("Checked",     _sourceZone, "Dual",        true, DataSourceUpdateMode.OnPropertyChanged);
                chkZoneFollowOn.DataBindings.Add("Checked", _sourceZone, "FollowOn",    true, DataSourceUpdateMode.OnPropertyChanged);
                chkZoneMultiGroup.DataBindings.Add("Checked",_sourceZone,"MultiGroup",  true, DataSourceUpdateMode.OnPropertyChanged);
                chkZoneOutPort.DataBindings.Add("Checked",  _sourceZone, "OutputPort",  true, DataSourceUpdateMode.OnPropertyChanged);
                chkZonePrealarm.DataBindings.Add("Checked", _sourceZone, "PreAlarm",    true, DataSourceUpdateMode.OnPropertyChanged);
                chkZoneWalkTest.DataBindings.Add("Checked", _sourceZone, "WalkTest",    true, DataSourceUpdateMode.OnPropertyChanged);

                // KeyZone is used twice: as the value of chkZoneKeyZone here, and as the
                // visibility of chkZoneKeySetReset below.
                chkZoneKeyZone.DataBindings.Add("Checked",    _sourceZone, "KeyZone",     true, DataSourceUpdateMode.OnPropertyChanged);
                chkZoneKeySetReset.DataBindings.Add("Checked",_sourceZone, "KeySetReset", true, DataSourceUpdateMode.OnPropertyChanged);

                // Ticking chkZoneKeyZone writes KeyZone, and once the source reports that change,
                // chkZoneKeySetReset is shown or hidden to match.
                chkZoneKeySetReset.DataBindings.Add("Visible",_sourceZone, "KeyZone",     true, DataSourceUpdateMode.OnPropertyChanged);

                // Sensibility, Integration and MaxAlarm are edited through numeric controls, with
                // the same decimal conversion as Timer.
                numZoneSens.DataBindings.Add("Value",       _sourceZone, "Sensibility", true, DataSourceUpdateMode.OnPropertyChanged);
                numZoneIntegration.DataBindings.Add("Value",_sourceZone, "Integration", true, DataSourceUpdateMode.OnPropertyChanged);
                numZoneMaxAlarm.DataBindings.Add("Value",   _sourceZone, "MaxAlarm",    true, DataSourceUpdateMode.OnPropertyChanged);

                cmbZoneEvent.DataBindings.Add("SelectedData", _sourceZone, "Event",     true, DataSourceUpdateMode.OnPropertyChanged);

                // Labels are not edited by the user, so only the source-to-label direction has an
                // effect; the text comes from RfCodeTypeAsString.
                lblZoneRfCode.DataBindings.Add("Text", _sourceZone, "RfCodeTypeAsString", true, DataSourceUpdateMode.OnPropertyChanged);

                // The NGTRX version and model labels read their text from the current zone.
                lblZoneRfVersionNGTRX.DataBindings.Add("Text", _sourceZone, "RfVersionNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                lblZoneRfModelNGTRX.DataBindings.Add("Text", _sourceZone, "RfModelNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                // The River RF group mixes a read-only code label, editable supervision flags, a
                // time combo and a label bound to RiverRfSupervisionTimeLabel.
                lblZoneRiverRfCode.DataBindings.Add("Text", _sourceZone, "RiverRfCodeTypeAsString", true, DataSourceUpdateMode.OnPropertyChanged);
                chkRiverRfSupervised.DataBindings.Add("Checked", _sourceZone, "RiverRfSupervised", true, DataSourceUpdateMode.OnPropertyChanged);
                chkZoneAnomaly.DataBindings.Add("Checked", _sourceZone, "Anomaly", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbZoneRiverRfTime.DataBindings.Add("SelectedData", _sourceZone, "RiverRfSupervisionTime", true, DataSourceUpdateMode.OnPropertyChanged);
                lblZoneRiverRfTime.DataBindings.Add("Text", _sourceZone, "RiverRfSupervisionTimeLabel", true, DataSourceUpdateMode.OnPropertyChanged);

                // Each radio button has its own selected property, so which one is checked follows
                // the values the zone exposes.
                rbZoneRiver8.DataBindings.Add("Checked", _sourceZone, "River8Selected", true, DataSourceUpdateMode.OnPropertyChanged);
                rbZoneRiver4.DataBindings.Add("Checked", _sourceZone, "River4Selected", true, DataSourceUpdateMode.OnPropertyChanged);
                rbZoneRiver2.DataBindings.Add("Checked", _sourceZone, "River2Selected", true, DataSourceUpdateMode.OnPropertyChanged);
                rbZoneSerialSensor.DataBindings.Add("Checked", _sourceZone, "SerialSensorSelected", true, DataSourceUpdateMode.OnPropertyChanged);

                // Fast
                rbZoneFastNa.DataBindings.Add("Checked", _sourceZone, "RiverFastNa", true, DataSourceUpdateMode.OnPropertyChanged);
                // The Fast mode radio buttons follow the same pattern, each with its own property.
                rbZoneFastNc.DataBindings.Add("Checked", _sourceZone, "RiverFastNc", true, DataSourceUpdateMode.OnPropertyChanged);
                rbZoneFastBalanced.DataBindings.Add("Checked", _sourceZone, "RiverFastBal", true, DataSourceUpdateMode.OnPropertyChanged);

                // River8Address is shown by three viewers (river8AddressViewer1,
                // river8AddressViewer2 and riverRfAddressViewer2), so a change there updates all
                // three.
                river8AddressViewer1.DataBindings.Add("DeviceAddress", _sourceZone, "River8Address", true, DataSourceUpdateMode.OnPropertyChanged);
                river8AddressViewer2.DataBindings.Add("DeviceAddress", _sourceZone, "River8Address", true, DataSourceUpdateMode.OnPropertyChanged);
                river4AddressViewer1.DataBindings.Add("DeviceAddress", _sourceZone, "River4Address", true, DataSourceUpdateMode.OnPropertyChanged);
                river2AddressViewer1.DataBindings.Add("DeviceAddress", _sourceZone, "River2Address", true, DataSourceUpdateMode.OnPropertyChanged);
                // riverRfAddressViewer1 is the only viewer bound to SerialSensorAddress.
                riverRfAddressViewer1.DataBindings.Add("DeviceAddress", _sourceZone, "SerialSensorAddress", true, DataSourceUpdateMode.OnPropertyChanged);
                riverRfAddressViewer2.DataBindings.Add("DeviceAddress", _sourceZone, "River8Address", true, DataSourceUpdateMode.OnPropertyChanged);

                // The Fast flag and its sensibility and integration values are bound separately;
                // nothing here ties their Enabled state to RiverFast.
                chkZoneRiverFast.DataBindings.Add("Checked", _sourceZone, "RiverFast", true, DataSourceUpdateMode.OnPropertyChanged);
                numZoneFastSens.DataBindings.Add("Value", _sourceZone, "FastSensibility", true, DataSourceUpdateMode.OnPropertyChanged);
                numZoneFastIntegration.DataBindings.Add("Value", _sourceZone, "FastIntegration", true, DataSourceUpdateMode.OnPropertyChanged);

                // InputAnd is chosen through the SelectedData of its combo like the other
                // enumerated settings.
                cmbZoneInputAND.DataBindings.Add("SelectedData", _sourceZone, "InputAnd", true, DataSourceUpdateMode.OnPropertyChanged);

                #endregion

                #region Binding Temperature Humidity channel

                // DataSourceUpdateMode.Never makes the caption display-only: it shows NameRiverTH,
                // and a change to the group box text is never written back.
                gbRiverTH.DataBindings.Add("Text", _sourceZone, "NameRiverTH", true, DataSourceUpdateMode.Never);
                // Each temperature threshold pairs an enable check box with a numeric value bound
                // to its own property; the hysteresis value stands alone.
                chkRiverThTempThreshHEnable.DataBindings.Add("Checked", _sourceZone, "HighThresholdTemperatureEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
                numRiverThTempThreshH.DataBindings.Add("Value", _sourceZone, "HighThresholdTemperature", true, DataSourceUpdateMode.OnPropertyChanged);
                chkRiverThTempThreshLEnable.DataBindings.Add("Checked", _sourceZone, "LowThresholdTemperatureEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
                numRiverThTempThreshL.DataBindings.Add("Value", _sourceZone, "LowThresholdTemperature", true, DataSourceUpdateMode.OnPropertyChanged);
                numRiverThTempHisteresys.DataBindings.Add("Value", _sourceZone, "HisteresysTemperature", true, DataSourceUpdateMode.OnPropertyChanged);

                // The 420 thresholds repeat the temperature layout with their own set of
                // properties.
                chkRiverTh420ThreshHEnable.DataBindings.Add("Checked", _sourceZone, "HighThreshold420Enabled", true, DataSourceUpdateMode.OnPropertyChanged);
                numRiverTh420ThreshH.DataBindings.Add("Value", _sourceZone, "HighThreshold420", true, DataSourceUpdateMode.OnPropertyChanged);
                chkRiverTh420ThreshLEnable.DataBindings.Add("Checked", _sourceZone, "LowThreshold420Enabled", true, DataSourceUpdateMode.OnPropertyChanged);
                numRiverTh420ThreshL.DataBindings.Add("Value", _sourceZone, "LowThreshold420", true, DataSourceUpdateMode.OnPropertyChanged);
                numRiverTh420Histeresys.DataBindings.Add("Value", _sourceZone, "Histeresys420", true, DataSourceUpdateMode.OnPropertyChanged);

                #endregion

                #region NGTRX

                // Four buzzer combos share one spot, each shown only when its own Is flag is true;
                // the dummy combo gets no value binding here.
                cmbRfBuzzerDummyNGTRX.DataBindings.Add("Visible", _sourceZone, "IsRfDummyNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbRfBuzzerNGTRX.DataBindings.Add("Visible", _sourceZone, "IsRfPerimetraleNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbRfBuzzerCondorNGTRX.DataBindings.Add("Visible", _sourceZone, "IsRfCondorNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbRfBuzzerScorpioNGTRX.DataBindings.Add("Visible", _sourceZone, "IsRfScorpioNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                // Three visible-by-type combos edit the same RfBuzzerNGTRX property, so whichever
                // one is shown writes the same value.
                cmbRfBuzzerNGTRX.DataBindings.Add("SelectedData", _sourceZone, "RfBuzzerNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                // Enabled follows IsRfNGTRX; the same flag enables the power, supervisor interval
                // and boost controls below.
                cmbRfBuzzerNGTRX.DataBindings.Add("Enabled", _sourceZone, "IsRfNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                cmbRfBuzzerCondorNGTRX.DataBindings.Add("SelectedData", _sourceZone, "RfBuzzerNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbRfBuzzerCondorNGTRX.DataBindings.Add("Enabled", _sourceZone, "IsRfNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                cmbRfBuzzerScorpioNGTRX.DataBindings.Add("SelectedData", _sourceZone, "RfBuzzerNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbRfBuzzerScorpioNGTRX.DataBindings.Add("Enabled", _sourceZone, "IsRfNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                cmbRfPowerNGTRX.DataBindings.Add("SelectedData", _sourceZone, "RfPowerNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbRfPowerNGTRX.DataBindings.Add("Enabled", _sourceZone, "IsRfNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                // The supervisor interval combo is enabled by IsRfNGTRX, like the other RF
                // controls.
                cmbSupervisorIntervalNGTRX.DataBindings.Add("SelectedData", _sourceZone, "SupervisorIntervalNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbSupervisorIntervalNGTRX.DataBindings.Add("Enabled", _sourceZone, "IsRfNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                chkDelaySupervisorAnomalyNGTRX.DataBindings.Add("Checked", _sourceZone, "DelaySupervisorAnomalyNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                // The delay check box is enabled by SupervisorIntervalNGTRXValid, not by IsRfNGTRX
                // like its neighbours.
                chkDelaySupervisorAnomalyNGTRX.DataBindings.Add("Enabled", _sourceZone, "SupervisorIntervalNGTRXValid", true, DataSourceUpdateMode.OnPropertyChanged);

                chkTxBoostNGTRX.DataBindings.Add("Checked", _sourceZone, "RfTxBoostNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                chkTxBoostNGTRX.DataBindings.Add("Enabled", _sourceZone, "IsRfNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                // The whole information panel is shown only for NGTRX radio zones; its warning
                // text is taken from SupervisorIntervalWarningNGTRX.
                pnlInformationNGTRX.DataBindings.Add("Visible", _sourceZone, "IsRfNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                lblInformationSupervNGTRX.DataBindings.Add("Text", _sourceZone, "SupervisorIntervalWarningNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                // The boost notice label and pictureBox7 share EnableRfTxBoostNGTRX for
                // visibility, so they appear and disappear together.
                lblInformationTxBoostNGTRX.DataBindings.Add("Visible", _sourceZone, "EnableRfTxBoostNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                pictureBox7.DataBindings.Add("Visible", _sourceZone, "EnableRfTxBoostNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                // Condor
                gbZoneCondorNGTRX.DataBindings.Add("Visible", _sourceZone, "IsRfCondorNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                // RfInhibitionNGTRX is shared by the Condor and Scorpio combos; Blade uses its own
                // RfInhibitionBladeNGTRX below.
                cmbRfInhibitionCondorNGTRX.DataBindings.Add("SelectedData", _sourceZone, "RfInhibitionNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbRfSensibilityCondorNGTRX.DataBindings.Add("SelectedData", _sourceZone, "RfSensibilityCondorNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbRfRangeCondorNGTRX.DataBindings.Add("SelectedData", _sourceZone, "RfRangeCondorNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                // RfAntitamperNGTRX and RfLedEnabledNGTRX are shared across device groups; the LED
                // flag is also used by the Lupus group.
                chkAntitamperCondorNGTRX.DataBindings.Add("Checked", _sourceZone, "RfAntitamperNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                chkLedEnableCondorNGTRX.DataBindings.Add("Checked", _sourceZone, "RfLedEnabledNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);


                // Scorpio
                gbZoneScorpioNGTRX.DataBindings.Add("Visible", _sourceZone, "IsRfScorpioNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                // The Scorpio group mirrors Condor, but has its own sensibility and range
                // properties.
                cmbRfInhibitionScorpioNGTRX.DataBindings.Add("SelectedData", _sourceZone, "RfInhibitionNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbRfSensibilityScorpioNGTRX.DataBindings.Add("SelectedData", _sourceZone, "RfSensibilityScorpioNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbRfRangeScorpioNGTRX.DataBindings.Add("SelectedData", _sourceZone, "RfRangeScorpioNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                chkAntitamperScorpioNGTRX.DataBindings.Add("Checked", _sourceZone, "RfAntitamperNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                chkLedEnableScorpioNGTRX.DataBindings.Add("Checked", _sourceZone, "RfLedEnabledNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                // Lupus
                gbZoneLupusNGTRX.DataBindings.Add("Visible", _sourceZone, "IsMultiChannelDeviceNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                // The Lupus group is shown by IsMultiChannelDeviceNGTRX, and its LED check box
                // edits the same RfLedEnabledNGTRX as Condor and Scorpio.
                chkLedEnableLupusNGTRX.DataBindings.Add("Checked", _sourceZone, "RfLedEnabledNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                // Channels 2 and 3 each have their own type, time and sensibility properties;
                // channel 4 exposes only a piezo setting.
                cmbTypeChannel2LupusNGTRX.DataBindings.Add("SelectedData", _sourceZone, "TypeChannel2NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbTypeChannel3LupusNGTRX.DataBindings.Add("SelectedData", _sourceZone, "TypeChannel3NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbTimeChannel2LupusNGTRX.DataBindings.Add("SelectedData", _sourceZone, "TimeChannel2NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbTimeChannel3LupusNGTRX.DataBindings.Add("SelectedData", _sourceZone, "TimeChannel3NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbSensibilityChannel2NGTRX.DataBindings.Add("SelectedData", _sourceZone, "SensibilityChannel2NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbSensibilityChannel3NGTRX.DataBindings.Add("SelectedData", _sourceZone, "SensibilityChannel3NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbPiezoChannel4LupusNGTRX.DataBindings.Add("SelectedData", _sourceZone, "PiezoChannel4NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                // Each of the four input channels has its own InputChannel property, picked by
                // combo.
                cmbInputChannel1LupusNGTRX.DataBindings.Add("SelectedData", _sourceZone, "InputChannel1NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbInputChannel2LupusNGTRX.DataBindings.Add("SelectedData", _sourceZone, "InputChannel2NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbInputChannel3LupusNGTRX.DataBindings.Add("SelectedData", _sourceZone, "InputChannel3NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbInputChannel4LupusNGTRX.DataBindings.Add("SelectedData", _sourceZone, "InputChannel4NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                // The channel 2 and 3 panels are enabled by separate IsTypeTapparella flags, so
                // each channel's type decides which controls can be edited.
                pnlChannel2LupusNGTRX.DataBindings.Add("Enabled", _sourceZone, "IsTypeTapparellaChannel2NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                pnlChannel3LupusNGTRX.DataBindings.Add("Enabled", _sourceZone, "IsTypeTapparellaChannel3NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                // The channel 4 panel is hidden unless IsVolansNGTRX is true.
                pnlChannel4LupusNGTRX.DataBindings.Add("Visible", _sourceZone, "IsVolansNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                // Setup panels are enabled by the ValidInputChannel flags, which are distinct from
                // the Tapparella-type flags above.
                pnlSetupChannel2NGTRX.DataBindings.Add("Enabled", _sourceZone, "ValidInputChannel2NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                pnlSetupChannel3NGTRX.DataBindings.Add("Enabled", _sourceZone, "ValidInputChannel3NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                pnlSetupChannel4LupusNGTRX.DataBindings.Add("Enabled", _sourceZone, "ValidInputChannel4NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                // Each channel has its own buzzer enable flag, from channel 1 to channel 4.
                chkEnableBuzzerChannel1LupusNGTRX.DataBindings.Add("Checked", _sourceZone, "EnableBuzzerChannel1NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                chkEnableBuzzerChannel2LupusNGTRX.DataBindings.Add("Checked", _sourceZone, "EnableBuzzerChannel2NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                chkEnableBuzzerChannel3LupusNGTRX.DataBindings.Add("Checked", _sourceZone, "EnableBuzzerChannel3NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                chkEnableBuzzerChannel4LupusNGTRX.DataBindings.Add("Checked", _sourceZone, "EnableBuzzerChannel4NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                // Blade
                pnlBlade.DataBindings.Add("Visible", _sourceZone, "IsRfBladeNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                // Blade settings use properties of their own, none shared with the Condor or
                // Scorpio groups.
                cmbRfSensibilityBladeNGTRX.DataBindings.Add("SelectedData", _sourceZone, "RfSensibilityBladeNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbRfRangeBladeNGTRX.DataBindings.Add("SelectedData", _sourceZone, "RfRangeBladeNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbRfInhibitionBladeNGTRX.DataBindings.Add("SelectedData", _sourceZone, "RfInhibitionBladeNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                // Device Setup
                lblTypeChannel0NGTRX.DataBindings.Add("Text", _sourceZone, "DescriptionChannel1NGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                // The device setup box is bound as text to DeviceSetupNGTRXString, so it shows the
                // setup as a string.
                tbDeviceSetupNGTRX.DataBindings.Add("Text", _sourceZone, "DeviceSetupNGTRXString", true, DataSourceUpdateMode.OnPropertyChanged);

                #endregion
            }

            // The technological properties source has its own null check, so it is created and
            // bound on its own, separate from the zone source.
            if (_sourceTecnologicalProperties == null)
            {
                // Built from the same Module as the zone source, but the eight name text boxes are
                // bound to it alone.
                _sourceTecnologicalProperties = new TecnologicalPropertiesBindingSource(Module);

                // Its BindingComplete and ListChanged events go to handlers separate from those of
                // the zone source.
                _sourceTecnologicalProperties.BindingComplete += new BindingCompleteEventHandler(_sourceTecnologicalProperties_BindingComplete);
                _sourceTecnologicalProperties.ListChanged     += new ListChangedEventHandler(_sourceTecnologicalProperties_ListChanged);

                // The eight text boxes map one to one onto TecnologicalName1 to TecnologicalName8,
                // each written back as it is typed.
                txtTecnologicalName1.DataBindings.Add("Text",   _sourceTecnologicalProperties, "TecnologicalName1", true, DataSourceUpdateMode.OnPropertyChanged);
                txtTecnologicalName2.DataBindings.Add("Text",   _sourceTecnologicalProperties, "TecnologicalName2", true, DataSourceUpdateMode.OnPropertyChanged);
                txtTecnologicalName3.DataBindings.Add("Text",   _sourceTecnologicalProperties, "TecnologicalName3", true, DataSourceUpdateMode.OnPropertyChanged);
                txtTecnologicalName4.DataBindings.Add("Text",   _sourceTecnologicalProperties, "TecnologicalName4", true, DataSourceUpdateMode.OnPropertyChanged);
                txtTecnologicalName5.DataBindings.Add("Text",   _sourceTecnologicalProperties, "TecnologicalName5", true, DataSourceUpdateMode.OnPropertyChanged);
                txtTecnologicalName6.DataBindings.Add("Text",   _sourceTecnologicalProperties, "TecnologicalName6", true, DataSourceUpdateMode.OnPropertyChanged);
                txtTecnologicalName7.DataBindings.Add("Text",   _sourceTecnologicalProperties, "TecnologicalName7", true, DataSourceUpdateMode.OnPropertyChanged);
                txtTecnologicalName8.DataBindings.Add("Text",   _sourceTecnologicalProperties, "TecnologicalName8", true, DataSourceUpdateMode.OnPropertyChanged);
            }

            // These calls run on every LoadData, outside both guards and after the bindings exist.
            // They fill the same three combos that share the Type binding, each with true as the
            // second argument.
            FillZoneTypeComboBox(cmbInputType, true);
            FillZoneTypeComboBox(cmbInputType2, true);
            FillZoneTypeComboBox(cmbInputType3, true);
        }

        #endregion

    }

}
