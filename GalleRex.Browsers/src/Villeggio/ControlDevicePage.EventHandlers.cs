/*
 * Handlers and printing logic for the control device page. When the sector-per-area scenario
 * changes, they rebuild the area item lists, the layout widths and the combo boxes. They keep grid
 * 0 and grid 1 selecting the same row and send binding exceptions to OnDataError. For printing,
 * they walk the tab control's child controls and turn them into two-column property/value tables.
 * PresentationAreaItems, OnboardPresentationAreaItems, _deviceSystemIndex and _deviceNotAvailable
 * are set in the scenario handler and then read by the combo boxes and grid columns it fills.
 */
using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.PlantManagement;
using GalleRex.Browsers.PlantManagement.Users;
using GalleRex.Browsers.Printing;
using GalleRex.Browsers.Villeggio.Pages;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;
using GalleRex.History;
using GalleRex.Localization;
using GalleRex.Localization.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace GalleRex.Browsers.Villeggio
{
  public partial class ControlDevicePage : TabModulePage, IAdvancedModePage
  {
    /// <summary>
    /// Reads SectorPerAreaType from the setup and picks one branch per scenario. The System entry
    /// always carries value 4 and the not-available entry always carries 0xFF, however many
    /// numbered areas come before them. For example, Area2Sector8 builds
    /// "1","2",System,NotAvailable, so System sits at position 2 but still has value 4. A scenario
    /// with no matching case leaves the lists, indices and widths as they were.
    /// </summary>
    private void BindingControlDevice_SectorPerAreaChanged(object sender, EventArgs e)
    {
      ScenarioType scenarioType = ((VilleggioSetupDataV8) Module.Setup.Setup).SectorPerAreaType;
      switch (scenarioType)
      {
        case ScenarioType.Area4Sector4:
          PresentationAreaItems = new StringItem[] {
                        new StringItem("1", (byte)0),
                        new StringItem("2", (byte)1),
                        new StringItem("3", (byte)2),
                        new StringItem("4", (byte)3),
                        new StringItem(VilleggioLocalization.getInstance().StringManager, "lblControlDeviceSystem", (byte)4),
                        new StringItem(VilleggioLocalization.getInstance().StringManager, "lblControlDeviceNotAvailable", (byte)0xFF),
                     };
          // These two fields are positions in PresentationAreaItems, not item values. With four
          // areas, System is the fifth entry (index 4) and not-available the sixth (index 5).
          _deviceSystemIndex = 4;
          _deviceNotAvailable = 5;

          // The onboard list has the same numbered areas plus a System keypad entry with value 4,
          // but no not-available entry.
          OnboardPresentationAreaItems = new StringItem[] {
                        new StringItem("1", (byte)0),
                        new StringItem("2", (byte)1),
                        new StringItem("3", (byte)2),
                        new StringItem("4", (byte)3),
                        new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_SystemKeypad", (byte)4),
                     };
          //Width
          groupControlDeviceI8Option.Width = 368;
          // In every branch the keypad group box is 76 wider than the I8 option group (444-368,
          // 585-509, 876-800). Both grow as the number of areas falls, so keep that gap if you
          // change one of them.
          gbKeypad.Width = 444;
          chkControlDevicePertinenceSector.Width = 155;

          if ((((BrowserVilleggio) Module).VilleggioVersion == VilleggioVersion.Domo ||
               ((BrowserVilleggio) Module).VilleggioVersion == VilleggioVersion.DomoNGTRX))
          {
            // Column weights are set only for the Domo and DomoNGTRX versions, the same condition
            // that later refills the grid's area columns. Here every column gets weight 100.
            grids[0].Columns["Name"].FillWeight = 100;
            grids[0].Columns["Type"].FillWeight = 100;
            grids[0].Columns["Address"].FillWeight = 100;
            grids[0].Columns["Area"].FillWeight = 100;
            grids[0].Columns["Map"].FillWeight = 100;
            grids[0].Columns["AreaI8"].FillWeight = 100;
            grids[0].Columns["MapI8"].FillWeight = 100;
          }
          break;
        case ScenarioType.Area2Sector8:
          PresentationAreaItems = new StringItem[] {
                        new StringItem("1", (byte)0),
                        new StringItem("2", (byte)1),
                        new StringItem(VilleggioLocalization.getInstance().StringManager, "lblControlDeviceSystem", (byte)4),
                        new StringItem(VilleggioLocalization.getInstance().StringManager, "lblControlDeviceNotAvailable", (byte)0xFF),
                     };
          _deviceSystemIndex = 2;
          _deviceNotAvailable = 3;
          OnboardPresentationAreaItems = new StringItem[] {
                        new StringItem("1", (byte)0),
                        new StringItem("2", (byte)1),
                        new StringItem(VilleggioLocalization.getInstance().StringManager, "SO_SystemKeypad", (byte)4),
                     };
          //Width
          groupControlDeviceI8Option.Width = 509;
          gbKeypad.Width = 585;
          chkControlDevicePertinenceSector.Width = 310;

          if ((((BrowserVilleggio) Module).VilleggioVersion == VilleggioVersion.Domo ||
               ((BrowserVilleggio) Module).VilleggioVersion == VilleggioVersion.DomoNGTRX))
          {
            grids[0].Columns["Name"].FillWeight = 100;
            grids[0].Columns["Type"].FillWeight = 100;
            grids[0].Columns["Address"].FillWeight = 100;
            grids[0].Columns["Area"].FillWeight = 100;
            grids[0].Columns["Map"].FillWeight = 100;
            grids[0].Columns["AreaI8"].FillWeight = 100;
            // MapI8 gets weight 150 here and 300 in the one-area case. This widens the I8 map
            // column as fewer areas are shown.
            grids[0].Columns["MapI8"].FillWeight = 150;
          }
          break;
        case ScenarioType.Area1Sector16:
          PresentationAreaItems = new StringItem[] {
                                                      new StringItem("1", (byte)0),
                                                      new StringItem(VilleggioLocalization.getInstance().StringManager, "lblControlDeviceSystem", (byte)4),
                                                      new StringItem(VilleggioLocalization.getInstance().StringManager, "lblControlDeviceNotAvailable", (byte)0xFF),
                                                    };
          _deviceSystemIndex = 1;
          _deviceNotAvailable = 2;

          OnboardPresentationAreaItems = new[]
                                           {
                                             new StringItem("1", (byte) 0),
                                             new StringItem( VilleggioLocalization.getInstance().StringManager, "SO_SystemKeypad", (byte) 4),
                                           };
          //Width
          groupControlDeviceI8Option.Width = 800;
          gbKeypad.Width = 876;
          chkControlDevicePertinenceSector.Width = 625;

          if ((((BrowserVilleggio) Module).VilleggioVersion == VilleggioVersion.Domo ||
               ((BrowserVilleggio) Module).VilleggioVersion == VilleggioVersion.DomoNGTRX))
          {
            grids[0].Columns["Name"].FillWeight = 100;
            grids[0].Columns["Type"].FillWeight = 100;
            grids[0].Columns["Address"].FillWeight = 100;
            grids[0].Columns["Area"].FillWeight = 100;
            grids[0].Columns["Map"].FillWeight = 100;
            grids[0].Columns["AreaI8"].FillWeight = 100;
            grids[0].Columns["MapI8"].FillWeight = 300;
          }
          break;
      }

      // Each combo box is cleared before AddRange so the items of an earlier scenario do not pile
      // up. Both area combos get the same array instance.
      cmbControlDevicePertinenceArea.Items.Clear();
      cmbControlDevicePertinenceArea.Items.AddRange(PresentationAreaItems);
      cmbControlDevicePresentationArea.Items.Clear();
      cmbControlDevicePresentationArea.Items.AddRange(PresentationAreaItems);

      // The pertinence combo is filled with true and the presentation combo with false.
      // OnValidateComboBox uses the same pairing: the AreaI8 column gets true and the Area column
      // gets false.
      FillControlDeviceAreaComboBox(cmbControlDevicePertinenceArea, true);
      FillControlDeviceAreaComboBox(cmbControlDevicePresentationArea, false);


      // The grid's Area and AreaI8 combo columns are refilled only for Domo versions. This keeps
      // their items in line with the side combos built above.
      if ((((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Domo ||
            ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.DomoNGTRX))
      {
        ((DataGridViewComboBoxColumn) grids[0].Columns["Area"]).Items.Clear();
        ((DataGridViewComboBoxColumn) grids[0].Columns["AreaI8"]).Items.Clear();

        ((DataGridViewComboBoxColumn) grids[0].Columns["Area"]).Items.AddRange(PresentationAreaItems);
        ((DataGridViewComboBoxColumn) grids[0].Columns["AreaI8"]).Items.AddRange(PresentationAreaItems);
      }


      // The onboard keypad combo is refilled last, from OnboardPresentationAreaItems, which has no
      // not-available entry.
      cmbControlDeviceOnboardKeypad.Items.Clear();
      cmbControlDeviceOnboardKeypad.Items.AddRange(OnboardPresentationAreaItems);
    }

    /// <summary>
    /// Handles only grid 0. It tells the two area columns apart by DataPropertyName, not by column
    /// name. Other grids and columns get no extra filling.
    /// </summary>
    protected override void OnValidateComboBox(int index, ComboBox control, int columnIdx, int rowIdx)
    {
      switch (index)
      {
        case 0:
          if (grids[index].Columns[columnIdx].DataPropertyName.Equals("Area"))
          {
            FillControlDeviceAreaComboBox(control, false);
          }
          else if (grids[index].Columns[columnIdx].DataPropertyName.Equals("AreaI8"))
          {
            FillControlDeviceAreaComboBox(control, true);
          }
          break;
      }
    }

    /// <summary>
    /// Refills both area combos first, then enables the detail controls for each selected row of
    /// grid 0. When grid 1 is hidden and the module is in advanced mode, the same row index is
    /// selected in grid 1. This assumes row N in both grids describes the same device.
    /// </summary>
    private void ControlDevicePage0_SelectionChanged(object sender, EventArgs e)
    {
      FillControlDeviceAreaComboBox(cmbControlDevicePertinenceArea, true);
      FillControlDeviceAreaComboBox(cmbControlDevicePresentationArea, false);
      foreach (int index in grids[0].GetSelectedRows())
      {
        EnableControls0(index);

        if (!grids[1].Visible && Module.IsAdvancedOperationMode)
        {
          grids[1].CurrentCell = grids[1].Rows[index].Cells[0];
          grids[1].Rows[index].Selected = true;
        }
      }
    }

    /// <summary>
    /// This direction mirrors the row into grid 0 only for indices below 16, and it does not check
    /// advanced mode. Rows 16 and above of grid 1 only enable their own controls.
    /// </summary>
    private void ControlDevicePage1_SelectionChanged(object sender, EventArgs e)
    {
      foreach (int index in grids[1].GetSelectedRows())
      {
        EnableControls1(index);

        if (!grids[0].Visible && index < 16)
        {
          grids[0].CurrentCell = grids[0].Rows[index].Cells[0];
          grids[0].Rows[index].Selected = true;
        }
      }
    }


    /// <summary>
    /// A change to a keypad's area, address or type goes through the same path: the controls for
    /// the keypad index carried by the event arguments are refreshed.
    /// </summary>
    private void BindingControlDevice_KeyPadAreaChanged(object sender, KeypadWrapperEventArgs e)
    {
      RefreshControls(e.Index);
    }
    
    private void BindingControlDevice_KeyPadAddressChanged(object sender, KeypadWrapperEventArgs e)
    {
      RefreshControls(e.Index);
    }

    private void BindingControlDevice_KeyPadTypeChanged(object sender, KeypadWrapperEventArgs e)
    {
      RefreshControls(e.Index);
    }

    /// <summary>
    /// If binding raised an exception, the operation is marked cancelled and the exception is
    /// passed to OnDataError. Successful or failed-without-exception completions are ignored.
    /// </summary>
    private void _scenarioProperties_BindingComplete(object sender,
                                                     BindingCompleteEventArgs e)
    {
      if (e.BindingCompleteState == BindingCompleteState.Exception)
      {
        e.Cancel = true;
        OnDataError(e.Exception);
      }
    }

    private void _sourceControlDevice_BindingComplete(object sender,
                                                         BindingCompleteEventArgs e)
    {
      if (e.BindingCompleteState == BindingCompleteState.Exception)
      {
        e.Cancel = true;
        OnDataError(e.Exception);

        // Only this source reloads the control from the data source after an error. ReadValue puts
        // the bound property back, so the rejected input does not stay on screen.
        e.Binding.ReadValue();
      }
    }

    private void _scenarioControlsSource_BindingComplete(object sender,
                                                         BindingCompleteEventArgs e)
    {
      if (e.BindingCompleteState == BindingCompleteState.Exception)
      {
        e.Cancel = true;
        OnDataError(e.Exception);
      }
    }
    private void _scenarioRemoteControlsSource_BindingComplete(object sender,
                                                                  BindingCompleteEventArgs e)
    {
      if (e.BindingCompleteState == BindingCompleteState.Exception)
      {
        e.Cancel = true;
        OnDataError(e.Exception);
      }
    }

    private void _scenarioSmsSource_BindingComplete(object sender, BindingCompleteEventArgs e)
    {
      if (e.BindingCompleteState == BindingCompleteState.Exception)
      {
        e.Cancel = true;
        OnDataError(e.Exception);
      }
    }

    private void _scenarioBoardKeypadSource_BindingComplete(object sender, BindingCompleteEventArgs e)
    {
      if (e.BindingCompleteState == BindingCompleteState.Exception)
      {
        e.Cancel = true;
        OnDataError(e.Exception);
      }
    }


    #region PermissionLabels
    /// <summary>
    /// Viewing and editing this page are checked against the control-device permissions.
    /// </summary>
    public override Permission PermissionToView
    {
      get { return Permission.ViewControlDevice; }
    }

    public override Permission PermissionToEdit
    {
      get { return Permission.EditControlDevice; }
    }
    #endregion

    #region Printing
    /// <summary>
    /// Tables 2, 3 and 4 return null, so no grid table is built for them here. Every other index
    /// uses the base class table.
    /// </summary>
    public override ModulePagePrintTableSection BuildPrintTable(int index)
    {
      switch (index)
      {
        case 2:
        case 3:
        case 4:
          return null;
        default:
          return base.BuildPrintTable(index);
      }
    }

    /// <summary>
    /// Starts from the base page data, then appends one section per container found under
    /// tabControl. The excluded controls are skipped in the walk, both as rows and as containers to
    /// recurse into.
    /// </summary>
    public override ModulePagePrintData GetPrintData()
    {
      ModulePagePrintData pageData = base.GetPrintData();

      List<Control> excludedControl = new List<Control>();
      excludedControl.Add(gbKeypad); //Print together with on board value
      excludedControl.Add(gbControlsFlag); //Print together with Zone 
      excludedControl.Add(cmbControlDeviceOnboardKeypad); //Print together with on board value


      List<ModulePagePrintTableSection> tableSections = new List<ModulePagePrintTableSection>();
      GetPrintTableSection(tabControl, tableSections, excludedControl);

      pageData.AddSectionRange(tableSections.ToArray());
      return pageData;
    }

    /// <summary>
    /// Hides the per-area check boxes for areas the current scenario does not have. Area2Sector8
    /// drops the area 3 and 4 boxes (16 names) and Area1Sector16 drops areas 2 to 4 (24 names).
    /// Area4Sector4 and any other scenario print everything. It is called for every child control,
    /// but only these names are rejected.
    /// </summary>
    private bool IsPrintableItem(Control subItem)
    {
      ScenarioType scenarioType = ((VilleggioSetupDataV8)Module.Setup.Setup).SectorPerAreaType;
      switch (scenarioType)
      {
        case ScenarioType.Area2Sector8:
          if (subItem.Name == "chkPermRcArea3"
              || subItem.Name == "chkPermRcArea4"
              || subItem.Name == "chkProp1RcArea3"
              || subItem.Name == "chkProp1RcArea4"
              || subItem.Name == "chkProp2RcArea3"
              || subItem.Name == "chkProp2RcArea4"
              || subItem.Name == "chkPermSmsArea3"
              || subItem.Name == "chkPermSmsArea4"
              || subItem.Name == "chkProp1SmsArea3"
              || subItem.Name == "chkProp1SmsArea4"
              || subItem.Name == "chkProp2SmsArea3"
              || subItem.Name == "chkProp2SmsArea4"
              || subItem.Name == "chkPermBkArea3"
              || subItem.Name == "chkPermBkArea4"
              || subItem.Name == "chkPropBkArea3"
              || subItem.Name == "chkPropBkArea4")
            return false;

          return true;

        case ScenarioType.Area1Sector16:
          if (subItem.Name == "chkPermRcArea2"
              || subItem.Name == "chkPermRcArea3"
              || subItem.Name == "chkPermRcArea4"
              || subItem.Name == "chkProp1RcArea2"
              || subItem.Name == "chkProp1RcArea3"
              || subItem.Name == "chkProp1RcArea4"
              || subItem.Name == "chkProp2RcArea2"
              || subItem.Name == "chkProp2RcArea3"
              || subItem.Name == "chkProp2RcArea4"
              || subItem.Name == "chkPermSmsArea2"
              || subItem.Name == "chkPermSmsArea3"
              || subItem.Name == "chkPermSmsArea4"
              || subItem.Name == "chkProp1SmsArea2"
              || subItem.Name == "chkProp1SmsArea3"
              || subItem.Name == "chkProp1SmsArea4"
              || subItem.Name == "chkProp2SmsArea2"
              || subItem.Name == "chkProp2SmsArea3"
              || subItem.Name == "chkProp2SmsArea4"
              || subItem.Name == "chkPermBkArea2"
              || subItem.Name == "chkPermBkArea3"
              || subItem.Name == "chkPermBkArea4"
              || subItem.Name == "chkPropBkArea2"
              || subItem.Name == "chkPropBkArea3"
              || subItem.Name == "chkPropBkArea4" )
            return false;

          return true;

        case ScenarioType.Area4Sector4:
        default:
          return true;
      }
    }

    /// <summary>
    /// Builds one section for the given container and recurses into child GroupBoxes and Panels,
    /// each of which adds its own section. The parent's section is added after its loop, so child
    /// sections come before their parent's in pageData. Sections with no rows are dropped.
    /// </summary>
    private void GetPrintTableSection(Control control, List<ModulePagePrintTableSection> pageData,
                                      List<Control> excludedControl)
    {
      ModulePagePrintTableSection sendSiaIpPageData = null;
      // TabPage derives from Panel, so it is excluded here and titled with its own Text. A plain
      // Panel has no caption, so it takes its parent's Text instead.
      if (typeof(Panel).IsInstanceOfType(control) && !typeof(TabPage).IsInstanceOfType(control))
      {
        sendSiaIpPageData = new ModulePagePrintTableSection(control.Parent.Text);
      }
      else
      {
        sendSiaIpPageData = new ModulePagePrintTableSection(control.Text);
      }
      // The section gets two headers, Property and Value. This header count is what the row check
      // below compares against.
      sendSiaIpPageData.AddHeader(VilleggioLocalization.getInstance().StringManager.GetString("Property"), HorizontalAlignment.Left);
      sendSiaIpPageData.AddHeader(VilleggioLocalization.getInstance().StringManager.GetString("Value"), HorizontalAlignment.Left);

      foreach (Control subItem in control.Controls)
      {
        if (!excludedControl.Contains(subItem) && IsPrintableItem(subItem))
          //Exclude onboard keypad particular cases (checboxes are included in parent control)
        {
          if (typeof(GroupBox).IsInstanceOfType(subItem) ||
              typeof(Panel).IsInstanceOfType(subItem))
          {
            // Recursion passes the same exclusion list, so an excluded control is skipped at any
            // depth.
            GetPrintTableSection(subItem, pageData, excludedControl); //Got deeper
          }
          else
          {
            List<PrintTableSubItem> subsitem = GetPrintTableSubItem(subItem);
            // A row is added only when the pair is complete. An unpaired control or a Label yields
            // an empty list and is left out.
            if (subsitem != null && subsitem.Count == sendSiaIpPageData.HeaderCount)
            {
              sendSiaIpPageData.AddItem(new PrintTableItem(subsitem.ToArray()));
            }
          }
        }
      }
      if (sendSiaIpPageData != null && sendSiaIpPageData.ItemCount > 0)
      {
        pageData.Add(sendSiaIpPageData);
      }
    }


    /// <summary>
    /// Returns a [caption, value] pair for one control, or an empty list when no caption can be
    /// found. Check boxes and radio buttons use their own Text as caption. Other controls take the
    /// caption from a sibling whose name is "lbl" plus the control name after its first three
    /// characters. For example, "cmbControlDevicePertinenceArea" pairs with
    /// "lblControlDevicePertinenceArea". The control name must be at least three characters long,
    /// or Substring throws.
    /// </summary>
    private List<PrintTableSubItem> GetPrintTableSubItem(Control subItem)
    {
      List<PrintTableSubItem> item = new List<PrintTableSubItem>();

      if (typeof(CustomCheckBoxListControl).IsInstanceOfType(subItem))
      {
        //Find associated label
        //Must remove "chk" part + "cmb" => Check Main file
        string labelName = "lbl" + subItem.Name.Substring(3, subItem.Name.Length - 3);

        //The label and the check box must lie in the same parent (if a structural modification is made, it is the only available mean to find a label pair)
        foreach (Control lbl in subItem.Parent.Controls)
        {
          if (lbl.Name.Equals(labelName))
          {
            item.Add(new PrintTableSubItem(lbl.Text));
            // For a check box list, the value column comes from CheckBoxValues rather than Text.
            item.Add(new PrintTableSubItem(((CustomCheckBoxListControl)subItem).CheckBoxValues));
            break;
          }
        }
      }
      else if (typeof(CheckBox).IsInstanceOfType(subItem))
      {
        // The checked state is turned into a printed value by GetBooleanItem, with the box's own
        // text as the caption.
        item.Add(new PrintTableSubItem(subItem.Text));
        item.Add(PrintTableSubItem.GetBooleanItem(((CheckBox)subItem).Checked));
      }
      else if (typeof(RadioButton).IsInstanceOfType(subItem))
      {
        item.Add(new PrintTableSubItem(subItem.Text));
        item.Add(PrintTableSubItem.GetBooleanItem(((RadioButton)subItem).Checked));
      }
      else if (!typeof(Label).IsInstanceOfType(subItem))
      {
        //Find associated label
        //Must remove "chk" part + "cmb" => Check Main file
        string labelName = "lbl" + subItem.Name.Substring(3, subItem.Name.Length - 3);

        //The label and the check box must lie in the same parent (if a structural modification is made, it is the only available mean to find a label pair)
        foreach (Control lbl in subItem.Parent.Controls)
        {
          if (lbl.Name.Equals(labelName))
          {
            item.Add(new PrintTableSubItem(lbl.Text));
            // The caption comes from the matched label and the value is the control's current
            // Text, such as a combo box's selected item text. The search stops at the first label
            // whose name matches.
            item.Add(new PrintTableSubItem(subItem.Text));
            break;
          }
        }
      }

      return item;
    }

    #endregion

    #region Component Designer generated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // The designer components container is released only on an explicit dispose, then the base
      // class finishes disposing.
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }
    #endregion

  }
}
