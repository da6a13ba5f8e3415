using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;
using GalleRex.Localization;
using GalleRex.Localization.Controls;

using System;
using System.Windows.Forms;

namespace GalleRex.Browsers.Villeggio
{
    public partial class ControlDevicePage : TabModulePage, Pages.IAdvancedModePage
    {
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbKeypad = new System.Windows.Forms.GroupBox();
            this.groupControlDeviceKeypadOption = new System.Windows.Forms.GroupBox();
            this.lblControlDevicePertinenceAreas = new System.Windows.Forms.Label();
            this.chkControlDevicePertinenceAreas = new GalleRex.Forms.CheckBoxListControl();
            this.lblControlDevicePresentationArea = new System.Windows.Forms.Label();
            this.cmbControlDevicePresentationArea = new GalleRex.Localization.Controls.ExtendedComboBox();
            this.groupControlDeviceI8Option = new System.Windows.Forms.GroupBox();
            this.lblControlDevicePertinenceSector = new System.Windows.Forms.Label();
            this.chkControlDevicePertinenceSector = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.lblControlDevicePertinenceArea = new System.Windows.Forms.Label();
            this.cmbControlDevicePertinenceArea = new GalleRex.Localization.Controls.ExtendedComboBox();
            this.lblControlDeviceAddress = new System.Windows.Forms.Label();
            this.numControlDeviceAddress = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomNumericUpDown();
            this.lblControlDeviceType = new System.Windows.Forms.Label();
            this.cmbControlDeviceType = new GalleRex.Localization.Controls.ExtendedComboBox();
            this.txtControlDeviceName = new GalleRex.Localization.Controls.ExtendedTextBox();
            this.lblControlDeviceName = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gbControlsFlag = new System.Windows.Forms.GroupBox();
            this.chkControlsFlag4 = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.chkControlsFlag1 = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.chkControlsFlag2 = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.chkControlsFlag6 = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.chkControlsFlag3 = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.gbScenarioPredef = new System.Windows.Forms.GroupBox();
            this.cmbPredefScenario = new GalleRex.Localization.Controls.ExtendedComboBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gbProposedPart2 = new System.Windows.Forms.GroupBox();
            this.lblProp2RcArea1 = new System.Windows.Forms.Label();
            this.chkProp2RcArea1 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkProp2RcArea2 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkProp2RcArea3 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.lblProp2RcArea4 = new System.Windows.Forms.Label();
            this.chkProp2RcArea4 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.lblProp2RcArea2 = new System.Windows.Forms.Label();
            this.lblProp2RcArea3 = new System.Windows.Forms.Label();
            this.gbProposedPart1 = new System.Windows.Forms.GroupBox();
            this.lblProp1RcArea1 = new System.Windows.Forms.Label();
            this.chkProp1RcArea1 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkProp1RcArea2 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkProp1RcArea3 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkProp1RcArea4 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.lblProp1RcArea2 = new System.Windows.Forms.Label();
            this.lblProp1RcArea3 = new System.Windows.Forms.Label();
            this.lblProp1RcArea4 = new System.Windows.Forms.Label();
            this.gbPermissionRemoteCtrl = new System.Windows.Forms.GroupBox();
            this.lblPermRcArea1 = new System.Windows.Forms.Label();
            this.chkPermRcArea1 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkPermRcArea2 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkPermRcArea3 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkPermRcArea4 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.lblPermRcArea2 = new System.Windows.Forms.Label();
            this.lblPermRcArea3 = new System.Windows.Forms.Label();
            this.lblPermRcArea4 = new System.Windows.Forms.Label();
            this.gbScenarioPredefRc = new System.Windows.Forms.GroupBox();
            this.lblPredefScenarioRc = new System.Windows.Forms.Label();
            this.cmbPredefScenarioRc = new GalleRex.Localization.Controls.ExtendedComboBox();
            this.gbFlagInsRemoteCtrl = new System.Windows.Forms.GroupBox();
            this.chkRcFlag6 = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.chkRcFlag3 = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblProp2SmsArea1 = new System.Windows.Forms.Label();
            this.chkProp2SmsArea1 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkProp2SmsArea2 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkProp2SmsArea3 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.lblProp2SmsArea4 = new System.Windows.Forms.Label();
            this.chkProp2SmsArea4 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.lblProp2SmsArea2 = new System.Windows.Forms.Label();
            this.lblProp2SmsArea3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblProp1SmsArea1 = new System.Windows.Forms.Label();
            this.chkProp1SmsArea1 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkProp1SmsArea2 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkProp1SmsArea3 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkProp1SmsArea4 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.lblProp1SmsArea2 = new System.Windows.Forms.Label();
            this.lblProp1SmsArea3 = new System.Windows.Forms.Label();
            this.lblProp1SmsArea4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblPermSmsArea1 = new System.Windows.Forms.Label();
            this.chkPermSmsArea1 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkPermSmsArea2 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkPermSmsArea3 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkPermSmsArea4 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.lblPermSmsArea2 = new System.Windows.Forms.Label();
            this.lblPermSmsArea3 = new System.Windows.Forms.Label();
            this.lblPermSmsArea4 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbControlDeviceOnboardKeypad = new GalleRex.Localization.Controls.ExtendedComboBox();
            this.lblControlDeviceOnboardKeypad = new System.Windows.Forms.Label();
            this.gbScenarioPredefBoardKeypad = new System.Windows.Forms.GroupBox();
            this.lblPredefScenarioBoardKeypad = new System.Windows.Forms.Label();
            this.cmbPredefScenarioBoardKeypad = new GalleRex.Localization.Controls.ExtendedComboBox();
            this.gbBoardKeypadFlag = new System.Windows.Forms.GroupBox();
            this.chkBkFlag4 = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.chkBkFlag1 = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.chkBkFlag2 = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.chkBkFlag6 = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.chkBkFlag3 = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.gbProposedBoardKeypad = new System.Windows.Forms.GroupBox();
            this.lblPropBkArea1 = new System.Windows.Forms.Label();
            this.chkPropBkArea1 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkPropBkArea2 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkPropBkArea3 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkPropBkArea4 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.lblPropBkArea2 = new System.Windows.Forms.Label();
            this.lblPropBkArea3 = new System.Windows.Forms.Label();
            this.lblPropBkArea4 = new System.Windows.Forms.Label();
            this.gbPermissionBoardKeypad = new System.Windows.Forms.GroupBox();
            this.lblPermBkArea1 = new System.Windows.Forms.Label();
            this.chkPermBkArea1 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkPermBkArea2 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkPermBkArea3 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.chkPermBkArea4 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.CustomCheckBoxListControl();
            this.lblPermBkArea2 = new System.Windows.Forms.Label();
            this.lblPermBkArea3 = new System.Windows.Forms.Label();
            this.lblPermBkArea4 = new System.Windows.Forms.Label();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbKeypad.SuspendLayout();
            this.groupControlDeviceKeypadOption.SuspendLayout();
            this.groupControlDeviceI8Option.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numControlDeviceAddress)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.gbControlsFlag.SuspendLayout();
            this.gbScenarioPredef.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gbProposedPart2.SuspendLayout();
            this.gbProposedPart1.SuspendLayout();
            this.gbPermissionRemoteCtrl.SuspendLayout();
            this.gbScenarioPredefRc.SuspendLayout();
            this.gbFlagInsRemoteCtrl.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbScenarioPredefBoardKeypad.SuspendLayout();
            this.gbBoardKeypadFlag.SuspendLayout();
            this.gbProposedBoardKeypad.SuspendLayout();
            this.gbPermissionBoardKeypad.SuspendLayout();
            this.SuspendLayout();
            //
            // splitContainer
            //
            this.splitContainer.Size = new System.Drawing.Size(973, 774);
            this.splitContainer.SplitterDistance = 237;
            //
            // tabControl
            //
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabPage4);
            this.tabControl.Controls.Add(this.tabPage5);
            this.tabControl.Size = new System.Drawing.Size(973, 533);
            this.tabControl.Controls.SetChildIndex(this.tabPage5, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPage4, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPage3, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPage2, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPage1, 0);
            //
            // tabPage1
            //
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Size = new System.Drawing.Size(965, 507);
            this.tabPage1.Tag = "tabKeypads";
            //
            // panel1
            //
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.gbKeypad);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(959, 501);
            this.panel1.TabIndex = 0;
            //
            // gbKeypad
            //
            this.gbKeypad.Controls.Add(this.groupControlDeviceKeypadOption);
            this.gbKeypad.Controls.Add(this.groupControlDeviceI8Option);
            this.gbKeypad.Controls.Add(this.lblControlDeviceAddress);
            this.gbKeypad.Controls.Add(this.numControlDeviceAddress);
            this.gbKeypad.Controls.Add(this.lblControlDeviceType);
            this.gbKeypad.Controls.Add(this.cmbControlDeviceType);
            this.gbKeypad.Controls.Add(this.txtControlDeviceName);
            this.gbKeypad.Controls.Add(this.lblControlDeviceName);
            this.gbKeypad.Location = new System.Drawing.Point(21, 22);
            this.gbKeypad.Name = "gbKeypad";
            this.gbKeypad.Size = new System.Drawing.Size(444, 398);
            this.gbKeypad.TabIndex = 72;
            this.gbKeypad.TabStop = false;
            this.gbKeypad.Text = "Tastiera/Inseritore 1";
            //
            // groupControlDeviceKeypadOption
            //
            this.groupControlDeviceKeypadOption.Controls.Add(this.lblControlDevicePertinenceAreas);
            this.groupControlDeviceKeypadOption.Controls.Add(this.chkControlDevicePertinenceAreas);
            this.groupControlDeviceKeypadOption.Controls.Add(this.lblControlDevicePresentationArea);
            this.groupControlDeviceKeypadOption.Controls.Add(this.cmbControlDevicePresentationArea);
            this.groupControlDeviceKeypadOption.Location = new System.Drawing.Point(38, 140);
            this.groupControlDeviceKeypadOption.Name = "groupControlDeviceKeypadOption";
            this.groupControlDeviceKeypadOption.Size = new System.Drawing.Size(368, 102);
            this.groupControlDeviceKeypadOption.TabIndex = 69;
            this.groupControlDeviceKeypadOption.TabStop = false;
            this.groupControlDeviceKeypadOption.Tag = "groupControlDeviceKeypadOption";
            this.groupControlDeviceKeypadOption.Text = "Opzioni tastiera";
            //
            // lblControlDevicePertinenceAreas
            //
            this.lblControlDevicePertinenceAreas.Location = new System.Drawing.Point(21, 63);
            this.lblControlDevicePertinenceAreas.Name = "lblControlDevicePertinenceAreas";
            this.lblControlDevicePertinenceAreas.Size = new System.Drawing.Size(149, 18);
            this.lblControlDevicePertinenceAreas.TabIndex = 66;
            this.lblControlDevicePertinenceAreas.Tag = "lblControlDevicePertinenceAreas";
            this.lblControlDevicePertinenceAreas.Text = "Aree di pertinenza";
            this.lblControlDevicePertinenceAreas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkControlDevicePertinenceAreas
            //
            this.chkControlDevicePertinenceAreas.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkControlDevicePertinenceAreas.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkControlDevicePertinenceAreas.CheckBoxValues = "1 2 3 4";
            this.chkControlDevicePertinenceAreas.CheckedColor = System.Drawing.Color.Red;
            this.chkControlDevicePertinenceAreas.FocusRectangleBorderSize = 2;
            this.chkControlDevicePertinenceAreas.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkControlDevicePertinenceAreas.Location = new System.Drawing.Point(179, 63);
            this.chkControlDevicePertinenceAreas.Name = "chkControlDevicePertinenceAreas";
            this.chkControlDevicePertinenceAreas.Size = new System.Drawing.Size(155, 22);
            this.chkControlDevicePertinenceAreas.TabIndex = 64;
            this.chkControlDevicePertinenceAreas.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkControlDevicePertinenceAreas.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkControlDevicePertinenceAreas.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // lblControlDevicePresentationArea
            //
            this.lblControlDevicePresentationArea.Location = new System.Drawing.Point(21, 29);
            this.lblControlDevicePresentationArea.Name = "lblControlDevicePresentationArea";
            this.lblControlDevicePresentationArea.Size = new System.Drawing.Size(149, 18);
            this.lblControlDevicePresentationArea.TabIndex = 61;
            this.lblControlDevicePresentationArea.Tag = "lblControlDevicePresentationArea";
            this.lblControlDevicePresentationArea.Text = "Area di presentazione";
            this.lblControlDevicePresentationArea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cmbControlDevicePresentationArea
            //
            this.cmbControlDevicePresentationArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbControlDevicePresentationArea.FormattingEnabled = true;
            this.cmbControlDevicePresentationArea.Location = new System.Drawing.Point(176, 29);
            this.cmbControlDevicePresentationArea.Name = "cmbControlDevicePresentationArea";
            this.cmbControlDevicePresentationArea.SelectedData = null;
            this.cmbControlDevicePresentationArea.Size = new System.Drawing.Size(155, 21);
            this.cmbControlDevicePresentationArea.TabIndex = 60;
            //
            // groupControlDeviceI8Option
            //
            this.groupControlDeviceI8Option.Controls.Add(this.lblControlDevicePertinenceSector);
            this.groupControlDeviceI8Option.Controls.Add(this.chkControlDevicePertinenceSector);
            this.groupControlDeviceI8Option.Controls.Add(this.lblControlDevicePertinenceArea);
            this.groupControlDeviceI8Option.Controls.Add(this.cmbControlDevicePertinenceArea);
            this.groupControlDeviceI8Option.Location = new System.Drawing.Point(38, 267);
            this.groupControlDeviceI8Option.Name = "groupControlDeviceI8Option";
            this.groupControlDeviceI8Option.Size = new System.Drawing.Size(368, 97);
            this.groupControlDeviceI8Option.TabIndex = 68;
            this.groupControlDeviceI8Option.TabStop = false;
            this.groupControlDeviceI8Option.Tag = "groupControlDeviceI8Option";
            this.groupControlDeviceI8Option.Text = "Opzioni I8";
            //
            // lblControlDevicePertinenceSector
            //
            this.lblControlDevicePertinenceSector.Location = new System.Drawing.Point(21, 61);
            this.lblControlDevicePertinenceSector.Name = "lblControlDevicePertinenceSector";
            this.lblControlDevicePertinenceSector.Size = new System.Drawing.Size(149, 18);
            this.lblControlDevicePertinenceSector.TabIndex = 67;
            this.lblControlDevicePertinenceSector.Tag = "lblControlDevicePertinenceSector";
            this.lblControlDevicePertinenceSector.Text = "Settori di pertinenza";
            this.lblControlDevicePertinenceSector.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chkControlDevicePertinenceSector
            //
            this.chkControlDevicePertinenceSector.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkControlDevicePertinenceSector.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkControlDevicePertinenceSector.CheckBoxValues = "1 2 3 4";
            this.chkControlDevicePertinenceSector.CheckedColor = System.Drawing.Color.Red;
            this.chkControlDevicePertinenceSector.FocusRectangleBorderSize = 2;
            this.chkControlDevicePertinenceSector.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkControlDevicePertinenceSector.Location = new System.Drawing.Point(179, 59);
            this.chkControlDevicePertinenceSector.Name = "chkControlDevicePertinenceSector";
            this.chkControlDevicePertinenceSector.Size = new System.Drawing.Size(155, 22);
            this.chkControlDevicePertinenceSector.TabIndex = 65;
            this.chkControlDevicePertinenceSector.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkControlDevicePertinenceSector.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkControlDevicePertinenceSector.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // lblControlDevicePertinenceArea
            //
            this.lblControlDevicePertinenceArea.Location = new System.Drawing.Point(21, 30);
            this.lblControlDevicePertinenceArea.Name = "lblControlDevicePertinenceArea";
            this.lblControlDevicePertinenceArea.Size = new System.Drawing.Size(149, 18);
            this.lblControlDevicePertinenceArea.TabIndex = 63;
            this.lblControlDevicePertinenceArea.Tag = "lblControlDevicePertinenceArea";
            this.lblControlDevicePertinenceArea.Text = "Area di pertinenza";
            this.lblControlDevicePertinenceArea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cmbControlDevicePertinenceArea
            //
            this.cmbControlDevicePertinenceArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbControlDevicePertinenceArea.FormattingEnabled = true;
            this.cmbControlDevicePertinenceArea.Location = new System.Drawing.Point(176, 27);
            this.cmbControlDevicePertinenceArea.Name = "cmbControlDevicePertinenceArea";
            this.cmbControlDevicePertinenceArea.SelectedData = null;
            this.cmbControlDevicePertinenceArea.Size = new System.Drawing.Size(155, 21);
            this.cmbControlDevicePertinenceArea.TabIndex = 62;
            //
            // lblControlDeviceAddress
            //
            this.lblControlDeviceAddress.Location = new System.Drawing.Point(39, 93);
            this.lblControlDeviceAddress.Name = "lblControlDeviceAddress";
            this.lblControlDeviceAddress.Size = new System.Drawing.Size(86, 18);
            this.lblControlDeviceAddress.TabIndex = 59;
            this.lblControlDeviceAddress.Tag = "lblControlDeviceAddress";
            this.lblControlDeviceAddress.Text = "Indirizzo";
            this.lblControlDeviceAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // numControlDeviceAddress
            //
            this.numControlDeviceAddress.Location = new System.Drawing.Point(206, 93);
            this.numControlDeviceAddress.Name = "numControlDeviceAddress";
            this.numControlDeviceAddress.Size = new System.Drawing.Size(80, 20);
            this.numControlDeviceAddress.TabIndex = 58;
            this.numControlDeviceAddress.TagToShow = "";
            this.numControlDeviceAddress.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            //
            // lblControlDeviceType
            //
            this.lblControlDeviceType.Location = new System.Drawing.Point(39, 62);
            this.lblControlDeviceType.Name = "lblControlDeviceType";
            this.lblControlDeviceType.Size = new System.Drawing.Size(86, 18);
            this.lblControlDeviceType.TabIndex = 57;
            this.lblControlDeviceType.Tag = "lblControlDeviceType";
            this.lblControlDeviceType.Text = "Tipo";
            this.lblControlDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cmbControlDeviceType
            //
            this.cmbControlDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbControlDeviceType.FormattingEnabled = true;
            this.cmbControlDeviceType.Location = new System.Drawing.Point(131, 61);
            this.cmbControlDeviceType.Name = "cmbControlDeviceType";
            this.cmbControlDeviceType.SelectedData = null;
            this.cmbControlDeviceType.Size = new System.Drawing.Size(155, 21);
            this.cmbControlDeviceType.TabIndex = 56;
            //
            // txtControlDeviceName
            //
            this.txtControlDeviceName.Location = new System.Drawing.Point(131, 30);
            this.txtControlDeviceName.Name = "txtControlDeviceName";
            this.txtControlDeviceName.Size = new System.Drawing.Size(155, 20);
            this.txtControlDeviceName.TabIndex = 55;
            //
            // lblControlDeviceName
            //
            this.lblControlDeviceName.Location = new System.Drawing.Point(39, 30);
            this.lblControlDeviceName.Name = "lblControlDeviceName";
            this.lblControlDeviceName.Size = new System.Drawing.Size(86, 18);
            this.lblControlDeviceName.TabIndex = 54;
            this.lblControlDeviceName.Tag = "lblControlDeviceName";
            this.lblControlDeviceName.Text = "Nome";
            this.lblControlDeviceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // tabPage2
            //
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(965, 507);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "tabOtherOptions";
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage2_Paint);
            this.tabPage2.Enter += new System.EventHandler(this.tabPage2_Enter);
            //
            // panel3
            //
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.gbControlsFlag);
            this.panel3.Controls.Add(this.gbScenarioPredef);
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(959, 501);
            this.panel3.TabIndex = 5;
            //
            // gbControlsFlag
            //
            this.gbControlsFlag.Controls.Add(this.chkControlsFlag4);
            this.gbControlsFlag.Controls.Add(this.chkControlsFlag1);
            this.gbControlsFlag.Controls.Add(this.chkControlsFlag2);
            this.gbControlsFlag.Controls.Add(this.chkControlsFlag6);
            this.gbControlsFlag.Controls.Add(this.chkControlsFlag3);
            this.gbControlsFlag.Location = new System.Drawing.Point(26, 32);
            this.gbControlsFlag.Name = "gbControlsFlag";
            this.gbControlsFlag.Size = new System.Drawing.Size(326, 183);
            this.gbControlsFlag.TabIndex = 46;
            this.gbControlsFlag.TabStop = false;
            this.gbControlsFlag.Tag = "gbControlsFlag";
            this.gbControlsFlag.Text = "Opzioni di inserimento (organo di comando)";
            //
            // chkControlsFlag4
            //
            this.chkControlsFlag4.Location = new System.Drawing.Point(24, 115);
            this.chkControlsFlag4.Name = "chkControlsFlag4";
            this.chkControlsFlag4.Size = new System.Drawing.Size(249, 21);
            this.chkControlsFlag4.TabIndex = 42;
            this.chkControlsFlag4.Tag = "scenarioControlsFlag4";
            this.chkControlsFlag4.Text = "Flag4";
            this.chkControlsFlag4.UseVisualStyleBackColor = true;
            //
            // chkControlsFlag1
            //
            this.chkControlsFlag1.Location = new System.Drawing.Point(24, 34);
            this.chkControlsFlag1.Name = "chkControlsFlag1";
            this.chkControlsFlag1.Size = new System.Drawing.Size(249, 21);
            this.chkControlsFlag1.TabIndex = 36;
            this.chkControlsFlag1.Tag = "scenarioControlsFlag1";
            this.chkControlsFlag1.Text = "Flag1";
            this.chkControlsFlag1.UseVisualStyleBackColor = true;
            //
            // chkControlsFlag2
            //
            this.chkControlsFlag2.Location = new System.Drawing.Point(24, 61);
            this.chkControlsFlag2.Name = "chkControlsFlag2";
            this.chkControlsFlag2.Size = new System.Drawing.Size(249, 21);
            this.chkControlsFlag2.TabIndex = 37;
            this.chkControlsFlag2.Tag = "scenarioControlsFlag2";
            this.chkControlsFlag2.Text = "Flag2";
            this.chkControlsFlag2.UseVisualStyleBackColor = true;
            //
            // chkControlsFlag6
            //
            this.chkControlsFlag6.Location = new System.Drawing.Point(24, 142);
            this.chkControlsFlag6.Name = "chkControlsFlag6";
            this.chkControlsFlag6.Size = new System.Drawing.Size(249, 21);
            this.chkControlsFlag6.TabIndex = 41;
            this.chkControlsFlag6.Tag = "scenarioControlsFlag6";
            this.chkControlsFlag6.Text = "Flag6";
            this.chkControlsFlag6.UseVisualStyleBackColor = true;
            //
            // chkControlsFlag3
            //
            this.chkControlsFlag3.Location = new System.Drawing.Point(24, 88);
            this.chkControlsFlag3.Name = "chkControlsFlag3";
            this.chkControlsFlag3.Size = new System.Drawing.Size(249, 21);
            this.chkControlsFlag3.TabIndex = 38;
            this.chkControlsFlag3.Tag = "scenarioControlsFlag3";
            this.chkControlsFlag3.Text = "Flag3";
            this.chkControlsFlag3.UseVisualStyleBackColor = true;
            //
            // gbScenarioPredef
            //
            this.gbScenarioPredef.Controls.Add(this.cmbPredefScenario);
            this.gbScenarioPredef.Location = new System.Drawing.Point(388, 32);
            this.gbScenarioPredef.Name = "gbScenarioPredef";
            this.gbScenarioPredef.Size = new System.Drawing.Size(288, 65);
            this.gbScenarioPredef.TabIndex = 45;
            this.gbScenarioPredef.TabStop = false;
            this.gbScenarioPredef.Tag = "lblScenarioPredef";
            this.gbScenarioPredef.Text = "Scenario predefinito";
            //
            // cmbPredefScenario
            //
            this.cmbPredefScenario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPredefScenario.FormattingEnabled = true;
            this.cmbPredefScenario.Location = new System.Drawing.Point(35, 28);
            this.cmbPredefScenario.Name = "cmbPredefScenario";
            this.cmbPredefScenario.SelectedData = null;
            this.cmbPredefScenario.Size = new System.Drawing.Size(219, 21);
            this.cmbPredefScenario.TabIndex = 44;
            //
            // tabPage4
            //
            this.tabPage4.Controls.Add(this.panel4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(965, 507);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Tag = "tabRemoteControl";
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            //
            // panel4
            //
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.gbProposedPart2);
            this.panel4.Controls.Add(this.gbProposedPart1);
            this.panel4.Controls.Add(this.gbPermissionRemoteCtrl);
            this.panel4.Controls.Add(this.gbScenarioPredefRc);
            this.panel4.Controls.Add(this.gbFlagInsRemoteCtrl);
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(959, 501);
            this.panel4.TabIndex = 6;
            //
            // gbProposedPart2
            //
            this.gbProposedPart2.AutoSize = true;
            this.gbProposedPart2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbProposedPart2.Controls.Add(this.lblProp2RcArea1);
            this.gbProposedPart2.Controls.Add(this.chkProp2RcArea1);
            this.gbProposedPart2.Controls.Add(this.chkProp2RcArea2);
            this.gbProposedPart2.Controls.Add(this.chkProp2RcArea3);
            this.gbProposedPart2.Controls.Add(this.lblProp2RcArea4);
            this.gbProposedPart2.Controls.Add(this.chkProp2RcArea4);
            this.gbProposedPart2.Controls.Add(this.lblProp2RcArea2);
            this.gbProposedPart2.Controls.Add(this.lblProp2RcArea3);
            this.gbProposedPart2.Location = new System.Drawing.Point(15, 194);
            this.gbProposedPart2.Name = "gbProposedPart2";
            this.gbProposedPart2.Size = new System.Drawing.Size(489, 81);
            this.gbProposedPart2.TabIndex = 103;
            this.gbProposedPart2.TabStop = false;
            this.gbProposedPart2.Tag = "lblProposedPart2RemoteCtrl";
            this.gbProposedPart2.Text = "Maschera settori proposti (Inserimento Parziale 2):";
            //
            // lblProp2RcArea1
            //
            this.lblProp2RcArea1.Location = new System.Drawing.Point(16, 24);
            this.lblProp2RcArea1.Name = "lblProp2RcArea1";
            this.lblProp2RcArea1.Size = new System.Drawing.Size(48, 16);
            this.lblProp2RcArea1.TabIndex = 91;
            this.lblProp2RcArea1.Tag = "lblOutputArea1";
            this.lblProp2RcArea1.Text = "Area 1";
            //
            // chkProp2RcArea1
            //
            this.chkProp2RcArea1.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkProp2RcArea1.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkProp2RcArea1.CheckBoxValues = "1 2 3 4";
            this.chkProp2RcArea1.CheckedColor = System.Drawing.Color.Red;
            this.chkProp2RcArea1.FocusRectangleBorderSize = 2;
            this.chkProp2RcArea1.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkProp2RcArea1.Location = new System.Drawing.Point(72, 20);
            this.chkProp2RcArea1.Name = "chkProp2RcArea1";
            this.chkProp2RcArea1.Size = new System.Drawing.Size(155, 22);
            this.chkProp2RcArea1.TabIndex = 79;
            this.chkProp2RcArea1.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkProp2RcArea1.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkProp2RcArea1.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkProp2RcArea2
            //
            this.chkProp2RcArea2.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkProp2RcArea2.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkProp2RcArea2.CheckBoxValues = "1 2 3 4";
            this.chkProp2RcArea2.CheckedColor = System.Drawing.Color.Red;
            this.chkProp2RcArea2.FocusRectangleBorderSize = 2;
            this.chkProp2RcArea2.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkProp2RcArea2.Location = new System.Drawing.Point(72, 40);
            this.chkProp2RcArea2.Name = "chkProp2RcArea2";
            this.chkProp2RcArea2.Size = new System.Drawing.Size(155, 22);
            this.chkProp2RcArea2.TabIndex = 80;
            this.chkProp2RcArea2.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkProp2RcArea2.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkProp2RcArea2.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkProp2RcArea3
            //
            this.chkProp2RcArea3.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkProp2RcArea3.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkProp2RcArea3.CheckBoxValues = "1 2 3 4";
            this.chkProp2RcArea3.CheckedColor = System.Drawing.Color.Red;
            this.chkProp2RcArea3.FocusRectangleBorderSize = 2;
            this.chkProp2RcArea3.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkProp2RcArea3.Location = new System.Drawing.Point(328, 20);
            this.chkProp2RcArea3.Name = "chkProp2RcArea3";
            this.chkProp2RcArea3.Size = new System.Drawing.Size(155, 22);
            this.chkProp2RcArea3.TabIndex = 81;
            this.chkProp2RcArea3.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkProp2RcArea3.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkProp2RcArea3.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // lblProp2RcArea4
            //
            this.lblProp2RcArea4.Location = new System.Drawing.Point(272, 44);
            this.lblProp2RcArea4.Name = "lblProp2RcArea4";
            this.lblProp2RcArea4.Size = new System.Drawing.Size(48, 16);
            this.lblProp2RcArea4.TabIndex = 94;
            this.lblProp2RcArea4.Tag = "lblOutputArea4";
            this.lblProp2RcArea4.Text = "Area 4";
            //
            // chkProp2RcArea4
            //
            this.chkProp2RcArea4.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkProp2RcArea4.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkProp2RcArea4.CheckBoxValues = "1 2 3 4";
            this.chkProp2RcArea4.CheckedColor = System.Drawing.Color.Red;
            this.chkProp2RcArea4.FocusRectangleBorderSize = 2;
            this.chkProp2RcArea4.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkProp2RcArea4.Location = new System.Drawing.Point(328, 40);
            this.chkProp2RcArea4.Name = "chkProp2RcArea4";
            this.chkProp2RcArea4.Size = new System.Drawing.Size(155, 22);
            this.chkProp2RcArea4.TabIndex = 82;
            this.chkProp2RcArea4.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkProp2RcArea4.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkProp2RcArea4.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // lblProp2RcArea2
            //
            this.lblProp2RcArea2.Location = new System.Drawing.Point(16, 44);
            this.lblProp2RcArea2.Name = "lblProp2RcArea2";
            this.lblProp2RcArea2.Size = new System.Drawing.Size(48, 16);
            this.lblProp2RcArea2.TabIndex = 92;
            this.lblProp2RcArea2.Tag = "lblOutputArea2";
            this.lblProp2RcArea2.Text = "Area 2";
            //
            // lblProp2RcArea3
            //
            this.lblProp2RcArea3.Location = new System.Drawing.Point(272, 24);
            this.lblProp2RcArea3.Name = "lblProp2RcArea3";
            this.lblProp2RcArea3.Size = new System.Drawing.Size(48, 16);
            this.lblProp2RcArea3.TabIndex = 93;
            this.lblProp2RcArea3.Tag = "lblOutputArea3";
            this.lblProp2RcArea3.Text = "Area 3";
            //
            // gbProposedPart1
            //
            this.gbProposedPart1.AutoSize = true;
            this.gbProposedPart1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbProposedPart1.Controls.Add(this.lblProp1RcArea1);
            this.gbProposedPart1.Controls.Add(this.chkProp1RcArea1);
            this.gbProposedPart1.Controls.Add(this.chkProp1RcArea2);
            this.gbProposedPart1.Controls.Add(this.chkProp1RcArea3);
            this.gbProposedPart1.Controls.Add(this.chkProp1RcArea4);
            this.gbProposedPart1.Controls.Add(this.lblProp1RcArea2);
            this.gbProposedPart1.Controls.Add(this.lblProp1RcArea3);
            this.gbProposedPart1.Controls.Add(this.lblProp1RcArea4);
            this.gbProposedPart1.Location = new System.Drawing.Point(15, 105);
            this.gbProposedPart1.Name = "gbProposedPart1";
            this.gbProposedPart1.Size = new System.Drawing.Size(489, 81);
            this.gbProposedPart1.TabIndex = 102;
            this.gbProposedPart1.TabStop = false;
            this.gbProposedPart1.Tag = "lblProposedPart1RemoteCtrl";
            this.gbProposedPart1.Text = "Maschera settori proposti (Inserimento Parziale 1):";
            //
            // lblProp1RcArea1
            //
            this.lblProp1RcArea1.Location = new System.Drawing.Point(16, 25);
            this.lblProp1RcArea1.Name = "lblProp1RcArea1";
            this.lblProp1RcArea1.Size = new System.Drawing.Size(48, 16);
            this.lblProp1RcArea1.TabIndex = 87;
            this.lblProp1RcArea1.Tag = "lblOutputArea1";
            this.lblProp1RcArea1.Text = "Area 1";
            //
            // chkProp1RcArea1
            //
            this.chkProp1RcArea1.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkProp1RcArea1.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkProp1RcArea1.CheckBoxValues = "1 2 3 4";
            this.chkProp1RcArea1.CheckedColor = System.Drawing.Color.Red;
            this.chkProp1RcArea1.FocusRectangleBorderSize = 2;
            this.chkProp1RcArea1.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkProp1RcArea1.Location = new System.Drawing.Point(72, 20);
            this.chkProp1RcArea1.Name = "chkProp1RcArea1";
            this.chkProp1RcArea1.Size = new System.Drawing.Size(155, 22);
            this.chkProp1RcArea1.TabIndex = 75;
            this.chkProp1RcArea1.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkProp1RcArea1.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkProp1RcArea1.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkProp1RcArea2
            //
            this.chkProp1RcArea2.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkProp1RcArea2.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkProp1RcArea2.CheckBoxValues = "1 2 3 4";
            this.chkProp1RcArea2.CheckedColor = System.Drawing.Color.Red;
            this.chkProp1RcArea2.FocusRectangleBorderSize = 2;
            this.chkProp1RcArea2.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkProp1RcArea2.Location = new System.Drawing.Point(72, 40);
            this.chkProp1RcArea2.Name = "chkProp1RcArea2";
            this.chkProp1RcArea2.Size = new System.Drawing.Size(155, 22);
            this.chkProp1RcArea2.TabIndex = 76;
            this.chkProp1RcArea2.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkProp1RcArea2.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkProp1RcArea2.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkProp1RcArea3
            //
            this.chkProp1RcArea3.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkProp1RcArea3.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkProp1RcArea3.CheckBoxValues = "1 2 3 4";
            this.chkProp1RcArea3.CheckedColor = System.Drawing.Color.Red;
            this.chkProp1RcArea3.FocusRectangleBorderSize = 2;
            this.chkProp1RcArea3.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkProp1RcArea3.Location = new System.Drawing.Point(328, 20);
            this.chkProp1RcArea3.Name = "chkProp1RcArea3";
            this.chkProp1RcArea3.Size = new System.Drawing.Size(155, 22);
            this.chkProp1RcArea3.TabIndex = 77;
            this.chkProp1RcArea3.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkProp1RcArea3.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkProp1RcArea3.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkProp1RcArea4
            //
            this.chkProp1RcArea4.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkProp1RcArea4.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkProp1RcArea4.CheckBoxValues = "1 2 3 4";
            this.chkProp1RcArea4.CheckedColor = System.Drawing.Color.Red;
            this.chkProp1RcArea4.FocusRectangleBorderSize = 2;
            this.chkProp1RcArea4.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkProp1RcArea4.Location = new System.Drawing.Point(328, 40);
            this.chkProp1RcArea4.Name = "chkProp1RcArea4";
            this.chkProp1RcArea4.Size = new System.Drawing.Size(155, 22);
            this.chkProp1RcArea4.TabIndex = 78;
            this.chkProp1RcArea4.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkProp1RcArea4.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkProp1RcArea4.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // lblProp1RcArea2
            //
            this.lblProp1RcArea2.Location = new System.Drawing.Point(16, 45);
            this.lblProp1RcArea2.Name = "lblProp1RcArea2";
            this.lblProp1RcArea2.Size = new System.Drawing.Size(48, 16);
            this.lblProp1RcArea2.TabIndex = 88;
            this.lblProp1RcArea2.Tag = "lblOutputArea2";
            this.lblProp1RcArea2.Text = "Area 2";
            //
            // lblProp1RcArea3
            //
            this.lblProp1RcArea3.Location = new System.Drawing.Point(272, 25);
            this.lblProp1RcArea3.Name = "lblProp1RcArea3";
            this.lblProp1RcArea3.Size = new System.Drawing.Size(48, 16);
            this.lblProp1RcArea3.TabIndex = 89;
            this.lblProp1RcArea3.Tag = "lblOutputArea3";
            this.lblProp1RcArea3.Text = "Area 3";
            //
            // lblProp1RcArea4
            //
            this.lblProp1RcArea4.Location = new System.Drawing.Point(272, 45);
            this.lblProp1RcArea4.Name = "lblProp1RcArea4";
            this.lblProp1RcArea4.Size = new System.Drawing.Size(48, 16);
            this.lblProp1RcArea4.TabIndex = 90;
            this.lblProp1RcArea4.Tag = "lblOutputArea4";
            this.lblProp1RcArea4.Text = "Area 4";
            //
            // gbPermissionRemoteCtrl
            //
            this.gbPermissionRemoteCtrl.AutoSize = true;
            this.gbPermissionRemoteCtrl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbPermissionRemoteCtrl.Controls.Add(this.lblPermRcArea1);
            this.gbPermissionRemoteCtrl.Controls.Add(this.chkPermRcArea1);
            this.gbPermissionRemoteCtrl.Controls.Add(this.chkPermRcArea2);
            this.gbPermissionRemoteCtrl.Controls.Add(this.chkPermRcArea3);
            this.gbPermissionRemoteCtrl.Controls.Add(this.chkPermRcArea4);
            this.gbPermissionRemoteCtrl.Controls.Add(this.lblPermRcArea2);
            this.gbPermissionRemoteCtrl.Controls.Add(this.lblPermRcArea3);
            this.gbPermissionRemoteCtrl.Controls.Add(this.lblPermRcArea4);
            this.gbPermissionRemoteCtrl.Location = new System.Drawing.Point(15, 16);
            this.gbPermissionRemoteCtrl.Name = "gbPermissionRemoteCtrl";
            this.gbPermissionRemoteCtrl.Size = new System.Drawing.Size(488, 83);
            this.gbPermissionRemoteCtrl.TabIndex = 101;
            this.gbPermissionRemoteCtrl.TabStop = false;
            this.gbPermissionRemoteCtrl.Tag = "lblPermissionRemoteCtrl";
            this.gbPermissionRemoteCtrl.Text = "Maschera settori permessi";
            //
            // lblPermRcArea1
            //
            this.lblPermRcArea1.Location = new System.Drawing.Point(17, 26);
            this.lblPermRcArea1.Name = "lblPermRcArea1";
            this.lblPermRcArea1.Size = new System.Drawing.Size(48, 16);
            this.lblPermRcArea1.TabIndex = 83;
            this.lblPermRcArea1.Tag = "lblOutputArea1";
            this.lblPermRcArea1.Text = "Area 1";
            //
            // chkPermRcArea1
            //
            this.chkPermRcArea1.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkPermRcArea1.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkPermRcArea1.CheckBoxValues = "1 2 3 4";
            this.chkPermRcArea1.CheckedColor = System.Drawing.Color.Red;
            this.chkPermRcArea1.FocusRectangleBorderSize = 2;
            this.chkPermRcArea1.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkPermRcArea1.Location = new System.Drawing.Point(71, 22);
            this.chkPermRcArea1.Name = "chkPermRcArea1";
            this.chkPermRcArea1.Size = new System.Drawing.Size(155, 22);
            this.chkPermRcArea1.TabIndex = 66;
            this.chkPermRcArea1.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkPermRcArea1.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkPermRcArea1.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkPermRcArea2
            //
            this.chkPermRcArea2.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkPermRcArea2.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkPermRcArea2.CheckBoxValues = "1 2 3 4";
            this.chkPermRcArea2.CheckedColor = System.Drawing.Color.Red;
            this.chkPermRcArea2.FocusRectangleBorderSize = 2;
            this.chkPermRcArea2.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkPermRcArea2.Location = new System.Drawing.Point(71, 42);
            this.chkPermRcArea2.Name = "chkPermRcArea2";
            this.chkPermRcArea2.Size = new System.Drawing.Size(155, 22);
            this.chkPermRcArea2.TabIndex = 72;
            this.chkPermRcArea2.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkPermRcArea2.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkPermRcArea2.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkPermRcArea3
            //
            this.chkPermRcArea3.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkPermRcArea3.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkPermRcArea3.CheckBoxValues = "1 2 3 4";
            this.chkPermRcArea3.CheckedColor = System.Drawing.Color.Red;
            this.chkPermRcArea3.FocusRectangleBorderSize = 2;
            this.chkPermRcArea3.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkPermRcArea3.Location = new System.Drawing.Point(327, 22);
            this.chkPermRcArea3.Name = "chkPermRcArea3";
            this.chkPermRcArea3.Size = new System.Drawing.Size(155, 22);
            this.chkPermRcArea3.TabIndex = 73;
            this.chkPermRcArea3.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkPermRcArea3.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkPermRcArea3.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkPermRcArea4
            //
            this.chkPermRcArea4.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkPermRcArea4.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkPermRcArea4.CheckBoxValues = "1 2 3 4";
            this.chkPermRcArea4.CheckedColor = System.Drawing.Color.Red;
            this.chkPermRcArea4.FocusRectangleBorderSize = 2;
            this.chkPermRcArea4.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkPermRcArea4.Location = new System.Drawing.Point(327, 42);
            this.chkPermRcArea4.Name = "chkPermRcArea4";
            this.chkPermRcArea4.Size = new System.Drawing.Size(155, 22);
            this.chkPermRcArea4.TabIndex = 74;
            this.chkPermRcArea4.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkPermRcArea4.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkPermRcArea4.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // lblPermRcArea2
            //
            this.lblPermRcArea2.Location = new System.Drawing.Point(17, 46);
            this.lblPermRcArea2.Name = "lblPermRcArea2";
            this.lblPermRcArea2.Size = new System.Drawing.Size(48, 16);
            this.lblPermRcArea2.TabIndex = 84;
            this.lblPermRcArea2.Tag = "lblOutputArea2";
            this.lblPermRcArea2.Text = "Area 2";
            //
            // lblPermRcArea3
            //
            this.lblPermRcArea3.Location = new System.Drawing.Point(273, 26);
            this.lblPermRcArea3.Name = "lblPermRcArea3";
            this.lblPermRcArea3.Size = new System.Drawing.Size(48, 16);
            this.lblPermRcArea3.TabIndex = 85;
            this.lblPermRcArea3.Tag = "lblOutputArea3";
            this.lblPermRcArea3.Text = "Area 3";
            //
            // lblPermRcArea4
            //
            this.lblPermRcArea4.Location = new System.Drawing.Point(273, 46);
            this.lblPermRcArea4.Name = "lblPermRcArea4";
            this.lblPermRcArea4.Size = new System.Drawing.Size(48, 16);
            this.lblPermRcArea4.TabIndex = 86;
            this.lblPermRcArea4.Tag = "lblOutputArea4";
            this.lblPermRcArea4.Text = "Area 4";
            //
            // gbScenarioPredefRc
            //
            this.gbScenarioPredefRc.Controls.Add(this.lblPredefScenarioRc);
            this.gbScenarioPredefRc.Controls.Add(this.cmbPredefScenarioRc);
            this.gbScenarioPredefRc.Location = new System.Drawing.Point(16, 281);
            this.gbScenarioPredefRc.Name = "gbScenarioPredefRc";
            this.gbScenarioPredefRc.Size = new System.Drawing.Size(319, 72);
            this.gbScenarioPredefRc.TabIndex = 100;
            this.gbScenarioPredefRc.TabStop = false;
            this.gbScenarioPredefRc.Tag = "lblScenarioPredefRc";
            this.gbScenarioPredefRc.Text = "Scenario predefinito";
            //
            // lblPredefScenarioRc
            //
            this.lblPredefScenarioRc.AutoSize = true;
            this.lblPredefScenarioRc.Location = new System.Drawing.Point(17, 32);
            this.lblPredefScenarioRc.Name = "lblPredefScenarioRc";
            this.lblPredefScenarioRc.Size = new System.Drawing.Size(52, 13);
            this.lblPredefScenarioRc.TabIndex = 45;
            this.lblPredefScenarioRc.Tag = "lblScenario";
            this.lblPredefScenarioRc.Text = "Scenario:";
            //
            // cmbPredefScenarioRc
            //
            this.cmbPredefScenarioRc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPredefScenarioRc.FormattingEnabled = true;
            this.cmbPredefScenarioRc.Location = new System.Drawing.Point(82, 29);
            this.cmbPredefScenarioRc.Name = "cmbPredefScenarioRc";
            this.cmbPredefScenarioRc.SelectedData = null;
            this.cmbPredefScenarioRc.Size = new System.Drawing.Size(219, 21);
            this.cmbPredefScenarioRc.TabIndex = 44;
            //
            // gbFlagInsRemoteCtrl
            //
            this.gbFlagInsRemoteCtrl.Controls.Add(this.chkRcFlag6);
            this.gbFlagInsRemoteCtrl.Controls.Add(this.chkRcFlag3);
            this.gbFlagInsRemoteCtrl.Location = new System.Drawing.Point(354, 281);
            this.gbFlagInsRemoteCtrl.Name = "gbFlagInsRemoteCtrl";
            this.gbFlagInsRemoteCtrl.Size = new System.Drawing.Size(319, 72);
            this.gbFlagInsRemoteCtrl.TabIndex = 99;
            this.gbFlagInsRemoteCtrl.TabStop = false;
            this.gbFlagInsRemoteCtrl.Tag = "gbFlagInsRemoteCtrl";
            this.gbFlagInsRemoteCtrl.Text = "Flag di inserimento telecomandi";
            //
            // chkRcFlag6
            //
            this.chkRcFlag6.Location = new System.Drawing.Point(31, 44);
            this.chkRcFlag6.Name = "chkRcFlag6";
            this.chkRcFlag6.Size = new System.Drawing.Size(226, 21);
            this.chkRcFlag6.TabIndex = 33;
            this.chkRcFlag6.Tag = "scenarioControlsFlag6";
            this.chkRcFlag6.Text = "Flag6";
            this.chkRcFlag6.UseVisualStyleBackColor = true;
            //
            // chkRcFlag3
            //
            this.chkRcFlag3.Location = new System.Drawing.Point(31, 24);
            this.chkRcFlag3.Name = "chkRcFlag3";
            this.chkRcFlag3.Size = new System.Drawing.Size(226, 21);
            this.chkRcFlag3.TabIndex = 30;
            this.chkRcFlag3.Tag = "scenarioControlsFlag3";
            this.chkRcFlag3.Text = "Flag3";
            this.chkRcFlag3.UseVisualStyleBackColor = true;
            //
            // tabPage5
            //
            this.tabPage5.Controls.Add(this.panel5);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(965, 507);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Tag = "tabSMSCommand";
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            //
            // panel5
            //
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.panel5.AutoScroll = true;
            this.panel5.Controls.Add(this.groupBox1);
            this.panel5.Controls.Add(this.groupBox2);
            this.panel5.Controls.Add(this.groupBox3);
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(959, 501);
            this.panel5.TabIndex = 6;
            //
            // groupBox1
            //
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.lblProp2SmsArea1);
            this.groupBox1.Controls.Add(this.chkProp2SmsArea1);
            this.groupBox1.Controls.Add(this.chkProp2SmsArea2);
            this.groupBox1.Controls.Add(this.chkProp2SmsArea3);
            this.groupBox1.Controls.Add(this.lblProp2SmsArea4);
            this.groupBox1.Controls.Add(this.chkProp2SmsArea4);
            this.groupBox1.Controls.Add(this.lblProp2SmsArea2);
            this.groupBox1.Controls.Add(this.lblProp2SmsArea3);
            this.groupBox1.Location = new System.Drawing.Point(15, 194);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(489, 81);
            this.groupBox1.TabIndex = 101;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "lblProposedPart2SMS";
            this.groupBox1.Text = "Maschera settori proposti (Inserimento Parziale 2):";
            //
            // lblProp2SmsArea1
            //
            this.lblProp2SmsArea1.Location = new System.Drawing.Point(16, 24);
            this.lblProp2SmsArea1.Name = "lblProp2SmsArea1";
            this.lblProp2SmsArea1.Size = new System.Drawing.Size(48, 16);
            this.lblProp2SmsArea1.TabIndex = 91;
            this.lblProp2SmsArea1.Tag = "lblOutputArea1";
            this.lblProp2SmsArea1.Text = "Area 1";
            //
            // chkProp2SmsArea1
            //
            this.chkProp2SmsArea1.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkProp2SmsArea1.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkProp2SmsArea1.CheckBoxValues = "1 2 3 4";
            this.chkProp2SmsArea1.CheckedColor = System.Drawing.Color.Red;
            this.chkProp2SmsArea1.FocusRectangleBorderSize = 2;
            this.chkProp2SmsArea1.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkProp2SmsArea1.Location = new System.Drawing.Point(72, 20);
            this.chkProp2SmsArea1.Name = "chkProp2SmsArea1";
            this.chkProp2SmsArea1.Size = new System.Drawing.Size(155, 22);
            this.chkProp2SmsArea1.TabIndex = 79;
            this.chkProp2SmsArea1.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkProp2SmsArea1.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkProp2SmsArea1.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkProp2SmsArea2
            //
            this.chkProp2SmsArea2.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkProp2SmsArea2.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkProp2SmsArea2.CheckBoxValues = "1 2 3 4";
            this.chkProp2SmsArea2.CheckedColor = System.Drawing.Color.Red;
            this.chkProp2SmsArea2.FocusRectangleBorderSize = 2;
            this.chkProp2SmsArea2.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkProp2SmsArea2.Location = new System.Drawing.Point(72, 40);
            this.chkProp2SmsArea2.Name = "chkProp2SmsArea2";
            this.chkProp2SmsArea2.Size = new System.Drawing.Size(155, 22);
            this.chkProp2SmsArea2.TabIndex = 80;
            this.chkProp2SmsArea2.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkProp2SmsArea2.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkProp2SmsArea2.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkProp2SmsArea3
            //
            this.chkProp2SmsArea3.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkProp2SmsArea3.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkProp2SmsArea3.CheckBoxValues = "1 2 3 4";
            this.chkProp2SmsArea3.CheckedColor = System.Drawing.Color.Red;
            this.chkProp2SmsArea3.FocusRectangleBorderSize = 2;
            this.chkProp2SmsArea3.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkProp2SmsArea3.Location = new System.Drawing.Point(328, 20);
            this.chkProp2SmsArea3.Name = "chkProp2SmsArea3";
            this.chkProp2SmsArea3.Size = new System.Drawing.Size(155, 22);
            this.chkProp2SmsArea3.TabIndex = 81;
            this.chkProp2SmsArea3.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkProp2SmsArea3.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkProp2SmsArea3.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // lblProp2SmsArea4
            //
            this.lblProp2SmsArea4.Location = new System.Drawing.Point(272, 44);
            this.lblProp2SmsArea4.Name = "lblProp2SmsArea4";
            this.lblProp2SmsArea4.Size = new System.Drawing.Size(48, 16);
            this.lblProp2SmsArea4.TabIndex = 94;
            this.lblProp2SmsArea4.Tag = "lblOutputArea4";
            this.lblProp2SmsArea4.Text = "Area 4";
            //
            // chkProp2SmsArea4
            //
            this.chkProp2SmsArea4.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkProp2SmsArea4.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkProp2SmsArea4.CheckBoxValues = "1 2 3 4";
            this.chkProp2SmsArea4.CheckedColor = System.Drawing.Color.Red;
            this.chkProp2SmsArea4.FocusRectangleBorderSize = 2;
            this.chkProp2SmsArea4.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkProp2SmsArea4.Location = new System.Drawing.Point(328, 40);
            this.chkProp2SmsArea4.Name = "chkProp2SmsArea4";
            this.chkProp2SmsArea4.Size = new System.Drawing.Size(155, 22);
            this.chkProp2SmsArea4.TabIndex = 82;
            this.chkProp2SmsArea4.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkProp2SmsArea4.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkProp2SmsArea4.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // lblProp2SmsArea2
            //
            this.lblProp2SmsArea2.Location = new System.Drawing.Point(16, 44);
            this.lblProp2SmsArea2.Name = "lblProp2SmsArea2";
            this.lblProp2SmsArea2.Size = new System.Drawing.Size(48, 16);
            this.lblProp2SmsArea2.TabIndex = 92;
            this.lblProp2SmsArea2.Tag = "lblOutputArea2";
            this.lblProp2SmsArea2.Text = "Area 2";
            //
            // lblProp2SmsArea3
            //
            this.lblProp2SmsArea3.Location = new System.Drawing.Point(272, 24);
            this.lblProp2SmsArea3.Name = "lblProp2SmsArea3";
            this.lblProp2SmsArea3.Size = new System.Drawing.Size(48, 16);
            this.lblProp2SmsArea3.TabIndex = 93;
            this.lblProp2SmsArea3.Tag = "lblOutputArea3";
            this.lblProp2SmsArea3.Text = "Area 3";
            //
            // groupBox2
            //
            this.groupBox2.AutoSize = true;
            this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox2.Controls.Add(this.lblProp1SmsArea1);
            this.groupBox2.Controls.Add(this.chkProp1SmsArea1);
            this.groupBox2.Controls.Add(this.chkProp1SmsArea2);
            this.groupBox2.Controls.Add(this.chkProp1SmsArea3);
            this.groupBox2.Controls.Add(this.chkProp1SmsArea4);
            this.groupBox2.Controls.Add(this.lblProp1SmsArea2);
            this.groupBox2.Controls.Add(this.lblProp1SmsArea3);
            this.groupBox2.Controls.Add(this.lblProp1SmsArea4);
            this.groupBox2.Location = new System.Drawing.Point(15, 105);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(489, 81);
            this.groupBox2.TabIndex = 100;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "lblProposedPart1SMS";
            this.groupBox2.Text = "Maschera settori proposti (Inserimento Parziale 1):";
            //
            // lblProp1SmsArea1
            //
            this.lblProp1SmsArea1.Location = new System.Drawing.Point(16, 25);
            this.lblProp1SmsArea1.Name = "lblProp1SmsArea1";
            this.lblProp1SmsArea1.Size = new System.Drawing.Size(48, 16);
            this.lblProp1SmsArea1.TabIndex = 87;
            this.lblProp1SmsArea1.Tag = "lblOutputArea1";
            this.lblProp1SmsArea1.Text = "Area 1";
            //
            // chkProp1SmsArea1
            //
            this.chkProp1SmsArea1.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkProp1SmsArea1.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkProp1SmsArea1.CheckBoxValues = "1 2 3 4";
            this.chkProp1SmsArea1.CheckedColor = System.Drawing.Color.Red;
            this.chkProp1SmsArea1.FocusRectangleBorderSize = 2;
            this.chkProp1SmsArea1.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkProp1SmsArea1.Location = new System.Drawing.Point(72, 20);
            this.chkProp1SmsArea1.Name = "chkProp1SmsArea1";
            this.chkProp1SmsArea1.Size = new System.Drawing.Size(155, 22);
            this.chkProp1SmsArea1.TabIndex = 75;
            this.chkProp1SmsArea1.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkProp1SmsArea1.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkProp1SmsArea1.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkProp1SmsArea2
            //
            this.chkProp1SmsArea2.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkProp1SmsArea2.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkProp1SmsArea2.CheckBoxValues = "1 2 3 4";
            this.chkProp1SmsArea2.CheckedColor = System.Drawing.Color.Red;
            this.chkProp1SmsArea2.FocusRectangleBorderSize = 2;
            this.chkProp1SmsArea2.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkProp1SmsArea2.Location = new System.Drawing.Point(72, 40);
            this.chkProp1SmsArea2.Name = "chkProp1SmsArea2";
            this.chkProp1SmsArea2.Size = new System.Drawing.Size(155, 22);
            this.chkProp1SmsArea2.TabIndex = 76;
            this.chkProp1SmsArea2.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkProp1SmsArea2.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkProp1SmsArea2.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkProp1SmsArea3
            //
            this.chkProp1SmsArea3.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkProp1SmsArea3.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkProp1SmsArea3.CheckBoxValues = "1 2 3 4";
            this.chkProp1SmsArea3.CheckedColor = System.Drawing.Color.Red;
            this.chkProp1SmsArea3.FocusRectangleBorderSize = 2;
            this.chkProp1SmsArea3.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkProp1SmsArea3.Location = new System.Drawing.Point(328, 20);
            this.chkProp1SmsArea3.Name = "chkProp1SmsArea3";
            this.chkProp1SmsArea3.Size = new System.Drawing.Size(155, 22);
            this.chkProp1SmsArea3.TabIndex = 77;
            this.chkProp1SmsArea3.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkProp1SmsArea3.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkProp1SmsArea3.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkProp1SmsArea4
            //
            this.chkProp1SmsArea4.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkProp1SmsArea4.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkProp1SmsArea4.CheckBoxValues = "1 2 3 4";
            this.chkProp1SmsArea4.CheckedColor = System.Drawing.Color.Red;
            this.chkProp1SmsArea4.FocusRectangleBorderSize = 2;
            this.chkProp1SmsArea4.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkProp1SmsArea4.Location = new System.Drawing.Point(328, 40);
            this.chkProp1SmsArea4.Name = "chkProp1SmsArea4";
            this.chkProp1SmsArea4.Size = new System.Drawing.Size(155, 22);
            this.chkProp1SmsArea4.TabIndex = 78;
            this.chkProp1SmsArea4.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkProp1SmsArea4.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkProp1SmsArea4.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // lblProp1SmsArea2
            //
            this.lblProp1SmsArea2.Location = new System.Drawing.Point(16, 45);
            this.lblProp1SmsArea2.Name = "lblProp1SmsArea2";
            this.lblProp1SmsArea2.Size = new System.Drawing.Size(48, 16);
            this.lblProp1SmsArea2.TabIndex = 88;
            this.lblProp1SmsArea2.Tag = "lblOutputArea2";
            this.lblProp1SmsArea2.Text = "Area 2";
            //
            // lblProp1SmsArea3
            //
            this.lblProp1SmsArea3.Location = new System.Drawing.Point(272, 25);
            this.lblProp1SmsArea3.Name = "lblProp1SmsArea3";
            this.lblProp1SmsArea3.Size = new System.Drawing.Size(48, 16);
            this.lblProp1SmsArea3.TabIndex = 89;
            this.lblProp1SmsArea3.Tag = "lblOutputArea3";
            this.lblProp1SmsArea3.Text = "Area 3";
            //
            // lblProp1SmsArea4
            //
            this.lblProp1SmsArea4.Location = new System.Drawing.Point(272, 45);
            this.lblProp1SmsArea4.Name = "lblProp1SmsArea4";
            this.lblProp1SmsArea4.Size = new System.Drawing.Size(48, 16);
            this.lblProp1SmsArea4.TabIndex = 90;
            this.lblProp1SmsArea4.Tag = "lblOutputArea4";
            this.lblProp1SmsArea4.Text = "Area 4";
            //
            // groupBox3
            //
            this.groupBox3.AutoSize = true;
            this.groupBox3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox3.Controls.Add(this.lblPermSmsArea1);
            this.groupBox3.Controls.Add(this.chkPermSmsArea1);
            this.groupBox3.Controls.Add(this.chkPermSmsArea2);
            this.groupBox3.Controls.Add(this.chkPermSmsArea3);
            this.groupBox3.Controls.Add(this.chkPermSmsArea4);
            this.groupBox3.Controls.Add(this.lblPermSmsArea2);
            this.groupBox3.Controls.Add(this.lblPermSmsArea3);
            this.groupBox3.Controls.Add(this.lblPermSmsArea4);
            this.groupBox3.Location = new System.Drawing.Point(15, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(488, 83);
            this.groupBox3.TabIndex = 99;
            this.groupBox3.TabStop = false;
            this.groupBox3.Tag = "lblPermissionSMS";
            this.groupBox3.Text = "Maschera settori permessi";
            //
            // lblPermSmsArea1
            //
            this.lblPermSmsArea1.Location = new System.Drawing.Point(17, 26);
            this.lblPermSmsArea1.Name = "lblPermSmsArea1";
            this.lblPermSmsArea1.Size = new System.Drawing.Size(48, 16);
            this.lblPermSmsArea1.TabIndex = 83;
            this.lblPermSmsArea1.Tag = "lblOutputArea1";
            this.lblPermSmsArea1.Text = "Area 1";
            //
            // chkPermSmsArea1
            //
            this.chkPermSmsArea1.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkPermSmsArea1.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkPermSmsArea1.CheckBoxValues = "1 2 3 4";
            this.chkPermSmsArea1.CheckedColor = System.Drawing.Color.Red;
            this.chkPermSmsArea1.FocusRectangleBorderSize = 2;
            this.chkPermSmsArea1.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkPermSmsArea1.Location = new System.Drawing.Point(71, 22);
            this.chkPermSmsArea1.Name = "chkPermSmsArea1";
            this.chkPermSmsArea1.Size = new System.Drawing.Size(155, 22);
            this.chkPermSmsArea1.TabIndex = 66;
            this.chkPermSmsArea1.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkPermSmsArea1.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkPermSmsArea1.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkPermSmsArea2
            //
            this.chkPermSmsArea2.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkPermSmsArea2.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkPermSmsArea2.CheckBoxValues = "1 2 3 4";
            this.chkPermSmsArea2.CheckedColor = System.Drawing.Color.Red;
            this.chkPermSmsArea2.FocusRectangleBorderSize = 2;
            this.chkPermSmsArea2.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkPermSmsArea2.Location = new System.Drawing.Point(71, 42);
            this.chkPermSmsArea2.Name = "chkPermSmsArea2";
            this.chkPermSmsArea2.Size = new System.Drawing.Size(155, 22);
            this.chkPermSmsArea2.TabIndex = 72;
            this.chkPermSmsArea2.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkPermSmsArea2.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkPermSmsArea2.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkPermSmsArea3
            //
            this.chkPermSmsArea3.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkPermSmsArea3.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkPermSmsArea3.CheckBoxValues = "1 2 3 4";
            this.chkPermSmsArea3.CheckedColor = System.Drawing.Color.Red;
            this.chkPermSmsArea3.FocusRectangleBorderSize = 2;
            this.chkPermSmsArea3.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkPermSmsArea3.Location = new System.Drawing.Point(327, 22);
            this.chkPermSmsArea3.Name = "chkPermSmsArea3";
            this.chkPermSmsArea3.Size = new System.Drawing.Size(155, 22);
            this.chkPermSmsArea3.TabIndex = 73;
            this.chkPermSmsArea3.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkPermSmsArea3.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkPermSmsArea3.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkPermSmsArea4
            //
            this.chkPermSmsArea4.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkPermSmsArea4.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkPermSmsArea4.CheckBoxValues = "1 2 3 4";
            this.chkPermSmsArea4.CheckedColor = System.Drawing.Color.Red;
            this.chkPermSmsArea4.FocusRectangleBorderSize = 2;
            this.chkPermSmsArea4.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkPermSmsArea4.Location = new System.Drawing.Point(327, 42);
            this.chkPermSmsArea4.Name = "chkPermSmsArea4";
            this.chkPermSmsArea4.Size = new System.Drawing.Size(155, 22);
            this.chkPermSmsArea4.TabIndex = 74;
            this.chkPermSmsArea4.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkPermSmsArea4.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkPermSmsArea4.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // lblPermSmsArea2
            //
            this.lblPermSmsArea2.Location = new System.Drawing.Point(17, 46);
            this.lblPermSmsArea2.Name = "lblPermSmsArea2";
            this.lblPermSmsArea2.Size = new System.Drawing.Size(48, 16);
            this.lblPermSmsArea2.TabIndex = 84;
            this.lblPermSmsArea2.Tag = "lblOutputArea2";
            this.lblPermSmsArea2.Text = "Area 2";
            //
            // lblPermSmsArea3
            //
            this.lblPermSmsArea3.Location = new System.Drawing.Point(273, 26);
            this.lblPermSmsArea3.Name = "lblPermSmsArea3";
            this.lblPermSmsArea3.Size = new System.Drawing.Size(48, 16);
            this.lblPermSmsArea3.TabIndex = 85;
            this.lblPermSmsArea3.Tag = "lblOutputArea3";
            this.lblPermSmsArea3.Text = "Area 3";
            //
            // lblPermSmsArea4
            //
            this.lblPermSmsArea4.Location = new System.Drawing.Point(273, 46);
            this.lblPermSmsArea4.Name = "lblPermSmsArea4";
            this.lblPermSmsArea4.Size = new System.Drawing.Size(48, 16);
            this.lblPermSmsArea4.TabIndex = 86;
            this.lblPermSmsArea4.Tag = "lblOutputArea4";
            this.lblPermSmsArea4.Text = "Area 4";
            //
            // tabPage3
            //
            this.tabPage3.Controls.Add(this.panel2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(965, 507);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Tag = "lblOutputOnboardKeypad";
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            //
            // panel2
            //
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.cmbControlDeviceOnboardKeypad);
            this.panel2.Controls.Add(this.lblControlDeviceOnboardKeypad);
            this.panel2.Controls.Add(this.gbScenarioPredefBoardKeypad);
            this.panel2.Controls.Add(this.gbBoardKeypadFlag);
            this.panel2.Controls.Add(this.gbProposedBoardKeypad);
            this.panel2.Controls.Add(this.gbPermissionBoardKeypad);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(959, 501);
            this.panel2.TabIndex = 108;
            //
            // cmbControlDeviceOnboardKeypad
            //
            this.cmbControlDeviceOnboardKeypad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbControlDeviceOnboardKeypad.FormattingEnabled = true;
            this.cmbControlDeviceOnboardKeypad.Location = new System.Drawing.Point(156, 25);
            this.cmbControlDeviceOnboardKeypad.Name = "cmbControlDeviceOnboardKeypad";
            this.cmbControlDeviceOnboardKeypad.SelectedData = null;
            this.cmbControlDeviceOnboardKeypad.Size = new System.Drawing.Size(117, 21);
            this.cmbControlDeviceOnboardKeypad.TabIndex = 60;
            this.cmbControlDeviceOnboardKeypad.Tag = "";
            //
            // lblControlDeviceOnboardKeypad
            //
            this.lblControlDeviceOnboardKeypad.Location = new System.Drawing.Point(21, 24);
            this.lblControlDeviceOnboardKeypad.Name = "lblControlDeviceOnboardKeypad";
            this.lblControlDeviceOnboardKeypad.Size = new System.Drawing.Size(136, 21);
            this.lblControlDeviceOnboardKeypad.TabIndex = 61;
            this.lblControlDeviceOnboardKeypad.Tag = "lblControlDevicePresentationArea";
            this.lblControlDeviceOnboardKeypad.Text = "Area di presentazione";
            this.lblControlDeviceOnboardKeypad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // gbScenarioPredefBoardKeypad
            //
            this.gbScenarioPredefBoardKeypad.Controls.Add(this.lblPredefScenarioBoardKeypad);
            this.gbScenarioPredefBoardKeypad.Controls.Add(this.cmbPredefScenarioBoardKeypad);
            this.gbScenarioPredefBoardKeypad.Location = new System.Drawing.Point(24, 250);
            this.gbScenarioPredefBoardKeypad.Name = "gbScenarioPredefBoardKeypad";
            this.gbScenarioPredefBoardKeypad.Size = new System.Drawing.Size(319, 72);
            this.gbScenarioPredefBoardKeypad.TabIndex = 107;
            this.gbScenarioPredefBoardKeypad.TabStop = false;
            this.gbScenarioPredefBoardKeypad.Tag = "lblScenarioPredefBoardKeypad";
            this.gbScenarioPredefBoardKeypad.Text = "Scenario predefinito";
            //
            // lblPredefScenarioBoardKeypad
            //
            this.lblPredefScenarioBoardKeypad.AutoSize = true;
            this.lblPredefScenarioBoardKeypad.Location = new System.Drawing.Point(17, 32);
            this.lblPredefScenarioBoardKeypad.Name = "lblPredefScenarioBoardKeypad";
            this.lblPredefScenarioBoardKeypad.Size = new System.Drawing.Size(52, 13);
            this.lblPredefScenarioBoardKeypad.TabIndex = 45;
            this.lblPredefScenarioBoardKeypad.Tag = "lblScenario";
            this.lblPredefScenarioBoardKeypad.Text = "Scenario:";
            //
            // cmbPredefScenarioBoardKeypad
            //
            this.cmbPredefScenarioBoardKeypad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPredefScenarioBoardKeypad.FormattingEnabled = true;
            this.cmbPredefScenarioBoardKeypad.Location = new System.Drawing.Point(82, 29);
            this.cmbPredefScenarioBoardKeypad.Name = "cmbPredefScenarioBoardKeypad";
            this.cmbPredefScenarioBoardKeypad.SelectedData = null;
            this.cmbPredefScenarioBoardKeypad.Size = new System.Drawing.Size(219, 21);
            this.cmbPredefScenarioBoardKeypad.TabIndex = 44;
            //
            // gbBoardKeypadFlag
            //
            this.gbBoardKeypadFlag.Controls.Add(this.chkBkFlag4);
            this.gbBoardKeypadFlag.Controls.Add(this.chkBkFlag1);
            this.gbBoardKeypadFlag.Controls.Add(this.chkBkFlag2);
            this.gbBoardKeypadFlag.Controls.Add(this.chkBkFlag6);
            this.gbBoardKeypadFlag.Controls.Add(this.chkBkFlag3);
            this.gbBoardKeypadFlag.Location = new System.Drawing.Point(364, 250);
            this.gbBoardKeypadFlag.Name = "gbBoardKeypadFlag";
            this.gbBoardKeypadFlag.Size = new System.Drawing.Size(326, 183);
            this.gbBoardKeypadFlag.TabIndex = 106;
            this.gbBoardKeypadFlag.TabStop = false;
            this.gbBoardKeypadFlag.Tag = "gbBoardKeypadFlag";
            this.gbBoardKeypadFlag.Text = "Opzioni di inserimento (Tastiera di bordo)";
            //
            // chkBkFlag4
            //
            this.chkBkFlag4.Location = new System.Drawing.Point(24, 115);
            this.chkBkFlag4.Name = "chkBkFlag4";
            this.chkBkFlag4.Size = new System.Drawing.Size(249, 21);
            this.chkBkFlag4.TabIndex = 42;
            this.chkBkFlag4.Tag = "scenarioControlsFlag4";
            this.chkBkFlag4.Text = "Flag4";
            this.chkBkFlag4.UseVisualStyleBackColor = true;
            //
            // chkBkFlag1
            //
            this.chkBkFlag1.Location = new System.Drawing.Point(24, 34);
            this.chkBkFlag1.Name = "chkBkFlag1";
            this.chkBkFlag1.Size = new System.Drawing.Size(249, 21);
            this.chkBkFlag1.TabIndex = 36;
            this.chkBkFlag1.Tag = "scenarioControlsFlag1";
            this.chkBkFlag1.Text = "Flag1";
            this.chkBkFlag1.UseVisualStyleBackColor = true;
            //
            // chkBkFlag2
            //
            this.chkBkFlag2.Location = new System.Drawing.Point(24, 61);
            this.chkBkFlag2.Name = "chkBkFlag2";
            this.chkBkFlag2.Size = new System.Drawing.Size(249, 21);
            this.chkBkFlag2.TabIndex = 37;
            this.chkBkFlag2.Tag = "scenarioControlsFlag2";
            this.chkBkFlag2.Text = "Flag2";
            this.chkBkFlag2.UseVisualStyleBackColor = true;
            //
            // chkBkFlag6
            //
            this.chkBkFlag6.Location = new System.Drawing.Point(24, 142);
            this.chkBkFlag6.Name = "chkBkFlag6";
            this.chkBkFlag6.Size = new System.Drawing.Size(249, 21);
            this.chkBkFlag6.TabIndex = 41;
            this.chkBkFlag6.Tag = "scenarioControlsFlag6";
            this.chkBkFlag6.Text = "Flag6";
            this.chkBkFlag6.UseVisualStyleBackColor = true;
            //
            // chkBkFlag3
            //
            this.chkBkFlag3.Location = new System.Drawing.Point(24, 88);
            this.chkBkFlag3.Name = "chkBkFlag3";
            this.chkBkFlag3.Size = new System.Drawing.Size(249, 21);
            this.chkBkFlag3.TabIndex = 38;
            this.chkBkFlag3.Tag = "scenarioControlsFlag3";
            this.chkBkFlag3.Text = "Flag3";
            this.chkBkFlag3.UseVisualStyleBackColor = true;
            //
            // gbProposedBoardKeypad
            //
            this.gbProposedBoardKeypad.AutoSize = true;
            this.gbProposedBoardKeypad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbProposedBoardKeypad.Controls.Add(this.lblPropBkArea1);
            this.gbProposedBoardKeypad.Controls.Add(this.chkPropBkArea1);
            this.gbProposedBoardKeypad.Controls.Add(this.chkPropBkArea2);
            this.gbProposedBoardKeypad.Controls.Add(this.chkPropBkArea3);
            this.gbProposedBoardKeypad.Controls.Add(this.chkPropBkArea4);
            this.gbProposedBoardKeypad.Controls.Add(this.lblPropBkArea2);
            this.gbProposedBoardKeypad.Controls.Add(this.lblPropBkArea3);
            this.gbProposedBoardKeypad.Controls.Add(this.lblPropBkArea4);
            this.gbProposedBoardKeypad.Location = new System.Drawing.Point(24, 163);
            this.gbProposedBoardKeypad.Name = "gbProposedBoardKeypad";
            this.gbProposedBoardKeypad.Size = new System.Drawing.Size(489, 81);
            this.gbProposedBoardKeypad.TabIndex = 104;
            this.gbProposedBoardKeypad.TabStop = false;
            this.gbProposedBoardKeypad.Tag = "lblProposedBoardKeypad";
            this.gbProposedBoardKeypad.Text = "Maschera settori proposti (Tastiera di bordo):";
            //
            // lblPropBkArea1
            //
            this.lblPropBkArea1.Location = new System.Drawing.Point(16, 25);
            this.lblPropBkArea1.Name = "lblPropBkArea1";
            this.lblPropBkArea1.Size = new System.Drawing.Size(48, 16);
            this.lblPropBkArea1.TabIndex = 87;
            this.lblPropBkArea1.Tag = "lblOutputArea1";
            this.lblPropBkArea1.Text = "Area 1";
            //
            // chkPropBkArea1
            //
            this.chkPropBkArea1.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkPropBkArea1.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkPropBkArea1.CheckBoxValues = "1 2 3 4";
            this.chkPropBkArea1.CheckedColor = System.Drawing.Color.Red;
            this.chkPropBkArea1.FocusRectangleBorderSize = 2;
            this.chkPropBkArea1.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkPropBkArea1.Location = new System.Drawing.Point(72, 20);
            this.chkPropBkArea1.Name = "chkPropBkArea1";
            this.chkPropBkArea1.Size = new System.Drawing.Size(155, 22);
            this.chkPropBkArea1.TabIndex = 75;
            this.chkPropBkArea1.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkPropBkArea1.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkPropBkArea1.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkPropBkArea2
            //
            this.chkPropBkArea2.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkPropBkArea2.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkPropBkArea2.CheckBoxValues = "1 2 3 4";
            this.chkPropBkArea2.CheckedColor = System.Drawing.Color.Red;
            this.chkPropBkArea2.FocusRectangleBorderSize = 2;
            this.chkPropBkArea2.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkPropBkArea2.Location = new System.Drawing.Point(72, 40);
            this.chkPropBkArea2.Name = "chkPropBkArea2";
            this.chkPropBkArea2.Size = new System.Drawing.Size(155, 22);
            this.chkPropBkArea2.TabIndex = 76;
            this.chkPropBkArea2.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkPropBkArea2.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkPropBkArea2.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkPropBkArea3
            //
            this.chkPropBkArea3.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkPropBkArea3.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkPropBkArea3.CheckBoxValues = "1 2 3 4";
            this.chkPropBkArea3.CheckedColor = System.Drawing.Color.Red;
            this.chkPropBkArea3.FocusRectangleBorderSize = 2;
            this.chkPropBkArea3.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkPropBkArea3.Location = new System.Drawing.Point(328, 20);
            this.chkPropBkArea3.Name = "chkPropBkArea3";
            this.chkPropBkArea3.Size = new System.Drawing.Size(155, 22);
            this.chkPropBkArea3.TabIndex = 77;
            this.chkPropBkArea3.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkPropBkArea3.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkPropBkArea3.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkPropBkArea4
            //
            this.chkPropBkArea4.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkPropBkArea4.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkPropBkArea4.CheckBoxValues = "1 2 3 4";
            this.chkPropBkArea4.CheckedColor = System.Drawing.Color.Red;
            this.chkPropBkArea4.FocusRectangleBorderSize = 2;
            this.chkPropBkArea4.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkPropBkArea4.Location = new System.Drawing.Point(328, 40);
            this.chkPropBkArea4.Name = "chkPropBkArea4";
            this.chkPropBkArea4.Size = new System.Drawing.Size(155, 22);
            this.chkPropBkArea4.TabIndex = 78;
            this.chkPropBkArea4.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkPropBkArea4.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkPropBkArea4.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // lblPropBkArea2
            //
            this.lblPropBkArea2.Location = new System.Drawing.Point(16, 45);
            this.lblPropBkArea2.Name = "lblPropBkArea2";
            this.lblPropBkArea2.Size = new System.Drawing.Size(48, 16);
            this.lblPropBkArea2.TabIndex = 88;
            this.lblPropBkArea2.Tag = "lblOutputArea2";
            this.lblPropBkArea2.Text = "Area 2";
            //
            // lblPropBkArea3
            //
            this.lblPropBkArea3.Location = new System.Drawing.Point(272, 25);
            this.lblPropBkArea3.Name = "lblPropBkArea3";
            this.lblPropBkArea3.Size = new System.Drawing.Size(48, 16);
            this.lblPropBkArea3.TabIndex = 89;
            this.lblPropBkArea3.Tag = "lblOutputArea3";
            this.lblPropBkArea3.Text = "Area 3";
            //
            // lblPropBkArea4
            //
            this.lblPropBkArea4.Location = new System.Drawing.Point(272, 45);
            this.lblPropBkArea4.Name = "lblPropBkArea4";
            this.lblPropBkArea4.Size = new System.Drawing.Size(48, 16);
            this.lblPropBkArea4.TabIndex = 90;
            this.lblPropBkArea4.Tag = "lblOutputArea4";
            this.lblPropBkArea4.Text = "Area 4";
            //
            // gbPermissionBoardKeypad
            //
            this.gbPermissionBoardKeypad.AutoSize = true;
            this.gbPermissionBoardKeypad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbPermissionBoardKeypad.Controls.Add(this.lblPermBkArea1);
            this.gbPermissionBoardKeypad.Controls.Add(this.chkPermBkArea1);
            this.gbPermissionBoardKeypad.Controls.Add(this.chkPermBkArea2);
            this.gbPermissionBoardKeypad.Controls.Add(this.chkPermBkArea3);
            this.gbPermissionBoardKeypad.Controls.Add(this.chkPermBkArea4);
            this.gbPermissionBoardKeypad.Controls.Add(this.lblPermBkArea2);
            this.gbPermissionBoardKeypad.Controls.Add(this.lblPermBkArea3);
            this.gbPermissionBoardKeypad.Controls.Add(this.lblPermBkArea4);
            this.gbPermissionBoardKeypad.Location = new System.Drawing.Point(24, 74);
            this.gbPermissionBoardKeypad.Name = "gbPermissionBoardKeypad";
            this.gbPermissionBoardKeypad.Size = new System.Drawing.Size(488, 83);
            this.gbPermissionBoardKeypad.TabIndex = 103;
            this.gbPermissionBoardKeypad.TabStop = false;
            this.gbPermissionBoardKeypad.Tag = "lblPermissionBoardKeypad";
            this.gbPermissionBoardKeypad.Text = "Maschera settori permessi (Tastiera di bordo)";
            //
            // lblPermBkArea1
            //
            this.lblPermBkArea1.Location = new System.Drawing.Point(17, 26);
            this.lblPermBkArea1.Name = "lblPermBkArea1";
            this.lblPermBkArea1.Size = new System.Drawing.Size(48, 16);
            this.lblPermBkArea1.TabIndex = 83;
            this.lblPermBkArea1.Tag = "lblOutputArea1";
            this.lblPermBkArea1.Text = "Area 1";
            //
            // chkPermBkArea1
            //
            this.chkPermBkArea1.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkPermBkArea1.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkPermBkArea1.CheckBoxValues = "1 2 3 4";
            this.chkPermBkArea1.CheckedColor = System.Drawing.Color.Red;
            this.chkPermBkArea1.FocusRectangleBorderSize = 2;
            this.chkPermBkArea1.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkPermBkArea1.Location = new System.Drawing.Point(71, 22);
            this.chkPermBkArea1.Name = "chkPermBkArea1";
            this.chkPermBkArea1.Size = new System.Drawing.Size(155, 22);
            this.chkPermBkArea1.TabIndex = 66;
            this.chkPermBkArea1.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkPermBkArea1.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkPermBkArea1.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkPermBkArea2
            //
            this.chkPermBkArea2.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkPermBkArea2.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkPermBkArea2.CheckBoxValues = "1 2 3 4";
            this.chkPermBkArea2.CheckedColor = System.Drawing.Color.Red;
            this.chkPermBkArea2.FocusRectangleBorderSize = 2;
            this.chkPermBkArea2.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkPermBkArea2.Location = new System.Drawing.Point(71, 42);
            this.chkPermBkArea2.Name = "chkPermBkArea2";
            this.chkPermBkArea2.Size = new System.Drawing.Size(155, 22);
            this.chkPermBkArea2.TabIndex = 72;
            this.chkPermBkArea2.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkPermBkArea2.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkPermBkArea2.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkPermBkArea3
            //
            this.chkPermBkArea3.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkPermBkArea3.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkPermBkArea3.CheckBoxValues = "1 2 3 4";
            this.chkPermBkArea3.CheckedColor = System.Drawing.Color.Red;
            this.chkPermBkArea3.FocusRectangleBorderSize = 2;
            this.chkPermBkArea3.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkPermBkArea3.Location = new System.Drawing.Point(327, 22);
            this.chkPermBkArea3.Name = "chkPermBkArea3";
            this.chkPermBkArea3.Size = new System.Drawing.Size(155, 22);
            this.chkPermBkArea3.TabIndex = 73;
            this.chkPermBkArea3.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkPermBkArea3.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkPermBkArea3.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // chkPermBkArea4
            //
            this.chkPermBkArea4.ChechBoxText = new StringItem[] {
        null,
        null,
        null,
        null};
            this.chkPermBkArea4.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkPermBkArea4.CheckBoxValues = "1 2 3 4";
            this.chkPermBkArea4.CheckedColor = System.Drawing.Color.Red;
            this.chkPermBkArea4.FocusRectangleBorderSize = 2;
            this.chkPermBkArea4.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkPermBkArea4.Location = new System.Drawing.Point(327, 42);
            this.chkPermBkArea4.Name = "chkPermBkArea4";
            this.chkPermBkArea4.Size = new System.Drawing.Size(155, 22);
            this.chkPermBkArea4.TabIndex = 74;
            this.chkPermBkArea4.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkPermBkArea4.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chkPermBkArea4.Values = new bool[] {
        true,
        true,
        true,
        true};
            //
            // lblPermBkArea2
            //
            this.lblPermBkArea2.Location = new System.Drawing.Point(17, 46);
            this.lblPermBkArea2.Name = "lblPermBkArea2";
            this.lblPermBkArea2.Size = new System.Drawing.Size(48, 16);
            this.lblPermBkArea2.TabIndex = 84;
            this.lblPermBkArea2.Tag = "lblOutputArea2";
            this.lblPermBkArea2.Text = "Area 2";
            //
            // lblPermBkArea3
            //
            this.lblPermBkArea3.Location = new System.Drawing.Point(273, 26);
            this.lblPermBkArea3.Name = "lblPermBkArea3";
            this.lblPermBkArea3.Size = new System.Drawing.Size(48, 16);
            this.lblPermBkArea3.TabIndex = 85;
            this.lblPermBkArea3.Tag = "lblOutputArea3";
            this.lblPermBkArea3.Text = "Area 3";
            //
            // lblPermBkArea4
            //
            this.lblPermBkArea4.Location = new System.Drawing.Point(273, 46);
            this.lblPermBkArea4.Name = "lblPermBkArea4";
            this.lblPermBkArea4.Size = new System.Drawing.Size(48, 16);
            this.lblPermBkArea4.TabIndex = 86;
            this.lblPermBkArea4.Tag = "lblOutputArea4";
            this.lblPermBkArea4.Text = "Area 4";
            //
            // ControlDevicePage
            //
            this.Name = "ControlDevicePage";
            this.Size = new System.Drawing.Size(973, 777);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.gbKeypad.ResumeLayout(false);
            this.gbKeypad.PerformLayout();
            this.groupControlDeviceKeypadOption.ResumeLayout(false);
            this.groupControlDeviceI8Option.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numControlDeviceAddress)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.gbControlsFlag.ResumeLayout(false);
            this.gbScenarioPredef.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.gbProposedPart2.ResumeLayout(false);
            this.gbProposedPart1.ResumeLayout(false);
            this.gbPermissionRemoteCtrl.ResumeLayout(false);
            this.gbScenarioPredefRc.ResumeLayout(false);
            this.gbScenarioPredefRc.PerformLayout();
            this.gbFlagInsRemoteCtrl.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gbScenarioPredefBoardKeypad.ResumeLayout(false);
            this.gbScenarioPredefBoardKeypad.PerformLayout();
            this.gbBoardKeypadFlag.ResumeLayout(false);
            this.gbProposedBoardKeypad.ResumeLayout(false);
            this.gbPermissionBoardKeypad.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
