/*
 * Continues the designer setup of the system options page, setting layout, limits and captions for
 * the GPS, scenario and NG-TRX tabs.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Net.Mime;
using System.Windows.Forms;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;
using GalleRex.Localization;
using GalleRex.Localization.Controls;
using Timer = System.Windows.Forms.Timer;

namespace GalleRex.Browsers.Villeggio
{
    public partial class SysOptionPage : GalleRex.Browsers.Modules.ModulePage, GalleRex.Browsers.Villeggio.Pages.IAdvancedModePage
    {
        /// <summary>
        /// Sets properties and hooks one click handler, so every control it touches must already
        /// exist when it runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            //chkSysOptSendGpsCoordinates 
            this.chkSysOptSendGpsCoordinates.Name = "chkSysOptSendGpsCoordinates";
            this.chkSysOptSendGpsCoordinates.Size = new System.Drawing.Size(422, 19);
            this.chkSysOptSendGpsCoordinates.TabIndex = 85;
            this.chkSysOptSendGpsCoordinates.Tag = "chkSysOptSendGpsCoordinates";
            this.chkSysOptSendGpsCoordinates.Text = "Invia coordinate GPS insieme al link di localizzazione";
            this.chkSysOptSendGpsCoordinates.UseVisualStyleBackColor = true;
            // 
            // numSysOptGpsAlarmResetVelocity
            // 
            this.numSysOptGpsAlarmResetVelocity.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numSysOptGpsAlarmResetVelocity.Location = new System.Drawing.Point(400, 376);
            this.numSysOptGpsAlarmResetVelocity.Maximum = new decimal(new int[] {
            1275,
            0,
            0,
            0});
            this.numSysOptGpsAlarmResetVelocity.Name = "numSysOptGpsAlarmResetVelocity";
            this.numSysOptGpsAlarmResetVelocity.Size = new System.Drawing.Size(115, 20);
            this.numSysOptGpsAlarmResetVelocity.TabIndex = 84;
            this.numSysOptGpsAlarmResetVelocity.TagToShow = "SOP_GpsAlarmDistanceDisabled";
            this.numSysOptGpsAlarmResetVelocity.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblSysOptGpsAlarmResetVelocity
            // 
            this.lblSysOptGpsAlarmResetVelocity.Location = new System.Drawing.Point(41, 376);
            this.lblSysOptGpsAlarmResetVelocity.Name = "lblSysOptGpsAlarmResetVelocity";
            this.lblSysOptGpsAlarmResetVelocity.Size = new System.Drawing.Size(353, 20);
            this.lblSysOptGpsAlarmResetVelocity.TabIndex = 83;
            this.lblSysOptGpsAlarmResetVelocity.Tag = "lblSysOptGpsAlarmResetVelocity";
            this.lblSysOptGpsAlarmResetVelocity.Text = "Velocità di ripristino allarme (km/h)";
            // 
            // numSysOptGpsAlarmVelocity
            // 
            this.numSysOptGpsAlarmVelocity.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numSysOptGpsAlarmVelocity.Location = new System.Drawing.Point(400, 350);
            this.numSysOptGpsAlarmVelocity.Maximum = new decimal(new int[] {
            1275,
            0,
            0,
            0});
            this.numSysOptGpsAlarmVelocity.Name = "numSysOptGpsAlarmVelocity";
            this.numSysOptGpsAlarmVelocity.Size = new System.Drawing.Size(115, 20);
            this.numSysOptGpsAlarmVelocity.TabIndex = 82;
            this.numSysOptGpsAlarmVelocity.TagToShow = "SOP_GpsAlarmDistanceDisabled";
            this.numSysOptGpsAlarmVelocity.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblSysOptGpsAlarmVelocity
            // 
            this.lblSysOptGpsAlarmVelocity.Location = new System.Drawing.Point(41, 350);
            this.lblSysOptGpsAlarmVelocity.Name = "lblSysOptGpsAlarmVelocity";
            this.lblSysOptGpsAlarmVelocity.Size = new System.Drawing.Size(353, 20);
            this.lblSysOptGpsAlarmVelocity.TabIndex = 81;
            this.lblSysOptGpsAlarmVelocity.Tag = "lblSysOptGpsAlarmVelocity";
            this.lblSysOptGpsAlarmVelocity.Text = "Velocità di allarme (km/h)";
            // 
            // lblSysOptGpsFix
            // 
            this.lblSysOptGpsFix.Location = new System.Drawing.Point(41, 131);
            this.lblSysOptGpsFix.Name = "lblSysOptGpsFix";
            this.lblSysOptGpsFix.Size = new System.Drawing.Size(297, 21);
            this.lblSysOptGpsFix.TabIndex = 80;
            this.lblSysOptGpsFix.Tag = "lblSysOptGpsFix";
            this.lblSysOptGpsFix.Text = "Fix GPS";
            // 
            // cmbSysOptGpsFix
            // 
            this.cmbSysOptGpsFix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSysOptGpsFix.FormattingEnabled = true;
            this.cmbSysOptGpsFix.Location = new System.Drawing.Point(347, 131);
            this.cmbSysOptGpsFix.Name = "cmbSysOptGpsFix";
            this.cmbSysOptGpsFix.SelectedData = null;
            this.cmbSysOptGpsFix.Size = new System.Drawing.Size(168, 21);
            this.cmbSysOptGpsFix.TabIndex = 79;
            // 
            // lblSysOptSendCoordinateWarning
            // 
            this.lblSysOptSendCoordinateWarning.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSysOptSendCoordinateWarning.Location = new System.Drawing.Point(559, 167);
            this.lblSysOptSendCoordinateWarning.Name = "lblSysOptSendCoordinateWarning";
            this.lblSysOptSendCoordinateWarning.Size = new System.Drawing.Size(333, 52);
            this.lblSysOptSendCoordinateWarning.TabIndex = 78;
            this.lblSysOptSendCoordinateWarning.Tag = "lblSysOptSendCoordinateWarning";
            this.lblSysOptSendCoordinateWarning.Text = "Per una corretta gestione si consiglia di impostare un intervallo uguale o superio" +
                "re a 5 minuti.";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(521, 178);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.TabIndex = 77;
            this.pictureBox2.TabStop = false;
            // 
            // chkSysOptGPSAlarmOnSiren
            // 
            this.chkSysOptGPSAlarmOnSiren.Location = new System.Drawing.Point(44, 427);
            this.chkSysOptGPSAlarmOnSiren.Name = "chkSysOptGPSAlarmOnSiren";
            this.chkSysOptGPSAlarmOnSiren.Size = new System.Drawing.Size(422, 19);
            this.chkSysOptGPSAlarmOnSiren.TabIndex = 76;
            this.chkSysOptGPSAlarmOnSiren.Tag = "chkSysOptGPSAlarmOnSiren";
            this.chkSysOptGPSAlarmOnSiren.Text = "Allarme posizione GPS su relè allarme generale";
            this.chkSysOptGPSAlarmOnSiren.UseVisualStyleBackColor = true;
            // 
            // chkSysOptHideDistanceOnGpsStatus
            // 
            this.chkSysOptHideDistanceOnGpsStatus.Location = new System.Drawing.Point(44, 402);
            this.chkSysOptHideDistanceOnGpsStatus.Name = "chkSysOptHideDistanceOnGpsStatus";
            this.chkSysOptHideDistanceOnGpsStatus.Size = new System.Drawing.Size(422, 19);
            this.chkSysOptHideDistanceOnGpsStatus.TabIndex = 75;
            this.chkSysOptHideDistanceOnGpsStatus.Tag = "chkSysOptHideDistanceOnGpsStatus";
            this.chkSysOptHideDistanceOnGpsStatus.Text = "Nascondi distanza su stato GPS";
            this.chkSysOptHideDistanceOnGpsStatus.UseVisualStyleBackColor = true;
            // 
            // groupSysOptGpsAreas
            // 
            this.groupSysOptGpsAreas.Controls.Add(this.lblSysOptGpsArea1);
            this.groupSysOptGpsAreas.Controls.Add(this.lblSysOptGpsArea2);
            this.groupSysOptGpsAreas.Controls.Add(this.lblSysOptGpsArea3);
            this.groupSysOptGpsAreas.Controls.Add(this.lblSysOptGpsArea4);
            this.groupSysOptGpsAreas.Controls.Add(this.chkSysOptGpsArea1);
            this.groupSysOptGpsAreas.Controls.Add(this.chkSysOptGpsArea2);
            this.groupSysOptGpsAreas.Controls.Add(this.chkSysOptGpsArea4);
            this.groupSysOptGpsAreas.Controls.Add(this.chkSysOptGpsArea3);
            this.groupSysOptGpsAreas.Location = new System.Drawing.Point(44, 486);
            this.groupSysOptGpsAreas.Name = "groupSysOptGpsAreas";
            this.groupSysOptGpsAreas.Size = new System.Drawing.Size(323, 159);
            this.groupSysOptGpsAreas.TabIndex = 74;
            this.groupSysOptGpsAreas.TabStop = false;
            this.groupSysOptGpsAreas.Tag = "groupSysOptGpsAreas";
            this.groupSysOptGpsAreas.Text = "Settori associati all\'allarme GPS";
            // 
            // lblSysOptGpsArea1
            // 
            this.lblSysOptGpsArea1.Location = new System.Drawing.Point(25, 36);
            this.lblSysOptGpsArea1.Name = "lblSysOptGpsArea1";
            this.lblSysOptGpsArea1.Size = new System.Drawing.Size(110, 16);
            this.lblSysOptGpsArea1.TabIndex = 52;
            this.lblSysOptGpsArea1.Tag = "lblOutputArea1";
            this.lblSysOptGpsArea1.Text = "Area 1";
            // 
            // lblSysOptGpsArea2
            // 
            this.lblSysOptGpsArea2.Location = new System.Drawing.Point(25, 95);
            this.lblSysOptGpsArea2.Name = "lblSysOptGpsArea2";
            this.lblSysOptGpsArea2.Size = new System.Drawing.Size(120, 16);
            this.lblSysOptGpsArea2.TabIndex = 53;
            this.lblSysOptGpsArea2.Tag = "lblOutputArea2";
            this.lblSysOptGpsArea2.Text = "Area 2";
            // 
            // lblSysOptGpsArea3
            // 
            this.lblSysOptGpsArea3.Location = new System.Drawing.Point(190, 36);
            this.lblSysOptGpsArea3.Name = "lblSysOptGpsArea3";
            this.lblSysOptGpsArea3.Size = new System.Drawing.Size(116, 16);
            this.lblSysOptGpsArea3.TabIndex = 54;
            this.lblSysOptGpsArea3.Tag = "lblOutputArea3";
            this.lblSysOptGpsArea3.Text = "Area 3";
            // 
            // lblSysOptGpsArea4
            // 
            this.lblSysOptGpsArea4.Location = new System.Drawing.Point(190, 95);
            this.lblSysOptGpsArea4.Name = "lblSysOptGpsArea4";
            this.lblSysOptGpsArea4.Size = new System.Drawing.Size(107, 16);
            this.lblSysOptGpsArea4.TabIndex = 55;
            this.lblSysOptGpsArea4.Tag = "lblOutputArea4";
            this.lblSysOptGpsArea4.Text = "Area 4";
            // 
            // chkSysOptGpsArea1
            // 
            this.chkSysOptGpsArea1.ChechBoxText = new GalleRex.Localization.StringItem[] {
        null,
        null,
        null,
        null};
            this.chkSysOptGpsArea1.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkSysOptGpsArea1.CheckBoxValues = "_ _ _ _";
            this.chkSysOptGpsArea1.CheckedColor = System.Drawing.Color.Red;
            this.chkSysOptGpsArea1.FocusRectangleBorderSize = 2;
            this.chkSysOptGpsArea1.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkSysOptGpsArea1.Location = new System.Drawing.Point(28, 57);
            this.chkSysOptGpsArea1.Name = "chkSysOptGpsArea1";
            this.chkSysOptGpsArea1.Size = new System.Drawing.Size(117, 17);
            this.chkSysOptGpsArea1.TabIndex = 48;
            this.chkSysOptGpsArea1.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkSysOptGpsArea1.Value = new bool[] {
        false,
        false,
        false,
        false};
            this.chkSysOptGpsArea1.Values = new bool[] {
        false,
        false,
        false,
        false};
            // 
            // chkSysOptGpsArea2
            // 
            this.chkSysOptGpsArea2.ChechBoxText = new GalleRex.Localization.StringItem[] {
        null,
        null,
        null,
        null};
            this.chkSysOptGpsArea2.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkSysOptGpsArea2.CheckBoxValues = "_ _ _ _";
            this.chkSysOptGpsArea2.CheckedColor = System.Drawing.Color.Red;
            this.chkSysOptGpsArea2.FocusRectangleBorderSize = 2;
            this.chkSysOptGpsArea2.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkSysOptGpsArea2.Location = new System.Drawing.Point(28, 116);
            this.chkSysOptGpsArea2.Name = "chkSysOptGpsArea2";
            this.chkSysOptGpsArea2.Size = new System.Drawing.Size(117, 17);
            this.chkSysOptGpsArea2.TabIndex = 49;
            this.chkSysOptGpsArea2.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkSysOptGpsArea2.Value = new bool[] {
        false,
        false,
        false,
        false};
            this.chkSysOptGpsArea2.Values = new bool[] {
        false,
        false,
        false,
        false};
            // 
            // chkSysOptGpsArea4
            // 
            this.chkSysOptGpsArea4.ChechBoxText = new GalleRex.Localization.StringItem[] {
        null,
        null,
        null,
        null};
            this.chkSysOptGpsArea4.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkSysOptGpsArea4.CheckBoxValues = "_ _ _ _";
            this.chkSysOptGpsArea4.CheckedColor = System.Drawing.Color.Red;
            this.chkSysOptGpsArea4.FocusRectangleBorderSize = 2;
            this.chkSysOptGpsArea4.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkSysOptGpsArea4.Location = new System.Drawing.Point(193, 116);
            this.chkSysOptGpsArea4.Name = "chkSysOptGpsArea4";
            this.chkSysOptGpsArea4.Size = new System.Drawing.Size(117, 17);
            this.chkSysOptGpsArea4.TabIndex = 51;
            this.chkSysOptGpsArea4.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkSysOptGpsArea4.Value = new bool[] {
        false,
        false,
        false,
        false};
            this.chkSysOptGpsArea4.Values = new bool[] {
        false,
        false,
        false,
        false};
            // 
            // chkSysOptGpsArea3
            // 
            this.chkSysOptGpsArea3.ChechBoxText = new GalleRex.Localization.StringItem[] {
        null,
        null,
        null,
        null};
            this.chkSysOptGpsArea3.CheckBoxAppearance = System.Windows.Forms.Appearance.Normal;
            this.chkSysOptGpsArea3.CheckBoxValues = "_ _ _ _";
            this.chkSysOptGpsArea3.CheckedColor = System.Drawing.Color.Red;
            this.chkSysOptGpsArea3.FocusRectangleBorderSize = 2;
            this.chkSysOptGpsArea3.FocusRectangleColor = System.Drawing.SystemColors.Highlight;
            this.chkSysOptGpsArea3.Location = new System.Drawing.Point(193, 57);
            this.chkSysOptGpsArea3.Name = "chkSysOptGpsArea3";
            this.chkSysOptGpsArea3.Size = new System.Drawing.Size(117, 17);
            this.chkSysOptGpsArea3.TabIndex = 50;
            this.chkSysOptGpsArea3.UncheckedColor = System.Drawing.Color.WhiteSmoke;
            this.chkSysOptGpsArea3.Value = new bool[] {
        false,
        false,
        false,
        false};
            this.chkSysOptGpsArea3.Values = new bool[] {
        false,
        false,
        false,
        false};
            // 
            // numSysOptSendCoordinateTimeout
            // 
            this.numSysOptSendCoordinateTimeout.Location = new System.Drawing.Point(400, 210);
            this.numSysOptSendCoordinateTimeout.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.numSysOptSendCoordinateTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSysOptSendCoordinateTimeout.Name = "numSysOptSendCoordinateTimeout";
            this.numSysOptSendCoordinateTimeout.Size = new System.Drawing.Size(115, 20);
            this.numSysOptSendCoordinateTimeout.Step = ((uint)(3600u));
            this.numSysOptSendCoordinateTimeout.TabIndex = 73;
            this.numSysOptSendCoordinateTimeout.TagToShow = "";
            this.numSysOptSendCoordinateTimeout.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numSysOptSendCoordinateInterval
            // 
            this.numSysOptSendCoordinateInterval.Location = new System.Drawing.Point(400, 184);
            this.numSysOptSendCoordinateInterval.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numSysOptSendCoordinateInterval.Name = "numSysOptSendCoordinateInterval";
            this.numSysOptSendCoordinateInterval.Size = new System.Drawing.Size(115, 20);
            this.numSysOptSendCoordinateInterval.Step = ((uint)(60u));
            this.numSysOptSendCoordinateInterval.TabIndex = 72;
            this.numSysOptSendCoordinateInterval.TagToShow = "SOP_GpsSendCoordinateIntervalDisabled";
            this.numSysOptSendCoordinateInterval.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblSysOptSendCoordinateTimeout
            // 
            this.lblSysOptSendCoordinateTimeout.Location = new System.Drawing.Point(41, 210);
            this.lblSysOptSendCoordinateTimeout.Name = "lblSysOptSendCoordinateTimeout";
            this.lblSysOptSendCoordinateTimeout.Size = new System.Drawing.Size(353, 20);
            this.lblSysOptSendCoordinateTimeout.TabIndex = 71;
            this.lblSysOptSendCoordinateTimeout.Tag = "lblSysOptSendCoordinateTimeout";
            this.lblSysOptSendCoordinateTimeout.Text = "Timeout ripetizione invio coordinate (hh:mm:ss)";
            // 
            // lblSysOptSendCoordinateInterval
            // 
            this.lblSysOptSendCoordinateInterval.Location = new System.Drawing.Point(41, 184);
            this.lblSysOptSendCoordinateInterval.Name = "lblSysOptSendCoordinateInterval";
            this.lblSysOptSendCoordinateInterval.Size = new System.Drawing.Size(353, 20);
            this.lblSysOptSendCoordinateInterval.TabIndex = 69;
            this.lblSysOptSendCoordinateInterval.Tag = "lblSysOptSendCoordinateInterval";
            this.lblSysOptSendCoordinateInterval.Text = "Intervallo di ripetizione invio coordinate (hh:mm:ss)";
            // 
            // numSysOptGpsPrealarmResetDistance
            // 
            this.numSysOptGpsPrealarmResetDistance.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numSysOptGpsPrealarmResetDistance.Location = new System.Drawing.Point(400, 324);
            this.numSysOptGpsPrealarmResetDistance.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numSysOptGpsPrealarmResetDistance.Name = "numSysOptGpsPrealarmResetDistance";
            this.numSysOptGpsPrealarmResetDistance.Size = new System.Drawing.Size(115, 20);
            this.numSysOptGpsPrealarmResetDistance.TabIndex = 68;
            this.numSysOptGpsPrealarmResetDistance.TagToShow = "SOP_GpsAlarmDistanceDisabled";
            this.numSysOptGpsPrealarmResetDistance.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblSysOptGpsPrealarmResetDistance
            // 
            this.lblSysOptGpsPrealarmResetDistance.Location = new System.Drawing.Point(41, 324);
            this.lblSysOptGpsPrealarmResetDistance.Name = "lblSysOptGpsPrealarmResetDistance";
            this.lblSysOptGpsPrealarmResetDistance.Size = new System.Drawing.Size(353, 20);
            this.lblSysOptGpsPrealarmResetDistance.TabIndex = 67;
            this.lblSysOptGpsPrealarmResetDistance.Tag = "lblSysOptGpsPrealarmResetDistance";
            this.lblSysOptGpsPrealarmResetDistance.Text = "Distanza di ripristino preallarme (metri)";
            // 
            // numSysOptGpsPrealarmDistance
            // 
            this.numSysOptGpsPrealarmDistance.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numSysOptGpsPrealarmDistance.Location = new System.Drawing.Point(400, 298);
            this.numSysOptGpsPrealarmDistance.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numSysOptGpsPrealarmDistance.Name = "numSysOptGpsPrealarmDistance";
            this.numSysOptGpsPrealarmDistance.Size = new System.Drawing.Size(115, 20);
            this.numSysOptGpsPrealarmDistance.TabIndex = 66;
            this.numSysOptGpsPrealarmDistance.TagToShow = "SOP_GpsAlarmDistanceDisabled";
            this.numSysOptGpsPrealarmDistance.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblSysOptGpsPrealarmDistance
            // 
            this.lblSysOptGpsPrealarmDistance.Location = new System.Drawing.Point(41, 298);
            this.lblSysOptGpsPrealarmDistance.Name = "lblSysOptGpsPrealarmDistance";
            this.lblSysOptGpsPrealarmDistance.Size = new System.Drawing.Size(353, 20);
            this.lblSysOptGpsPrealarmDistance.TabIndex = 65;
            this.lblSysOptGpsPrealarmDistance.Tag = "lblSysOptGpsPrealarmDistance";
            this.lblSysOptGpsPrealarmDistance.Text = "Distanza di preallarme (metri)";
            // 
            // numSysOptGpsAlarmResetDistance
            // 
            this.numSysOptGpsAlarmResetDistance.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numSysOptGpsAlarmResetDistance.Location = new System.Drawing.Point(400, 272);
            this.numSysOptGpsAlarmResetDistance.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numSysOptGpsAlarmResetDistance.Name = "numSysOptGpsAlarmResetDistance";
            this.numSysOptGpsAlarmResetDistance.Size = new System.Drawing.Size(115, 20);
            this.numSysOptGpsAlarmResetDistance.TabIndex = 64;
            this.numSysOptGpsAlarmResetDistance.TagToShow = "SOP_GpsAlarmDistanceDisabled";
            this.numSysOptGpsAlarmResetDistance.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblSysOptGpsAlarmResetDistance
            // 
            this.lblSysOptGpsAlarmResetDistance.Location = new System.Drawing.Point(41, 272);
            this.lblSysOptGpsAlarmResetDistance.Name = "lblSysOptGpsAlarmResetDistance";
            this.lblSysOptGpsAlarmResetDistance.Size = new System.Drawing.Size(353, 20);
            this.lblSysOptGpsAlarmResetDistance.TabIndex = 63;
            this.lblSysOptGpsAlarmResetDistance.Tag = "lblSysOptGpsAlarmResetDistance";
            this.lblSysOptGpsAlarmResetDistance.Text = "Distanza di ripristino allarme (metri)";
            // 
            // numSysOptGpsAlarmDistance
            // 
            this.numSysOptGpsAlarmDistance.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numSysOptGpsAlarmDistance.Location = new System.Drawing.Point(400, 246);
            this.numSysOptGpsAlarmDistance.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numSysOptGpsAlarmDistance.Name = "numSysOptGpsAlarmDistance";
            this.numSysOptGpsAlarmDistance.Size = new System.Drawing.Size(115, 20);
            this.numSysOptGpsAlarmDistance.TabIndex = 62;
            this.numSysOptGpsAlarmDistance.TagToShow = "SOP_GpsAlarmDistanceDisabled";
            this.numSysOptGpsAlarmDistance.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblSysOptGpsAlarmDistance
            // 
            this.lblSysOptGpsAlarmDistance.Location = new System.Drawing.Point(41, 246);
            this.lblSysOptGpsAlarmDistance.Name = "lblSysOptGpsAlarmDistance";
            this.lblSysOptGpsAlarmDistance.Size = new System.Drawing.Size(353, 20);
            this.lblSysOptGpsAlarmDistance.TabIndex = 61;
            this.lblSysOptGpsAlarmDistance.Tag = "lblSysOptGpsAlarmDistance";
            this.lblSysOptGpsAlarmDistance.Text = "Distanza di allarme (metri)";
            // 
            // btnSysOptGpsLinkStringSet
            // 
            this.btnSysOptGpsLinkStringSet.Location = new System.Drawing.Point(755, 57);
            this.btnSysOptGpsLinkStringSet.Name = "btnSysOptGpsLinkStringSet";
            this.btnSysOptGpsLinkStringSet.Size = new System.Drawing.Size(101, 23);
            this.btnSysOptGpsLinkStringSet.TabIndex = 59;
            this.btnSysOptGpsLinkStringSet.Tag = "btnSysOptGpsLinkStringSet";
            this.btnSysOptGpsLinkStringSet.Text = "Imposta";
            this.btnSysOptGpsLinkStringSet.UseVisualStyleBackColor = true;
            this.btnSysOptGpsLinkStringSet.Click += new System.EventHandler(this.btnSysOptGpsLinkStringSet_Click);
            // 
            // cmbSysOptGpsLinkStringZoom
            // 
            this.cmbSysOptGpsLinkStringZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSysOptGpsLinkStringZoom.FormattingEnabled = true;
            this.cmbSysOptGpsLinkStringZoom.Location = new System.Drawing.Point(656, 57);
            this.cmbSysOptGpsLinkStringZoom.Name = "cmbSysOptGpsLinkStringZoom";
            this.cmbSysOptGpsLinkStringZoom.SelectedData = null;
            this.cmbSysOptGpsLinkStringZoom.Size = new System.Drawing.Size(93, 21);
            this.cmbSysOptGpsLinkStringZoom.TabIndex = 58;
            this.cmbSysOptGpsLinkStringZoom.Tag = "";
            // 
            // cmbSysOptGpsLinkStringOperator
            // 
            this.cmbSysOptGpsLinkStringOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSysOptGpsLinkStringOperator.FormattingEnabled = true;
            this.cmbSysOptGpsLinkStringOperator.Location = new System.Drawing.Point(499, 57);
            this.cmbSysOptGpsLinkStringOperator.Name = "cmbSysOptGpsLinkStringOperator";
            this.cmbSysOptGpsLinkStringOperator.SelectedData = null;
            this.cmbSysOptGpsLinkStringOperator.Size = new System.Drawing.Size(151, 21);
            this.cmbSysOptGpsLinkStringOperator.TabIndex = 56;
            this.cmbSysOptGpsLinkStringOperator.Tag = "";
            // 
            // lblSysOptGpsLinkStringPreset
            // 
            this.lblSysOptGpsLinkStringPreset.Location = new System.Drawing.Point(373, 57);
            this.lblSysOptGpsLinkStringPreset.Name = "lblSysOptGpsLinkStringPreset";
            this.lblSysOptGpsLinkStringPreset.Size = new System.Drawing.Size(120, 21);
            this.lblSysOptGpsLinkStringPreset.TabIndex = 57;
            this.lblSysOptGpsLinkStringPreset.Tag = "lblSysOptGpsLinkStringPreset";
            this.lblSysOptGpsLinkStringPreset.Text = "Predefinite";
            // 
            // lblSysOptGpsFixDelay
            // 
            this.lblSysOptGpsFixDelay.Location = new System.Drawing.Point(41, 158);
            this.lblSysOptGpsFixDelay.Name = "lblSysOptGpsFixDelay";
            this.lblSysOptGpsFixDelay.Size = new System.Drawing.Size(353, 20);
            this.lblSysOptGpsFixDelay.TabIndex = 47;
            this.lblSysOptGpsFixDelay.Tag = "lblSysOptGpsFixDelay";
            this.lblSysOptGpsFixDelay.Text = "Ritardo assenza fix GPS (hh:mm:ss)";
            // 
            // numSysOptGpsFixDelay
            // 
            this.numSysOptGpsFixDelay.DaysUnit = "g";
            this.numSysOptGpsFixDelay.Location = new System.Drawing.Point(400, 158);
            this.numSysOptGpsFixDelay.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numSysOptGpsFixDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSysOptGpsFixDelay.Name = "numSysOptGpsFixDelay";
            this.numSysOptGpsFixDelay.ShowDays = false;
            this.numSysOptGpsFixDelay.Size = new System.Drawing.Size(115, 20);
            this.numSysOptGpsFixDelay.Step = ((uint)(60u));
            this.numSysOptGpsFixDelay.TabIndex = 46;
            this.numSysOptGpsFixDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblSysOptGpsLinkString
            // 
            this.lblSysOptGpsLinkString.Location = new System.Drawing.Point(41, 31);
            this.lblSysOptGpsLinkString.Name = "lblSysOptGpsLinkString";
            this.lblSysOptGpsLinkString.Size = new System.Drawing.Size(326, 20);
            this.lblSysOptGpsLinkString.TabIndex = 45;
            this.lblSysOptGpsLinkString.Tag = "lblSysOptGpsLinkString";
            this.lblSysOptGpsLinkString.Text = "Stringa di link al servizio di localizzazione GPS";
            // 
            // txtSysOptGpsLinkString
            // 
            this.txtSysOptGpsLinkString.Location = new System.Drawing.Point(373, 31);
            this.txtSysOptGpsLinkString.MaxLength = 78;
            this.txtSysOptGpsLinkString.Name = "txtSysOptGpsLinkString";
            this.txtSysOptGpsLinkString.Size = new System.Drawing.Size(483, 20);
            this.txtSysOptGpsLinkString.TabIndex = 44;
            // 
            // tpScenario
            // 
            this.tpScenario.Controls.Add(this.panel3);
            this.tpScenario.Location = new System.Drawing.Point(4, 22);
            this.tpScenario.Name = "tpScenario";
            this.tpScenario.Padding = new System.Windows.Forms.Padding(3);
            this.tpScenario.Size = new System.Drawing.Size(919, 787);
            this.tpScenario.TabIndex = 9;
            this.tpScenario.Tag = "scenarioTabPage2";
            this.tpScenario.Text = "tpScenario";
            this.tpScenario.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.cmbScenarioMode);
            this.panel3.Controls.Add(this.chkSysOptFlag2_15);
            this.panel3.Controls.Add(this.groupBox11);
            this.panel3.Controls.Add(this.groupBox10);
            this.panel3.Controls.Add(this.groupBox9);
            this.panel3.Controls.Add(this.groupBox8);
            this.panel3.Controls.Add(this.groupBox7);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(919, 787);
            this.panel3.TabIndex = 98;
            this.panel3.Tag = "";
            // 
            // cmbScenarioMode
            // 
            this.cmbScenarioMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScenarioMode.FormattingEnabled = true;
            this.cmbScenarioMode.Location = new System.Drawing.Point(6, 45);
            this.cmbScenarioMode.Name = "cmbScenarioMode";
            this.cmbScenarioMode.SelectedData = null;
            this.cmbScenarioMode.Size = new System.Drawing.Size(231, 21);
            this.cmbScenarioMode.TabIndex = 65;
            // 
            // chkSysOptFlag2_15
            // 
            this.chkSysOptFlag2_15.Location = new System.Drawing.Point(6, 20);
            this.chkSysOptFlag2_15.Name = "chkSysOptFlag2_15";
            this.chkSysOptFlag2_15.Size = new System.Drawing.Size(354, 19);
            this.chkSysOptFlag2_15.TabIndex = 63;
            this.chkSysOptFlag2_15.Tag = "chkSysOptFlag2_15";
            this.chkSysOptFlag2_15.Text = "Visualizza asterisco su LCD per scenari attivi";
            this.chkSysOptFlag2_15.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.AutoSize = true;
            this.groupBox11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox11.Controls.Add(this.chkMaxSicFlag4);
            this.groupBox11.Controls.Add(this.chkMaxSicFlag2);
            this.groupBox11.Controls.Add(this.chkMaxSicFlag3);
            this.groupBox11.Controls.Add(this.chkMaxSicFlag1);
            this.groupBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox11.Location = new System.Drawing.Point(7, 595);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(617, 119);
            this.groupBox11.TabIndex = 21;
            this.groupBox11.TabStop = false;
            this.groupBox11.Tag = "lblMaxSicName";
            this.groupBox11.Text = "Massima sicurezza";
            // 
            // chkMaxSicFlag4
            // 
            this.chkMaxSicFlag4.Location = new System.Drawing.Point(354, 79);
            this.chkMaxSicFlag4.Name = "chkMaxSicFlag4";
            this.chkMaxSicFlag4.Size = new System.Drawing.Size(257, 21);
            this.chkMaxSicFlag4.TabIndex = 31;
            this.chkMaxSicFlag4.Tag = "scenarioConfigFlag4";
            this.chkMaxSicFlag4.Text = "Flag4";
            this.chkMaxSicFlag4.UseVisualStyleBackColor = true;
            // 
            // chkMaxSicFlag2
            // 
            this.chkMaxSicFlag2.Location = new System.Drawing.Point(354, 39);
            this.chkMaxSicFlag2.Name = "chkMaxSicFlag2";
            this.chkMaxSicFlag2.Size = new System.Drawing.Size(257, 21);
            this.chkMaxSicFlag2.TabIndex = 29;
            this.chkMaxSicFlag2.Tag = "scenarioConfigFlag2";
            this.chkMaxSicFlag2.Text = "Flag2";
            this.chkMaxSicFlag2.UseVisualStyleBackColor = true;
            // 
            // chkMaxSicFlag3
            // 
            this.chkMaxSicFlag3.Location = new System.Drawing.Point(354, 59);
            this.chkMaxSicFlag3.Name = "chkMaxSicFlag3";
            this.chkMaxSicFlag3.Size = new System.Drawing.Size(257, 21);
            this.chkMaxSicFlag3.TabIndex = 30;
            this.chkMaxSicFlag3.Tag = "scenarioConfigFlag3";
            this.chkMaxSicFlag3.Text = "Flag3";
            this.chkMaxSicFlag3.UseVisualStyleBackColor = true;
            // 
            // chkMaxSicFlag1
            // 
            this.chkMaxSicFlag1.Location = new System.Drawing.Point(354, 19);
            this.chkMaxSicFlag1.Name = "chkMaxSicFlag1";
            this.chkMaxSicFlag1.Size = new System.Drawing.Size(257, 21);
            this.chkMaxSicFlag1.TabIndex = 28;
            this.chkMaxSicFlag1.Tag = "scenarioConfigFlag1";
            this.chkMaxSicFlag1.Text = "Flag1";
            this.chkMaxSicFlag1.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.AutoSize = true;
            this.groupBox10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox10.Controls.Add(this.chkScenario4Flag4);
            this.groupBox10.Controls.Add(this.txtScenario4Name);
            this.groupBox10.Controls.Add(this.chkScenario4Flag3);
            this.groupBox10.Controls.Add(this.chkScenario4Flag2);
            this.groupBox10.Controls.Add(this.chkScenario4Flag1);
            this.groupBox10.Controls.Add(this.lblScenario4Name);
            this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox10.Location = new System.Drawing.Point(6, 465);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(618, 119);
            this.groupBox10.TabIndex = 20;
            this.groupBox10.TabStop = false;
            this.groupBox10.Tag = "SCN_Scenario4";
            this.groupBox10.Text = "Scenario 4";
            // 
            // chkScenario4Flag4
            // 
            this.chkScenario4Flag4.Location = new System.Drawing.Point(355, 79);
            this.chkScenario4Flag4.Name = "chkScenario4Flag4";
            this.chkScenario4Flag4.Size = new System.Drawing.Size(257, 21);
            this.chkScenario4Flag4.TabIndex = 31;
            this.chkScenario4Flag4.Tag = "scenarioConfigFlag4";
            this.chkScenario4Flag4.Text = "Flag4";
            this.chkScenario4Flag4.UseVisualStyleBackColor = true;
            // 
            // txtScenario4Name
            // 
            this.txtScenario4Name.DotButtonVisible = false;
            this.txtScenario4Name.FixedLengthText = false;
            this.txtScenario4Name.Location = new System.Drawing.Point(18, 59);
            this.txtScenario4Name.Name = "txtScenario4Name";
            this.txtScenario4Name.Size = new System.Drawing.Size(314, 20);
            this.txtScenario4Name.TabIndex = 10;
            this.txtScenario4Name.Tag = "";
            this.txtScenario4Name.Text = "                ";
            this.txtScenario4Name.TextData = new byte[] {
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32))};
            // 
            // chkScenario4Flag3
            // 
            this.chkScenario4Flag3.Location = new System.Drawing.Point(355, 59);
            this.chkScenario4Flag3.Name = "chkScenario4Flag3";
            this.chkScenario4Flag3.Size = new System.Drawing.Size(257, 21);
            this.chkScenario4Flag3.TabIndex = 30;
            this.chkScenario4Flag3.Tag = "scenarioConfigFlag3";
            this.chkScenario4Flag3.Text = "Flag3";
            this.chkScenario4Flag3.UseVisualStyleBackColor = true;
            // 
            // chkScenario4Flag2
            // 
            this.chkScenario4Flag2.Location = new System.Drawing.Point(355, 39);
            this.chkScenario4Flag2.Name = "chkScenario4Flag2";
            this.chkScenario4Flag2.Size = new System.Drawing.Size(257, 21);
            this.chkScenario4Flag2.TabIndex = 29;
            this.chkScenario4Flag2.Tag = "scenarioConfigFlag2";
            this.chkScenario4Flag2.Text = "Flag2";
            this.chkScenario4Flag2.UseVisualStyleBackColor = true;
            // 
            // chkScenario4Flag1
            // 
            this.chkScenario4Flag1.Location = new System.Drawing.Point(355, 19);
            this.chkScenario4Flag1.Name = "chkScenario4Flag1";
            this.chkScenario4Flag1.Size = new System.Drawing.Size(257, 21);
            this.chkScenario4Flag1.TabIndex = 28;
            this.chkScenario4Flag1.Tag = "scenarioConfigFlag1";
            this.chkScenario4Flag1.Text = "Flag1";
            this.chkScenario4Flag1.UseVisualStyleBackColor = true;
            // 
            // lblScenario4Name
            // 
            this.lblScenario4Name.Location = new System.Drawing.Point(15, 39);
            this.lblScenario4Name.Name = "lblScenario4Name";
            this.lblScenario4Name.Size = new System.Drawing.Size(125, 17);
            this.lblScenario4Name.TabIndex = 11;
            this.lblScenario4Name.Tag = "lblScenario4Name";
            this.lblScenario4Name.Text = "Nome Scenario 4";
            this.lblScenario4Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox9
            // 
            this.groupBox9.AutoSize = true;
            this.groupBox9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox9.Controls.Add(this.lblScenario3Name);
            this.groupBox9.Controls.Add(this.chkScenario3Flag4);
            this.groupBox9.Controls.Add(this.chkScenario3Flag1);
            this.groupBox9.Controls.Add(this.txtScenario3Name);
            this.groupBox9.Controls.Add(this.chkScenario3Flag3);
            this.groupBox9.Controls.Add(this.chkScenario3Flag2);
            this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox9.Location = new System.Drawing.Point(7, 340);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(617, 119);
            this.groupBox9.TabIndex = 19;
            this.groupBox9.TabStop = false;
            this.groupBox9.Tag = "SCN_Scenario3";
            this.groupBox9.Text = "Scenario 3";
            // 
            // lblScenario3Name
            // 
            this.lblScenario3Name.Location = new System.Drawing.Point(14, 39);
            this.lblScenario3Name.Name = "lblScenario3Name";
            this.lblScenario3Name.Size = new System.Drawing.Size(125, 17);
            this.lblScenario3Name.TabIndex = 32;
            this.lblScenario3Name.Tag = "lblScenario3Name";
            this.lblScenario3Name.Text = "Nome Scenario 3";
            this.lblScenario3Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkScenario3Flag4
            // 
            this.chkScenario3Flag4.Location = new System.Drawing.Point(354, 79);
            this.chkScenario3Flag4.Name = "chkScenario3Flag4";
            this.chkScenario3Flag4.Size = new System.Drawing.Size(257, 21);
            this.chkScenario3Flag4.TabIndex = 31;
            this.chkScenario3Flag4.Tag = "scenarioConfigFlag4";
            this.chkScenario3Flag4.Text = "Flag4";
            this.chkScenario3Flag4.UseVisualStyleBackColor = true;
            // 
            // chkScenario3Flag1
            // 
            this.chkScenario3Flag1.Location = new System.Drawing.Point(354, 19);
            this.chkScenario3Flag1.Name = "chkScenario3Flag1";
            this.chkScenario3Flag1.Size = new System.Drawing.Size(257, 21);
            this.chkScenario3Flag1.TabIndex = 28;
            this.chkScenario3Flag1.Tag = "scenarioConfigFlag1";
            this.chkScenario3Flag1.Text = "Flag1";
            this.chkScenario3Flag1.UseVisualStyleBackColor = true;
            // 
            // txtScenario3Name
            // 
            this.txtScenario3Name.DotButtonVisible = false;
            this.txtScenario3Name.FixedLengthText = false;
            this.txtScenario3Name.Location = new System.Drawing.Point(17, 59);
            this.txtScenario3Name.Name = "txtScenario3Name";
            this.txtScenario3Name.Size = new System.Drawing.Size(314, 20);
            this.txtScenario3Name.TabIndex = 10;
            this.txtScenario3Name.Tag = "";
            this.txtScenario3Name.Text = "                ";
            this.txtScenario3Name.TextData = new byte[] {
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32))};
            // 
            // chkScenario3Flag3
            // 
            this.chkScenario3Flag3.Location = new System.Drawing.Point(354, 59);
            this.chkScenario3Flag3.Name = "chkScenario3Flag3";
            this.chkScenario3Flag3.Size = new System.Drawing.Size(257, 21);
            this.chkScenario3Flag3.TabIndex = 30;
            this.chkScenario3Flag3.Tag = "scenarioConfigFlag3";
            this.chkScenario3Flag3.Text = "Flag3";
            this.chkScenario3Flag3.UseVisualStyleBackColor = true;
            // 
            // chkScenario3Flag2
            // 
            this.chkScenario3Flag2.Location = new System.Drawing.Point(354, 39);
            this.chkScenario3Flag2.Name = "chkScenario3Flag2";
            this.chkScenario3Flag2.Size = new System.Drawing.Size(257, 21);
            this.chkScenario3Flag2.TabIndex = 29;
            this.chkScenario3Flag2.Tag = "scenarioConfigFlag2";
            this.chkScenario3Flag2.Text = "Flag2";
            this.chkScenario3Flag2.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.AutoSize = true;
            this.groupBox8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox8.Controls.Add(this.lblScenario2Name);
            this.groupBox8.Controls.Add(this.chkScenario2Flag4);
            this.groupBox8.Controls.Add(this.txtScenario2Name);
            this.groupBox8.Controls.Add(this.chkScenario2Flag3);
            this.groupBox8.Controls.Add(this.chkScenario2Flag2);
            this.groupBox8.Controls.Add(this.chkScenario2Flag1);
            this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox8.Location = new System.Drawing.Point(7, 211);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(617, 122);
            this.groupBox8.TabIndex = 18;
            this.groupBox8.TabStop = false;
            this.groupBox8.Tag = "SCN_Scenario2";
            this.groupBox8.Text = "Scenario 2";
            // 
            // lblScenario2Name
            // 
            this.lblScenario2Name.Location = new System.Drawing.Point(14, 41);
            this.lblScenario2Name.Name = "lblScenario2Name";
            this.lblScenario2Name.Size = new System.Drawing.Size(125, 17);
            this.lblScenario2Name.TabIndex = 33;
            this.lblScenario2Name.Tag = "lblScenario2Name";
            this.lblScenario2Name.Text = "Nome Scenario 2 ";
            this.lblScenario2Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkScenario2Flag4
            // 
            this.chkScenario2Flag4.Location = new System.Drawing.Point(354, 82);
            this.chkScenario2Flag4.Name = "chkScenario2Flag4";
            this.chkScenario2Flag4.Size = new System.Drawing.Size(257, 21);
            this.chkScenario2Flag4.TabIndex = 31;
            this.chkScenario2Flag4.Tag = "scenarioConfigFlag4";
            this.chkScenario2Flag4.Text = "Flag4";
            this.chkScenario2Flag4.UseVisualStyleBackColor = true;
            // 
            // txtScenario2Name
            // 
            this.txtScenario2Name.DotButtonVisible = false;
            this.txtScenario2Name.FixedLengthText = false;
            this.txtScenario2Name.Location = new System.Drawing.Point(17, 61);
            this.txtScenario2Name.Name = "txtScenario2Name";
            this.txtScenario2Name.Size = new System.Drawing.Size(314, 20);
            this.txtScenario2Name.TabIndex = 10;
            this.txtScenario2Name.Tag = "";
            this.txtScenario2Name.Text = "                ";
            this.txtScenario2Name.TextData = new byte[] {
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32))};
            // 
            // chkScenario2Flag3
            // 
            this.chkScenario2Flag3.Location = new System.Drawing.Point(354, 62);
            this.chkScenario2Flag3.Name = "chkScenario2Flag3";
            this.chkScenario2Flag3.Size = new System.Drawing.Size(257, 21);
            this.chkScenario2Flag3.TabIndex = 30;
            this.chkScenario2Flag3.Tag = "scenarioConfigFlag3";
            this.chkScenario2Flag3.Text = "Flag3";
            this.chkScenario2Flag3.UseVisualStyleBackColor = true;
            // 
            // chkScenario2Flag2
            // 
            this.chkScenario2Flag2.Location = new System.Drawing.Point(354, 42);
            this.chkScenario2Flag2.Name = "chkScenario2Flag2";
            this.chkScenario2Flag2.Size = new System.Drawing.Size(257, 21);
            this.chkScenario2Flag2.TabIndex = 29;
            this.chkScenario2Flag2.Tag = "scenarioConfigFlag2";
            this.chkScenario2Flag2.Text = "Flag2";
            this.chkScenario2Flag2.UseVisualStyleBackColor = true;
            // 
            // chkScenario2Flag1
            // 
            this.chkScenario2Flag1.Location = new System.Drawing.Point(354, 22);
            this.chkScenario2Flag1.Name = "chkScenario2Flag1";
            this.chkScenario2Flag1.Size = new System.Drawing.Size(257, 21);
            this.chkScenario2Flag1.TabIndex = 28;
            this.chkScenario2Flag1.Tag = "scenarioConfigFlag1";
            this.chkScenario2Flag1.Text = "Flag1";
            this.chkScenario2Flag1.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.AutoSize = true;
            this.groupBox7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox7.Controls.Add(this.lblScenario1Name);
            this.groupBox7.Controls.Add(this.chkScenario1Flag4);
            this.groupBox7.Controls.Add(this.chkScenario1Flag1);
            this.groupBox7.Controls.Add(this.txtScenario1Name);
            this.groupBox7.Controls.Add(this.chkScenario1Flag3);
            this.groupBox7.Controls.Add(this.chkScenario1Flag2);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.Location = new System.Drawing.Point(6, 84);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(618, 120);
            this.groupBox7.TabIndex = 17;
            this.groupBox7.TabStop = false;
            this.groupBox7.Tag = "SCN_Scenario1";
            this.groupBox7.Text = "Scenario 1";
            // 
            // lblScenario1Name
            // 
            this.lblScenario1Name.Location = new System.Drawing.Point(15, 41);
            this.lblScenario1Name.Name = "lblScenario1Name";
            this.lblScenario1Name.Size = new System.Drawing.Size(125, 17);
            this.lblScenario1Name.TabIndex = 34;
            this.lblScenario1Name.Tag = "lblScenario1Name";
            this.lblScenario1Name.Text = "Nome Scenario 1 ";
            this.lblScenario1Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkScenario1Flag4
            // 
            this.chkScenario1Flag4.Location = new System.Drawing.Point(355, 80);
            this.chkScenario1Flag4.Name = "chkScenario1Flag4";
            this.chkScenario1Flag4.Size = new System.Drawing.Size(257, 21);
            this.chkScenario1Flag4.TabIndex = 31;
            this.chkScenario1Flag4.Tag = "scenarioConfigFlag4";
            this.chkScenario1Flag4.Text = "Flag4";
            this.chkScenario1Flag4.UseVisualStyleBackColor = true;
            // 
            // chkScenario1Flag1
            // 
            this.chkScenario1Flag1.Location = new System.Drawing.Point(355, 20);
            this.chkScenario1Flag1.Name = "chkScenario1Flag1";
            this.chkScenario1Flag1.Size = new System.Drawing.Size(257, 21);
            this.chkScenario1Flag1.TabIndex = 28;
            this.chkScenario1Flag1.Tag = "scenarioConfigFlag1";
            this.chkScenario1Flag1.Text = "Flag1";
            this.chkScenario1Flag1.UseVisualStyleBackColor = true;
            // 
            // txtScenario1Name
            // 
            this.txtScenario1Name.DotButtonVisible = false;
            this.txtScenario1Name.FixedLengthText = false;
            this.txtScenario1Name.Location = new System.Drawing.Point(18, 60);
            this.txtScenario1Name.Name = "txtScenario1Name";
            this.txtScenario1Name.Size = new System.Drawing.Size(314, 20);
            this.txtScenario1Name.TabIndex = 10;
            this.txtScenario1Name.Tag = "";
            this.txtScenario1Name.Text = "                ";
            this.txtScenario1Name.TextData = new byte[] {
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32)),
        ((byte)(32))};
            // 
            // chkScenario1Flag3
            // 
            this.chkScenario1Flag3.Location = new System.Drawing.Point(355, 60);
            this.chkScenario1Flag3.Name = "chkScenario1Flag3";
            this.chkScenario1Flag3.Size = new System.Drawing.Size(257, 21);
            this.chkScenario1Flag3.TabIndex = 30;
            this.chkScenario1Flag3.Tag = "scenarioConfigFlag3";
            this.chkScenario1Flag3.Text = "Flag3";
            this.chkScenario1Flag3.UseVisualStyleBackColor = true;
            // 
            // chkScenario1Flag2
            // 
            this.chkScenario1Flag2.Location = new System.Drawing.Point(355, 40);
            this.chkScenario1Flag2.Name = "chkScenario1Flag2";
            this.chkScenario1Flag2.Size = new System.Drawing.Size(257, 21);
            this.chkScenario1Flag2.TabIndex = 29;
            this.chkScenario1Flag2.Tag = "scenarioConfigFlag2";
            this.chkScenario1Flag2.Text = "Flag2";
            this.chkScenario1Flag2.UseVisualStyleBackColor = true;
            // 
            // tpNGTRX
            // 
            this.tpNGTRX.Controls.Add(this.panel4);
            this.tpNGTRX.Location = new System.Drawing.Point(4, 22);
            this.tpNGTRX.Name = "tpNGTRX";
            this.tpNGTRX.Size = new System.Drawing.Size(919, 787);
            this.tpNGTRX.TabIndex = 10;
            this.tpNGTRX.Tag = "NGTRXoptions";
            this.tpNGTRX.Text = "NG-TRX";
            this.tpNGTRX.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.gbRadioHeadNGTRX);
            this.panel4.Controls.Add(this.lblInformationSupervNGTRX);
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.groupBox2);
            this.panel4.Controls.Add(this.groupBox1);
            this.panel4.Controls.Add(this.pictureBox6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(919, 787);
            this.panel4.TabIndex = 0;
            // 
            // gbRadioHeadNGTRX
            // 
            this.gbRadioHeadNGTRX.Controls.Add(this.chkCommandRadioHeadNGTRXAddress4);
            this.gbRadioHeadNGTRX.Controls.Add(this.chkCommandRadioHeadNGTRXAddress3);
            this.gbRadioHeadNGTRX.Controls.Add(this.chkCommandRadioHeadNGTRXAddress2);
            this.gbRadioHeadNGTRX.Controls.Add(this.chkCommandRadioHeadNGTRXAddress1);
            this.gbRadioHeadNGTRX.Location = new System.Drawing.Point(468, 176);
            this.gbRadioHeadNGTRX.Name = "gbRadioHeadNGTRX";
            this.gbRadioHeadNGTRX.Size = new System.Drawing.Size(395, 156);
            this.gbRadioHeadNGTRX.TabIndex = 46;
            this.gbRadioHeadNGTRX.TabStop = false;
            this.gbRadioHeadNGTRX.Tag = "NGTRXoptionsRadioHead";
            this.gbRadioHeadNGTRX.Text = "Trasmissioni di comando NG-TRX";
            // 
            // chkCommandRadioHeadNGTRXAddress4
            // 
            this.chkCommandRadioHeadNGTRXAddress4.Location = new System.Drawing.Point(25, 117);
            this.chkCommandRadioHeadNGTRXAddress4.Name = "chkCommandRadioHeadNGTRXAddress4";
            this.chkCommandRadioHeadNGTRXAddress4.Size = new System.Drawing.Size(364, 19);
            this.chkCommandRadioHeadNGTRXAddress4.TabIndex = 75;
            this.chkCommandRadioHeadNGTRXAddress4.Tag = "chkCommandRadioHeadNGTRXAddress4";
        }
    }
}
