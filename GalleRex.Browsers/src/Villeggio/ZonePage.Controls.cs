/*
 * Handles the zone page's buttons and keeps its controls in step with the zone selection. Each
 * handler maps the current or selected row of a grid (general, radio, serial or NGTRX) to the
 * BindingZone entry with the same index, then acts on that zone or changes which columns and
 * detail controls can be edited. It also rebuilds the zone-type drop-down from the selection and
 * the device version, and stores per-device Tres product types as a byte array in the setup's
 * additional info. The print helpers turn grid columns and rows into table headers and cells,
 * leaving out area columns that the sector-per-area scenario does not use. Copied Tres setup data
 * is kept in `_tresCopiedSetup`/`_tresCopiedType`, so a copy made in one dialog can be pasted into
 * another.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using GalleRex.Browsers;
using GalleRex.Browsers.Forms;
using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.Villeggio.Bindings;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Printing;
using System.CodeDom.Compiler;
using GalleRex.Localization;

namespace GalleRex.Browsers.Villeggio
{
	public partial class ZonePage : TabModulePage, GalleRex.Browsers.Villeggio.Pages.IAdvancedModePage
	{
		/// <summary>
		/// Deletes the RF code of the zone in the current general-grid row. For a multi-channel
		/// NGTRX device that has more than one sibling channel, all channels are affected, so the
		/// user must confirm first. Otherwise the code is deleted without asking.
		/// </summary>
		private void btnZoneDeleteRfCode_Click(object sender, System.EventArgs e)
		{
            if (((DataGridView)grids[_index_GENERAL]).CurrentRow != null)
            {
                VilleggioZone z = BindingZone[((DataGridView)grids[_index_GENERAL]).CurrentRow.Index];
                if (z.IsMultiChannelDeviceNGTRX)
                {
                    List<int> MultiChannelDevice = z.FindBrotherSensorNGTRX(z.Index);
                    if (MultiChannelDevice.Count > 1)
                    {
                        // Builds a list of the sibling channels as 1-based numbers for the warning
                        // text. For example, siblings [3, 4] give "4, 5".
                        string indexToAsk = string.Empty;
                        for (int i = 0; i < MultiChannelDevice.Count; i++)
                        {
                            indexToAsk += (MultiChannelDevice[i] + 1);
                            if (i != MultiChannelDevice.Count - 1)
                            {
                                indexToAsk += ", ";
                            }
                        }

                        if (MessageBox.Show(this.StringManager.GetString("NGTRX_DELETE_DEVICE_WARNING", indexToAsk), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            z.DeleteRfCode();
                        }
                    }
                    else
                    {
                        z.DeleteRfCode();
                    }
                }
                else
                {
                    z.DeleteRfCode();
                }
            }
        }

		/// <summary>
		/// Uses the radio grid's current row rather than the general grid's, because the river RF
		/// sensor is edited from that tab.
		/// </summary>
		private void btnZoneDeleteRiverRfSensor_Click(object sender, System.EventArgs e)
		{
			if (((DataGridView)grids[_index_RADIO]).CurrentRow != null)
			{
				BindingZone[((DataGridView)grids[_index_RADIO]).CurrentRow.Index].DeleteRiverRfCode();
			}
		}


		/// <summary>
		/// Opens the advanced setup dialog for the serial-grid row. The RS-485 device is looked up
		/// by its 1-based number (row 0 gives device 1). The product type is stored by address
		/// minus one.
		/// </summary>
		private void btnZoneAdvanced_Click(object sender, EventArgs e)
		{
			if (((DataGridView)grids[_index_SERIAL]).CurrentRow == null)
				return;
			Device485Item device485 = this.Module.Setup.Devices485.GetDevice("Tres", (uint)((DataGridView)grids[_index_SERIAL]).CurrentRow.Index + 1);
			if (device485 == null)
				return;

			SensoroneFormPanel SensoroneForm = null;
			try
			{
				// Reads the stored product type to seed the dialog. 255 means nothing is stored
				// (see GetTresProductType).
				byte tresProductType = this.GetTresProductType((uint)(device485.Device.Address-1));
				SensoroneForm = new SensoroneFormPanel(device485, tresProductType );
				SensoroneForm.CopiedSetup = _tresCopiedSetup;
				SensoroneForm.CopiedType = _tresCopiedType;
				SensoroneForm.TestMode = this.Module.TestMode;
				// The dialog is modal, so the lines below run only after it closes. The product
				// type it reports is written back whether or not the user changed anything.
				SensoroneForm.ShowDialog(this);

				tresProductType = SensoroneForm.TresProductType;
				this.SetTresProductType((uint)(device485.Device.Address - 1), tresProductType);

				// Copied setup is kept on the page only when the dialog reports a copy. This lets
				// it be offered again the next time the dialog is opened for any device.
				if (SensoroneForm.CopySetupEvent)
				{
					_tresCopiedSetup = SensoroneForm.CopiedSetup;
					_tresCopiedType = SensoroneForm.CopiedType;
				}
			}
			catch (Exception tre)
			{
				MessageBox.Show(tre.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// Copies the max-alarm value of the first selected general row to every zone. There are 32
		/// zones on Compact and CompactNGTRX and 64 on other versions. Zones that already hold the
		/// value are not assigned again.
		/// </summary>
		private void btnCopyZoneMaxAlarm_Click(object sender, System.EventArgs e)
		{
			if(((DataGridView)grids[_index_GENERAL]).RowCount > 0)
			{
				int maxIndex = base.grids[_index_GENERAL].GetSelectedRows()[0];
				uint maxLenIndex = (uint)(((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.Compact || ((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.CompactNGTRX ? 32 : 64);
				for(int i = 0; i < maxLenIndex; i++)
				{
					if (i != maxIndex && BindingZone[i].MaxAlarm != BindingZone[maxIndex].MaxAlarm)
					{
						BindingZone[i].MaxAlarm = BindingZone[maxIndex].MaxAlarm;
					}
				}
			}
		}




		/// <summary>
		/// Makes the sensitivity and integration columns editable only when every selected general
		/// row is of type Fast. One selected non-Fast zone makes them read-only for the whole
		/// selection.
		/// </summary>
		private void EnableFastColumn()
		{
			if (((grids[_index_GENERAL].GetSelectedRows().Length < 1)))
				return;
			bool enable = true;
			// Selected rows are checked here, but the columns changed below are those of grid 0.
			foreach (int index in grids[_index_GENERAL].GetSelectedRows())
			{
				if (BindingZone[index].Type != InputType.Fast)
					enable = false;
			}
			foreach (DataGridViewColumn column in ((DataGridView)base.grids[0]).Columns)
			{
				if (column.Tag.Equals("lblZoneSens") || column.Tag.Equals("lblZoneIntegration"))
				{
					if (((CustomDataGridViewNumericColumn)column).ReadOnly != !enable)
						((CustomDataGridViewNumericColumn)column).ReadOnly = !enable;
				}
			}
			// A minimum of 1 applies only while the zones are Fast. Otherwise the minimum is
			// lowered to -1, and the bindings are re-read so the controls show the bound value
			// again once the lower limit permits it.
			if (enable)
			{
				((NumericUpDown)this.numZoneSens).Minimum = 1;
				((NumericUpDown)this.numZoneIntegration).Minimum = 1;
			}
			else
			{
				((NumericUpDown)this.numZoneSens).Minimum = -1;
				((NumericUpDown)this.numZoneIntegration).Minimum = -1;
				((NumericUpDown)this.numZoneSens).DataBindings[0].ReadValue();
				((NumericUpDown)this.numZoneIntegration).DataBindings[0].ReadValue();
			}
		}

		/// <summary>
		/// Serial-grid version of the fast-column logic. It does nothing on Compact, CompactNGTRX
		/// and Basic. Note the cross-over: sensitivity and integration follow "all selected zones
		/// are RiverFast", while the RiverFast check column follows "all selected zones are
		/// TransponderCable".
		/// </summary>
		private void EnableFastRiverColumn()
		{
			if (((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.Compact || ((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.CompactNGTRX || ((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.Basic)
				return;
			if (((grids[(int)_index_SERIAL].GetSelectedRows().Length < 1)))
				return;
            bool enableCheck = true;
            bool enableNumbers = true;
			foreach (int index in grids[_index_SERIAL].GetSelectedRows())
			{
				if (!BindingZone[index].RiverFast)
				{
					enableCheck = false;
				}
				if (BindingZone[index].Type != InputType.TransponderCable)
				{
					enableNumbers = false;
				}
			}
			foreach (DataGridViewColumn column in ((DataGridView)base.grids[(int)_index_SERIAL]).Columns)
			{
				if (column.Tag.Equals("lblZoneSens") || column.Tag.Equals("lblZoneIntegration"))
				{
					if (((CustomDataGridViewNumericColumn)column).ReadOnly != !enableCheck)
						((CustomDataGridViewNumericColumn)column).ReadOnly = !enableCheck;
				}
				if (column.Tag.Equals("chkZoneRiverFast"))
				{
					if (((DataGridViewCheckBoxColumn)column).ReadOnly != !enableNumbers)
						((DataGridViewCheckBoxColumn)column).ReadOnly = !enableNumbers;
				}
			}
			// In the enabled branch the bindings are re-read before the minimum is raised to 1. In
			// the disabled branch the minimum is lowered first.
			if (enableCheck)
			{
				((NumericUpDown)this.numZoneFastSens).DataBindings[0].ReadValue();
				((NumericUpDown)this.numZoneFastIntegration).DataBindings[0].ReadValue();
				((NumericUpDown)this.numZoneFastSens).Minimum = 1;
				((NumericUpDown)this.numZoneFastIntegration).Minimum = 1;
			}
			else
			{
				((NumericUpDown)this.numZoneFastSens).Minimum = -1;
				((NumericUpDown)this.numZoneFastIntegration).Minimum = -1;
				((NumericUpDown)this.numZoneFastSens).DataBindings[0].ReadValue();
				((NumericUpDown)this.numZoneFastIntegration).DataBindings[0].ReadValue();
			}
		}

		/// <summary>
		/// Makes the connected column and check box read-only when a selected zone is NotAcquired
		/// and lies at or beyond the wired-zone limit. The limit is 8, or 2 on Compact versions. On
		/// Compact, a NotAcquired zone in row 2 disables them, but one in row 1 does not.
		/// </summary>
		private void EnableConnectedColumn(GalleRex.Forms.DataGridViewModule grid)
		{
			if (grid.GetSelectedRows().Length < 1)
				return;
			uint maxSupportedZone = 8;
			if (((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.Compact || ((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.CompactNGTRX)
			{
				maxSupportedZone = 2;
			}
			bool enable = true;
			foreach(int index in grid.GetSelectedRows())
			{
                if (BindingZone[index].Type == InputType.NotAcquired && index >= maxSupportedZone)
					enable = false;
			}
			foreach (DataGridViewColumn column in ((DataGridView)grid).Columns)
			{
				if (column.Tag.Equals("chkZoneConnected"))
				{
					if (((DataGridViewCheckBoxColumn)column).ReadOnly != !enable)
						((DataGridViewCheckBoxColumn)column).ReadOnly = !enable;
				}
			}
            chkZoneConnected.Enabled = enable;
		}

		/// <summary>
		/// Locks the 24h column when any selected zone has an H24 or H24NGTRX RF code type, since
		/// the 24h behaviour then comes from the code type itself.
		/// </summary>
		private void EnableColumns()
		{
			if ((grids[_index_GENERAL].GetSelectedRows().Length < 1))
				return;
			bool enable = true;
            foreach (int index in grids[_index_GENERAL].GetSelectedRows())
            {
                if (BindingZone[index].RfCodeType.Equals(RfCodeTypes.H24) || BindingZone[index].RfCodeType.Equals(RfCodeTypes.H24NGTRX))
                    enable = false;
            }
			foreach (DataGridViewColumn column in ((DataGridView)base.grids[_index_GENERAL]).Columns)
			{
				if (column.Tag.Equals("chkZone24h"))
				{
					if (((DataGridViewCheckBoxColumn)column).ReadOnly != !enable)
						((DataGridViewCheckBoxColumn)column).ReadOnly = !enable;
				}
			}
		}

		/// <summary>
		/// Enables the advanced button only for a Tres zone. Otherwise it shows the explanatory
		/// label with the 1-based zone number. Compact, CompactNGTRX and Basic return early and
		/// leave these controls unchanged.
		/// </summary>
		private void EnableAdvancedFeatures()
		{
			if (this.Module is BrowserVilleggio && ( ((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.Compact || ((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.CompactNGTRX || ((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.Basic))
				return;
			bool enabledModify = false;
			if (((DataGridView)grids[_index_GENERAL]).CurrentRow != null)
			{
				enabledModify = BindingZone[((DataGridView)grids[_index_GENERAL]).CurrentRow.Index].Type == InputType.Tres;
				if (!enabledModify)
				{
					lblZoneAdvanced1.Text = this.StringManager.GetString("lblZoneAdvanced1", ((DataGridView)base.grids[0]).CurrentRow.Index + 1);
				}
			}
			// Checks by reflection whether the dialog class has a (Device485Item, byte)
			// constructor. If it does not, the button also requires a live connection.
			if (typeof(SensoroneFormPanel).GetConstructor(new Type[] { typeof(Device485Item), typeof(byte) }) == null)
			{
				btnZoneAdvanced.Enabled = enabledModify && this.Connected;
			}
			else
			{
				btnZoneAdvanced.Enabled = enabledModify;
			}
			pictureBox4.Visible = !enabledModify;
			lblZoneAdvanced1.Visible = !enabledModify;
		}

		/// <summary>
		/// When a Type cell of grid 0 gets its combo editor, a drop-down handler is attached and
		/// the item list is filled for the current selection.
		/// </summary>
		protected override void OnValidateComboBox(int index, System.Windows.Forms.ComboBox control, int columnIdx, int rowIdx)
		{
			switch (index)
			{
				case 0:
					{
						if (((DataGridView)grids[index]).Columns[columnIdx].DataPropertyName.Equals("Type"))
						{
							control.DropDown += new System.EventHandler(this.control_DropDown);
							this.FillZoneTypeComboBox(control, false);
						}
					} break;
			}
		}

		/// <summary>
		/// Refills the list each time it opens, so it reflects the selection at that moment. It
		/// acts only while grid 0 is current and the current cell is the Type column.
		/// </summary>
		private void control_DropDown(object sender, EventArgs e)
		{
			if (CurrentGridIndex != 0)
				return;
			int colIndex = ((DataGridView)grids[this._index_GENERAL]).CurrentCell.ColumnIndex;
			if (((DataGridView)grids[this._index_GENERAL]).Columns[colIndex].DataPropertyName.Equals("Type"))
			{
				this.FillZoneTypeComboBox((ComboBox)sender, false);
			}
		}

		/// <summary>
		/// Syncs the detail panel with the zone in the current general row: which groups and
		/// buttons are enabled, and which NGTRX, river and threshold indicators are visible.
		/// </summary>
		private void EnableControls()
		{
			if (((DataGridView)grids[_index_GENERAL]).CurrentRow == null)
				return;
			int index = ((DataGridView)grids[_index_GENERAL]).CurrentRow.Index;
            groupZoneFast.Enabled = BindingZone[index].Fast;

			btnZoneDeleteRfCode.Enabled = BindingZone[index].RfCodeAcquired;
			btnZoneDeleteRiverRfSensor.Enabled = BindingZone[index].RiverRfCodeAcquired;

            chkZone24h.Enabled = !BindingZone[index].RfCodeType.Equals(RfCodeTypes.H24) && !BindingZone[index].RfCodeType.Equals(RfCodeTypes.H24NGTRX);
            lblZoneRfModelNGTRX.Visible = BindingZone[index].IsRfNGTRX;
            lblZoneRfVersionNGTRX.Visible = BindingZone[index].IsRfNGTRX;
            pbSmallLogoNGTRX.Visible = BindingZone[index].IsRfNGTRX;
            // The RF code label is narrowed to 149 for NGTRX zones to leave room for the model,
            // version and logo shown beside it. Otherwise it is 263 wide. The delete button then
            // copies the label's width.
            if (BindingZone[index].IsRfNGTRX)
                lblZoneRfCode.Size = new System.Drawing.Size(149, lblZoneRfCode.Height);
            else
                lblZoneRfCode.Size = new System.Drawing.Size(263, lblZoneRfCode.Height);

            btnZoneDeleteRfCode.Size = new System.Drawing.Size(lblZoneRfCode.Width, btnZoneDeleteRfCode.Height);

			bool enabledRiver = BindingZone[index].Type == InputType.TransponderCable;
            rbZoneRiver8.Enabled = enabledRiver;
            rbZoneRiver4.Enabled = enabledRiver;
            rbZoneRiver2.Enabled = enabledRiver;
            rbZoneSerialSensor.Enabled = BindingZone[index].Type == InputType.Tres;
            // The NA/NC choices are locked once RiverFast is on; the balanced choice stays
            // available for river zones.
            rbZoneFastNa.Enabled = enabledRiver && !BindingZone[index].RiverFast;
            rbZoneFastNc.Enabled = enabledRiver && !BindingZone[index].RiverFast;
            rbZoneFastBalanced.Enabled = enabledRiver;
            chkZoneRiverFast.Enabled = enabledRiver;
            groupZoneRiverFast.Enabled = enabledRiver && BindingZone[index].RiverFast;
            // Each address viewer is shown only when its selection text is non-empty.
            river8AddressViewer1.Visible = BindingZone[index].River8SelectedToString != string.Empty;
            river8AddressViewer2.Visible = BindingZone[index].River8SelectedToString != string.Empty;
            river4AddressViewer1.Visible = BindingZone[index].River4SelectedToString != string.Empty;
            river2AddressViewer1.Visible = BindingZone[index].River2SelectedToString != string.Empty;
            riverRfAddressViewer1.Visible = BindingZone[index].SerialSensorSelectedToString != string.Empty;
            pictureBox3.Visible = enabledRiver && BindingZone[index].RiverFast && !BindingZone[index].RiverFastBal;
            lblZoneFastWarning.Visible = enabledRiver && BindingZone[index].RiverFast && !BindingZone[index].RiverFastBal;

            numRiverThTempThreshH.Enabled = BindingZone[index].HighThresholdTemperatureEnabled;
            numRiverThTempThreshL.Enabled = BindingZone[index].LowThresholdTemperatureEnabled;
            // The threshold enable boxes depend on River4 being selected, while each threshold
            // value depends on its own enable flag. Hysteresis is editable when either threshold
            // in the pair is enabled.
            chkRiverThTempThreshHEnable.Enabled = BindingZone[index].River4Selected;
            chkRiverThTempThreshLEnable.Enabled = BindingZone[index].River4Selected;
            numRiverThTempHisteresys.Enabled = BindingZone[index].HighThresholdTemperatureEnabled || BindingZone[index].LowThresholdTemperatureEnabled;

            numRiverTh420ThreshH.Enabled = BindingZone[index].HighThreshold420Enabled;
            numRiverTh420ThreshL.Enabled = BindingZone[index].LowThreshold420Enabled;
            chkRiverTh420ThreshHEnable.Enabled = BindingZone[index].River4Selected;
            chkRiverTh420ThreshLEnable.Enabled = BindingZone[index].River4Selected;
            numRiverTh420Histeresys.Enabled = BindingZone[index].HighThreshold420Enabled || BindingZone[index].LowThreshold420Enabled;

            lblRiverTHWarningTemp.Visible = BindingZone[index].LowThresholdTemperatureEnabled || BindingZone[index].HighThresholdTemperatureEnabled;
            lblRiverTHWarning420.Visible = BindingZone[index].LowThreshold420Enabled || BindingZone[index].HighThreshold420Enabled;

            pbRiverTHTemp.Visible = lblRiverTHWarningTemp.Visible;
            pbRiverTH420.Visible = lblRiverTHWarning420.Visible;

            lblRiverTHDip8.Visible = lblRiverTHWarningTemp.Visible || lblRiverTHWarning420.Visible;
		}
        /// <summary>
        /// Sets editability of the NGTRX grid columns for the current row. The anomaly-delay column
        /// depends on SupervisorIntervalNGTRXValid, not on IsRfNGTRX. All three option group boxes
        /// get the same title, formatted with the zone's RF model.
        /// </summary>
        private void EnableNGTRXControls()
        {
            if (((DataGridView)grids[_index_NGTRX]).CurrentRow == null)
                return;
            int index = ((DataGridView)grids[_index_NGTRX]).CurrentRow.Index;
            ((DataGridView)grids[_index_NGTRX]).Columns["RfPowerNGTRX"].ReadOnly = !BindingZone[index].IsRfNGTRX;

            ((DataGridView)grids[_index_NGTRX]).Columns["SupervisorIntervalNGTRX"].ReadOnly = !BindingZone[index].IsRfNGTRX;
            ((DataGridView)grids[_index_NGTRX]).Columns["DelaySupervisorAnomalyNGTRX"].ReadOnly = !BindingZone[index].SupervisorIntervalNGTRXValid;
            ((DataGridView)grids[_index_NGTRX]).Columns["RfTxBoostNGTRX"].ReadOnly = !BindingZone[index].IsRfNGTRX;

            this.gbZoneLupusNGTRX.Text = this.StringManager.GetString("gbNGTRXoptions", BindingZone[index].RfModelNGTRX);
            this.gbZoneScorpioNGTRX.Text = this.StringManager.GetString("gbNGTRXoptions", BindingZone[index].RfModelNGTRX);
            this.gbZoneCondorNGTRX.Text = this.StringManager.GetString("gbNGTRXoptions", BindingZone[index].RfModelNGTRX);
        }

		/// <summary>
		/// Adds or removes zone-type items based on the highest selected row. Wired types need that
		/// row below the limit of 8 (2 on Compact), and split types below 16. NotAcquired is
		/// offered only at or above the limit. Radio is offered only when every selected zone has
		/// an acquired RF code.
		/// </summary>
		private void FillZoneTypeComboBox(ComboBox combo, bool reloadAllValue)
		{
			int maxIndex = -1;
			bool isRadio = false;
			bool isSensor = false;

			if (((grids[_index_GENERAL].GetSelectedRows().Length < 1)))
				return;
			// Example on Compact with rows 0 and 3 selected: maxIndex is 3, which is not below 2.
			// NO, NC, Balanced, TripleBalance, Fast and OutputStatus are removed, NotAcquired is
			// added, and Split types stay because 3 is below 16.
			maxIndex = grids[_index_GENERAL].GetMaxSelectedIndex();
			if (maxIndex < 0)
				return;
			foreach (int maxIndexTmp in grids[_index_GENERAL].GetSelectedRows())
			{
				if (BindingZone[maxIndexTmp].RfCodeAcquired)
				{
					isRadio = true;
				}
				else
				{
					isSensor = true;
				}
			}

			uint maxSupportedZone = 8;
			if (((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.Compact || ((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.CompactNGTRX)
			{
				maxSupportedZone = 2;
			}

			// reloadAllValue forces every limit-based item in. Tres still follows advanced mode,
			// and OutputStatus still follows its own version test.
			AddRemoveItemToCombo(combo, this.GetInputType(InputType.NormallyOpened), reloadAllValue || maxIndex < maxSupportedZone);
			AddRemoveItemToCombo(combo, this.GetInputType(InputType.NotAcquired), reloadAllValue || !(maxIndex < maxSupportedZone));
			AddRemoveItemToCombo(combo, this.GetInputType(InputType.NormallyClosed), reloadAllValue || maxIndex < maxSupportedZone);
			AddRemoveItemToCombo(combo, this.GetInputType(InputType.Balanced), reloadAllValue || maxIndex < maxSupportedZone);
			AddRemoveItemToCombo(combo, this.GetInputType(InputType.TripleBalance), reloadAllValue || maxIndex < maxSupportedZone);
            AddRemoveItemToCombo(combo, this.GetInputType(InputType.Split), reloadAllValue || maxIndex < 16);
            AddRemoveItemToCombo(combo, this.GetInputType(InputType.ExtendedSplit), reloadAllValue || maxIndex < 16);
            AddRemoveItemToCombo(combo, this.GetInputType(InputType.Fast), reloadAllValue || maxIndex < maxSupportedZone);
			AddRemoveItemToCombo(combo, this.GetInputType(InputType.Radio), reloadAllValue || (!isSensor && isRadio));
			AddRemoveItemToCombo(combo, this.GetInputType(InputType.TransponderRadio), true);
			AddRemoveItemToCombo(combo, this.GetInputType(InputType.TransponderCable), true);	
			AddRemoveItemToCombo(combo, this.GetInputType(InputType.Tres), this.IsAdvancedOperationMode);
			AddRemoveItemToCombo(combo, this.GetInputType(InputType.OutputStatus), (((BrowserVilleggio)this.Module).VilleggioVersion != VilleggioVersion.Compact && ((BrowserVilleggio)this.Module).VilleggioVersion != VilleggioVersion.CompactNGTRX) || maxIndex < maxSupportedZone);
		}

		/// <summary>
		/// Finds the display item whose data equals the type by linear search. It returns null when
		/// there is none, which AddRemoveItemToCombo ignores.
		/// </summary>
		private StringItem GetInputType(InputType type)
		{
			foreach (StringItem item in this._zoneInputTypes)
			{
				if (item.Data.Equals(type))
					return item;
			}
			return null;
		}


		/// <summary>
		/// Adds or removes the item at most once, so repeated refills never duplicate or fail on
		/// missing entries.
		/// </summary>
		private void AddRemoveItemToCombo(ComboBox combo, StringItem item, bool add)
		{
			if (((item == null)))
				return;
			if (add)
			{
				if (!(combo.Items.Contains(item)))
					combo.Items.Add(item);
			}
			else
			{
				if (combo.Items.Contains(item))
					combo.Items.Remove(item);
			}
		}

		/// <summary>
		/// Returns the stored product type for a zero-based device slot, or 255 when the array is
		/// missing or shorter than the index.
		/// </summary>
		public byte GetTresProductType(uint deviceIndex)
		{
			byte[] setup = base.Module.Setup.AdditionalInfo.GetArray("TresProductType[]").GetBytes();
			if ((setup != null) && ((deviceIndex < setup.Length)))
				return setup[deviceIndex];
			return 255;
		}

		/// <summary>
		/// On first use, creates a 64-slot array with every slot set to 255 (not set). The array is
		/// written back only when the index fits, so an out-of-range index leaves the setup
		/// unchanged.
		/// </summary>
		public void SetTresProductType(uint deviceIndex, byte tresType)
		{
			byte[] setup = base.Module.Setup.AdditionalInfo.GetArray("TresProductType[]").GetBytes();
			if (setup.Length == 0)
			{
				setup = new byte[64];
				for (int i = 0; i < setup.Length; i++)
					setup[i] = 255;
			}
			if (deviceIndex < setup.Length)
			{
				setup[deviceIndex] = tresType;
				base.Module.Setup.AdditionalInfo.SetArray("TresProductType[]", setup);
			}
		}

		/// <summary>
		/// The header list starts with the zone-number column. BuildPrintRowItem must add cells in
		/// the same order and with the same column filter, or printed columns will be misaligned.
		/// </summary>
		public override List<PrintTableHeader> BuildPrintRowHeaders(int index)
		{
			List<PrintTableHeader> headers = new List<PrintTableHeader>();
			headers.Add(new PrintTableHeader(VilleggioLocalization.getInstance().StringManager.GetString("GNR_Number"), HorizontalAlignment.Left));
            foreach (DataGridViewColumn column in ((DataGridView)grids[index]).Columns)
            {
                if (IsPrintableColumn(column))
                    headers.Add(new PrintTableHeader(column));
            }
			return headers;
		}


		/// <summary>
		/// The first cell is the 1-based row number. Boolean columns are printed through
		/// GetBooleanItem, and other columns use their formatted cell text.
		/// </summary>
		public override List<PrintTableSubItem> BuildPrintRowItem(int index, int rowIndex)
		{
			List<PrintTableSubItem> subItems = new List<PrintTableSubItem>();
			DataGridViewRow row = ((DataGridView)grids[index]).Rows[rowIndex];
			subItems.Add(new PrintTableSubItem((rowIndex + 1).ToString()));
			foreach (DataGridViewColumn column in ((DataGridView)grids[index]).Columns)
			{
				if (IsPrintableColumn(column))
				{
					if (column.ValueType == typeof(System.Boolean))
						subItems.Add(PrintTableSubItem.GetBooleanItem((bool)(row.Cells[column.Index].Value)));
					else
						subItems.Add(new PrintTableSubItem(row.Cells[column.Index].FormattedValue.ToString()));
				}
			}
			return subItems;
		}


        /// <summary>
        /// Hides area columns the scenario does not use. Area2Sector8 drops Area3 and Area4, and
        /// Area1Sector16 drops Area2 to Area4. Any other scenario prints all columns.
        /// </summary>
        private bool IsPrintableColumn(DataGridViewColumn column)
        {
            ScenarioType scenario = ((VilleggioSetupDataV8)base.Module.Setup.Setup).SectorPerAreaType;
            switch (scenario)
            {
                case ScenarioType.Area2Sector8:
                    if (column.Name == "Area3" || column.Name == "Area4")
                        return false;
                    break;
                case ScenarioType.Area1Sector16:
                    if (column.Name == "Area2" || column.Name == "Area3" || column.Name == "Area4")
                        return false;
                    break;
            }
            return true;
        }
	}
}
