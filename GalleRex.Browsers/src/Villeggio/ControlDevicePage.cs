/*
 * Edits control devices and their per-scenario area masks, through single-record controls and two
 * data grids on a tabbed module page. The constructor builds the designer controls and fills the
 * onboard keypad list. For the Compact, CompactNGTRX and Basic versions it removes two tabs, and
 * AddColumns makes the same version test and returns before adding any grid column. InitPage runs
 * the base class first, then hooks a key filter into every grid's editing controls and loads the
 * combo boxes from the shared item arrays below. grids[0] binds device properties such as Name,
 * Type, Address and the area maps, while grids[1] lists each device's permitted and proposed areas
 * per area number and passes current-cell changes to ScenarioPage_CurrentCellChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Modules.Pages;
using GalleRex.Forms;
using GalleRex.Localization;
using GalleRex.Localization.Controls;
using GalleRex.Browsers.Villeggio.Bindings;
using System.IO.Ports;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;
using GalleRex.Forms.DataGridViewColumns;

namespace GalleRex.Browsers.Villeggio
{
	#region ControlDevicePage
	public partial class ControlDevicePage : TabModulePage ,GalleRex.Browsers.Villeggio.Pages.IAdvancedModePage
	{
		#region private member
        /// <summary>
        /// Data sources for the device list and for the scenario settings of controls, board
        /// keypad, remote controls and SMS; the scenario sources start out null and must be
        /// assigned before any code reads them.
        /// </summary>
        private ControlDeviceBindingSource _sourceControlDevice;
        private ScenarioControlsBindingSource _scenarioControlsSource = null;
        private ScenarioSource _scenarioProperties = null;
        private ScenarioBoardKeypadControlSource _scenarioBoardKeypadSource = null;
        private ScenarioRemoteControlsSource _scenarioRemoteControlsSource = null;
        private ScenarioSmsSource _scenarioSmsSource = null;

        /// <summary>
        /// The constructor calls InitializeComponent before it touches any of these controls,
        /// starting with the onboard keypad combo box.
        /// </summary>
        private IContainer components;
        private Panel panel1;
        private Label lblControlDeviceName;
        private ExtendedTextBox txtControlDeviceName;
        private Label lblControlDeviceType;
        private Label lblControlDeviceAddress;
        private Label lblControlDevicePertinenceArea;
        private Label lblControlDevicePresentationArea;
        private ExtendedComboBox cmbControlDevicePertinenceArea;
        private ExtendedComboBox cmbControlDevicePresentationArea;
        private ExtendedComboBox cmbControlDeviceType;
        private CustomNumericUpDown numControlDeviceAddress;
        private GalleRex.Forms.CheckBoxListControl chkControlDevicePertinenceAreas;
        private CustomCheckBoxListControl chkControlDevicePertinenceSector;
        private System.Windows.Forms.Label lblControlDevicePertinenceSector;
        private System.Windows.Forms.Label lblControlDevicePertinenceAreas;
        private System.Windows.Forms.GroupBox groupControlDeviceKeypadOption;
        private System.Windows.Forms.GroupBox groupControlDeviceI8Option;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox gbControlsFlag;
        private ExtendedCheckBox chkControlsFlag1;
        private ExtendedCheckBox chkControlsFlag2;
        private ExtendedCheckBox chkControlsFlag6;
        private ExtendedCheckBox chkControlsFlag3;
        private System.Windows.Forms.GroupBox gbScenarioPredef;
        private ExtendedComboBox cmbPredefScenario;
        private ExtendedCheckBox chkControlsFlag4;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox gbProposedPart2;
        private System.Windows.Forms.Label lblProp2RcArea1;
        private CustomCheckBoxListControl chkProp2RcArea1;
        private CustomCheckBoxListControl chkProp2RcArea2;
        private CustomCheckBoxListControl chkProp2RcArea3;
        private System.Windows.Forms.Label lblProp2RcArea4;
        private CustomCheckBoxListControl chkProp2RcArea4;
        private System.Windows.Forms.Label lblProp2RcArea2;
        private System.Windows.Forms.Label lblProp2RcArea3;
        private System.Windows.Forms.GroupBox gbProposedPart1;
        private System.Windows.Forms.Label lblProp1RcArea1;
        private CustomCheckBoxListControl chkProp1RcArea1;
        private CustomCheckBoxListControl chkProp1RcArea2;
        private CustomCheckBoxListControl chkProp1RcArea3;
        private CustomCheckBoxListControl chkProp1RcArea4;
        private System.Windows.Forms.Label lblProp1RcArea2;
        private System.Windows.Forms.Label lblProp1RcArea3;
        private System.Windows.Forms.Label lblProp1RcArea4;
        private System.Windows.Forms.GroupBox gbPermissionRemoteCtrl;
        private System.Windows.Forms.Label lblPermRcArea1;
        private CustomCheckBoxListControl chkPermRcArea1;
        private CustomCheckBoxListControl chkPermRcArea2;
        private CustomCheckBoxListControl chkPermRcArea3;
        private CustomCheckBoxListControl chkPermRcArea4;
        private System.Windows.Forms.Label lblPermRcArea2;
        private System.Windows.Forms.Label lblPermRcArea3;
        private System.Windows.Forms.Label lblPermRcArea4;
        private System.Windows.Forms.GroupBox gbScenarioPredefRc;
        private System.Windows.Forms.Label lblPredefScenarioRc;
        private ExtendedComboBox cmbPredefScenarioRc;
        private System.Windows.Forms.GroupBox gbFlagInsRemoteCtrl;
        private ExtendedCheckBox chkRcFlag6;
        private ExtendedCheckBox chkRcFlag3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblProp2SmsArea1;
        private CustomCheckBoxListControl chkProp2SmsArea1;
        private CustomCheckBoxListControl chkProp2SmsArea2;
        private CustomCheckBoxListControl chkProp2SmsArea3;
        private System.Windows.Forms.Label lblProp2SmsArea4;
        private CustomCheckBoxListControl chkProp2SmsArea4;
        private System.Windows.Forms.Label lblProp2SmsArea2;
        private System.Windows.Forms.Label lblProp2SmsArea3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblProp1SmsArea1;
        private CustomCheckBoxListControl chkProp1SmsArea1;
        private CustomCheckBoxListControl chkProp1SmsArea2;
        private CustomCheckBoxListControl chkProp1SmsArea3;
        private CustomCheckBoxListControl chkProp1SmsArea4;
        private System.Windows.Forms.Label lblProp1SmsArea2;
        private System.Windows.Forms.Label lblProp1SmsArea3;
        private System.Windows.Forms.Label lblProp1SmsArea4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblPermSmsArea1;
        private CustomCheckBoxListControl chkPermSmsArea1;
        private CustomCheckBoxListControl chkPermSmsArea2;
        private CustomCheckBoxListControl chkPermSmsArea3;
        private CustomCheckBoxListControl chkPermSmsArea4;
        private System.Windows.Forms.Label lblPermSmsArea2;
        private System.Windows.Forms.Label lblPermSmsArea3;
        private System.Windows.Forms.Label lblPermSmsArea4;
        private System.Windows.Forms.GroupBox gbKeypad;
        private System.Windows.Forms.TabPage tabPage3;
        private ExtendedComboBox cmbControlDeviceOnboardKeypad;
        private System.Windows.Forms.Label lblControlDeviceOnboardKeypad;
        private System.Windows.Forms.GroupBox gbBoardKeypadFlag;
        private ExtendedCheckBox chkBkFlag4;
        private ExtendedCheckBox chkBkFlag1;
        private ExtendedCheckBox chkBkFlag2;
        private ExtendedCheckBox chkBkFlag6;
        private ExtendedCheckBox chkBkFlag3;
        private System.Windows.Forms.GroupBox gbProposedBoardKeypad;
        private System.Windows.Forms.Label lblPropBkArea1;
        private CustomCheckBoxListControl chkPropBkArea1;
        private CustomCheckBoxListControl chkPropBkArea2;
        private CustomCheckBoxListControl chkPropBkArea3;
        private CustomCheckBoxListControl chkPropBkArea4;
        private System.Windows.Forms.Label lblPropBkArea2;
        private System.Windows.Forms.Label lblPropBkArea3;
        private System.Windows.Forms.Label lblPropBkArea4;
        private System.Windows.Forms.GroupBox gbPermissionBoardKeypad;
        private System.Windows.Forms.Label lblPermBkArea1;
        private CustomCheckBoxListControl chkPermBkArea1;
        private CustomCheckBoxListControl chkPermBkArea2;
        private CustomCheckBoxListControl chkPermBkArea3;
        private CustomCheckBoxListControl chkPermBkArea4;
        private System.Windows.Forms.Label lblPermBkArea2;
        private System.Windows.Forms.Label lblPermBkArea3;
        private System.Windows.Forms.Label lblPermBkArea4;
        private System.Windows.Forms.GroupBox gbScenarioPredefBoardKeypad;
        private System.Windows.Forms.Label lblPredefScenarioBoardKeypad;
        private ExtendedComboBox cmbPredefScenarioBoardKeypad;
        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// Four entries pairing a display label with a ScenarioEnum value; InitPage adds this one
        /// array to the three predefined-scenario combo boxes (general, remote control and board
        /// keypad), so they always offer the same choices in the same order.
        /// </summary>
        private StringItem[] ScenarioItems = 
        {
            new StringItem("Scenario 1", ScenarioEnum.Scenario1),
            new StringItem("Scenario 2", ScenarioEnum.Scenario2),
            new StringItem("Scenario 3", ScenarioEnum.Scenario3),
            new StringItem("Scenario 4", ScenarioEnum.Scenario4)
        };
        /// <summary>
        /// Localized device types, looked up by resource key when the page instance is created; the
        /// same array feeds both cmbControlDeviceType and the Type combo column of grids[0], so
        /// both editors map a choice to the same ControlDeviceTypes value.
        /// </summary>
        public  StringItem[] ControlDeviceTypeItems = 
        {
            new StringItem(VilleggioLocalization.getInstance().StringManager,"lblControlDeviceNone", ControlDeviceTypes.None),
            new StringItem(VilleggioLocalization.getInstance().StringManager,"lblControlDeviceETRZenith", ControlDeviceTypes.ETRZenith),
            new StringItem(VilleggioLocalization.getInstance().StringManager,"lblControlDeviceNirvaMidas", ControlDeviceTypes.NirvaMidas),
            new StringItem(VilleggioLocalization.getInstance().StringManager,"lblControlDeviceI8", ControlDeviceTypes.I8)
        };
        /// <summary>
        /// Areas 1 to 4 are stored as 0x00 to 0x03, so the label is the stored byte plus one; 0x04
        /// is the localized system entry and 0xFF the not-available entry. The presentation and
        /// pertinence combo boxes and the Area and AreaI8 grid columns all share this list.
        /// </summary>
        public  StringItem[] PresentationAreaItems = 
        {
            new StringItem("1", (byte)0x00),
            new StringItem("2", (byte)0x01),
            new StringItem("3", (byte)0x02),
            new StringItem("4", (byte)0x03),
            new StringItem(VilleggioLocalization.getInstance().StringManager,"lblControlDeviceSystem", (byte)0x04),
            new StringItem(VilleggioLocalization.getInstance().StringManager,"lblControlDeviceNotAvailable", (byte)0xFF)
        };
        /// <summary>
        /// These are positions in PresentationAreaItems, not stored values: position 4 holds the
        /// system entry (byte 0x04), but position 5 holds the not-available entry, whose stored
        /// byte is 0xFF, so an index and its byte only match up to position 4.
        /// </summary>
        private Int32 _deviceSystemIndex = 0x04;
        private Int32 _deviceNotAvailable = 0x05; 

        /// <summary>
        /// Same first five entries as PresentationAreaItems but with a differently keyed system
        /// label and no not-available entry; only the onboard keypad combo box uses it, and it is
        /// filled in the constructor rather than in InitPage.
        /// </summary>
        public  StringItem[] OnboardPresentationAreaItems = 
        {
            new StringItem("1", (byte)0x00),
            new StringItem("2", (byte)0x01),
            new StringItem("3", (byte)0x02),
            new StringItem("4", (byte)0x03),
            new StringItem(VilleggioLocalization.getInstance().StringManager,"SO_SystemKeypad", (byte)0x04)
        };

        /// <summary>
        /// Fixed light grey, RGB 212,212,212.
        /// </summary>
        private readonly Color DISABLE_COLOR = Color.FromArgb(212, 212, 212);
		#endregion

		#region costructor/destructor


		/// <summary>
		/// The base class receives the owning module, the "CDP_Title" resource key and the module
		/// icon; Module is cast back to BrowserVilleggio to read its version.
		/// </summary>
		public ControlDevicePage(BrowserVilleggio module) : base(module, "CDP_Title", ModuleIcons.OrganiComando)
		{
			// Must come first: it creates the controls that the next lines fill and remove.
			InitializeComponent();
            cmbControlDeviceOnboardKeypad.Items.AddRange(OnboardPresentationAreaItems);
            // Compact, CompactNGTRX and Basic get no tabPage1 and tabPage2; AddColumns repeats
            // this exact three-way test, so any version added here must be added there too, or
            // grids would get columns on pages that are gone.
            if (((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.Compact || ((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.CompactNGTRX || ((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.Basic) 
			{
				this.tabControl.TabPages.Remove(this.tabPage1);
				this.tabControl.TabPages.Remove(this.tabPage2);
			}
		}
		#endregion

		#region override method
		/// <summary>
		/// Runs the base initialization, then configures the grids and the single-record editors.
		/// </summary>
		public override void InitPage()
		{
			// Called before the loop below, which reads grids and expects its entries to be ready.
			base.InitPage ();

            // For each grid, every editing control the grid shows is passed to
            // DisplayCharacterFilter.AddKeyFilterToControl, and MultiSelect is turned off so only
            // one row at a time can be selected.
            for (System.Int32 i = 0; i < grids.Length; ++i)
            {
                grids[i].EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(DisplayCharacterFilter.AddKeyFilterToControl);
                grids[i].MultiSelect = false;
            }
            // Sixteen characters, the same limit as MaxInputLength on the Name column of grids[0],
            // so a name accepted in one editor fits the other.
            txtControlDeviceName.MaxLength = 16;
            cmbControlDeviceType.Items.AddRange(ControlDeviceTypeItems);
            // Addresses run from 1 to 255 in steps of 1, matching the Address grid column; 0 is
            // below the minimum and so cannot be entered.
            numControlDeviceAddress.Minimum = 0x01;
            numControlDeviceAddress.Maximum = 0xFF;
            numControlDeviceAddress.Increment = 0x01;
            numControlDeviceAddress.TagToShow = "-";
            // AddRange appends to what the list already holds, so these combo boxes expect
            // InitPage to run once per page; a second run would list every entry twice.
            cmbControlDevicePresentationArea.Items.AddRange(PresentationAreaItems);
            // The pertinence combo box reuses the presentation-area list, including the system and
            // not-available entries.
            cmbControlDevicePertinenceArea.Items.AddRange(PresentationAreaItems);
            cmbPredefScenario.Items.AddRange(ScenarioItems);
            cmbPredefScenarioRc.Items.AddRange(ScenarioItems);
            cmbPredefScenarioBoardKeypad.Items.AddRange(ScenarioItems);
            
            
		}
		#endregion

        /// <summary>
        /// Adds the data-bound columns of both grids after the base class has added its own.
        /// </summary>
        protected override void AddColumns()
        {
            base.AddColumns();
            if (((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.Compact || ((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.CompactNGTRX || ((BrowserVilleggio)this.Module).VilleggioVersion == VilleggioVersion.Basic)
            {
                // Leaves both grids with only the base columns for the versions whose tabs the
                // constructor removed.
                return;
            } 
            // Reused for every column below; each DataPropertyName names the bound property the
            // column reads and writes, and Name is the key for finding the column later.
            DataGridViewColumn dgc = null;


            #region grids[0]

            // Device list: name, type, address, presentation area, area map, I8 area and I8 sector
            // map, all with equal FillWeight so they share the width evenly when the grid fills
            // it.
            dgc = grids[0].AddTextBoxColumn("lblControlDeviceName");
            dgc.DataPropertyName = "Name"; dgc.Name = "Name"; dgc.FillWeight = 100.0f;
            ((DataGridViewTextBoxColumn)dgc).MaxInputLength = 16;
            
            // AddComboBoxColumn returns the base column type, hence the casts to reach Items.
            dgc = grids[0].AddComboBoxColumn("lblControlDeviceType");
            dgc.DataPropertyName = "Type"; dgc.Name = "Type"; dgc.FillWeight = 100.0f;
            ((DataGridViewComboBoxColumn)dgc).Items.AddRange(ControlDeviceTypeItems);

            // Unlike the other columns, this one is built directly so its numeric limits can be
            // set before grids[0].AddColumn adds it with its label key.
            dgc = new CustomDataGridViewNumericColumn();
            dgc.DataPropertyName = "Address"; dgc.Name = "Address"; dgc.FillWeight = 100.0f;
            ((CustomDataGridViewNumericColumn)dgc).Minimum = 0x01;
            ((CustomDataGridViewNumericColumn)dgc).Maximum = 0xFF;
            ((CustomDataGridViewNumericColumn)dgc).Increment = 0x01;
            ((CustomDataGridViewNumericColumn)dgc).TagToShow = "-";

            grids[0].AddColumn(dgc, "lblControlDeviceAddress", false);

            // Stores the byte value of the chosen PresentationAreaItems entry, 0x00 to 0x04 or
            // 0xFF.
            dgc = grids[0].AddComboBoxColumn("lblControlDevicePresentationArea");
            dgc.DataPropertyName = "Area"; dgc.Name = "Area"; dgc.FillWeight = 100.0f;
            ((DataGridViewComboBoxColumn)dgc).Items.AddRange(PresentationAreaItems);
            
            dgc = grids[0].AddCheckBoxListColumn("lblControlDevicePertinenceAreas");
            dgc.DataPropertyName = "Map"; dgc.Name = "Map"; dgc.FillWeight = 100.0f;

            // Second area combo bound to AreaI8, offering the same list as the Area column.
            dgc = grids[0].AddComboBoxColumn("lblControlDevicePertinenceArea");
            dgc.DataPropertyName = "AreaI8"; dgc.Name = "AreaI8"; dgc.FillWeight = 100.0f;
            ((DataGridViewComboBoxColumn)dgc).Items.AddRange(PresentationAreaItems);

            // The sector map gets its item texts from BrowserVilleggio.GetHexValuesStringItems.
            dgc = grids[0].AddCheckBoxListColumn("lblControlDevicePertinenceSector");
            dgc.DataPropertyName = "MapI8"; dgc.Name = "MapI8"; dgc.FillWeight = 100.0f;
            ((DataGridViewCheckBoxListColumn)dgc).Text = BrowserVilleggio.GetHexValuesStringItems();
            
            #endregion
            #region grids[1]

            ((DataGridView)grids[1]).CurrentCellChanged += new EventHandler(this.ScenarioPage_CurrentCellChanged);
            // One row per device for scenario masks; the name is read-only here because it is
            // edited in grids[0], and FillWeight 120 applies equally to every column of this grid.
            dgc = grids[1].AddTextBoxColumn("lblControlDeviceName");
            dgc.DataPropertyName = "Name"; dgc.Name = "Name"; dgc.FillWeight = 120.0f;
            dgc.ReadOnly = true;

            // Permitted and proposed masks alternate for areas 1 to 4; only the two area-1 columns
            // set Text from GetHexValuesStringItems.
            dgc = grids[1].AddCheckBoxListColumn("maskPermittedArea1" );
            dgc.DataPropertyName = "PermittedArea1"; dgc.Name = "PermittedArea1"; dgc.FillWeight = 120.0f;
            ((DataGridViewCheckBoxListColumn)dgc).Text = BrowserVilleggio.GetHexValuesStringItems();

            dgc = grids[1].AddCheckBoxListColumn("maskProposedArea1");
            dgc.DataPropertyName = "ProposedArea1"; dgc.Name = "ProposedArea1"; dgc.FillWeight = 120.0f;
            ((DataGridViewCheckBoxListColumn)dgc).Text = BrowserVilleggio.GetHexValuesStringItems();

            dgc = grids[1].AddCheckBoxListColumn("maskPermittedArea2");
            dgc.DataPropertyName = "PermittedArea2"; dgc.Name = "PermittedArea2"; dgc.FillWeight = 120.0f;

            dgc = grids[1].AddCheckBoxListColumn("maskProposedArea2");
            dgc.DataPropertyName = "ProposedArea2"; dgc.Name = "ProposedArea2"; dgc.FillWeight = 120.0f;
            
            dgc = grids[1].AddCheckBoxListColumn("maskPermittedArea3");
            dgc.DataPropertyName = "PermittedArea3"; dgc.Name = "PermittedArea3"; dgc.FillWeight = 120.0f;

            dgc = grids[1].AddCheckBoxListColumn("maskProposedArea3");
            dgc.DataPropertyName = "ProposedArea3"; dgc.Name = "ProposedArea3"; dgc.FillWeight = 120.0f;

            dgc = grids[1].AddCheckBoxListColumn("maskPermittedArea4");
            dgc.DataPropertyName = "PermittedArea4"; dgc.Name = "PermittedArea4"; dgc.FillWeight = 120.0f;
       
            dgc = grids[1].AddCheckBoxListColumn("maskProposedArea4");
            dgc.DataPropertyName = "ProposedArea4"; dgc.Name = "ProposedArea4"; dgc.FillWeight = 120.0f;

            // Runs after every column of grids[1] exists.
            SetScenarioControlsColumnWidth();
            #endregion
        }
	} 
	#endregion
}
