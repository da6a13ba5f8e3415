/*
 * Edits a list of RS-485 devices through a grid and a detail panel that are both bound to one
 * Device485BindingSource, so each view edits the grid's current item. InitPage fills the type and
 * siren-output combos, and LoadData creates the binding source once and wires its events.
 * EnableControls runs on selection changes, item changes and Connected updates. It reads the
 * current item's Type, shows the matching output combo and dialog button, and narrows the address
 * range. The buttons open modal dialogs for the device at the current row's address, and copied
 * setups are kept in fields so they can be pasted into a later dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalleRex.Browsers.Villeggio.Pages;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;
using GalleRex.Localization;
using MultiDRX;
using MultiDRX.Devices485.Devices;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.PlantManagement.Users;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Villeggio.Bindings;
using GalleRex.Browsers.Forms;
using System.ComponentModel;
using GalleRex.Localization.Controls;
using GalleRex.Forms;
using GalleRex.Browsers.Villeggio.Properties;
using System.Text;

namespace GalleRex.Browsers.Villeggio
{
	/// <summary>
	/// Detail panel and grid for the RS-485 device list, with permissions given at the end of the
	/// class.
	/// </summary>
	public class Device485Page : TabModulePage, IAdvancedModePage
	{
		#region Variabili

        private IContainer components;
        private ExtendedTextBox txtDevice485Name;
        private Label lblDevice485Name;
        private Panel panel1;
        private Label lblDevice485Type;
        private ExtendedComboBox cmbDevice485Type;
        private Label lblControlDevicePertinenceAreas;
        private CheckBoxListControl chkDevice485PertAreas;
        /// <summary>
        /// Filled by InitPage with 16 items whose stored values are bytes 0 to 15.
        /// </summary>
        private List<StringItem> _siren485ParItems = new List<StringItem>();
        private ExtendedComboBox cmbSiren485Output;
        private Label lblOutputFunctionParameter;
        /// <summary>
        /// Disabled placeholder at the same location as the two output combos, shown when the type
        /// has neither siren nor power supply outputs.
        /// </summary>
        private ExtendedComboBox cmbDevice485Dummy;
        private Button buttonSiren485Form;
        private Label lblControlDeviceAddress;
        private CustomNumericUpDown numDevice485Address;
        private ExtendedComboBox cmbPowerSupply485Output;
        private Button buttonGatewayNGTRXForm;
        private Device485BindingSource _sourceDevice485Source;
        /// <summary>
        /// Read by EnableControls to enable the gateway button, and checked again by its click
        /// handler.
        /// </summary>
        private bool _connected;
        private Siren485FormPanel _siren485Form;
        /// <summary>
        /// Last siren setup copied from a siren dialog; it outlives the dialog, so it can be pasted
        /// into the dialog of another siren.
        /// </summary>
        private byte[] _siren485Setup;
        private Power485FormPanel _power485Form;
        /// <summary>
        /// Last power supply setup copied, kept across dialogs like the siren buffer.
        /// </summary>
        private byte[] _power485Setup;
        private Button buttonPower485Form;      

		/// <summary>
		/// The byte values 0, 1 and 2 are the Type codes that EnableControls tests; the constructor
		/// can add code 3.
		/// </summary>
		List<StringItem> TypeItems = new List<StringItem>()
		{
			new StringItem(VilleggioLocalization.getInstance().StringManager, "lblDevice485NoDevice", (byte)0),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "lblDevice485Siren", (byte)1),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "lblDevice485PowerSupply", (byte)2),
		};
		#endregion

		#region Abstract TabModulePage

		#region Constructor / Init / Dispose

        /// <summary>
        /// Casts the module to BrowserVilleggio, so any other module type throws here. Code 3 is
        /// appended to TypeItems in the constructor so that later copies of the list into the type
        /// combo and type column include it.
        /// </summary>
        public Device485Page(BrowserModule module)
			: base(module, "DV_Title", Resources.device485)
        {
            InitializeComponent();
            if (((BrowserVilleggio)module).VilleggioVersion == VilleggioVersion.DomoNGTRX)
                TypeItems.Add(new StringItem(VilleggioLocalization.getInstance().StringManager, "lblDevice485RadioHeadNGTRX", (byte)3));
        }

        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))components.Dispose();
			base.Dispose(disposing);
		}

        /// <summary>
        /// Designer layout: the three dialog buttons share location (410, 83) and the three
        /// parameter combos share (144, 208); EnableControls shows at most one of each at a time.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDevice485Name = new ExtendedTextBox();
            this.lblDevice485Name = new Label();
            this.panel1 = new Panel();
            this.buttonGatewayNGTRXForm = new Button();
            this.cmbPowerSupply485Output = new ExtendedComboBox();
            this.lblControlDeviceAddress = new Label();
            this.numDevice485Address = new CustomNumericUpDown();
            this.buttonSiren485Form = new Button();
            this.cmbDevice485Dummy = new ExtendedComboBox();
            this.cmbSiren485Output = new ExtendedComboBox();
            this.lblOutputFunctionParameter = new Label();
            this.lblControlDevicePertinenceAreas = new Label();
            this.chkDevice485PertAreas = new CheckBoxListControl();
            this.cmbDevice485Type = new ExtendedComboBox();
            this.lblDevice485Type = new Label();
            this.buttonPower485Form = new Button();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.numDevice485Address)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Size = new System.Drawing.Size(876, 776);
            this.splitContainer.SplitterDistance = 379;
            // 
            // tabControl
            // 
            this.tabControl.Size = new System.Drawing.Size(876, 393);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Size = new System.Drawing.Size(868, 367);
            this.tabPage1.Tag = "DV_Title";
            // 
            // txtDevice485Name
            // 
            this.txtDevice485Name.Location = new System.Drawing.Point(146, 48);
            this.txtDevice485Name.MaxLength = 16;
            this.txtDevice485Name.Name = "txtDevice485Name";
            this.txtDevice485Name.Size = new System.Drawing.Size(228, 20);
            this.txtDevice485Name.TabIndex = 1;
            // 
            // lblDevice485Name
            // 
            this.lblDevice485Name.Location = new System.Drawing.Point(19, 51);
            this.lblDevice485Name.Name = "lblDevice485Name";
            this.lblDevice485Name.Size = new System.Drawing.Size(86, 18);
            this.lblDevice485Name.TabIndex = 2;
            this.lblDevice485Name.Tag = "lblDevice485Name";
            this.lblDevice485Name.Text = "Nome";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.buttonPower485Form);
            this.panel1.Controls.Add(this.buttonGatewayNGTRXForm);
            this.panel1.Controls.Add(this.cmbPowerSupply485Output);
            this.panel1.Controls.Add(this.lblControlDeviceAddress);
            this.panel1.Controls.Add(this.numDevice485Address);
            this.panel1.Controls.Add(this.buttonSiren485Form);
            this.panel1.Controls.Add(this.cmbDevice485Dummy);
            this.panel1.Controls.Add(this.cmbSiren485Output);
            this.panel1.Controls.Add(this.lblOutputFunctionParameter);
            this.panel1.Controls.Add(this.lblControlDevicePertinenceAreas);
            this.panel1.Controls.Add(this.chkDevice485PertAreas);
            this.panel1.Controls.Add(this.cmbDevice485Type);
            this.panel1.Controls.Add(this.lblDevice485Type);
            this.panel1.Controls.Add(this.lblDevice485Name);
            this.panel1.Controls.Add(this.txtDevice485Name);
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(865, 365);
            this.panel1.TabIndex = 7;
            // 
            // buttonGatewayNGTRXForm
            // 
            this.buttonGatewayNGTRXForm.Location = new System.Drawing.Point(410, 83);
            this.buttonGatewayNGTRXForm.Name = "buttonGatewayNGTRXForm";
            this.buttonGatewayNGTRXForm.Size = new System.Drawing.Size(158, 28);
            this.buttonGatewayNGTRXForm.TabIndex = 80;
            this.buttonGatewayNGTRXForm.Tag = "buttonGatewayNGTRXForm";
            this.buttonGatewayNGTRXForm.Text = "Leggi versione";
            this.buttonGatewayNGTRXForm.UseVisualStyleBackColor = true;
            this.buttonGatewayNGTRXForm.Visible = false;
            this.buttonGatewayNGTRXForm.Click += new EventHandler(this.buttonGatewayNGTRXForm_Click);
            // 
            // cmbPowerSupply485Output
            // 
            this.cmbPowerSupply485Output.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPowerSupply485Output.FormattingEnabled = true;
            this.cmbPowerSupply485Output.Location = new System.Drawing.Point(144, 208);
            this.cmbPowerSupply485Output.Name = "cmbPowerSupply485Output";
            this.cmbPowerSupply485Output.SelectedData = null;
            this.cmbPowerSupply485Output.Size = new System.Drawing.Size(160, 21);
            this.cmbPowerSupply485Output.TabIndex = 79;
            // 
            // lblControlDeviceAddress
            // 
            this.lblControlDeviceAddress.Location = new System.Drawing.Point(19, 131);
            this.lblControlDeviceAddress.Name = "lblControlDeviceAddress";
            this.lblControlDeviceAddress.Size = new System.Drawing.Size(86, 18);
            this.lblControlDeviceAddress.TabIndex = 78;
            this.lblControlDeviceAddress.Tag = "lblControlDeviceAddress";
            this.lblControlDeviceAddress.Text = "Indirizzo";
            this.lblControlDeviceAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numDevice485Address
            // 
            this.numDevice485Address.Location = new System.Drawing.Point(146, 132);
            this.numDevice485Address.Name = "numDevice485Address";
            this.numDevice485Address.Size = new System.Drawing.Size(80, 20);
            this.numDevice485Address.TabIndex = 77;
            this.numDevice485Address.TagToShow = "";
            this.numDevice485Address.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // buttonSiren485Form
            // 
            this.buttonSiren485Form.Location = new System.Drawing.Point(410, 83);
            this.buttonSiren485Form.Name = "buttonSiren485Form";
            this.buttonSiren485Form.Size = new System.Drawing.Size(158, 28);
            this.buttonSiren485Form.TabIndex = 72;
            this.buttonSiren485Form.Tag = "buttonDevice485Form";
            this.buttonSiren485Form.Text = "Apri finestra di gestione";
            this.buttonSiren485Form.UseVisualStyleBackColor = true;
            this.buttonSiren485Form.Visible = false;
            this.buttonSiren485Form.Click += new EventHandler(this.buttonSiren485Form_Click);
            // 
            // cmbDevice485Dummy
            // 
            this.cmbDevice485Dummy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDevice485Dummy.Enabled = false;
            this.cmbDevice485Dummy.FormattingEnabled = true;
            this.cmbDevice485Dummy.Location = new System.Drawing.Point(144, 208);
            this.cmbDevice485Dummy.Name = "cmbDevice485Dummy";
            this.cmbDevice485Dummy.SelectedData = null;
            this.cmbDevice485Dummy.Size = new System.Drawing.Size(160, 21);
            this.cmbDevice485Dummy.TabIndex = 71;
            // 
            // cmbSiren485Output
            // 
            this.cmbSiren485Output.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSiren485Output.FormattingEnabled = true;
            this.cmbSiren485Output.Location = new System.Drawing.Point(144, 208);
            this.cmbSiren485Output.Name = "cmbSiren485Output";
            this.cmbSiren485Output.SelectedData = null;
            this.cmbSiren485Output.Size = new System.Drawing.Size(160, 21);
            this.cmbSiren485Output.TabIndex = 70;
            // 
            // lblOutputFunctionParameter
            // 
            this.lblOutputFunctionParameter.Location = new System.Drawing.Point(19, 211);
            this.lblOutputFunctionParameter.Name = "lblOutputFunctionParameter";
            this.lblOutputFunctionParameter.Size = new System.Drawing.Size(109, 16);
            this.lblOutputFunctionParameter.TabIndex = 69;
            this.lblOutputFunctionParameter.Tag = "lblDevice485Parameter";
            this.lblOutputFunctionParameter.Text = "Parametro";
            // 
            // lblControlDevicePertinenceAreas
            // 
            this.lblControlDevicePertinenceAreas.Location = new System.Drawing.Point(19, 171);
            this.lblControlDevicePertinenceAreas.Name = "lblControlDevicePertinenceAreas";
            this.lblControlDevicePertinenceAreas.Size = new System.Drawing.Size(121, 18);
            this.lblControlDevicePertinenceAreas.TabIndex = 68;
            this.lblControlDevicePertinenceAreas.Tag = "lblControlDevicePertinenceAreas";
            this.lblControlDevicePertinenceAreas.Text = "Aree di pertinenza";
            this.lblControlDevicePertinenceAreas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDevice485PertAreas
            // 
            this.chkDevice485PertAreas.ChechBoxText = new StringItem[4];
            this.chkDevice485PertAreas.CheckBoxAppearance = Appearance.Normal;
            this.chkDevice485PertAreas.CheckBoxValues = "1 2 3 4";
            this.chkDevice485PertAreas.CheckedColor = System.Drawing.Color.Red;
            this.chkDevice485PertAreas.FocusRectangleBorderSize = 2;
            this.chkDevice485PertAreas.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkDevice485PertAreas.Location = new System.Drawing.Point(146, 171);
            this.chkDevice485PertAreas.Name = "chkDevice485PertAreas";
            this.chkDevice485PertAreas.Size = new System.Drawing.Size(155, 22);
            this.chkDevice485PertAreas.TabIndex = 67;
            this.chkDevice485PertAreas.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkDevice485PertAreas.Value = new bool[] { true, true, true, true };
            this.chkDevice485PertAreas.Values = new bool[] { true, true, true, true };
            // 
            // cmbDevice485Type
            // 
            this.cmbDevice485Type.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDevice485Type.FormattingEnabled = true;
            this.cmbDevice485Type.Location = new System.Drawing.Point(146, 88);
            this.cmbDevice485Type.Name = "cmbDevice485Type";
            this.cmbDevice485Type.SelectedData = null;
            this.cmbDevice485Type.Size = new System.Drawing.Size(228, 21);
            this.cmbDevice485Type.TabIndex = 4;
            // 
            // lblDevice485Type
            // 
            this.lblDevice485Type.Location = new System.Drawing.Point(19, 91);
            this.lblDevice485Type.Name = "lblDevice485Type";
            this.lblDevice485Type.Size = new System.Drawing.Size(86, 18);
            this.lblDevice485Type.TabIndex = 3;
            this.lblDevice485Type.Tag = "lblDevice485Type";
            this.lblDevice485Type.Text = "Tipo";
            // 
            // buttonPower485Form
            // 
            this.buttonPower485Form.Location = new System.Drawing.Point(410, 83);
            this.buttonPower485Form.Name = "buttonPower485Form";
            this.buttonPower485Form.Size = new System.Drawing.Size(158, 28);
            this.buttonPower485Form.TabIndex = 81;
            this.buttonPower485Form.Tag = "buttonDevice485Form";
            this.buttonPower485Form.Text = "Apri finestra di gestione";
            this.buttonPower485Form.UseVisualStyleBackColor = true;
            this.buttonPower485Form.Visible = false;
            this.buttonPower485Form.Click += new EventHandler(this.buttonPower485Form_Click);
            // 
            // Device485Page
            // 
            this.Name = "Device485Page";
            this.Size = new System.Drawing.Size(876, 776);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.numDevice485Address)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Setting the value re-runs EnableControls, so the gateway button's Enabled state follows
        /// the connection.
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
                EnableControls();
            }
        }

        /// <summary>
        /// Row index of the first grid's current row, or -1 when there is no grid.
        /// </summary>
        public int SelectedSirenIndex
        {
            get
            {
                if (grids.Length < 1) return -1;
                if (grids[0] == null) return -1;
                return grids[0].CurrentRow.Index;
            }
        }

		public override void InitPage()
		{
			base.InitPage();

			#region Events Assignment - Grids

			#region Master

			// Attaches the display character filter to every editing control the grids show.
			foreach (DataGridView g in grids) g.EditingControlShowing += DisplayCharacterFilter.AddKeyFilterToControl;

			#endregion

			#endregion

            #region Init Controls

            // Starting range 1 to 254; EnableControls later lowers the minimum to 0 for type 0 and
            // the maximum to 3 for type 3.
            numDevice485Address.Minimum = 1;
            numDevice485Address.Maximum = 254;
            numDevice485Address.Increment = 1;
            numDevice485Address.TagToShow = "-";

            cmbDevice485Type.Items.AddRange(TypeItems.ToArray());

            // Each label gets a band of four: i = 0 gives 1 and 4, i = 1 gives 5 and 8, i = 15
            // gives 61 and 64, while the stored value stays i.
            for (int i = 0; i < 16; i++)
				_siren485ParItems.Add(new StringItem(StringManager.GetString("lblDevice485SirenOutput", 1 + (4*i), 4 + (4*i)), (byte)i));
			cmbSiren485Output.Items.AddRange(_siren485ParItems.ToArray());

            #endregion
		}

		/// <summary>
		/// The column Names "Address" and "Areas" are what EnableControls searches for, so renaming
		/// them stops its read-only and maximum updates.
		/// </summary>
		protected override void AddColumns()
		{
			DataGridViewColumn col = null;
			col = grids[0].AddTextBoxColumn("lblDevice485Name");
			col.DataPropertyName = "Name";
			col.Name = "Name";
            ((DataGridViewTextBoxColumn)col).MaxInputLength = 16;

            col = new CustomDataGridViewNumericColumn();
            col.DataPropertyName = "Address";
            col.Name = "Address";

            ((CustomDataGridViewNumericColumn)col).Minimum = 1;
            ((CustomDataGridViewNumericColumn)col).Maximum = 254;
            ((CustomDataGridViewNumericColumn)col).Increment = 1;
            ((CustomDataGridViewNumericColumn)col).TagToShow = "-";
            grids[0].AddColumn(col, "lblDevice485Address", false);
            
			col = grids[0].AddComboBoxColumn("lblDevice485Type");
			col.DataPropertyName = "Type";
			col.Name = "Type";
            ((DataGridViewComboBoxColumn)col).Items.AddRange(TypeItems.ToArray());

			// Shown as text only; the parameter is edited through the detail panel's output
			// combos.
			col = grids[0].AddTextBoxColumn("lblDevice485Parameter", true);
			col.DataPropertyName = "ParameterAsString";
			col.Name = "ParameterAsString";
			col.ReadOnly = true;
            col.FillWeight = 100;
            col = grids[0].AddCheckBoxListColumn("SP_Areas");
			col.DataPropertyName = "Areas";
			col.Name = "Areas";
		}

		/// <summary>
		/// The null check makes binding creation and event wiring happen once; a second
		/// DataBindings.Add for the same control property would throw.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData();
			if (_sourceDevice485Source == null)
			{
				_sourceDevice485Source = new Device485BindingSource(Module);

                _sourceDevice485Source.BindingComplete += new BindingCompleteEventHandler(_sourceDevice485_BindingComplete);
                // BindingDevice485 reads the new source's DataSource, so these subscriptions must
                // come after the source is created.
                BindingDevice485.ItemChanged += BindingDevice485_ItemChanged;
                BindingDevice485.OutputNameChanged += new EventHandler(BindingDevice485_OutputNameChanged);
                grids[0].DataSource = _sourceDevice485Source;
                grids[0].SelectionChanged += Device485Page_SelectionChanged;

                txtDevice485Name.DataBindings.Add("Text", _sourceDevice485Source, "Name", true, DataSourceUpdateMode.OnPropertyChanged);
                numDevice485Address.DataBindings.Add("Value", _sourceDevice485Source, "Address", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbDevice485Type.DataBindings.Add("SelectedData", _sourceDevice485Source, "Type", true, DataSourceUpdateMode.OnPropertyChanged);
                chkDevice485PertAreas.DataBindings.Add("Values", _sourceDevice485Source, "Areas", true, DataSourceUpdateMode.OnPropertyChanged);
                // Both output combos bind the same Parameter property; only the one visible for
                // the current type is meant for editing.
                cmbSiren485Output.DataBindings.Add("SelectedData", _sourceDevice485Source, "Parameter", true, DataSourceUpdateMode.OnPropertyChanged);
                cmbPowerSupply485Output.DataBindings.Add("SelectedData", _sourceDevice485Source, "Parameter", true, DataSourceUpdateMode.OnPropertyChanged);
            }
		}

        #endregion

        #endregion

        #region Interface IAdvancedModePage

        public bool IsAdvancedOperationMode { get; set; }
        /// <summary>
        /// Forwards to the device list, so it is usable only after LoadData has created the binding
        /// source.
        /// </summary>
        public bool IsBaseOperationModeCompatible
        {
            get
            {
                return BindingDevice485.IsBaseOperationModeCompatible;
            }
            set
            {
                BindingDevice485.IsBaseOperationModeCompatible = value;
            }
        }
        #endregion

        #region Eventi Controlli

        /// <summary>
        /// Valid only after LoadData; before that the source is null.
        /// </summary>
        private Device485List BindingDevice485
        {
            get { return (Device485List)_sourceDevice485Source.DataSource; }
        }

        void BindingDevice485_OutputNameChanged(object sender, EventArgs e)
        {
            FillOutputNameComboBox();
        }

        #region Binding

        /// <summary>
        /// On a conversion or parse failure the update is cancelled. For the type combo, the value
        /// is re-read from the item so the combo goes back to the stored type, and the exception is
        /// then reported through OnDataError.
        /// </summary>
        private void _sourceDevice485_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteState == BindingCompleteState.Exception)
            {
                e.Cancel = true;
                if (e.Binding.Control == cmbDevice485Type)
                {
                    e.Binding.ReadValue();
                }
                OnDataError(e.Exception);
            }
        }

        void BindingDevice485_ItemChanged(object sender, EventArgs e)
        {
            EnableControls();
        }

        private void Device485Page_SelectionChanged(object sender, EventArgs e)
        {
            EnableControls();
        }

        #endregion

        /// <summary>
        /// Replaces the power supply outputs with the list's current names, then re-reads the
        /// Parameter binding so the selection is restored against the new items.
        /// </summary>
        private void FillOutputNameComboBox()
        {
            cmbPowerSupply485Output.Items.Clear();
            cmbPowerSupply485Output.Items.AddRange(BindingDevice485.ParameterNameArray());
            cmbPowerSupply485Output.DataBindings[0].ReadValue();
        }

		/// <summary>
		/// Sets per-type visibility and ranges. Type 0 disables the address and areas and lowers
		/// the minimum to 0. Type 1 shows the siren combo and button, type 2 the power supply ones,
		/// and type 3 the gateway button with addresses 1 to 3. Any other Type value leaves all
		/// three flags true.
		/// </summary>
		private void EnableControls()
		{
			if (grids == null) return;
			if (grids.Length <= 0) return;
			if (grids[0] == null) return;

			bool enableSiren = true;
            bool enablePowerSupply485 = true;
            bool enableGatewayNGTRX = true;
            // Nothing is refreshed without a current row. It is reached from selection, item-change and
            // Connected updates.
            if (grids[0].CurrentRow == null) return;
            int selectedIndex = grids[0].CurrentRow.Index;
            if (BindingDevice485[selectedIndex].Type == 0)
            {
                enableSiren = false;
                enablePowerSupply485 = false;
                enableGatewayNGTRX = false;
            }
            if (BindingDevice485[selectedIndex].Type == 1)
            {
                enableSiren = true;
                enablePowerSupply485 = false;
                enableGatewayNGTRX = false;
            }
            if (BindingDevice485[selectedIndex].Type == 2)
            {
                enableSiren = false;
                enablePowerSupply485 = true;
                enableGatewayNGTRX = false;
            }
            if (BindingDevice485[selectedIndex].Type == 3)
            {
                enableSiren = false;
                enablePowerSupply485 = false;
                enableGatewayNGTRX = true;
            }

            // The address stays editable for every type except 0.
            numDevice485Address.Enabled = (enableSiren || enablePowerSupply485 || enableGatewayNGTRX);
            // Areas apply only to sirens and power supplies, so they are disabled for the gateway.
            chkDevice485PertAreas.Enabled = (enableSiren || enablePowerSupply485);

            if (buttonGatewayNGTRXForm.Visible != enableGatewayNGTRX) buttonGatewayNGTRXForm.Visible = enableGatewayNGTRX;
            // Unlike the other two buttons, the gateway button needs a live connection.
            buttonGatewayNGTRXForm.Enabled = Connected;

            if (buttonSiren485Form.Visible != enableSiren) buttonSiren485Form.Visible = enableSiren;
            buttonSiren485Form.Enabled = true;

            if (buttonPower485Form.Visible != enablePowerSupply485) buttonPower485Form.Visible = enablePowerSupply485;
            buttonPower485Form.Enabled = true;

            if (cmbSiren485Output.Visible != enableSiren) cmbSiren485Output.Visible = enableSiren;
            if (cmbPowerSupply485Output.Visible != enablePowerSupply485) cmbPowerSupply485Output.Visible = enablePowerSupply485;
            // The placeholder appears exactly when neither output combo is visible, so the
            // parameter slot never looks empty.
            if (cmbDevice485Dummy.Visible != (!enableSiren && !enablePowerSupply485)) cmbDevice485Dummy.Visible = !enableSiren && !enablePowerSupply485;

            if (enableSiren || enablePowerSupply485 || enableGatewayNGTRX)
                numDevice485Address.Minimum = 1;
            else
                numDevice485Address.Minimum = 0;

            // The item's address is clamped before the control's maximum changes. For example,
            // address 200 with type set to 3 becomes 3 in the item, and the re-read below shows 3.
            if (enableGatewayNGTRX == true)
            {
                if (BindingDevice485[selectedIndex].Address > 3) BindingDevice485[selectedIndex].Address = 3;
                numDevice485Address.Maximum = 3;
            }
            else
            {
                // Address is a byte, so this clamp only catches 255.
                if (BindingDevice485[selectedIndex].Address > 254) BindingDevice485[selectedIndex].Address = 254;
                numDevice485Address.Maximum = 254;
            }

            // Pulls the clamped item value back into the control, which would otherwise keep
            // showing the old address.
            if (numDevice485Address.DataBindings.Count > 0) numDevice485Address.DataBindings[0].ReadValue();
			
            // Mirrors the detail panel rules in the grid: Address is read-only for type 0 and
            // capped like the control, and Areas is read-only unless the type is siren or power
            // supply.
            foreach (DataGridViewColumn col in grids[0].Columns)
            {
                if (col.Name.Equals("Address"))
                {
                    if (col.ReadOnly != (!enableSiren && !enablePowerSupply485 && !enableGatewayNGTRX)) col.ReadOnly = !enableSiren && !enablePowerSupply485 && !enableGatewayNGTRX;
                    if (enableGatewayNGTRX == true) ((CustomDataGridViewNumericColumn)col).Maximum = 3;
                    else ((CustomDataGridViewNumericColumn)col).Maximum = 254;
                }
                if (col.Name.Equals("Areas"))
                {
                    if (col.ReadOnly != (!enableSiren && !enablePowerSupply485)) col.ReadOnly = !enableSiren && !enablePowerSupply485;
                }
            }
		}

        #region ButtonClick

        /// <summary>
        /// Looks up the "Leda485" device at the current row's address in the module setup and does
        /// nothing if none is found. The stored parameter 0 to 15 is passed as 1 to 16.
        /// </summary>
        private void buttonSiren485Form_Click(object sender, EventArgs e)
        {
            if (grids[0].CurrentRow == null) return;
            byte add = BindingDevice485[grids[0].CurrentRow.Index].Address;
            Device485Item devSiren = Module.Setup.Devices485.GetDevice("Leda485", add);
            if (devSiren == null) return;
            Siren485 siren = (Siren485)devSiren.Device;


            byte par = BindingDevice485[grids[0].CurrentRow.Index].Parameter;
            _siren485Form = new Siren485FormPanel(devSiren, (byte)(par + 1));
            _siren485Form.CopySetup += siren485Form_CopySetup;
            _siren485Form.PasteSetup += siren485Form_PasteSetup;
            _siren485Form.FormClosing += siren485Form_FormClosing;
            _siren485Form.ShowDialog(this);
        }

        /// <summary>
        /// Pasting does nothing until a setup has been copied.
        /// </summary>
        void siren485Form_PasteSetup(object sender, EventArgs e)
        {
            if (_siren485Setup != null)
            {
                _siren485Form.PasteConfiguration(_siren485Setup);
            }
        }

        void siren485Form_CopySetup(object sender, CopySetupEventArgs e)
        {
            _siren485Setup = e.Setup;
        }

        /// <summary>
        /// A new dialog is created and subscribed on each click, so the copy and paste handlers are
        /// removed here; the setup buffers themselves stay.
        /// </summary>
        void siren485Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            _siren485Form.CopySetup -= siren485Form_CopySetup;
            _siren485Form.PasteSetup -= siren485Form_PasteSetup;
        }
        
        /// <summary>
        /// Same flow as the siren button, using the "PowerSupply485" device at the current row's
        /// address.
        /// </summary>
        private void buttonPower485Form_Click(object sender, EventArgs e)
        {
            if (grids[0].CurrentRow == null) return;
            byte add = BindingDevice485[grids[0].CurrentRow.Index].Address;
            Device485Item dev = Module.Setup.Devices485.GetDevice("PowerSupply485", add);
            if (dev == null) return;

			StringItem outputItem = (StringItem)cmbPowerSupply485Output.SelectedItem;
			// The power supply dialog receives the displayed output name, not the index; with no
			// output chosen in the combo it shows none.
			_power485Form = new Power485FormPanel(dev, outputItem == null ? string.Empty : outputItem.Text);
			_power485Form.CopySetup += power485Form_CopySetup;
			_power485Form.PasteSetup += power485Form_PasteSetup;
			_power485Form.FormClosing += power485Form_FormClosing;
			_power485Form.ShowDialog(this);
		}

		/// <summary>
		/// Forwards whatever power485Form_CopySetup last stored to the open dialog.
		/// </summary>
		void power485Form_PasteSetup(object sender, EventArgs e)
		{
			if (_power485Form != null)
			{
				_power485Form.PasteConfiguration(_power485Setup);
			}
		}

		void power485Form_CopySetup(object sender, CopySetupEventArgs e)
		{
			_power485Setup = e.Setup;
		}

		void power485Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			_power485Form.CopySetup -= power485Form_CopySetup;
			_power485Form.PasteSetup -= power485Form_PasteSetup;

		}


        /// <summary>
        /// Needs a current row and a connection. It builds a gateway for the row's address, which
        /// is 1 to 3 for type 3, gives it the module session and stops if there is no session. The
        /// info dialog then opens with the module's test mode flag.
        /// </summary>
        private void buttonGatewayNGTRXForm_Click(object sender, EventArgs e)
        {
            if (grids[0].CurrentRow == null) return;

            if (!Connected) return;

            byte add = BindingDevice485[grids[0].CurrentRow.Index].Address;
            GatewayNGTRX gateway = new GatewayNGTRX(add);
            gateway.Session = Module.Session;
            if (gateway.Session == null) return;
            GatewayNGTRXInfoFormPanel form = new GatewayNGTRXInfoFormPanel(gateway, Module.TestMode);
            form.ShowDialog();
		}

		#endregion
        #endregion
        #region Links
        /// <summary>
        /// Permissions needed to view and to edit this page.
        /// </summary>
        public override Permission PermissionToView
        {
            get { return Permission.SP_PageDv485_View; }
        }

        public override Permission PermissionToEdit
        {
            get { return Permission.SP_PageDv485_Edit; }
        }
        #endregion
    }
}
