/*
 * Keeps a system-options page's WinForms controls in step with five binding sources, reacting to
 * their change and binding-error events and to the user's choices. The sectors-per-area scenario
 * type drives the layout of the GPS area checkboxes, the sector-button checkboxes and the onboard
 * keypad combo. A Click handler records the current type and arms a flag, and the selection
 * handler then asks for confirmation before the setup is rewritten. An operation-mode switch shows
 * or hides advanced-only controls and tabs and shifts controls by fixed offsets relative to where
 * they are, so the switches must alternate between basic and advanced. Binding exceptions put the
 * source value back into the control and are reported through OnDataError, except for listed
 * controls whose errors are dropped.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Villeggio.Bindings;
using GalleRex.Localization;

#endregion

namespace GalleRex.Browsers.Villeggio
{
   public partial class SysOptionPage : ModulePage, Pages.IAdvancedModePage
   {
      #region Internal Methods
      /// <summary>
      /// Public entry that asks the sys-option binding to refresh its eConnect parameters; it does
      /// nothing while the binding source has no data source, because BindingSysOption is then
      /// null.
      /// </summary>
      public void UpdateEConnectControls()
      {
         if (BindingSysOption != null)
         {
            BindingSysOption.RefreshEConnectParameters();
         }
      }
      #endregion

      #region Private Events
      /// <summary>
      /// The manual Wifi address, mask, gateway and DNS fields can be edited only while Wifi DHCP
      /// is off, and they are re-evaluated on every Wifi parameter change.
      /// </summary>
      private void BindingSysOption_WifiParameterChanged(object sender, EventArgs e)
      {
         ipAddressWifi.Enabled = !BindingSysOption.EnableWifiDHCP;
         ipAddressWifiMask.Enabled = !BindingSysOption.EnableWifiDHCP;
         ipWifiGateway.Enabled = !BindingSysOption.EnableWifiDHCP;
         ipWifiDNS.Enabled = !BindingSysOption.EnableWifiDHCP;
      }
      /// <summary>
      /// Lays out the GPS area group from the scenario type stored in the module's setup data, not
      /// from a binding. It shows one checkbox and label per area: Area4Sector4 shows four
      /// checkboxes 117 wide, Area2Sector8 shows two that are 2 * 117 = 234 wide, and Area1Sector16
      /// shows one that is 618 wide in a wider, shorter group (695 by 114). Hidden checkboxes keep
      /// their old width, and an unknown type leaves the layout as it is.
      /// </summary>
      private void SectorVisibility()
      {
         int Width2chk = 117;
         int Width2chk8 = 2 * Width2chk;
         int Width4chk = 618;
         ScenarioType type = ((VilleggioSetupDataV8)Module.Setup.Setup).SectorPerAreaType;
         switch (type)
         {
            case ScenarioType.Area4Sector4:
               chkSysOptGpsArea1.Visible = true;
               chkSysOptGpsArea1.Width = Width2chk;
               chkSysOptGpsArea2.Visible = true;
               chkSysOptGpsArea2.Width = Width2chk;
               chkSysOptGpsArea3.Visible = true;
               chkSysOptGpsArea3.Width = Width2chk;
               chkSysOptGpsArea4.Visible = true;
               chkSysOptGpsArea4.Width = Width2chk;
               lblSysOptGpsArea1.Visible = true;
               lblSysOptGpsArea2.Visible = true;
               lblSysOptGpsArea3.Visible = true;
               lblSysOptGpsArea4.Visible = true;
               groupSysOptGpsAreas.Width = 337;
               groupSysOptGpsAreas.Height = 169;
               break;
            case ScenarioType.Area2Sector8:
               chkSysOptGpsArea1.Visible = true;
               chkSysOptGpsArea1.Width = Width2chk8;
               chkSysOptGpsArea2.Visible = true;
               chkSysOptGpsArea2.Width = Width2chk8;
               chkSysOptGpsArea3.Visible = false;
               chkSysOptGpsArea4.Visible = false;
               lblSysOptGpsArea1.Visible = true;
               lblSysOptGpsArea2.Visible = true;
               lblSysOptGpsArea3.Visible = false;
               lblSysOptGpsArea4.Visible = false;
               groupSysOptGpsAreas.Width = 337;
               groupSysOptGpsAreas.Height = 169;
               break;
            case ScenarioType.Area1Sector16:
               chkSysOptGpsArea1.Visible = true;
               chkSysOptGpsArea1.Width = Width4chk;
               chkSysOptGpsArea2.Visible = false;
               chkSysOptGpsArea3.Visible = false;
               chkSysOptGpsArea4.Visible = false;
               lblSysOptGpsArea1.Visible = true;
               lblSysOptGpsArea2.Visible = false;
               lblSysOptGpsArea3.Visible = false;
               lblSysOptGpsArea4.Visible = false;
               groupSysOptGpsAreas.Width = 695;
               groupSysOptGpsAreas.Height = 114;
               break;
            default:
               break;
         }
      }
      /// <summary>
      /// Reruns the GPS area layout whenever the GPS binding reports a new sectors-per-area value.
      /// </summary>
      private void BindingGps_SectorPerAreaChanged(object sender, EventArgs e)
      {
         SectorVisibility();
      }
      #endregion

      #region Private Properties
      /// <summary>
      /// The module's default setup data, used as the source when sector-button selections are
      /// reset. Both casts throw if the module or its default setup is of another type.
      /// </summary>
      private VilleggioSetupDataV8 DefaultSetupData
      {
         get
         {
            return (VilleggioSetupDataV8)((BrowserVilleggio)Module).DefaultSetup.Setup;
         }
      }
      /// <summary>
      /// Typed views over the DataSource of each binding source. Each getter casts on every call,
      /// so it returns null until a data source is attached.
      /// </summary>
      private ScenarioProperties ScenarioProperties
      {
         get
         {
            return (ScenarioProperties)this._scenarioProperties.DataSource;
         }
      }
      /// <summary>
      /// Public so that callers outside the page can reach the sys-option data;
      /// UpdateEConnectControls checks it for null before use.
      /// </summary>
      public SysOptionProperties BindingSysOption
      {
         get
         {
            return (SysOptionProperties)this._sourceSysOption.DataSource;
         }
      }
      private ScenarioSectorButtonControls BindingSectorButtonControls
      {
         get
         {
            return (ScenarioSectorButtonControls)this._scenarioSectorButtonsSource.DataSource;
         }
      }
      private GpsProperties BindingGps
      {
         get
         {
            return (GpsProperties)this._sourceGps.DataSource;
         }
      }
      private ScenarioConfigControls BindingScenarioConfigControls
      {
         get
         {
            return (ScenarioConfigControls)this._scenarioConfigSource.DataSource;
         }
      }
      #endregion

      #region Private Methods

      #region Language
      /// <summary>
      /// On a language change it re-reads the relay-mode label's first binding so its text is
      /// formatted again, then reloads the days unit and the NGTRX information text. An exception
      /// in any step skips the later steps and is discarded by the empty catch.
      /// </summary>
      private void StringManager_LanguadeIDChanged(object sender, EventArgs e)
      {
         try
         {
            lblSysOptReleModeText.DataBindings[0].ReadValue();
            numSysOptPeriodicCall.DaysUnit = StringManager.GetString("GNR_Days");
            lblInformationSupervNGTRX.Text = StringManager.GetString("lblInformationSupervNGTRX");
         }
         catch { }
      }
      #endregion

      #region ScenarioType Conversion
      /// <summary>
      /// Records the scenario type held in setup before the user picks a new one and arms the
      /// confirmation flag. Only a selection that follows a click can show the warning dialog.
      /// </summary>
      private void cmbSectorPerArea_Click(object sender, EventArgs e)
      {
         this._lastScenarioType = ((VilleggioSetupDataV8)Module.Setup.Setup).SectorPerAreaType;
         this._showableScenarioWarning = true;
      }
      private void cmbSectorPerArea_SelectedItemChanged(object sender, EventArgs e)
      {
         // Prompts only when the flag is armed and the new type differs from the one recorded on
         // click. For example, a setup of Area4Sector4 with Area2Sector8 chosen prompts, while
         // choosing Area4Sector4 again does not.
         if (this._showableScenarioWarning && (ScenarioType)this.cmbSectorPerArea.SelectedData != this._lastScenarioType)
         {
            // On Yes the chosen enum is stored as a byte in the setup's SectorPerArea value, and
            // the sector-button controls are reset to their defaults.
            if (MessageBox.Show(VilleggioLocalization.getInstance().StringManager.GetString("GNR_WarningCompatibleSetup"), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
               ((VilleggioSetupDataV8)Module.Setup.Setup).SectorPerArea.Value = (byte)(ScenarioType)this.cmbSectorPerArea.SelectedData;
               this.BindingSectorButtonControls.SetDefault();
            }
            else
            {
               // On No the combo goes back to the recorded type. If this raises the event again,
               // the selection equals _lastScenarioType, so no second prompt follows.
               this.cmbSectorPerArea.SelectedData = this._lastScenarioType;
            }
         }
         // Disarmed whatever the outcome, so the next change needs another click before it can
         // prompt.
         this._showableScenarioWarning = false;
      }
      #endregion

      #region Check/Clear Controls
      /// <summary>
      /// A single button both sets and clears the GPS link string, depending on the operator combo.
      /// Index 1 clears the text and resets both combos. Index 0 on the operator combo, or on the
      /// zoom combo, means nothing has been chosen yet, so nothing happens.
      /// </summary>
      private void btnSysOptGpsLinkStringSet_Click(object sender, EventArgs e)
      {
         if (this.cmbSysOptGpsLinkStringOperator.SelectedIndex == 1) // first control to clear
         {
            this.txtSysOptGpsLinkString.Text = String.Empty;
            this.cmbSysOptGpsLinkStringOperator.SelectedIndex = 0;
            this.cmbSysOptGpsLinkStringZoom.SelectedIndex = 0;
            return;
         }
         if (this.cmbSysOptGpsLinkStringOperator.SelectedIndex == 0) // first control to Set
         {
            return;
         }
         if (this.cmbSysOptGpsLinkStringZoom.SelectedIndex == 0) // second control to Set
         {
            return;
         }


         // The link string is the operator item's Data text followed by the zoom combo's text; for
         // example, Data "Z" and zoom "15" give "Z15". Both combos then go back to index 0, ready
         // for the next entry.
         string operatorText = ((StringItem)((ComboBox)this.cmbSysOptGpsLinkStringOperator).SelectedItem).Data.ToString();
         string cmbText = this.cmbSysOptGpsLinkStringZoom.Text;
         if (!String.IsNullOrEmpty(operatorText) && !String.IsNullOrEmpty(cmbText))
         {
            this.txtSysOptGpsLinkString.Text = operatorText + cmbText;
            this.cmbSysOptGpsLinkStringOperator.SelectedIndex = 0;
            this.cmbSysOptGpsLinkStringZoom.SelectedIndex = 0;
         }
      }
      #endregion

      #region Binding/Module Operation Mode
      /// <summary>
      /// Any list change in the sys-option source checks the operation mode again; the check
      /// returns at once when the mode has not changed.
      /// </summary>
      private void SysOption_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
      {
         this.OnModuleOperationModeChanged();
      }
      #endregion

      #region Binding SysOption
      /// <summary>
      /// On a binding exception, ReadValue writes the source's current value back into the control,
      /// which discards the entry that failed, and the operation is cancelled.
      /// </summary>
      private void _sourceSysOption_BindingComplete(object sender, BindingCompleteEventArgs e)
      {
         if (e.BindingCompleteState == BindingCompleteState.Exception)
         {
            e.Binding.ReadValue();
            e.Cancel = true;
            // The NGTRX supervisor-interval combo shows a fixed warning instead of the generic
            // data error.
            if (e.Binding.Control == this.cmbSupervisorIntervalNGTRX)
            {
               // For the listed controls a failed conversion only restores the stored value, with
               // no message.
               MessageBox.Show("Attenzione! Il valore dell'intervallo supervisione NGTRX in centrale non è gestito dall'interfaccia utente del modulo. Si prega di eseguire un scrittura configurazione in centrale e riprovare.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (e.Binding.Control == this.numSysOptExternalBatteryLowLevel
            || e.Binding.Control == this.txtWifiKey
            || e.Binding.Control == this.chkDefaultServer
            || e.Binding.Control == this.chkCustomUrl
            || e.Binding.Control == this.txtSysOptCustomUrl
            || e.Binding.Control == this.ipcSysOptConnectServerAddress
            || e.Binding.Control == this.txtSysOptConnectServerPort
            || e.Binding.Control == this.chkServerIP)
            {
            }
            else
            {
               this.OnDataError(e.Exception);
            }
         }
      }
      #endregion

      #region Binding Gps
      /// <summary>
      /// The GPS distance and velocity numeric controls get the same treatment: their value is
      /// restored with no message, while errors from any other GPS control go to OnDataError.
      /// </summary>
      private void _sourceGps_BindingComplete(object sender, BindingCompleteEventArgs e)
      {
         if (e.BindingCompleteState == BindingCompleteState.Exception)
         {
            e.Binding.ReadValue();
            e.Cancel = true;
            if (e.Binding.Control == this.numSysOptGpsAlarmDistance ||
               e.Binding.Control == this.numSysOptGpsAlarmResetDistance ||
               e.Binding.Control == this.numSysOptGpsPrealarmDistance ||
               e.Binding.Control == this.numSysOptGpsPrealarmResetDistance ||
               e.Binding.Control == this.numSysOptGpsAlarmVelocity ||
               e.Binding.Control == this.numSysOptGpsAlarmResetVelocity)
            {
            }
            else
            {
               this.OnDataError(e.Exception);
            }
         }
      }
      #endregion

      #region Binding Scenario
      /// <summary>
      /// Unlike the sys-option and GPS handlers, there is no ReadValue here, so the control keeps
      /// what the user typed while the error is cancelled and reported.
      /// </summary>
      private void _scenarioProperties_BindingComplete(object sender, BindingCompleteEventArgs e)
      {
         if (e.BindingCompleteState == BindingCompleteState.Exception)
         {
            e.Cancel = true;
            this.OnDataError(e.Exception);
         }
      }
      #endregion

      #region Binding Sector Buttons
      /// <summary>
      /// Sector-button binding errors are handled the same way as scenario errors: cancelled and
      /// reported.
      /// </summary>
      private void _scanarioSectorButtonsSource_BindingComplete(object sender, BindingCompleteEventArgs e)
      {
         if (e.BindingCompleteState == BindingCompleteState.Exception)
         {
            e.Cancel = true;
            this.OnDataError(e.Exception);
         }
      }
      #endregion

      #region Binding Scenario Configutation
      /// <summary>
      /// Scenario-configuration binding errors follow the same cancel-and-report pattern.
      /// </summary>
      private void _scenarioConfigSource_BindingComplete(object sender, BindingCompleteEventArgs e)
      {
         if (e.BindingCompleteState == BindingCompleteState.Exception)
         {
            e.Cancel = true;
            this.OnDataError(e.Exception);
         }
      }
      /// <summary>
      /// Applies a basic or advanced layout only when the module's mode differs from the page's
      /// cached mode. The early return matters because the moves below are relative. For example,
      /// flag 0 at Y 100 moves to 150 in advanced mode and back to 100 in basic mode, but applying
      /// the same mode twice would drift it to 200.
      /// </summary>
      private void OnModuleOperationModeChanged()
      {
         if (this.IsAdvancedOperationMode == this.Module.IsAdvancedOperationMode)
            return;

         this.IsAdvancedOperationMode = this.Module.IsAdvancedOperationMode;

         bool advanced = this.Module.IsAdvancedOperationMode;
         // The general panel stays hidden while its controls are shown, hidden and moved, and it
         // is shown again once the layout is done.
         this.panelGeneral.Visible = false;

         // General
         lblSysOptDirectAddress.Visible = advanced;
         this.numSysOptDirectAddress.Visible = advanced;
         lblSysOptExternalBatteryLowLevel.Visible = advanced;
         this.numSysOptExternalBatteryLowLevel.Visible = advanced;
         lblSectorPerArea.Visible = advanced;
         this.cmbSectorPerArea.Visible = advanced;
         this.cmbControlDeviceOnboardKeypad.Visible = advanced;
         this.lblControlDeviceOnboardKeypad.Visible = advanced;

         // Flags
         chkSysOptFlag1.Visible = advanced;
         chkSysOptFlag5.Visible = advanced;
         chkSysOptFlag8.Visible = advanced;
         chkSysOptFlag24.Visible = advanced;
         chkSysOptFlag2_19.Visible = advanced;
         chkSysOptFlag2_18.Visible = advanced;
         chkSysOptFlag2_14.Visible = advanced;
         chkSysOptFlag17.Visible = advanced;
         chkSysOptFlag18.Visible = advanced;
         chkSysOptEn3.Visible = advanced;
         chkSysOptEn4.Visible = advanced;
         chkSysOptEn1.Visible = advanced;
         chkSysOptEn6.Visible = advanced;
         chkSysOptEn7.Visible = advanced;
         chkSysOptFlag26.Visible = advanced;
         chkSysOptFlag27.Visible = advanced;

         // Save Energy
         lblSysOptPitMode.Visible = advanced;
         this.cmbSysOptPitMode.Visible = advanced;
         lblSysOptLowGsmDelay.Visible = advanced;
         this.cmbSysOptLowGsmDelay.Visible = advanced;

         // The advanced keypad list holds every onboard presentation item. ReadValue then selects
         // the bound value again in the rebuilt list.
         if (advanced)
         {
            cmbControlDeviceOnboardKeypad.Items.Clear();
            cmbControlDeviceOnboardKeypad.Items.AddRange(OnboardPresentationAreaItems);
            cmbControlDeviceOnboardKeypad.DataBindings[0].ReadValue();

            // Move Flags
            chkSysOptFlag0.Location = new Point(chkSysOptFlag0.Location.X, chkSysOptFlag0.Location.Y + 50);
            chkSysOptFlag3.Location = new Point(chkSysOptFlag3.Location.X, chkSysOptFlag3.Location.Y + 50);
            chkSysOptFlag7.Location = new Point(chkSysOptFlag7.Location.X, chkSysOptFlag7.Location.Y + 50);
            chkSysOptFlag9.Location = new Point(chkSysOptFlag9.Location.X, chkSysOptFlag9.Location.Y + 50);
            chkSysOptFlag25.Location = new Point(chkSysOptFlag25.Location.X, chkSysOptFlag25.Location.Y + 50);
            chkSysOptFlag2_13.Location = new Point(chkSysOptFlag2_13.Location.X, chkSysOptFlag2_13.Location.Y + 25);
            // Group sizes and the panel5 position are set to fixed values, unlike the flag moves,
            // so they do not depend on earlier switches.
            this.groupSysOptFlag.Size = new System.Drawing.Size(862, 402);

            //Energy Parameters
            this.groupSysOptEn50131.Size = new System.Drawing.Size(403, 204);
            this.groupSysOptSaveEnergy.Size = new System.Drawing.Size(413, 246);
            this.panel5.Location = new System.Drawing.Point(this.panel5.Location.X, 427);

            // General
            lblSysOptReleMode.Location = new Point(lblSysOptReleMode.Location.X, lblSysOptReleMode.Location.Y + 50);
            lblSysOptReleModeText.Location = new Point(lblSysOptReleModeText.Location.X, lblSysOptReleModeText.Location.Y + 50);
            lblSysOptInstallerCode.Location = new Point(lblSysOptInstallerCode.Location.X, lblSysOptInstallerCode.Location.Y + 110);
            btnInstallerCode.Location = new Point(btnInstallerCode.Location.X, btnInstallerCode.Location.Y + 110);
         }
         else
         {
            // The basic list drops the second, third and fourth original items by removing index 1
            // three times; for example, items A B C D E become A E. This needs at least four
            // items.
            cmbControlDeviceOnboardKeypad.Items.Clear();
            cmbControlDeviceOnboardKeypad.Items.AddRange(OnboardPresentationAreaItems);
            cmbControlDeviceOnboardKeypad.Items.RemoveAt(1);
            cmbControlDeviceOnboardKeypad.Items.RemoveAt(1);
            cmbControlDeviceOnboardKeypad.Items.RemoveAt(1);
            cmbControlDeviceOnboardKeypad.DataBindings[0].ReadValue();

            // Restore Flags
            chkSysOptFlag0.Location = new Point(chkSysOptFlag0.Location.X, chkSysOptFlag0.Location.Y - 50);
            chkSysOptFlag3.Location = new Point(chkSysOptFlag3.Location.X, chkSysOptFlag3.Location.Y - 50);
            chkSysOptFlag7.Location = new Point(chkSysOptFlag7.Location.X, chkSysOptFlag7.Location.Y - 50);
            chkSysOptFlag9.Location = new Point(chkSysOptFlag9.Location.X, chkSysOptFlag9.Location.Y - 50);
            chkSysOptFlag25.Location = new Point(chkSysOptFlag25.Location.X, chkSysOptFlag25.Location.Y - 50);
            chkSysOptFlag2_13.Location = new Point(chkSysOptFlag2_13.Location.X, chkSysOptFlag2_13.Location.Y - 25);
            this.groupSysOptFlag.Size = new System.Drawing.Size(862, 279);

            //Energy Parameters
            this.groupSysOptEn50131.Size = new System.Drawing.Size(403, 84);
            this.groupSysOptSaveEnergy.Size = new System.Drawing.Size(413, 131);
            this.panel5.Location = new System.Drawing.Point(this.panel5.Location.X, 320);

            // General
            lblSysOptReleMode.Location = new Point(lblSysOptReleMode.Location.X, lblSysOptReleMode.Location.Y - 50);
            lblSysOptReleModeText.Location = new Point(lblSysOptReleModeText.Location.X, lblSysOptReleModeText.Location.Y - 50);
            lblSysOptInstallerCode.Location = new Point(lblSysOptInstallerCode.Location.X, lblSysOptInstallerCode.Location.Y - 110);
            btnInstallerCode.Location = new Point(btnInstallerCode.Location.X, btnInstallerCode.Location.Y - 110);
         }
         this.panelGeneral.Visible = true;
         // The General tab is selected after every mode switch.
         this.tabControl1.SelectedIndex = 0; // Select tab General

         //Is Advanced => Insert Tab Sectors
         if (advanced)
         {
            // The Contains checks keep each tab from being inserted twice or removed when it is
            // absent. The sectors tab goes in as the second page.
            if (!this.tabControl1.Contains(this.tpSectors))
               this.tabControl1.TabPages.Insert(1, this.tpSectors);
         }
         else
         {
            if (this.tabControl1.Contains(this.tpSectors))
               this.tabControl1.TabPages.Remove(this.tpSectors);
         }

         lblSysOptEmergencyLightTime.Visible = advanced;
         numSysOptEmergencyLightTime.Visible = advanced;

         lblSysOptInputAndTime.Visible = advanced;
         numSysOptInputAndTime.Visible = advanced;

         lblSysOptPeriodicCall.Visible = advanced;
         numSysOptPeriodicCall.Visible = advanced;

         lblSysOptDoubleConfirmTime.Visible = advanced;
         this.numSysOptDoubleConfirmTime.Visible = advanced;

         lblExitDelay.Visible = advanced;
         this.nudExitDelay.Visible = advanced;

         lblDinDonInterval.Visible = advanced;
         this.nudDinDonInterval.Visible = advanced;

         if (advanced)
         {
            // The timer group grows to 449 in height to fit the six advanced timer rows, and it
            // shrinks back to 232 in basic mode.
            this.groupSysOptTimer.Size = new System.Drawing.Size(this.groupSysOptTimer.Size.Width, 449);
         }
         else
         {
            this.groupSysOptTimer.Size = new System.Drawing.Size(this.groupSysOptTimer.Size.Width, 232);
         }

         chkSysOptFlag31.Visible = advanced;
         chkSysOptFlag2_3.Visible = advanced;

         if (advanced)
         {
            this.groupExternalSirens.Size = new System.Drawing.Size(this.groupExternalSirens.Size.Width, 152);
            // The internal siren group moves by a relative 50 in the same direction as the
            // external group's resize, so it also relies on the modes alternating.
            this.groupInternalSiren.Location = new System.Drawing.Point(this.groupInternalSiren.Location.X, this.groupInternalSiren.Location.Y + 50);
         }
         else
         {
            this.groupExternalSirens.Size = new System.Drawing.Size(this.groupExternalSirens.Size.Width, 101);
            this.groupInternalSiren.Location = new System.Drawing.Point(this.groupInternalSiren.Location.X, this.groupInternalSiren.Location.Y - 50);
         }

         if (advanced)
         {
            // The GPS tab is added as the seventh page in advanced mode, except for the Compact
            // version.
            if (!this.tabControl1.Contains(this.tpGPS) && ((BrowserVilleggio)this.Module).VilleggioVersion != VilleggioVersion.Compact)
               this.tabControl1.TabPages.Insert(6, this.tpGPS);
         }
         else
         {
            if (this.tabControl1.Contains(this.tpGPS))
               this.tabControl1.TabPages.Remove(this.tpGPS);
         }

         //If Advanced => Insert Tab Scenario
         if (advanced)
         {
            // The scenario tab's index is 6 for the Compact and CompactNGTRX versions and 7 for
            // every other version.
            int tabIndex = (((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.Compact || ((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.CompactNGTRX) ? 6 : 7;

            if (!this.tabControl1.Contains(this.tpScenario))
                this.tabControl1.TabPages.Insert(tabIndex, this.tpScenario);
         }
         else
         {
            if (this.tabControl1.Contains(this.tpScenario))
               this.tabControl1.TabPages.Remove(this.tpScenario);
         }
      }
      #endregion
      #endregion

      #region Scenario Layout
      /// <summary>
      /// Applies a scenario type that comes from the scenario binding: it syncs the combo, rebuilds
      /// the keypad list and sizes the sector-button checkboxes. Each group is its checkbox width
      /// plus 150: 117 + 150 = 267 for four areas, 234 + 150 = 384 for two, and 618 + 150 = 768 for
      /// one.
      /// </summary>
      private void ScenarioProperties_SectorPerAreaChanged(object sender, EventArgs e)
      {
         ScenarioType type = this.ScenarioProperties.SectorPerArea;

         int Width2chk = 117;
         int Width2chk8 = 2 * Width2chk;
         int Width4chk = 618;

         // This programmatic selection can raise the combo's change handler, which prompts only if
         // a click has armed the warning flag.
         this.cmbSectorPerArea.SelectedData = type;

         switch (type)
         {
            case ScenarioType.Area4Sector4:
               // Area4Sector4 keeps the full keypad list, shows all four area groups disabled, and
               // shows the information panel instead of letting the user edit them.
               this.cmbControlDeviceOnboardKeypad.Items.Clear();
               this.cmbControlDeviceOnboardKeypad.Items.AddRange(OnboardPresentationAreaItems);
               cmbControlDeviceOnboardKeypad.DataBindings[0].ReadValue();

               this.chbA1TS1.Width = Width2chk;
               this.chbA1TS2.Width = Width2chk;
               this.chbA1TS3.Width = Width2chk;
               this.chbA1TS4.Width = Width2chk;
               this.chbA2TS1.Width = Width2chk;
               this.chbA2TS2.Width = Width2chk;
               this.chbA2TS3.Width = Width2chk;
               this.chbA2TS4.Width = Width2chk;
               this.chbA3TS1.Width = Width2chk;
               this.chbA3TS2.Width = Width2chk;
               this.chbA3TS3.Width = Width2chk;
               this.chbA3TS4.Width = Width2chk;
               this.chbA4TS1.Width = Width2chk;
               this.chbA4TS2.Width = Width2chk;
               this.chbA4TS3.Width = Width2chk;
               this.chbA4TS4.Width = Width2chk;

               this.gbArea1Ts.Width = Width2chk + 150;
               this.gbArea2Ts.Width = Width2chk + 150;
               this.gbArea3Ts.Width = Width2chk + 150;
               this.gbArea4Ts.Width = Width2chk + 150;

               this.gbArea1Ts.Enabled = false;
               this.gbArea2Ts.Enabled = false;
               this.gbArea3Ts.Enabled = false;
               this.gbArea4Ts.Enabled = false;

               this.gbArea1Ts.Visible = true;
               this.gbArea2Ts.Visible = true;
               this.gbArea3Ts.Visible = true;
               this.gbArea4Ts.Visible = true;

               this.pnlInfoSectorButtons.Visible = true;

               // The whole sector-button selection buffer is overwritten from offset 0 with the
               // default setup's bytes, for the default buffer's length, so any earlier choices
               // are lost.
               VilleggioSetupV8 setup = (VilleggioSetupV8)Module.Setup;
               ((VilleggioSetupDataV8)setup.Setup).SelectionSectorButtons.SetBytes(0, DefaultSetupData.SelectionSectorButtons.GetBytes(0, DefaultSetupData.SelectionSectorButtons.Length));
               break;

            case ScenarioType.Area2Sector8:
               // Area2Sector8 removes index 2 twice, dropping the third and fourth original items;
               // for example, A B C D E becomes A B E.
               this.cmbControlDeviceOnboardKeypad.Items.Clear();
               this.cmbControlDeviceOnboardKeypad.Items.AddRange(OnboardPresentationAreaItems);
               this.cmbControlDeviceOnboardKeypad.Items.RemoveAt(2);
               this.cmbControlDeviceOnboardKeypad.Items.RemoveAt(2);
               cmbControlDeviceOnboardKeypad.DataBindings[0].ReadValue();

               this.chbA1TS1.Width = Width2chk8;
               this.chbA1TS2.Width = Width2chk8;
               this.chbA1TS3.Width = Width2chk8;
               this.chbA1TS4.Width = Width2chk8;

               this.chbA2TS1.Width = Width2chk8;
               this.chbA2TS2.Width = Width2chk8;
               this.chbA2TS3.Width = Width2chk8;
               this.chbA2TS4.Width = Width2chk8;

               this.gbArea1Ts.Width = Width2chk8 + 150;
               this.gbArea2Ts.Width = Width2chk8 + 150;

               // All four groups are enabled, but only the first two are shown; areas 3 and 4 are
               // hidden, not disabled.
               this.gbArea1Ts.Enabled = true;
               this.gbArea2Ts.Enabled = true;
               this.gbArea3Ts.Enabled = true;
               this.gbArea4Ts.Enabled = true;

               this.gbArea1Ts.Visible = true;
               this.gbArea2Ts.Visible = true;
               this.gbArea3Ts.Visible = false;
               this.gbArea4Ts.Visible = false;

               this.pnlInfoSectorButtons.Visible = false;
               break;

            case ScenarioType.Area1Sector16:
               // Area1Sector16 trims the list the same way as basic mode, dropping the original
               // items two to four, and it shows only the first area group.
               this.cmbControlDeviceOnboardKeypad.Items.Clear();
               this.cmbControlDeviceOnboardKeypad.Items.AddRange(OnboardPresentationAreaItems);
               this.cmbControlDeviceOnboardKeypad.Items.RemoveAt(1);
               this.cmbControlDeviceOnboardKeypad.Items.RemoveAt(1);
               this.cmbControlDeviceOnboardKeypad.Items.RemoveAt(1);
               cmbControlDeviceOnboardKeypad.DataBindings[0].ReadValue();

               this.chbA1TS1.Width = Width4chk;
               this.chbA1TS2.Width = Width4chk;
               this.chbA1TS3.Width = Width4chk;
               this.chbA1TS4.Width = Width4chk;

               this.gbArea1Ts.Width = Width4chk + 150;

               this.gbArea1Ts.Enabled = true;
               this.gbArea2Ts.Enabled = true;
               this.gbArea3Ts.Enabled = true;
               this.gbArea4Ts.Enabled = true;

               this.gbArea1Ts.Visible = true;
               this.gbArea2Ts.Visible = false;
               this.gbArea3Ts.Visible = false;
               this.gbArea4Ts.Visible = false;

               this.pnlInfoSectorButtons.Visible = false;
               break;

            default:
               break;
         }
      }
      #endregion

      #region Enable Controls
      /// <summary>
      /// A system flag change and a GPS property change both rerun the enable and visibility rules.
      /// </summary>
      private void _bindingSysOption_SystemFlagChanged(object sender, EventArgs e)
      {
         this.EnableControls();
      }
      private void BindingGps_GpsPropertiesChanged(object sender, EventArgs e)
      {
         this.EnableControls();
      }

      /// <summary>
      /// Recomputes enabled and visible states from the current sys-option and GPS values. The
      /// intrusion volume is active when the siren status is Enabled, or Enabled24h with
      /// PanicOnSiren set, while the 24h volume is active for any status other than Disabled.
      /// </summary>
      private void EnableControls()
      {
         bool active = BindingSysOption.SirenStatus == SirenStatus.Enabled || (BindingSysOption.SirenStatus == SirenStatus.Enabled24h && BindingSysOption.PanicOnSiren);
         this.numSysOptSirenVolumeIntrusion.Enabled = active;
         this.lblSysOptSirenVolumeIntrusion.Enabled = active;

         this.numSysOptSirenVolume24h.Enabled = (BindingSysOption.SirenStatus != SirenStatus.Disabled);
         this.lblSysOptSirenVolume24h.Enabled = (BindingSysOption.SirenStatus != SirenStatus.Disabled);

         ushort sendCoordinates = this.BindingGps.SendCoordinateInterval;
         // The warning and its icon appear only for intervals from 1 to 4; for example, 3 shows
         // them, while 0 and 5 hide them.
         this.lblSysOptSendCoordinateWarning.Visible = sendCoordinates > 0 && sendCoordinates < 5;
         this.pictureBox2.Visible = sendCoordinates > 0 && sendCoordinates < 5;

         // The server address needs the static-IP flag, the custom URL needs the custom-URL flag,
         // and the five LAN address fields are locked while DHCP is on.
         this.ipcSysOptConnectServerAddress.Enabled = BindingSysOption.ServerStaticIP;
         this.txtSysOptCustomUrl.Enabled = BindingSysOption.CustomUrl;

         this.ipcSysOptIpAddress.Enabled = !BindingSysOption.EnableDHCP;
         this.ipcSysOptIpGateway.Enabled = !BindingSysOption.EnableDHCP;
         this.ipcSysOptNetMask.Enabled = !BindingSysOption.EnableDHCP;
         this.ipcSysOptPrimaryDNS.Enabled = !BindingSysOption.EnableDHCP;
         this.ipcSysOptSecondaryDNS.Enabled = !BindingSysOption.EnableDHCP;
      }
      #endregion

      #region Installer Code
      /// <summary>
      /// Opens the code dialog empty with a code length of 8. Only OK writes the entered bytes to
      /// the binding and shows the confirmation message; any other result leaves the installer code
      /// unchanged.
      /// </summary>
      private void btnInstallerCode_Click(object sender, EventArgs e)
      {
         var ucd = new Forms.UserCodeDialog();
         ucd.Code = new byte[0];
         ucd.CodeLength = 8;

         if (ucd.ShowDialog(this) == DialogResult.OK)
         {
            this.BindingSysOption.InstallerCode = ucd.Code;
            this.Module.ManagedMsgBox.ShowMessageFromKey("SO_CodeModified", MessageBoxIcon.Information);
         }
      }
      #endregion

      #region Manage Connect Registration
      /// <summary>
      /// Each time the custom URL box or the server port box loses focus, the registration flag is
      /// set on the binding, whether or not the text changed.
      /// </summary>
      private void txtSysOptCustomUrl_LostFocus(object sender, EventArgs e)
      {
         this.BindingSysOption.ManageConnectRegistration = true;
      }

      private void txtSysOptConnectServerPort_LostFocus(object sender, EventArgs e)
      {
         this.BindingSysOption.ManageConnectRegistration = true;
      }
      #endregion
      /// <summary>
      /// A PasswordChar of '\0' shows the Wifi key as plain text, and '●' masks each character
      /// again when the box is unchecked.
      /// </summary>
      private void cbWifiShowKey_CheckedChanged(object sender, EventArgs e)
      {
         if (this.cbWifiShowKey.Checked)
            this.txtWifiKey.PasswordChar = '\0';
         else
            this.txtWifiKey.PasswordChar = '●';
      }
   }
}
