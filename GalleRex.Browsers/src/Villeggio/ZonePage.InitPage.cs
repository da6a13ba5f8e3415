/*
 * Prepares the zone page's editors and grid columns. InitPage runs the base setup, attaches a
 * digit key filter to every grid's editing controls, sets ranges and lengths on the standalone
 * editors, and fills their combo boxes from shared item arrays. AddColumns builds the columns grid
 * by grid, first the general grid and the area grid, then the radio, serial and NGTRX grids
 * according to the module's VilleggioVersion. A running counter numbers only the grids that are
 * actually built, so their indices stay contiguous. The standalone editors and the matching grid
 * columns share item arrays and ranges, so both accept the same values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;
using GalleRex.Forms.DataGridViewColumns;
using GalleRex.Localization;
using GalleRex.Localization.Controls;

namespace GalleRex.Browsers.Villeggio
{
    public partial class ZonePage : TabModulePage, Pages.IAdvancedModePage
    {
        /// <summary>
        /// Sets up the page's controls. Each AddRange appends items, so running this a second time
        /// on the same controls would list every choice twice.
        /// </summary>
        public override void InitPage()
        {
            // The handler loop below reads grids.Length, so grids must be non-null once the base
            // setup returns. An empty array just means no handler is attached.
            base.InitPage();
            // add digits filtering to numeric columns
            for (int i = 0; i < grids.Length; i++)
                grids[i].EditingControlShowing
                    += new DataGridViewEditingControlShowingEventHandler
                        (DisplayCharacterFilter.AddKeyFilterToControl);

            // 0 to 65535 is the full unsigned 16-bit range. These are the same limits as the Timer
            // column that AddColumns adds to the general grid.
            numZoneTime.Step = 1;
            numZoneTime.Minimum = 0;
            numZoneTime.Maximum = 65535;
            numZoneTime.Increment = 1;

            // Same limits and tag as the MaxAlarm grid column in AddColumns, so the standalone
            // editor and the grid cell take the same 0 to 15 values.
            numZoneMaxAlarm.Maximum = 15;
            numZoneMaxAlarm.Minimum = 0;
            numZoneMaxAlarm.Increment = 1;
            numZoneMaxAlarm.DecimalPlaces = 0;
            numZoneMaxAlarm.TagToShow = "ZP_NoLimit";

            // All three input-type combos list the same _zoneInputTypes array, which also fills
            // the Type column of the general grid.
            cmbInputType.Items.AddRange(_zoneInputTypes);
            cmbInputType2.Items.AddRange(_zoneInputTypes);
            cmbInputType3.Items.AddRange(_zoneInputTypes);

            // ZoneEvents also fills the Event column of the general grid, so both list the same
            // events.
            cmbZoneEvent.Items.AddRange(this.ZoneEvents);
            cmbZoneRiverRfTime.Items.AddRange(RiverRfSupervisionTimeItems);

            // All three input-type combos share one DropDown handler.
            cmbInputType.DropDown += new EventHandler(cmbInputType_DropDown);
            cmbInputType2.DropDown += new EventHandler(cmbInputType_DropDown);
            cmbInputType3.DropDown += new EventHandler(cmbInputType_DropDown);

            // The range starts at 1, so zero can't be entered. The Sensibility and Integration
            // grid columns use the same 1 to 255 limits.
            numZoneIntegration.Maximum = 255;
            numZoneIntegration.Minimum = 1;
            numZoneIntegration.Increment = 1;

            numZoneSens.Maximum = 255;
            numZoneSens.Minimum = 1;
            numZoneSens.Increment = 1;

            // The fast variants match the FastSensibility and FastIntegration columns of the
            // serial grid, also 1 to 255.
            numZoneFastIntegration.Maximum = 255;
            numZoneFastIntegration.Minimum = 1;
            numZoneFastIntegration.Increment = 1;

            numZoneFastSens.Maximum = 255;
            numZoneFastSens.Minimum = 1;
            numZoneFastSens.Increment = 1;

            // A limit of 16 characters, the same as MaxInputLength on the Name text columns in
            // AddColumns.
            txtTecnologicalName1.MaxLength = 16;
            txtTecnologicalName2.MaxLength = 16;
            txtTecnologicalName3.MaxLength = 16;
            txtTecnologicalName4.MaxLength = 16;
            txtTecnologicalName5.MaxLength = 16;
            txtTecnologicalName6.MaxLength = 16;
            txtTecnologicalName7.MaxLength = 16;
            txtTecnologicalName8.MaxLength = 16;

            // These NGTRX combos are filled whatever the version, unlike the NGTRX grid, which
            // AddColumns builds only for NGTRX versions. Condor and Scorpio share the volumetric
            // buzzer list, while cmbRfBuzzerNGTRX takes the perimetral one.
            cmbRfBuzzerCondorNGTRX.Items.AddRange(ZoneBuzzerVolumetriciNGTRX);
            cmbRfBuzzerScorpioNGTRX.Items.AddRange(ZoneBuzzerVolumetriciNGTRX);
            cmbRfBuzzerNGTRX.Items.AddRange(ZoneBuzzerPerimetraliNGTRX);
            // The NGTRX grid's power column lists the same ZonePowerNGTRX array.
            cmbRfPowerNGTRX.Items.AddRange(ZonePowerNGTRX);
            cmbSupervisorIntervalNGTRX.Items.AddRange(SupervisorIntervalNGTRX);
            // IntervalInhibitionNGTRX serves Condor, Scorpio and Blade alike. Sensibility and
            // range each get their own per-model list.
            cmbRfInhibitionCondorNGTRX.Items.AddRange(IntervalInhibitionNGTRX);
            cmbRfSensibilityCondorNGTRX.Items.AddRange(SensibilityCondorNGTRX);
            cmbRfRangeCondorNGTRX.Items.AddRange(RangeCondorNGTRX);
            cmbRfInhibitionScorpioNGTRX.Items.AddRange(IntervalInhibitionNGTRX);
            cmbRfSensibilityScorpioNGTRX.Items.AddRange(SensibilityScorpioNGTRX);
            cmbRfRangeScorpioNGTRX.Items.AddRange(RangeScorpioNGTRX);
            // Channels 2 and 3 share the same type, time and sensibility lists.
            cmbTypeChannel2LupusNGTRX.Items.AddRange(TypeChannelNGTRX);
            cmbTypeChannel3LupusNGTRX.Items.AddRange(TypeChannelNGTRX);
            cmbTimeChannel2LupusNGTRX.Items.AddRange(TimeChannelNGTRX);
            cmbTimeChannel3LupusNGTRX.Items.AddRange(TimeChannelNGTRX);
            cmbSensibilityChannel2NGTRX.Items.AddRange(SensibilityFastChannelNGTRX);
            cmbSensibilityChannel3NGTRX.Items.AddRange(SensibilityFastChannelNGTRX);
            cmbPiezoChannel4LupusNGTRX.Items.AddRange(PiezoChannelNGTRX);
            cmbRfInhibitionBladeNGTRX.Items.AddRange(IntervalInhibitionNGTRX);
            cmbRfSensibilityBladeNGTRX.Items.AddRange(SensibilityBladeNGTRX);
            cmbRfRangeBladeNGTRX.Items.AddRange(RangeBladeNGTRX);
        }

        /// <summary>
        /// Adds the columns to each grid and records each grid's index in its _index_ field. The
        /// counter i goes up only when a grid is built, so the numbering depends on the version.
        /// Compact gets general 0, area 1 and radio none. Domo gets 0, 1, radio 2 and serial 3.
        /// DomoNGTRX adds NGTRX 4. CompactNGTRX gets 0, 1 and NGTRX 2. Any other version gets 0, 1
        /// and radio 2. grids must hold at least as many entries as the grids built here.
        /// </summary>
        protected override void AddColumns()
        {
            // One variable is reused for every column, and each block below sets up whichever
            // column was created last.
            DataGridViewColumn column = null;
            int i = 0;

            // The general and area grids are always built, at indices 0 and 1.
            _index_GENERAL = i;
            // The Name column has a fixed width of 97 because auto-sizing is off. The other
            // columns share the remaining space through their FillWeight values.
            column = grids[_index_GENERAL].AddTextBoxColumn("lblZoneName");
            column.DataPropertyName = "Name";
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            column.Width = 97;
            (column as DataGridViewTextBoxColumn).MaxInputLength = 16;

            // A combo-box cell whose bound value is missing from Items makes the DataGridView
            // raise DataError. So this column lists the same _zoneInputTypes as the standalone
            // combos.
            column = grids[_index_GENERAL].AddComboBoxColumn("lblZoneType");
            column.DataPropertyName = "Type";
            column.FillWeight = 12;
            (column as DataGridViewComboBoxColumn).Items.AddRange(_zoneInputTypes);

            column = grids[_index_GENERAL].AddComboBoxColumn("lblZoneEvent");
            column.DataPropertyName = "Event";
            // Giving the column a Name lets code look it up by name rather than by position.
            // KeySetReset is named the same way below.
            column.Name = "Event";
            column.FillWeight = 14;
            (column as DataGridViewComboBoxColumn).Items.AddRange(ZoneEvents);

            column = grids[_index_GENERAL].AddComboBoxColumn("lblZoneInputAND");
            column.DataPropertyName = "InputAnd";
            column.FillWeight = 10;

            // Numeric columns are created directly and then added to the grid, and their limits
            // are set after AddColumn. This column allows 0 to 15, as numZoneMaxAlarm does.
            column = new CustomDataGridViewNumericColumn();
            grids[_index_GENERAL].AddColumn(column, "numZoneMaxAlarm", false);
            column.DataPropertyName = "MaxAlarm";
            column.FillWeight = 7;
            (column as CustomDataGridViewNumericColumn).Maximum = 15;
            (column as CustomDataGridViewNumericColumn).Minimum = 0;
            (column as CustomDataGridViewNumericColumn).Increment = 1;
            (column as CustomDataGridViewNumericColumn).TagToShow = "ZP_NoLimit";


            // Takes 0 to 65535 in steps of 1, the same as numZoneTime.
            column = grids[_index_GENERAL].AddTimerColumn("lblZoneTime");
            column.DataPropertyName = "Timer";
            column.FillWeight = 7;
            (column as GalleRex.Forms.DataGridViewTimerColumn).Step = 1;
            (column as GalleRex.Forms.DataGridViewTimerColumn).Minimum = 0;
            (column as GalleRex.Forms.DataGridViewTimerColumn).Maximum = 65535;


            column = grids[_index_GENERAL].AddCheckBoxColumn("chkZoneConnected");
            column.FillWeight = 6;
            column.DataPropertyName = "Connected";

            // Sensibility and Integration take 1 to 255, as numZoneSens and numZoneIntegration do.
            column = new CustomDataGridViewNumericColumn();
            grids[_index_GENERAL].AddColumn(column, "lblZoneSens", false);
            column.DataPropertyName = "Sensibility";
            column.FillWeight = 7;
            (column as CustomDataGridViewNumericColumn).Maximum = 255;
            (column as CustomDataGridViewNumericColumn).Minimum = 1;
            (column as CustomDataGridViewNumericColumn).Increment = 1;

            column = new CustomDataGridViewNumericColumn();
            grids[_index_GENERAL].AddColumn(column, "lblZoneIntegration", false);
            column.DataPropertyName = "Integration";
            column.FillWeight = 8;
            (column as CustomDataGridViewNumericColumn).Maximum = 255;
            (column as CustomDataGridViewNumericColumn).Minimum = 1;
            (column as CustomDataGridViewNumericColumn).Increment = 1;

            column = grids[_index_GENERAL].AddCheckBoxColumn("chkZone24h");
            column.DataPropertyName = "H24";
            column.FillWeight = 6;

            column = grids[_index_GENERAL].AddCheckBoxColumn("chkZoneAnomaly");
            column.DataPropertyName = "Anomaly";
            column.FillWeight = 7;

            column = grids[_index_GENERAL].AddCheckBoxColumn("chkZoneAutoExclusion");
            column.DataPropertyName = "AutoExclusion";
            column.FillWeight = 7;

            // Hidden columns are still added with a DataPropertyName, so they stay bound to their
            // properties without showing. MultiGroup, Dual, FollowOn, DinDon, WalkTest,
            // OutputPort, KeyZone and KeySetReset are hidden this way.
            column = grids[_index_GENERAL].AddCheckBoxColumn("chkZoneMultiGroup");
            column.DataPropertyName = "MultiGroup";
            column.FillWeight = 7;
            column.Visible = false;

            column = grids[_index_GENERAL].AddCheckBoxColumn("chkZonePrealarm");
            column.DataPropertyName = "PreAlarm";
            column.FillWeight = 7;

            column = grids[_index_GENERAL].AddCheckBoxColumn("chkZoneDelayed");
            column.DataPropertyName = "Delayed";
            column.FillWeight = 7;

            column = grids[_index_GENERAL].AddCheckBoxColumn("chkZoneOutputPath");
            column.DataPropertyName = "OutputPath";
            column.FillWeight = 7;

            column = grids[_index_GENERAL].AddCheckBoxColumn("chkZoneDual");
            column.DataPropertyName = "Dual";
            column.FillWeight = 7;
            column.Visible = false;

            column = grids[_index_GENERAL].AddCheckBoxColumn("chkZoneFollowOn");
            column.DataPropertyName = "FollowOn";
            column.FillWeight = 7;
            column.Visible = false;

            column = grids[_index_GENERAL].AddCheckBoxColumn("chkZoneChime");
            column.DataPropertyName = "DinDon";
            column.FillWeight = 7;
            column.Visible = false;

            column = grids[_index_GENERAL].AddCheckBoxColumn("chkZoneWalkTest");
            column.DataPropertyName = "WalkTest";
            column.FillWeight = 7;
            column.Visible = false;

            column = grids[_index_GENERAL].AddCheckBoxColumn("chkZoneOutPort");
            column.DataPropertyName = "OutputPort";
            column.FillWeight = 7;
            column.Visible = false;

            column = grids[_index_GENERAL].AddCheckBoxColumn("chkZoneKeyZone");
            column.DataPropertyName = "KeyZone";
            column.FillWeight = 7;
            column.Visible = false;

            column = grids[_index_GENERAL].AddCheckBoxColumn("chkZoneKeySetReset");
            column.DataPropertyName = "KeySetReset";
            column.Name = "KeySetReset";
            column.FillWeight = 7;
            column.Visible = false;


            // The area grid always follows the general grid, at index 1.
            i++;
            _index_AREA = i;
            column = grids[_index_AREA].AddTextBoxColumn("AP_ZoneName");
            column.DataPropertyName = "Name";

            column = grids[_index_AREA].AddCheckBoxColumn("chkZoneConnected");
            column.DataPropertyName = "Connected";

            // The Area1 check-box list column gets its Text from
            // BrowserVilleggio.GetHexValuesStringItems. Area2 to Area4 are added with only a
            // binding and a name.
            column = grids[_index_AREA].AddCheckBoxListColumn("AP_Area1");
            column.DataPropertyName = "Area1";
            column.Name = "Area1";
            (column as DataGridViewCheckBoxListColumn).Text = BrowserVilleggio.GetHexValuesStringItems();

            column = grids[_index_AREA].AddCheckBoxListColumn("AP_Area2");
            column.DataPropertyName = "Area2";
            column.Name = "Area2";

            column = grids[_index_AREA].AddCheckBoxListColumn("AP_Area3");
            column.DataPropertyName = "Area3";
            column.Name = "Area3";

            column = grids[_index_AREA].AddCheckBoxListColumn("AP_Area4");
            column.DataPropertyName = "Area4";
            column.Name = "Area4";

            // The radio grid is built for every version except Compact and CompactNGTRX.
            if (((BrowserVilleggio)Module).VilleggioVersion != VilleggioVersion.Compact &&
                ((BrowserVilleggio)Module).VilleggioVersion != VilleggioVersion.CompactNGTRX)
            {
                i++;
                _index_RADIO = i;
                column = grids[_index_RADIO].AddTextBoxColumn("lblZoneName");
                column.DataPropertyName = "Name";
                (column as DataGridViewTextBoxColumn).MaxInputLength = 16;

                column = grids[_index_RADIO].AddCheckBoxColumn("chkZoneConnected");
                column.DataPropertyName = "Connected";

                // Shows the bound RiverRfCodeTypeAsString value and is read-only, so the code type
                // can't be edited in the grid.
                column = grids[_index_RADIO].AddTextBoxColumn("groupZoneRiverRfInput");
                column.DataPropertyName = "RiverRfCodeTypeAsString";
                column.ReadOnly = true;

                column = grids[_index_RADIO].AddComboBoxColumn("lblZoneAssociatedUser");
                column.DataPropertyName = "AssociatedUser";
            }

            // The serial grid is built only for Domo and DomoNGTRX. Both versions also pass the
            // radio check above, so this grid always lands at index 3.
            if (((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Domo
                || ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.DomoNGTRX)
            {
                i++;
                _index_SERIAL = i;
                column = grids[_index_SERIAL].AddTextBoxColumn("lblZoneName");
                column.DataPropertyName = "Name";
                (column as DataGridViewTextBoxColumn).MaxInputLength = 16;

                column = grids[_index_SERIAL].AddCheckBoxColumn("chkZoneConnected");
                column.DataPropertyName = "Connected";

                column = grids[_index_SERIAL].AddTextBoxColumn("groupZoneFastProperty");
                column.DataPropertyName = "RiverFastType";

                // The River8, River4, River2 and SerialSensor columns show bound string
                // properties, centred and read-only. Only RiverFast and the two numeric columns in
                // this grid can be edited.
                column = grids[_index_SERIAL].AddTextBoxColumn("rbZoneRiver8");
                column.ReadOnly = true;
                column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.DataPropertyName = "River8SelectedToString";

                column = grids[_index_SERIAL].AddTextBoxColumn("rbZoneRiver4");
                column.ReadOnly = true;
                column.DataPropertyName = "River4SelectedToString";
                column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                column = grids[_index_SERIAL].AddTextBoxColumn("rbZoneRiver2");
                column.ReadOnly = true;
                column.DataPropertyName = "River2SelectedToString";
                column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                column = grids[_index_SERIAL].AddTextBoxColumn("rbZoneSerialSensor");
                column.ReadOnly = true;
                column.DataPropertyName = "SerialSensorSelectedToString";
                column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                column = grids[_index_SERIAL].AddCheckBoxColumn("chkZoneRiverFast");
                column.DataPropertyName = "RiverFast";

                // FastSensibility and FastIntegration take 1 to 255, as numZoneFastSens and
                // numZoneFastIntegration do.
                column = new CustomDataGridViewNumericColumn();
                grids[_index_SERIAL].AddColumn(column, "lblZoneSens", false);
                column.DataPropertyName = "FastSensibility";
                (column as CustomDataGridViewNumericColumn).Maximum = 255;
                (column as CustomDataGridViewNumericColumn).Minimum = 1;
                (column as CustomDataGridViewNumericColumn).Increment = 1;

                column = new CustomDataGridViewNumericColumn();
                grids[_index_SERIAL].AddColumn(column, "lblZoneIntegration", false);
                column.DataPropertyName = "FastIntegration";
                (column as CustomDataGridViewNumericColumn).Maximum = 255;
                (column as CustomDataGridViewNumericColumn).Minimum = 1;
                (column as CustomDataGridViewNumericColumn).Increment = 1;

                // The threshold and hysteresis columns show bound string properties and are
                // read-only.
                column = grids[_index_SERIAL].AddTextBoxColumn("lblRiverThThreshL");
                column.ReadOnly = true;
                column.DataPropertyName = "LowThresholdToString";
                column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                column = grids[_index_SERIAL].AddTextBoxColumn("lblRiverThThreshH");
                column.ReadOnly = true;
                column.DataPropertyName = "HighThresholdToString";
                column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                column = grids[_index_SERIAL].AddTextBoxColumn("lblRiverThHisteresys");
                column.ReadOnly = true;
                column.DataPropertyName = "HisteresysToString";
                column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            // The NGTRX grid is built only for the two NGTRX versions. It lands at index 4 for
            // DomoNGTRX, which also has the radio and serial grids, and at index 2 for
            // CompactNGTRX, which has neither.
            if (((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.DomoNGTRX
                 || ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.CompactNGTRX)
            {
                i++;
                _index_NGTRX = i;
                // Each column in this grid is named after its bound property, so it can be found
                // by that name.
                column = grids[_index_NGTRX].AddTextBoxColumn("lblZoneName");
                column.DataPropertyName = "Name";
                column.Name = "Name";
                (column as DataGridViewTextBoxColumn).MaxInputLength = 16;

                // Model, version and the NGTRX flag come from the bound zone data and are shown
                // read-only and centred.
                column = grids[_index_NGTRX].AddTextBoxColumn("NG-TRX");
                column.DataPropertyName = "IsRfNGTRXString";
                column.Name = "IsRfNGTRXString";
                (column as DataGridViewTextBoxColumn).ReadOnly = true;
                column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column = grids[_index_NGTRX].AddTextBoxColumn("GNR_MODEL");
                column.DataPropertyName = "RfModelNGTRX";
                column.Name = "RfModelNGTRX";
                (column as DataGridViewTextBoxColumn).ReadOnly = true;
                column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column = grids[_index_NGTRX].AddTextBoxColumn("GNR_VERSION");
                column.DataPropertyName = "RfVersionNGTRX";
                column.Name = "RfVersionNGTRX";
                (column as DataGridViewTextBoxColumn).ReadOnly = true;
                column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // The buzzer setting is shown here only as read-only text, unlike the power and
                // supervision settings below, which can be edited.
                column = grids[_index_NGTRX].AddTextBoxColumn("NGTRX_Buzzer");
                column.DataPropertyName = "RfBuzzerNGTRXString";
                column.Name = "RfBuzzerNGTRXString";
                (column as DataGridViewTextBoxColumn).ReadOnly = true;
                column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // Power uses ZonePowerNGTRX, the same list as cmbRfPowerNGTRX, so a value set
                // through either editor is one the other can display.
                column = grids[_index_NGTRX].AddComboBoxColumn("NGTRX_Power");
                column.DataPropertyName = "RfPowerNGTRX";
                column.Name = "RfPowerNGTRX";
                (column as DataGridViewComboBoxColumn).Items.AddRange(ZonePowerNGTRX);

                // The supervision interval column lists SupervisorIntervalNGTRX, the same array as
                // cmbSupervisorIntervalNGTRX.
                column = grids[_index_NGTRX].AddComboBoxColumn("lblSupervisorIntervalNGTRX");
                column.DataPropertyName = "SupervisorIntervalNGTRX";
                column.Name = "SupervisorIntervalNGTRX";
                (column as DataGridViewComboBoxColumn).Items.AddRange(SupervisorIntervalNGTRX);

                // Both check-box columns stay editable and write straight back to their bound
                // properties.
                column = grids[_index_NGTRX].AddCheckBoxColumn("chkDelaySupervisorAnomalyNGTRX");
                column.DataPropertyName = "DelaySupervisorAnomalyNGTRX";
                column.Name = "DelaySupervisorAnomalyNGTRX";

                column = grids[_index_NGTRX].AddCheckBoxColumn("chkTxBoostNGTRX");
                column.DataPropertyName = "RfTxBoostNGTRX";
                column.Name = "RfTxBoostNGTRX";

            }

        }

    }
}
