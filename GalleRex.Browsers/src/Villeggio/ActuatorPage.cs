/*
 * Edits actuators through a grid and a detail group (name text box and area combo) that share one
 * ActuatorBindingSource, which the first LoadData call creates. Changes to the selection or to an
 * item refresh the delete button. Any list change re-syncs the page with the module's advanced
 * mode, which shows or hides the area column and controls. A sector-per-area change rebuilds the
 * area choices in both combos. Deleting only clears Connected, while regenerating the code asks
 * for confirmation and removes all radio sirens and actuators only when generation succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.PlantManagement.Users;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;
using GalleRex.Browsers.Villeggio.Bindings;
using GalleRex.Localization;
using GalleRex.Forms;

using GalleRex.Browsers.Villeggio.Pages;

namespace GalleRex.Browsers.Villeggio
{
    public partial class ActuatorPage : TabModulePage, IAdvancedModePage
    {
        #region Members: Bindigs DataSource
        /// <summary>
        /// Null until LoadData runs, so BindingActuator and IsBaseOperationModeCompatible would
        /// throw if used before then.
        /// </summary>
        private ActuatorBindingSource _sourceActuator;
        #endregion

        public ActuatorPage(BrowserModule module)
            : base(module, "ACT_Title", ModuleIcons.Attuatori)
       
        {
            // Must run before the next line, because cmbActuatorArea is created here;
            // ActuatorAreas is already filled, since field initializers run before any constructor
            // body.
            InitializeComponent();

            this.cmbActuatorArea.Items.AddRange(ActuatorAreas);
            
        }

        public override void InitPage()
        {
        	base.InitPage();

            // Every grid gets the key filter on its editing control, so keystrokes typed while
            // editing a cell go through DisplayCharacterFilter.
            for (int i = 0; i < this.grids.Length; i++)
                grids[i].EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(DisplayCharacterFilter.AddKeyFilterToControl);
        }


        protected override void  AddColumns()
        {
        	DataGridViewColumn dataCol = null;

            //1
            dataCol = grids[0].AddTextBoxColumn("lblActuatorName");
            // The limit of 16 matches txtActuatorName.MaxLength, so a name is limited the same way
            // in the grid and in the detail box.
            dataCol.DataPropertyName = "Name";
            ((DataGridViewTextBoxColumn)dataCol).MaxInputLength = 16;

            //2
            dataCol = grids[0].AddTextBoxColumn("chkActuatorConnected");
            // Read-only, since the connected state changes only through the delete button, which
            // sets Connected to false.
            dataCol.DataPropertyName = "ActuatorConnectedAsString";
            dataCol.ReadOnly = true;

            //3
            dataCol = grids[0].AddComboBoxColumn("AP_Areas");
            dataCol.DataPropertyName = "Area";
            // BindingActuator_SectorPerAreaChanged finds this column through Columns["Area"] to
            // replace its items, so this name and that lookup must stay the same.
            dataCol.Name = "Area";
            ((DataGridViewComboBoxColumn)dataCol).Items.AddRange(ActuatorAreas);
        }
        
        /// <summary>
        /// Default choices for the four-area layout: areas "1" to "4" have values 0 to 3, and the
        /// localized system actuator entry has value 4, which every scenario keeps.
        /// </summary>
        public Localization.StringItem[] ActuatorAreas = new Localization.StringItem[]
        {
            new Localization.StringItem("1", (byte)0 ) ,
            new Localization.StringItem("2", (byte)1 ) ,
            new Localization.StringItem("3", (byte)2 ) ,
            new Localization.StringItem("4", (byte)3 ) ,
            new Localization.StringItem(VilleggioLocalization.getInstance().StringManager , "AP_SystemActuator" , (byte)4 )
        };

        public override void LoadData()
        {
            base.LoadData();

            // Guards against repeat calls, so handlers are subscribed and bindings added only
            // once, however many times LoadData runs.
            if (_sourceActuator == null)
            {
                //---------Actuators---------
                this._sourceActuator = new ActuatorBindingSource(this.Module);
                this._sourceActuator.BindingComplete += new BindingCompleteEventHandler(_sourceActuator_BindingComplete);
                this._sourceActuator.ListChanged += new ListChangedEventHandler(_sourceActuator_ListChanged);
                // BindingActuator reads _sourceActuator.DataSource, so it works only from the
                // assignment above onward.
                this.BindingActuator.ItemChanged += new EventHandler(BindingActuator_ItemChanged);
                this.BindingActuator.SectorPerAreaChanged += new EventHandler(BindingActuator_SectorPerAreaChanged);
                this.grids[0].SelectionChanged += new EventHandler(ActuatorPage_SelectionChanged);
                // The grid and the detail controls share this source, so the grid's current row
                // decides which item the text box and combo show.
                this.grids[0].DataSource = this._sourceActuator;


                this.txtActuatorName.DataBindings.Add("Text", this._sourceActuator, "Name", true, DataSourceUpdateMode.OnPropertyChanged);
                // Binds the combo's SelectedData to the item's Area; the byte values of the area
                // items are what get stored.
                this.cmbActuatorArea.DataBindings.Add("SelectedData", this._sourceActuator, "Area", true, DataSourceUpdateMode.OnPropertyChanged);
                              
                // The group box caption follows the current item's GroupBox property.
                this.groupActuatorManage.DataBindings.Add("Text", this._sourceActuator, "GroupBox", true, DataSourceUpdateMode.OnPropertyChanged);

            }
        }


        private ActuatorList BindingActuator
        {
            get { return (ActuatorList)_sourceActuator.DataSource; }
        }

        public bool IsAdvancedOperationMode { get; set; }
        public bool IsBaseOperationModeCompatible
        {
            get { return BindingActuator.IsBaseOperationModeCompatible; }
            set { BindingActuator.IsBaseOperationModeCompatible = value; }
        }
        
        private void _sourceActuator_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Any change in the list, including an item edit, re-checks the module's operation
            // mode.
            this.OnModuleOperationModeChanged();
        }
        
        private void BindingActuator_SectorPerAreaChanged(object sender, EventArgs e)
        {   
            // Area4Sector4 gives four areas, Area2Sector8 two and Area1Sector16 one, each plus the
            // system entry with value 4. Any other type leaves ActuatorAreas as it was, and the
            // combos below are refilled with it.
            switch (((VilleggioSetupDataV8)Module.Setup.Setup).SectorPerAreaType)
            {
                case ScenarioType.Area4Sector4:
                    ActuatorAreas = new Localization.StringItem[]
                    {
                        new Localization.StringItem("1", (byte)0 ) ,
                        new Localization.StringItem("2", (byte)1 ) , 
                        new Localization.StringItem("3", (byte)2 ) , 
                        new Localization.StringItem("4", (byte)3 ) , 
                        new Localization.StringItem(VilleggioLocalization.getInstance().StringManager , "AP_SystemActuator" , (byte)4 )
                    };
                    break;

                case ScenarioType.Area2Sector8:
                    ActuatorAreas = new Localization.StringItem[]
                    {
                        new Localization.StringItem("1", (byte)0 ) ,
                        new Localization.StringItem("2", (byte)1 ), 
                        new Localization.StringItem(VilleggioLocalization.getInstance().StringManager , "AP_SystemActuator" , (byte)4 )
                    };
                    break;

                case ScenarioType.Area1Sector16:
                    ActuatorAreas = new Localization.StringItem[]
                    {
                        new Localization.StringItem("1", (byte)0 ),
                        new Localization.StringItem(VilleggioLocalization.getInstance().StringManager , "AP_SystemActuator" , (byte)4 )
                    };
                    break;
            }

            this.cmbActuatorArea.Items.Clear();
            this.cmbActuatorArea.Items.AddRange(ActuatorAreas);

            // Clearing the items drops the combo's selection; ReadValue reads Area back from the
            // source so the matching entry in the new list is selected again.
            this.cmbActuatorArea.DataBindings[0].ReadValue();
            
            ((DataGridViewComboBoxColumn)this.grids[0].Columns["Area"]).Items.Clear();
            ((DataGridViewComboBoxColumn)this.grids[0].Columns["Area"]).Items.AddRange(ActuatorAreas);
        
        }

        void _sourceActuator_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteState == BindingCompleteState.Exception)
            {
                // Cancels the failed binding and sends the exception to OnDataError.
                e.Cancel = true;

                this.OnDataError(e.Exception);
            }
        }

        private void btnActuatorDelete_Click(object sender, EventArgs e)
        {
            // The row stays in the list; the actuator is only marked as not connected.
            if (this.grids[0].CurrentRow != null)
                this.BindingActuator[grids[0].CurrentRow.Index].Connected = false;
        }

        private void ActuatorPage_SelectionChanged(object sender, EventArgs e)
        {
            this.EnableControls();
        }
        
        private void BindingActuator_ItemChanged(object sender, EventArgs e)
        {
            this.EnableControls();
        }
        
        private void btnActuatorGenerateCode_Click(object sender, EventArgs e)
        {
            // GenerateCodeConfirm returns true only when the user answers Yes.
            if (this.GenerateCodeConfirm("SP_ReGenerateCodeConfirm") == true)  
            {
                // The sirens and actuators are removed only when code generation reports success.
                this.GenerateCode();
            }
        }

        private void OnModuleOperationModeChanged()
        {
            // The early return makes the ±50 height change happen once for each real mode change.
            // The page flag starts false, so a module already in advanced mode grows the group
            // from 180 to 230 on the first list change, and switching back shrinks it to 180.
            if (this.IsAdvancedOperationMode == base.Module.IsAdvancedOperationMode) return;

            this.IsAdvancedOperationMode = base.Module.IsAdvancedOperationMode;

            bool multiArea = base.Module.IsAdvancedOperationMode;
            // Column visibility is set only once the grid has columns.
            if (this.grids[0].Columns.Count > 0)
                this.grids[0].SetColumnVisibility("AP_Areas", multiArea, !multiArea);

            this.cmbActuatorArea.Visible  = multiArea;

            lblActuatorArea.Visible  = multiArea;
            
            if (multiArea)
               this.groupActuatorManage.Size = new Size(this.groupActuatorManage.Size.Width, this.groupActuatorManage.Size.Height + 50);     
            else
                this.groupActuatorManage.Size = new Size(this.groupActuatorManage.Size.Width, this.groupActuatorManage.Size.Height - 50); 

        }
        
        private void EnableControls()
        {
            // Delete is enabled only for a connected actuator; with no current row the button
            // keeps its previous state.
            if (this.grids[0].CurrentRow != null)
                this.btnActuatorDelete.Enabled = this.BindingActuator[grids[0].CurrentRow.Index].Connected;
        }
        
        private bool GenerateCodeConfirm(string key)
        {
            MessageBoxManaged msgBox = new MessageBoxManaged(this, this.StringManager);
            DialogResult result = msgBox.ShowMessageFromKey(key, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result == DialogResult.Yes)
                return true;

            return false;
        }
        
        private void GenerateCode()
        {
            // Actuators are deleted only after generation returns true; on failure the list is
            // left as it was.
            if (((VilleggioSetupDataV8)Module.Setup.Setup).SirenAndActuatorCode.GenerateCode())
            {
                base.Module.ManagedMsgBox.ShowMessageFromKey("SP_CodeGenerateOk", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.BindingActuator.DeleteAllRadioSirenAndActuator();
            }
            else
                base.Module.ManagedMsgBox.ShowMessageFromKey("SP_CodeGenerateError", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        public override Permission PermissionToView
        {
            get { return Permission.actuatorManagementView; }
        }

        public override Permission PermissionToEdit
        {
            get { return Permission.actuatorManagement; }
        }
    }
}
