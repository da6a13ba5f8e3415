/*
 * Handles the zone page's events, keeping its detail controls and grid columns in step with the
 * bound ZoneList and with the module's advanced or basic operation mode. Most handlers hand off to
 * refill or re-enable routines such as FillZoneNameCombo, FillUserNameCombo and the Enable
 * methods. Whenever a detail combo's item list is rebuilt, its binding is read again so the
 * selection matches the data. A mode change goes from the module through
 * OnModuleOperationModeChanged into the IsAdvancedOperationMode property, which passes the flag on
 * to BindingZone. Many branches depend on the module's VilleggioVersion, so the Compact, Domo,
 * DomoNGTRX and Basic variants show different controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using GalleRex;
using GalleRex.Forms;
using GalleRex.Localization;
using GalleRex.Localization.Controls;
using GalleRex.Browsers;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.Device485Setup;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.PlantManagement;
using GalleRex.Browsers.PlantManagement.Users;
using GalleRex.Browsers.Villeggio;
using GalleRex.Browsers.Villeggio.Bindings;
using GalleRex.Browsers.Villeggio.Pages;
using GalleRex.Browsers.Forms;
using GalleRex.Forms.Wizard.Devices485.Villeggio;
using MultiDRX.Devices485;
using MultiDRX;


namespace GalleRex.Browsers.Villeggio
{
	public partial class ZonePage : TabModulePage, IAdvancedModePage
	{

		#region Properties - Permissions
		/// <summary>
		/// Overrides base class.
		/// </summary>
		public override Permission PermissionToView
		{
			get { return Permission.PageZonesView; }
		}
		/// <summary>
		/// Overrides base class.
		/// </summary>
		public override Permission PermissionToEdit
		{
			get { return Permission.PageZonesEdit; }
		}
		#endregion

		#region Properties - Others
		/// <summary>
		/// Setting this flag calls EnableAdvancedFeatures every time, even when the value does not
		/// change, so the control states are always recomputed after a connection change.
		/// </summary>
		public bool Connected
		{
			get
			{
				return _connected;
			}
			set
			{
				_connected = value;

				EnableAdvancedFeatures();
			}
		}

		public ZoneList BindingZone {
			// Casts the binding source's DataSource, so the page expects _sourceZone to be bound
			// to a ZoneList before any handler here runs.
			get { return (ZoneList)_sourceZone.DataSource; }
		}

		/// <summary>
		/// Rebuilds every list that offers other zones as choices: the logical AND input combo, the
		/// matching column in the general grid, and the four NGTRX input channel combos. Each list
		/// starts with a placeholder item whose value is 0, so a stored 0 shows as "no zone" or
		/// "unused" rather than as a zone.
		/// </summary>
		private void FillZoneNameCombo ()
		{
			// le zone che vanno bene come input logico
			cmbZoneInputAND.Items.Clear();
			cmbZoneInputAND.Items.Add (new StringItem(VilleggioLocalization.getInstance().StringManager, "ZP_NoUser", (byte)0));
			cmbZoneInputAND.Items.AddRange (BindingZone.ZoneNameListToArray());	// ZoneNameListToArray exclude the current row item 
			// Clearing Items resets the combo's selection, so the bound value is read back to
			// select the entry that matches the current zone again.
			cmbZoneInputAND.DataBindings[0].ReadValue();

			// anche nella view table
			foreach (DataGridViewColumn ccCol in grids[_index_GENERAL].Columns)
			{
				// The grid column is found by its Tag, which matches the name of the detail label.
				if (ccCol.Tag.Equals("lblZoneInputAND"))
				{
					((DataGridViewComboBoxColumn)ccCol).Items.Clear();
					((DataGridViewComboBoxColumn)ccCol).Items.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "ZP_NoUser", (byte)0));
					((DataGridViewComboBoxColumn)ccCol).Items.AddRange(BindingZone.ZoneNameListToArray());
				}
			}

			// le zone che vanno bene nei dropDown menu per i cmb delle ingress info NGTRX
			cmbInputChannel1LupusNGTRX.Items.Clear();
			// The NGTRX channel combos use a different placeholder text but the same value 0,
			// which the btnGoChannel handlers rely on: 0 becomes row -1 and is ignored.
			cmbInputChannel1LupusNGTRX.Items.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_Unused", (byte)0));
			cmbInputChannel1LupusNGTRX.Items.AddRange(BindingZone.ZoneNameListToArray());	// ZoneNameListToArray exclude the current row item 
			cmbInputChannel1LupusNGTRX.DataBindings[0].ReadValue();

			cmbInputChannel2LupusNGTRX.Items.Clear();
			cmbInputChannel2LupusNGTRX.Items.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_Unused", (byte)0));
			cmbInputChannel2LupusNGTRX.Items.AddRange(BindingZone.ZoneNameListToArray());	// ZoneNameListToArray exclude the current row item 
			cmbInputChannel2LupusNGTRX.DataBindings[0].ReadValue();

			cmbInputChannel3LupusNGTRX.Items.Clear();
			cmbInputChannel3LupusNGTRX.Items.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_Unused", (byte)0));
			cmbInputChannel3LupusNGTRX.Items.AddRange(BindingZone.ZoneNameListToArray());	// ZoneNameListToArray exclude the current row item 
			cmbInputChannel3LupusNGTRX.DataBindings[0].ReadValue();

			cmbInputChannel4LupusNGTRX.Items.Clear();
			cmbInputChannel4LupusNGTRX.Items.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_Unused", (byte)0));
			cmbInputChannel4LupusNGTRX.Items.AddRange(BindingZone.ZoneNameListToArray());	// ZoneNameListToArray exclude the current row item 
			cmbInputChannel4LupusNGTRX.DataBindings[0].ReadValue();


		}

		/// <summary>
		/// Refills the associated user choices from BindingZone.UserNameListToArray, first in the
		/// detail combo and then in the radio grid column.
		/// </summary>
		private void FillUserNameCombo ()
		{
			// le zone che vanno bene come utenza associata 
			cmbZoneAssociatedUser.Items.Clear();
			cmbZoneAssociatedUser.Items.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "ZP_NoUser", (byte)0));
			cmbZoneAssociatedUser.Items.AddRange(BindingZone.UserNameListToArray());
			cmbZoneAssociatedUser.DataBindings[0].ReadValue();

			// For Compact and CompactNGTRX only the detail combo is refilled; the grid column is
			// left as it is.
			if (((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Compact || ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.CompactNGTRX)	// non serve la combo delle utenze in compact nè NGTRX
				return;

			// anche nella view table
			foreach (DataGridViewColumn ccCol in grids[2].Columns)	// radio view
			{
				if (ccCol.Tag.Equals("lblZoneAssociatedUser"))
				{
					((DataGridViewComboBoxColumn)ccCol).Items.Clear();
					((DataGridViewComboBoxColumn)ccCol).Items.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "ZP_NoUser", (byte)0));
					((DataGridViewComboBoxColumn)ccCol).Items.AddRange(BindingZone.UserNameListToArray());
				}
			}
		}



		/// <summary>
		/// Brings the page into line with the module's operation mode: it shows or hides the
		/// advanced detail controls, moves and resizes the options group, and sets the visibility
		/// of grid columns by name.
		/// </summary>
		private void OnModuleOperationModeChanged()
		{
			// The page's own flag is compared with the module's, so repeated calls from the
			// ListChanged handlers do nothing until the module's mode really changes.
			if (IsAdvancedOperationMode == Module.IsAdvancedOperationMode)	// nothing to do
				return;

			// Runs the property setter before the visibility work, so the event list of grid 0 and
			// BindingZone switch mode first.
			IsAdvancedOperationMode = Module.IsAdvancedOperationMode;

			bool cc = Module.IsAdvancedOperationMode;

			#region nascondi i controlli
			this.lblZoneInputAND.Visible = cc;
			this.cmbZoneInputAND.Visible = cc;
			this.chkZoneDelayed.Visible = cc;
			this.chkZoneMultiGroup.Visible = cc;
			this.chkZoneOutPort.Visible = cc;
			this.chkZoneFollowOn.Visible = cc;
			this.chkZoneAnomaly.Visible = cc;
			this.chkZoneKeyZone.Visible = cc;

			if (cc)		// advancedCondition
			{
				// When the advanced checkboxes are visible, the dual and auto-exclusion boxes move
				// down one 27-pixel row (83 to 110 and 110 to 137) and the group grows from 143 to
				// 225 pixels high to fit them.
				this.chkZoneDual.Location = new Point(chkZoneDual.Location.X, 110);	// y = 83 + 27	- visibili -
				this.chkZoneAutoExclusion.Location = new Point(chkZoneAutoExclusion.Location.X, 137);	// y = 110 + 27	- visibili -
				this.groupZoneOption.Size = new Size(groupZoneOption.Size.Width, 225);

			}
			else		//! advancedCondition
			{
				this.chkZoneDual.Location = new Point(chkZoneDual.Location.X, 83);	// y = 83	- nascosti -
				this.chkZoneAutoExclusion.Location = new Point(chkZoneAutoExclusion.Location.X, 110);	// y = 110	- nascosti -
				this.groupZoneOption.Size = new Size(groupZoneOption.Size.Width, 143);
			}


			// anche nella view table
			if (grids[_index_GENERAL].Columns.Count > 0)
			{
				grids[_index_GENERAL].SetColumnVisibility("lblZoneInputAND", cc, !cc);
				// For MultiGroup, OutPort, FollowOn and KeyZone the first argument is false in
				// both modes, while for InputAND, Delayed and Anomaly it follows cc.
				grids[_index_GENERAL].SetColumnVisibility("chkZoneMultiGroup", false, !cc);
				grids[_index_GENERAL].SetColumnVisibility("chkZoneDelayed", cc, !cc);
				grids[_index_GENERAL].SetColumnVisibility("chkZoneOutPort", false, !cc);
				grids[_index_GENERAL].SetColumnVisibility("chkZoneFollowOn", false, !cc);
				grids[_index_GENERAL].SetColumnVisibility("chkZoneAnomaly", cc, !cc);
				grids[_index_GENERAL].SetColumnVisibility("chkZoneKeyZone", false, !cc);
			}
			#endregion

			#region show-hide maschera area
			if (grids[_index_AREA].Columns.Count > 0)
			{
				// The area columns depend on the scenario in the V8 setup. For example, with
				// Area2Sector8 in advanced mode, AP_Area2 is shown and AP_Area3 and AP_Area4 are
				// hidden. In basic mode all three are hidden whatever the scenario.
				ScenarioType scen = ((VilleggioSetupDataV8)Module.Setup.Setup).SectorPerAreaType;
				if (cc)
				{
					grids[_index_AREA].SetColumnVisibility("AP_Area2", scen != ScenarioType.Area1Sector16, scen == ScenarioType.Area1Sector16);
					grids[_index_AREA].SetColumnVisibility("AP_Area3", scen == ScenarioType.Area4Sector4, scen != ScenarioType.Area4Sector4);
					grids[_index_AREA].SetColumnVisibility("AP_Area4", scen == ScenarioType.Area4Sector4, scen != ScenarioType.Area4Sector4);
				}
				else
				{
					grids[_index_AREA].SetColumnVisibility("AP_Area2", false, true);
					grids[_index_AREA].SetColumnVisibility("AP_Area3", false, true);
					grids[_index_AREA].SetColumnVisibility("AP_Area4", false, true);
				}

			}
			#endregion

			#region Domo
			// Basic shares the associated user toggle with the Domo versions, but only Domo and
			// DomoNGTRX get the advanced group and the RiverTh thresholds below.
			if (((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Domo
				|| ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.DomoNGTRX
				|| ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Basic)
			{
				// modalità avanzata
				if (grids[_index_RADIO].Columns.Count > 0)
				{
					grids[_index_RADIO].SetColumnVisibility("lblZoneAssociatedUser", cc, !cc);
				}

				lblZoneAssociatedUser.Visible = cc;
				cmbZoneAssociatedUser.Visible = cc;
			}

			if (((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Domo
				|| ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.DomoNGTRX)
			{
				// modalità avanzata
				groupZoneAdvanced.Visible = cc;		// advanched menu dove ci sono Pump Stimulation e anti_freeze
				gbRiverTH.Visible = cc;				// advanched menu dove c'è riverTh, threshold tempi di lettura (parte da 2 secondi)
				if (grids[_index_SERIAL].Columns.Count > 0)
				{
					grids[_index_SERIAL].SetColumnVisibility("lblRiverThThreshL", cc, !cc);
					grids[_index_SERIAL].SetColumnVisibility("lblRiverThThreshH", cc, !cc);
					grids[_index_SERIAL].SetColumnVisibility("lblRiverThHisteresys", cc, !cc);
				}
			}

			#endregion
		}

		public bool IsAdvancedOperationMode
		{
			get
			{
				return _isAdvancedOperationMode;
			}
			set
			{
				// Only a real change does any work. The event choices of grid 0 are swapped
				// between ZoneEvents and BasicZoneEvents, but only if that grid already has
				// columns. The new value is then stored and passed on to BindingZone.
				if (_isAdvancedOperationMode != value)
				{

					if (grids[0].Columns.Count > 0)
					{
						//Events
						DataGridViewComboBoxColumn dgcc = (DataGridViewComboBoxColumn)grids[0].Columns["Event"];
						// Clears the old choices first, so the two lists are never mixed.
						dgcc.Items.Clear();

						if (value)
							dgcc.Items.AddRange(ZoneEvents);
						else
							dgcc.Items.AddRange(BasicZoneEvents);
					}
					_isAdvancedOperationMode = value;
					BindingZone.IsAdvancedOperationMode = value;
				}
			}
		}

		/// <summary>
		/// Reads and writes straight through to BindingZone; the page keeps no copy of this flag.
		/// </summary>
		public bool IsBaseOperationModeCompatible
		{
			get
			{
				return BindingZone.IsBaseOperationModeCompatible;
			}
			set
			{
				BindingZone.IsBaseOperationModeCompatible = value;
			}
		}
		#endregion

		/// <summary>
		/// Called when the sectors-per-area scenario changes. It shows AP_Area1 in every handled
		/// case and shows only as many further area columns as the scenario has areas. Scenario
		/// values not listed here leave the columns unchanged.
		/// </summary>
		private void BindingZone_SectorPerAreaChanged(object sender, EventArgs e)
		{
			ScenarioType spa = ((VilleggioSetupDataV8)Module.Setup.Setup).SectorPerAreaType;
			switch (spa)
			{
				case ScenarioType.Area4Sector4:

					grids[_index_AREA].SetColumnVisibility("AP_Area1", true, false);
					grids[_index_AREA].SetColumnVisibility("AP_Area2", true, false);
					grids[_index_AREA].SetColumnVisibility("AP_Area3", true, false);
					grids[_index_AREA].SetColumnVisibility("AP_Area4", true, false);
					break;
				case ScenarioType.Area2Sector8:
					grids[_index_AREA].SetColumnVisibility("AP_Area1", true, false);
					grids[_index_AREA].SetColumnVisibility("AP_Area2", true, false);
					grids[_index_AREA].SetColumnVisibility("AP_Area3", false, true);
					grids[_index_AREA].SetColumnVisibility("AP_Area4", false, true);
					break;
				case ScenarioType.Area1Sector16:
					grids[_index_AREA].SetColumnVisibility("AP_Area1", true, false);
					grids[_index_AREA].SetColumnVisibility("AP_Area2", false, true);
					grids[_index_AREA].SetColumnVisibility("AP_Area3", false, true);
					grids[_index_AREA].SetColumnVisibility("AP_Area4", false, true);
					break;
			}
		}

		/// <summary>
		/// Shows the key zone warning as a modal dialog owned by the page, so the edit that raised
		/// it waits until the user closes it.
		/// </summary>
		private void BindingZone_KeyZonePropertyChanged(object sender, EventArgs e)
		{
			frmKeyZoneWarning kw = new frmKeyZoneWarning();
			kw.ShowDialog(this);
		}

		private void BindingZone_SensorOptionNGTRXChanged(object sender, EventArgs e)
		{
			EnableNGTRXControls();
		}

		/// <summary>
		/// The device address starts at 1 but the Tres product type table starts at 0, so address 3
		/// reads and writes slot 2.
		/// </summary>
		private void BindingZone_DeviceToChooseEvent(object sender, DeviceIndexEventArgs e)
		{
			byte devType = GetTresProductType((uint)(e.Address - 1));
			// If the stored type is 0xff, the user picks the sensor type. Its product version is
			// stored, and the default setup bytes for that version's family and type are written
			// at offset 0 of the Tres device found at the same address.
			if (devType == 0xff)
			{
				//Ask user for product type
				DeviceTypeSelectionForm form = new DeviceTypeSelectionForm (DeviceTypeSelection.WithoutTipografielDetectable);
				form.ShowDialog ();
				devType = SensoroneSetup.GetSensoroneProductVersion (form.SensoroneType);
				SetTresProductType ((uint)(e.Address - 1), devType);
				//And setup!
				byte[] data = SensoroneSetup.GetDefaultSetup ((uint)SensoroneSetup.GetProductFamily ((uint)devType), (uint)SensoroneSetup.GetProductType ((uint)devType));
				Device485Item dev = Module.Setup.Devices485.GetDevice ("Tres", (uint)e.Address);
				dev.Setup.SetBytes (0, data);
			}
		}

		/// <summary>
		/// Moves the NGTRX grid to the selected zone, but only when that grid already has a current
		/// row.
		/// </summary>
		private void BindingZone_ZoneSelected (object sender, ZoneIndexEventArgs e)
		{
			if (grids[_index_NGTRX].CurrentRow == null)
				return;

			SetRowIndexNGTRX (e.Index);
		}

		/// <summary>
		/// The name is stored first. Refilling the zone combos is then queued with BeginInvoke, so
		/// it runs after the current event and binding update have returned and not in the middle
		/// of them.
		/// </summary>
		private void BindingZone_ZoneNameChangeEvent(object sender, ZoneNameMovedEventArgs e)
		{
			BindingZone[e.Index].Name = e.Name;
			BeginInvoke(new MethodInvoker(FillZoneNameCombo));
		}

		/// <summary>
		/// Reads the three RF label bindings again so their text follows the new language. Any
		/// exception from these reads, for example when a label has no binding, is ignored.
		/// </summary>
		private void StringManager_LanguadeIDChanged(object sender, EventArgs e)
		{
			try
			{
				lblZoneRfCode.DataBindings[0].ReadValue();
				lblZoneRiverRfCode.DataBindings[0].ReadValue();
				lblZoneRiverRfTime.DataBindings[0].ReadValue();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Handles only failed binding transfers. The failed control is reset from the data source,
		/// and what happens next depends on which control it was: some are silently reverted, the
		/// NGTRX channel combos get a specific message, and all others are cancelled and reported
		/// through OnDataError.
		/// </summary>
		private void _sourceZone_BindingComplete(object sender, BindingCompleteEventArgs e)
		{
			if (e.BindingCompleteState == BindingCompleteState.Exception)
			{
				// se l'eccezione parte da un controllo che ha a che fare con l'attivazione della river, 
				// allora non effettuo il trasferimento di dati come al solito, ma leggo direttamente gli attuali
				// valori dal database
				if (e.Binding.Control.Equals(rbZoneRiver2) || e.Binding.Control.Equals(rbZoneRiver4) || e.Binding.Control.Equals(rbZoneRiver8))
				{
					rbZoneRiver2.DataBindings[0].ReadValue();
					rbZoneRiver4.DataBindings[0].ReadValue();
					rbZoneRiver8.DataBindings[0].ReadValue();
				}
				else
				{
					e.Binding.ReadValue();
				}

				// For the RiverTh threshold controls, the supervised RF box and the NGTRX delay
				// box, reading the value back is the whole response: no cancel and no error
				// report.
				if (e.Binding.Control.Equals(numRiverTh420Histeresys) || e.Binding.Control.Equals(numRiverTh420ThreshH) || e.Binding.Control.Equals(numRiverTh420ThreshL) || e.Binding.Control.Equals(numRiverThTempHisteresys) || e.Binding.Control.Equals(numRiverThTempThreshH) || e.Binding.Control.Equals(numRiverThTempThreshL) || e.Binding.Control.Equals(chkRiverTh420ThreshHEnable) || e.Binding.Control.Equals(chkRiverTh420ThreshLEnable) || e.Binding.Control.Equals(chkRiverThTempThreshHEnable) || e.Binding.Control.Equals(chkRiverThTempThreshLEnable) || e.Binding.Control.Equals(chkZoneRiverFast))
				{
					// non voglio effettuare le normali azioni
					// per questo binding
				}
				// skip input setup 
				else if (e.Binding.Control.Equals(chkRiverRfSupervised))
				{
					// non voglio effettuare le normali azioni
					// per questo binding
				}
				//NGTRX: skip input setup
				else if (e.Binding.Control.Equals(chkDelaySupervisorAnomalyNGTRX))
				{
					// non voglio effettuare le normali azioni
					// per questo binding
				}
				//NGTRX: control channel/blade setup
				else if (e.Binding.Control.Equals(cmbInputChannel1LupusNGTRX)
					|| e.Binding.Control.Equals(cmbInputChannel2LupusNGTRX)
					|| e.Binding.Control.Equals(cmbInputChannel3LupusNGTRX)
					|| e.Binding.Control.Equals(cmbInputChannel4LupusNGTRX))
				{
					// The exception's Data is expected to carry a REASON entry. NOT_EMPTY and
					// LAST_CODE each get their own message, queued so it appears after the binding
					// work finishes. Any other reason reverts the combo without a message.
					if ((e.Exception.Data.Count > 0) && e.Exception.Data["REASON"].Equals("NOT_EMPTY"))
					{
						this.BeginInvoke(new MethodInvoker(this.ShowInputChannelNGTRXError1));
					}
					else if ((e.Exception.Data.Count > 0) && e.Exception.Data["REASON"].Equals("LAST_CODE"))
					{
						this.BeginInvoke(new MethodInvoker(this.ShowInputChannelNGTRXError2));
					}

					e.Binding.ReadValue();
				}
				else
				{
					// Sets Cancel before reporting, so the binding does not treat the failed value
					// as accepted.
					e.Cancel = true;
					OnDataError(e.Exception);
				}
			}
		}

		private void ShowInputChannelNGTRXError1()
		{
			MessageBox.Show(this.StringManager.GetString("InputChannelNGTRXError1"), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		private void ShowInputChannelNGTRXError2()
		{
			MessageBox.Show(this.StringManager.GetString("InputChannelNGTRXError2"), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		/// <summary>
		/// Cancels and reports without reading back, so the control keeps the value the user typed,
		/// unlike the user source handler below.
		/// </summary>
		private void _sourceTecnologicalProperties_BindingComplete(object sender, BindingCompleteEventArgs e)
		{
			if (e.BindingCompleteState == BindingCompleteState.Exception)
			{
				e.Cancel = true;
				OnDataError(e.Exception);
			}
		}

		private void _sourceUser_BindingComplete(object sender, BindingCompleteEventArgs e)
		{
			if (e.BindingCompleteState == BindingCompleteState.Exception)
			{
				// Reads the stored value back before reporting, so the control shows the data
				// source's value again.
				e.Binding.ReadValue();
				e.Cancel = true;
				OnDataError(e.Exception);
			}
		}

		/// <summary>
		/// Any change to the zone list re-checks the operation mode. The early return in
		/// OnModuleOperationModeChanged keeps this cheap when nothing changed.
		/// </summary>
		private void _sourceZone_ListChanged(object sender, ListChangedEventArgs e)
		{
			OnModuleOperationModeChanged();
		}

		private void _sourceTecnologicalProperties_ListChanged(object sender, ListChangedEventArgs e)
		{
			OnModuleOperationModeChanged();
		}

		private void BindingZone_DeviceToReadEvent (object sender, DeviceIndexEventArgs e)
		{
			// Asks a yes/no question filled in with the product name and address. Only a Yes
			// answer leads to a read.
			MessageBoxManaged msg = new MessageBoxManaged (this, VilleggioLocalization.getInstance ().StringManager);
			DialogResult res = msg.ShowMessageFromKey (this, "ZP_ReadDeviceRequest", MessageBoxButtons.YesNo, MessageBoxIcon.Question, e.ProductName, e.Address);
			if (res == DialogResult.Yes)
			{
				Device485 dev = null;
				// Only these four product names map to a device. Any other name leaves dev null,
				// and nothing is read.
				switch (e.ProductName)
				{
					case "RiverRF":
						dev = BindingZone.Setup.GetRiverRf (e.Address).Device;
						break;
					case "RiverFastPlus":
						dev = BindingZone.Setup.GetRiver8 (e.Address).Device;
						break;
					case "RiverMini4":
						dev = BindingZone.Setup.GetRiver4 (e.Address).Device;
						break;
					case "RiverMini2":
						dev = BindingZone.Setup.GetRiver2 (e.Address).Device;
						break;
				}
				if (dev != null)
				{
					// The completion handler is attached before ReadEprom starts, so a read that
					// ends quickly still reports back to the page.
					dev.EPROMReadCompleted += Device_EPROMReadCompleted;
					dev.ReadEprom ();
				}
			}
		}

		private void BindingZone_UserNameChanged(object sender, EventArgs e)
		{
			FillUserNameCombo();
		}

		private void BindingZone_InputNameChanged(object sender, EventArgs e)
		{
			FillZoneNameCombo();
		}

		private void BindingZone_InputFlagChanged(object sender, EventArgs e)
		{
			// Makes the grid's KeySetReset column editable exactly when the detail checkbox is
			// visible, so the grid and the detail view allow the same edits.
			if (chkZoneKeySetReset.Visible)
				grids[_index_GENERAL].Columns["KeySetReset"].ReadOnly = false;
			else
				grids[_index_GENERAL].Columns["KeySetReset"].ReadOnly = true;
		}


		/// <summary>
		/// Shared row-enter handler for several grids. It picks the input type combo that belongs
		/// to the grid that raised the event, refills it, and then selects the bound value, or the
		/// first item when the combo has no binding.
		/// </summary>
		private void ZonePage_RowEnter (object sender, DataGridViewCellEventArgs e)
		{
			DataGridViewModule dgv = (DataGridViewModule)sender;
			// Without a selected row there is no record to match, so the combo is left as it is.
			if (dgv.GetSelectedRows().Length < 1)
				return;

			ExtendedComboBox cbx = null;
			if (dgv == grids[_index_GENERAL])
				cbx = cmbInputType;
			else if (grids.Length > 2 && dgv == grids[_index_RADIO])
				cbx = cmbInputType2;
			else if (grids.Length > 3 && dgv == grids[_index_SERIAL])
				cbx = cmbInputType3;
			else
				return;

			cbx.Items.Clear ();
			FillZoneTypeComboBox (cbx, true);

			if (cbx.DataBindings.Count > 0)
				cbx.DataBindings[0].ReadValue ();
			else
				cbx.SelectedIndex = 0;
		}

		/// <summary>
		/// A river setting changed, so control enabling and the fast river and other column states
		/// are recomputed.
		/// </summary>
		private void BindingZone_RiverPropertyChanged (object sender, EventArgs e)
		{
			EnableControls ();
			EnableFastRiverColumn ();
			EnableColumns ();
		}

		private void _bindingZone_InputTypeChanged(object sender, EventArgs e)
		{
			EnableControls();
			EnableFastColumn();
			EnableFastRiverColumn();
			EnableConnectedColumn(grids[_index_GENERAL]);
			// Only the Domo versions also refresh the serial grid's connected column and the
			// advanced features.
			if (((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Domo || ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.DomoNGTRX)
			{
				EnableConnectedColumn(grids[_index_SERIAL]);
				EnableAdvancedFeatures();
			}
			EnableColumns();
		}

		/// <summary>
		/// Fills the list again each time it drops down, passing false where the row-enter handler
		/// passes true and without clearing it first.
		/// </summary>
		private void cmbInputType_DropDown (object sender, EventArgs e)
		{
			FillZoneTypeComboBox ((ComboBox)sender, false);
		}

		/// <summary>
		/// Called on a selection change in the general grid. It recomputes enabling for the detail
		/// controls and the general grid's fast, connected and other columns.
		/// </summary>
		private void Grid0_SelectionChanged (object sender, EventArgs e)
		{
			EnableControls();
			EnableFastColumn();			// abilito o no la cella controlnet diretta se devo ...(programmare per super input controlnet)
			EnableConnectedColumn(grids[_index_GENERAL]);
			EnableColumns();
			EnableAdvancedFeatures();
		}

		/// <summary>
		/// Called on a selection change in the serial grid. It refreshes the fast river column for
		/// every version, and the connected column and advanced features only for Domo versions.
		/// </summary>
		private void Grid3_SelectionChanged(object sender, EventArgs e)
		{
			EnableControls();
			EnableFastRiverColumn();
			if (((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Domo || ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.DomoNGTRX)
			{
				EnableConnectedColumn(grids[_index_SERIAL]);
				EnableAdvancedFeatures();
			}
		}
		/// <summary>
		/// Viene chiamato quando cambia qualcosa nel currentRow della grid NGTRX
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Grid4_CurrentCellChanged(object sender, EventArgs e)
		{
			EnableNGTRXControls();
			SetNGTRXLupusVolansBladeControls();

		}
		/// <summary>
		/// Only acts for a multi-channel NGTRX row. Channels 2 and 3 get the TypeChannelCNGTRX list
		/// when the row is a LupusC or VolansC device or an RF blade, and the TypeChannelNGTRX list
		/// otherwise. Each combo's binding is then read again to restore its selection.
		/// </summary>
		private void SetNGTRXLupusVolansBladeControls()
		{
			if (grids[_index_NGTRX].CurrentRow == null)	// nessuna riga selezionata
				return;

			// fa visualizzare i controlli NGTRX della btn Visual2 solo se uno sta selezionando la grid NGTRX
			// altrimenti (esempio la grid table generale) non visualizzo i controlli NGTRX
			if (BindingZone[grids[_index_NGTRX].CurrentRow.Index].IsMultiChannelDeviceNGTRX == true)
			{
				// due combo combaciano!
				if (BindingZone[grids[_index_NGTRX].CurrentRow.Index].IsLupusCVolansCNGTRX || BindingZone[grids[_index_NGTRX].CurrentRow.Index].IsRfBladeNGTRX)
				{
					cmbTypeChannel2LupusNGTRX.Items.Clear();
					cmbTypeChannel2LupusNGTRX.Items.AddRange(TypeChannelCNGTRX);
					cmbTypeChannel2LupusNGTRX.DataBindings[0].ReadValue();

					cmbTypeChannel3LupusNGTRX.Items.Clear();
					cmbTypeChannel3LupusNGTRX.Items.AddRange(TypeChannelCNGTRX);
					cmbTypeChannel3LupusNGTRX.DataBindings[0].ReadValue();
				}
				else
				{
					cmbTypeChannel2LupusNGTRX.Items.Clear();
					cmbTypeChannel2LupusNGTRX.Items.AddRange(TypeChannelNGTRX);
					cmbTypeChannel2LupusNGTRX.DataBindings[0].ReadValue();

					cmbTypeChannel3LupusNGTRX.Items.Clear();
					cmbTypeChannel3LupusNGTRX.Items.AddRange(TypeChannelNGTRX);
					cmbTypeChannel3LupusNGTRX.DataBindings[0].ReadValue();
				}


			}
		}

		// index rappresenta il valore logico dentro la grid, per cui non bisogna fare index-1
		private void SetRowIndexNGTRX(int index)
		{
			// Negative indexes are ignored. Setting CurrentCell to the first cell of the row makes
			// that row current in the NGTRX grid.
			if (index >= 0)
				grids[_index_NGTRX].CurrentCell = grids[_index_NGTRX].Rows[index].Cells[0];
		}

		private void btnGoChannel1NGTRX_Click(object sender, EventArgs e)	//advanced mode - option 
		{
			if (grids[_index_NGTRX].CurrentRow == null)	// nessuna riga selezionata
				return;

			// The stored channel value starts at 1, with 0 for unused. A value of 5 selects row 4,
			// and 0 gives -1, which SetRowIndexNGTRX ignores.
			int index = BindingZone[grids[_index_NGTRX].CurrentRow.Index].InputChannel1NGTRX;
			SetRowIndexNGTRX(index - 1);
		}

		private void btnGoChannel2NGTRX_Click(object sender, EventArgs e)	//advanced mode - option 
		{
			if (grids[_index_NGTRX].CurrentRow == null)	// nessuna riga selezionata
				return;

			int index = BindingZone[grids[_index_NGTRX].CurrentRow.Index].InputChannel2NGTRX;
			SetRowIndexNGTRX(index - 1);
		}

		private void btnGoChannel3NGTRX_Click(object sender, EventArgs e)	//advanced mode - option 
		{
			if (grids[_index_NGTRX].CurrentRow == null)	// nessuna riga selezionata
				return;

			int index = BindingZone[grids[_index_NGTRX].CurrentRow.Index].InputChannel3NGTRX;
			SetRowIndexNGTRX(index - 1);
		}

		private void btnGoChannel4NGTRX_Click(object sender, EventArgs e)	//advanced mode - option 
		{
			if (grids[_index_NGTRX].CurrentRow == null)	// nessuna riga selezionata
				return;

			int index = BindingZone[grids[_index_NGTRX].CurrentRow.Index].InputChannel4NGTRX;
			SetRowIndexNGTRX(index - 1);
		}
	}
}
