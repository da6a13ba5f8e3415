using System.Windows.Forms;
using GalleRex.Localization.Controls;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;

namespace GalleRex.Browsers.Villeggio
{
    public partial class SysOptionPage
    {
        #region Metodi

        private void InitializeComponentPart2()
        {
            // 
            // tabPage1
            // 
            this.tabPage1.Tag = "sysOptTabPage1";
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panelGeneral
            // 
            this.panelGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelGeneral.AutoScroll = true;
            this.panelGeneral.Controls.Add(this.panel5);
            this.panelGeneral.Controls.Add(this.groupSysOptFlag);
            this.panelGeneral.Location = new System.Drawing.Point(0, 0);
            this.panelGeneral.Margin = new System.Windows.Forms.Padding(0);
            this.panelGeneral.Name = "panelGeneral";
            this.panelGeneral.Size = new System.Drawing.Size(919, 787);
            this.panelGeneral.TabIndex = 48;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupSysOptEn50131);
            this.panel5.Controls.Add(this.groupSysOptSaveEnergy);
            this.panel5.Controls.Add(this.btnInstallerCode);
            this.panel5.Controls.Add(this.lblSysOptInstallerCode);
            this.panel5.Location = new System.Drawing.Point(15, 422);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(897, 276);
            this.panel5.TabIndex = 47;
            // 
            // groupSysOptEn50131
            // 
            this.groupSysOptEn50131.Controls.Add(this.chkSysOptEn7);
            this.groupSysOptEn50131.Controls.Add(this.chkSysOptEn6);
            this.groupSysOptEn50131.Controls.Add(this.chkSysOptEn5);
            this.groupSysOptEn50131.Controls.Add(this.chkSysOptEn1);
            this.groupSysOptEn50131.Controls.Add(this.chkSysOptEn4);
            this.groupSysOptEn50131.Controls.Add(this.chkSysOptEn2);
            this.groupSysOptEn50131.Controls.Add(this.chkSysOptEn3);
            this.groupSysOptEn50131.Location = new System.Drawing.Point(16, 8);
            this.groupSysOptEn50131.Name = "groupSysOptEn50131";
            this.groupSysOptEn50131.Size = new System.Drawing.Size(403, 204);
            this.groupSysOptEn50131.TabIndex = 2;
            this.groupSysOptEn50131.TabStop = false;
            this.groupSysOptEn50131.Tag = "groupSysOptEn50131";
            this.groupSysOptEn50131.Text = "Opzioni EN50131";
            // 
            // chkSysOptEn7
            // 
            this.chkSysOptEn7.Location = new System.Drawing.Point(28, 176);
            this.chkSysOptEn7.Name = "chkSysOptEn7";
            this.chkSysOptEn7.Size = new System.Drawing.Size(336, 19);
            this.chkSysOptEn7.TabIndex = 6;
            this.chkSysOptEn7.Tag = "chkSysOptEn7";
            this.chkSysOptEn7.Text = "Rileva manomissione I66";
            this.chkSysOptEn7.UseVisualStyleBackColor = true;
            // 
            // chkSysOptEn6
            // 
            this.chkSysOptEn6.Location = new System.Drawing.Point(28, 151);
            this.chkSysOptEn6.Name = "chkSysOptEn6";
            this.chkSysOptEn6.Size = new System.Drawing.Size(336, 19);
            this.chkSysOptEn6.TabIndex = 5;
            this.chkSysOptEn6.Tag = "chkSysOptEn6";
            this.chkSysOptEn6.Text = "Ritardo combinatore su preallarme";
            this.chkSysOptEn6.UseVisualStyleBackColor = true;
            // 
            // chkSysOptEn5
            // 
            this.chkSysOptEn5.Location = new System.Drawing.Point(28, 26);
            this.chkSysOptEn5.Name = "chkSysOptEn5";
            this.chkSysOptEn5.Size = new System.Drawing.Size(336, 19);
            this.chkSysOptEn5.TabIndex = 4;
            this.chkSysOptEn5.Tag = "chkSysOptEn5";
            this.chkSysOptEn5.Text = "Superati tentativi di accesso su manomissione";
            this.chkSysOptEn5.UseVisualStyleBackColor = true;
            // 
            // chkSysOptEn1
            // 
            this.chkSysOptEn1.Location = new System.Drawing.Point(28, 126);
            this.chkSysOptEn1.Name = "chkSysOptEn1";
            this.chkSysOptEn1.Size = new System.Drawing.Size(336, 19);
            this.chkSysOptEn1.TabIndex = 0;
            this.chkSysOptEn1.Tag = "chkSysOptEn1";
            this.chkSysOptEn1.Text = "Protezione visualizzazioni";
            this.chkSysOptEn1.UseVisualStyleBackColor = true;
            // 
            // chkSysOptEn4
            // 
            this.chkSysOptEn4.Location = new System.Drawing.Point(28, 101);
            this.chkSysOptEn4.Name = "chkSysOptEn4";
            this.chkSysOptEn4.Size = new System.Drawing.Size(336, 19);
            this.chkSysOptEn4.TabIndex = 3;
            this.chkSysOptEn4.Tag = "chkSysOptEn4";
            this.chkSysOptEn4.Text = "Limita numero eventi a storico";
            this.chkSysOptEn4.UseVisualStyleBackColor = true;
            // 
            // chkSysOptEn2
            // 
            this.chkSysOptEn2.Location = new System.Drawing.Point(28, 51);
            this.chkSysOptEn2.Name = "chkSysOptEn2";
            this.chkSysOptEn2.Size = new System.Drawing.Size(336, 19);
            this.chkSysOptEn2.TabIndex = 1;
            this.chkSysOptEn2.Tag = "chkSysOptEn2";
            this.chkSysOptEn2.Text = "Attiva allarme generale / sirene solo ad impianto inserito";
            this.chkSysOptEn2.UseVisualStyleBackColor = true;
            // 
            // chkSysOptEn3
            // 
            this.chkSysOptEn3.Location = new System.Drawing.Point(28, 76);
            this.chkSysOptEn3.Name = "chkSysOptEn3";
            this.chkSysOptEn3.Size = new System.Drawing.Size(336, 19);
            this.chkSysOptEn3.TabIndex = 2;
            this.chkSysOptEn3.Tag = "chkSysOptEn3";
            this.chkSysOptEn3.Text = "Attiva blocco inserimento";
            this.chkSysOptEn3.UseVisualStyleBackColor = true;
            // 
            // groupSysOptSaveEnergy
            // 
            this.groupSysOptSaveEnergy.Controls.Add(this.chkSysOptFlag29);
            this.groupSysOptSaveEnergy.Controls.Add(this.lblSysOptLowGsmDelay);
            this.groupSysOptSaveEnergy.Controls.Add(this.cmbSysOptLowGsmDelay);
            this.groupSysOptSaveEnergy.Controls.Add(this.lblSysOptReleMode);
            this.groupSysOptSaveEnergy.Controls.Add(this.chkSysOptFlag27);
            this.groupSysOptSaveEnergy.Controls.Add(this.lblSysOptReleModeText);
            this.groupSysOptSaveEnergy.Controls.Add(this.chkSysOptFlag26);
            this.groupSysOptSaveEnergy.Controls.Add(this.lblSysOptPitMode);            
            this.groupSysOptSaveEnergy.Controls.Add(this.cmbSysOptPitMode);            
            this.groupSysOptSaveEnergy.Controls.Add(this.chkSysOptFlag23);
            this.groupSysOptSaveEnergy.Location = new System.Drawing.Point(465, 8);
            this.groupSysOptSaveEnergy.Name = "groupSysOptSaveEnergy";
            this.groupSysOptSaveEnergy.Size = new System.Drawing.Size(413, 246);
            this.groupSysOptSaveEnergy.TabIndex = 1;
            this.groupSysOptSaveEnergy.TabStop = false;
            this.groupSysOptSaveEnergy.Tag = "groupSysOptSaveEnergy";
            this.groupSysOptSaveEnergy.Text = "Risparmio energia";
            // 
            // lblSysOptLowGsmDelay
            // 
            this.lblSysOptLowGsmDelay.Location = new System.Drawing.Point(20, 207);
            this.lblSysOptLowGsmDelay.Name = "lblSysOptLowGsmDelay";
            this.lblSysOptLowGsmDelay.Size = new System.Drawing.Size(209, 18);
            this.lblSysOptLowGsmDelay.TabIndex = 56;
            this.lblSysOptLowGsmDelay.Tag = "lblSysOptLowGsmDelay";
            this.lblSysOptLowGsmDelay.Text = "Spegnimento automatico GSM";
            // 
            // cmbSysOptLowGsmDelay
            // 
            this.cmbSysOptLowGsmDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSysOptLowGsmDelay.FormattingEnabled = true;
            this.cmbSysOptLowGsmDelay.Location = new System.Drawing.Point(237, 204);
            this.cmbSysOptLowGsmDelay.Name = "cmbSysOptLowGsmDelay";
            this.cmbSysOptLowGsmDelay.SelectedData = null;
            this.cmbSysOptLowGsmDelay.Size = new System.Drawing.Size(150, 21);
            this.cmbSysOptLowGsmDelay.TabIndex = 55;
            this.cmbSysOptLowGsmDelay.Tag = "";
            // 
            // lblSysOptReleMode
            // 
            this.lblSysOptReleMode.Location = new System.Drawing.Point(20, 148);
            this.lblSysOptReleMode.Name = "lblSysOptReleMode";
            this.lblSysOptReleMode.Size = new System.Drawing.Size(210, 17);
            this.lblSysOptReleMode.TabIndex = 54;
            this.lblSysOptReleMode.Tag = "lblSysOptReleMode";
            this.lblSysOptReleMode.Text = "Modalità relè programmabile";
            // 
            // lblSysOptReleModeText
            // 
            this.lblSysOptReleModeText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSysOptReleModeText.Location = new System.Drawing.Point(236, 145);
            this.lblSysOptReleModeText.Name = "lblSysOptReleModeText";
            this.lblSysOptReleModeText.Size = new System.Drawing.Size(151, 20);
            this.lblSysOptReleModeText.TabIndex = 53;
            this.lblSysOptReleModeText.Tag = "";
            this.lblSysOptReleModeText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkSysOptFlag26
            // 
            this.chkSysOptFlag26.AutoSize = true;
            this.chkSysOptFlag26.Location = new System.Drawing.Point(22, 74);
            this.chkSysOptFlag26.Name = "chkSysOptFlag26";
            this.chkSysOptFlag26.Size = new System.Drawing.Size(172, 17);
            this.chkSysOptFlag26.TabIndex = 1;
            this.chkSysOptFlag26.Tag = "chkSysOptFlag26";
            this.chkSysOptFlag26.Text = "Spegni tasti settori per inattività";
            this.chkSysOptFlag26.UseVisualStyleBackColor = true;
            // 
            // lblSysOptPitMode
            // 
            this.lblSysOptPitMode.Location = new System.Drawing.Point(21, 178);
            this.lblSysOptPitMode.Name = "lblSysOptPitMode";
            this.lblSysOptPitMode.Size = new System.Drawing.Size(210, 19);
            this.lblSysOptPitMode.TabIndex = 52;
            this.lblSysOptPitMode.Tag = "lblSysOptPitMode";
            this.lblSysOptPitMode.Text = "Modalità inseritore";
            // 
            // cmbSysOptPitMode
            // 
            this.cmbSysOptPitMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSysOptPitMode.FormattingEnabled = true;
            this.cmbSysOptPitMode.Location = new System.Drawing.Point(237, 175);
            this.cmbSysOptPitMode.Name = "cmbSysOptPitMode";
            this.cmbSysOptPitMode.SelectedData = null;
            this.cmbSysOptPitMode.Size = new System.Drawing.Size(150, 21);
            this.cmbSysOptPitMode.TabIndex = 2;
            this.cmbSysOptPitMode.Tag = "";
            // 
            // chkSysOptFlag23
            // 
            this.chkSysOptFlag23.AutoSize = true;
            this.chkSysOptFlag23.Location = new System.Drawing.Point(22, 28);
            this.chkSysOptFlag23.Name = "chkSysOptFlag23";
            this.chkSysOptFlag23.Size = new System.Drawing.Size(204, 17);
            this.chkSysOptFlag23.TabIndex = 0;
            this.chkSysOptFlag23.Tag = "chkSysOptFlag23";
            this.chkSysOptFlag23.Text = "Led giallo spento in assenza anomalie";
            this.chkSysOptFlag23.UseVisualStyleBackColor = true;
            // 
            // tpSectors
            // 
            this.tpSectors.Controls.Add(this.panel2);
            this.tpSectors.Location = new System.Drawing.Point(4, 22);
            this.tpSectors.Name = "tpSectors";
            this.tpSectors.Padding = new System.Windows.Forms.Padding(3);
            this.tpSectors.Size = new System.Drawing.Size(919, 787);
            this.tpSectors.TabIndex = 8;
            this.tpSectors.Tag = "scenarioTabPage4";
            this.tpSectors.Text = "tpSectors";
            this.tpSectors.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.gbArea4Ts);
            this.panel2.Controls.Add(this.gbArea3Ts);
            this.panel2.Controls.Add(this.gbArea2Ts);
            this.panel2.Controls.Add(this.gbArea1Ts);
            this.panel2.Controls.Add(this.pnlInfoSectorButtons);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(919, 787);
            this.panel2.TabIndex = 97;
            // 
            // gbArea4Ts
            // 
            this.gbArea4Ts.Controls.Add(this.lblA4TS4);
            this.gbArea4Ts.Controls.Add(this.chbA4TS4);
            this.gbArea4Ts.Controls.Add(this.lblA4TS3);
            this.gbArea4Ts.Controls.Add(this.chbA4TS3);
            this.gbArea4Ts.Controls.Add(this.lblA4TS2);
            this.gbArea4Ts.Controls.Add(this.chbA4TS2);
            this.gbArea4Ts.Controls.Add(this.lblA4TS1);
            this.gbArea4Ts.Controls.Add(this.chbA4TS1);
            this.gbArea4Ts.Location = new System.Drawing.Point(338, 197);
            this.gbArea4Ts.Name = "gbArea4Ts";
            this.gbArea4Ts.Size = new System.Drawing.Size(298, 153);
            this.gbArea4Ts.TabIndex = 105;
            this.gbArea4Ts.TabStop = false;
            this.gbArea4Ts.Tag = "lblOutputArea4";
            this.gbArea4Ts.Text = "Area 4";
            // 
            // lblA4TS4
            // 
            this.lblA4TS4.Location = new System.Drawing.Point(19, 115);
            this.lblA4TS4.Name = "lblA4TS4";
            this.lblA4TS4.Size = new System.Drawing.Size(90, 16);
            this.lblA4TS4.TabIndex = 93;
            this.lblA4TS4.Tag = "SCN_SectorButton4";
            this.lblA4TS4.Text = "Tasto Settore 4";
            // 
            // chbA4TS4
            // 
            this.chbA4TS4.ChechBoxText = new GalleRex.Localization.StringItem[4];
            this.chbA4TS4.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chbA4TS4.CheckBoxValues = "1 2 3 4";
            this.chbA4TS4.CheckedColor = System.Drawing.Color.Red;
            this.chbA4TS4.FocusRectangleBorderSize = 2;
            this.chbA4TS4.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chbA4TS4.Location = new System.Drawing.Point(132, 111);
            this.chbA4TS4.Name = "chbA4TS4";
            this.chbA4TS4.Size = new System.Drawing.Size(155, 22);
            this.chbA4TS4.TabIndex = 92;
            this.chbA4TS4.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chbA4TS4.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chbA4TS4.Values = new bool[] {
        true,
        true,
        true,
        true};
            // 
            // lblA4TS3
            // 
            this.lblA4TS3.Location = new System.Drawing.Point(19, 87);
            this.lblA4TS3.Name = "lblA4TS3";
            this.lblA4TS3.Size = new System.Drawing.Size(90, 16);
            this.lblA4TS3.TabIndex = 91;
            this.lblA4TS3.Tag = "SCN_SectorButton3";
            this.lblA4TS3.Text = "Tasto Settore 3";
            // 
            // chbA4TS3
            // 
            this.chbA4TS3.ChechBoxText = new GalleRex.Localization.StringItem[4];
            this.chbA4TS3.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chbA4TS3.CheckBoxValues = "1 2 3 4";
            this.chbA4TS3.CheckedColor = System.Drawing.Color.Red;
            this.chbA4TS3.FocusRectangleBorderSize = 2;
            this.chbA4TS3.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chbA4TS3.Location = new System.Drawing.Point(132, 83);
            this.chbA4TS3.Name = "chbA4TS3";
            this.chbA4TS3.Size = new System.Drawing.Size(155, 22);
            this.chbA4TS3.TabIndex = 90;
            this.chbA4TS3.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chbA4TS3.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chbA4TS3.Values = new bool[] {
        true,
        true,
        true,
        true};
            // 
            // lblA4TS2
            // 
            this.lblA4TS2.Location = new System.Drawing.Point(19, 59);
            this.lblA4TS2.Name = "lblA4TS2";
            this.lblA4TS2.Size = new System.Drawing.Size(90, 16);
            this.lblA4TS2.TabIndex = 89;
            this.lblA4TS2.Tag = "SCN_SectorButton2";
            this.lblA4TS2.Text = "Tasto Settore 2";
            // 
            // chbA4TS2
            // 
            this.chbA4TS2.ChechBoxText = new GalleRex.Localization.StringItem[4];
            this.chbA4TS2.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chbA4TS2.CheckBoxValues = "1 2 3 4";
            this.chbA4TS2.CheckedColor = System.Drawing.Color.Red;
            this.chbA4TS2.FocusRectangleBorderSize = 2;
            this.chbA4TS2.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chbA4TS2.Location = new System.Drawing.Point(132, 55);
            this.chbA4TS2.Name = "chbA4TS2";
            this.chbA4TS2.Size = new System.Drawing.Size(155, 22);
            this.chbA4TS2.TabIndex = 88;
            this.chbA4TS2.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chbA4TS2.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chbA4TS2.Values = new bool[] {
        true,
        true,
        true,
        true};
            // 
            // lblA4TS1
            // 
            this.lblA4TS1.Location = new System.Drawing.Point(19, 31);
            this.lblA4TS1.Name = "lblA4TS1";
            this.lblA4TS1.Size = new System.Drawing.Size(90, 16);
            this.lblA4TS1.TabIndex = 87;
            this.lblA4TS1.Tag = "SCN_SectorButton1";
            this.lblA4TS1.Text = "Tasto Settore 1";
            // 
            // chbA4TS1
            // 
            this.chbA4TS1.ChechBoxText = new GalleRex.Localization.StringItem[4];
            this.chbA4TS1.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chbA4TS1.CheckBoxValues = "1 2 3 4";
            this.chbA4TS1.CheckedColor = System.Drawing.Color.Red;
            this.chbA4TS1.FocusRectangleBorderSize = 2;
            this.chbA4TS1.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chbA4TS1.Location = new System.Drawing.Point(132, 27);
            this.chbA4TS1.Name = "chbA4TS1";
            this.chbA4TS1.Size = new System.Drawing.Size(155, 22);
            this.chbA4TS1.TabIndex = 67;
            this.chbA4TS1.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chbA4TS1.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chbA4TS1.Values = new bool[] {
        true,
        true,
        true,
        true};
            // 
            // gbArea3Ts
            // 
            this.gbArea3Ts.Controls.Add(this.lblA3TS4);
            this.gbArea3Ts.Controls.Add(this.chbA3TS4);
            this.gbArea3Ts.Controls.Add(this.lblA3TS3);
            this.gbArea3Ts.Controls.Add(this.chbA3TS3);
            this.gbArea3Ts.Controls.Add(this.lblA3TS2);
            this.gbArea3Ts.Controls.Add(this.chbA3TS2);
            this.gbArea3Ts.Controls.Add(this.lblA3TS1);
            this.gbArea3Ts.Controls.Add(this.chbA3TS1);
            this.gbArea3Ts.Location = new System.Drawing.Point(338, 38);
            this.gbArea3Ts.Name = "gbArea3Ts";
            this.gbArea3Ts.Size = new System.Drawing.Size(298, 153);
            this.gbArea3Ts.TabIndex = 104;
            this.gbArea3Ts.TabStop = false;
            this.gbArea3Ts.Tag = "lblOutputArea3";
            this.gbArea3Ts.Text = "Area 3";
            // 
            // lblA3TS4
            // 
            this.lblA3TS4.Location = new System.Drawing.Point(19, 115);
            this.lblA3TS4.Name = "lblA3TS4";
            this.lblA3TS4.Size = new System.Drawing.Size(90, 16);
            this.lblA3TS4.TabIndex = 93;
            this.lblA3TS4.Tag = "SCN_SectorButton4";
            this.lblA3TS4.Text = "Tasto Settore 4";
            // 
            // chbA3TS4
            // 
            this.chbA3TS4.ChechBoxText = new GalleRex.Localization.StringItem[4];
            this.chbA3TS4.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chbA3TS4.CheckBoxValues = "1 2 3 4";
            this.chbA3TS4.CheckedColor = System.Drawing.Color.Red;
            this.chbA3TS4.FocusRectangleBorderSize = 2;
            this.chbA3TS4.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chbA3TS4.Location = new System.Drawing.Point(132, 111);
            this.chbA3TS4.Name = "chbA3TS4";
            this.chbA3TS4.Size = new System.Drawing.Size(155, 22);
            this.chbA3TS4.TabIndex = 92;
            this.chbA3TS4.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chbA3TS4.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chbA3TS4.Values = new bool[] {
        true,
        true,
        true,
        true};
            // 
            // lblA3TS3
            // 
            this.lblA3TS3.Location = new System.Drawing.Point(19, 87);
            this.lblA3TS3.Name = "lblA3TS3";
            this.lblA3TS3.Size = new System.Drawing.Size(90, 16);
            this.lblA3TS3.TabIndex = 91;
            this.lblA3TS3.Tag = "SCN_SectorButton3";
            this.lblA3TS3.Text = "Tasto Settore 3";
            // 
            // chbA3TS3
            // 
            this.chbA3TS3.ChechBoxText = new GalleRex.Localization.StringItem[4];
            this.chbA3TS3.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chbA3TS3.CheckBoxValues = "1 2 3 4";
            this.chbA3TS3.CheckedColor = System.Drawing.Color.Red;
            this.chbA3TS3.FocusRectangleBorderSize = 2;
            this.chbA3TS3.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chbA3TS3.Location = new System.Drawing.Point(132, 83);
            this.chbA3TS3.Name = "chbA3TS3";
            this.chbA3TS3.Size = new System.Drawing.Size(155, 22);
            this.chbA3TS3.TabIndex = 90;
            this.chbA3TS3.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chbA3TS3.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chbA3TS3.Values = new bool[] {
        true,
        true,
        true,
        true};
            // 
            // lblA3TS2
            // 
            this.lblA3TS2.Location = new System.Drawing.Point(19, 59);
            this.lblA3TS2.Name = "lblA3TS2";
            this.lblA3TS2.Size = new System.Drawing.Size(90, 16);
            this.lblA3TS2.TabIndex = 89;
            this.lblA3TS2.Tag = "SCN_SectorButton2";
            this.lblA3TS2.Text = "Tasto Settore 2";
            // 
            // chbA3TS2
            // 
            this.chbA3TS2.ChechBoxText = new GalleRex.Localization.StringItem[4];
            this.chbA3TS2.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chbA3TS2.CheckBoxValues = "1 2 3 4";
            this.chbA3TS2.CheckedColor = System.Drawing.Color.Red;
            this.chbA3TS2.FocusRectangleBorderSize = 2;
            this.chbA3TS2.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chbA3TS2.Location = new System.Drawing.Point(132, 55);
            this.chbA3TS2.Name = "chbA3TS2";
            this.chbA3TS2.Size = new System.Drawing.Size(155, 22);
            this.chbA3TS2.TabIndex = 88;
            this.chbA3TS2.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chbA3TS2.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chbA3TS2.Values = new bool[] {
        true,
        true,
        true,
        true};
            // 
            // lblA3TS1
            // 
            this.lblA3TS1.Location = new System.Drawing.Point(19, 31);
            this.lblA3TS1.Name = "lblA3TS1";
            this.lblA3TS1.Size = new System.Drawing.Size(90, 16);
            this.lblA3TS1.TabIndex = 87;
            this.lblA3TS1.Tag = "SCN_SectorButton1";
            this.lblA3TS1.Text = "Tasto Settore 1";
            // 
            // chbA3TS1
            // 
            this.chbA3TS1.ChechBoxText = new GalleRex.Localization.StringItem[4];
            this.chbA3TS1.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chbA3TS1.CheckBoxValues = "1 2 3 4";
            this.chbA3TS1.CheckedColor = System.Drawing.Color.Red;
            this.chbA3TS1.FocusRectangleBorderSize = 2;
            this.chbA3TS1.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chbA3TS1.Location = new System.Drawing.Point(132, 27);
            this.chbA3TS1.Name = "chbA3TS1";
            this.chbA3TS1.Size = new System.Drawing.Size(155, 22);
            this.chbA3TS1.TabIndex = 67;
            this.chbA3TS1.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chbA3TS1.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chbA3TS1.Values = new bool[] {
        true,
        true,
        true,
        true};
            // 
            // gbArea2Ts
            // 
            this.gbArea2Ts.Controls.Add(this.lblA2TS4);
            this.gbArea2Ts.Controls.Add(this.chbA2TS4);
            this.gbArea2Ts.Controls.Add(this.lblA2TS3);
            this.gbArea2Ts.Controls.Add(this.chbA2TS3);
            this.gbArea2Ts.Controls.Add(this.lblA2TS2);
            this.gbArea2Ts.Controls.Add(this.chbA2TS2);
            this.gbArea2Ts.Controls.Add(this.lblA2TS1);
            this.gbArea2Ts.Controls.Add(this.chbA2TS1);
            this.gbArea2Ts.Location = new System.Drawing.Point(34, 197);
            this.gbArea2Ts.Name = "gbArea2Ts";
            this.gbArea2Ts.Size = new System.Drawing.Size(298, 153);
            this.gbArea2Ts.TabIndex = 103;
            this.gbArea2Ts.TabStop = false;
            this.gbArea2Ts.Tag = "lblOutputArea2";
            this.gbArea2Ts.Text = "Area 2";
            // 
            // lblA2TS4
            // 
            this.lblA2TS4.Location = new System.Drawing.Point(19, 115);
            this.lblA2TS4.Name = "lblA2TS4";
            this.lblA2TS4.Size = new System.Drawing.Size(90, 16);
            this.lblA2TS4.TabIndex = 93;
            this.lblA2TS4.Tag = "SCN_SectorButton4";
            this.lblA2TS4.Text = "Tasto Settore 4";
            // 
            // chbA2TS4
            // 
            this.chbA2TS4.ChechBoxText = new GalleRex.Localization.StringItem[4];
            this.chbA2TS4.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chbA2TS4.CheckBoxValues = "1 2 3 4";
            this.chbA2TS4.CheckedColor = System.Drawing.Color.Red;
            this.chbA2TS4.FocusRectangleBorderSize = 2;
            this.chbA2TS4.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chbA2TS4.Location = new System.Drawing.Point(132, 111);
            this.chbA2TS4.Name = "chbA2TS4";
            this.chbA2TS4.Size = new System.Drawing.Size(155, 22);
            this.chbA2TS4.TabIndex = 92;
            this.chbA2TS4.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chbA2TS4.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chbA2TS4.Values = new bool[] {
        true,
        true,
        true,
        true};
            // 
            // lblA2TS3
            // 
            this.lblA2TS3.Location = new System.Drawing.Point(19, 87);
            this.lblA2TS3.Name = "lblA2TS3";
            this.lblA2TS3.Size = new System.Drawing.Size(90, 16);
            this.lblA2TS3.TabIndex = 91;
            this.lblA2TS3.Tag = "SCN_SectorButton3";
            this.lblA2TS3.Text = "Tasto Settore 3";
            // 
            // chbA2TS3
            // 
            this.chbA2TS3.ChechBoxText = new GalleRex.Localization.StringItem[4];
            this.chbA2TS3.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chbA2TS3.CheckBoxValues = "1 2 3 4";
            this.chbA2TS3.CheckedColor = System.Drawing.Color.Red;
            this.chbA2TS3.FocusRectangleBorderSize = 2;
            this.chbA2TS3.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chbA2TS3.Location = new System.Drawing.Point(132, 83);
            this.chbA2TS3.Name = "chbA2TS3";
            this.chbA2TS3.Size = new System.Drawing.Size(155, 22);
            this.chbA2TS3.TabIndex = 90;
            this.chbA2TS3.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chbA2TS3.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chbA2TS3.Values = new bool[] {
        true,
        true,
        true,
        true};
            // 
            // lblA2TS2
            // 
            this.lblA2TS2.Location = new System.Drawing.Point(19, 59);
            this.lblA2TS2.Name = "lblA2TS2";
            this.lblA2TS2.Size = new System.Drawing.Size(90, 16);
            this.lblA2TS2.TabIndex = 89;
            this.lblA2TS2.Tag = "SCN_SectorButton2";
            this.lblA2TS2.Text = "Tasto Settore 2";
            // 
            // chbA2TS2
            // 
            this.chbA2TS2.ChechBoxText = new GalleRex.Localization.StringItem[4];
            this.chbA2TS2.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chbA2TS2.CheckBoxValues = "1 2 3 4";
            this.chbA2TS2.CheckedColor = System.Drawing.Color.Red;
            this.chbA2TS2.FocusRectangleBorderSize = 2;
            this.chbA2TS2.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chbA2TS2.Location = new System.Drawing.Point(132, 55);
            this.chbA2TS2.Name = "chbA2TS2";
            this.chbA2TS2.Size = new System.Drawing.Size(155, 22);
            this.chbA2TS2.TabIndex = 88;
            this.chbA2TS2.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chbA2TS2.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chbA2TS2.Values = new bool[] {
        true,
        true,
        true,
        true};
            // 
            // lblA2TS1
            // 
            this.lblA2TS1.Location = new System.Drawing.Point(19, 31);
            this.lblA2TS1.Name = "lblA2TS1";
            this.lblA2TS1.Size = new System.Drawing.Size(90, 16);
            this.lblA2TS1.TabIndex = 87;
            this.lblA2TS1.Tag = "SCN_SectorButton1";
            this.lblA2TS1.Text = "Tasto Settore 1";
            // 
            // chbA2TS1
            // 
            this.chbA2TS1.ChechBoxText = new GalleRex.Localization.StringItem[4];
            this.chbA2TS1.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chbA2TS1.CheckBoxValues = "1 2 3 4";
            this.chbA2TS1.CheckedColor = System.Drawing.Color.Red;
            this.chbA2TS1.FocusRectangleBorderSize = 2;
            this.chbA2TS1.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chbA2TS1.Location = new System.Drawing.Point(132, 27);
            this.chbA2TS1.Name = "chbA2TS1";
            this.chbA2TS1.Size = new System.Drawing.Size(155, 22);
            this.chbA2TS1.TabIndex = 67;
            this.chbA2TS1.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chbA2TS1.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chbA2TS1.Values = new bool[] {
        true,
        true,
        true,
        true};
            // 
            // gbArea1Ts
            // 
            this.gbArea1Ts.Controls.Add(this.lblA1TS4);
            this.gbArea1Ts.Controls.Add(this.chbA1TS4);
            this.gbArea1Ts.Controls.Add(this.lblA1TS3);
            this.gbArea1Ts.Controls.Add(this.chbA1TS3);
            this.gbArea1Ts.Controls.Add(this.lblA1TS2);
            this.gbArea1Ts.Controls.Add(this.chbA1TS2);
            this.gbArea1Ts.Controls.Add(this.lblA1TS1);
            this.gbArea1Ts.Controls.Add(this.chbA1TS1);
            this.gbArea1Ts.Location = new System.Drawing.Point(34, 38);
            this.gbArea1Ts.Name = "gbArea1Ts";
            this.gbArea1Ts.Size = new System.Drawing.Size(298, 153);
            this.gbArea1Ts.TabIndex = 102;
            this.gbArea1Ts.TabStop = false;
            this.gbArea1Ts.Tag = "lblOutputArea1";
            this.gbArea1Ts.Text = "Area 1";
            // 
            // lblA1TS4
            // 
            this.lblA1TS4.Location = new System.Drawing.Point(19, 115);
            this.lblA1TS4.Name = "lblA1TS4";
            this.lblA1TS4.Size = new System.Drawing.Size(90, 16);
            this.lblA1TS4.TabIndex = 93;
            this.lblA1TS4.Tag = "SCN_SectorButton4";
            this.lblA1TS4.Text = "Tasto Settore 4";
            // 
            // chbA1TS4
            // 
            this.chbA1TS4.ChechBoxText = new GalleRex.Localization.StringItem[4];
            this.chbA1TS4.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chbA1TS4.CheckBoxValues = "1 2 3 4";
            this.chbA1TS4.CheckedColor = System.Drawing.Color.Red;
            this.chbA1TS4.FocusRectangleBorderSize = 2;
            this.chbA1TS4.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chbA1TS4.Location = new System.Drawing.Point(132, 111);
            this.chbA1TS4.Name = "chbA1TS4";
            this.chbA1TS4.Size = new System.Drawing.Size(155, 22);
            this.chbA1TS4.TabIndex = 92;
            this.chbA1TS4.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chbA1TS4.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chbA1TS4.Values = new bool[] {
        true,
        true,
        true,
        true};
            // 
            // lblA1TS3
            // 
            this.lblA1TS3.Location = new System.Drawing.Point(19, 87);
            this.lblA1TS3.Name = "lblA1TS3";
            this.lblA1TS3.Size = new System.Drawing.Size(90, 16);
            this.lblA1TS3.TabIndex = 91;
            this.lblA1TS3.Tag = "SCN_SectorButton3";
            this.lblA1TS3.Text = "Tasto Settore 3";
            // 
            // chbA1TS3
            // 
            this.chbA1TS3.ChechBoxText = new GalleRex.Localization.StringItem[4];
            this.chbA1TS3.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chbA1TS3.CheckBoxValues = "1 2 3 4";
            this.chbA1TS3.CheckedColor = System.Drawing.Color.Red;
            this.chbA1TS3.FocusRectangleBorderSize = 2;
            this.chbA1TS3.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chbA1TS3.Location = new System.Drawing.Point(132, 83);
            this.chbA1TS3.Name = "chbA1TS3";
            this.chbA1TS3.Size = new System.Drawing.Size(155, 22);
            this.chbA1TS3.TabIndex = 90;
            this.chbA1TS3.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chbA1TS3.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chbA1TS3.Values = new bool[] {
        true,
        true,
        true,
        true};
            // 
            // lblA1TS2
            // 
            this.lblA1TS2.Location = new System.Drawing.Point(19, 59);
            this.lblA1TS2.Name = "lblA1TS2";
            this.lblA1TS2.Size = new System.Drawing.Size(90, 16);
            this.lblA1TS2.TabIndex = 89;
            this.lblA1TS2.Tag = "SCN_SectorButton2";
            this.lblA1TS2.Text = "Tasto Settore 2";
            // 
            // chbA1TS2
            // 
            this.chbA1TS2.ChechBoxText = new GalleRex.Localization.StringItem[4];
            this.chbA1TS2.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chbA1TS2.CheckBoxValues = "1 2 3 4";
            this.chbA1TS2.CheckedColor = System.Drawing.Color.Red;
            this.chbA1TS2.FocusRectangleBorderSize = 2;
            this.chbA1TS2.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chbA1TS2.Location = new System.Drawing.Point(132, 55);
            this.chbA1TS2.Name = "chbA1TS2";
            this.chbA1TS2.Size = new System.Drawing.Size(155, 22);
            this.chbA1TS2.TabIndex = 88;
            this.chbA1TS2.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chbA1TS2.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chbA1TS2.Values = new bool[] {
        true,
        true,
        true,
        true};
            // 
            // lblA1TS1
            // 
            this.lblA1TS1.Location = new System.Drawing.Point(19, 31);
            this.lblA1TS1.Name = "lblA1TS1";
            this.lblA1TS1.Size = new System.Drawing.Size(90, 16);
            this.lblA1TS1.TabIndex = 87;
            this.lblA1TS1.Tag = "SCN_SectorButton1";
            this.lblA1TS1.Text = "Tasto Settore 1";
            // 
            // chbA1TS1
            // 
            this.chbA1TS1.ChechBoxText = new GalleRex.Localization.StringItem[4];
            this.chbA1TS1.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chbA1TS1.CheckBoxValues = "1 2 3 4";
            this.chbA1TS1.CheckedColor = System.Drawing.Color.Red;
            this.chbA1TS1.FocusRectangleBorderSize = 2;
            this.chbA1TS1.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chbA1TS1.Location = new System.Drawing.Point(132, 27);
            this.chbA1TS1.Name = "chbA1TS1";
            this.chbA1TS1.Size = new System.Drawing.Size(155, 22);
            this.chbA1TS1.TabIndex = 67;
            this.chbA1TS1.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chbA1TS1.Value = new bool[] {
        true,
        true,
        true,
        true};
            this.chbA1TS1.Values = new bool[] {
        true,
        true,
        true,
        true};
            // 
            // pnlInfoSectorButtons
            // 
            this.pnlInfoSectorButtons.Controls.Add(this.pictureBox3);
            this.pnlInfoSectorButtons.Controls.Add(this.lblInfoSectorButtons);
            this.pnlInfoSectorButtons.Location = new System.Drawing.Point(34, 367);
            this.pnlInfoSectorButtons.Name = "pnlInfoSectorButtons";
            this.pnlInfoSectorButtons.Size = new System.Drawing.Size(370, 64);
            this.pnlInfoSectorButtons.TabIndex = 101;
            this.pnlInfoSectorButtons.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(3, 16);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.TabIndex = 101;
            this.pictureBox3.TabStop = false;
            // 
            // lblInfoSectorButtons
            // 
            this.lblInfoSectorButtons.AutoSize = true;
            this.lblInfoSectorButtons.ForeColor = System.Drawing.Color.Blue;
            this.lblInfoSectorButtons.Location = new System.Drawing.Point(41, 26);
            this.lblInfoSectorButtons.Name = "lblInfoSectorButtons";
            this.lblInfoSectorButtons.Size = new System.Drawing.Size(242, 13);
            this.lblInfoSectorButtons.TabIndex = 100;
            this.lblInfoSectorButtons.Tag = "lblInfoSectorButtons";
            this.lblInfoSectorButtons.Text = "Impostazioni valide solo per 8 o 16 settori per area";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.groupSysOptTimer);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(919, 787);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "sysOptTabPage2";
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupSysOptTimer
            // 
            this.groupSysOptTimer.Controls.Add(this.lblDinDonInterval);
            this.groupSysOptTimer.Controls.Add(this.numSysOptPlantTestRange);
            this.groupSysOptTimer.Controls.Add(this.lblSysOptPeriodicCall);
            this.groupSysOptTimer.Controls.Add(this.lblSysOptPlantTestRange);
            this.groupSysOptTimer.Controls.Add(this.nudDinDonInterval);
            this.groupSysOptTimer.Controls.Add(this.cmbSysOptRfTime);
            this.groupSysOptTimer.Controls.Add(this.numSysOptPeriodicCall);
            this.groupSysOptTimer.Controls.Add(this.lblSysOptRfTime);
            this.groupSysOptTimer.Controls.Add(this.lblSysOptDoubleConfirmTime);
            this.groupSysOptTimer.Controls.Add(this.numSysOptAlarm);
            this.groupSysOptTimer.Controls.Add(this.lblExitDelay);
            this.groupSysOptTimer.Controls.Add(this.lblSysOptPowerFailure);
            this.groupSysOptTimer.Controls.Add(this.numSysOptDoubleConfirmTime);
            this.groupSysOptTimer.Controls.Add(this.lblSysOptTamper);
            this.groupSysOptTimer.Controls.Add(this.nudExitDelay);
            this.groupSysOptTimer.Controls.Add(this.lblSysOptAlarm);
            this.groupSysOptTimer.Controls.Add(this.numSysOptInputAndTime);
            this.groupSysOptTimer.Controls.Add(this.numSysOptPowerFailure);
            this.groupSysOptTimer.Controls.Add(this.lblSysOptInputAndTime);
            this.groupSysOptTimer.Controls.Add(this.numSysOptTamper);
            this.groupSysOptTimer.Controls.Add(this.numSysOptEmergencyLightTime);
            this.groupSysOptTimer.Controls.Add(this.lblSysOptEmergencyLightTime);
            this.groupSysOptTimer.Location = new System.Drawing.Point(31, 24);
            this.groupSysOptTimer.Name = "groupSysOptTimer";
            this.groupSysOptTimer.Size = new System.Drawing.Size(628, 449);
            this.groupSysOptTimer.TabIndex = 60;
            this.groupSysOptTimer.TabStop = false;
            this.groupSysOptTimer.Tag = "groupSysOptTimer";
            this.groupSysOptTimer.Text = "Temporizzazioni";
            // 
            // lblDinDonInterval
            // 
            this.lblDinDonInterval.Location = new System.Drawing.Point(38, 402);
            this.lblDinDonInterval.Name = "lblDinDonInterval";
            this.lblDinDonInterval.Size = new System.Drawing.Size(375, 18);
            this.lblDinDonInterval.TabIndex = 73;
            this.lblDinDonInterval.Tag = "lblDinDonInterval";
            this.lblDinDonInterval.Text = "Periodo Din-Don[s]";
            // 
            // numSysOptPlantTestRange
            // 
            this.numSysOptPlantTestRange.Location = new System.Drawing.Point(431, 147);
            this.numSysOptPlantTestRange.Name = "numSysOptPlantTestRange";
            this.numSysOptPlantTestRange.Size = new System.Drawing.Size(120, 20);
            this.numSysOptPlantTestRange.TabIndex = 61;
            // 
            // lblSysOptPeriodicCall
            // 
            this.lblSysOptPeriodicCall.Location = new System.Drawing.Point(37, 294);
            this.lblSysOptPeriodicCall.Name = "lblSysOptPeriodicCall";
            this.lblSysOptPeriodicCall.Size = new System.Drawing.Size(375, 18);
            this.lblSysOptPeriodicCall.TabIndex = 56;
            this.lblSysOptPeriodicCall.Tag = "lblSysOptPeriodicCall";
            this.lblSysOptPeriodicCall.Text = "Intervallo chiamata periodica (hh:mm:ss)";
            // 
            // lblSysOptPlantTestRange
            // 
            this.lblSysOptPlantTestRange.Location = new System.Drawing.Point(38, 149);
            this.lblSysOptPlantTestRange.Name = "lblSysOptPlantTestRange";
            this.lblSysOptPlantTestRange.Size = new System.Drawing.Size(374, 18);
            this.lblSysOptPlantTestRange.TabIndex = 62;
            this.lblSysOptPlantTestRange.Tag = "lblSysOptPlantTestRange";
            this.lblSysOptPlantTestRange.Text = "Intervallo test impianto (settimane)";
            // 
            // nudDinDonInterval
            // 
            this.nudDinDonInterval.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudDinDonInterval.Location = new System.Drawing.Point(431, 400);
            this.nudDinDonInterval.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.nudDinDonInterval.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudDinDonInterval.Name = "nudDinDonInterval";
            this.nudDinDonInterval.Size = new System.Drawing.Size(120, 20);
            this.nudDinDonInterval.TabIndex = 72;
            this.nudDinDonInterval.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // cmbSysOptRfTime
            // 
            this.cmbSysOptRfTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSysOptRfTime.FormattingEnabled = true;
            this.cmbSysOptRfTime.Location = new System.Drawing.Point(431, 183);
            this.cmbSysOptRfTime.Name = "cmbSysOptRfTime";
            this.cmbSysOptRfTime.SelectedData = null;
            this.cmbSysOptRfTime.Size = new System.Drawing.Size(120, 21);
            this.cmbSysOptRfTime.TabIndex = 4;
            this.cmbSysOptRfTime.Tag = "";
            // 
            // numSysOptPeriodicCall
            // 
            this.numSysOptPeriodicCall.DaysUnit = "g";
            this.numSysOptPeriodicCall.Location = new System.Drawing.Point(430, 292);
            this.numSysOptPeriodicCall.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numSysOptPeriodicCall.Name = "numSysOptPeriodicCall";
            this.numSysOptPeriodicCall.ShowDays = true;
            this.numSysOptPeriodicCall.Size = new System.Drawing.Size(120, 20);
            this.numSysOptPeriodicCall.Step = ((uint)(1800u));
            this.numSysOptPeriodicCall.TabIndex = 3;
            // 
            // lblSysOptRfTime
            // 
            this.lblSysOptRfTime.Location = new System.Drawing.Point(38, 186);
            this.lblSysOptRfTime.Name = "lblSysOptRfTime";
            this.lblSysOptRfTime.Size = new System.Drawing.Size(375, 18);
            this.lblSysOptRfTime.TabIndex = 59;
            this.lblSysOptRfTime.Tag = "lblSysOptRfTime";
            this.lblSysOptRfTime.Text = "Tempo Supervisione Rf (no River Rf)";
            // 
            // lblSysOptDoubleConfirmTime
            // 
            this.lblSysOptDoubleConfirmTime.Location = new System.Drawing.Point(37, 330);
            this.lblSysOptDoubleConfirmTime.Name = "lblSysOptDoubleConfirmTime";
            this.lblSysOptDoubleConfirmTime.Size = new System.Drawing.Size(374, 18);
            this.lblSysOptDoubleConfirmTime.TabIndex = 64;
            this.lblSysOptDoubleConfirmTime.Tag = "lblSysOptDoubleConfirmTime";
            this.lblSysOptDoubleConfirmTime.Text = "Tempo doppia conferma per coercizione (mm:ss)";
            // 
            // numSysOptAlarm
            // 
            this.numSysOptAlarm.DaysUnit = "g";
            this.numSysOptAlarm.Location = new System.Drawing.Point(432, 39);
            this.numSysOptAlarm.Name = "numSysOptAlarm";
            this.numSysOptAlarm.ShowDays = false;
            this.numSysOptAlarm.Size = new System.Drawing.Size(120, 20);
            this.numSysOptAlarm.Step = ((uint)(1u));
            this.numSysOptAlarm.TabIndex = 0;
            // 
            // lblExitDelay
            // 
            this.lblExitDelay.Location = new System.Drawing.Point(38, 365);
            this.lblExitDelay.Name = "lblExitDelay";
            this.lblExitDelay.Size = new System.Drawing.Size(375, 18);
            this.lblExitDelay.TabIndex = 71;
            this.lblExitDelay.Tag = "lblExitDelay";
            this.lblExitDelay.Text = "Tempo di uscita [s]";
            // 
            // lblSysOptPowerFailure
            // 
            this.lblSysOptPowerFailure.Location = new System.Drawing.Point(39, 113);
            this.lblSysOptPowerFailure.Name = "lblSysOptPowerFailure";
            this.lblSysOptPowerFailure.Size = new System.Drawing.Size(374, 18);
            this.lblSysOptPowerFailure.TabIndex = 32;
            this.lblSysOptPowerFailure.Tag = "lblSysOptPowerFailure";
            this.lblSysOptPowerFailure.Text = "Ritardo assenza rete  (hh:mm:ss)";
            // 
            // numSysOptDoubleConfirmTime
            // 
            this.numSysOptDoubleConfirmTime.Location = new System.Drawing.Point(430, 328);
            this.numSysOptDoubleConfirmTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSysOptDoubleConfirmTime.Name = "numSysOptDoubleConfirmTime";
            this.numSysOptDoubleConfirmTime.Size = new System.Drawing.Size(120, 20);
            this.numSysOptDoubleConfirmTime.Step = 10;
            this.numSysOptDoubleConfirmTime.TabIndex = 65;
            this.numSysOptDoubleConfirmTime.TagToShow = "SOP_DoubleConfirmDisabled";
            this.numSysOptDoubleConfirmTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblSysOptTamper
            // 
            this.lblSysOptTamper.Location = new System.Drawing.Point(39, 77);
            this.lblSysOptTamper.Name = "lblSysOptTamper";
            this.lblSysOptTamper.Size = new System.Drawing.Size(374, 18);
            this.lblSysOptTamper.TabIndex = 31;
            this.lblSysOptTamper.Tag = "lblSysOptTamper";
            this.lblSysOptTamper.Text = "Tempo di relè manomissione  (mm:ss)";
            // 
            // nudExitDelay
            // 
            this.nudExitDelay.Location = new System.Drawing.Point(431, 363);
            this.nudExitDelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudExitDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudExitDelay.Name = "nudExitDelay";
            this.nudExitDelay.Size = new System.Drawing.Size(120, 20);
            this.nudExitDelay.TabIndex = 70;
            this.nudExitDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblSysOptAlarm
            // 
            this.lblSysOptAlarm.Location = new System.Drawing.Point(39, 41);
            this.lblSysOptAlarm.Name = "lblSysOptAlarm";
            this.lblSysOptAlarm.Size = new System.Drawing.Size(375, 18);
            this.lblSysOptAlarm.TabIndex = 30;
            this.lblSysOptAlarm.Tag = "lblSysOptAlarm";
            this.lblSysOptAlarm.Text = "Tempo di relè allarme generale  (mm:ss)";
            // 
            // numSysOptInputAndTime
            // 
            this.numSysOptInputAndTime.DaysUnit = "g";
            this.numSysOptInputAndTime.Location = new System.Drawing.Point(431, 256);
            this.numSysOptInputAndTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numSysOptInputAndTime.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numSysOptInputAndTime.Name = "numSysOptInputAndTime";
            this.numSysOptInputAndTime.ShowDays = false;
            this.numSysOptInputAndTime.Size = new System.Drawing.Size(120, 20);
            this.numSysOptInputAndTime.Step = ((uint)(1u));
            this.numSysOptInputAndTime.TabIndex = 68;
            this.numSysOptInputAndTime.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // numSysOptPowerFailure
            // 
            this.numSysOptPowerFailure.DaysUnit = "g";
            this.numSysOptPowerFailure.Location = new System.Drawing.Point(432, 111);
            this.numSysOptPowerFailure.Maximum = new decimal(new int[] {
            15300,
            0,
            0,
            0});
            this.numSysOptPowerFailure.Name = "numSysOptPowerFailure";
            this.numSysOptPowerFailure.ShowDays = false;
            this.numSysOptPowerFailure.Size = new System.Drawing.Size(120, 20);
            this.numSysOptPowerFailure.Step = ((uint)(1u));
            this.numSysOptPowerFailure.TabIndex = 2;
            // 
            // lblSysOptInputAndTime
            // 
            this.lblSysOptInputAndTime.Location = new System.Drawing.Point(38, 258);
            this.lblSysOptInputAndTime.Name = "lblSysOptInputAndTime";
            this.lblSysOptInputAndTime.Size = new System.Drawing.Size(375, 18);
            this.lblSysOptInputAndTime.TabIndex = 69;
            this.lblSysOptInputAndTime.Tag = "lblSysOptInputAndTime";
            this.lblSysOptInputAndTime.Text = "Tempo AND ingressi  (mm:ss)";
            // 
            // numSysOptTamper
            // 
            this.numSysOptTamper.DaysUnit = "g";
            this.numSysOptTamper.Location = new System.Drawing.Point(432, 75);
            this.numSysOptTamper.Name = "numSysOptTamper";
            this.numSysOptTamper.ShowDays = false;
            this.numSysOptTamper.Size = new System.Drawing.Size(120, 20);
            this.numSysOptTamper.Step = ((uint)(1u));
            this.numSysOptTamper.TabIndex = 1;
            // 
            // numSysOptEmergencyLightTime
            // 
            this.numSysOptEmergencyLightTime.Location = new System.Drawing.Point(431, 220);
            this.numSysOptEmergencyLightTime.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numSysOptEmergencyLightTime.Name = "numSysOptEmergencyLightTime";
            this.numSysOptEmergencyLightTime.Size = new System.Drawing.Size(120, 20);
            this.numSysOptEmergencyLightTime.TabIndex = 67;
            this.numSysOptEmergencyLightTime.TagToShow = "SOP_EmergencyLightTime";
            this.numSysOptEmergencyLightTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblSysOptEmergencyLightTime
            // 
            this.lblSysOptEmergencyLightTime.Location = new System.Drawing.Point(38, 222);
            this.lblSysOptEmergencyLightTime.Name = "lblSysOptEmergencyLightTime";
            this.lblSysOptEmergencyLightTime.Size = new System.Drawing.Size(374, 18);
            this.lblSysOptEmergencyLightTime.TabIndex = 66;
            this.lblSysOptEmergencyLightTime.Tag = "lblSysOptEmergencyLightTime";
            this.lblSysOptEmergencyLightTime.Text = "Tempo illuminazione emergenza (min)";
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.groupExternalSirens);
            this.tabPage3.Controls.Add(this.groupInternalSiren);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(919, 787);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Tag = "sysOptTabPage3";
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupExternalSirens
            // 
            this.groupExternalSirens.Controls.Add(this.chkSysOptFlag2_3);
            this.groupExternalSirens.Controls.Add(this.chkSysOptFlag31);
            this.groupExternalSirens.Controls.Add(this.chkSysOptFlag21);
            this.groupExternalSirens.Controls.Add(this.chkSysOptFlag20);
            this.groupExternalSirens.Location = new System.Drawing.Point(31, 24);
            this.groupExternalSirens.Name = "groupExternalSirens";
            this.groupExternalSirens.Size = new System.Drawing.Size(482, 152);
            this.groupExternalSirens.TabIndex = 48;
            this.groupExternalSirens.TabStop = false;
            this.groupExternalSirens.Tag = "sysOptTabPage1";
            this.groupExternalSirens.Text = "Generale";
            // 
            // chkSysOptFlag2_3
            // 
            this.chkSysOptFlag2_3.Location = new System.Drawing.Point(25, 109);
            this.chkSysOptFlag2_3.Name = "chkSysOptFlag2_3";
            this.chkSysOptFlag2_3.Size = new System.Drawing.Size(422, 19);
            this.chkSysOptFlag2_3.TabIndex = 3;
            this.chkSysOptFlag2_3.Tag = "chkSysOptFlag2_3";
            this.chkSysOptFlag2_3.Text = "Disabilita segnalazioni inserimento/disinserimento su sirene radio";
            this.chkSysOptFlag2_3.UseVisualStyleBackColor = true;
            // 
            // chkSysOptFlag31
            // 
            this.chkSysOptFlag31.Location = new System.Drawing.Point(25, 84);
            this.chkSysOptFlag31.Name = "chkSysOptFlag31";
            this.chkSysOptFlag31.Size = new System.Drawing.Size(422, 19);
            this.chkSysOptFlag31.TabIndex = 2;
            this.chkSysOptFlag31.Tag = "chkSysOptFlag31";
            this.chkSysOptFlag31.Text = "Eco inserimento/disinserimento su sirena";
            this.chkSysOptFlag31.UseVisualStyleBackColor = true;
            // 
            // chkSysOptFlag21
            // 
            this.chkSysOptFlag21.Location = new System.Drawing.Point(25, 59);
            this.chkSysOptFlag21.Name = "chkSysOptFlag21";
            this.chkSysOptFlag21.Size = new System.Drawing.Size(422, 19);
            this.chkSysOptFlag21.TabIndex = 48;
            this.chkSysOptFlag21.Tag = "chkSysOptFlag21";
            this.chkSysOptFlag21.Text = "Incendio, gas, allagamento su relè allarme generale";
            this.chkSysOptFlag21.UseVisualStyleBackColor = true;
            // 
            // chkSysOptFlag20
            // 
            this.chkSysOptFlag20.Location = new System.Drawing.Point(25, 34);
            this.chkSysOptFlag20.Name = "chkSysOptFlag20";
            this.chkSysOptFlag20.Size = new System.Drawing.Size(422, 19);
        }

        #endregion
    }
}
