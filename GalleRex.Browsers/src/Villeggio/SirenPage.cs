/*
 * Shows and edits a module's sirens. A grid lists them, and detail controls edit the selected
 * siren. An NG-TRX options group is used only by the DomoNGTRX and CompactNGTRX module versions.
 * InitPage fills the option combo boxes and hides the NG-TRX group on other versions, and
 * AddColumns builds the grid columns. LoadData creates the SirenBindingSource once, binds every
 * detail control to it and subscribes the event handlers, so BindingSiren can only be read after
 * LoadData. Selection and list events then refresh button enablement, column read-only flags and
 * the visibility of advanced-mode columns. The buttons disconnect a siren, reset, copy or paste an
 * NG-TRX setup, or regenerate the shared siren/actuator code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Devices.Ngtrx;
using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.Villeggio.Bindings;
using GalleRex.Browsers.Villeggio.Pages;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;
using GalleRex.Forms;
using GalleRex.Localization;
using GalleRex.Localization.Controls;
using GalleRex.Browsers.PlantManagement.Users;
using GalleRex.Browsers.Forms;
using GalleRex.Browsers.Villeggio.Properties;

namespace GalleRex.Browsers.Villeggio
{
	/// <summary>
	/// Siren page
	/// </summary>
	public class SirenPage : TabModulePage, IAdvancedModePage
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>Control txtSirenName</summary>
		private ExtendedTextBox txtSirenName;
		/// <summary>Control lblSirenName</summary>
		private Label lblSirenName;
		/// <summary>Control btnGenerateCode</summary>
		private Button btnSirenGenerateCode;
		/// <summary>Control btnDelete</summary>
		private Button btnSirenDelete;
		/// <summary>Control groupGestione</summary>
		private GroupBox groupSirenManage;
		/// <summary>Control groupGestioneGenerale</summary>
		private GroupBox groupSirenManageAll;
		/// <summary>Control panel1</summary>
		private Panel panel1;
		/// <summary>
		/// Holds the two information notes with their icons; LoadData binds its Visible to
		/// IsSirenNGTRX, so the notes appear only for NG-TRX sirens.
		/// </summary>
		private Panel pnlInformationNGTRX;
		/// <summary>label Picture Informazione</summary>
		private Label lblInformationSupervNGTRX;
		/// <summary>picture Informazione</summary>
		private PictureBox pictureBox1;
		/// <summary>
		/// Hidden for good by InitPage on non NG-TRX versions; otherwise LoadData binds its Enabled
		/// to IsSirenNGTRX of the selected siren, so the whole group greys out for other sirens.
		/// </summary>
		private GroupBox gbSirenNGTRXoptions;
		private Label lblSupervisorIntervalNGTRX;
		private ExtendedComboBox cmbSupervisorIntervalNGTRX;
		private ExtendedCheckBox chkDelaySupervisorAnomalyNGTRX;
		private Label lblActivationNumberNGTRX;
		private ExtendedComboBox cmbActivationNumberNGTRX;
		private Label lblActivationIntervalNGTRX;
		private ExtendedComboBox cmbActivationIntervalNGTRX;
		private Label lblActivationVolumeNGTRX;
		private SmoothLabel smoothLabel1;
		private Label lblBeepVolumeNGTRX;
		private SmoothLabel smoothLabel2;
		private ExtendedCheckBox chkEnableLedNGTRX;
		private ExtendedCheckBox chkEnableBeepNGTRX;
		private ExtendedCheckBox chkEnableAliveLedNGTRX;
		private ExtendedCheckBox chkEnableMemoryAlarmLedNGTRX;
		private ExtendedCheckBox chkEnableStatusLedNGTRX;
		private Label lblActivationSweepNGTRX;
		private ExtendedComboBox cmbActivationSweepNGTRX;
		private SmoothLabel smoothLabel4;
		private SmoothLabel smoothLabel3;
		private Label lblOutputTimeSignalingNGTRX;
		private ExtendedComboBox cmbOutputTimeSignalingNGTRX;
		private Label lblInputTimeSignalingNGTRX;
		private ExtendedComboBox cmbInputTimeSignalingNGTRX;
		private ExtendedCheckBox chkNoActivateForTamperNGTRX;
		private PictureBox pictureBox6;
		private PictureBox pictureBox2;
		private Label lblInformationOpticAcusticNGTRX;
		/// <summary>
		/// Activation volume steps run from 0 to 7 (default TrackBar Minimum 0, Maximum 7,
		/// LargeChange 1) and are bound to ActivationVolumeNGTRX.
		/// </summary>
		private TrackBar tbActivationVolumeNGTRX;
		/// <summary>
		/// Beep volume steps run from 0 to 3 and are bound to BeepVolumeNGTRX.
		/// </summary>
		private TrackBar tbBeepVolumeNGTRX;
		private Button btnSirenNGTRXDefaultSetup;
		private Button btnSirenNGTRXPasteSetup;
		private Button btnSirenNGTRXCopySetup;
		/// <summary>
		/// Read-only view of DeviceSetupNGTRXString for the selected siren; it stays invisible
		/// until EnableTestMode is called.
		/// </summary>
		private TextBox tbDeviceSetupNGTRX;
		/// <summary>SiB</summary>
		private SirenBindingSource _sourceSiren;
		/// <summary>
		/// Clipboard for the NG-TRX setup, filled by the Copy button from the selected row and
		/// passed as is to the selected row by Paste. Because it lives on the page rather than on a
		/// siren, a setup copied from one row can be pasted into another. It stays null until Copy
		/// has been pressed on a selected row.
		/// </summary>
		private byte[] _sirenCopiedSetup;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container owns the SmoothLabel components created with it, so disposing it
			// releases them along with the page.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtSirenName = new GalleRex.Localization.Controls.ExtendedTextBox();
			this.lblSirenName = new System.Windows.Forms.Label();
			this.btnSirenGenerateCode = new System.Windows.Forms.Button();
			this.btnSirenDelete = new System.Windows.Forms.Button();
			this.groupSirenManage = new System.Windows.Forms.GroupBox();
			this.groupSirenManageAll = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.gbSirenNGTRXoptions = new System.Windows.Forms.GroupBox();
			this.tbBeepVolumeNGTRX = new System.Windows.Forms.TrackBar();
			this.btnSirenNGTRXPasteSetup = new System.Windows.Forms.Button();
			this.tbActivationVolumeNGTRX = new System.Windows.Forms.TrackBar();
			this.btnSirenNGTRXCopySetup = new System.Windows.Forms.Button();
			this.btnSirenNGTRXDefaultSetup = new System.Windows.Forms.Button();
			this.chkNoActivateForTamperNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.lblOutputTimeSignalingNGTRX = new System.Windows.Forms.Label();
			this.smoothLabel4 = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
			this.smoothLabel3 = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
			this.cmbOutputTimeSignalingNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.lblInputTimeSignalingNGTRX = new System.Windows.Forms.Label();
			this.smoothLabel2 = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
			this.cmbInputTimeSignalingNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.smoothLabel1 = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
			this.lblActivationSweepNGTRX = new System.Windows.Forms.Label();
			this.chkEnableAliveLedNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkEnableMemoryAlarmLedNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.cmbActivationSweepNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.chkEnableStatusLedNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkEnableBeepNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.chkEnableLedNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.lblBeepVolumeNGTRX = new System.Windows.Forms.Label();
			this.lblActivationNumberNGTRX = new System.Windows.Forms.Label();
			this.cmbActivationNumberNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.lblActivationIntervalNGTRX = new System.Windows.Forms.Label();
			this.cmbActivationIntervalNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.lblActivationVolumeNGTRX = new System.Windows.Forms.Label();
			this.lblSupervisorIntervalNGTRX = new System.Windows.Forms.Label();
			this.cmbSupervisorIntervalNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
			this.chkDelaySupervisorAnomalyNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pnlInformationNGTRX = new System.Windows.Forms.Panel();
			this.lblInformationOpticAcusticNGTRX = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lblInformationSupervNGTRX = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tbDeviceSetupNGTRX = new System.Windows.Forms.TextBox();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupSirenManage.SuspendLayout();
			this.groupSirenManageAll.SuspendLayout();
			this.panel1.SuspendLayout();
			this.gbSirenNGTRXoptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbBeepVolumeNGTRX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbActivationVolumeNGTRX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			this.pnlInformationNGTRX.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer
			// 
			this.splitContainer.Size = new System.Drawing.Size(1195, 815);
			this.splitContainer.SplitterDistance = 344;
			// 
			// tabControl
			// 
			this.tabControl.Size = new System.Drawing.Size(1195, 467);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.panel1);
			this.tabPage1.Size = new System.Drawing.Size(1187, 441);
			this.tabPage1.Tag = "SP_Title";
			// 
			// txtSirenName
			// 
			this.txtSirenName.Location = new System.Drawing.Point(156, 39);
			this.txtSirenName.MaxLength = 16;
			this.txtSirenName.Name = "txtSirenName";
			this.txtSirenName.Size = new System.Drawing.Size(114, 20);
			this.txtSirenName.TabIndex = 1;
			// 
			// lblSirenName
			// 
			this.lblSirenName.Location = new System.Drawing.Point(29, 42);
			this.lblSirenName.Name = "lblSirenName";
			this.lblSirenName.Size = new System.Drawing.Size(121, 15);
			this.lblSirenName.TabIndex = 2;
			this.lblSirenName.Tag = "lblSirenName";
			this.lblSirenName.Text = "Name";
			// 
			// btnSirenGenerateCode
			// 
			this.btnSirenGenerateCode.Location = new System.Drawing.Point(34, 45);
			this.btnSirenGenerateCode.Name = "btnSirenGenerateCode";
			this.btnSirenGenerateCode.Size = new System.Drawing.Size(230, 32);
			this.btnSirenGenerateCode.TabIndex = 3;
			this.btnSirenGenerateCode.Tag = "btnSirenGenerateCode";
			this.btnSirenGenerateCode.Text = "Rigenera codice sirene/attuatori";
			this.btnSirenGenerateCode.UseVisualStyleBackColor = true;
			this.btnSirenGenerateCode.Click += new System.EventHandler(this.btnSirenGenerateCode_Click);
			// 
			// btnSirenDelete
			// 
			this.btnSirenDelete.Location = new System.Drawing.Point(32, 77);
			this.btnSirenDelete.Name = "btnSirenDelete";
			this.btnSirenDelete.Size = new System.Drawing.Size(238, 32);
			this.btnSirenDelete.TabIndex = 4;
			this.btnSirenDelete.Tag = "btnSirenDelete";
			this.btnSirenDelete.Text = "Elimina sirena";
			this.btnSirenDelete.UseVisualStyleBackColor = true;
			this.btnSirenDelete.Click += new System.EventHandler(this.btnSirenDelete_Click);
			// 
			// groupSirenManage
			// 
			this.groupSirenManage.Controls.Add(this.btnSirenDelete);
			this.groupSirenManage.Controls.Add(this.lblSirenName);
			this.groupSirenManage.Controls.Add(this.txtSirenName);
			this.groupSirenManage.Location = new System.Drawing.Point(19, 21);
			this.groupSirenManage.Name = "groupSirenManage";
			this.groupSirenManage.Size = new System.Drawing.Size(298, 137);
			this.groupSirenManage.TabIndex = 5;
			this.groupSirenManage.TabStop = false;
			this.groupSirenManage.Tag = "groupSirenManage";
			this.groupSirenManage.Text = "Gestione sirena";
			// 
			// groupSirenManageAll
			// 
			this.groupSirenManageAll.Controls.Add(this.btnSirenGenerateCode);
			this.groupSirenManageAll.Location = new System.Drawing.Point(19, 187);
			this.groupSirenManageAll.Name = "groupSirenManageAll";
			this.groupSirenManageAll.Size = new System.Drawing.Size(298, 109);
			this.groupSirenManageAll.TabIndex = 6;
			this.groupSirenManageAll.TabStop = false;
			this.groupSirenManageAll.Tag = "groupSirenManageAll";
			this.groupSirenManageAll.Text = "Gestione generale sirene/attuatori";
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.tbDeviceSetupNGTRX);
			this.panel1.Controls.Add(this.pnlInformationNGTRX);
			this.panel1.Controls.Add(this.gbSirenNGTRXoptions);
			this.panel1.Controls.Add(this.groupSirenManageAll);
			this.panel1.Controls.Add(this.groupSirenManage);
			this.panel1.Location = new System.Drawing.Point(3, 2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1184, 439);
			this.panel1.TabIndex = 7;
			// 
			// gbSirenNGTRXoptions
			// 
			this.gbSirenNGTRXoptions.Controls.Add(this.tbBeepVolumeNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.btnSirenNGTRXPasteSetup);
			this.gbSirenNGTRXoptions.Controls.Add(this.tbActivationVolumeNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.btnSirenNGTRXCopySetup);
			this.gbSirenNGTRXoptions.Controls.Add(this.btnSirenNGTRXDefaultSetup);
			this.gbSirenNGTRXoptions.Controls.Add(this.chkNoActivateForTamperNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.lblOutputTimeSignalingNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.smoothLabel4);
			this.gbSirenNGTRXoptions.Controls.Add(this.smoothLabel3);
			this.gbSirenNGTRXoptions.Controls.Add(this.cmbOutputTimeSignalingNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.lblInputTimeSignalingNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.smoothLabel2);
			this.gbSirenNGTRXoptions.Controls.Add(this.cmbInputTimeSignalingNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.smoothLabel1);
			this.gbSirenNGTRXoptions.Controls.Add(this.lblActivationSweepNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.chkEnableAliveLedNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.chkEnableMemoryAlarmLedNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.cmbActivationSweepNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.chkEnableStatusLedNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.chkEnableBeepNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.chkEnableLedNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.lblBeepVolumeNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.lblActivationNumberNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.cmbActivationNumberNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.lblActivationIntervalNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.cmbActivationIntervalNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.lblActivationVolumeNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.lblSupervisorIntervalNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.cmbSupervisorIntervalNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.chkDelaySupervisorAnomalyNGTRX);
			this.gbSirenNGTRXoptions.Controls.Add(this.pictureBox6);
			this.gbSirenNGTRXoptions.Location = new System.Drawing.Point(345, 22);
			this.gbSirenNGTRXoptions.Name = "gbSirenNGTRXoptions";
			this.gbSirenNGTRXoptions.Size = new System.Drawing.Size(833, 308);
			this.gbSirenNGTRXoptions.TabIndex = 69;
			this.gbSirenNGTRXoptions.TabStop = false;
			this.gbSirenNGTRXoptions.Tag = "NGTRXoptions";
			this.gbSirenNGTRXoptions.Text = "Opzioni NG-TRX";
			// 
			// tbBeepVolumeNGTRX
			// 
			this.tbBeepVolumeNGTRX.AutoSize = false;
			this.tbBeepVolumeNGTRX.BackColor = System.Drawing.Color.White;
			this.tbBeepVolumeNGTRX.LargeChange = 1;
			this.tbBeepVolumeNGTRX.Location = new System.Drawing.Point(205, 261);
			this.tbBeepVolumeNGTRX.Maximum = 3;
			this.tbBeepVolumeNGTRX.Name = "tbBeepVolumeNGTRX";
			this.tbBeepVolumeNGTRX.Size = new System.Drawing.Size(155, 21);
			this.tbBeepVolumeNGTRX.TabIndex = 71;
			// 
			// btnSirenNGTRXPasteSetup
			// 
			this.btnSirenNGTRXPasteSetup.Location = new System.Drawing.Point(679, 115);
			this.btnSirenNGTRXPasteSetup.Name = "btnSirenNGTRXPasteSetup";
			this.btnSirenNGTRXPasteSetup.Size = new System.Drawing.Size(135, 32);
			this.btnSirenNGTRXPasteSetup.TabIndex = 94;
			this.btnSirenNGTRXPasteSetup.Tag = "btnSirenNGTRXPasteSetup";
			this.btnSirenNGTRXPasteSetup.Text = "Incolla setup";
			this.btnSirenNGTRXPasteSetup.UseVisualStyleBackColor = true;
			this.btnSirenNGTRXPasteSetup.Click += new System.EventHandler(this.btnSirenNGTRXPasteSetup_Click);
			// 
			// tbActivationVolumeNGTRX
			// 
			this.tbActivationVolumeNGTRX.AutoSize = false;
			this.tbActivationVolumeNGTRX.BackColor = System.Drawing.Color.White;
			this.tbActivationVolumeNGTRX.LargeChange = 1;
			this.tbActivationVolumeNGTRX.Location = new System.Drawing.Point(205, 218);
			this.tbActivationVolumeNGTRX.Maximum = 7;
			this.tbActivationVolumeNGTRX.Name = "tbActivationVolumeNGTRX";
			this.tbActivationVolumeNGTRX.Size = new System.Drawing.Size(155, 21);
			this.tbActivationVolumeNGTRX.TabIndex = 70;
			// 
			// btnSirenNGTRXCopySetup
			// 
			this.btnSirenNGTRXCopySetup.Location = new System.Drawing.Point(679, 71);
			this.btnSirenNGTRXCopySetup.Name = "btnSirenNGTRXCopySetup";
			this.btnSirenNGTRXCopySetup.Size = new System.Drawing.Size(135, 32);
			this.btnSirenNGTRXCopySetup.TabIndex = 93;
			this.btnSirenNGTRXCopySetup.Tag = "btnSirenNGTRXCopySetup";
			this.btnSirenNGTRXCopySetup.Text = "Copia setup";
			this.btnSirenNGTRXCopySetup.UseVisualStyleBackColor = true;
			this.btnSirenNGTRXCopySetup.Click += new System.EventHandler(this.btnSirenNGTRXCopySetup_Click);
			// 
			// btnSirenNGTRXDefaultSetup
			// 
			this.btnSirenNGTRXDefaultSetup.Location = new System.Drawing.Point(679, 27);
			this.btnSirenNGTRXDefaultSetup.Name = "btnSirenNGTRXDefaultSetup";
			this.btnSirenNGTRXDefaultSetup.Size = new System.Drawing.Size(135, 32);
			this.btnSirenNGTRXDefaultSetup.TabIndex = 5;
			this.btnSirenNGTRXDefaultSetup.Tag = "btnSirenNGTRXDefaultSetup";
			this.btnSirenNGTRXDefaultSetup.Text = "Carica default";
			this.btnSirenNGTRXDefaultSetup.UseVisualStyleBackColor = true;
			this.btnSirenNGTRXDefaultSetup.Click += new System.EventHandler(this.btnSirenNGTRXDefaultSetup_Click);
			// 
			// chkNoActivateForTamperNGTRX
			// 
			this.chkNoActivateForTamperNGTRX.Location = new System.Drawing.Point(423, 57);
			this.chkNoActivateForTamperNGTRX.Name = "chkNoActivateForTamperNGTRX";
			this.chkNoActivateForTamperNGTRX.Size = new System.Drawing.Size(236, 19);
			this.chkNoActivateForTamperNGTRX.TabIndex = 92;
			this.chkNoActivateForTamperNGTRX.Tag = "chkNoActivateForTamperNGTRX";
			this.chkNoActivateForTamperNGTRX.Text = "Non attivare per manomissione";
			this.chkNoActivateForTamperNGTRX.UseVisualStyleBackColor = true;
			// 
			// lblOutputTimeSignalingNGTRX
			// 
			this.lblOutputTimeSignalingNGTRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOutputTimeSignalingNGTRX.Location = new System.Drawing.Point(22, 84);
			this.lblOutputTimeSignalingNGTRX.Name = "lblOutputTimeSignalingNGTRX";
			this.lblOutputTimeSignalingNGTRX.Size = new System.Drawing.Size(162, 21);
			this.lblOutputTimeSignalingNGTRX.TabIndex = 91;
			this.lblOutputTimeSignalingNGTRX.Tag = "lblOutputTimeSignalingNGTRX";
			this.lblOutputTimeSignalingNGTRX.Text = "Segnalazione tempo di uscita";
			this.lblOutputTimeSignalingNGTRX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// smoothLabel4
			// 
			this.smoothLabel4.AutoSize = true;
			this.smoothLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.smoothLabel4.Location = new System.Drawing.Point(188, 270);
			this.smoothLabel4.Name = "smoothLabel4";
			this.smoothLabel4.Size = new System.Drawing.Size(20, 12);
			this.smoothLabel4.TabIndex = 87;
			this.smoothLabel4.Text = "min";
			this.smoothLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.smoothLabel4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// 
			// smoothLabel3
			// 
			this.smoothLabel3.AutoSize = true;
			this.smoothLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.smoothLabel3.Location = new System.Drawing.Point(188, 227);
			this.smoothLabel3.Name = "smoothLabel3";
			this.smoothLabel3.Size = new System.Drawing.Size(20, 12);
			this.smoothLabel3.TabIndex = 86;
			this.smoothLabel3.Text = "min";
			this.smoothLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.smoothLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// 
			// cmbOutputTimeSignalingNGTRX
			// 
			this.cmbOutputTimeSignalingNGTRX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOutputTimeSignalingNGTRX.FormattingEnabled = true;
			this.cmbOutputTimeSignalingNGTRX.Location = new System.Drawing.Point(190, 84);
			this.cmbOutputTimeSignalingNGTRX.Name = "cmbOutputTimeSignalingNGTRX";
			this.cmbOutputTimeSignalingNGTRX.SelectedData = null;
			this.cmbOutputTimeSignalingNGTRX.Size = new System.Drawing.Size(183, 21);
			this.cmbOutputTimeSignalingNGTRX.TabIndex = 90;
			// 
			// lblInputTimeSignalingNGTRX
			// 
			this.lblInputTimeSignalingNGTRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInputTimeSignalingNGTRX.Location = new System.Drawing.Point(22, 57);
			this.lblInputTimeSignalingNGTRX.Name = "lblInputTimeSignalingNGTRX";
			this.lblInputTimeSignalingNGTRX.Size = new System.Drawing.Size(162, 21);
			this.lblInputTimeSignalingNGTRX.TabIndex = 89;
			this.lblInputTimeSignalingNGTRX.Tag = "lblInputTimeSignalingNGTRX";
			this.lblInputTimeSignalingNGTRX.Text = "Segnalazione tempo di ingresso";
			this.lblInputTimeSignalingNGTRX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// smoothLabel2
			// 
			this.smoothLabel2.AutoSize = true;
			this.smoothLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.smoothLabel2.Location = new System.Drawing.Point(361, 270);
			this.smoothLabel2.Name = "smoothLabel2";
			this.smoothLabel2.Size = new System.Drawing.Size(27, 12);
			this.smoothLabel2.TabIndex = 76;
			this.smoothLabel2.Text = "MAX";
			this.smoothLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.smoothLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// 
			// cmbInputTimeSignalingNGTRX
			// 
			this.cmbInputTimeSignalingNGTRX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbInputTimeSignalingNGTRX.FormattingEnabled = true;
			this.cmbInputTimeSignalingNGTRX.Location = new System.Drawing.Point(190, 57);
			this.cmbInputTimeSignalingNGTRX.Name = "cmbInputTimeSignalingNGTRX";
			this.cmbInputTimeSignalingNGTRX.SelectedData = null;
			this.cmbInputTimeSignalingNGTRX.Size = new System.Drawing.Size(183, 21);
			this.cmbInputTimeSignalingNGTRX.TabIndex = 88;
			// 
			// smoothLabel1
			// 
			this.smoothLabel1.AutoSize = true;
			this.smoothLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.smoothLabel1.Location = new System.Drawing.Point(361, 227);
			this.smoothLabel1.Name = "smoothLabel1";
			this.smoothLabel1.Size = new System.Drawing.Size(27, 12);
			this.smoothLabel1.TabIndex = 69;
			this.smoothLabel1.Text = "MAX";
			this.smoothLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.smoothLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			// 
			// lblActivationSweepNGTRX
			// 
			this.lblActivationSweepNGTRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblActivationSweepNGTRX.Location = new System.Drawing.Point(22, 165);
			this.lblActivationSweepNGTRX.Name = "lblActivationSweepNGTRX";
			this.lblActivationSweepNGTRX.Size = new System.Drawing.Size(162, 21);
			this.lblActivationSweepNGTRX.TabIndex = 84;
			this.lblActivationSweepNGTRX.Tag = "lblActivationSweepNGTRX";
			this.lblActivationSweepNGTRX.Text = "Sweep di attivazione";
			this.lblActivationSweepNGTRX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkEnableAliveLedNGTRX
			// 
			this.chkEnableAliveLedNGTRX.Location = new System.Drawing.Point(423, 79);
			this.chkEnableAliveLedNGTRX.Name = "chkEnableAliveLedNGTRX";
			this.chkEnableAliveLedNGTRX.Size = new System.Drawing.Size(236, 19);
			this.chkEnableAliveLedNGTRX.TabIndex = 82;
			this.chkEnableAliveLedNGTRX.Tag = "chkEnableAliveLedNGTRX";
			this.chkEnableAliveLedNGTRX.Text = "Segnalazione ottica esistenza in vita";
			this.chkEnableAliveLedNGTRX.UseVisualStyleBackColor = true;
			// 
			// chkEnableMemoryAlarmLedNGTRX
			// 
			this.chkEnableMemoryAlarmLedNGTRX.Location = new System.Drawing.Point(423, 123);
			this.chkEnableMemoryAlarmLedNGTRX.Name = "chkEnableMemoryAlarmLedNGTRX";
			this.chkEnableMemoryAlarmLedNGTRX.Size = new System.Drawing.Size(236, 19);
			this.chkEnableMemoryAlarmLedNGTRX.TabIndex = 81;
			this.chkEnableMemoryAlarmLedNGTRX.Tag = "chkEnableMemoryAlarmLedNGTRX";
			this.chkEnableMemoryAlarmLedNGTRX.Text = "Segnalazione ottica memoria di allarme";
			this.chkEnableMemoryAlarmLedNGTRX.UseVisualStyleBackColor = true;
			// 
			// cmbActivationSweepNGTRX
			// 
			this.cmbActivationSweepNGTRX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbActivationSweepNGTRX.FormattingEnabled = true;
			this.cmbActivationSweepNGTRX.Location = new System.Drawing.Point(190, 165);
			this.cmbActivationSweepNGTRX.Name = "cmbActivationSweepNGTRX";
			this.cmbActivationSweepNGTRX.SelectedData = null;
			this.cmbActivationSweepNGTRX.Size = new System.Drawing.Size(183, 21);
			this.cmbActivationSweepNGTRX.TabIndex = 83;
			// 
			// chkEnableStatusLedNGTRX
			// 
			this.chkEnableStatusLedNGTRX.Location = new System.Drawing.Point(423, 101);
			this.chkEnableStatusLedNGTRX.Name = "chkEnableStatusLedNGTRX";
			this.chkEnableStatusLedNGTRX.Size = new System.Drawing.Size(236, 19);
			this.chkEnableStatusLedNGTRX.TabIndex = 80;
			this.chkEnableStatusLedNGTRX.Tag = "chkEnableStatusLedNGTRX";
			this.chkEnableStatusLedNGTRX.Text = "Segnalazione ottica stato inserimento";
			this.chkEnableStatusLedNGTRX.UseVisualStyleBackColor = true;
			// 
			// chkEnableBeepNGTRX
			// 
			this.chkEnableBeepNGTRX.Location = new System.Drawing.Point(423, 167);
			this.chkEnableBeepNGTRX.Name = "chkEnableBeepNGTRX";
			this.chkEnableBeepNGTRX.Size = new System.Drawing.Size(236, 19);
			this.chkEnableBeepNGTRX.TabIndex = 79;
			this.chkEnableBeepNGTRX.Tag = "chkEnableBeepNGTRX";
			this.chkEnableBeepNGTRX.Text = "Segnalazione acustica ins./disinserimento";
			this.chkEnableBeepNGTRX.UseVisualStyleBackColor = true;
			// 
			// chkEnableLedNGTRX
			// 
			this.chkEnableLedNGTRX.Location = new System.Drawing.Point(423, 145);
			this.chkEnableLedNGTRX.Name = "chkEnableLedNGTRX";
			this.chkEnableLedNGTRX.Size = new System.Drawing.Size(236, 19);
			this.chkEnableLedNGTRX.TabIndex = 78;
			this.chkEnableLedNGTRX.Tag = "chkEnableLedNGTRX";
			this.chkEnableLedNGTRX.Text = "Segnalazione ottica ins./disinserimento";
			this.chkEnableLedNGTRX.UseVisualStyleBackColor = true;
			// 
			// lblBeepVolumeNGTRX
			// 
			this.lblBeepVolumeNGTRX.AutoSize = true;
			this.lblBeepVolumeNGTRX.Location = new System.Drawing.Point(22, 269);
			this.lblBeepVolumeNGTRX.Name = "lblBeepVolumeNGTRX";
			this.lblBeepVolumeNGTRX.Size = new System.Drawing.Size(69, 13);
			this.lblBeepVolumeNGTRX.TabIndex = 77;
			this.lblBeepVolumeNGTRX.Tag = "lblBeepVolumeNGTRX";
			this.lblBeepVolumeNGTRX.Text = "Volume beep";
			// 
			// lblActivationNumberNGTRX
			// 
			this.lblActivationNumberNGTRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblActivationNumberNGTRX.Location = new System.Drawing.Point(22, 138);
			this.lblActivationNumberNGTRX.Name = "lblActivationNumberNGTRX";
			this.lblActivationNumberNGTRX.Size = new System.Drawing.Size(162, 21);
			this.lblActivationNumberNGTRX.TabIndex = 74;
			this.lblActivationNumberNGTRX.Tag = "lblActivationNumberNGTRX";
			this.lblActivationNumberNGTRX.Text = "Massime attivazioni giornaliere";
			this.lblActivationNumberNGTRX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbActivationNumberNGTRX
			// 
			this.cmbActivationNumberNGTRX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbActivationNumberNGTRX.FormattingEnabled = true;
			this.cmbActivationNumberNGTRX.Location = new System.Drawing.Point(190, 138);
			this.cmbActivationNumberNGTRX.Name = "cmbActivationNumberNGTRX";
			this.cmbActivationNumberNGTRX.SelectedData = null;
			this.cmbActivationNumberNGTRX.Size = new System.Drawing.Size(183, 21);
			this.cmbActivationNumberNGTRX.TabIndex = 73;
			// 
			// lblActivationIntervalNGTRX
			// 
			this.lblActivationIntervalNGTRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblActivationIntervalNGTRX.Location = new System.Drawing.Point(22, 111);
			this.lblActivationIntervalNGTRX.Name = "lblActivationIntervalNGTRX";
			this.lblActivationIntervalNGTRX.Size = new System.Drawing.Size(162, 21);
			this.lblActivationIntervalNGTRX.TabIndex = 72;
			this.lblActivationIntervalNGTRX.Tag = "lblActivationIntervalNGTRX";
			this.lblActivationIntervalNGTRX.Text = "Durata massima attivazione";
			this.lblActivationIntervalNGTRX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbActivationIntervalNGTRX
			// 
			this.cmbActivationIntervalNGTRX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbActivationIntervalNGTRX.FormattingEnabled = true;
			this.cmbActivationIntervalNGTRX.Location = new System.Drawing.Point(190, 111);
			this.cmbActivationIntervalNGTRX.Name = "cmbActivationIntervalNGTRX";
			this.cmbActivationIntervalNGTRX.SelectedData = null;
			this.cmbActivationIntervalNGTRX.Size = new System.Drawing.Size(183, 21);
			this.cmbActivationIntervalNGTRX.TabIndex = 71;
			// 
			// lblActivationVolumeNGTRX
			// 
			this.lblActivationVolumeNGTRX.AutoSize = true;
			this.lblActivationVolumeNGTRX.Location = new System.Drawing.Point(22, 226);
			this.lblActivationVolumeNGTRX.Name = "lblActivationVolumeNGTRX";
			this.lblActivationVolumeNGTRX.Size = new System.Drawing.Size(107, 13);
			this.lblActivationVolumeNGTRX.TabIndex = 70;
			this.lblActivationVolumeNGTRX.Tag = "lblActivationVolumeNGTRX";
			this.lblActivationVolumeNGTRX.Text = "Volume di attivazione";
			// 
			// lblSupervisorIntervalNGTRX
			// 
			this.lblSupervisorIntervalNGTRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSupervisorIntervalNGTRX.Location = new System.Drawing.Point(22, 30);
			this.lblSupervisorIntervalNGTRX.Name = "lblSupervisorIntervalNGTRX";
			this.lblSupervisorIntervalNGTRX.Size = new System.Drawing.Size(162, 21);
			this.lblSupervisorIntervalNGTRX.TabIndex = 67;
			this.lblSupervisorIntervalNGTRX.Tag = "lblSupervisorIntervalNGTRX";
			this.lblSupervisorIntervalNGTRX.Text = "Intervallo supervisione";
			this.lblSupervisorIntervalNGTRX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbSupervisorIntervalNGTRX
			// 
			this.cmbSupervisorIntervalNGTRX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSupervisorIntervalNGTRX.FormattingEnabled = true;
			this.cmbSupervisorIntervalNGTRX.Location = new System.Drawing.Point(190, 30);
			this.cmbSupervisorIntervalNGTRX.Name = "cmbSupervisorIntervalNGTRX";
			this.cmbSupervisorIntervalNGTRX.SelectedData = null;
			this.cmbSupervisorIntervalNGTRX.Size = new System.Drawing.Size(183, 21);
			this.cmbSupervisorIntervalNGTRX.TabIndex = 66;
			// 
			// chkDelaySupervisorAnomalyNGTRX
			// 
			this.chkDelaySupervisorAnomalyNGTRX.Location = new System.Drawing.Point(423, 35);
			this.chkDelaySupervisorAnomalyNGTRX.Name = "chkDelaySupervisorAnomalyNGTRX";
			this.chkDelaySupervisorAnomalyNGTRX.Size = new System.Drawing.Size(236, 19);
			this.chkDelaySupervisorAnomalyNGTRX.TabIndex = 65;
			this.chkDelaySupervisorAnomalyNGTRX.Tag = "chkDelaySupervisorAnomalyNGTRX";
			this.chkDelaySupervisorAnomalyNGTRX.Text = "Ritarda anomalia supervisione";
			this.chkDelaySupervisorAnomalyNGTRX.UseVisualStyleBackColor = true;
			// 
			// pictureBox6
			// 
			this.pictureBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox6.Image = global::GalleRex.Browsers.Villeggio.Properties.Resources.Logo_NGTRX;
			this.pictureBox6.Location = new System.Drawing.Point(749, 232);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(78, 70);
			this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox6.TabIndex = 18;
			this.pictureBox6.TabStop = false;
			// 
			// pnlInformationNGTRX
			// 
			this.pnlInformationNGTRX.Controls.Add(this.lblInformationOpticAcusticNGTRX);
			this.pnlInformationNGTRX.Controls.Add(this.pictureBox2);
			this.pnlInformationNGTRX.Controls.Add(this.lblInformationSupervNGTRX);
			this.pnlInformationNGTRX.Controls.Add(this.pictureBox1);
			this.pnlInformationNGTRX.Location = new System.Drawing.Point(346, 336);
			this.pnlInformationNGTRX.Name = "pnlInformationNGTRX";
			this.pnlInformationNGTRX.Size = new System.Drawing.Size(581, 88);
			this.pnlInformationNGTRX.TabIndex = 68;
			// 
			// lblInformationOpticAcusticNGTRX
			// 
			this.lblInformationOpticAcusticNGTRX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
			this.lblInformationOpticAcusticNGTRX.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblInformationOpticAcusticNGTRX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblInformationOpticAcusticNGTRX.Location = new System.Drawing.Point(55, 5);
			this.lblInformationOpticAcusticNGTRX.Name = "lblInformationOpticAcusticNGTRX";
			this.lblInformationOpticAcusticNGTRX.Size = new System.Drawing.Size(503, 32);
			this.lblInformationOpticAcusticNGTRX.TabIndex = 13;
			this.lblInformationOpticAcusticNGTRX.Tag = "lblInformationOpticAcusticNGTRX";
			this.lblInformationOpticAcusticNGTRX.Text = "NOTA: l\'uso di segnalazioni ottico/acustiche può ridurre in modo significativo la " +
    "durata delle batterie.";
			// 
			// pictureBox2
			// 
			this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
			this.pictureBox2.Location = new System.Drawing.Point(17, 5);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(32, 32);
			this.pictureBox2.TabIndex = 12;
			this.pictureBox2.TabStop = false;
			// 
			// lblInformationSupervNGTRX
			// 
			this.lblInformationSupervNGTRX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
			this.lblInformationSupervNGTRX.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblInformationSupervNGTRX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblInformationSupervNGTRX.Location = new System.Drawing.Point(55, 51);
			this.lblInformationSupervNGTRX.Name = "lblInformationSupervNGTRX";
			this.lblInformationSupervNGTRX.Size = new System.Drawing.Size(503, 32);
			this.lblInformationSupervNGTRX.TabIndex = 11;
			this.lblInformationSupervNGTRX.Tag = "lblInformationNGTRX";
			this.lblInformationSupervNGTRX.Text = "NOTA: se l\'intervallo di supervisione è al default, vengono utilizzati i parametr" +
    "i generali impostati nella pagina Opzioni per i dispositivi NG-TRX.";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
			this.pictureBox1.Location = new System.Drawing.Point(17, 51);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.TabIndex = 8;
			this.pictureBox1.TabStop = false;
			// 
			// tbDeviceSetupNGTRX
			// 
			this.tbDeviceSetupNGTRX.BackColor = System.Drawing.Color.Black;
			this.tbDeviceSetupNGTRX.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDeviceSetupNGTRX.ForeColor = System.Drawing.Color.White;
			this.tbDeviceSetupNGTRX.Location = new System.Drawing.Point(933, 339);
			this.tbDeviceSetupNGTRX.Name = "tbDeviceSetupNGTRX";
			this.tbDeviceSetupNGTRX.ReadOnly = true;
			this.tbDeviceSetupNGTRX.Size = new System.Drawing.Size(245, 26);
			this.tbDeviceSetupNGTRX.TabIndex = 80;
			this.tbDeviceSetupNGTRX.Text = "000000000000000000000000";
			this.tbDeviceSetupNGTRX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbDeviceSetupNGTRX.Visible = false;
			// 
			// SirenPage
			// 
			this.Name = "SirenPage";
			this.Size = new System.Drawing.Size(1195, 815);
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.groupSirenManage.ResumeLayout(false);
			this.groupSirenManage.PerformLayout();
			this.groupSirenManageAll.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.gbSirenNGTRXoptions.ResumeLayout(false);
			this.gbSirenNGTRXoptions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbBeepVolumeNGTRX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbActivationVolumeNGTRX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			this.pnlInformationNGTRX.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Registers the page under the "SP_Title" key with the siren icon, then builds the
		/// designer layout.
		/// </summary>
		public SirenPage(BrowserModule module)
			: base(module, "SP_Title", ModuleIcons.Sirene)
		{
			this.InitializeComponent();
			// The designer leaves both information icons empty, so the system Information icon is
			// set here, converted into a separate bitmap for each picture box.
			this.pictureBox1.Image = SystemIcons.Information.ToBitmap();
			this.pictureBox2.Image = SystemIcons.Information.ToBitmap();
		}

		/// <summary>
		/// Reveals the raw setup text box; nothing in this page hides it again afterwards.
		/// </summary>
		public void EnableTestMode()
		{
			this.tbDeviceSetupNGTRX.Visible = true;
		}

        /// <summary>
        /// Casts Module to BrowserVilleggio on every read; a module of another type throws
        /// InvalidCastException here.
        /// </summary>
        private VilleggioVersion Version
        {
            get { return ((BrowserVilleggio)Module).VilleggioVersion; }
        }

		/// <summary>
		/// Items for the supervision interval. The same StringItem instances feed both the detail
		/// combo box (InitPage) and the grid combo column (AddColumns), so both show identical
		/// entries. DefaultWarning comes first.
		/// </summary>
		public StringItem[] SupervisorIntervalNGTRX =
		{
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXIntervalMinutesDefault", EnumSupervisorIntervalNGTRX.DefaultWarning),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXIntervalMinutes240WithACK", EnumSupervisorIntervalNGTRX.Minutes240WithAck),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXIntervalMinutes120WithACK", EnumSupervisorIntervalNGTRX.Minutes120WithAck),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXIntervalMinutes60WithACK", EnumSupervisorIntervalNGTRX.Minutes60WithAck),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXIntervalMinutes20WithACK", EnumSupervisorIntervalNGTRX.Minutes20WithAck),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRXIntervalSeconds300WithACK", EnumSupervisorIntervalNGTRX.Seconds300WithAck)
		};
		/// <summary>
		/// Items for the maximum activation duration, four entries from NoActivationInterval to
		/// ActivationInterval3, each localized from its string key.
		/// </summary>
		public StringItem[] ActivationIntervalNGTRX =
		{
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_ActivationInterval0", EnumPeripheralNGTRXActivationInterval.NoActivationInterval),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_ActivationInterval1", EnumPeripheralNGTRXActivationInterval.ActivationInterval1),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_ActivationInterval2", EnumPeripheralNGTRXActivationInterval.ActivationInterval2),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_ActivationInterval3", EnumPeripheralNGTRXActivationInterval.ActivationInterval3)
		};
		/// <summary>
		/// Items for the maximum daily activations, four entries from NoActivationNumber to
		/// ActivationNumber3.
		/// </summary>
		public StringItem[] ActivationNumberNGTRX =
		{
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_ActivationNumber0", EnumPeripheralNGTRXActivationNumber.NoActivationNumber),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_ActivationNumber1", EnumPeripheralNGTRXActivationNumber.ActivationNumber1),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_ActivationNumber2", EnumPeripheralNGTRXActivationNumber.ActivationNumber2),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_ActivationNumber3", EnumPeripheralNGTRXActivationNumber.ActivationNumber3)
		};
		/// <summary>
		/// Items for the activation sweep, four entries from NoActivationSweep to ActivationSweep3.
		/// </summary>
		public StringItem[] ActivationSweepNGTRX =
		{
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_ActivationSweep0", EnumPeripheralNGTRXActivationSweep.NoActivationSweep),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_ActivationSweep1", EnumPeripheralNGTRXActivationSweep.ActivationSweep1),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_ActivationSweep2", EnumPeripheralNGTRXActivationSweep.ActivationSweep2),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_ActivationSweep3", EnumPeripheralNGTRXActivationSweep.ActivationSweep3)
		};
		/// <summary>
		/// One shared item set used by both the entry-time and exit-time signaling combo boxes.
		/// </summary>
		public StringItem[] TimeSignalingNGTRX =
		{
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_TimeSignaling0", EnumPeripheralNGTRXTimeSignaling.NoTimeSignaling),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_TimeSignaling1", EnumPeripheralNGTRXTimeSignaling.TimeSignaling1),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_TimeSignaling2", EnumPeripheralNGTRXTimeSignaling.TimeSignaling2),
			new StringItem(VilleggioLocalization.getInstance().StringManager, "NGTRX_TimeSignaling3", EnumPeripheralNGTRXTimeSignaling.TimeSignaling3)
		};

		/// <summary>
		/// Fills the option combo boxes whose SelectedData LoadData later binds. It also hides the
		/// NG-TRX group on non NG-TRX versions and hooks the key filter on every grid.
		/// </summary>
		public override void InitPage()
		{
			base.InitPage();
			this.cmbSupervisorIntervalNGTRX.Items.AddRange(this.SupervisorIntervalNGTRX);
			this.cmbActivationIntervalNGTRX.Items.AddRange(this.ActivationIntervalNGTRX);
			this.cmbActivationNumberNGTRX.Items.AddRange(this.ActivationNumberNGTRX);
			this.cmbActivationSweepNGTRX.Items.AddRange(this.ActivationSweepNGTRX);
			// Input and output signaling receive the same array, so the same item objects appear
			// in both lists.
			this.cmbInputTimeSignalingNGTRX.Items.AddRange(this.TimeSignalingNGTRX);
			this.cmbOutputTimeSignalingNGTRX.Items.AddRange(this.TimeSignalingNGTRX);
			
			if (Version != VilleggioVersion.DomoNGTRX &&
				Version != VilleggioVersion.CompactNGTRX)
			{
				this.gbSirenNGTRXoptions.Visible = false;
			}

			// Each grid gets DisplayCharacterFilter.AddKeyFilterToControl whenever a cell editor
			// is shown, so typed characters are filtered during in-grid editing.
			for (int i = 0; i < this.grids.Length; i++)
			{
				this.grids[i].EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(DisplayCharacterFilter.AddKeyFilterToControl);
			}
		}

		/// <summary>
		/// Builds the grid columns. Name is limited to 16 characters to match
		/// txtSirenName.MaxLength. The NG-TRX columns are added only for the two NG-TRX versions,
		/// and their explicit Names are what EnableNGTRXControls looks up.
		/// </summary>
		protected override void AddColumns()
		{
			DataGridViewColumn column = null;
			column = grids[0].AddTextBoxColumn("lblSirenName");
			column.DataPropertyName = "Name";
			((DataGridViewTextBoxColumn)column).MaxInputLength = 16;
			column = grids[0].AddTextBoxColumn("chkSirenConnected");
			column.DataPropertyName = "SirenConnectedAsString";
			column.ReadOnly = true;
			if (Version == VilleggioVersion.DomoNGTRX ||
				Version == VilleggioVersion.CompactNGTRX)
			{
				column = grids[0].AddTextBoxColumn("NG-TRX");
				column.DataPropertyName = "IsSirenNGTRXString";
				column.Name = "IsSirenNGTRXString";
				column.ReadOnly = true;
				column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				column = grids[0].AddTextBoxColumn("GNR_MODEL");
				column.DataPropertyName = "SirenModelNGTRX";
				column.Name = "SirenModelNGTRX";
				column.ReadOnly = true;
				column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				column = grids[0].AddTextBoxColumn("GNR_VERSION");
				column.DataPropertyName = "SirenVersionNGTRX";
				column.Name = "SirenVersionNGTRX";
				column.ReadOnly = true;
				column.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				// Combo column reusing SupervisorIntervalNGTRX items; EnableNGTRXControls makes it
				// read-only for non NG-TRX sirens.
				column = grids[0].AddComboBoxColumn("lblSupervisorIntervalNGTRX");
				column.DataPropertyName = "SupervisorIntervalNGTRX";
				column.Name = "SupervisorIntervalNGTRX";
				((DataGridViewComboBoxColumn)column).Items.AddRange(SupervisorIntervalNGTRX);
				// EnableNGTRXControls makes this column read-only while
				// SupervisorIntervalNGTRXValid is false.
				column = grids[0].AddCheckBoxColumn("chkDelaySupervisorAnomalyNGTRX");
				column.DataPropertyName = "DelaySupervisorAnomalyNGTRX";
				column.Name = "DelaySupervisorAnomalyNGTRX";
			}
			// OnModuleOperationModeChanged shows or hides this column under the same "SP_Areas"
			// key.
			column = grids[0].AddCheckBoxListColumn("SP_Areas");
			column.DataPropertyName = "Areas";
		}

		/// <summary>
		/// The null check makes the binding source, handlers and control bindings get created only
		/// once. Later calls only run base.LoadData.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData();

			if (this._sourceSiren == null)
			{
				_sourceSiren = new SirenBindingSource(Module);
				_sourceSiren.BindingComplete += new BindingCompleteEventHandler(_sourceSiren_BindingComplete);
				_sourceSiren.ListChanged += new ListChangedEventHandler(_sourceSiren_ListChanged);
				// BindingSiren reads _sourceSiren.DataSource, so these subscriptions must come
				// after the binding source is created above.
				this.BindingSiren.ItemChanged += new EventHandler(this.BindingSiren_ItemChanged);
				this.BindingSiren.SirenOptionNGTRXChanged += new EventHandler(this.BindingSiren_SirenOptionNGTRXChanged);
				// SelectionChanged is subscribed before the DataSource is assigned, so the first
				// selection made by the grid already runs EnableControls and EnableNGTRXControls.
				this.grids[0].SelectionChanged += new EventHandler(this.SirenPage_SelectionChanged);
				this.grids[0].DataSource = this._sourceSiren;
				// Every binding uses OnPropertyChanged, so an edit reaches the siren as soon as
				// the control value changes rather than on validation.
				this.txtSirenName.DataBindings.Add("Text", _sourceSiren, "Name", true, DataSourceUpdateMode.OnPropertyChanged);
				// The group box title comes from the selected siren's GroupBox property.
				this.groupSirenManage.DataBindings.Add("Text", _sourceSiren, "GroupBox", true, DataSourceUpdateMode.OnPropertyChanged);
				gbSirenNGTRXoptions.DataBindings.Add("Enabled", _sourceSiren, "IsSirenNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				pictureBox6.DataBindings.Add("Visible", _sourceSiren, "IsSirenNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				pnlInformationNGTRX.DataBindings.Add("Visible", _sourceSiren, "IsSirenNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				// The supervision note and its icon follow SupervisorIntervalWarningVisibleNGTRX,
				// while the optical/acoustic note follows OpticAcusticWarningVisibleNGTRX.
				lblInformationSupervNGTRX.DataBindings.Add("Visible", _sourceSiren, "SupervisorIntervalWarningVisibleNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				pictureBox1.DataBindings.Add("Visible", _sourceSiren, "SupervisorIntervalWarningVisibleNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				lblInformationOpticAcusticNGTRX.DataBindings.Add("Visible", _sourceSiren, "OpticAcusticWarningVisibleNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				pictureBox2.DataBindings.Add("Visible", _sourceSiren, "OpticAcusticWarningVisibleNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				cmbSupervisorIntervalNGTRX.DataBindings.Add("SelectedData", _sourceSiren, "SupervisorIntervalNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				chkDelaySupervisorAnomalyNGTRX.DataBindings.Add("Checked", _sourceSiren, "DelaySupervisorAnomalyNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				// The checkbox is enabled only when SupervisorIntervalNGTRXValid is true. Binding
				// exceptions from this control are ignored in _sourceSiren_BindingComplete.
				chkDelaySupervisorAnomalyNGTRX.DataBindings.Add("Enabled", _sourceSiren, "SupervisorIntervalNGTRXValid", true, DataSourceUpdateMode.OnPropertyChanged);
				tbActivationVolumeNGTRX.DataBindings.Add("Value", _sourceSiren, "ActivationVolumeNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				cmbActivationIntervalNGTRX.DataBindings.Add("SelectedData", _sourceSiren, "ActivationIntervalNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				cmbActivationNumberNGTRX.DataBindings.Add("SelectedData", _sourceSiren, "ActivationNumberNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				tbBeepVolumeNGTRX.DataBindings.Add("Value", _sourceSiren, "BeepVolumeNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				chkEnableLedNGTRX.DataBindings.Add("Checked", _sourceSiren, "EnableLedNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				chkEnableBeepNGTRX.DataBindings.Add("Checked", _sourceSiren, "EnableBeepNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				chkEnableStatusLedNGTRX.DataBindings.Add("Checked", _sourceSiren, "EnableStatusLedNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				chkEnableMemoryAlarmLedNGTRX.DataBindings.Add("Checked", _sourceSiren, "EnableMemoryAlarmLedNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				chkEnableAliveLedNGTRX.DataBindings.Add("Checked", _sourceSiren, "EnableAliveLedNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				cmbActivationSweepNGTRX.DataBindings.Add("SelectedData", _sourceSiren, "ActivationSweepNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				cmbInputTimeSignalingNGTRX.DataBindings.Add("SelectedData", _sourceSiren, "InputTimeSignalingNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				cmbOutputTimeSignalingNGTRX.DataBindings.Add("SelectedData", _sourceSiren, "OutputTimeSignalingNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				chkNoActivateForTamperNGTRX.DataBindings.Add("Checked", _sourceSiren, "NoActivateForTamperNGTRX", true, DataSourceUpdateMode.OnPropertyChanged);
				tbDeviceSetupNGTRX.DataBindings.Add("Text", _sourceSiren, "DeviceSetupNGTRXString", true, DataSourceUpdateMode.OnPropertyChanged);
			}
		}
		/// <summary>
		/// Casts the binding source's DataSource to SirenList. Before LoadData has run,
		/// _sourceSiren is null and reading this property throws.
		/// </summary>
		private SirenList BindingSiren
		{
			get
			{

				return (SirenList)_sourceSiren.DataSource;
			}
		}
		/// <summary>
		/// Holds the operation mode last applied to the grid; OnModuleOperationModeChanged compares
		/// it with the module's mode.
		/// </summary>
		public bool IsAdvancedOperationMode
		{
			get;
			set;
		}
		/// <summary>
		/// Forwards to the SirenList, so it also requires LoadData to have run.
		/// </summary>
		public bool IsBaseOperationModeCompatible
		{
			get { return BindingSiren.IsBaseOperationModeCompatible; }
			set { BindingSiren.IsBaseOperationModeCompatible = value; }
		}
		/// <summary>
		/// Changes handling
		/// </summary>
		private void _sourceSiren_ListChanged(object sender, ListChangedEventArgs e)
		{
			// Every list change rechecks the module's operation mode; the check returns at once
			// when the mode is unchanged.
			OnModuleOperationModeChanged();
		}

		private void _sourceSiren_BindingComplete(object sender, BindingCompleteEventArgs e)
		{
			// Only failed bindings are handled. Failures from the delay-supervision checkbox
			// return without setting Cancel or reporting, while all others are cancelled and
			// passed to OnDataError.
			if (e.BindingCompleteState == BindingCompleteState.Exception)
			{
				// errore delay supervisor NGTRX, se intervallo di di supervisione a default devo forzare a false perchè disabilitato e quindi non considerarlo
				if (e.Binding.Control.Equals(chkDelaySupervisorAnomalyNGTRX))
				{
					return;
				}
				e.Cancel = true;
				OnDataError(e.Exception);
			}
		}
		/// <summary>
		/// Valorizzazione dati record su grid
		/// </summary>
		private void SirenPage_SelectionChanged(object sender, EventArgs e)
		{
			// A new selection refreshes both the Delete button and the NG-TRX column read-only
			// flags.
			EnableControls();
			EnableNGTRXControls();
		}

		
		/// <summary>
		/// Raised by the SirenList when an NG-TRX option changes, so the column read-only flags
		/// follow the edited values.
		/// </summary>
		private void BindingSiren_SirenOptionNGTRXChanged(object sender, EventArgs e)
		{
			EnableNGTRXControls();
		}

		/// <summary>
		/// Raised by the SirenList when an item changes, so the Delete button follows the Connected
		/// state.
		/// </summary>
		private void BindingSiren_ItemChanged(object sender, EventArgs e)
		{
			EnableControls();
		}

		/// <summary>
		/// Eliminazione sirena
		/// </summary>
		private void btnSirenDelete_Click(object sender, EventArgs e)
		{
			if (grids[0].CurrentRow != null)
			{
				// Deleting only marks the siren as not connected. The grid row index is used
				// directly as the index into the SirenList.
				BindingSiren[grids[0].CurrentRow.Index].Connected = false;
			}
		}
        /// <summary>
        /// Generate sirene and attuatore code
        /// </summary>
        private void btnSirenGenerateCode_Click(object sender, EventArgs e)
        {
			// GenerateCode runs only when the user answers Yes to the confirmation.
			if (GenerateCodeConfirm("SP_ReGenerateCodeConfirm"))
			{
				// The radio sirens and actuators are cleared only when a new code was generated.
				GenerateCode();
			}
		}

		/// <summary>
		/// Carica setup di default
		/// </summary>
		private void btnSirenNGTRXDefaultSetup_Click(object sender, EventArgs e)
		{
			if (grids[0].CurrentRow != null)
			{
				// Resets the selected siren's NG-TRX setup to its defaults; with no current row
				// nothing happens.
				BindingSiren[grids[0].CurrentRow.Index].SetSirenNGTRXSetupDefault();
			}
		}
		
		/// <summary>
		/// Copia setup NGTRX
		/// </summary>
		private void btnSirenNGTRXCopySetup_Click(object sender, EventArgs e)
		{
			if (grids[0].CurrentRow != null)
			{
				// Stores the selected siren's setup bytes in _sirenCopiedSetup, replacing any
				// earlier copy.
				_sirenCopiedSetup = BindingSiren[grids[0].CurrentRow.Index].GetSirenNGTRXSetup();
			}
		}

		/// <summary>
		/// Paste del setup NGTRX
		/// </summary>
		private void btnSirenNGTRXPasteSetup_Click(object sender, EventArgs e)
		{
			if (grids[0].CurrentRow != null)
			{
				// Applies the stored setup to the selected siren.
				BindingSiren[grids[0].CurrentRow.Index].SetSirenNGTRXSetup(_sirenCopiedSetup);
			}
		}

		/// <summary>
		/// Abilitazione disabilitazione NGTRX pannello options
		/// e delay supervision anomalia
		/// </summary>
		private void EnableNGTRXControls()
		{
			// The NG-TRX columns exist only on these two versions, so returning early avoids
			// looking up columns that were never added.
			if (Version != VilleggioVersion.DomoNGTRX &&
				Version != VilleggioVersion.CompactNGTRX)
			{
				return;
			}
			if (grids[0].CurrentRow == null)
			{
				return;
			}
			int i = grids[0].CurrentRow.Index;
			// Supervision interval is editable only for NG-TRX sirens, and the delay flag only
			// while the interval is valid. Example: an NG-TRX siren with
			// SupervisorIntervalNGTRXValid false gets an editable interval column and a read-only
			// delay column.
			grids[0].Columns["SupervisorIntervalNGTRX"].ReadOnly = !BindingSiren[i].IsSirenNGTRX;
			grids[0].Columns["DelaySupervisorAnomalyNGTRX"].ReadOnly = !BindingSiren[i].SupervisorIntervalNGTRXValid;
		}
		/// <summary>
		/// PermissionToEdit=PlantEdit_SS_Edit;PermissionToView=PlantEdit_SS
		/// </summary>
		public override Permission PermissionToView
		{
			// Viewing the page needs PlantEdit_SS.
			get { return Permission.PlantEdit_SS; }
		}
		/// <summary>
		/// PermissionToEdit=PlantEdit_SS_Edit;PermissionToView=PlantEdit_SS
		/// </summary>
		public override Permission PermissionToEdit
		{
			// Editing needs PlantEdit_SS_Edit.
			get { return Permission.PlantEdit_SS_Edit; }
		}

		/// <summary>
		/// Modifica visibilità su grid, se è cambiata la modalità di visualizzazione
		/// </summary>
		private void OnModuleOperationModeChanged()
		{
			// The cached flag makes this a no-op unless the module's mode changed. Example: cached
			// false and module true stores true, then shows SP_Areas with arguments (true, false).
			if (this.IsAdvancedOperationMode == Module.IsAdvancedOperationMode)
			{
				return;
			}
			this.IsAdvancedOperationMode = Module.IsAdvancedOperationMode;
			bool areAdvancedFeaturesVisible = Module.IsAdvancedOperationMode; // advanced può essere tutti

			// Skips the visibility change while the grid has no columns yet; the flag is still
			// updated above.
			if (grids[0].Columns.Count > 0)
			{
				grids[0].SetColumnVisibility("SP_Areas", areAdvancedFeaturesVisible, !areAdvancedFeaturesVisible);
			}
		}

		/// <summary>
		/// Abilitazioni dei controlli
		/// </summary>
		private void EnableControls()
		{
			// Delete is enabled only for a connected siren. With no current row the button keeps
			// its previous state.
			if (grids[0].CurrentRow != null)
			{
				this.btnSirenDelete.Enabled = BindingSiren[grids[0].CurrentRow.Index].Connected;
			}
		}
		/// <summary>
		/// Richiesta di conferma all'utente
		/// </summary>
		private bool GenerateCodeConfirm(string key)
		{
			// Shows the localized message for the given key with Yes/No buttons and a warning
			// icon. Only Yes returns true, and any other result counts as a refusal.
			GalleRex.Forms.MessageBoxManaged msgMgr = new GalleRex.Forms.MessageBoxManaged(this, StringManager);
			DialogResult result = msgMgr.ShowMessageFromKey(key, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
			if (result == DialogResult.Yes)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// Generate
		/// </summary>
		private void GenerateCode()
		{
			// Asks the setup, cast to VilleggioSetupDataV8, to generate a new siren/actuator code.
			// Only on success does it report and then delete all radio sirens and actuators from
			// the list. On failure an error is shown and the list is left as it is.
			if (((VilleggioSetupDataV8)Module.Setup.Setup).SirenAndActuatorCode.GenerateCode())
			{
				Module.ManagedMsgBox.ShowMessageFromKey("SP_CodeGenerateOk", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.BindingSiren.DeleteAllRadioSirenAndActuator();
			}
			else
			{
				Module.ManagedMsgBox.ShowMessageFromKey("SP_CodeGenerateError", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
