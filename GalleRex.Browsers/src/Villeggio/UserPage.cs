/*
 * Edits the per-user part of a panel setup: name, keypad code, learned proximity-key/remote code,
 * option flags, permitted and proposed sectors per area, remote button actions and, for the two
 * NG-TRX versions, radio device options. One UserBindingSource, created once in LoadData, feeds
 * grids 0–3 (and grid 4 on NG-TRX versions) and the single-record controls on the first tab, so
 * they all share one current user. LoadData must have run before BindingUser or
 * IsBaseOperationModeCompatible is used, because both read through _sourceUser. Layout follows two
 * inputs: the module's advanced or base mode, applied on list changes, and the setup's
 * sectors-per-area scenario, applied when the UserList reports SectorPerAreaChanged. Focus changes
 * in the area grids widen the focused column, and printing reuses the grids' columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Forms;
using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.Printing;
using GalleRex.Browsers.Villeggio.Bindings;
using GalleRex.Browsers.Villeggio.Pages;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;
using GalleRex.Forms.DataGridViewColumns;
using GalleRex.Localization;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.PlantManagement.Users;
using System.Collections.Generic;

namespace GalleRex.Browsers.Villeggio
{
    public partial class UserPage : TabModulePage, IAdvancedModePage
    {
        /// <summary>
        /// Passes the module, the title key and the icon to the base page. Everything after
        /// InitializeComponent relies on the controls it creates.
        /// </summary>
        public UserPage(BrowserVilleggio module) : base(module, "UP_Title", ModuleIcons.UtentiCodiciOpzioni)
        {
            InitializeComponent();

            //set delle icone
            pictureBox1.Image = SystemIcons.Information.ToBitmap();
            // Information icons go beside the help and note labels (pictureBox1, 3, 5), and
            // warning icons go beside the fast-arm warning and the tx boost note (pictureBox2, 4).
            // pictureBox6 and pictureBox8 already get the NG-TRX logo from the designer.
            pictureBox2.Image = SystemIcons.Warning.ToBitmap();
            pictureBox3.Image = SystemIcons.Information.ToBitmap();
            pictureBox4.Image = SystemIcons.Warning.ToBitmap();
            pictureBox5.Image = SystemIcons.Information.ToBitmap();

            // Compact, Basic and Domo lose the NG-TRX devices tab. Any other version value keeps
            // it. Grid 4 gets its columns and data only for DomoNGTRX and CompactNGTRX, as
            // AddColumns and LoadData check.
            switch (((BrowserVilleggio)this.Module).VilleggioVersion)
            {
                case VilleggioVersion.Compact:
                case VilleggioVersion.Basic:
                case VilleggioVersion.Domo:
                     tabControl.TabPages.Remove(tabPage5);
                     break;
            }

            // Lets StringManager_LanguadeIDChanged reread the learned-code label when the language
            // changes. The event is hooked here, before LoadData has added that label's binding.
            StringManager.LanguadeIDChanged += new EventHandler(StringManager_LanguadeIDChanged);
        }

        /// <summary>
        /// The device setup text box is hidden in the designer and bound to DeviceSetupNGTRXString
        /// in LoadData, so this only reveals an already-bound value.
        /// </summary>
        public void EnableTestMode()
        {
            tbDeviceSetupNGTRX.Visible = true;
        }

        #region IModulePage Members
        //l'override evidenzia il fatto che l'inizializzazione qui è calcolata diversamente
        //rispetto alle altre pagine, per via della coppia di griglie
        public override void InitPage()
        {
            // The base call comes first. The loop below walks grids, which is declared in the base
            // page.
            base.InitPage();

            //configura le griglie
            for (int x = 0; x < grids.Length; x++)
            {
                // Each cell editor gets the character key filter when it opens. MultiSelect off
                // means one selected row per grid, so the selected-rows loop in EnableControls
                // normally sees a single row.
                grids[x].EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(DisplayCharacterFilter.AddKeyFilterToControl);
                grids[x].MultiSelect = false;
            }

            // Fills the tab-5 buzzer combo with the same three items the grid 4 buzzer column
            // uses. Its SelectedData is bound to RfBuzzerNGTRX in LoadData.
            cmbRfBuzzerNGTRX.Items.AddRange(UserBuzzerNGTRX);

            //aggiorna tutto quando la pagina diventa focalizzata
            this.Enter += new EventHandler(UserPage_Enter);
        }
        /// <summary>
        /// Builds the columns of the five grids: 0 holds user flags, 1 holds permitted and proposed
        /// sectors per area, 2 holds remote buttons 1 and 2, 3 holds the partial buttons, and 4
        /// holds NG-TRX devices. Grids 1–4 give every column an explicit Name because the width and
        /// visibility code looks them up by that name. EnableControls finds grid 0 columns by
        /// comparing Tag with the same keys passed here.
        /// </summary>
        protected override void AddColumns()
        {
            DataGridViewColumn col = null;

            //############################################################################
            //colonne per la griglia utenti
            col = grids[0].AddTextBoxColumn("lblUserName");
            // The 16-character limit matches txtUserName.MaxLength in the designer, so the grid
            // and the text box cap the name alike.
            col.DataPropertyName = "Name";
            ((DataGridViewTextBoxColumn)col).MaxInputLength = 16;

            // Read-only text. The code itself changes only through the modify and delete buttons.
            col = grids[0].AddTextBoxColumn("chkUserCodeExists");
            col.DataPropertyName = "UserCodeExistsAsString";
            col.ReadOnly = true;

            // EnableControls toggles ReadOnly on this column depending on whether every selected
            // user has a code.
            col = grids[0].AddCheckBoxColumn("chkUserEnableCode");
            col.DataPropertyName = "EnableCode";

            col = grids[0].AddCheckBoxColumn("chkUserMaintenance");
            col.DataPropertyName = "BasicMaintenance";

            col = grids[0].AddCheckBoxColumn("chkUserNoSms");
            col.DataPropertyName = "NoSMS";

            // This column and the next four, plus chkUserEnablePart, are advanced-mode columns
            // that OnModuleOperationModeChanged hides in base mode.
            col = grids[0].AddCheckBoxColumn("chkUserEnableAuthManagement");
            col.DataPropertyName = "EnableUserAuthManagement";

            col = grids[0].AddCheckBoxColumn("chkUserDenyArmAuth");
            col.DataPropertyName = "DenyArmAuth";

            col = grids[0].AddCheckBoxColumn("chkUserDenyDisarmAuth");
            col.DataPropertyName = "DenyDisarmAuth";

            col = grids[0].AddCheckBoxColumn("chkUserSimplyArm");
            col.DataPropertyName = "SimplyArmFor6ButtonKeypad";

            col = grids[0].AddCheckBoxColumn("chkUserEnableMaxSecurity");
            col.DataPropertyName = "EnableMaxSecurity";

            col = grids[0].AddCheckBoxColumn("chkUserEnablePart");
            col.DataPropertyName = "EnablePartialization";

            // Read-only view of the learned code type, the same property the learned-code label
            // shows on tab 1.
            col = grids[0].AddTextBoxColumn("UP_PitType");
            col.DataPropertyName = "PitCodeTypeAsString";
            col.ReadOnly = true;

            // Like chkUserEnableCode, EnableControls makes this column read-only unless every
            // selected user has an acquired learned code.
            col = grids[0].AddCheckBoxColumn("chkUserEnablePit");
            col.DataPropertyName = "EnablePit";

            //############################################################################
            //colonne per la griglia aree
            grids[1].CurrentCellChanged += new EventHandler(ScenarioPage_CurrentCellChanged);

            // Named "Name" so SetScenarioControlsColumnWidth can look it up. A weight of 1 is the
            // baseline all area widths are compared against.
            col = grids[1].AddTextBoxColumn("lblUserName");
            col.DataPropertyName = "Name";
            col.Name = "Name";
            col.FillWeight = 1;

            // Only the area-1 columns of grids 1–3 get their Text from
            // BrowserVilleggio.GetHexValuesStringItems(). The area 2–4 columns are added without
            // it.
            col = grids[1].AddCheckBoxListColumn("PermittedArea1");
            col.DataPropertyName = "PermittedArea1";
            col.Name = "PermittedArea1";
            col.FillWeight = 1;
            ((DataGridViewCheckBoxListColumn)col).Text = BrowserVilleggio.GetHexValuesStringItems();

            col = grids[1].AddCheckBoxListColumn("ProposedArea1");
            col.DataPropertyName = "ProposedArea1";
            col.Name = "ProposedArea1";
            col.FillWeight = 1;
            ((DataGridViewCheckBoxListColumn)col).Text = BrowserVilleggio.GetHexValuesStringItems();

            // Area 2–4 columns exist in every scenario. Their visibility is set later from the
            // mode and the sector scenario.
            col = grids[1].AddCheckBoxListColumn("PermittedArea2");
            col.DataPropertyName = "PermittedArea2";
            col.Name = "PermittedArea2";
            col.FillWeight = 1;

            col = grids[1].AddCheckBoxListColumn("ProposedArea2");
            col.DataPropertyName = "ProposedArea2";
            col.Name = "ProposedArea2";
            col.FillWeight = 1;

            col = grids[1].AddCheckBoxListColumn("PermittedArea3");
            col.DataPropertyName = "PermittedArea3";
            col.Name = "PermittedArea3";
            col.FillWeight = 1;

            col = grids[1].AddCheckBoxListColumn("ProposedArea3");
            col.DataPropertyName = "ProposedArea3";
            col.Name = "ProposedArea3";
            col.FillWeight = 1;

            col = grids[1].AddCheckBoxListColumn("PermittedArea4");
            col.DataPropertyName = "PermittedArea4";
            col.Name = "PermittedArea4";
            col.FillWeight = 1;

            col = grids[1].AddCheckBoxListColumn("ProposedArea4");
            col.DataPropertyName = "ProposedArea4";
            col.Name = "ProposedArea4";
            col.FillWeight = 1;

            //############################################################################
            //colonne per la griglia azione telecomando 1/2
            grids[2].CurrentCellChanged += new EventHandler(ScenarioPage_CurrentCellChanged);

            col = grids[2].AddTextBoxColumn("lblUserName");
            col.DataPropertyName = "Name";
            col.Name = "Name";
            col.FillWeight = 1;

            // Each button column offers the two arm/disarm items, with byte values 0 and 1, from
            // UserRemoteActionTypes.
            col = grids[2].AddComboBoxColumn("userActionButton1");
            col.DataPropertyName = "ActionButton1";
            col.Name = "ActionButton1";
            col.FillWeight = 1;
            ((DataGridViewComboBoxColumn)col).Items.AddRange(UserRemoteActionTypes);

            // Sectors for button 1 in area 1. Columns 2–4 follow the same visibility rules as the
            // area columns of grid 1.
            col = grids[2].AddCheckBoxListColumn("Remote1Area1");
            col.DataPropertyName = "Remote1Area1";
            col.Name = "Remote1Area1";
            col.FillWeight = 1;
            ((DataGridViewCheckBoxListColumn)col).Text = BrowserVilleggio.GetHexValuesStringItems();

            col = grids[2].AddCheckBoxListColumn("Remote1Area2");
            col.DataPropertyName = "Remote1Area2";
            col.Name = "Remote1Area2";
            col.FillWeight = 1;

            col = grids[2].AddCheckBoxListColumn("Remote1Area3");
            col.DataPropertyName = "Remote1Area3";
            col.Name = "Remote1Area3";
            col.FillWeight = 1;

            col = grids[2].AddCheckBoxListColumn("Remote1Area4");
            col.DataPropertyName = "Remote1Area4";
            col.Name = "Remote1Area4";
            col.FillWeight = 1;

            col = grids[2].AddComboBoxColumn("userActionButton2");
            col.DataPropertyName = "ActionButton2";
            col.Name = "ActionButton2";
            col.FillWeight = 1;
            ((DataGridViewComboBoxColumn)col).Items.AddRange(UserRemoteActionTypes);

            col = grids[2].AddCheckBoxListColumn("Remote2Area1");
            col.DataPropertyName = "Remote2Area1";
            col.Name = "Remote2Area1";
            col.FillWeight = 1;
            ((DataGridViewCheckBoxListColumn)col).Text = BrowserVilleggio.GetHexValuesStringItems();

            col = grids[2].AddCheckBoxListColumn("Remote2Area2");
            col.DataPropertyName = "Remote2Area2";
            col.Name = "Remote2Area2";
            col.FillWeight = 1;

            col = grids[2].AddCheckBoxListColumn("Remote2Area3");
            col.DataPropertyName = "Remote2Area3";
            col.Name = "Remote2Area3";
            col.FillWeight = 1;

            col = grids[2].AddCheckBoxListColumn("Remote2Area4");
            col.DataPropertyName = "Remote2Area4";
            col.Name = "Remote2Area4";
            col.FillWeight = 1;

            //############################################################################
            //colonne per la griglia azione telecomando parzializzazione 1/2
            grids[3].CurrentCellChanged += new EventHandler(ScenarioPage_CurrentCellChanged);

            col = grids[3].AddTextBoxColumn("lblUserName");
            col.DataPropertyName = "Name";
            col.Name = "Name";
            col.FillWeight = 1;

            // Partial buttons reuse the same arm/disarm item list as the plain remote buttons.
            col = grids[3].AddComboBoxColumn("userActionPartialButton1");
            col.DataPropertyName = "ActionPartialButton1";
            col.Name = "ActionPartialButton1";
            col.FillWeight = 1;
            ((DataGridViewComboBoxColumn)col).Items.AddRange(UserRemoteActionTypes);

            col = grids[3].AddCheckBoxListColumn("RemotePartial1Area1");
            col.DataPropertyName = "RemotePartial1Area1";
            col.Name = "RemotePartial1Area1";
            col.FillWeight = 1;
            ((DataGridViewCheckBoxListColumn)col).Text = BrowserVilleggio.GetHexValuesStringItems();

            col = grids[3].AddCheckBoxListColumn("RemotePartial1Area2");
            col.DataPropertyName = "RemotePartial1Area2";
            col.Name = "RemotePartial1Area2";
            col.FillWeight = 1;

            col = grids[3].AddCheckBoxListColumn("RemotePartial1Area3");
            col.DataPropertyName = "RemotePartial1Area3";
            col.Name = "RemotePartial1Area3";
            col.FillWeight = 1;

            col = grids[3].AddCheckBoxListColumn("RemotePartial1Area4");
            col.DataPropertyName = "RemotePartial1Area4";
            col.Name = "RemotePartial1Area4";
            col.FillWeight = 1;

            col = grids[3].AddComboBoxColumn("userActionPartialButton2");
            col.DataPropertyName = "ActionPartialButton2";
            col.Name = "ActionPartialButton2";
            col.FillWeight = 1;
            ((DataGridViewComboBoxColumn)col).Items.AddRange(UserRemoteActionTypes);

            col = grids[3].AddCheckBoxListColumn("RemotePartial2Area1");
            col.DataPropertyName = "RemotePartial2Area1";
            col.Name = "RemotePartial2Area1";
            col.FillWeight = 1;
            ((DataGridViewCheckBoxListColumn)col).Text = BrowserVilleggio.GetHexValuesStringItems();

            col = grids[3].AddCheckBoxListColumn("RemotePartial2Area2");
            col.DataPropertyName = "RemotePartial2Area2";
            col.Name = "RemotePartial2Area2";
            col.FillWeight = 1;

            col = grids[3].AddCheckBoxListColumn("RemotePartial2Area3");
            col.DataPropertyName = "RemotePartial2Area3";
            col.Name = "RemotePartial2Area3";
            col.FillWeight = 1;

            col = grids[3].AddCheckBoxListColumn("RemotePartial2Area4");
            col.DataPropertyName = "RemotePartial2Area4";
            col.Name = "RemotePartial2Area4";
            col.FillWeight = 1;

            //############################################################################
            //colonne per la griglia zone radio
            VilleggioVersion Vers = ((BrowserVilleggio)this.Module).VilleggioVersion;
            // Only DomoNGTRX and CompactNGTRX get grid 4 columns. LoadData binds grid 4 under the
            // same test, and EnableNGTRXControls repeats it before looking up grid 4 columns by
            // name.
            if (Vers == VilleggioVersion.DomoNGTRX || Vers == VilleggioVersion.CompactNGTRX)
            {
                // Grid 4 shares the focus handler of grids 1–3. That handler only resizes area
                // columns in grids 1–3.
                grids[4].CurrentCellChanged += new EventHandler(ScenarioPage_CurrentCellChanged);

                col = grids[4].AddTextBoxColumn("lblUserName");
                col.DataPropertyName = "Name";
                col.Name = "Name";

                // The NG-TRX flag, model and version columns are read-only and centred.
                col = grids[4].AddTextBoxColumn("NG-TRX");
                col.DataPropertyName = "IsRfNGTRXString";
                col.Name = "IsRfNGTRXString";
                col.ReadOnly = true;
                col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                col = grids[4].AddTextBoxColumn("GNR_MODEL");
                col.DataPropertyName = "RfModelNGTRX";
                col.Name = "RfModelNGTRX";
                col.ReadOnly = true;
                col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                col = grids[4].AddTextBoxColumn("GNR_VERSION");
                col.DataPropertyName = "RfVersionNGTRX";
                col.Name = "RfVersionNGTRX";
                col.ReadOnly = true;
                col.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // Whole-column ReadOnly is switched per current row by EnableNGTRXControls, so
                // only NG-TRX users can edit buzzer and boost.
                col = grids[4].AddComboBoxColumn("NGTRX_Buzzer");
                col.DataPropertyName = "RfBuzzerNGTRX";
                col.Name = "RfBuzzerNGTRX";
                ((DataGridViewComboBoxColumn)col).Items.AddRange(UserBuzzerNGTRX);

                col = grids[4].AddCheckBoxColumn("chkTxBoostNGTRX");
                col.DataPropertyName = "RfTxBoostNGTRX";
                col.Name = "RfTxBoostNGTRX";
            }
        }
        //l'override evidenzia il fatto che l'inizializzazione qui è calcolata diversamente
        //rispetto alle altre pagine, per via della griglia
        public override void LoadData()
        {
            // The base load runs first. The block below runs only while _sourceUser is null, so
            // handlers and DataBindings are added once and a later LoadData reuses the same
            // source.
            base.LoadData();

            //configura le sorgenti dati
            if (_sourceUser == null)
            {
                //inizializzazioni
                _sourceUser = new UserBindingSource(Module);
                // Binding errors are routed to BindingComplete, cancelled there and reported
                // through OnDataError.
                _sourceUser.BindingComplete += new BindingCompleteEventHandler(_sourceUser_BindingComplete);
                // ListChanged is the only caller of OnModuleOperationModeChanged, so the mode
                // layout is first applied when the bound list raises its first change.
                _sourceUser.ListChanged += new ListChangedEventHandler(_sourceUser_ListChanged);
                // BindingUser casts _sourceUser.DataSource to UserList. These two subscriptions
                // therefore depend on the UserBindingSource constructor having set that list.
                this.BindingUser.ItemChanged += new EventHandler(_bindingUser_ItemChanged);
                this.BindingUser.SectorPerAreaChanged += new EventHandler(BindingUser_SectorPerAreaChanged);

                //collega la sorgente dati alle tue griglia
                grids[0].SelectionChanged += new EventHandler(UserPage_SelectionChanged);
                // The SelectionChanged hook is attached before DataSource is set, so it is in
                // place when grid 0 first receives rows. Grids 0–3 share one source and one
                // current position: moving in any of them moves the record the tab-1 controls
                // show.
                grids[0].DataSource = _sourceUser;
                grids[1].DataSource = _sourceUser;
                grids[2].DataSource = _sourceUser;
                grids[3].DataSource = _sourceUser;

                VilleggioVersion Vers = ((BrowserVilleggio)this.Module).VilleggioVersion;
                if (Vers == VilleggioVersion.DomoNGTRX || Vers == VilleggioVersion.CompactNGTRX)
                {
                    // Grid 4 also shares the source, but its selection drives only the NG-TRX
                    // column locks.
                    grids[4].DataSource = _sourceUser;
                    grids[4].SelectionChanged += new EventHandler(UserPageNGTRX_SelectionChanged);
                }

                //collega i controlli al singolo record
                //fai qui i databindings senza dimenticarti di impostare DataSourceUpdateMode.OnPropertyChanged come ultimo parametro
                txtUserName.DataBindings.Add("Text", _sourceUser, "Name", true, DataSourceUpdateMode.OnPropertyChanged);

                // OnPropertyChanged writes each checkbox click straight into the current user,
                // without waiting for focus to leave the control.
                chkUserEnableCode.DataBindings.Add("Checked", _sourceUser, "EnableCode", true, DataSourceUpdateMode.OnPropertyChanged);
                chkUserEnablePart.DataBindings.Add("Checked", _sourceUser, "EnablePartialization", true, DataSourceUpdateMode.OnPropertyChanged);
                chkUserEnablePit.DataBindings.Add("Checked", _sourceUser, "EnablePit", true, DataSourceUpdateMode.OnPropertyChanged);
                chkUserMaintenance.DataBindings.Add("Checked", _sourceUser, "BasicMaintenance", true, DataSourceUpdateMode.OnPropertyChanged);
                chkUserNoSms.DataBindings.Add("Checked", _sourceUser, "NoSMS", true, DataSourceUpdateMode.OnPropertyChanged);
                // The only binding on lblUserPit, so it is DataBindings[0] when the language
                // handler rereads it.
                lblUserPit.DataBindings.Add("Text", _sourceUser, "PitCodeTypeAsString", true, DataSourceUpdateMode.OnPropertyChanged);

                //Check relativi alla gestione parzializzazioni da parte degli utenti e gestione avanzata inserimenti
                chkUserEnableAuthManagement.DataBindings.Add("Checked", _sourceUser, "EnableUserAuthManagement", true, DataSourceUpdateMode.OnPropertyChanged);
                chkUserDenyArmAuth.DataBindings.Add("Checked", _sourceUser, "DenyArmAuth", true, DataSourceUpdateMode.OnPropertyChanged);
                chkUserDenyDisarmAuth.DataBindings.Add("Checked", _sourceUser, "DenyDisarmAuth", true, DataSourceUpdateMode.OnPropertyChanged);
                chkUserSimplyArm.DataBindings.Add("Checked", _sourceUser, "SimplyArmFor6ButtonKeypad", true, DataSourceUpdateMode.OnPropertyChanged);
                chkUserEnableMaxSecurity.DataBindings.Add("Checked", _sourceUser, "EnableMaxSecurity", true, DataSourceUpdateMode.OnPropertyChanged);

                //Check relativi alla gestione parametri NG-TRX radio bidirezionale
                cmbRfBuzzerNGTRX.DataBindings.Add("SelectedData", _sourceUser, "RfBuzzerNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                // Enabled follows IsRfNGTRX, so the combo and the checkbox can be edited only for
                // a user whose device is NG-TRX. This mirrors the grid 4 ReadOnly switching.
                cmbRfBuzzerNGTRX.DataBindings.Add("Enabled", _sourceUser, "IsRfNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                chkTxBoostNGTRX.DataBindings.Add("Checked", _sourceUser, "RfTxBoostNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                chkTxBoostNGTRX.DataBindings.Add("Enabled", _sourceUser, "IsRfNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                lblUserRfModelNGTRX.DataBindings.Add("Text", _sourceUser, "RfModelNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                lblUserRfVersionNGTRX.DataBindings.Add("Text", _sourceUser, "RfVersionNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                // The info panel shows only for NG-TRX users. Its note and warning icon also need
                // EnableRfTxBoostNGTRX, because a child stays hidden while its parent panel is
                // hidden.
                pnlInformationNGTRX.DataBindings.Add("Visible", _sourceUser, "IsRfNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                lblInformationTxBoostNGTRX.DataBindings.Add("Visible", _sourceUser, "EnableRfTxBoostNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
                pictureBox4.DataBindings.Add("Visible", _sourceUser, "EnableRfTxBoostNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);

                // Bound even while hidden, so EnableTestMode shows the current value at once.
                tbDeviceSetupNGTRX.DataBindings.Add("Text", _sourceUser, "DeviceSetupNGTRXString", true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }
        #endregion
        #region IAdvancedModePage implementation

        /// <summary>
        /// Set from the module by OnModuleOperationModeChanged and read by
        /// BindingUser_SectorPerAreaChanged to decide whether area 2–4 columns show.
        /// </summary>
        public bool IsAdvancedOperationMode
        {
            get; set;
        }

        /// <summary>
        /// Stored on the UserList rather than on the page. Reading or writing it before LoadData
        /// has created _sourceUser dereferences null.
        /// </summary>
        public bool IsBaseOperationModeCompatible
        {
            get
            {
                return BindingUser.IsBaseOperationModeCompatible;
            }
            set
            {
                this.BindingUser.IsBaseOperationModeCompatible = value;
            }
        }

        #endregion
        #region private members
        //inizializza la colonna della griglia che mostra la visibilità dei settori per ogni utente
        private void SetScenarioControlsColumnWidth()
        {
            //la griglia utenti/aree
            //prima di tutto applica fillWeight 1 ad ogni colonna
            this.grids[1].Columns["Name"].FillWeight = 1;
            // Puts every area column of grids 1–3 back to weight 1 so that
            // ScenarioPage_CurrentCellChanged can then widen only the focused column. This also
            // replaces the weights of 2 or 5 that BindingUser_SectorPerAreaChanged gave to the
            // visible area columns.
            this.grids[1].Columns["PermittedArea1"].FillWeight = 1;
            this.grids[1].Columns["ProposedArea1"].FillWeight = 1;
            this.grids[1].Columns["PermittedArea2"].FillWeight = 1;
            this.grids[1].Columns["ProposedArea2"].FillWeight = 1;
            this.grids[1].Columns["PermittedArea3"].FillWeight = 1;
            this.grids[1].Columns["ProposedArea3"].FillWeight = 1;
            this.grids[1].Columns["PermittedArea4"].FillWeight = 1;
            this.grids[1].Columns["ProposedArea4"].FillWeight = 1;

            //griglia utenti/azioni telecomando
            //prima di tutto applica fillWeight 1 ad ogni colonna
            this.grids[2].Columns["Name"].FillWeight = 1;
            // Button columns and their area columns in grid 2 all go back to the same weight.
            this.grids[2].Columns["ActionButton1"].FillWeight = 1;
            this.grids[2].Columns["ActionButton2"].FillWeight = 1;
            this.grids[2].Columns["Remote1Area1"].FillWeight = 1;
            this.grids[2].Columns["Remote2Area1"].FillWeight = 1;
            this.grids[2].Columns["Remote1Area2"].FillWeight = 1;
            this.grids[2].Columns["Remote2Area2"].FillWeight = 1;
            this.grids[2].Columns["Remote1Area3"].FillWeight = 1;
            this.grids[2].Columns["Remote2Area3"].FillWeight = 1;
            this.grids[2].Columns["Remote1Area4"].FillWeight = 1;
            this.grids[2].Columns["Remote2Area4"].FillWeight = 1;

            //griglia utenti/azioni telecomando parzializzazione
            //prima di tutto applica fillWeight 1 ad ogni colonna
            this.grids[3].Columns["Name"].FillWeight = 1;
            // Same reset for the partial-button grid.
            this.grids[3].Columns["ActionPartialButton1"].FillWeight = 1;
            this.grids[3].Columns["ActionPartialButton2"].FillWeight = 1;
            this.grids[3].Columns["RemotePartial1Area1"].FillWeight = 1;
            this.grids[3].Columns["RemotePartial2Area1"].FillWeight = 1;
            this.grids[3].Columns["RemotePartial1Area2"].FillWeight = 1;
            this.grids[3].Columns["RemotePartial2Area2"].FillWeight = 1;
            this.grids[3].Columns["RemotePartial1Area3"].FillWeight = 1;
            this.grids[3].Columns["RemotePartial2Area3"].FillWeight = 1;
            this.grids[3].Columns["RemotePartial1Area4"].FillWeight = 1;
            this.grids[3].Columns["RemotePartial2Area4"].FillWeight = 1;
        }
        
        //accesso all'oggetto raw
        private UserList BindingUser
        {
            // Rereads the data source on every access, so it always returns the list currently
            // behind _sourceUser. The row indexes used with it are grid row indexes.
            get
            {
                return (UserList)this._sourceUser.DataSource;
            }
        }
        //modalità per cui è stato applicato l'ultimo layout; null finché non è mai stato applicato
        private bool? _appliedAdvancedMode = null;
        /// <summary>
        /// Applies the base or advanced layout. It shows or hides six option checkboxes, resizes
        /// their group, and sets column visibility in grid 0 and the area columns of grids 1–3. The
        /// guard compares only the mode, so a scenario change with an unchanged mode is handled by
        /// BindingUser_SectorPerAreaChanged instead.
        /// </summary>
        private void OnModuleOperationModeChanged()
        {
            // Returns early when the layout was already applied for the module mode, so the layout
            // work below runs only the first time and when the mode really changes. This method
            // runs on every ListChanged event.
            if (_appliedAdvancedMode == Module.IsAdvancedOperationMode)
            {
                return;
            }
            // _appliedAdvancedMode starts null, and null compared with a bool is false, so the
            // first call always passes the guard and records the mode.
            _appliedAdvancedMode = Module.IsAdvancedOperationMode;
            // Mirrors the module mode into the page property that BindingUser_SectorPerAreaChanged
            // reads.
            IsAdvancedOperationMode = Module.IsAdvancedOperationMode;

            //modalita avanzata?
            bool isAdvancedMode = Module.IsAdvancedOperationMode;

            //scenario; 0 se 4 aree da 4, 1 se 2 aree da 8, 2 se 1 area da 16
            ScenarioType sectorType = ((VilleggioSetupDataV8)Module.Setup.Setup).SectorPerAreaType;

            // In base mode only chkUserMaintenance (y 29–67) and chkUserNoSms (y 73–111) remain.
            // Both fit inside the 240×129 group set below.
            chkUserEnablePart.Visible = isAdvancedMode;
            chkUserEnableAuthManagement.Visible = isAdvancedMode;
            chkUserDenyArmAuth.Visible = isAdvancedMode;
            chkUserDenyDisarmAuth.Visible = isAdvancedMode;
            chkUserSimplyArm.Visible = isAdvancedMode;
            chkUserEnableMaxSecurity.Visible = isAdvancedMode;

            // 549×215 holds both checkbox columns, whose right column starts at x 288 and is 259
            // wide.
            if (isAdvancedMode)
            {
                groupUserFlag.Size = new Size(549, 215);
            }
            else
            {
                groupUserFlag.Size = new Size(240, 129);
            }

            #region//### gestione griglia utenti visibilità colonne

            //la visibilità delle colonne che appartengono alla modalità avanzata va modificata
            //SOLO SE SONO OK le colonne
            if (grids[0].Columns.Count > 0)
            {
                // Grid 0 columns are touched only once AddColumns has created them. An empty grid
                // leaves visibility to the next mode change.
                grids[0].SetColumnVisibility("chkUserEnableAuthManagement", isAdvancedMode, !isAdvancedMode);
                grids[0].SetColumnVisibility("chkUserDenyArmAuth", isAdvancedMode, !isAdvancedMode);
                grids[0].SetColumnVisibility("chkUserDenyDisarmAuth", isAdvancedMode, !isAdvancedMode);
                grids[0].SetColumnVisibility("chkUserSimplyArm", isAdvancedMode, !isAdvancedMode);
                grids[0].SetColumnVisibility("chkUserEnableMaxSecurity", isAdvancedMode, !isAdvancedMode);
                grids[0].SetColumnVisibility("chkUserEnablePart", isAdvancedMode, !isAdvancedMode);
            }
            #endregion
            #region//### gestione griglia utenti/aree visibilità colonne

            //la visibilità delle colonne che appartengono alla modalità avanzata va modificata
            //SOLO SE SONO OK le colonne
            if (grids[1].Columns.Count > 0)
            {
                // In advanced mode area 2 shows unless the scenario is Area1Sector16, and areas
                // 3–4 show only for Area4Sector4. Example: Area2Sector8 shows the area 1 and 2
                // columns and hides 3 and 4. Base mode hides areas 2–4 in every scenario.
                if (isAdvancedMode)
                {
                    //aree comuni a tutti gli scenari
                    //2x8
                    grids[1].SetColumnVisibility("PermittedArea2", sectorType != ScenarioType.Area1Sector16, sectorType == ScenarioType.Area1Sector16);
                    grids[1].SetColumnVisibility("ProposedArea2", sectorType != ScenarioType.Area1Sector16, sectorType == ScenarioType.Area1Sector16);
                    //4x4
                    grids[1].SetColumnVisibility("PermittedArea3", sectorType == ScenarioType.Area4Sector4, sectorType != ScenarioType.Area4Sector4);
                    grids[1].SetColumnVisibility("ProposedArea3", sectorType == ScenarioType.Area4Sector4, sectorType != ScenarioType.Area4Sector4);
                    grids[1].SetColumnVisibility("PermittedArea4", sectorType == ScenarioType.Area4Sector4, sectorType != ScenarioType.Area4Sector4);
                    grids[1].SetColumnVisibility("ProposedArea4", sectorType == ScenarioType.Area4Sector4, sectorType != ScenarioType.Area4Sector4);
                }
                else
                {
                    //nascondi tutte le colonne delle aree oltre la 1 quando si è in modalità base
                    grids[1].SetColumnVisibility("PermittedArea2", false, true);
                    grids[1].SetColumnVisibility("ProposedArea2", false, true);
                    grids[1].SetColumnVisibility("PermittedArea3", false, true);
                    grids[1].SetColumnVisibility("ProposedArea3", false, true);
                    grids[1].SetColumnVisibility("PermittedArea4", false, true);
                    grids[1].SetColumnVisibility("ProposedArea4", false, true);
                }
            }
            #endregion
            #region//### gestione griglia utenti/azioni telecomando visibilità colonne

            //la visibilità delle colonne che appartengono alla modalità avanzata va modificata
            //SOLO SE SONO OK le colonne
            if (grids[2].Columns.Count > 0)
            {
                // Same rule for the remote button areas of grid 2.
                if (isAdvancedMode)
                {
                    //aree comuni a tutti gli scenari
                    //2x8
                    grids[2].SetColumnVisibility("Remote1Area2", sectorType != ScenarioType.Area1Sector16, sectorType == ScenarioType.Area1Sector16);
                    grids[2].SetColumnVisibility("Remote2Area2", sectorType != ScenarioType.Area1Sector16, sectorType == ScenarioType.Area1Sector16);
                    //4x4
                    grids[2].SetColumnVisibility("Remote1Area3", sectorType == ScenarioType.Area4Sector4, sectorType != ScenarioType.Area4Sector4);
                    grids[2].SetColumnVisibility("Remote2Area3", sectorType == ScenarioType.Area4Sector4, sectorType != ScenarioType.Area4Sector4);
                    grids[2].SetColumnVisibility("Remote1Area4", sectorType == ScenarioType.Area4Sector4, sectorType != ScenarioType.Area4Sector4);
                    grids[2].SetColumnVisibility("Remote2Area4", sectorType == ScenarioType.Area4Sector4, sectorType != ScenarioType.Area4Sector4);
                }
                else
                {
                    //nascondi tutte le colonne delle aree oltre la 1 quando si è in modalità base
                    grids[2].SetColumnVisibility("Remote1Area2", false, true);
                    grids[2].SetColumnVisibility("Remote2Area2", false, true);
                    grids[2].SetColumnVisibility("Remote1Area3", false, true);
                    grids[2].SetColumnVisibility("Remote2Area3", false, true);
                    grids[2].SetColumnVisibility("Remote1Area4", false, true);
                    grids[2].SetColumnVisibility("Remote2Area4", false, true);
                }
            }
            #endregion
            #region//### gestione griglia utenti/azioni telecomando visibilità colonne

            //la visibilità delle colonne che appartengono alla modalità avanzata va modificata
            //SOLO SE SONO OK le colonne
            if (grids[3].Columns.Count > 0)
            {
                // Same rule for the partial button areas of grid 3.
                if (isAdvancedMode)
                {
                    //aree comuni a tutti gli scenari
                    //2x8
                    grids[3].SetColumnVisibility("RemotePartial1Area2", sectorType != ScenarioType.Area1Sector16, sectorType == ScenarioType.Area1Sector16);
                    grids[3].SetColumnVisibility("RemotePartial2Area2", sectorType != ScenarioType.Area1Sector16, sectorType == ScenarioType.Area1Sector16);
                    //4x4
                    grids[3].SetColumnVisibility("RemotePartial1Area3", sectorType == ScenarioType.Area4Sector4, sectorType != ScenarioType.Area4Sector4);
                    grids[3].SetColumnVisibility("RemotePartial2Area3", sectorType == ScenarioType.Area4Sector4, sectorType != ScenarioType.Area4Sector4);
                    grids[3].SetColumnVisibility("RemotePartial1Area4", sectorType == ScenarioType.Area4Sector4, sectorType != ScenarioType.Area4Sector4);
                    grids[3].SetColumnVisibility("RemotePartial2Area4", sectorType == ScenarioType.Area4Sector4, sectorType != ScenarioType.Area4Sector4);
                }
                else
                {
                    //nascondi tutte le colonne delle aree oltre la 1 quando si è in modalità base
                    grids[3].SetColumnVisibility("RemotePartial1Area2", false, true);
                    grids[3].SetColumnVisibility("RemotePartial2Area2", false, true);
                    grids[3].SetColumnVisibility("RemotePartial1Area3", false, true);
                    grids[3].SetColumnVisibility("RemotePartial2Area3", false, true);
                    grids[3].SetColumnVisibility("RemotePartial1Area4", false, true);
                    grids[3].SetColumnVisibility("RemotePartial2Area4", false, true);
                }
            }
            #endregion
        }
        /// <summary>
        /// Each call returns a new all-false array whose length is the setup's SectorPerAreaValue,
        /// for example eight entries when that value is 8. No two users end up sharing one array.
        /// </summary>
        private bool[] NewSectorBitmap()
        {
            //dimensiona il vettore a seconda del valore
            bool[] newBitmap = new bool[((VilleggioSetupDataV8)Module.Setup.Setup).SectorPerAreaValue];

            for (int x = 0; x < newBitmap.Length; x++)
            {
                newBitmap[x] = false;
            }

            return newBitmap;
        }
        /// <summary>
        /// Runs on grid 4 selection changes. The version check keeps it away from grid 4 columns
        /// that AddColumns only creates for the NG-TRX versions.
        /// </summary>
        private void EnableNGTRXControls()
        {
            VilleggioVersion Vers = ((BrowserVilleggio)this.Module).VilleggioVersion;
            if (Vers == VilleggioVersion.DomoNGTRX || Vers == VilleggioVersion.CompactNGTRX)
            {
                //determina le abilitazioni secondo la volontà dell'utente
                if (grids[4].CurrentRow != null)
                {
                    // The grid row index is used directly as the index into the UserList.
                    int index = grids[4].CurrentRow.Index;

                    // ReadOnly is a column property, so the lock applies to the whole column and
                    // is recomputed each time the selected row changes.
                    grids[4].Columns["RfBuzzerNGTRX"].ReadOnly = !BindingUser[index].IsRfNGTRX;
                    grids[4].Columns["RfTxBoostNGTRX"].ReadOnly = !BindingUser[index].IsRfNGTRX;
                }
            }
        }
        //metodo per gestire operazioni di abilitazione/disabilitazione
        //orientate alla logica di business e non alla logica di presentazione
        private void EnableControls()
        {
            //determina le abilitazioni secondo la volontà dell'utente
            if (grids[0].CurrentRow != null)
            {
                // The first half follows the current row of grid 0 and drives the tab-1 buttons,
                // checkboxes and labels for that single user.
                int index = grids[0].CurrentRow.Index;

                //se il codice non è stato appreso non posso cancellarlo nè abilitarne l'uso
                btnUserPit.Enabled = !BindingUser[index].PitCodeType.Equals(PitCodeTypes.NotAcquired);
                chkUserEnablePit.Enabled = !BindingUser[index].PitCodeType.Equals(PitCodeTypes.NotAcquired);

                //se il codice utente non esiste non posso modificarlo nè abilitarne l'uso
                btnUserCodeDel.Enabled = BindingUser[index].UserCodeExists;
                chkUserEnableCode.Enabled = BindingUser[index].UserCodeExists;

                // The model label, version label and logo inside the learned-code group show only
                // for NG-TRX users.
                lblUserRfModelNGTRX.Visible = BindingUser[index].IsRfNGTRX;
                lblUserRfVersionNGTRX.Visible = BindingUser[index].IsRfNGTRX;
                pictureBox8.Visible = BindingUser[index].IsRfNGTRX;

                // The label starts at x 20. A width of 149 ends at x 169, before the model label
                // at x 192. A width of 275 reaches x 295 of the 313-wide group when those labels
                // are hidden. The delete button always copies the label's width.
                if (BindingUser[index].IsRfNGTRX)
                {
                    lblUserPit.Size = new System.Drawing.Size(149, lblUserPit.Height);
                }
                else
                {
                    lblUserPit.Size = new System.Drawing.Size(275, lblUserPit.Height);
                }
                btnUserPit.Size = new System.Drawing.Size(lblUserPit.Width, btnUserPit.Height);
            }

            // The second half works over every selected row and locks the grid 0 EnablePit and
            // EnableCode columns.
            if (grids[0].GetSelectedRows().Length > 0)
            {
                // isPitCodeTypeNotAcquired stays true only when no selected row is NotAcquired,
                // and isUserCodeExists stays true only when every selected row has a code.
                // Example: with two rows selected and one NotAcquired, the first flag becomes
                // false and the EnablePit column ends read-only.
                bool isPitCodeTypeNotAcquired = true;
                bool isUserCodeExists = true;

                //################################
                //modifica per supporto multiselect
                foreach (int row in grids[0].GetSelectedRows())
                {
                    if (BindingUser[row].PitCodeType.Equals(PitCodeTypes.NotAcquired))
                    {
                        isPitCodeTypeNotAcquired = false;
                    }

                    if (!BindingUser[row].UserCodeExists)
                    {
                        isUserCodeExists = false;
                    }
                }

                foreach (DataGridViewColumn col in grids[0].Columns)
                {
                    if (col.Tag.Equals("chkUserEnablePit"))
                    {
                        // The test only avoids a redundant write. Either way the column ends with
                        // ReadOnly equal to the negated flag.
                        if (((DataGridViewCheckBoxColumn)col).ReadOnly == isPitCodeTypeNotAcquired)
                        {
                            ((DataGridViewCheckBoxColumn)col).ReadOnly = !isPitCodeTypeNotAcquired;
                        }
                    }
                    else if (col.Tag.Equals("chkUserEnableCode"))
                    {
                        if (((DataGridViewCheckBoxColumn)col).ReadOnly == isUserCodeExists)
                        {
                            ((DataGridViewCheckBoxColumn)col).ReadOnly = !isUserCodeExists;
                        }
                    }
                }
            }
        }
        //aggiorna la lista degli ingressi
        private void UpdateRadioInput()
        {
            // Returns silently when there is no grid, no rows or no selected row. In that case the
            // list box keeps whatever it showed before.
            if (grids == null) return;
            if (grids.Length <= 0) return;
            if (grids[0].Rows == null) return;
            if (grids[0].SelectedRows.Count <= 0) return;

            lbRadioZones.Items.Clear();
            // User numbers in InputAssociatedUser are 1-based, so grid row 2 matches inputs whose
            // associated user is 3.
            int userNum = grids[0].SelectedRows[0].Index + 1;
            // Scans all 64 input slots of the setup.
            for (int index = 0; index < 64; index++)
            {
                if (((VilleggioSetupDataV8)Module.Setup.Setup).InputAssociatedUser[index] == userNum)
                {
                    // Shows the input as its 1-based number, a tab, and its name, for example 5
                    // followed by the name stored at index 4.
                    lbRadioZones.Items.Add((index + 1) + ".\t" + ((VilleggioSetupDataV8)Module.Setup.Setup).InputName[index].Value); //visualizza input 1, indice base 0
                }
            }
            // An empty result is replaced by the localized ZP_NoUser text, so the box is never
            // blank after a successful update.
            if (lbRadioZones.Items.Count == 0)
            {
                lbRadioZones.Items.Add(this.StringManager.GetString("ZP_NoUser"));
            }
        }
        //controllo degli errori
        private void _sourceUser_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Only exception states are handled. Cancel = true makes the binding reject the failed
            // value, and OnDataError reports it.
            if (e.BindingCompleteState == BindingCompleteState.Exception)
            {
                e.Cancel = true;
                OnDataError(e.Exception);
            }
        }
        private void _sourceUser_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Fires for every list change. The guard inside OnModuleOperationModeChanged keeps
            // this cheap when the mode is unchanged.
            this.OnModuleOperationModeChanged();
        }
        private void BindingUser_SectorPerAreaChanged(object sender, EventArgs e)
        {
            // Re-lays out the area columns of grids 1–3 for the new scenario. Area 1 is always
            // shown. Areas beyond it show only if the scenario has them and
            // IsAdvancedOperationMode is true. Weights are set to 1, 2 or 5 for four, two or one
            // areas. A scenario value outside the three cases changes nothing.
            ScenarioType sectorType = ((VilleggioSetupDataV8)Module.Setup.Setup).SectorPerAreaType;

            switch (sectorType)
            {
                // All four areas exist. Areas 2–4 follow the page's mode flag, and every area
                // column gets weight 1.
                case ScenarioType.Area4Sector4: //4 aree da 4 settori
                        grids[1].SetColumnVisibility("PermittedArea1", true, false);
                        grids[1].SetColumnVisibility("ProposedArea1", true, false);
                        grids[1].SetColumnVisibility("PermittedArea2", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[1].SetColumnVisibility("ProposedArea2", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[1].SetColumnVisibility("PermittedArea3", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[1].SetColumnVisibility("ProposedArea3", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[1].SetColumnVisibility("PermittedArea4", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[1].SetColumnVisibility("ProposedArea4", IsAdvancedOperationMode, !IsAdvancedOperationMode);

                        this.grids[1].Columns["PermittedArea1"].FillWeight = 1;
                        this.grids[1].Columns["ProposedArea1"].FillWeight = 1;
                        this.grids[1].Columns["PermittedArea2"].FillWeight = 1;
                        this.grids[1].Columns["ProposedArea2"].FillWeight = 1;
                        this.grids[1].Columns["PermittedArea3"].FillWeight = 1;
                        this.grids[1].Columns["ProposedArea3"].FillWeight = 1;
                        this.grids[1].Columns["PermittedArea4"].FillWeight = 1;
                        this.grids[1].Columns["ProposedArea4"].FillWeight = 1;

                        grids[2].SetColumnVisibility("Remote1Area1", true, false);
                        grids[2].SetColumnVisibility("Remote2Area1", true, false);
                        grids[2].SetColumnVisibility("Remote1Area2", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[2].SetColumnVisibility("Remote2Area2", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[2].SetColumnVisibility("Remote1Area3", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[2].SetColumnVisibility("Remote2Area3", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[2].SetColumnVisibility("Remote1Area4", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[2].SetColumnVisibility("Remote2Area4", IsAdvancedOperationMode, !IsAdvancedOperationMode);

                        this.grids[2].Columns["Remote1Area1"].FillWeight = 1;
                        this.grids[2].Columns["Remote2Area1"].FillWeight = 1;
                        this.grids[2].Columns["Remote1Area2"].FillWeight = 1;
                        this.grids[2].Columns["Remote2Area2"].FillWeight = 1;
                        this.grids[2].Columns["Remote1Area3"].FillWeight = 1;
                        this.grids[2].Columns["Remote2Area3"].FillWeight = 1;
                        this.grids[2].Columns["Remote1Area4"].FillWeight = 1;
                        this.grids[2].Columns["Remote2Area4"].FillWeight = 1;

                        grids[3].SetColumnVisibility("RemotePartial1Area1", true, false);
                        grids[3].SetColumnVisibility("RemotePartial2Area1", true, false);
                        grids[3].SetColumnVisibility("RemotePartial1Area2", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[3].SetColumnVisibility("RemotePartial2Area2", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[3].SetColumnVisibility("RemotePartial1Area3", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[3].SetColumnVisibility("RemotePartial2Area3", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[3].SetColumnVisibility("RemotePartial1Area4", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[3].SetColumnVisibility("RemotePartial2Area4", IsAdvancedOperationMode, !IsAdvancedOperationMode);

                        this.grids[3].Columns["RemotePartial1Area1"].FillWeight = 1;
                        this.grids[3].Columns["RemotePartial2Area1"].FillWeight = 1;
                        this.grids[3].Columns["RemotePartial1Area2"].FillWeight = 1;
                        this.grids[3].Columns["RemotePartial2Area2"].FillWeight = 1;
                        this.grids[3].Columns["RemotePartial1Area3"].FillWeight = 1;
                        this.grids[3].Columns["RemotePartial2Area3"].FillWeight = 1;
                        this.grids[3].Columns["RemotePartial1Area4"].FillWeight = 1;
                        this.grids[3].Columns["RemotePartial2Area4"].FillWeight = 1;
                    break;
                // Example: in base mode with fill sizing, grid 1 shows Name (weight 1) and the two
                // area-1 columns (weight 2 each), so each area column gets 2/5 of the fill width.
                case ScenarioType.Area2Sector8: //2 aree da 8 settori
                        grids[1].SetColumnVisibility("PermittedArea1", true, false);
                        grids[1].SetColumnVisibility("ProposedArea1", true, false);
                        grids[1].SetColumnVisibility("PermittedArea2", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[1].SetColumnVisibility("ProposedArea2", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[1].SetColumnVisibility("PermittedArea3", false, true);
                        grids[1].SetColumnVisibility("ProposedArea3", false, true);
                        grids[1].SetColumnVisibility("PermittedArea4", false, true);
                        grids[1].SetColumnVisibility("ProposedArea4", false, true);

                        this.grids[1].Columns["PermittedArea1"].FillWeight = 2;
                        this.grids[1].Columns["ProposedArea1"].FillWeight = 2;
                        this.grids[1].Columns["PermittedArea2"].FillWeight = 2;
                        this.grids[1].Columns["ProposedArea2"].FillWeight = 2;

                        grids[2].SetColumnVisibility("Remote1Area1", true, false);
                        grids[2].SetColumnVisibility("Remote2Area1", true, false);
                        grids[2].SetColumnVisibility("Remote1Area2", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[2].SetColumnVisibility("Remote2Area2", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[2].SetColumnVisibility("Remote1Area3", false, true);
                        grids[2].SetColumnVisibility("Remote2Area3", false, true);
                        grids[2].SetColumnVisibility("Remote1Area4", false, true);
                        grids[2].SetColumnVisibility("Remote2Area4", false, true);

                        this.grids[2].Columns["Remote1Area1"].FillWeight = 2;
                        this.grids[2].Columns["Remote2Area1"].FillWeight = 2;
                        this.grids[2].Columns["Remote1Area2"].FillWeight = 2;
                        this.grids[2].Columns["Remote2Area2"].FillWeight = 2;	

                        grids[3].SetColumnVisibility("RemotePartial1Area1", true, false);
                        grids[3].SetColumnVisibility("RemotePartial2Area1", true, false);
                        grids[3].SetColumnVisibility("RemotePartial1Area2", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[3].SetColumnVisibility("RemotePartial2Area2", IsAdvancedOperationMode, !IsAdvancedOperationMode);
                        grids[3].SetColumnVisibility("RemotePartial1Area3", false, true);
                        grids[3].SetColumnVisibility("RemotePartial2Area3", false, true);
                        grids[3].SetColumnVisibility("RemotePartial1Area4", false, true);
                        grids[3].SetColumnVisibility("RemotePartial2Area4", false, true);

                        this.grids[3].Columns["RemotePartial1Area1"].FillWeight = 2;
                        this.grids[3].Columns["RemotePartial2Area1"].FillWeight = 2;
                        this.grids[3].Columns["RemotePartial1Area2"].FillWeight = 2;
                        this.grids[3].Columns["RemotePartial2Area2"].FillWeight = 2;	
                        break;
                // One area of 16 sectors. Only the area-1 columns show, at weight 5, because they
                // carry the most sectors.
                case ScenarioType.Area1Sector16: //1 area da 16 settori
                        grids[1].SetColumnVisibility("PermittedArea1", true, false);
                        grids[1].SetColumnVisibility("ProposedArea1", true, false);
                        grids[1].SetColumnVisibility("PermittedArea2", false, true);
                        grids[1].SetColumnVisibility("ProposedArea2", false, true);
                        grids[1].SetColumnVisibility("PermittedArea3", false, true);
                        grids[1].SetColumnVisibility("ProposedArea3", false, true);
                        grids[1].SetColumnVisibility("PermittedArea4", false, true);
                        grids[1].SetColumnVisibility("ProposedArea4", false, true);

                        this.grids[1].Columns["PermittedArea1"].FillWeight = 5;
                        this.grids[1].Columns["ProposedArea1"].FillWeight = 5;

                        grids[2].SetColumnVisibility("Remote1Area1", true, false);
                        grids[2].SetColumnVisibility("Remote2Area1", true, false);
                        grids[2].SetColumnVisibility("Remote1Area2", false, true);
                        grids[2].SetColumnVisibility("Remote2Area2", false, true);
                        grids[2].SetColumnVisibility("Remote1Area3", false, true);
                        grids[2].SetColumnVisibility("Remote2Area3", false, true);
                        grids[2].SetColumnVisibility("Remote1Area4", false, true);
                        grids[2].SetColumnVisibility("Remote2Area4", false, true);

                        this.grids[2].Columns["Remote1Area1"].FillWeight = 5;
                        this.grids[2].Columns["Remote2Area1"].FillWeight = 5;

                        grids[3].SetColumnVisibility("RemotePartial1Area1", true, false);
                        grids[3].SetColumnVisibility("RemotePartial2Area1", true, false);
                        grids[3].SetColumnVisibility("RemotePartial1Area2", false, true);
                        grids[3].SetColumnVisibility("RemotePartial2Area2", false, true);
                        grids[3].SetColumnVisibility("RemotePartial1Area3", false, true);
                        grids[3].SetColumnVisibility("RemotePartial2Area3", false, true);
                        grids[3].SetColumnVisibility("RemotePartial1Area4", false, true);
                        grids[3].SetColumnVisibility("RemotePartial2Area4", false, true);

                        this.grids[3].Columns["RemotePartial1Area1"].FillWeight = 5;
                        this.grids[3].Columns["RemotePartial2Area1"].FillWeight = 5;
                        break;
            }
        }
        /// <summary>
        /// Hooked on grids 1–4, but whichever grid raises it, it processes grids 1, 2 and 3 in that
        /// order. A grid with no current cell ends the method, so the grids after it are left as
        /// the reset made them.
        /// </summary>
        private void ScenarioPage_CurrentCellChanged(object sender, EventArgs e)
        {
            //in base alla riga corrente imposta le con fillweight =2 o =1 alle colonne sul DGV che riguardano l'area corrente
            //diminuendune la dimensione a mano a mano che cambio
            //evidenzia la colonna che ha il focus

            if (grids[1].CurrentCell == null)
                return;

            // Resets everything to weight 1 first, so exactly one column per grid ends up widened.
            this.SetScenarioControlsColumnWidth();

            ScenarioType sectorType = ((VilleggioSetupDataV8)Module.Setup.Setup).SectorPerAreaType;
            // The widening grows with the sectors per area: 2 for four areas of 4, 3 for two areas
            // of 8, 8 for one area of 16.
            int editFillWeight = 0;

            switch (sectorType)
            {
                case ScenarioType.Area4Sector4: //4 aree da 4 settori
                    editFillWeight = 2;
                    break;
                case ScenarioType.Area2Sector8: //2 aree da 8 settori
                    editFillWeight = 3;
                    break;
                case ScenarioType.Area1Sector16: //1 area da 16 settori
                    editFillWeight = 8;
                    break;
            }

            //prendo la colonna corrente quella che ha il focus
            int pos = grids[1].CurrentCell.ColumnIndex;
            // Example: with Area2Sector8 and the focus on ProposedArea2 of grid 1, that column
            // gets weight 3 and the other area columns keep 1.
            string displayColumn = grids[1].Columns[pos].Name;

            // Only area columns are widened. Focus on the Name column leaves grid 1 at the reset
            // weights.
            switch (displayColumn)
            {
                //utenti/aree
                case "PermittedArea1":
                case "ProposedArea1":
                case "PermittedArea2":
                case "ProposedArea2":
                case "PermittedArea3":
                case "ProposedArea3":
                case "PermittedArea4":
                case "ProposedArea4":
                     this.grids[1].Columns[pos].FillWeight = editFillWeight;
                     break;
            }

            // Grid 2 is handled only when grid 1 had a current cell, because of the earlier
            // return.
            if (grids[2].CurrentCell == null)
                return;

            //prendo la colonna corrente quella che ha il focus
            pos = grids[2].CurrentCell.ColumnIndex;
            // The focused remote area column of grid 2 gets the same scenario weight. Focus on the
            // button combo columns widens nothing.
            string displayColumn1 = grids[2].Columns[pos].Name;

            switch (displayColumn1)
            {
                //utenti/azioni telecomando
                case "Remote1Area1":
                case "Remote2Area1":
                case "Remote1Area2":
                case "Remote2Area2":
                case "Remote1Area3":
                case "Remote2Area3":
                case "Remote1Area4":
                case "Remote2Area4":
                    this.grids[2].Columns[pos].FillWeight = editFillWeight;
                    break;
            }

            // Reached only when grids 1 and 2 both have a current cell.
            if (grids[3].CurrentCell == null)
                return;

            //prendo la colonna corrente quella che ha il focus
            pos = grids[3].CurrentCell.ColumnIndex;
            // Same widening for the focused partial-button area column of grid 3.
            string displayColumn2 = grids[3].Columns[pos].Name;

            switch (displayColumn2)
            {
                //utenti/azioni telecomando
                case "RemotePartial1Area1":
                case "RemotePartial2Area1":
                case "RemotePartial1Area2":
                case "RemotePartial2Area2":
                case "RemotePartial1Area3":
                case "RemotePartial2Area3":
                case "RemotePartial1Area4":
                case "RemotePartial2Area4":
                    this.grids[3].Columns[pos].FillWeight = editFillWeight;
                    break;
            }
        }
        //gestione eventi
        private void UserPage_Enter(object sender, EventArgs e)
        {
            // Rebuilds the radio input list from the setup every time focus enters the page.
            this.UpdateRadioInput();
        }
        private void UserPage_SelectionChanged(object sender, EventArgs e)
        {
            // Both the button states and the radio input list follow the user selected in grid 0.
            this.EnableControls();
            this.UpdateRadioInput();
        }
        private void UserPageNGTRX_SelectionChanged(object sender, EventArgs e)
        {
            // Grid 4 selection only relocks its buzzer and tx boost columns.
            this.EnableNGTRXControls();
        }
        //cambiando selezione sul dataGridView bisogna
        //abilitare e disabilitare alcuni controlli che hanno senso
        //solo sotto determinate condizioni
        private void _bindingUser_ItemChanged(object sender, EventArgs e)
        {
            // Recomputes button and column states when the UserList reports an item change, so
            // they track the edited record.
            this.EnableControls();
        }
        /// <summary>
        /// Rereads the PitCodeTypeAsString binding so the label text switches language. Before
        /// LoadData the label has no binding, DataBindings[0] throws, and the empty catch absorbs
        /// that along with any other failure.
        /// </summary>
        private void StringManager_LanguadeIDChanged(object sender, EventArgs e)
        {
            //aggiorna i valori in visualizzazione 
            try
            {
                ((Control)this.lblUserPit).DataBindings[0].ReadValue();
            }
            catch { }
        }
        //bottone cancella codice appreso
        private void btnUserPit_Click(object sender, EventArgs e)
        {
            // Acts on grid 0's current row only, without confirmation. EnableControls disables
            // this button while the code is NotAcquired.
            if (grids[0].CurrentRow != null)
            {
                BindingUser[grids[0].CurrentRow.Index].DeletePitCode();
            }
        }
        //bottone modifica codice utente
        private void btnUserCodeMod_Click(object sender, EventArgs e)
        {
            // The row index is captured before the modal dialog opens, so the code is stored on
            // the user who was current at that moment.
            if (grids[0].CurrentRow == null) return;

            int index = grids[0].CurrentRow.Index;

            //crea una dialog della giusta lunghezza
            UserCodeDialog dlg = new UserCodeDialog();
            // The dialog starts with an empty code and expects a 6-digit code.
            dlg.Code = new byte[0];
            dlg.CodeLength = 6;

            // Cancel leaves the user unchanged and shows no message.
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                byte[] code = dlg.Code;

                //devo verificare anche che il codice utente non sia già stato
                //assegnato a qualcun’altro perchè tutti i codici utente devono
                //essere distinti
                if (this.BindingUser[index].VerifyUniqueCode(code))
                {
                    // The code is written only after VerifyUniqueCode approves it. A duplicate
                    // shows UP_CodeNotUnique and keeps the old code.
                    this.BindingUser[index].UserCode = code;
                    Module.ManagedMsgBox.ShowMessageFromKey("UP_CodeModified", MessageBoxIcon.Asterisk);
                }
                else
                {
                    Module.ManagedMsgBox.ShowMessageFromKey("UP_CodeNotUnique", MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Deletes the current user's code without confirmation. The delete button is enabled only
        /// while UserCodeExists.
        /// </summary>
        private void btnUserCodeDel_Click(object sender, EventArgs e)
        {
            if (grids[0].CurrentRow != null)
            {
                BindingUser[grids[0].CurrentRow.Index].DeleteUserCode();
            }
        }
        /// <summary>
        /// Clears the sector assignments of every user whose keypad code and learned code are both
        /// disabled, after a Yes/No confirmation. Any answer other than Yes leaves the data
        /// untouched.
        /// </summary>
        private void btnUserClearNotActive_Click(object sender, EventArgs e)
        {
            if(Module.ManagedMsgBox.ShowMessageFromKey("UP_ClearNotActiveWarning", MessageBoxButtons.YesNo,MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            #region//### Cancella le aree associate all'utente

            // Only the permitted and proposed sector arrays are replaced. Remote button area
            // assignments and the user's other settings are left as they are.
            for (int row = 0; row < BindingUser.Count; row++)
            {
                //se non è abilitato nè codice nè telecomando
                if (!BindingUser[row].EnableCode && !BindingUser[row].EnablePit)
                {
                    //svuoto tutti i vettori dei settori, cioè devono rimanerci zeri e false
                    //è come cancellare tutto
                    BindingUser[row].PermittedArea1 = NewSectorBitmap();
                    BindingUser[row].ProposedArea1 = NewSectorBitmap();
                    // Areas are cleared only if the scenario uses them. Example: with
                    // Area2Sector8, areas 1 and 2 get fresh arrays and areas 3–4 keep their
                    // contents.
                    if (((VilleggioSetupDataV8)Module.Setup.Setup).SectorPerAreaType == ScenarioType.Area2Sector8 || ((VilleggioSetupDataV8)Module.Setup.Setup).SectorPerAreaType == ScenarioType.Area4Sector4)
                    {
                        BindingUser[row].ProposedArea2 = NewSectorBitmap();
                        BindingUser[row].PermittedArea2 = NewSectorBitmap();
                    }
                    if (((VilleggioSetupDataV8)Module.Setup.Setup).SectorPerAreaType == ScenarioType.Area4Sector4)
                    {
                        BindingUser[row].PermittedArea3 = NewSectorBitmap();
                        BindingUser[row].ProposedArea3 = NewSectorBitmap();
                        BindingUser[row].PermittedArea4 = NewSectorBitmap();
                        BindingUser[row].ProposedArea4 = NewSectorBitmap();
                    }
                }
            }
            #endregion
        }

        /*override PrintBase */
        public override List<PrintTableHeader> BuildPrintRowHeaders(int index)
        {
            // The index selects the grid to print. The header list starts with the number column
            // and then adds one entry per printable column, in grid order, so it lines up with
            // BuildPrintRowItem.
            List<PrintTableHeader> list = new List<PrintTableHeader>();

            //numero
            list.Add(new PrintTableHeader(VilleggioLocalization.getInstance().StringManager.GetString("GNR_Number"), HorizontalAlignment.Left));

            //colonne testo
            foreach (DataGridViewColumn col in grids[index].Columns)
            {
                // Printability depends only on the scenario. Columns hidden on screen in base mode
                // but valid for the scenario are still printed.
                if (IsPrintableColumn(col))
                {
                    list.Add(new PrintTableHeader(col));
                }
            }

            return list;
        }

        /// <summary>
        /// Produces one printed row for grid index and row rowIndex. Its entries follow the same
        /// number-then-printable-columns order as BuildPrintRowHeaders.
        /// </summary>
        public override List<PrintTableSubItem> BuildPrintRowItem(int index, int rowIndex)
        {
            List<PrintTableSubItem> list = new List<PrintTableSubItem>();
            // The row number is 1-based, so grid row 0 prints as 1.
            DataGridViewRow row = grids[index].Rows[rowIndex];

            //numero
            list.Add(new PrintTableSubItem((rowIndex + 1).ToString()));

            //colonne testo
            foreach (DataGridViewColumn col in grids[index].Columns)
            {
                if (IsPrintableColumn(col))
                {
                    // Boolean columns print through GetBooleanItem. Every other column prints its
                    // formatted cell text, so combo columns print the shown item text rather than
                    // the stored value.
                    if (col.ValueType == typeof(bool))
                    {
                        list.Add(PrintTableSubItem.GetBooleanItem((bool)row.Cells[col.Index].Value));
                    }
                    else
                    {
                        list.Add(new PrintTableSubItem(row.Cells[col.Index].FormattedValue.ToString()));
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Excludes area columns that the current scenario does not use. With Area4Sector4 or any
        /// other scenario value every column prints, and grid 0 and grid 4 columns always print.
        /// </summary>
        private bool IsPrintableColumn(DataGridViewColumn column)
        {
            //scenario
            ScenarioType sectorType = ((VilleggioSetupDataV8)Module.Setup.Setup).SectorPerAreaType;

            switch (sectorType)
            {
                //colonne fisse dipendenti dallo scenario
                case ScenarioType.Area2Sector8: //2 aree da 8 settori
                    // Two areas of 8: the area 3 and 4 columns of grids 1–3 are left out.
                    if(column.Name == "PermittedArea3" || column.Name == "ProposedArea3" || column.Name == "PermittedArea4" || column.Name == "ProposedArea4" ||
                       column.Name == "Remote1Area3" || column.Name == "Remote2Area3" || column.Name == "Remote1Area4" || column.Name == "Remote2Area4" ||
                       column.Name == "RemotePartial1Area3" || column.Name == "RemotePartial2Area3" || column.Name == "RemotePartial1Area4" || column.Name == "RemotePartial2Area4")
                    {
                        return false;
                    }
                    break;
                case ScenarioType.Area1Sector16: //1 area da 16 settori
                    // One area of 16: all area 2–4 columns of grids 1–3 are left out.
                    if(column.Name == "PermittedArea3" || column.Name == "ProposedArea3" || column.Name == "PermittedArea4" || column.Name == "ProposedArea4" ||
                       column.Name == "PermittedArea2" || column.Name == "ProposedArea2" || column.Name == "Remote1Area3" || column.Name == "Remote2Area3" ||
                       column.Name == "Remote1Area4" || column.Name == "Remote2Area4" || column.Name == "Remote1Area2" || column.Name == "Remote2Area2" ||
                       column.Name == "RemotePartial1Area3" || column.Name == "RemotePartial2Area3" || column.Name == "RemotePartial1Area4" || column.Name == "RemotePartial2Area4" ||
                       column.Name == "RemotePartial1Area2" || column.Name == "RemotePartial2Area2")
                    {
                        return false;
                    }
                    break;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Viewing this page requires Permission.View_UserPauseSvuota.
        /// </summary>
        public override Permission PermissionToView
        {
            get
            {
                return Permission.View_UserPauseSvuota;
            }
        }

        /// <summary>
        /// Editing this page requires Permission.Edit_UserPauseSvuota.
        /// </summary>
        public override Permission PermissionToEdit
        {
            get
            {
                return Permission.Edit_UserPauseSvuota;
            }
        }
    }
}
