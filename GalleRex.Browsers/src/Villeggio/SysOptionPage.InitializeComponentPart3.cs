/*
 * Sets the layout, captions and nesting of the siren, backlight, network and GPS option controls,
 * and wires the two WiFi key handlers.
 */
#define DRIVER

using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Villeggio.Pages;

namespace GalleRex.Browsers.Villeggio
{
    public partial class SysOptionPage : ModulePage, IAdvancedModePage
    {
        /// <summary>
        /// The color slider's bitmap is read from this type's resources under the key
        /// colorSlider1.ColorBitmap.
        /// </summary>
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (SysOptionPage));

            // chkSysOptFlag20
            // 
            this.chkSysOptFlag20.TabIndex = 1;
            this.chkSysOptFlag20.Tag = "chkSysOptFlag20";
            this.chkSysOptFlag20.Text = "Panico su relè allarme generale";
            this.chkSysOptFlag20.UseVisualStyleBackColor = true;
            // 
            // groupInternalSiren
            // 
            this.groupInternalSiren.Controls.Add(this.chkSysOptFlag2_8);
            this.groupInternalSiren.Controls.Add(this.cmbSysOptBuzzerArmVolume);
            this.groupInternalSiren.Controls.Add(this.lblSysOptBuzzerArmVolume);
            this.groupInternalSiren.Controls.Add(this.lblSysOptSirenStatus);
            this.groupInternalSiren.Controls.Add(this.cmbSysOptSirenStatus);
            this.groupInternalSiren.Controls.Add(this.numSysOptSirenVolume24h);
            this.groupInternalSiren.Controls.Add(this.lblSysOptSirenVolume24h);
            this.groupInternalSiren.Controls.Add(this.numSysOptBuzzerVolume);
            this.groupInternalSiren.Controls.Add(this.lblSysOptBuzzerVolume);
            this.groupInternalSiren.Controls.Add(this.numSysOptSirenVolumeIntrusion);
            this.groupInternalSiren.Controls.Add(this.lblSysOptSirenVolumeIntrusion);
            this.groupInternalSiren.Location = new System.Drawing.Point(31, 201);
            this.groupInternalSiren.Name = "groupInternalSiren";
            this.groupInternalSiren.Size = new System.Drawing.Size(621, 274);
            this.groupInternalSiren.TabIndex = 47;
            this.groupInternalSiren.TabStop = false;
            this.groupInternalSiren.Tag = "groupInternalSiren";
            this.groupInternalSiren.Text = "Sirena interna e Buzzer";
            // 
            // chkSysOptFlag2_8
            // 
            this.chkSysOptFlag2_8.Location = new System.Drawing.Point(25, 230);
            this.chkSysOptFlag2_8.Name = "chkSysOptFlag2_8";
            this.chkSysOptFlag2_8.Size = new System.Drawing.Size(354, 19);
            this.chkSysOptFlag2_8.TabIndex = 57;
            this.chkSysOptFlag2_8.Tag = "chkSysOptFlag2_8";
            this.chkSysOptFlag2_8.Text = "Disattiva tempo ingresso su buzzer di bordo";
            this.chkSysOptFlag2_8.UseVisualStyleBackColor = true;
            // 
            // cmbSysOptBuzzerArmVolume
            // 
            this.cmbSysOptBuzzerArmVolume.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSysOptBuzzerArmVolume.FormattingEnabled = true;
            this.cmbSysOptBuzzerArmVolume.Location = new System.Drawing.Point(453, 183);
            this.cmbSysOptBuzzerArmVolume.Name = "cmbSysOptBuzzerArmVolume";
            this.cmbSysOptBuzzerArmVolume.SelectedData = null;
            this.cmbSysOptBuzzerArmVolume.Size = new System.Drawing.Size(135, 21);
            this.cmbSysOptBuzzerArmVolume.TabIndex = 52;
            this.cmbSysOptBuzzerArmVolume.Tag = "";
            // 
            // lblSysOptBuzzerArmVolume
            // 
            this.lblSysOptBuzzerArmVolume.Location = new System.Drawing.Point(22, 186);
            this.lblSysOptBuzzerArmVolume.Name = "lblSysOptBuzzerArmVolume";
            this.lblSysOptBuzzerArmVolume.Size = new System.Drawing.Size(425, 19);
            this.lblSysOptBuzzerArmVolume.TabIndex = 51;
            this.lblSysOptBuzzerArmVolume.Tag = "lblSysOptBuzzerArmVolume";
            this.lblSysOptBuzzerArmVolume.Text = "Volume buzzer per inserimento/disinserimento";
            // 
            // lblSysOptSirenStatus
            // 
            this.lblSysOptSirenStatus.Location = new System.Drawing.Point(22, 38);
            this.lblSysOptSirenStatus.Name = "lblSysOptSirenStatus";
            this.lblSysOptSirenStatus.Size = new System.Drawing.Size(265, 19);
            this.lblSysOptSirenStatus.TabIndex = 49;
            this.lblSysOptSirenStatus.Tag = "lblSysOptSirenStatus";
            this.lblSysOptSirenStatus.Text = "Stato attivazione sirena interna";
            this.lblSysOptSirenStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSysOptSirenStatus
            // 
            this.cmbSysOptSirenStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSysOptSirenStatus.FormattingEnabled = true;
            this.cmbSysOptSirenStatus.Location = new System.Drawing.Point(293, 36);
            this.cmbSysOptSirenStatus.Name = "cmbSysOptSirenStatus";
            this.cmbSysOptSirenStatus.SelectedData = null;
            this.cmbSysOptSirenStatus.Size = new System.Drawing.Size(295, 21);
            this.cmbSysOptSirenStatus.TabIndex = 48;
            this.cmbSysOptSirenStatus.Tag = "";
            // 
            // numSysOptSirenVolume24h
            // 
            this.numSysOptSirenVolume24h.Location = new System.Drawing.Point(453, 112);
            this.numSysOptSirenVolume24h.Name = "numSysOptSirenVolume24h";
            this.numSysOptSirenVolume24h.Size = new System.Drawing.Size(135, 20);
            this.numSysOptSirenVolume24h.TabIndex = 2;
            // 
            // lblSysOptSirenVolume24h
            // 
            this.lblSysOptSirenVolume24h.Location = new System.Drawing.Point(22, 111);
            this.lblSysOptSirenVolume24h.Name = "lblSysOptSirenVolume24h";
            this.lblSysOptSirenVolume24h.Size = new System.Drawing.Size(425, 19);
            this.lblSysOptSirenVolume24h.TabIndex = 43;
            this.lblSysOptSirenVolume24h.Tag = "lblSysOptSirenVolume24h";
            this.lblSysOptSirenVolume24h.Text = "Volume sirena interna per incendio, gas, allagamento";
            this.lblSysOptSirenVolume24h.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numSysOptBuzzerVolume
            // 
            this.numSysOptBuzzerVolume.Location = new System.Drawing.Point(453, 138);
            this.numSysOptBuzzerVolume.Name = "numSysOptBuzzerVolume";
            this.numSysOptBuzzerVolume.Size = new System.Drawing.Size(135, 20);
            this.numSysOptBuzzerVolume.TabIndex = 4;
            // 
            // lblSysOptBuzzerVolume
            // 
            this.lblSysOptBuzzerVolume.Location = new System.Drawing.Point(22, 140);
            this.lblSysOptBuzzerVolume.Name = "lblSysOptBuzzerVolume";
            this.lblSysOptBuzzerVolume.Size = new System.Drawing.Size(425, 19);
            this.lblSysOptBuzzerVolume.TabIndex = 39;
            this.lblSysOptBuzzerVolume.Tag = "lblSysOptBuzzerVolume";
            this.lblSysOptBuzzerVolume.Text = "Volume buzzer";
            // 
            // numSysOptSirenVolumeIntrusion
            // 
            this.numSysOptSirenVolumeIntrusion.Location = new System.Drawing.Point(453, 86);
            this.numSysOptSirenVolumeIntrusion.Name = "numSysOptSirenVolumeIntrusion";
            this.numSysOptSirenVolumeIntrusion.Size = new System.Drawing.Size(135, 20);
            this.numSysOptSirenVolumeIntrusion.TabIndex = 3;
            // 
            // lblSysOptSirenVolumeIntrusion
            // 
            this.lblSysOptSirenVolumeIntrusion.Location = new System.Drawing.Point(22, 85);
            this.lblSysOptSirenVolumeIntrusion.Name = "lblSysOptSirenVolumeIntrusion";
            this.lblSysOptSirenVolumeIntrusion.Size = new System.Drawing.Size(425, 19);
            this.lblSysOptSirenVolumeIntrusion.TabIndex = 41;
            this.lblSysOptSirenVolumeIntrusion.Tag = "lblSysOptSirenVolumeIntrusion";
            this.lblSysOptSirenVolumeIntrusion.Text = "Volume sirena interna per intrusione, panico";
            this.lblSysOptSirenVolumeIntrusion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage4
            // 
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Controls.Add(this.groupSysOptIdleColor);
            this.tabPage4.Controls.Add(this.groupSysOptActiveColor);
            this.tabPage4.Controls.Add(this.chkSysOptFlag14);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(919, 787);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Tag = "sysOptTabPage4";
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupSysOptIdleColor
            // 
            this.groupSysOptIdleColor.Controls.Add(this.lblSysOptIdleLightInfo);
            this.groupSysOptIdleColor.Controls.Add(this.pictureBox1);
            this.groupSysOptIdleColor.Controls.Add(this.lblSysOptIdleLight);
            this.groupSysOptIdleColor.Controls.Add(this.cmbSysOptIdleLight);
            this.groupSysOptIdleColor.Location = new System.Drawing.Point(333, 69);
            this.groupSysOptIdleColor.Name = "groupSysOptIdleColor";
            this.groupSysOptIdleColor.Size = new System.Drawing.Size(445, 161);
            this.groupSysOptIdleColor.TabIndex = 18;
            this.groupSysOptIdleColor.TabStop = false;
            this.groupSysOptIdleColor.Tag = "groupSysOptIdleColor";
            this.groupSysOptIdleColor.Text = "Luminosità display a riposo";
            // 
            // lblSysOptIdleLightInfo
            // 
            this.lblSysOptIdleLightInfo.BorderStyle = BorderStyle.Fixed3D;
            this.lblSysOptIdleLightInfo.Location = new System.Drawing.Point(61, 82);
            this.lblSysOptIdleLightInfo.Name = "lblSysOptIdleLightInfo";
            this.lblSysOptIdleLightInfo.Size = new System.Drawing.Size(350, 54);
            this.lblSysOptIdleLightInfo.TabIndex = 20;
            this.lblSysOptIdleLightInfo.Tag = "lblSysOptIdleLightInfo";
            this.lblSysOptIdleLightInfo.Text = "Nota: durante il funzionamento a batteria il display a riposo viene automaticament" +
                                               "e spento.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(23, 82);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // lblSysOptIdleLight
            // 
            this.lblSysOptIdleLight.Location = new System.Drawing.Point(20, 38);
            this.lblSysOptIdleLight.Name = "lblSysOptIdleLight";
            this.lblSysOptIdleLight.Size = new System.Drawing.Size(241, 17);
            this.lblSysOptIdleLight.TabIndex = 2;
            this.lblSysOptIdleLight.Tag = "lblSysOptIdleLight";
            this.lblSysOptIdleLight.Text = "Seleziona luminosità";
            // 
            // cmbSysOptIdleLight
            // 
            this.cmbSysOptIdleLight.FormattingEnabled = true;
            this.cmbSysOptIdleLight.Location = new System.Drawing.Point(267, 35);
            this.cmbSysOptIdleLight.Name = "cmbSysOptIdleLight";
            this.cmbSysOptIdleLight.SelectedData = null;
            this.cmbSysOptIdleLight.Size = new System.Drawing.Size(144, 21);
            this.cmbSysOptIdleLight.TabIndex = 1;
            // 
            // groupSysOptActiveColor
            // 
            this.groupSysOptActiveColor.Controls.Add(this.colorSlider1);
            this.groupSysOptActiveColor.Location = new System.Drawing.Point(31, 69);
            this.groupSysOptActiveColor.Name = "groupSysOptActiveColor";
            this.groupSysOptActiveColor.Size = new System.Drawing.Size(267, 346);
            this.groupSysOptActiveColor.TabIndex = 17;
            this.groupSysOptActiveColor.TabStop = false;
            this.groupSysOptActiveColor.Tag = "groupSysOptActiveColor";
            this.groupSysOptActiveColor.Text = "Colore retroilluminazione display";
            // 
            // colorSlider1
            // 
            this.colorSlider1.ColorBitmap = (Bitmap)resources.GetObject("colorSlider1.ColorBitmap");
            this.colorSlider1.Location = new System.Drawing.Point(34, 36);
            this.colorSlider1.Name = "colorSlider1";
            this.colorSlider1.Size = new System.Drawing.Size(194, 272);
            this.colorSlider1.SliderValue = 255;
            this.colorSlider1.TabIndex = 2;
            // 
            // chkSysOptFlag14
            // 
            this.chkSysOptFlag14.AutoSize = true;
            this.chkSysOptFlag14.Location = new System.Drawing.Point(31, 25);
            this.chkSysOptFlag14.Name = "chkSysOptFlag14";
            this.chkSysOptFlag14.Size = new System.Drawing.Size(286, 17);
            this.chkSysOptFlag14.TabIndex = 16;
            this.chkSysOptFlag14.Tag = "chkSysOptFlag14";
            this.chkSysOptFlag14.Text = "Usa colori personalizzati per la retroilluminazione display";
            this.chkSysOptFlag14.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Controls.Add(this.panel7);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(919, 787);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Tag = "sysOptTabPage5";
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.Controls.Add(this.groupSysOptWifi);
            this.panel7.Controls.Add(this.groupSysOptConnect);
            this.panel7.Controls.Add(this.groupSysOptEthernet);
            this.panel7.Dock = DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(919, 787);
            this.panel7.TabIndex = 35;
            // 
            // groupSysOptWifi
            // 
            this.groupSysOptWifi.Controls.Add(this.ipWifiDNS);
            this.groupSysOptWifi.Controls.Add(this.lblWifiDNS);
            this.groupSysOptWifi.Controls.Add(this.lblWifiKeyWarning);
            this.groupSysOptWifi.Controls.Add(this.rbWifiProtectionWPA);
            this.groupSysOptWifi.Controls.Add(this.cbWifiShowKey);
            this.groupSysOptWifi.Controls.Add(this.rbWifiProtectionWEP);
            this.groupSysOptWifi.Controls.Add(this.lblWifiKey);
            this.groupSysOptWifi.Controls.Add(this.rbWifiNoProtection);
            this.groupSysOptWifi.Controls.Add(this.txtWifiKey);
            this.groupSysOptWifi.Controls.Add(this.ipWifiGateway);
            this.groupSysOptWifi.Controls.Add(this.lblWifiGateway);
            this.groupSysOptWifi.Controls.Add(this.ipAddressWifi);
            this.groupSysOptWifi.Controls.Add(this.ipAddressWifiMask);
            this.groupSysOptWifi.Controls.Add(this.lblAddressWifiMask);
            this.groupSysOptWifi.Controls.Add(this.txtSysOptWifiPort);
            this.groupSysOptWifi.Controls.Add(this.lblAddressWifi);
            this.groupSysOptWifi.Controls.Add(this.lblWifiSSID);
            this.groupSysOptWifi.Controls.Add(this.txtWifiSSID);
            this.groupSysOptWifi.Controls.Add(this.chkSysOptWifiEnableDHCP);
            this.groupSysOptWifi.Controls.Add(this.lblSysOptWifiPort);
            this.groupSysOptWifi.Location = new System.Drawing.Point(25, 478);
            this.groupSysOptWifi.Name = "groupSysOptWifi";
            this.groupSysOptWifi.Size = new System.Drawing.Size(808, 256);
            this.groupSysOptWifi.TabIndex = 34;
            this.groupSysOptWifi.TabStop = false;
            this.groupSysOptWifi.Tag = "groupSysOptWiFi";
            this.groupSysOptWifi.Text = "WiFi";
            // 
            // ipWifiDNS
            // 
            this.ipWifiDNS.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ipWifiDNS.BackColor = Color.White;
            this.ipWifiDNS.BorderColor = SystemColors.ControlDark;
            this.ipWifiDNS.BorderStyle = BorderStyle.Fixed3D;
            this.ipWifiDNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                                                          System.Drawing.GraphicsUnit.Point, 0);
            this.ipWifiDNS.ForeColor = SystemColors.ControlText;
            this.ipWifiDNS.IP = "0.0.0.0";
            this.ipWifiDNS.Location = new System.Drawing.Point(39, 208);
            this.ipWifiDNS.Margin = new Padding(4);
            this.ipWifiDNS.Name = "ipWifiDNS";
            this.ipWifiDNS.Size = new System.Drawing.Size(121, 20);
            this.ipWifiDNS.TabIndex = 45;
            // 
            // lblWifiDNS
            // 
            this.lblWifiDNS.Location = new System.Drawing.Point(36, 192);
            this.lblWifiDNS.Name = "lblWifiDNS";
            this.lblWifiDNS.Size = new System.Drawing.Size(124, 15);
            this.lblWifiDNS.TabIndex = 46;
            this.lblWifiDNS.Tag = "lblWifiDNS";
            this.lblWifiDNS.Text = "Server DNS";
            // 
            // lblWifiKeyWarning
            // 
            this.lblWifiKeyWarning.AutoSize = true;
            this.lblWifiKeyWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                                                                  System.Drawing.GraphicsUnit.Point, 0);
            this.lblWifiKeyWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWifiKeyWarning.Location = new System.Drawing.Point(254, 188);
            this.lblWifiKeyWarning.Name = "lblWifiKeyWarning";
            this.lblWifiKeyWarning.Size = new System.Drawing.Size(301, 13);
            this.lblWifiKeyWarning.TabIndex = 44;
            this.lblWifiKeyWarning.Tag = "";
            this.lblWifiKeyWarning.Text = "La passphrase WEP deve essere lunga 10 oppure 26 caratteri";
            //
            // rbWifiProtectionWPA
            // 
            this.rbWifiProtectionWPA.Location = new System.Drawing.Point(257, 77);
            this.rbWifiProtectionWPA.Name = "rbWifiProtectionWPA";
            this.rbWifiProtectionWPA.Size = new System.Drawing.Size(151, 19);
            this.rbWifiProtectionWPA.TabIndex = 31;
            this.rbWifiProtectionWPA.TabStop = true;
            this.rbWifiProtectionWPA.Tag = "rbWiFiProtectionWPA";
            this.rbWifiProtectionWPA.Text = "Protezione WPA";
            this.rbWifiProtectionWPA.UseVisualStyleBackColor = true;
            // 
            // cbWifiShowKey
            // 
            this.cbWifiShowKey.AutoSize = true;
            this.cbWifiShowKey.Location = new System.Drawing.Point(691, 167);
            this.cbWifiShowKey.Name = "cbWifiShowKey";
            this.cbWifiShowKey.Size = new System.Drawing.Size(99, 17);
            this.cbWifiShowKey.TabIndex = 34;
            this.cbWifiShowKey.Tag = "cbWifiShowKey";
            this.cbWifiShowKey.Text = "Mostra caratteri";
            this.cbWifiShowKey.UseVisualStyleBackColor = true;
            this.cbWifiShowKey.CheckedChanged += new EventHandler(this.cbWifiShowKey_CheckedChanged);
            // 
            // rbWifiProtectionWEP
            // 
            this.rbWifiProtectionWEP.Location = new System.Drawing.Point(257, 52);
            this.rbWifiProtectionWEP.Name = "rbWifiProtectionWEP";
            this.rbWifiProtectionWEP.Size = new System.Drawing.Size(151, 19);
            this.rbWifiProtectionWEP.TabIndex = 30;
            this.rbWifiProtectionWEP.TabStop = true;
            this.rbWifiProtectionWEP.Tag = "rbWiFiProtectionWEP";
            this.rbWifiProtectionWEP.Text = "Pretezione WEP";
            this.rbWifiProtectionWEP.UseVisualStyleBackColor = true;
            // 
            // lblWifiKey
            // 
            this.lblWifiKey.AutoSize = true;
            this.lblWifiKey.Location = new System.Drawing.Point(254, 149);
            this.lblWifiKey.Name = "lblWifiKey";
            this.lblWifiKey.Size = new System.Drawing.Size(62, 13);
            this.lblWifiKey.TabIndex = 34;
            this.lblWifiKey.Tag = "lblWifiKey";
            this.lblWifiKey.Text = "Passphrase";
            // 
            // rbWifiNoProtection
            // 
            this.rbWifiNoProtection.Location = new System.Drawing.Point(257, 27);
            this.rbWifiNoProtection.Name = "rbWifiNoProtection";
            this.rbWifiNoProtection.Size = new System.Drawing.Size(151, 19);
            this.rbWifiNoProtection.TabIndex = 29;
            this.rbWifiNoProtection.TabStop = true;
            this.rbWifiNoProtection.Tag = "rbWifiNoProtection";
            this.rbWifiNoProtection.Text = "Nessuna protezione";
            this.rbWifiNoProtection.UseVisualStyleBackColor = true;
            // 
            // txtWifiKey
            // 
            this.txtWifiKey.Location = new System.Drawing.Point(257, 165);
            this.txtWifiKey.MaxLength = 64;
            this.txtWifiKey.Name = "txtWifiKey";
            this.txtWifiKey.PasswordChar = '●';
            this.txtWifiKey.Size = new System.Drawing.Size(417, 20);
            this.txtWifiKey.TabIndex = 33;
            this.txtWifiKey.KeyPress += txtWifiKey_KeyPress;
            // 
            // ipWifiGateway
            // 
            this.ipWifiGateway.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ipWifiGateway.BackColor = Color.White;
            this.ipWifiGateway.BorderColor = SystemColors.ControlDark;
            this.ipWifiGateway.BorderStyle = BorderStyle.Fixed3D;
            this.ipWifiGateway.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                                                              System.Drawing.GraphicsUnit.Point, 0);
            this.ipWifiGateway.ForeColor = SystemColors.ControlText;
            this.ipWifiGateway.IP = "0.0.0.0";
            this.ipWifiGateway.Location = new System.Drawing.Point(39, 165);
            this.ipWifiGateway.Margin = new Padding(4);
            this.ipWifiGateway.Name = "ipWifiGateway";
            this.ipWifiGateway.Size = new System.Drawing.Size(121, 20);
            this.ipWifiGateway.TabIndex = 27;
            // 
            // lblWifiGateway
            // 
            this.lblWifiGateway.Location = new System.Drawing.Point(36, 149);
            this.lblWifiGateway.Name = "lblWifiGateway";
            this.lblWifiGateway.Size = new System.Drawing.Size(124, 15);
            this.lblWifiGateway.TabIndex = 32;
            this.lblWifiGateway.Tag = "lblWifiGateway";
            this.lblWifiGateway.Text = "Gateway";
            // 
            // ipAddressWifi
            // 
            this.ipAddressWifi.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ipAddressWifi.BackColor = Color.White;
            this.ipAddressWifi.BorderColor = SystemColors.ControlDark;
            this.ipAddressWifi.BorderStyle = BorderStyle.Fixed3D;
            this.ipAddressWifi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                                                             System.Drawing.GraphicsUnit.Point, 0);
            this.ipAddressWifi.ForeColor = SystemColors.ControlText;
            this.ipAddressWifi.IP = "0.0.0.0";
            this.ipAddressWifi.Location = new System.Drawing.Point(39, 79);
            this.ipAddressWifi.Margin = new Padding(4);
            this.ipAddressWifi.Name = "ipAddressWifi";
            this.ipAddressWifi.Size = new System.Drawing.Size(121, 20);
            this.ipAddressWifi.TabIndex = 25;
            // 
            // ipAddressWifiMask
            // 
            this.ipAddressWifiMask.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ipAddressWifiMask.BackColor = Color.White;
            this.ipAddressWifiMask.BorderColor = SystemColors.ControlDark;
            this.ipAddressWifiMask.BorderStyle = BorderStyle.Fixed3D;
            this.ipAddressWifiMask.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                                                                 System.Drawing.GraphicsUnit.Point, 0);
            this.ipAddressWifiMask.ForeColor = SystemColors.ControlText;
            this.ipAddressWifiMask.IP = "0.0.0.0";
            this.ipAddressWifiMask.Location = new System.Drawing.Point(39, 122);
            this.ipAddressWifiMask.Margin = new Padding(4);
            this.ipAddressWifiMask.Name = "ipAddressWifiMask";
            this.ipAddressWifiMask.Size = new System.Drawing.Size(121, 20);
            this.ipAddressWifiMask.TabIndex = 26;
            // 
            // lblAddressWifiMask
            // 
            this.lblAddressWifiMask.Location = new System.Drawing.Point(36, 106);
            this.lblAddressWifiMask.Name = "lblAddressWifiMask";
            this.lblAddressWifiMask.Size = new System.Drawing.Size(121, 15);
            this.lblAddressWifiMask.TabIndex = 30;
            this.lblAddressWifiMask.Tag = "lblAddressWifiMask";
            this.lblAddressWifiMask.Text = "Net mask";
            // 
            // txtSysOptWifiPort
            // 
            this.txtSysOptWifiPort.Location = new System.Drawing.Point(39, 251);
            this.txtSysOptWifiPort.MaxLength = 5;
            this.txtSysOptWifiPort.MaxValue = 65535;
            this.txtSysOptWifiPort.Name = "txtSysOptWifiPort";
            this.txtSysOptWifiPort.Size = new System.Drawing.Size(100, 20);
            this.txtSysOptWifiPort.TabIndex = 28;
            this.txtSysOptWifiPort.Text = "0";
            this.txtSysOptWifiPort.Value = 0;
            this.txtSysOptWifiPort.Visible = false;
            // 
            // lblAddressWifi
            // 
            this.lblAddressWifi.Location = new System.Drawing.Point(36, 63);
            this.lblAddressWifi.Name = "lblAddressWifi";
            this.lblAddressWifi.Size = new System.Drawing.Size(124, 15);
            this.lblAddressWifi.TabIndex = 29;
            this.lblAddressWifi.Tag = "lblAddressWifi";
            this.lblAddressWifi.Text = "Indirizzo IP";
            // 
            // lblWifiSSID
            // 
            this.lblWifiSSID.AutoSize = true;
            this.lblWifiSSID.Location = new System.Drawing.Point(254, 106);
            this.lblWifiSSID.Name = "lblWifiSSID";
            this.lblWifiSSID.Size = new System.Drawing.Size(32, 13);
            this.lblWifiSSID.TabIndex = 26;
            this.lblWifiSSID.Tag = "lblWifiSSID";
            this.lblWifiSSID.Text = "SSID";
            // 
            // txtWifiSSID
            // 
            this.txtWifiSSID.Location = new System.Drawing.Point(257, 122);
            this.txtWifiSSID.MaxLength = 32;
            this.txtWifiSSID.Name = "txtWifiSSID";
            this.txtWifiSSID.Size = new System.Drawing.Size(234, 20);
            this.txtWifiSSID.TabIndex = 32;
            // 
            // chkSysOptWifiEnableDHCP
            // 
            this.chkSysOptWifiEnableDHCP.Location = new System.Drawing.Point(39, 28);
            this.chkSysOptWifiEnableDHCP.Name = "chkSysOptWifiEnableDHCP";
            this.chkSysOptWifiEnableDHCP.Size = new System.Drawing.Size(121, 19);
            this.chkSysOptWifiEnableDHCP.TabIndex = 24;
            this.chkSysOptWifiEnableDHCP.Tag = "chkSysOptWifiEnableDHCP";
            this.chkSysOptWifiEnableDHCP.Text = "Abilita DHCP";
            this.chkSysOptWifiEnableDHCP.UseVisualStyleBackColor = true;
            // 
            // lblSysOptWifiPort
            // 
            this.lblSysOptWifiPort.Location = new System.Drawing.Point(36, 235);
            this.lblSysOptWifiPort.Name = "lblSysOptWifiPort";
            this.lblSysOptWifiPort.Size = new System.Drawing.Size(124, 15);
            this.lblSysOptWifiPort.TabIndex = 14;
            this.lblSysOptWifiPort.Tag = "lblSysOptWifiPort";
            this.lblSysOptWifiPort.Text = "Porta [nascosto]";
            this.lblSysOptWifiPort.Visible = false;
            // 
            // groupSysOptConnect
            // 
            this.groupSysOptConnect.Controls.Add(this.chkSysOptIpFlag1);
            this.groupSysOptConnect.Controls.Add(this.chkServerIP);
            this.groupSysOptConnect.Controls.Add(this.chkCustomUrl);
            this.groupSysOptConnect.Controls.Add(this.chkDefaultServer);
            this.groupSysOptConnect.Controls.Add(this.txtSysOptCustomUrl);
            this.groupSysOptConnect.Controls.Add(this.lblSysOptConnectServerPort);
            this.groupSysOptConnect.Controls.Add(this.chkSysOptFlag2_17);
            this.groupSysOptConnect.Controls.Add(this.txtSysOptConnectServerPort);
            this.groupSysOptConnect.Controls.Add(this.lblSysOptConnectAccountName);
            this.groupSysOptConnect.Controls.Add(this.ipcSysOptConnectServerAddress);
            this.groupSysOptConnect.Controls.Add(this.lblSysOptGprsApn);
            this.groupSysOptConnect.Controls.Add(this.txtSysOptGprsApn);
            this.groupSysOptConnect.Controls.Add(this.chkSysOptIpFlag6);
            this.groupSysOptConnect.Controls.Add(this.chkSysOptIpFlag5);
            this.groupSysOptConnect.Location = new System.Drawing.Point(269, 18);
            this.groupSysOptConnect.Name = "groupSysOptConnect";
            this.groupSysOptConnect.Size = new System.Drawing.Size(564, 436);
            this.groupSysOptConnect.TabIndex = 33;
            this.groupSysOptConnect.TabStop = false;
            this.groupSysOptConnect.Tag = "groupSysOptConnect";
            this.groupSysOptConnect.Text = "GalleRex. Connect";
            // 
            // chkSysOptIpFlag1
            // 
            this.chkSysOptIpFlag1.Location = new System.Drawing.Point(37, 87);
            this.chkSysOptIpFlag1.Name = "chkSysOptIpFlag1";
            this.chkSysOptIpFlag1.Size = new System.Drawing.Size(330, 19);
            this.chkSysOptIpFlag1.TabIndex = 29;
            this.chkSysOptIpFlag1.Tag = "chkSysOptIpFlag1";
            this.chkSysOptIpFlag1.Text = "Abilita connessione WiFi a GalleRex Connect";
            this.chkSysOptIpFlag1.UseVisualStyleBackColor = true;
            // 
            // chkServerIP
            // 
            this.chkServerIP.Location = new System.Drawing.Point(37, 283);
            this.chkServerIP.Name = "chkServerIP";
            this.chkServerIP.Size = new System.Drawing.Size(151, 19);
            this.chkServerIP.TabIndex = 16;
            this.chkServerIP.TabStop = true;
            this.chkServerIP.Tag = "chkServerIP";
            this.chkServerIP.Text = "IP statico";
            this.chkServerIP.UseVisualStyleBackColor = true;
            // 
            // chkCustomUrl
            // 
            this.chkCustomUrl.Location = new System.Drawing.Point(37, 257);
            this.chkCustomUrl.Name = "chkCustomUrl";
            this.chkCustomUrl.Size = new System.Drawing.Size(151, 19);
            this.chkCustomUrl.TabIndex = 14;
            this.chkCustomUrl.TabStop = true;
            this.chkCustomUrl.Tag = "chkCustomUrl";
            this.chkCustomUrl.Text = "URL personalizzata";
            this.chkCustomUrl.UseVisualStyleBackColor = true;
            // 
            // chkDefaultServer
            // 
            this.chkDefaultServer.Location = new System.Drawing.Point(37, 230);
            this.chkDefaultServer.Name = "chkDefaultServer";
            this.chkDefaultServer.Size = new System.Drawing.Size(151, 19);
            this.chkDefaultServer.TabIndex = 13;
            this.chkDefaultServer.TabStop = true;
            this.chkDefaultServer.Tag = "chkDefaultServer";
            this.chkDefaultServer.Text = "Server di default";
            this.chkDefaultServer.UseVisualStyleBackColor = true;
            // 
            // txtSysOptCustomUrl
            // 
            this.txtSysOptCustomUrl.Location = new System.Drawing.Point(193, 256);
            this.txtSysOptCustomUrl.MaxLength = 40;
            this.txtSysOptCustomUrl.Name = "txtSysOptCustomUrl";
            this.txtSysOptCustomUrl.Size = new System.Drawing.Size(330, 20);
            this.txtSysOptCustomUrl.TabIndex = 15;
            // 
            // lblSysOptConnectServerPort
            // 
            this.lblSysOptConnectServerPort.Location = new System.Drawing.Point(34, 322);
            this.lblSysOptConnectServerPort.Name = "lblSysOptConnectServerPort";
            this.lblSysOptConnectServerPort.Size = new System.Drawing.Size(144, 15);
            this.lblSysOptConnectServerPort.TabIndex = 22;
            this.lblSysOptConnectServerPort.Tag = "lblSysOptConnectServerPort";
            this.lblSysOptConnectServerPort.Text = "Porta server GalleRex. Connect";
            // 
            // chkSysOptFlag2_17
            // 
            this.chkSysOptFlag2_17.Location = new System.Drawing.Point(37, 136);
            this.chkSysOptFlag2_17.Name = "chkSysOptFlag2_17";
            this.chkSysOptFlag2_17.Size = new System.Drawing.Size(330, 19);
            this.chkSysOptFlag2_17.TabIndex = 11;
            this.chkSysOptFlag2_17.Tag = "chkSysOptFlag2_17";
            this.chkSysOptFlag2_17.Text = "Abilita connessione GPRS in roaming";
            this.chkSysOptFlag2_17.UseVisualStyleBackColor = true;
            // 
            // txtSysOptConnectServerPort
            // 
            this.txtSysOptConnectServerPort.Location = new System.Drawing.Point(193, 319);
            this.txtSysOptConnectServerPort.MaxLength = 5;
            this.txtSysOptConnectServerPort.MaxValue = 65535;
            this.txtSysOptConnectServerPort.Name = "txtSysOptConnectServerPort";
            this.txtSysOptConnectServerPort.Size = new System.Drawing.Size(100, 20);
            this.txtSysOptConnectServerPort.TabIndex = 18;
            this.txtSysOptConnectServerPort.Text = "0";
            this.txtSysOptConnectServerPort.Value = 0;
            // 
            // lblSysOptConnectAccountName
            // 
            this.lblSysOptConnectAccountName.ForeColor = Color.Red;
            this.lblSysOptConnectAccountName.Location = new System.Drawing.Point(34, 22);
            this.lblSysOptConnectAccountName.Name = "lblSysOptConnectAccountName";
            this.lblSysOptConnectAccountName.Size = new System.Drawing.Size(333, 35);
            this.lblSysOptConnectAccountName.TabIndex = 28;
            this.lblSysOptConnectAccountName.Tag = "";
            this.lblSysOptConnectAccountName.Text = "Connessione GalleRex. Connect non registrata.";
            this.lblSysOptConnectAccountName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ipcSysOptConnectServerAddress
            // 
            this.ipcSysOptConnectServerAddress.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ipcSysOptConnectServerAddress.BackColor = Color.White;
            this.ipcSysOptConnectServerAddress.BorderColor = SystemColors.ControlDark;
            this.ipcSysOptConnectServerAddress.BorderStyle = BorderStyle.Fixed3D;
            this.ipcSysOptConnectServerAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                                                                             System.Drawing.FontStyle.Regular,
                                                                             System.Drawing.GraphicsUnit.Point, 0);
            this.ipcSysOptConnectServerAddress.ForeColor = SystemColors.ControlText;
            this.ipcSysOptConnectServerAddress.IP = "0.0.0.0";
            this.ipcSysOptConnectServerAddress.Location = new System.Drawing.Point(193, 283);
            this.ipcSysOptConnectServerAddress.Margin = new Padding(4);
            this.ipcSysOptConnectServerAddress.Name = "ipcSysOptConnectServerAddress";
            this.ipcSysOptConnectServerAddress.Size = new System.Drawing.Size(121, 20);
            this.ipcSysOptConnectServerAddress.TabIndex = 17;
            // 
            // lblSysOptGprsApn
            // 
            this.lblSysOptGprsApn.Location = new System.Drawing.Point(34, 168);
            this.lblSysOptGprsApn.Name = "lblSysOptGprsApn";
            this.lblSysOptGprsApn.Size = new System.Drawing.Size(237, 15);
            this.lblSysOptGprsApn.TabIndex = 20;
            this.lblSysOptGprsApn.Tag = "lblSysOptGprsApn";
            this.lblSysOptGprsApn.Text = "APN per accesso internet da GPRS";
            // 
            // txtSysOptGprsApn
            // 
            this.txtSysOptGprsApn.Location = new System.Drawing.Point(37, 185);
            this.txtSysOptGprsApn.MaxLength = 32;
            this.txtSysOptGprsApn.Name = "txtSysOptGprsApn";
            this.txtSysOptGprsApn.Size = new System.Drawing.Size(234, 20);
            this.txtSysOptGprsApn.TabIndex = 12;
            // 
            // chkSysOptIpFlag6
            // 
            this.chkSysOptIpFlag6.Location = new System.Drawing.Point(37, 112);
            this.chkSysOptIpFlag6.Name = "chkSysOptIpFlag6";
            this.chkSysOptIpFlag6.Size = new System.Drawing.Size(330, 19);
            this.chkSysOptIpFlag6.TabIndex = 10;
            this.chkSysOptIpFlag6.Tag = "chkSysOptIpFlag6";
            this.chkSysOptIpFlag6.Text = "Abilita connessione GPRS a GalleRex. Connect";
            this.chkSysOptIpFlag6.UseVisualStyleBackColor = true;
            // 
            // chkSysOptIpFlag5
            // 
            this.chkSysOptIpFlag5.Location = new System.Drawing.Point(37, 63);
            this.chkSysOptIpFlag5.Name = "chkSysOptIpFlag5";
            this.chkSysOptIpFlag5.Size = new System.Drawing.Size(330, 19);
            this.chkSysOptIpFlag5.TabIndex = 9;
            this.chkSysOptIpFlag5.Tag = "chkSysOptIpFlag5";
            this.chkSysOptIpFlag5.Text = "Abilita connessione Ethernet a GalleRex Connect";
            this.chkSysOptIpFlag5.UseVisualStyleBackColor = true;
            // 
            // groupSysOptEthernet
            // 
            this.groupSysOptEthernet.Controls.Add(this.ipcSysOptIpGateway);
            this.groupSysOptEthernet.Controls.Add(this.lblSysOptIpGateway);
            this.groupSysOptEthernet.Controls.Add(this.ipcSysOptPrimaryDNS);
            this.groupSysOptEthernet.Controls.Add(this.txtSysOptPort2);
            this.groupSysOptEthernet.Controls.Add(this.ipcSysOptSecondaryDNS);
            this.groupSysOptEthernet.Controls.Add(this.txtSysOptPort1);
            this.groupSysOptEthernet.Controls.Add(this.lblSysOptPort2);
            this.groupSysOptEthernet.Controls.Add(this.chkSysOptIpFlag0);
            this.groupSysOptEthernet.Controls.Add(this.lblSysOptSecondaryDNS);
            this.groupSysOptEthernet.Controls.Add(this.lblSysOptPort1);
            this.groupSysOptEthernet.Controls.Add(this.ipcSysOptIpAddress);
            this.groupSysOptEthernet.Controls.Add(this.lblSysOptPrimaryDNS);
            this.groupSysOptEthernet.Controls.Add(this.ipcSysOptNetMask);
            this.groupSysOptEthernet.Controls.Add(this.lblSysOptNetMaskEth0);
            this.groupSysOptEthernet.Controls.Add(this.lblSysOptIpAddressEth0);
            this.groupSysOptEthernet.Location = new System.Drawing.Point(25, 18);
            this.groupSysOptEthernet.Name = "groupSysOptEthernet";
            this.groupSysOptEthernet.Size = new System.Drawing.Size(207, 436);
            this.groupSysOptEthernet.TabIndex = 0;
            this.groupSysOptEthernet.TabStop = false;
            this.groupSysOptEthernet.Tag = "groupSysOptEthernet";
            this.groupSysOptEthernet.Text = "Ethernet";
            // 
            // ipcSysOptIpGateway
            // 
            this.ipcSysOptIpGateway.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ipcSysOptIpGateway.BackColor = Color.White;
            this.ipcSysOptIpGateway.BorderColor = SystemColors.ControlDark;
            this.ipcSysOptIpGateway.BorderStyle = BorderStyle.Fixed3D;
            this.ipcSysOptIpGateway.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                                                                 System.Drawing.FontStyle.Regular,
                                                                 System.Drawing.GraphicsUnit.Point, 0);
            this.ipcSysOptIpGateway.ForeColor = SystemColors.ControlText;
            this.ipcSysOptIpGateway.IP = "0.0.0.0";
            this.ipcSysOptIpGateway.Location = new System.Drawing.Point(39, 178);
            this.ipcSysOptIpGateway.Margin = new Padding(4);
            this.ipcSysOptIpGateway.Name = "ipcSysOptIpGateway";
            this.ipcSysOptIpGateway.Size = new System.Drawing.Size(121, 20);
            this.ipcSysOptIpGateway.TabIndex = 4;
            // 
            // lblSysOptIpGateway
            // 
            this.lblSysOptIpGateway.Location = new System.Drawing.Point(36, 162);
            this.lblSysOptIpGateway.Name = "lblSysOptIpGateway";
            this.lblSysOptIpGateway.Size = new System.Drawing.Size(124, 15);
            this.lblSysOptIpGateway.TabIndex = 18;
            this.lblSysOptIpGateway.Tag = "lblSysOptIpGateway";
            this.lblSysOptIpGateway.Text = "Gateway";
            // 
            // ipcSysOptPrimaryDNS
            // 
            this.ipcSysOptPrimaryDNS.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ipcSysOptPrimaryDNS.BackColor = Color.White;
            this.ipcSysOptPrimaryDNS.BorderColor = SystemColors.ControlDark;
            this.ipcSysOptPrimaryDNS.BorderStyle = BorderStyle.Fixed3D;
            this.ipcSysOptPrimaryDNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                                                                   System.Drawing.FontStyle.Regular,
                                                                   System.Drawing.GraphicsUnit.Point, 0);
            this.ipcSysOptPrimaryDNS.ForeColor = SystemColors.ControlText;
            this.ipcSysOptPrimaryDNS.IP = "0.0.0.0";
            this.ipcSysOptPrimaryDNS.Location = new System.Drawing.Point(39, 224);
            this.ipcSysOptPrimaryDNS.Margin = new Padding(4);
            this.ipcSysOptPrimaryDNS.Name = "ipcSysOptPrimaryDNS";
            this.ipcSysOptPrimaryDNS.Size = new System.Drawing.Size(121, 20);
            this.ipcSysOptPrimaryDNS.TabIndex = 5;
            // 
            // txtSysOptPort2
            // 
            this.txtSysOptPort2.Location = new System.Drawing.Point(39, 381);
            this.txtSysOptPort2.MaxLength = 5;
            this.txtSysOptPort2.MaxValue = 65535;
            this.txtSysOptPort2.Name = "txtSysOptPort2";
            this.txtSysOptPort2.Size = new System.Drawing.Size(100, 20);
            this.txtSysOptPort2.TabIndex = 8;
            this.txtSysOptPort2.Text = "0";
            this.txtSysOptPort2.Value = 0;
            // 
            // ipcSysOptSecondaryDNS
            // 
            this.ipcSysOptSecondaryDNS.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ipcSysOptSecondaryDNS.BackColor = Color.White;
            this.ipcSysOptSecondaryDNS.BorderColor = SystemColors.ControlDark;
            this.ipcSysOptSecondaryDNS.BorderStyle = BorderStyle.Fixed3D;
            this.ipcSysOptSecondaryDNS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                                                                     System.Drawing.FontStyle.Regular,
                                                                     System.Drawing.GraphicsUnit.Point, 0);
            this.ipcSysOptSecondaryDNS.ForeColor = SystemColors.ControlText;
            this.ipcSysOptSecondaryDNS.IP = "0.0.0.0";
            this.ipcSysOptSecondaryDNS.Location = new System.Drawing.Point(39, 271);
            this.ipcSysOptSecondaryDNS.Margin = new Padding(4);
            this.ipcSysOptSecondaryDNS.Name = "ipcSysOptSecondaryDNS";
            this.ipcSysOptSecondaryDNS.Size = new System.Drawing.Size(121, 20);
            this.ipcSysOptSecondaryDNS.TabIndex = 6;
            // 
            // txtSysOptPort1
            // 
            this.txtSysOptPort1.Location = new System.Drawing.Point(39, 337);
            this.txtSysOptPort1.MaxLength = 5;
            this.txtSysOptPort1.MaxValue = 65535;
            this.txtSysOptPort1.Name = "txtSysOptPort1";
            this.txtSysOptPort1.Size = new System.Drawing.Size(100, 20);
            this.txtSysOptPort1.TabIndex = 7;
            this.txtSysOptPort1.Text = "0";
            this.txtSysOptPort1.Value = 0;
            // 
            // lblSysOptPort2
            // 
            this.lblSysOptPort2.Location = new System.Drawing.Point(36, 363);
            this.lblSysOptPort2.Name = "lblSysOptPort2";
            this.lblSysOptPort2.Size = new System.Drawing.Size(124, 15);
            this.lblSysOptPort2.TabIndex = 15;
            this.lblSysOptPort2.Tag = "lblSysOptPort2";
            this.lblSysOptPort2.Text = "Porta canale 2";
            // 
            // chkSysOptIpFlag0
            // 
            this.chkSysOptIpFlag0.Location = new System.Drawing.Point(39, 31);
            this.chkSysOptIpFlag0.Name = "chkSysOptIpFlag0";
            this.chkSysOptIpFlag0.Size = new System.Drawing.Size(121, 19);
            this.chkSysOptIpFlag0.TabIndex = 1;
            this.chkSysOptIpFlag0.Tag = "chkSysOptIpFlag0";
            this.chkSysOptIpFlag0.Text = "Abilita DHCP";
            this.chkSysOptIpFlag0.UseVisualStyleBackColor = true;
            // 
            // lblSysOptSecondaryDNS
            // 
            this.lblSysOptSecondaryDNS.Location = new System.Drawing.Point(36, 254);
            this.lblSysOptSecondaryDNS.Name = "lblSysOptSecondaryDNS";
            this.lblSysOptSecondaryDNS.Size = new System.Drawing.Size(121, 15);
            this.lblSysOptSecondaryDNS.TabIndex = 31;
            this.lblSysOptSecondaryDNS.Tag = "lblSysOptSecondaryDNS";
            this.lblSysOptSecondaryDNS.Text = "Server DNS secondario";
            // 
            // lblSysOptPort1
            // 
            this.lblSysOptPort1.Location = new System.Drawing.Point(36, 319);
            this.lblSysOptPort1.Name = "lblSysOptPort1";
            this.lblSysOptPort1.Size = new System.Drawing.Size(124, 15);
            this.lblSysOptPort1.TabIndex = 14;
            this.lblSysOptPort1.Tag = "lblSysOptPort1";
            this.lblSysOptPort1.Text = "Porta canale 1";
            // 
            // ipcSysOptIpAddress
            // 
            this.ipcSysOptIpAddress.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ipcSysOptIpAddress.BackColor = Color.White;
            this.ipcSysOptIpAddress.BorderColor = SystemColors.ControlDark;
            this.ipcSysOptIpAddress.BorderStyle = BorderStyle.Fixed3D;
            this.ipcSysOptIpAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                                                                  System.Drawing.FontStyle.Regular,
                                                                  System.Drawing.GraphicsUnit.Point, 0);
            this.ipcSysOptIpAddress.ForeColor = SystemColors.ControlText;
            this.ipcSysOptIpAddress.IP = "0.0.0.0";
            this.ipcSysOptIpAddress.Location = new System.Drawing.Point(39, 86);
            this.ipcSysOptIpAddress.Margin = new Padding(4);
            this.ipcSysOptIpAddress.Name = "ipcSysOptIpAddress";
            this.ipcSysOptIpAddress.Size = new System.Drawing.Size(121, 20);
            this.ipcSysOptIpAddress.TabIndex = 2;
            // 
            // lblSysOptPrimaryDNS
            // 
            this.lblSysOptPrimaryDNS.Location = new System.Drawing.Point(36, 208);
            this.lblSysOptPrimaryDNS.Name = "lblSysOptPrimaryDNS";
            this.lblSysOptPrimaryDNS.Size = new System.Drawing.Size(124, 15);
            this.lblSysOptPrimaryDNS.TabIndex = 30;
            this.lblSysOptPrimaryDNS.Tag = "lblSysOptPrimaryDNS";
            this.lblSysOptPrimaryDNS.Text = "Server DNS primario";
            // 
            // ipcSysOptNetMask
            // 
            this.ipcSysOptNetMask.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ipcSysOptNetMask.BackColor = Color.White;
            this.ipcSysOptNetMask.BorderColor = SystemColors.ControlDark;
            this.ipcSysOptNetMask.BorderStyle = BorderStyle.Fixed3D;
            this.ipcSysOptNetMask.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                                                                System.Drawing.FontStyle.Regular,
                                                                System.Drawing.GraphicsUnit.Point, 0);
            this.ipcSysOptNetMask.ForeColor = SystemColors.ControlText;
            this.ipcSysOptNetMask.IP = "0.0.0.0";
            this.ipcSysOptNetMask.Location = new System.Drawing.Point(39, 133);
            this.ipcSysOptNetMask.Margin = new Padding(4);
            this.ipcSysOptNetMask.Name = "ipcSysOptNetMask";
            this.ipcSysOptNetMask.Size = new System.Drawing.Size(121, 20);
            this.ipcSysOptNetMask.TabIndex = 3;
            // 
            // lblSysOptNetMaskEth0
            // 
            this.lblSysOptNetMaskEth0.Location = new System.Drawing.Point(36, 116);
            this.lblSysOptNetMaskEth0.Name = "lblSysOptNetMaskEth0";
            this.lblSysOptNetMaskEth0.Size = new System.Drawing.Size(121, 15);
            this.lblSysOptNetMaskEth0.TabIndex = 13;
            this.lblSysOptNetMaskEth0.Tag = "lblSysOptNetMask";
            this.lblSysOptNetMaskEth0.Text = "Net mask";
            // 
            // lblSysOptIpAddressEth0
            // 
            this.lblSysOptIpAddressEth0.Location = new System.Drawing.Point(36, 70);
            this.lblSysOptIpAddressEth0.Name = "lblSysOptIpAddressEth0";
            this.lblSysOptIpAddressEth0.Size = new System.Drawing.Size(124, 15);
            this.lblSysOptIpAddressEth0.TabIndex = 12;
            this.lblSysOptIpAddressEth0.Tag = "lblSysOptIpAddress";
            this.lblSysOptIpAddressEth0.Text = "Indirizzo IP";
            // 
            // tpGPS
            // 
            this.tpGPS.AutoScroll = true;
            this.tpGPS.Controls.Add(this.groupSysOptGps);
            this.tpGPS.Location = new System.Drawing.Point(4, 22);
            this.tpGPS.Name = "tpGPS";
            this.tpGPS.Size = new System.Drawing.Size(919, 787);
            this.tpGPS.TabIndex = 5;
            this.tpGPS.Tag = "sysOptTabPageGPS";
            this.tpGPS.Text = "tpGPS";
            this.tpGPS.UseVisualStyleBackColor = true;
            // 
            // groupSysOptGps
            // 
            this.groupSysOptGps.Controls.Add(this.lblSysOptGpsCoordinatesFormat);
            this.groupSysOptGps.Controls.Add(this.cmbSysOptGpsCoordinatesFormat);
            this.groupSysOptGps.Controls.Add(this.chkSysOptSendGpsCoordinates);
            this.groupSysOptGps.Controls.Add(this.numSysOptGpsAlarmResetVelocity);
            this.groupSysOptGps.Controls.Add(this.lblSysOptGpsAlarmResetVelocity);
            this.groupSysOptGps.Controls.Add(this.numSysOptGpsAlarmVelocity);
            this.groupSysOptGps.Controls.Add(this.lblSysOptGpsAlarmVelocity);
            this.groupSysOptGps.Controls.Add(this.lblSysOptGpsFix);
            this.groupSysOptGps.Controls.Add(this.cmbSysOptGpsFix);
            this.groupSysOptGps.Controls.Add(this.lblSysOptSendCoordinateWarning);
            this.groupSysOptGps.Controls.Add(this.pictureBox2);
            this.groupSysOptGps.Controls.Add(this.chkSysOptGPSAlarmOnSiren);
            this.groupSysOptGps.Controls.Add(this.chkSysOptHideDistanceOnGpsStatus);
            this.groupSysOptGps.Controls.Add(this.groupSysOptGpsAreas);
            this.groupSysOptGps.Controls.Add(this.numSysOptSendCoordinateTimeout);
            this.groupSysOptGps.Controls.Add(this.numSysOptSendCoordinateInterval);
            this.groupSysOptGps.Controls.Add(this.lblSysOptSendCoordinateTimeout);
            this.groupSysOptGps.Controls.Add(this.lblSysOptSendCoordinateInterval);
            this.groupSysOptGps.Controls.Add(this.numSysOptGpsPrealarmResetDistance);
            this.groupSysOptGps.Controls.Add(this.lblSysOptGpsPrealarmResetDistance);
            this.groupSysOptGps.Controls.Add(this.numSysOptGpsPrealarmDistance);
            this.groupSysOptGps.Controls.Add(this.lblSysOptGpsPrealarmDistance);
            this.groupSysOptGps.Controls.Add(this.numSysOptGpsAlarmResetDistance);
            this.groupSysOptGps.Controls.Add(this.lblSysOptGpsAlarmResetDistance);
            this.groupSysOptGps.Controls.Add(this.numSysOptGpsAlarmDistance);
            this.groupSysOptGps.Controls.Add(this.lblSysOptGpsAlarmDistance);
            this.groupSysOptGps.Controls.Add(this.btnSysOptGpsLinkStringSet);
            this.groupSysOptGps.Controls.Add(this.cmbSysOptGpsLinkStringZoom);
            this.groupSysOptGps.Controls.Add(this.cmbSysOptGpsLinkStringOperator);
            this.groupSysOptGps.Controls.Add(this.lblSysOptGpsLinkStringPreset);
            this.groupSysOptGps.Controls.Add(this.lblSysOptGpsFixDelay);
            this.groupSysOptGps.Controls.Add(this.numSysOptGpsFixDelay);
            this.groupSysOptGps.Controls.Add(this.lblSysOptGpsLinkString);
            this.groupSysOptGps.Controls.Add(this.txtSysOptGpsLinkString);
            this.groupSysOptGps.Location = new System.Drawing.Point(31, 24);
            this.groupSysOptGps.Name = "groupSysOptGps";
            this.groupSysOptGps.Size = new System.Drawing.Size(898, 673);
            this.groupSysOptGps.TabIndex = 74;
            this.groupSysOptGps.TabStop = false;
            this.groupSysOptGps.Tag = "sysOptTabPageGPS";
            this.groupSysOptGps.Text = "GPS";
            // 
            // lblSysOptGpsCoordinatesFormat
            // 
            this.lblSysOptGpsCoordinatesFormat.Location = new System.Drawing.Point(41, 104);
            this.lblSysOptGpsCoordinatesFormat.Name = "lblSysOptGpsCoordinatesFormat";
            this.lblSysOptGpsCoordinatesFormat.Size = new System.Drawing.Size(297, 21);
            this.lblSysOptGpsCoordinatesFormat.TabIndex = 87;
            this.lblSysOptGpsCoordinatesFormat.Tag = "lblSysOptGpsCoordinatesFormat";
            this.lblSysOptGpsCoordinatesFormat.Text = "Formato coordinate GPS";
            // 
            // cmbSysOptGpsCoordinatesFormat
            // 
            this.cmbSysOptGpsCoordinatesFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSysOptGpsCoordinatesFormat.FormattingEnabled = true;
            this.cmbSysOptGpsCoordinatesFormat.Location = new System.Drawing.Point(347, 104);
            this.cmbSysOptGpsCoordinatesFormat.Name = "cmbSysOptGpsCoordinatesFormat";
            this.cmbSysOptGpsCoordinatesFormat.SelectedData = null;
            this.cmbSysOptGpsCoordinatesFormat.Size = new System.Drawing.Size(168, 21);
            this.cmbSysOptGpsCoordinatesFormat.TabIndex = 86;
            // 
            // chkSysOptSendGpsCoordinates
            // 
            this.chkSysOptSendGpsCoordinates.Location = new System.Drawing.Point(44, 452);
        }
    }
}
