/*
 * Adapts the control device page to the module's operation mode and to the area/sector split of
 * the scenario setup. When the module switches between basic and advanced mode,
 * OnModuleOperationModeChanged copies the flag into the page, moves and resizes the keypad groups,
 * and toggles area columns in the first grid. For the Domo and DomoNGTRX versions it also adds or
 * removes four extra tab pages. A change of the sector-per-area setting shows or hides area mask
 * columns in the second grid, then ModifyControlLayout shows one, two or four sets of area
 * checkboxes for the Rc, Sms and Bk groups. The remaining handlers react to selection, cell and
 * paint events: they resize scenario columns, enable per-row controls and put the selected
 * keypad's name in the keypad group title.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using GalleRex.Localization;
using GalleRex.Localization.Controls;
using GalleRex.Browsers;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.Villeggio.Bindings;
using GalleRex.Browsers.Villeggio.Pages;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;

using System.Drawing;
using System.Data;

using GalleRex.Utilities;
using System.ComponentModel;

namespace GalleRex.Browsers.Villeggio
{

    /// <summary>
    /// Tab module page support style for Control Device card
    /// </summary>
    public partial class ControlDevicePage : TabModulePage, IAdvancedModePage
    {
        #region Private methods
        /// <summary>
        /// Brings the page into line with Module.IsAdvancedOperationMode. The page keeps its own
        /// copy of the flag, and the layout below runs only when the two differ, so repeated calls
        /// such as those from ControlDevice_ListChanged change nothing once the two agree.
        /// </summary>
        private void OnModuleOperationModeChanged()
        {
            // Example: if the page last stored false and the module now reports true, this check
            // fails and the advanced layout is applied. A second call with the module still true
            // returns here without touching any control.
            if (IsAdvancedOperationMode == Module.IsAdvancedOperationMode) // No changes
            {
                return;
            }

            // The page copy is updated before any control is touched, so a nested call triggered
            // by the layout changes below hits the early return instead of repeating the work.
            IsAdvancedOperationMode = Module.IsAdvancedOperationMode;

            // value is the new mode, read once; every visibility choice below uses it directly, or
            // uses its inverse where a control must show only in basic mode.
            Boolean value = Module.IsAdvancedOperationMode;

            // Leaving advanced mode moves the selection to the first tab before tabPage2 to
            // tabPage5 may be removed further down.
            if (!Module.IsAdvancedOperationMode)
            {
                this.tabControl.SelectedIndex = 0;
            }

            // Address control device settings
            if (this.grids[0].Columns.Count > 0) // this is to avoid displaying/hiding in the empty grid at start up
            {
                // The three area columns follow the mode. In advanced mode each call passes true
                // and false, and in basic mode false and true; all three names use the same
                // value/!value pairing.
                grids[0].SetColumnVisibility("lblControlDevicePresentationArea", value, !value);
                grids[0].SetColumnVisibility("lblControlDevicePertinenceAreas", value, !value);
                grids[0].SetColumnVisibility("lblControlDevicePertinenceArea", value, !value);
            }

            // The keypad option group and the pertinence-area label and combo appear only in
            // advanced mode. The other controls below are moved rather than hidden.
            this.groupControlDeviceKeypadOption.Visible = value;
            lblControlDevicePertinenceArea.Visible = value;
            cmbControlDevicePertinenceArea.Visible = value;
            if (value == true)
            {
                // Advanced layout: the I8 option group moves down to y 267 and the keypad group
                // grows to 398 pixels high, 127 and 140 pixels more than the basic values 140 and
                // 258. This leaves room for the keypad option group made visible above. The sector
                // checkbox and label move from 41 and 43 down to 59 and 61, 18 pixels lower. Only
                // the vertical coordinate or the height changes; X and width are kept.
                this.groupControlDeviceI8Option.Location = new Point(this.groupControlDeviceI8Option.Location.X, 267);
                this.gbKeypad.Size = new Size(this.gbKeypad.Width, 398);
                chkControlDevicePertinenceSector.Location = new Point(chkControlDevicePertinenceSector.Location.X, 59);
                lblControlDevicePertinenceSector.Location = new Point(lblControlDevicePertinenceSector.Location.X, 61);

                //Setting proper dependent controls on related grids

                if (       ((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.Domo
                        || ((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.DomoNGTRX)
                {
                   
                    // Only Domo and DomoNGTRX get the extra pages. Each Contains check keeps a
                    // page from being added twice. When all four are missing, inserting at 1, 2, 3
                    // and 4 in this order places them in sequence right after the first tab.
                    if(!this.tabControl.TabPages.Contains(this.tabPage2))
                    {
                        this.tabControl.TabPages.Insert(1,this.tabPage2);
                    }

                    if (!this.tabControl.TabPages.Contains(this.tabPage3))
                    {
                        this.tabControl.TabPages.Insert(2, this.tabPage3);
                    }

                    if (!this.tabControl.TabPages.Contains(this.tabPage4))
                    {
                        this.tabControl.TabPages.Insert(3, this.tabPage4);
                    }

                    if (!this.tabControl.TabPages.Contains(this.tabPage5))
                    {
                        this.tabControl.TabPages.Insert(4, this.tabPage5);
                    }

                }

            }
            else
            {
                // Basic layout sets the smaller values: I8 group at y 140, keypad group 258 high,
                // and sector checkbox and label at y 41 and 43. Both branches write absolute
                // coordinates, so the result depends only on the current mode and not on how often
                // it has switched.
                this.groupControlDeviceI8Option.Location = new Point(this.groupControlDeviceI8Option.Location.X, 140);
                this.gbKeypad.Size = new Size(this.gbKeypad.Width, 258);
                chkControlDevicePertinenceSector.Location = new Point(chkControlDevicePertinenceSector.Location.X, 41);
                lblControlDevicePertinenceSector.Location = new Point(lblControlDevicePertinenceSector.Location.X, 43);


                if (((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.Domo
                         || ((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.DomoNGTRX)
                {
                   
                    // For the same two versions, basic mode removes the four extra pages. The
                    // Contains checks skip any page that is already absent, so removing a missing
                    // page is never attempted.
                    if (this.tabControl.TabPages.Contains(this.tabPage2))
                    {
                      this.tabControl.TabPages.Remove(this.tabPage2);
                    }

                    if (this.tabControl.TabPages.Contains(this.tabPage3))
                    {
                        this.tabControl.TabPages.Remove(this.tabPage3);
                    }

                    if (this.tabControl.TabPages.Contains(this.tabPage4))
                    {
                        this.tabControl.TabPages.Remove(this.tabPage4);
                    }

                    if (this.tabControl.TabPages.Contains(this.tabPage5))
                    {
                        this.tabControl.TabPages.Remove(this.tabPage5);
                    }
               
                }
            }
        }

        /// <summary>
        /// Any change to the bound control device list re-runs the mode synchronisation. Because of
        /// the early return in OnModuleOperationModeChanged, this only has an effect when the
        /// module's mode differs from the page's stored copy.
        /// </summary>
        void ControlDevice_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnModuleOperationModeChanged();
        }

        /// <summary>
        /// Reacts to a new area/sector split: it first adjusts which area mask columns the second
        /// grid shows, then passes the split on to ModifyControlLayout for the checkbox panel.
        /// </summary>
        void ScenarioProperties_SectorPerAreaChanged(object sender, EventArgs e)
        {
            // Three splits are handled. Any other value matches no case, here or in
            // ModifyControlLayout, so the grid columns and checkboxes keep their current state.
            ScenarioType sType=this.ScenarioProperties.SectorPerArea;

            //Setting proper dependent controls on related grids

            if (       ((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.Domo
                    || ((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.DomoNGTRX)
            {
                // Columns are toggled in Permitted/Proposed pairs per area. Example: Area2Sector8
                // shows the pairs for areas 1 and 2 and hides those for 3 and 4, Area1Sector16
                // keeps only area 1, and Area4Sector4 shows all four. Every case writes all eight
                // columns, so the result does not depend on the previous split. This grid step
                // runs only for Domo and DomoNGTRX.
                switch (sType)
                {

                    case ScenarioType.Area4Sector4:
                        grids[1].SetColumnVisibility("maskPermittedArea1", true, false);
                        grids[1].SetColumnVisibility("maskProposedArea1", true, false);
                        grids[1].SetColumnVisibility("maskPermittedArea2", true, false);
                        grids[1].SetColumnVisibility("maskProposedArea2", true, false);
                        grids[1].SetColumnVisibility("maskPermittedArea3", true, false);
                        grids[1].SetColumnVisibility("maskProposedArea3", true, false);
                        grids[1].SetColumnVisibility("maskPermittedArea4", true, false);
                        grids[1].SetColumnVisibility("maskProposedArea4", true, false);
                        break;
                    case ScenarioType.Area2Sector8:
                        grids[1].SetColumnVisibility("maskPermittedArea1", true, false);
                        grids[1].SetColumnVisibility("maskProposedArea1", true, false);
                        grids[1].SetColumnVisibility("maskPermittedArea2", true, false);
                        grids[1].SetColumnVisibility("maskProposedArea2", true, false);
                        grids[1].SetColumnVisibility("maskPermittedArea3", false, true);
                        grids[1].SetColumnVisibility("maskProposedArea3", false, true);
                        grids[1].SetColumnVisibility("maskPermittedArea4", false, true);
                        grids[1].SetColumnVisibility("maskProposedArea4", false, true);
                        break;

                    case ScenarioType.Area1Sector16:
                        grids[1].SetColumnVisibility("maskPermittedArea1", true, false);
                        grids[1].SetColumnVisibility("maskProposedArea1", true, false);
                        grids[1].SetColumnVisibility("maskPermittedArea2", false, true);
                        grids[1].SetColumnVisibility("maskProposedArea2", false, true);
                        grids[1].SetColumnVisibility("maskPermittedArea3", false, true);
                        grids[1].SetColumnVisibility("maskProposedArea3", false, true);
                        grids[1].SetColumnVisibility("maskPermittedArea4", false, true);
                        grids[1].SetColumnVisibility("maskProposedArea4", false, true);
                        break;
                }
            }

            // Unlike the column changes above, this runs for every version, so the checkbox panel
            // follows the split even when the second grid is not touched.
            ModifyControlLayout(sType);
        }

        /// <summary>
        /// Sets up one, two or four area checkboxes in each row. Rc and Sms each have Permitted,
        /// Proposed 1 and Proposed 2 rows, while Bk has Permitted and one Proposed row. Shown areas
        /// are also enabled and hidden ones disabled, and each label follows its checkbox's
        /// visibility.
        /// </summary>
        private void ModifyControlLayout(ScenarioType type)
        {
            // The width of each shown checkbox grows as fewer areas are shown: 155 for four, 300
            // for two and 700 for one. The combined width of the visible boxes in each row is
            // therefore 620, 600 or 700. If type matches no case, no control is touched.
            int nWidth = 0; 
            int nGroupControlDeviceI8OptionStep = 117;

            switch (type)
            {
                // Four areas: every checkbox and label in all eight rows is shown, every checkbox
                // is enabled, and each gets width 155.
                case ScenarioType.Area4Sector4:
                    {
                        nWidth = 155;

                        #region Show/Enable controls for RC protocol

                        // Permitted
                        chkPermRcArea1.Visible = true;
                        chkPermRcArea2.Visible = true;
                        chkPermRcArea3.Visible = true;
                        chkPermRcArea4.Visible = true;

                        chkPermRcArea1.Enabled = true;
                        chkPermRcArea2.Enabled = true;
                        chkPermRcArea3.Enabled = true;
                        chkPermRcArea4.Enabled = true;

                        chkPermRcArea1.Width = nWidth;
                        chkPermRcArea2.Width = nWidth;
                        chkPermRcArea3.Width = nWidth;
                        chkPermRcArea4.Width = nWidth;


                        // Labels only get their visibility set here; their size and enabled state
                        // stay as they are.
                        lblPermRcArea1.Visible = true;
                        lblPermRcArea2.Visible = true;
                        lblPermRcArea3.Visible = true;
                        lblPermRcArea4.Visible = true;

                        // Proposed 1
                        chkProp1RcArea1.Visible = true;
                        chkProp1RcArea2.Visible = true;
                        chkProp1RcArea3.Visible = true;
                        chkProp1RcArea4.Visible = true;

                        chkProp1RcArea1.Enabled = true;
                        chkProp1RcArea2.Enabled = true;
                        chkProp1RcArea3.Enabled = true;
                        chkProp1RcArea4.Enabled = true;

                        chkProp1RcArea1.Width = nWidth;
                        chkProp1RcArea2.Width = nWidth;
                        chkProp1RcArea3.Width = nWidth;
                        chkProp1RcArea4.Width = nWidth;

                        lblProp1RcArea1.Visible = true;
                        lblProp1RcArea2.Visible = true;
                        lblProp1RcArea3.Visible = true;
                        lblProp1RcArea4.Visible = true;

                        // Proposed 2
                        chkProp2RcArea1.Visible = true;
                        chkProp2RcArea2.Visible = true;
                        chkProp2RcArea3.Visible = true;
                        chkProp2RcArea4.Visible = true;

                        chkProp2RcArea1.Enabled = true;
                        chkProp2RcArea2.Enabled = true;
                        chkProp2RcArea3.Enabled = true;
                        chkProp2RcArea4.Enabled = true;

                        chkProp2RcArea1.Width = nWidth;
                        chkProp2RcArea2.Width = nWidth;
                        chkProp2RcArea3.Width = nWidth;
                        chkProp2RcArea4.Width = nWidth;

                        lblProp2RcArea1.Visible = true;
                        lblProp2RcArea2.Visible = true;
                        lblProp2RcArea3.Visible = true;
                        lblProp2RcArea4.Visible = true;

                        #endregion

                        #region Show/Enable controls for SMS protocol

                        // Permitted
                        chkPermSmsArea1.Visible = true;
                        chkPermSmsArea2.Visible = true;
                        chkPermSmsArea3.Visible = true;
                        chkPermSmsArea4.Visible = true;

                        chkPermSmsArea1.Enabled = true;
                        chkPermSmsArea2.Enabled = true;
                        chkPermSmsArea3.Enabled = true;
                        chkPermSmsArea4.Enabled = true;

                        chkPermSmsArea1.Width = nWidth;
                        chkPermSmsArea2.Width = nWidth;
                        chkPermSmsArea3.Width = nWidth;
                        chkPermSmsArea4.Width = nWidth;


                        lblPermSmsArea1.Visible = true;
                        lblPermSmsArea2.Visible = true;
                        lblPermSmsArea3.Visible = true;
                        lblPermSmsArea4.Visible = true;

                        // Proposed 1
                        chkProp1SmsArea1.Visible = true;
                        chkProp1SmsArea2.Visible = true;
                        chkProp1SmsArea3.Visible = true;
                        chkProp1SmsArea4.Visible = true;

                        chkProp1SmsArea1.Enabled = true;
                        chkProp1SmsArea2.Enabled = true;
                        chkProp1SmsArea3.Enabled = true;
                        chkProp1SmsArea4.Enabled = true;

                        chkProp1SmsArea1.Width = nWidth;
                        chkProp1SmsArea2.Width = nWidth;
                        chkProp1SmsArea3.Width = nWidth;
                        chkProp1SmsArea4.Width = nWidth;

                        lblProp1SmsArea1.Visible = true;
                        lblProp1SmsArea2.Visible = true;
                        lblProp1SmsArea3.Visible = true;
                        lblProp1SmsArea4.Visible = true;

                        // Proposed 2
                        chkProp2SmsArea1.Visible = true;
                        chkProp2SmsArea2.Visible = true;
                        chkProp2SmsArea3.Visible = true;
                        chkProp2SmsArea4.Visible = true;

                        chkProp2SmsArea1.Enabled = true;
                        chkProp2SmsArea2.Enabled = true;
                        chkProp2SmsArea3.Enabled = true;
                        chkProp2SmsArea4.Enabled = true;

                        chkProp2SmsArea1.Width = nWidth;
                        chkProp2SmsArea2.Width = nWidth;
                        chkProp2SmsArea3.Width = nWidth;
                        chkProp2SmsArea4.Width = nWidth;

                        lblProp2SmsArea1.Visible = true;
                        lblProp2SmsArea2.Visible = true;
                        lblProp2SmsArea3.Visible = true;
                        lblProp2SmsArea4.Visible = true;

                        #endregion

                        #region Show/Enable Bk controls

                        // Permitted
                        chkPermBkArea1.Visible = true;
                        chkPermBkArea2.Visible = true;
                        chkPermBkArea3.Visible = true;
                        chkPermBkArea4.Visible = true;

                        chkPermBkArea1.Enabled = true;
                        chkPermBkArea2.Enabled = true;
                        chkPermBkArea3.Enabled = true;
                        chkPermBkArea4.Enabled = true;

                        chkPermBkArea1.Width = nWidth;
                        chkPermBkArea2.Width = nWidth;
                        chkPermBkArea3.Width = nWidth;
                        chkPermBkArea4.Width = nWidth;


                        lblPermBkArea1.Visible = true;
                        lblPermBkArea2.Visible = true;
                        lblPermBkArea3.Visible = true;
                        lblPermBkArea4.Visible = true;

                        // Proposed 1
                        chkPropBkArea1.Visible = true;
                        // Bk has a single Proposed row (chkPropBkArea), where Rc and Sms have
                        // Prop1 and Prop2. Any per-area change to the rows above has to be
                        // repeated here with one row fewer.
                        chkPropBkArea2.Visible = true;
                        chkPropBkArea3.Visible = true;
                        chkPropBkArea4.Visible = true;

                        chkPropBkArea1.Enabled = true;
                        chkPropBkArea2.Enabled = true;
                        chkPropBkArea3.Enabled = true;
                        chkPropBkArea4.Enabled = true;

                        chkPropBkArea1.Width = nWidth;
                        chkPropBkArea2.Width = nWidth;
                        chkPropBkArea3.Width = nWidth;
                        chkPropBkArea4.Width = nWidth;

                        lblPropBkArea1.Visible = true;
                        lblPropBkArea2.Visible = true;
                        lblPropBkArea3.Visible = true;
                        lblPropBkArea4.Visible = true;




                        #endregion

                    }

                    break;

                // Two areas: areas 1 and 2 are shown, enabled and widened to 300, while areas 3
                // and 4 are hidden and disabled.
                case ScenarioType.Area2Sector8:
                    {
                        nWidth = 300;

                        #region Show/Enable controls for RC protocol

                        // Permitted
                        chkPermRcArea1.Visible = true;
                        chkPermRcArea2.Visible = true;
                        chkPermRcArea3.Visible = false;
                        chkPermRcArea4.Visible = false;

                        chkPermRcArea1.Enabled = true;
                        chkPermRcArea2.Enabled = true;
                        chkPermRcArea3.Enabled = false;
                        chkPermRcArea4.Enabled = false;

                        // Only the two shown boxes get the new width. The hidden area 3 and 4
                        // boxes keep whatever width they had before, for example 155 after a
                        // four-area layout.
                        chkPermRcArea1.Width = nWidth;
                        chkPermRcArea2.Width = nWidth;


                        lblPermRcArea1.Visible = true;
                        lblPermRcArea2.Visible = true;
                        lblPermRcArea3.Visible = false;
                        lblPermRcArea4.Visible = false;

                        // Proposed 1
                        chkProp1RcArea1.Visible = true;
                        chkProp1RcArea2.Visible = true;
                        chkProp1RcArea3.Visible = false;
                        chkProp1RcArea4.Visible = false;

                        chkProp1RcArea1.Enabled = true;
                        chkProp1RcArea2.Enabled = true;
                        chkProp1RcArea3.Enabled = false;
                        chkProp1RcArea4.Enabled = false;

                        chkProp1RcArea1.Width = nWidth;
                        chkProp1RcArea2.Width = nWidth;

                        lblProp1RcArea1.Visible = true;
                        lblProp1RcArea2.Visible = true;
                        lblProp1RcArea3.Visible = false;
                        lblProp1RcArea4.Visible = false;

                        // Proposed 2
                        chkProp2RcArea1.Visible = true;
                        chkProp2RcArea2.Visible = true;
                        chkProp2RcArea3.Visible = false;
                        chkProp2RcArea4.Visible = false;

                        chkProp2RcArea1.Enabled = true;
                        chkProp2RcArea2.Enabled = true;
                        chkProp2RcArea3.Enabled = false;
                        chkProp2RcArea4.Enabled = false;

                        chkProp2RcArea1.Width = nWidth;
                        chkProp2RcArea2.Width = nWidth;

                        lblProp2RcArea1.Visible = true;
                        lblProp2RcArea2.Visible = true;
                        lblProp2RcArea3.Visible = false;
                        lblProp2RcArea4.Visible = false;

                        #endregion

                        #region Show/Enable controls for SMS protocol

                        // Permitted
                        chkPermSmsArea1.Visible = true;
                        chkPermSmsArea2.Visible = true;
                        chkPermSmsArea3.Visible = false;
                        chkPermSmsArea4.Visible = false;

                        chkPermSmsArea1.Enabled = true;
                        chkPermSmsArea2.Enabled = true;
                        chkPermSmsArea3.Enabled = false;
                        chkPermSmsArea4.Enabled = false;

                        chkPermSmsArea1.Width = nWidth;
                        chkPermSmsArea2.Width = nWidth;


                        lblPermSmsArea1.Visible = true;
                        lblPermSmsArea2.Visible = true;
                        lblPermSmsArea3.Visible = false;
                        lblPermSmsArea4.Visible = false;

                        // Proposed 1
                        chkProp1SmsArea1.Visible = true;
                        chkProp1SmsArea2.Visible = true;
                        chkProp1SmsArea3.Visible = false;
                        chkProp1SmsArea4.Visible = false;

                        chkProp1SmsArea1.Enabled = true;
                        chkProp1SmsArea2.Enabled = true;
                        chkProp1SmsArea3.Enabled = false;
                        chkProp1SmsArea4.Enabled = false;

                        chkProp1SmsArea1.Width = nWidth;
                        chkProp1SmsArea2.Width = nWidth;

                        lblProp1SmsArea1.Visible = true;
                        lblProp1SmsArea2.Visible = true;
                        lblProp1SmsArea3.Visible = false;
                        lblProp1SmsArea4.Visible = false;

                        // Proposed 2
                        chkProp2SmsArea1.Visible = true;
                        chkProp2SmsArea2.Visible = true;
                        chkProp2SmsArea3.Visible = false;
                        chkProp2SmsArea4.Visible = false;

                        chkProp2SmsArea1.Enabled = true;
                        chkProp2SmsArea2.Enabled = true;
                        chkProp2SmsArea3.Enabled = false;
                        chkProp2SmsArea4.Enabled = false;

                        chkProp2SmsArea1.Width = nWidth;
                        chkProp2SmsArea2.Width = nWidth;

                        lblProp2SmsArea1.Visible = true;
                        lblProp2SmsArea2.Visible = true;
                        lblProp2SmsArea3.Visible = false;
                        lblProp2SmsArea4.Visible = false;

                        #endregion

                        #region Show/Enable Bk controls

                        // Permitted
                        chkPermBkArea1.Visible = true;
                        chkPermBkArea2.Visible = true;
                        chkPermBkArea3.Visible = false;
                        chkPermBkArea4.Visible = false;

                        chkPermBkArea1.Enabled = true;
                        chkPermBkArea2.Enabled = true;
                        chkPermBkArea3.Enabled = false;
                        chkPermBkArea4.Enabled = false;

                        chkPermBkArea1.Width = nWidth;
                        chkPermBkArea2.Width = nWidth;


                        lblPermBkArea1.Visible = true;
                        lblPermBkArea2.Visible = true;
                        lblPermBkArea3.Visible = false;
                        lblPermBkArea4.Visible = false;

                        // Proposed 1
                        chkPropBkArea1.Visible = true;
                        chkPropBkArea2.Visible = true;
                        chkPropBkArea3.Visible = false;
                        chkPropBkArea4.Visible = false;

                        chkPropBkArea1.Enabled = true;
                        chkPropBkArea2.Enabled = true;
                        chkPropBkArea3.Enabled = false;
                        chkPropBkArea4.Enabled = false;

                        chkPropBkArea1.Width = nWidth;
                        chkPropBkArea2.Width = nWidth;

                        lblPropBkArea1.Visible = true;
                        lblPropBkArea2.Visible = true;
                        lblPropBkArea3.Visible = false;
                        lblPropBkArea4.Visible = false;

                        #endregion
                    }
                    break;
                // One area: only area 1 stays shown and enabled, at width 700. Areas 2 to 4 are
                // hidden and disabled and keep their previous widths.
                case ScenarioType.Area1Sector16:
                    {
                        nWidth = 700;

                        #region Show/Enable controls for RC protocol

                        // Permitted
                        chkPermRcArea1.Visible = true;
                        chkPermRcArea2.Visible = false;
                        chkPermRcArea3.Visible = false;
                        chkPermRcArea4.Visible = false;

                        chkPermRcArea1.Enabled = true;
                        chkPermRcArea2.Enabled = false;
                        chkPermRcArea3.Enabled = false;
                        chkPermRcArea4.Enabled = false;

                        chkPermRcArea1.Width = nWidth;

                        lblPermRcArea1.Visible = true;
                        lblPermRcArea2.Visible = false;
                        lblPermRcArea3.Visible = false;
                        lblPermRcArea4.Visible = false;

                        // Proposed 1
                        chkProp1RcArea1.Visible = true;
                        chkProp1RcArea2.Visible = false;
                        chkProp1RcArea3.Visible = false;
                        chkProp1RcArea4.Visible = false;

                        chkProp1RcArea1.Enabled = true;
                        chkProp1RcArea2.Enabled = false;
                        chkProp1RcArea3.Enabled = false;
                        chkProp1RcArea4.Enabled = false;

                        chkProp1RcArea1.Width = nWidth;

                        lblProp1RcArea1.Visible = true;
                        lblProp1RcArea2.Visible = false;
                        lblProp1RcArea3.Visible = false;
                        lblProp1RcArea4.Visible = false;

                        // Proposed 2
                        chkProp2RcArea1.Visible = true;
                        chkProp2RcArea2.Visible = false;
                        chkProp2RcArea3.Visible = false;
                        chkProp2RcArea4.Visible = false;

                        chkProp2RcArea1.Enabled = true;
                        chkProp2RcArea2.Enabled = false;
                        chkProp2RcArea3.Enabled = false;
                        chkProp2RcArea4.Enabled = false;

                        chkProp2RcArea1.Width = nWidth;

                        lblProp2RcArea1.Visible = true;
                        lblProp2RcArea2.Visible = false;
                        lblProp2RcArea3.Visible = false;
                        lblProp2RcArea4.Visible = false;

                        #endregion

                        #region Show/Enable controls for SMS protocol

                        // Permitted
                        chkPermSmsArea1.Visible = true;
                        chkPermSmsArea2.Visible = false;
                        chkPermSmsArea3.Visible = false;
                        chkPermSmsArea4.Visible = false;

                        chkPermSmsArea1.Enabled = true;
                        chkPermSmsArea2.Enabled = false;
                        chkPermSmsArea3.Enabled = false;
                        chkPermSmsArea4.Enabled = false;

                        chkPermSmsArea1.Width = nWidth;

                        lblPermSmsArea1.Visible = true;
                        lblPermSmsArea2.Visible = false;
                        lblPermSmsArea3.Visible = false;
                        lblPermSmsArea4.Visible = false;

                        // Proposed 1
                        chkProp1SmsArea1.Visible = true;
                        chkProp1SmsArea2.Visible = false;
                        chkProp1SmsArea3.Visible = false;
                        chkProp1SmsArea4.Visible = false;

                        chkProp1SmsArea1.Enabled = true;
                        chkProp1SmsArea2.Enabled = false;
                        chkProp1SmsArea3.Enabled = false;
                        chkProp1SmsArea4.Enabled = false;

                        chkProp1SmsArea1.Width = nWidth;

                        lblProp1SmsArea1.Visible = true;
                        lblProp1SmsArea2.Visible = false;
                        lblProp1SmsArea3.Visible = false;
                        lblProp1SmsArea4.Visible = false;

                        // Proposed 2
                        chkProp2SmsArea1.Visible = true;
                        chkProp2SmsArea2.Visible = false;
                        chkProp2SmsArea3.Visible = false;
                        chkProp2SmsArea4.Visible = false;

                        chkProp2SmsArea1.Enabled = true;
                        chkProp2SmsArea2.Enabled = false;
                        chkProp2SmsArea3.Enabled = false;
                        chkProp2SmsArea4.Enabled = false;

                        chkProp2SmsArea1.Width = nWidth;

                        lblProp2SmsArea1.Visible = true;
                        lblProp2SmsArea2.Visible = false;
                        lblProp2SmsArea3.Visible = false;
                        lblProp2SmsArea4.Visible = false;

                        #endregion

                        #region Show/Enable Bk controls

                        // Permitted
                        chkPermBkArea1.Visible = true;
                        chkPermBkArea2.Visible = false;
                        chkPermBkArea3.Visible = false;
                        chkPermBkArea4.Visible = false;

                        chkPermBkArea1.Enabled = true;
                        chkPermBkArea2.Enabled = false;
                        chkPermBkArea3.Enabled = false;
                        chkPermBkArea4.Enabled = false;

                        chkPermBkArea1.Width = nWidth;

                        lblPermBkArea1.Visible = true;
                        lblPermBkArea2.Visible = false;
                        lblPermBkArea3.Visible = false;
                        lblPermBkArea4.Visible = false;

                        // Proposed 1
                        chkPropBkArea1.Visible = true;
                        chkPropBkArea2.Visible = false;
                        chkPropBkArea3.Visible = false;
                        chkPropBkArea4.Visible = false;

                        chkPropBkArea1.Enabled = true;
                        chkPropBkArea2.Enabled = false;
                        chkPropBkArea3.Enabled = false;
                        chkPropBkArea4.Enabled = false;

                        chkPropBkArea1.Width = nWidth;


                        lblPropBkArea1.Visible = true;
                        lblPropBkArea2.Visible = false;
                        lblPropBkArea3.Visible = false;
                        lblPropBkArea4.Visible = false;

                        #endregion
                    }

                    break;
            }

        }

        /// <summary>
        /// Runs on every repaint of tabPage2. It recomputes the scenario column widths, then calls
        /// EnableColumns1 for indices 0 through 15, so both helpers repeat each time the page is
        /// drawn and not only when data changes.
        /// </summary>
        private void tabPage2_Paint(object sender, PaintEventArgs e)
        {
            SetScenarioControlsColumnWidth();
            for (int i = 0; i < 16; i++)
            {
                EnableColumns1(i);
            }
        }

        /// <summary>
        /// Entering the page enables the per-device controls for the first selected row of the
        /// second grid. With nothing selected, the controls are left as they were.
        /// </summary>
        private void tabPage2_Enter(object sender, EventArgs e)
        {
            // If there is selected control device then all controls on tab page 2 are enabled for this device
            if (grids[1].GetSelectedRows().Length > 0)
            {
                EnableControls1(grids[1].GetSelectedRows()[0]);
            }
        }

       
        /// <summary>
        /// Widens the column of the second grid's current cell when it is one of the eight area
        /// columns. The fill weight used depends on the area split stored in the module setup.
        /// </summary>
        private void ScenarioPage_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid has no current cell, for example when it is empty;
            // returning here avoids reading ColumnIndex from null.
            if (grids[1].CurrentCell == null) return;
            // The general width pass runs first, so the weight set below for the current column is
            // the last one written in this handler.
            SetScenarioControlsColumnWidth();

            // The split is read from the module's setup object, cast to VilleggioSetupDataV8,
            // rather than from ScenarioProperties as in the sector handler.
            ScenarioType type=((VilleggioSetupDataV8)Module.Setup.Setup).SectorPerAreaType;

            int nWidth=0;
            // Fill weights in a DataGridView are relative to the other columns' weights. The
            // current column gets 120 with four areas, 200 with two and 450 with one, so the fewer
            // areas there are, the larger its share.
            switch (type)
            {
                case ScenarioType.Area4Sector4:
                    nWidth=120;
                    break;
                case ScenarioType.Area2Sector8:
                    nWidth=200;
                    break;
		        case ScenarioType.Area1Sector16:
		            nWidth=450;
		            break;
            }

		    // Only the current cell's column is changed. If its name is not one of the eight cases
		    // below, no weight changes at all.
		    int nColIndex=grids[1].CurrentCell.ColumnIndex;
            switch (grids[1].Columns[nColIndex].Name)
            {

                case "PermittedArea1":
                    grids[1].Columns[nColIndex].FillWeight=nWidth;
                    break;

                case "ProposedArea1":
                    grids[1].Columns[nColIndex].FillWeight=nWidth;
                    break;

                case "PermittedArea2":
                    grids[1].Columns[nColIndex].FillWeight=nWidth;
                    break;

                case "ProposedArea2":
                    grids[1].Columns[nColIndex].FillWeight=nWidth;
                    break;

                case "PermittedArea3":
                    grids[1].Columns[nColIndex].FillWeight = nWidth;
                    break;

                case "ProposedArea3":
                    grids[1].Columns[nColIndex].FillWeight = nWidth;
                    break;

                case "PermittedArea4":
                    grids[1].Columns[nColIndex].FillWeight = nWidth;
                    break;

                case "ProposedArea4":
                    grids[1].Columns[nColIndex].FillWeight = nWidth;
                    break;

            }

        }

    

        /// <summary>
        /// Puts the selected keypad's name into the keypad group's title whenever a keypad name
        /// changes.
        /// </summary>
        private void BindingControlDevice_KeyPadNameChanged(object sender, EventArgs e)
        {
            // With no row selected in the first grid, the title is left unchanged.
            if (grids[0].GetSelectedRows().Length < 1) return;

            // Each selected row overwrites the title, so when several rows are selected, the one
            // that GetSelectedRows returns last decides the text.
            foreach (int i in grids[0].GetSelectedRows())
            {
               // The grid row index is used directly as an index into BindingControlDevice, so
               // grid row order must match the order of the bound list. Example: if the localized
               // GNR_Keypad text is "Keypad" and the row's device is named "Hall", the title
               // becomes "Keypad (Hall)".
               this.gbKeypad.Text = this.StringManager.GetString("GNR_Keypad") + " (" + this.BindingControlDevice[i].Name + ")";
            }
        }


        #endregion
    }
}
