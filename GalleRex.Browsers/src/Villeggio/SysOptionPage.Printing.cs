/*
 * Handles the system options page's WEP key input filtering, its base-operation-mode compatibility
 * flag, its printing and its permissions. For printing, GetPrintData builds an exclusion list.
 * GetPrintTableSection then walks the tab control recursively, turning each GroupBox or Panel into
 * a two-column Property/Value section. The rows of each section come from GetPrintTableSubItem,
 * after IsPrintableItem drops controls for areas the current scenario does not use. The
 * compatibility property spreads one value across five binding objects and reads back their
 * combined state.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Forms;
using GalleRex.Forms.Wizard;
using GalleRex.Browsers.Printing;
using GalleRex.Browsers.Villeggio.Pages;
using GalleRex.Browsers.Villeggio.Bindings;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.PlantManagement.Users;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;

namespace GalleRex.Browsers.Villeggio
{
    public partial class SysOptionPage : ModulePage, IAdvancedModePage
    {
        /// <summary>
        /// Restricts the Wi-Fi key box to hexadecimal digits plus Backspace and Delete while WEP
        /// protection is chosen; in any other protection mode every key passes through.
        /// </summary>
        private void txtWifiKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!BindingSysOption.WifiNoProtection &&
                    BindingSysOption.WifiProtectionWEP)
            {
                switch (e.KeyChar)
                {
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                    case 'A':
                    case 'B':
                    case 'C':
                    case 'D':
                    case 'E':
                    case 'F':
                    case 'a':
                    case 'b':
                    case 'c':
                    case 'd':
                    case 'e':
                    case 'f':
                        // Setting Handled to false lets the character reach the text box; true
                        // suppresses it.
                        e.Handled = false;
                        break;
                    case (char)Keys.Back:
                    case '\u007F':
                        e.Handled = false;
                        break;

                    // Any other character, including letters above F, is swallowed in WEP mode.
                    default:
                        e.Handled = true;
                        break;
                }
            }

        }

        public bool IsAdvancedOperationMode
        {
            get;
            set;
        }

        /// <summary>
        /// Reads true only when all five bindings report compatibility; the setter writes the same
        /// value into each of them.
        /// </summary>
        public bool IsBaseOperationModeCompatible
        {
            get
            {
                return BindingSysOption.IsBaseOperationModeCompatible &&
                        BindingSectorButtonControls.IsBaseOperationModeCompatible &&
                        ScenarioProperties.IsBaseOperationModeCompatible &&
                        BindingGps.IsBaseOperationModeCompatible &&
                        BindingScenarioConfigControls.IsBaseOperationModeCompatible;
            
            }
            set
            {
                BindingSysOption.IsBaseOperationModeCompatible = value;
                BindingSectorButtonControls.IsBaseOperationModeCompatible = value;
                ScenarioProperties.IsBaseOperationModeCompatible = value;
                BindingGps.IsBaseOperationModeCompatible = value;
                BindingScenarioConfigControls.IsBaseOperationModeCompatible = value;
            }
        }

        #region Printable page

        public override bool IsPrintable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The connection group is always left out, and flag 0 is also left out for the Compact,
        /// CompactNGTRX and Basic versions.
        /// </summary>
        public override ModulePagePrintData GetPrintData()
        {
            ModulePagePrintData printData = base.GetPrintData();

            //List ovverride to exclude control on specific condition
            List<Control> excludedControl = new List<Control>();
            excludedControl.Add(groupSysOptConnect);
            
            if (((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Compact || ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.CompactNGTRX || ((BrowserVilleggio)Module).VilleggioVersion == VilleggioVersion.Basic)
            {
                excludedControl.Add(chkSysOptFlag0);
            }
            List<ModulePagePrintTableSection> pageData = new List<ModulePagePrintTableSection>();

            // Walks the whole tab control; the collected sections are then appended to the base
            // print data.
            GetPrintTableSection(tabControl1, pageData, excludedControl);

            printData.AddSectionRange(pageData.ToArray());
            return printData;
        }
        /// <summary>
        /// Control if subitem is Printabled filteres only those for the current scenario
        /// </summary>
        /// <param name="subItem"></param>
        /// <returns>bool</returns>
        private bool IsPrintableItem(Control subItem)
        {
            // Read on every call, so printing follows the scenario selected at that moment.
            ScenarioType selectedScenario = ((VilleggioSetupDataV8)Module.Setup.Setup).SectorPerAreaType;
            switch (selectedScenario)
            {
                //Area2 Sector8
                case ScenarioType.Area2Sector8:
                    // Two areas: controls for areas 3 and 4 are not printed.
                    if (subItem.Name == "chkSysOptGpsArea3" || subItem.Name == "chkSysOptGpsArea4" ||
                        subItem.Name == "chbA3TS1" || subItem.Name == "chbA4TS1" ||
                        subItem.Name == "chbA3TS2" || subItem.Name == "chbA4TS2" ||
                        subItem.Name == "chbA3TS3" || subItem.Name == "chbA4TS3" ||
                        subItem.Name == "chbA3TS4" || subItem.Name == "chbA4TS4"
                        )
                    {
                        return false;
                    }
                    break;
                //Area1 Sector16
                case ScenarioType.Area1Sector16:
                    // One area: controls for areas 2, 3 and 4 are not printed.
                    if (subItem.Name == "chkSysOptGpsArea2" || subItem.Name == "chkSysOptGpsArea3" || subItem.Name == "chkSysOptGpsArea4" ||
                        subItem.Name == "chbA2TS1" || subItem.Name == "chbA2TS2" || subItem.Name == "chbA2TS3" || subItem.Name == "chbA2TS4" ||
                        subItem.Name == "chbA3TS1" || subItem.Name == "chbA4TS1" ||
                        subItem.Name == "chbA3TS2" || subItem.Name == "chbA4TS2" ||
                        subItem.Name == "chbA3TS3" || subItem.Name == "chbA4TS3" ||
                        subItem.Name == "chbA3TS4" || subItem.Name == "chbA4TS4"
                        )
                    {
                        return false;
                    }
                    break;
            }

            // Other scenario types print every control.
            return true;

        }
        /// <summary>
        /// Builds one Property/Value section for control and recurses into nested GroupBox and
        /// Panel children, each becoming its own section.
        /// </summary>
        private void GetPrintTableSection(Control control, List<ModulePagePrintTableSection> pageData, List<Control> excludedControl)
        {
            ModulePagePrintTableSection sectionData = null;

            // A Panel that is not a TabPage is titled with its parent's text; a TabPage, which
            // derives from Panel, uses its own tab text.
            if (((control is Panel) == true) && (control is TabPage == false))
            {
                sectionData = new ModulePagePrintTableSection(control.Parent.Text);
            }
            else
            {
                sectionData = new ModulePagePrintTableSection(control.Text);
            }

            sectionData.AddHeader(
                VilleggioLocalization.getInstance().StringManager.GetString("Property"),
                HorizontalAlignment.Left);
            sectionData.AddHeader(
                VilleggioLocalization.getInstance().StringManager.GetString("Value"),
                HorizontalAlignment.Left);

            // An excluded or unprintable container is skipped with its whole subtree, since
            // recursion happens only after both checks pass.
            foreach (Control subItem in control.Controls)
            {
                if (excludedControl.Contains(subItem) == false)
                {
                    if (IsPrintableItem(subItem))
                    {
                        if ((subItem is GroupBox) || (subItem is Panel))
                        {
                            // Child sections are added to pageData before this section, so nested
                            // groups print ahead of their parent's own rows.
                            GetPrintTableSection(subItem, pageData, excludedControl);
                        }
                        else
                        {
                            List<PrintTableSubItem> data = GetPrintTableSubItem(subItem);
                            // Rows are kept only when they fill both header columns; an empty list
                            // from a label or an unmatched field is dropped.
                            if (data != null && data.Count == sectionData.HeaderCount)
                            {
                                sectionData.AddItem(new PrintTableItem(data.ToArray()));
                            }
                        }
                    }
                }
            }
            // Sections without rows are not printed, such as the tab control itself, whose
            // children are all tab pages.
            if (sectionData != null && sectionData.ItemCount > 0)
            {
                pageData.Add(sectionData);
            }
        }
        /// <summary>
        /// Print the data as <title:field_label, value:field_data>
        /// </summary>
        /// <param name="subItem"></param>
        /// <returns>List<PrintTableSubItem></returns>
        private List<PrintTableSubItem> GetPrintTableSubItem(Control subItem)
        {
            // Builds a two-cell row of caption and value, or returns an empty list when no caption
            // is found or the control is a Label.
            List<PrintTableSubItem> data = new List<PrintTableSubItem>();

            if (subItem is CustomCheckBoxListControl)
            {
                // The caption is the sibling whose name swaps the first three characters for lbl;
                // a control named cblDays would look for lblDays.
                String sLabel = "lbl" + subItem.Name.Substring(3, subItem.Name.Length - 3);
                foreach (Control control in subItem.Parent.Controls)
                {
                    if (control.Name.Equals(sLabel))
                    {
                        data.Add(new PrintTableSubItem(control.Text));
                        data.Add(new PrintTableSubItem(((CustomCheckBoxListControl)subItem).CheckBoxValues));
                        break;
                    }
                }
            }
            else if (subItem is CheckBox)
            {
                // Check boxes and radio buttons use their own text as caption and their checked
                // state as a boolean value.
                data.Add(new PrintTableSubItem(subItem.Text));
                data.Add(PrintTableSubItem.GetBooleanItem(((CheckBox)subItem).Checked));
            }
            else if (subItem is RadioButton)
            {
                data.Add(new PrintTableSubItem(subItem.Text));
                data.Add(PrintTableSubItem.GetBooleanItem(((RadioButton)subItem).Checked));
            }
            else if (!(subItem is Label))
            {
                // Other input controls pair the matching label's text with their own Text;
                // txtWifiKey looks for lblWifiKey among its siblings.
                String sLabel = "lbl" + subItem.Name.Substring(3, subItem.Name.Length - 3);
                foreach (Control control in subItem.Parent.Controls)
                {
                    if (control.Name.Equals(sLabel))
                    {
                        data.Add(new PrintTableSubItem(control.Text));
                        data.Add(new PrintTableSubItem(subItem.Text));
                        break;
                    }
                }
            }
            return data;
        }


        #endregion

        #region IPermissionPage Members

        /// <summary>
        /// Viewing and editing this page need the system options permissions.
        /// </summary>
        public override Permission PermissionToView
        {
            get { return Permission.SystemOptionsView; }
        }

        public override Permission PermissionToEdit
        {
            get { return Permission.SystemOptionsEdit; }
        }

        #endregion
    }
}
