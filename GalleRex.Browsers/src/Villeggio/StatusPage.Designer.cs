namespace GalleRex.Browsers.Villeggio
{
    partial class StatusPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridAreaStatus = new GalleRex.Forms.DataGridViewModule();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnStatusDisarmMaxSecurity = new System.Windows.Forms.Button();
            this.btnStatusArmMaxSecurity = new System.Windows.Forms.Button();
            this.btnStatusSelectAll = new System.Windows.Forms.Button();
            this.btnStatusDisarm = new System.Windows.Forms.Button();
            this.groupStatusAreaStatus = new System.Windows.Forms.GroupBox();
            this.ledStatusOutputTime = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusInputNotInOutputPathAlarm = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusInputTime = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusInputTamper = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusInputInOutputPathAlarm = new GalleRex.Browsers.Forms.LedLabelControl();
            this.btnStatusArm = new System.Windows.Forms.Button();
            this.groupStatusAreaAnomalies = new System.Windows.Forms.GroupBox();
            this.ledStatusGpsAnomaly = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusBoilerAnomaly = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusSimBalanceAnomaly = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusPlantTest = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusAreaCommunicationFailed = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusAreaModuleAnomaly = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusDeviceAnomaly = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusAreaKeypadAntiscramble = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusKeypadAnomaly = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusAreaRfInterference = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusZoneAnomaly = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusAreaPowerFailure = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusAreaLowBattery = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusAreaGSMAnomaly = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusAreaSystemTamper = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusAreaPSTNAnomaly = new GalleRex.Browsers.Forms.LedLabelControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnStatusIncludeZone = new System.Windows.Forms.Button();
            this.btnStatusExcludeZone = new System.Windows.Forms.Button();
            this.dataGridZoneStatus = new GalleRex.Forms.DataGridViewModule();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.btnStatusActiveOutput = new System.Windows.Forms.Button();
            this.btnStatusDeactiveOutput = new System.Windows.Forms.Button();
            this.dataGridOutputStatus = new GalleRex.Forms.DataGridViewModule();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridSirenStatus = new GalleRex.Forms.DataGridViewModule();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dataGridRemoteKeypadStatus = new GalleRex.Forms.DataGridViewModule();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGridModuleStatus = new GalleRex.Forms.DataGridViewModule();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.dataGridControlDeviceStatus = new GalleRex.Forms.DataGridViewModule();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.dataGridDevice485Status = new GalleRex.Forms.DataGridViewModule();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ledStatusSystemBoilerAnomaly = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusEnvironmentTempSensorNoSupervision = new GalleRex.Browsers.Forms.LedLabelControl();
            this.ledStatusEnvironmentTempSensorLowBattery = new GalleRex.Browsers.Forms.LedLabelControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.device485AnalogValues1 = new GalleRex.Browsers.Forms.Device485Management.Device485AnalogValues();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlRemoteStatisticsWarning = new System.Windows.Forms.Panel();
            this.lblRemoteStatisticsWarning = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnDeleteStat = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnStatDetailPeripheral = new System.Windows.Forms.Button();
            this.lblPacketSensorTotalNGTRX = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
            this.lblPacketSensorLossNGTRX = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
            this.btnStatDetailDeleteSensor = new System.Windows.Forms.Button();
            this.lblPacketSensorRtxNGTRX = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
            this.btnStatDetailSensor = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblPacketRemoteTotalNGTRX = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
            this.lblPacketRemoteLossNGTRX = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
            this.btnStatDetailDeleteRemote = new System.Windows.Forms.Button();
            this.lblPacketRemoteRtxNGTRX = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
            this.btnStatDetailRemote = new System.Windows.Forms.Button();
            this.lblChannelPrefer = new System.Windows.Forms.Label();
            this.ledNGTRXRfInterference = new GalleRex.Browsers.Forms.LedLabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.signalRssiNGTRX2 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.SignalStrengthBar();
            this.signalRssiNGTRX3 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.SignalStrengthBar();
            this.signalRssiNGTRX1 = new GalleRex.Browsers.Villeggio.Pages.CustomControls.SignalStrengthBar();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.groupStatusTemperature = new System.Windows.Forms.GroupBox();
            this.lblStatusTemperature = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
            this.btnReadStatus = new System.Windows.Forms.Button();
            this.groupStatusGsmBalance = new System.Windows.Forms.GroupBox();
            this.lblStatusGsmBalance = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
            this.groupStatusGsmSignal = new System.Windows.Forms.GroupBox();
            this.signalStrengthStatusGsmLevel = new GalleRex.Browsers.Villeggio.Pages.CustomControls.SignalStrength();
            this.lblSensoroneStatusWarning = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.signalRssiRadioLevel = new GalleRex.Browsers.Villeggio.Pages.CustomControls.SignalStrengthBar();
            this.groupStatusWiFiSignal = new System.Windows.Forms.GroupBox();
            this.signalStrengthStatusWiFiLevel = new GalleRex.Browsers.Villeggio.Pages.CustomControls.SignalStrength();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAreaStatus)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupStatusAreaStatus.SuspendLayout();
            this.groupStatusAreaAnomalies.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridZoneStatus)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridOutputStatus)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSirenStatus)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRemoteKeypadStatus)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridModuleStatus)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControlDeviceStatus)).BeginInit();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDevice485Status)).BeginInit();
            this.tabPage8.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlRemoteStatisticsWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.groupStatusTemperature.SuspendLayout();
            this.groupStatusGsmBalance.SuspendLayout();
            this.groupStatusGsmSignal.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupStatusWiFiSignal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Location = new System.Drawing.Point(3, 88);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1066, 762);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1058, 736);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "SP_AreaPage";
            this.tabPage1.Text = "Stato aree";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(3, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridAreaStatus);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(1055, 736);
            this.splitContainer1.SplitterDistance = 389;
            this.splitContainer1.TabIndex = 20;
            // 
            // dataGridAreaStatus
            // 
            this.dataGridAreaStatus.AllowUserToAddRows = false;
            this.dataGridAreaStatus.AllowUserToDeleteRows = false;
            this.dataGridAreaStatus.AllowUserToResizeRows = false;
            this.dataGridAreaStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridAreaStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridAreaStatus.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.dataGridAreaStatus.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridAreaStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridAreaStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridAreaStatus.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridAreaStatus.EnableRowHeaderNumber = true;
            this.dataGridAreaStatus.Location = new System.Drawing.Point(3, 3);
            this.dataGridAreaStatus.Name = "dataGridAreaStatus";
            this.dataGridAreaStatus.ReadOnly = true;
            this.dataGridAreaStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridAreaStatus.Size = new System.Drawing.Size(1052, 383);
            this.dataGridAreaStatus.SwapRowHeaderNumber = false;
            this.dataGridAreaStatus.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.btnStatusDisarmMaxSecurity);
            this.panel1.Controls.Add(this.btnStatusArmMaxSecurity);
            this.panel1.Controls.Add(this.btnStatusSelectAll);
            this.panel1.Controls.Add(this.btnStatusDisarm);
            this.panel1.Controls.Add(this.groupStatusAreaStatus);
            this.panel1.Controls.Add(this.btnStatusArm);
            this.panel1.Controls.Add(this.groupStatusAreaAnomalies);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1055, 343);
            this.panel1.TabIndex = 19;
            // 
            // btnStatusDisarmMaxSecurity
            // 
            this.btnStatusDisarmMaxSecurity.Enabled = false;
            this.btnStatusDisarmMaxSecurity.Location = new System.Drawing.Point(627, 70);
            this.btnStatusDisarmMaxSecurity.Name = "btnStatusDisarmMaxSecurity";
            this.btnStatusDisarmMaxSecurity.Size = new System.Drawing.Size(244, 32);
            this.btnStatusDisarmMaxSecurity.TabIndex = 19;
            this.btnStatusDisarmMaxSecurity.Tag = "btnStatusDisarmMaxSecurity";
            this.btnStatusDisarmMaxSecurity.Text = "Disinserisci in massima sicurezza";
            this.btnStatusDisarmMaxSecurity.UseVisualStyleBackColor = true;
            this.btnStatusDisarmMaxSecurity.Click += new System.EventHandler(this.btnStatusDisarmMaxSecurity_Click);
            // 
            // btnStatusArmMaxSecurity
            // 
            this.btnStatusArmMaxSecurity.Enabled = false;
            this.btnStatusArmMaxSecurity.Location = new System.Drawing.Point(627, 18);
            this.btnStatusArmMaxSecurity.Name = "btnStatusArmMaxSecurity";
            this.btnStatusArmMaxSecurity.Size = new System.Drawing.Size(244, 32);
            this.btnStatusArmMaxSecurity.TabIndex = 18;
            this.btnStatusArmMaxSecurity.Tag = "btnStatusArmMaxSecurity";
            this.btnStatusArmMaxSecurity.Text = "Inserisci in massima sicurezza";
            this.btnStatusArmMaxSecurity.UseVisualStyleBackColor = true;
            this.btnStatusArmMaxSecurity.Click += new System.EventHandler(this.btnStatusArmMaxSecurity_Click);
            // 
            // btnStatusSelectAll
            // 
            this.btnStatusSelectAll.Location = new System.Drawing.Point(365, 122);
            this.btnStatusSelectAll.Name = "btnStatusSelectAll";
            this.btnStatusSelectAll.Size = new System.Drawing.Size(244, 32);
            this.btnStatusSelectAll.TabIndex = 3;
            this.btnStatusSelectAll.Tag = "btnStatusSelectAll";
            this.btnStatusSelectAll.Text = "Seleziona tutti";
            this.btnStatusSelectAll.UseVisualStyleBackColor = true;
            this.btnStatusSelectAll.Click += new System.EventHandler(this.btnStatusSelectAll_Click);
            // 
            // btnStatusDisarm
            // 
            this.btnStatusDisarm.Enabled = false;
            this.btnStatusDisarm.Location = new System.Drawing.Point(365, 70);
            this.btnStatusDisarm.Name = "btnStatusDisarm";
            this.btnStatusDisarm.Size = new System.Drawing.Size(244, 32);
            this.btnStatusDisarm.TabIndex = 2;
            this.btnStatusDisarm.Tag = "btnStatusDisarm";
            this.btnStatusDisarm.Text = "Disinserisci settori selezionati";
            this.btnStatusDisarm.UseVisualStyleBackColor = true;
            this.btnStatusDisarm.Click += new System.EventHandler(this.btnStatusDisarm_Click);
            // 
            // groupStatusAreaStatus
            // 
            this.groupStatusAreaStatus.Controls.Add(this.ledStatusOutputTime);
            this.groupStatusAreaStatus.Controls.Add(this.ledStatusInputNotInOutputPathAlarm);
            this.groupStatusAreaStatus.Controls.Add(this.ledStatusInputTime);
            this.groupStatusAreaStatus.Controls.Add(this.ledStatusInputTamper);
            this.groupStatusAreaStatus.Controls.Add(this.ledStatusInputInOutputPathAlarm);
            this.groupStatusAreaStatus.Location = new System.Drawing.Point(22, 12);
            this.groupStatusAreaStatus.Name = "groupStatusAreaStatus";
            this.groupStatusAreaStatus.Size = new System.Drawing.Size(327, 147);
            this.groupStatusAreaStatus.TabIndex = 17;
            this.groupStatusAreaStatus.TabStop = false;
            this.groupStatusAreaStatus.Tag = "";
            this.groupStatusAreaStatus.Text = "Segnalazioni area";
            // 
            // ledStatusOutputTime
            // 
            this.ledStatusOutputTime.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusOutputTime.Location = new System.Drawing.Point(19, 93);
            this.ledStatusOutputTime.Name = "ledStatusOutputTime";
            this.ledStatusOutputTime.Size = new System.Drawing.Size(291, 16);
            this.ledStatusOutputTime.TabIndex = 17;
            this.ledStatusOutputTime.Tag = "ledStatusOutputTime";
            this.ledStatusOutputTime.Text = "Tempo uscita in corso";
            // 
            // ledStatusInputNotInOutputPathAlarm
            // 
            this.ledStatusInputNotInOutputPathAlarm.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusInputNotInOutputPathAlarm.Location = new System.Drawing.Point(19, 27);
            this.ledStatusInputNotInOutputPathAlarm.Name = "ledStatusInputNotInOutputPathAlarm";
            this.ledStatusInputNotInOutputPathAlarm.Size = new System.Drawing.Size(294, 16);
            this.ledStatusInputNotInOutputPathAlarm.TabIndex = 5;
            this.ledStatusInputNotInOutputPathAlarm.Tag = "ledStatusInputNotInOutputPathAlarm";
            this.ledStatusInputNotInOutputPathAlarm.Text = "Allarme ing. non in percorso uscita";
            // 
            // ledStatusInputTime
            // 
            this.ledStatusInputTime.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusInputTime.Location = new System.Drawing.Point(19, 115);
            this.ledStatusInputTime.Name = "ledStatusInputTime";
            this.ledStatusInputTime.Size = new System.Drawing.Size(291, 16);
            this.ledStatusInputTime.TabIndex = 19;
            this.ledStatusInputTime.Tag = "ledStatusInputTime";
            this.ledStatusInputTime.Text = "Tempo ingresso in corso";
            // 
            // ledStatusInputTamper
            // 
            this.ledStatusInputTamper.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusInputTamper.Location = new System.Drawing.Point(19, 71);
            this.ledStatusInputTamper.Name = "ledStatusInputTamper";
            this.ledStatusInputTamper.Size = new System.Drawing.Size(294, 16);
            this.ledStatusInputTamper.TabIndex = 16;
            this.ledStatusInputTamper.Tag = "ledStatusInputTamper";
            this.ledStatusInputTamper.Text = "Manomissione ingresso";
            // 
            // ledStatusInputInOutputPathAlarm
            // 
            this.ledStatusInputInOutputPathAlarm.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusInputInOutputPathAlarm.Location = new System.Drawing.Point(19, 49);
            this.ledStatusInputInOutputPathAlarm.Name = "ledStatusInputInOutputPathAlarm";
            this.ledStatusInputInOutputPathAlarm.Size = new System.Drawing.Size(294, 16);
            this.ledStatusInputInOutputPathAlarm.TabIndex = 15;
            this.ledStatusInputInOutputPathAlarm.Tag = "ledStatusInputInOutputPathAlarm";
            this.ledStatusInputInOutputPathAlarm.Text = "Allarme ing. in percorso uscita";
            // 
            // btnStatusArm
            // 
            this.btnStatusArm.Enabled = false;
            this.btnStatusArm.Location = new System.Drawing.Point(365, 18);
            this.btnStatusArm.Name = "btnStatusArm";
            this.btnStatusArm.Size = new System.Drawing.Size(244, 32);
            this.btnStatusArm.TabIndex = 1;
            this.btnStatusArm.Tag = "btnStatusArm";
            this.btnStatusArm.Text = "Inserisci settori selezionati";
            this.btnStatusArm.UseVisualStyleBackColor = true;
            this.btnStatusArm.Click += new System.EventHandler(this.btnStatusArm_Click);
            // 
            // groupStatusAreaAnomalies
            // 
            this.groupStatusAreaAnomalies.Controls.Add(this.ledStatusGpsAnomaly);
            this.groupStatusAreaAnomalies.Controls.Add(this.ledStatusBoilerAnomaly);
            this.groupStatusAreaAnomalies.Controls.Add(this.ledStatusSimBalanceAnomaly);
            this.groupStatusAreaAnomalies.Controls.Add(this.ledStatusPlantTest);
            this.groupStatusAreaAnomalies.Controls.Add(this.ledStatusAreaCommunicationFailed);
            this.groupStatusAreaAnomalies.Controls.Add(this.ledStatusAreaModuleAnomaly);
            this.groupStatusAreaAnomalies.Controls.Add(this.ledStatusDeviceAnomaly);
            this.groupStatusAreaAnomalies.Controls.Add(this.ledStatusAreaKeypadAntiscramble);
            this.groupStatusAreaAnomalies.Controls.Add(this.ledStatusKeypadAnomaly);
            this.groupStatusAreaAnomalies.Controls.Add(this.ledStatusAreaRfInterference);
            this.groupStatusAreaAnomalies.Controls.Add(this.ledStatusZoneAnomaly);
            this.groupStatusAreaAnomalies.Controls.Add(this.ledStatusAreaPowerFailure);
            this.groupStatusAreaAnomalies.Controls.Add(this.ledStatusAreaLowBattery);
            this.groupStatusAreaAnomalies.Controls.Add(this.ledStatusAreaGSMAnomaly);
            this.groupStatusAreaAnomalies.Controls.Add(this.ledStatusAreaSystemTamper);
            this.groupStatusAreaAnomalies.Controls.Add(this.ledStatusAreaPSTNAnomaly);
            this.groupStatusAreaAnomalies.Location = new System.Drawing.Point(22, 168);
            this.groupStatusAreaAnomalies.Name = "groupStatusAreaAnomalies";
            this.groupStatusAreaAnomalies.Size = new System.Drawing.Size(849, 164);
            this.groupStatusAreaAnomalies.TabIndex = 12;
            this.groupStatusAreaAnomalies.TabStop = false;
            this.groupStatusAreaAnomalies.Tag = "";
            this.groupStatusAreaAnomalies.Text = "Anomalie area";
            // 
            // ledStatusGpsAnomaly
            // 
            this.ledStatusGpsAnomaly.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusGpsAnomaly.Location = new System.Drawing.Point(283, 134);
            this.ledStatusGpsAnomaly.Name = "ledStatusGpsAnomaly";
            this.ledStatusGpsAnomaly.Size = new System.Drawing.Size(220, 16);
            this.ledStatusGpsAnomaly.TabIndex = 14;
            this.ledStatusGpsAnomaly.Tag = "ledStatusGpsAnomaly";
            this.ledStatusGpsAnomaly.Text = "Anomalia GPS";
            // 
            // ledStatusBoilerAnomaly
            // 
            this.ledStatusBoilerAnomaly.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusBoilerAnomaly.Location = new System.Drawing.Point(19, 134);
            this.ledStatusBoilerAnomaly.Name = "ledStatusBoilerAnomaly";
            this.ledStatusBoilerAnomaly.Size = new System.Drawing.Size(220, 16);
            this.ledStatusBoilerAnomaly.TabIndex = 13;
            this.ledStatusBoilerAnomaly.Tag = "ledStatusBoilerAnomaly";
            this.ledStatusBoilerAnomaly.Text = "Anomalia caldaia";
            // 
            // ledStatusSimBalanceAnomaly
            // 
            this.ledStatusSimBalanceAnomaly.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusSimBalanceAnomaly.Location = new System.Drawing.Point(283, 90);
            this.ledStatusSimBalanceAnomaly.Name = "ledStatusSimBalanceAnomaly";
            this.ledStatusSimBalanceAnomaly.Size = new System.Drawing.Size(247, 16);
            this.ledStatusSimBalanceAnomaly.TabIndex = 12;
            this.ledStatusSimBalanceAnomaly.Tag = "ledStatusSimBalanceExpired";
            this.ledStatusSimBalanceAnomaly.Text = "Credito SIM in esaurimento";
            // 
            // ledStatusPlantTest
            // 
            this.ledStatusPlantTest.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusPlantTest.Location = new System.Drawing.Point(283, 112);
            this.ledStatusPlantTest.Name = "ledStatusPlantTest";
            this.ledStatusPlantTest.Size = new System.Drawing.Size(247, 16);
            this.ledStatusPlantTest.TabIndex = 11;
            this.ledStatusPlantTest.Tag = "ledStatusPlantTest";
            this.ledStatusPlantTest.Text = "Test impianto";
            // 
            // ledStatusAreaCommunicationFailed
            // 
            this.ledStatusAreaCommunicationFailed.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusAreaCommunicationFailed.Location = new System.Drawing.Point(283, 68);
            this.ledStatusAreaCommunicationFailed.Name = "ledStatusAreaCommunicationFailed";
            this.ledStatusAreaCommunicationFailed.Size = new System.Drawing.Size(247, 16);
            this.ledStatusAreaCommunicationFailed.TabIndex = 10;
            this.ledStatusAreaCommunicationFailed.Tag = "ledStatusAreaCommunicationFailed";
            this.ledStatusAreaCommunicationFailed.Text = "Comunicazione fallita";
            // 
            // ledStatusAreaModuleAnomaly
            // 
            this.ledStatusAreaModuleAnomaly.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusAreaModuleAnomaly.Location = new System.Drawing.Point(594, 90);
            this.ledStatusAreaModuleAnomaly.Name = "ledStatusAreaModuleAnomaly";
            this.ledStatusAreaModuleAnomaly.Size = new System.Drawing.Size(220, 16);
            this.ledStatusAreaModuleAnomaly.TabIndex = 6;
            this.ledStatusAreaModuleAnomaly.Tag = "ledStatusModuleAnomaly";
            this.ledStatusAreaModuleAnomaly.Text = "Anomalia registrazione Moduli";
            // 
            // ledStatusDeviceAnomaly
            // 
            this.ledStatusDeviceAnomaly.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusDeviceAnomaly.Location = new System.Drawing.Point(594, 68);
            this.ledStatusDeviceAnomaly.Name = "ledStatusDeviceAnomaly";
            this.ledStatusDeviceAnomaly.Size = new System.Drawing.Size(220, 16);
            this.ledStatusDeviceAnomaly.TabIndex = 7;
            this.ledStatusDeviceAnomaly.Tag = "ledStatusDeviceAnomaly";
            this.ledStatusDeviceAnomaly.Text = "Anomalie dispositivi";
            // 
            // ledStatusAreaKeypadAntiscramble
            // 
            this.ledStatusAreaKeypadAntiscramble.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusAreaKeypadAntiscramble.Location = new System.Drawing.Point(283, 46);
            this.ledStatusAreaKeypadAntiscramble.Name = "ledStatusAreaKeypadAntiscramble";
            this.ledStatusAreaKeypadAntiscramble.Size = new System.Drawing.Size(247, 16);
            this.ledStatusAreaKeypadAntiscramble.TabIndex = 9;
            this.ledStatusAreaKeypadAntiscramble.Tag = "ledStatusAreaKeypadAntiscramble";
            this.ledStatusAreaKeypadAntiscramble.Text = "Antiscramble telecomandi";
            // 
            // ledStatusKeypadAnomaly
            // 
            this.ledStatusKeypadAnomaly.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusKeypadAnomaly.Location = new System.Drawing.Point(594, 46);
            this.ledStatusKeypadAnomaly.Name = "ledStatusKeypadAnomaly";
            this.ledStatusKeypadAnomaly.Size = new System.Drawing.Size(220, 16);
            this.ledStatusKeypadAnomaly.TabIndex = 6;
            this.ledStatusKeypadAnomaly.Tag = "ledStatusKeypadAnomaly";
            this.ledStatusKeypadAnomaly.Text = "Anomalie telecomandi";
            // 
            // ledStatusAreaRfInterference
            // 
            this.ledStatusAreaRfInterference.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusAreaRfInterference.Location = new System.Drawing.Point(283, 24);
            this.ledStatusAreaRfInterference.Name = "ledStatusAreaRfInterference";
            this.ledStatusAreaRfInterference.Size = new System.Drawing.Size(247, 16);
            this.ledStatusAreaRfInterference.TabIndex = 8;
            this.ledStatusAreaRfInterference.Tag = "ledStatusAreaRfInterference";
            this.ledStatusAreaRfInterference.Text = "Interferenza Rf 434";
            // 
            // ledStatusZoneAnomaly
            // 
            this.ledStatusZoneAnomaly.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusZoneAnomaly.Location = new System.Drawing.Point(594, 24);
            this.ledStatusZoneAnomaly.Name = "ledStatusZoneAnomaly";
            this.ledStatusZoneAnomaly.Size = new System.Drawing.Size(220, 16);
            this.ledStatusZoneAnomaly.TabIndex = 5;
            this.ledStatusZoneAnomaly.Tag = "ledStatusZoneAnomaly";
            this.ledStatusZoneAnomaly.Text = "Anomalie ingressi";
            // 
            // ledStatusAreaPowerFailure
            // 
            this.ledStatusAreaPowerFailure.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusAreaPowerFailure.Location = new System.Drawing.Point(20, 68);
            this.ledStatusAreaPowerFailure.Name = "ledStatusAreaPowerFailure";
            this.ledStatusAreaPowerFailure.Size = new System.Drawing.Size(232, 16);
            this.ledStatusAreaPowerFailure.TabIndex = 2;
            this.ledStatusAreaPowerFailure.Tag = "ledStatusPowerFailure";
            this.ledStatusAreaPowerFailure.Text = "Assenza rete";
            // 
            // ledStatusAreaLowBattery
            // 
            this.ledStatusAreaLowBattery.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusAreaLowBattery.Location = new System.Drawing.Point(20, 46);
            this.ledStatusAreaLowBattery.Name = "ledStatusAreaLowBattery";
            this.ledStatusAreaLowBattery.Size = new System.Drawing.Size(232, 16);
            this.ledStatusAreaLowBattery.TabIndex = 1;
            this.ledStatusAreaLowBattery.Tag = "ledStatusLowBattery";
            this.ledStatusAreaLowBattery.Text = "Batteria scarica";
            // 
            // ledStatusAreaGSMAnomaly
            // 
            this.ledStatusAreaGSMAnomaly.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusAreaGSMAnomaly.Location = new System.Drawing.Point(20, 112);
            this.ledStatusAreaGSMAnomaly.Name = "ledStatusAreaGSMAnomaly";
            this.ledStatusAreaGSMAnomaly.Size = new System.Drawing.Size(232, 16);
            this.ledStatusAreaGSMAnomaly.TabIndex = 4;
            this.ledStatusAreaGSMAnomaly.Tag = "ledStatusGSMAnomaly";
            this.ledStatusAreaGSMAnomaly.Text = "Anomalia GSM";
            // 
            // ledStatusAreaSystemTamper
            // 
            this.ledStatusAreaSystemTamper.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusAreaSystemTamper.Location = new System.Drawing.Point(20, 24);
            this.ledStatusAreaSystemTamper.Name = "ledStatusAreaSystemTamper";
            this.ledStatusAreaSystemTamper.Size = new System.Drawing.Size(232, 16);
            this.ledStatusAreaSystemTamper.TabIndex = 0;
            this.ledStatusAreaSystemTamper.Tag = "ledStatusSystemTamper";
            this.ledStatusAreaSystemTamper.Text = "Manomissione sistema e/o I66";
            // 
            // ledStatusAreaPSTNAnomaly
            // 
            this.ledStatusAreaPSTNAnomaly.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusAreaPSTNAnomaly.Location = new System.Drawing.Point(20, 90);
            this.ledStatusAreaPSTNAnomaly.Name = "ledStatusAreaPSTNAnomaly";
            this.ledStatusAreaPSTNAnomaly.Size = new System.Drawing.Size(232, 16);
            this.ledStatusAreaPSTNAnomaly.TabIndex = 3;
            this.ledStatusAreaPSTNAnomaly.Tag = "ledStatusPSTNAnomaly";
            this.ledStatusAreaPSTNAnomaly.Text = "Anomalia PSTN";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnStatusIncludeZone);
            this.tabPage2.Controls.Add(this.btnStatusExcludeZone);
            this.tabPage2.Controls.Add(this.dataGridZoneStatus);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1058, 736);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "SP_ZonePage";
            this.tabPage2.Text = "Stato ingressi";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnStatusIncludeZone
            // 
            this.btnStatusIncludeZone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStatusIncludeZone.Enabled = false;
            this.btnStatusIncludeZone.Location = new System.Drawing.Point(17, 638);
            this.btnStatusIncludeZone.Name = "btnStatusIncludeZone";
            this.btnStatusIncludeZone.Size = new System.Drawing.Size(184, 32);
            this.btnStatusIncludeZone.TabIndex = 0;
            this.btnStatusIncludeZone.Tag = "btnStatusIncludeZone";
            this.btnStatusIncludeZone.Text = "Includi ingresso";
            this.btnStatusIncludeZone.UseVisualStyleBackColor = true;
            this.btnStatusIncludeZone.Click += new System.EventHandler(this.btnStatusIncludeZone_Click);
            // 
            // btnStatusExcludeZone
            // 
            this.btnStatusExcludeZone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStatusExcludeZone.Enabled = false;
            this.btnStatusExcludeZone.Location = new System.Drawing.Point(17, 676);
            this.btnStatusExcludeZone.Name = "btnStatusExcludeZone";
            this.btnStatusExcludeZone.Size = new System.Drawing.Size(184, 32);
            this.btnStatusExcludeZone.TabIndex = 1;
            this.btnStatusExcludeZone.Tag = "btnStatusExcludeZone";
            this.btnStatusExcludeZone.Text = "Escludi ingresso";
            this.btnStatusExcludeZone.UseVisualStyleBackColor = true;
            this.btnStatusExcludeZone.Click += new System.EventHandler(this.btnStatusExcludeZone_Click);
            // 
            // dataGridZoneStatus
            // 
            this.dataGridZoneStatus.AllowUserToAddRows = false;
            this.dataGridZoneStatus.AllowUserToDeleteRows = false;
            this.dataGridZoneStatus.AllowUserToResizeRows = false;
            this.dataGridZoneStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridZoneStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridZoneStatus.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.dataGridZoneStatus.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridZoneStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridZoneStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridZoneStatus.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridZoneStatus.EnableRowHeaderNumber = true;
            this.dataGridZoneStatus.Location = new System.Drawing.Point(3, 3);
            this.dataGridZoneStatus.Name = "dataGridZoneStatus";
            this.dataGridZoneStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridZoneStatus.Size = new System.Drawing.Size(1052, 612);
            this.dataGridZoneStatus.SwapRowHeaderNumber = false;
            this.dataGridZoneStatus.TabIndex = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.btnStatusActiveOutput);
            this.tabPage6.Controls.Add(this.btnStatusDeactiveOutput);
            this.tabPage6.Controls.Add(this.dataGridOutputStatus);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1058, 736);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Tag = "SP_OutputPage";
            this.tabPage6.Text = "Stato uscite";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // btnStatusActiveOutput
            // 
            this.btnStatusActiveOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStatusActiveOutput.Enabled = false;
            this.btnStatusActiveOutput.Location = new System.Drawing.Point(17, 638);
            this.btnStatusActiveOutput.Name = "btnStatusActiveOutput";
            this.btnStatusActiveOutput.Size = new System.Drawing.Size(184, 32);
            this.btnStatusActiveOutput.TabIndex = 3;
            this.btnStatusActiveOutput.Tag = "btnStatusActiveOutput";
            this.btnStatusActiveOutput.Text = "Attiva uscita";
            this.btnStatusActiveOutput.UseVisualStyleBackColor = true;
            this.btnStatusActiveOutput.Click += new System.EventHandler(this.btnStatusActiveOutput_Click);
            // 
            // btnStatusDeactiveOutput
            // 
            this.btnStatusDeactiveOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStatusDeactiveOutput.Enabled = false;
            this.btnStatusDeactiveOutput.Location = new System.Drawing.Point(17, 676);
            this.btnStatusDeactiveOutput.Name = "btnStatusDeactiveOutput";
            this.btnStatusDeactiveOutput.Size = new System.Drawing.Size(184, 32);
            this.btnStatusDeactiveOutput.TabIndex = 4;
            this.btnStatusDeactiveOutput.Tag = "btnStatusDeactiveOutput";
            this.btnStatusDeactiveOutput.Text = "Disattiva uscita";
            this.btnStatusDeactiveOutput.UseVisualStyleBackColor = true;
            this.btnStatusDeactiveOutput.Click += new System.EventHandler(this.btnStatusDeactiveOutput_Click);
            // 
            // dataGridOutputStatus
            // 
            this.dataGridOutputStatus.AllowUserToAddRows = false;
            this.dataGridOutputStatus.AllowUserToDeleteRows = false;
            this.dataGridOutputStatus.AllowUserToResizeRows = false;
            this.dataGridOutputStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridOutputStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridOutputStatus.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.dataGridOutputStatus.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridOutputStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridOutputStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridOutputStatus.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridOutputStatus.EnableRowHeaderNumber = true;
            this.dataGridOutputStatus.Location = new System.Drawing.Point(3, 3);
            this.dataGridOutputStatus.Name = "dataGridOutputStatus";
            this.dataGridOutputStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridOutputStatus.Size = new System.Drawing.Size(1052, 612);
            this.dataGridOutputStatus.SwapRowHeaderNumber = false;
            this.dataGridOutputStatus.TabIndex = 2;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridSirenStatus);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1058, 736);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Tag = "SP_SirenPage";
            this.tabPage3.Text = "Stato sirene radio";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridSirenStatus
            // 
            this.dataGridSirenStatus.AllowUserToAddRows = false;
            this.dataGridSirenStatus.AllowUserToDeleteRows = false;
            this.dataGridSirenStatus.AllowUserToResizeRows = false;
            this.dataGridSirenStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridSirenStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridSirenStatus.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.dataGridSirenStatus.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridSirenStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridSirenStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSirenStatus.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridSirenStatus.EnableRowHeaderNumber = true;
            this.dataGridSirenStatus.Location = new System.Drawing.Point(3, 3);
            this.dataGridSirenStatus.Name = "dataGridSirenStatus";
            this.dataGridSirenStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridSirenStatus.Size = new System.Drawing.Size(1052, 728);
            this.dataGridSirenStatus.SwapRowHeaderNumber = false;
            this.dataGridSirenStatus.TabIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dataGridRemoteKeypadStatus);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1058, 736);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Tag = "SP_RemoteKeypadPage";
            this.tabPage5.Text = "Stato telecomandi";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dataGridRemoteKeypadStatus
            // 
            this.dataGridRemoteKeypadStatus.AllowUserToAddRows = false;
            this.dataGridRemoteKeypadStatus.AllowUserToDeleteRows = false;
            this.dataGridRemoteKeypadStatus.AllowUserToResizeRows = false;
            this.dataGridRemoteKeypadStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridRemoteKeypadStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridRemoteKeypadStatus.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.dataGridRemoteKeypadStatus.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridRemoteKeypadStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridRemoteKeypadStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridRemoteKeypadStatus.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridRemoteKeypadStatus.EnableRowHeaderNumber = true;
            this.dataGridRemoteKeypadStatus.Location = new System.Drawing.Point(3, 4);
            this.dataGridRemoteKeypadStatus.Name = "dataGridRemoteKeypadStatus";
            this.dataGridRemoteKeypadStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridRemoteKeypadStatus.Size = new System.Drawing.Size(1052, 728);
            this.dataGridRemoteKeypadStatus.SwapRowHeaderNumber = false;
            this.dataGridRemoteKeypadStatus.TabIndex = 2;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridModuleStatus);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1058, 736);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Tag = "SP_ModulesPage";
            this.tabPage4.Text = "Stato moduli";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dataGridModuleStatus
            // 
            this.dataGridModuleStatus.AllowUserToAddRows = false;
            this.dataGridModuleStatus.AllowUserToDeleteRows = false;
            this.dataGridModuleStatus.AllowUserToResizeRows = false;
            this.dataGridModuleStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridModuleStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridModuleStatus.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.dataGridModuleStatus.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridModuleStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridModuleStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridModuleStatus.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridModuleStatus.EnableRowHeaderNumber = true;
            this.dataGridModuleStatus.Location = new System.Drawing.Point(3, 3);
            this.dataGridModuleStatus.Name = "dataGridModuleStatus";
            this.dataGridModuleStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridModuleStatus.Size = new System.Drawing.Size(1052, 728);
            this.dataGridModuleStatus.SwapRowHeaderNumber = false;
            this.dataGridModuleStatus.TabIndex = 1;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.dataGridControlDeviceStatus);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1058, 736);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Tag = "SP_ControlDevicePage";
            this.tabPage7.Text = "Stato organi di comando";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // dataGridControlDeviceStatus
            // 
            this.dataGridControlDeviceStatus.AllowUserToAddRows = false;
            this.dataGridControlDeviceStatus.AllowUserToDeleteRows = false;
            this.dataGridControlDeviceStatus.AllowUserToResizeRows = false;
            this.dataGridControlDeviceStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridControlDeviceStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridControlDeviceStatus.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.dataGridControlDeviceStatus.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridControlDeviceStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridControlDeviceStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridControlDeviceStatus.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridControlDeviceStatus.EnableRowHeaderNumber = true;
            this.dataGridControlDeviceStatus.Location = new System.Drawing.Point(3, 4);
            this.dataGridControlDeviceStatus.Name = "dataGridControlDeviceStatus";
            this.dataGridControlDeviceStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridControlDeviceStatus.Size = new System.Drawing.Size(1052, 728);
            this.dataGridControlDeviceStatus.SwapRowHeaderNumber = false;
            this.dataGridControlDeviceStatus.TabIndex = 1;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.dataGridDevice485Status);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(1058, 736);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Tag = "SP_Device485Page";
            this.tabPage10.Text = "Stato Dispositivi seriali";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // dataGridDevice485Status
            // 
            this.dataGridDevice485Status.AllowUserToAddRows = false;
            this.dataGridDevice485Status.AllowUserToDeleteRows = false;
            this.dataGridDevice485Status.AllowUserToResizeRows = false;
            this.dataGridDevice485Status.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridDevice485Status.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridDevice485Status.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.dataGridDevice485Status.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridDevice485Status.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridDevice485Status.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridDevice485Status.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridDevice485Status.EnableRowHeaderNumber = true;
            this.dataGridDevice485Status.Location = new System.Drawing.Point(3, 4);
            this.dataGridDevice485Status.Name = "dataGridDevice485Status";
            this.dataGridDevice485Status.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridDevice485Status.Size = new System.Drawing.Size(1052, 728);
            this.dataGridDevice485Status.SwapRowHeaderNumber = false;
            this.dataGridDevice485Status.TabIndex = 2;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.panel2);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(1058, 736);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Tag = "SP_ThermostatPage";
            this.tabPage8.Text = "Stato cronotermostato";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.ledStatusSystemBoilerAnomaly);
            this.panel2.Controls.Add(this.ledStatusEnvironmentTempSensorNoSupervision);
            this.panel2.Controls.Add(this.ledStatusEnvironmentTempSensorLowBattery);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1058, 736);
            this.panel2.TabIndex = 0;
            // 
            // ledStatusSystemBoilerAnomaly
            // 
            this.ledStatusSystemBoilerAnomaly.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusSystemBoilerAnomaly.Location = new System.Drawing.Point(41, 47);
            this.ledStatusSystemBoilerAnomaly.Name = "ledStatusSystemBoilerAnomaly";
            this.ledStatusSystemBoilerAnomaly.Size = new System.Drawing.Size(508, 16);
            this.ledStatusSystemBoilerAnomaly.TabIndex = 8;
            this.ledStatusSystemBoilerAnomaly.Tag = "ledStatusBoilerAnomaly";
            this.ledStatusSystemBoilerAnomaly.Text = "Anomalia caldaia";
            // 
            // ledStatusEnvironmentTempSensorNoSupervision
            // 
            this.ledStatusEnvironmentTempSensorNoSupervision.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusEnvironmentTempSensorNoSupervision.Location = new System.Drawing.Point(41, 101);
            this.ledStatusEnvironmentTempSensorNoSupervision.Name = "ledStatusEnvironmentTempSensorNoSupervision";
            this.ledStatusEnvironmentTempSensorNoSupervision.Size = new System.Drawing.Size(508, 16);
            this.ledStatusEnvironmentTempSensorNoSupervision.TabIndex = 7;
            this.ledStatusEnvironmentTempSensorNoSupervision.Tag = "ledStatusEnvironmentTempSensorNoSupervision";
            this.ledStatusEnvironmentTempSensorNoSupervision.Text = "Mancata supervisione sensore di temperatura ambiente";
            // 
            // ledStatusEnvironmentTempSensorLowBattery
            // 
            this.ledStatusEnvironmentTempSensorLowBattery.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledStatusEnvironmentTempSensorLowBattery.Location = new System.Drawing.Point(41, 74);
            this.ledStatusEnvironmentTempSensorLowBattery.Name = "ledStatusEnvironmentTempSensorLowBattery";
            this.ledStatusEnvironmentTempSensorLowBattery.Size = new System.Drawing.Size(508, 16);
            this.ledStatusEnvironmentTempSensorLowBattery.TabIndex = 6;
            this.ledStatusEnvironmentTempSensorLowBattery.Tag = "ledStatusEnvironmentTempSensorLowBattery";
            this.ledStatusEnvironmentTempSensorLowBattery.Text = "Batteria scarica sensore di temperatura ambiente";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.panel3);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(1058, 736);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Tag = "SP_AnalogValues";
            this.tabPage9.Text = "Valori analogici";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.device485AnalogValues1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1058, 736);
            this.panel3.TabIndex = 1;
            // 
            // device485AnalogValues1
            // 
            this.device485AnalogValues1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.device485AnalogValues1.DevicesManager = null;
            this.device485AnalogValues1.FirstPanelSerialZoneIndex = ((uint)(0u));
            this.device485AnalogValues1.Location = new System.Drawing.Point(0, 0);
            this.device485AnalogValues1.Margin = new System.Windows.Forms.Padding(0);
            this.device485AnalogValues1.Name = "device485AnalogValues1";
            this.device485AnalogValues1.PanelZoneCount = ((uint)(0u));
            this.device485AnalogValues1.Size = new System.Drawing.Size(618, 733);
            this.device485AnalogValues1.TabIndex = 0;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.panel4);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(1058, 736);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "NG-TRX";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.pnlRemoteStatisticsWarning);
            this.panel4.Controls.Add(this.btnDeleteStat);
            this.panel4.Controls.Add(this.groupBox5);
            this.panel4.Controls.Add(this.groupBox4);
            this.panel4.Controls.Add(this.lblChannelPrefer);
            this.panel4.Controls.Add(this.ledNGTRXRfInterference);
            this.panel4.Controls.Add(this.groupBox2);
            this.panel4.Controls.Add(this.pictureBox6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1052, 730);
            this.panel4.TabIndex = 0;
            // 
            // pnlRemoteStatisticsWarning
            // 
            this.pnlRemoteStatisticsWarning.Controls.Add(this.lblRemoteStatisticsWarning);
            this.pnlRemoteStatisticsWarning.Controls.Add(this.pictureBox1);
            this.pnlRemoteStatisticsWarning.Location = new System.Drawing.Point(50, 567);
            this.pnlRemoteStatisticsWarning.Name = "pnlRemoteStatisticsWarning";
            this.pnlRemoteStatisticsWarning.Size = new System.Drawing.Size(275, 88);
            this.pnlRemoteStatisticsWarning.TabIndex = 59;
            // 
            // lblRemoteStatisticsWarning
            // 
            this.lblRemoteStatisticsWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemoteStatisticsWarning.ForeColor = System.Drawing.Color.Navy;
            this.lblRemoteStatisticsWarning.Location = new System.Drawing.Point(67, 11);
            this.lblRemoteStatisticsWarning.Name = "lblRemoteStatisticsWarning";
            this.lblRemoteStatisticsWarning.Size = new System.Drawing.Size(190, 75);
            this.lblRemoteStatisticsWarning.TabIndex = 56;
            this.lblRemoteStatisticsWarning.Tag = "lblRemoteStatisticsWarning";
            this.lblRemoteStatisticsWarning.Text = "In caso di pacchetti ritrasmessi o persi il telecomando potrebbe essere stato azionato fuori portata.";
            this.lblRemoteStatisticsWarning.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(31, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // btnDeleteStat
            // 
            this.btnDeleteStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteStat.Location = new System.Drawing.Point(658, 471);
            this.btnDeleteStat.Name = "btnDeleteStat";
            this.btnDeleteStat.Size = new System.Drawing.Size(230, 39);
            this.btnDeleteStat.TabIndex = 49;
            this.btnDeleteStat.Tag = "btnDeleteStat";
            this.btnDeleteStat.Text = "Azzera tutte le statistiche";
            this.btnDeleteStat.UseVisualStyleBackColor = true;
            this.btnDeleteStat.Click += new System.EventHandler(this.btnDeleteStat_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnStatDetailPeripheral);
            this.groupBox5.Controls.Add(this.lblPacketSensorTotalNGTRX);
            this.groupBox5.Controls.Add(this.lblPacketSensorLossNGTRX);
            this.groupBox5.Controls.Add(this.btnStatDetailDeleteSensor);
            this.groupBox5.Controls.Add(this.lblPacketSensorRtxNGTRX);
            this.groupBox5.Controls.Add(this.btnStatDetailSensor);
            this.groupBox5.Location = new System.Drawing.Point(347, 317);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(275, 240);
            this.groupBox5.TabIndex = 58;
            this.groupBox5.TabStop = false;
            this.groupBox5.Tag = "SP_STATISTIC_SENSOR";
            this.groupBox5.Text = "Statistiche sensori e altri dispositivi";
            // 
            // btnStatDetailPeripheral
            // 
            this.btnStatDetailPeripheral.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnStatDetailPeripheral.Image = global::GalleRex.Browsers.Villeggio.Properties.Resources.details;
            this.btnStatDetailPeripheral.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStatDetailPeripheral.Location = new System.Drawing.Point(34, 160);
            this.btnStatDetailPeripheral.Name = "btnStatDetailPeripheral";
            this.btnStatDetailPeripheral.Size = new System.Drawing.Size(206, 27);
            this.btnStatDetailPeripheral.TabIndex = 57;
            this.btnStatDetailPeripheral.Tag = "btnStatDetailPeripheral";
            this.btnStatDetailPeripheral.Text = "Dettagli dispositivi";
            this.btnStatDetailPeripheral.UseVisualStyleBackColor = true;
            this.btnStatDetailPeripheral.Click += new System.EventHandler(this.btnStatDetailPeripheral_Click);
            // 
            // lblPacketSensorTotalNGTRX
            // 
            this.lblPacketSensorTotalNGTRX.AutoSize = true;
            this.lblPacketSensorTotalNGTRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPacketSensorTotalNGTRX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPacketSensorTotalNGTRX.Location = new System.Drawing.Point(31, 35);
            this.lblPacketSensorTotalNGTRX.Name = "lblPacketSensorTotalNGTRX";
            this.lblPacketSensorTotalNGTRX.Size = new System.Drawing.Size(113, 16);
            this.lblPacketSensorTotalNGTRX.TabIndex = 50;
            this.lblPacketSensorTotalNGTRX.Tag = "";
            this.lblPacketSensorTotalNGTRX.Text = "Pacchetti Totali: 0";
            this.lblPacketSensorTotalNGTRX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPacketSensorTotalNGTRX.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblPacketSensorLossNGTRX
            // 
            this.lblPacketSensorLossNGTRX.AutoSize = true;
            this.lblPacketSensorLossNGTRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPacketSensorLossNGTRX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPacketSensorLossNGTRX.Location = new System.Drawing.Point(31, 94);
            this.lblPacketSensorLossNGTRX.Name = "lblPacketSensorLossNGTRX";
            this.lblPacketSensorLossNGTRX.Size = new System.Drawing.Size(146, 16);
            this.lblPacketSensorLossNGTRX.TabIndex = 46;
            this.lblPacketSensorLossNGTRX.Tag = "";
            this.lblPacketSensorLossNGTRX.Text = "Pacchetti Persi: 0 ( 0% )";
            this.lblPacketSensorLossNGTRX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPacketSensorLossNGTRX.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnStatDetailDeleteSensor
            // 
            this.btnStatDetailDeleteSensor.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnStatDetailDeleteSensor.Location = new System.Drawing.Point(34, 193);
            this.btnStatDetailDeleteSensor.Name = "btnStatDetailDeleteSensor";
            this.btnStatDetailDeleteSensor.Size = new System.Drawing.Size(206, 27);
            this.btnStatDetailDeleteSensor.TabIndex = 56;
            this.btnStatDetailDeleteSensor.Tag = "btnStatDetailDeleteSensor";
            this.btnStatDetailDeleteSensor.Text = "Azzera statistiche sensori/dispositivi";
            this.btnStatDetailDeleteSensor.UseVisualStyleBackColor = true;
            this.btnStatDetailDeleteSensor.Click += new System.EventHandler(this.btnStatDetailDeleteSensor_Click);
            // 
            // lblPacketSensorRtxNGTRX
            // 
            this.lblPacketSensorRtxNGTRX.AutoSize = true;
            this.lblPacketSensorRtxNGTRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPacketSensorRtxNGTRX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPacketSensorRtxNGTRX.Location = new System.Drawing.Point(31, 65);
            this.lblPacketSensorRtxNGTRX.Name = "lblPacketSensorRtxNGTRX";
            this.lblPacketSensorRtxNGTRX.Size = new System.Drawing.Size(186, 16);
            this.lblPacketSensorRtxNGTRX.TabIndex = 47;
            this.lblPacketSensorRtxNGTRX.Tag = "";
            this.lblPacketSensorRtxNGTRX.Text = "Pacchetti Ritrasmessi: 0 ( 0% )";
            this.lblPacketSensorRtxNGTRX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPacketSensorRtxNGTRX.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnStatDetailSensor
            // 
            this.btnStatDetailSensor.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnStatDetailSensor.Image = global::GalleRex.Browsers.Villeggio.Properties.Resources.details;
            this.btnStatDetailSensor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStatDetailSensor.Location = new System.Drawing.Point(34, 127);
            this.btnStatDetailSensor.Name = "btnStatDetailSensor";
            this.btnStatDetailSensor.Size = new System.Drawing.Size(206, 27);
            this.btnStatDetailSensor.TabIndex = 54;
            this.btnStatDetailSensor.Tag = "btnStatDetailSensor";
            this.btnStatDetailSensor.Text = "Dettagli sensori";
            this.btnStatDetailSensor.UseVisualStyleBackColor = true;
            this.btnStatDetailSensor.Click += new System.EventHandler(this.btnStatDetailSensor_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblPacketRemoteTotalNGTRX);
            this.groupBox4.Controls.Add(this.lblPacketRemoteLossNGTRX);
            this.groupBox4.Controls.Add(this.btnStatDetailDeleteRemote);
            this.groupBox4.Controls.Add(this.lblPacketRemoteRtxNGTRX);
            this.groupBox4.Controls.Add(this.btnStatDetailRemote);
            this.groupBox4.Location = new System.Drawing.Point(50, 317);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(275, 240);
            this.groupBox4.TabIndex = 57;
            this.groupBox4.TabStop = false;
            this.groupBox4.Tag = "SP_STATISTIC_REMOTE";
            this.groupBox4.Text = "Statistiche telecomandi";
            // 
            // lblPacketRemoteTotalNGTRX
            // 
            this.lblPacketRemoteTotalNGTRX.AutoSize = true;
            this.lblPacketRemoteTotalNGTRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPacketRemoteTotalNGTRX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPacketRemoteTotalNGTRX.Location = new System.Drawing.Point(31, 35);
            this.lblPacketRemoteTotalNGTRX.Name = "lblPacketRemoteTotalNGTRX";
            this.lblPacketRemoteTotalNGTRX.Size = new System.Drawing.Size(113, 16);
            this.lblPacketRemoteTotalNGTRX.TabIndex = 50;
            this.lblPacketRemoteTotalNGTRX.Tag = "";
            this.lblPacketRemoteTotalNGTRX.Text = "Pacchetti Totali: 0";
            this.lblPacketRemoteTotalNGTRX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPacketRemoteTotalNGTRX.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblPacketRemoteLossNGTRX
            // 
            this.lblPacketRemoteLossNGTRX.AutoSize = true;
            this.lblPacketRemoteLossNGTRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPacketRemoteLossNGTRX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPacketRemoteLossNGTRX.Location = new System.Drawing.Point(31, 94);
            this.lblPacketRemoteLossNGTRX.Name = "lblPacketRemoteLossNGTRX";
            this.lblPacketRemoteLossNGTRX.Size = new System.Drawing.Size(146, 16);
            this.lblPacketRemoteLossNGTRX.TabIndex = 46;
            this.lblPacketRemoteLossNGTRX.Tag = "";
            this.lblPacketRemoteLossNGTRX.Text = "Pacchetti Persi: 0 ( 0% )";
            this.lblPacketRemoteLossNGTRX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPacketRemoteLossNGTRX.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnStatDetailDeleteRemote
            // 
            this.btnStatDetailDeleteRemote.Location = new System.Drawing.Point(35, 193);
            this.btnStatDetailDeleteRemote.Name = "btnStatDetailDeleteRemote";
            this.btnStatDetailDeleteRemote.Size = new System.Drawing.Size(206, 27);
            this.btnStatDetailDeleteRemote.TabIndex = 55;
            this.btnStatDetailDeleteRemote.Tag = "btnStatDetailDeleteRemote";
            this.btnStatDetailDeleteRemote.Text = "Azzera statistiche telecomandi";
            this.btnStatDetailDeleteRemote.UseVisualStyleBackColor = true;
            this.btnStatDetailDeleteRemote.Click += new System.EventHandler(this.btnStatDetailDeleteRemote_Click);
            // 
            // lblPacketRemoteRtxNGTRX
            // 
            this.lblPacketRemoteRtxNGTRX.AutoSize = true;
            this.lblPacketRemoteRtxNGTRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPacketRemoteRtxNGTRX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPacketRemoteRtxNGTRX.Location = new System.Drawing.Point(31, 65);
            this.lblPacketRemoteRtxNGTRX.Name = "lblPacketRemoteRtxNGTRX";
            this.lblPacketRemoteRtxNGTRX.Size = new System.Drawing.Size(186, 16);
            this.lblPacketRemoteRtxNGTRX.TabIndex = 47;
            this.lblPacketRemoteRtxNGTRX.Tag = "";
            this.lblPacketRemoteRtxNGTRX.Text = "Pacchetti Ritrasmessi: 0 ( 0% )";
            this.lblPacketRemoteRtxNGTRX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPacketRemoteRtxNGTRX.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnStatDetailRemote
            // 
            this.btnStatDetailRemote.Image = global::GalleRex.Browsers.Villeggio.Properties.Resources.details;
            this.btnStatDetailRemote.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStatDetailRemote.Location = new System.Drawing.Point(34, 127);
            this.btnStatDetailRemote.Name = "btnStatDetailRemote";
            this.btnStatDetailRemote.Size = new System.Drawing.Size(206, 27);
            this.btnStatDetailRemote.TabIndex = 48;
            this.btnStatDetailRemote.Tag = "btnStatDetailRemote";
            this.btnStatDetailRemote.Text = "Dettagli telecomandi";
            this.btnStatDetailRemote.UseVisualStyleBackColor = true;
            this.btnStatDetailRemote.Click += new System.EventHandler(this.btnStatDetailRemote_Click);
            // 
            // lblChannelPrefer
            // 
            this.lblChannelPrefer.AutoSize = true;
            this.lblChannelPrefer.Location = new System.Drawing.Point(47, 43);
            this.lblChannelPrefer.Name = "lblChannelPrefer";
            this.lblChannelPrefer.Size = new System.Drawing.Size(115, 13);
            this.lblChannelPrefer.TabIndex = 53;
            this.lblChannelPrefer.Text = "Canale preferenziale: 1";
            // 
            // ledNGTRXRfInterference
            // 
            this.ledNGTRXRfInterference.Color = GalleRex.Browsers.Forms.LedColor.Off;
            this.ledNGTRXRfInterference.Location = new System.Drawing.Point(50, 77);
            this.ledNGTRXRfInterference.Name = "ledNGTRXRfInterference";
            this.ledNGTRXRfInterference.Size = new System.Drawing.Size(247, 16);
            this.ledNGTRXRfInterference.TabIndex = 52;
            this.ledNGTRXRfInterference.Tag = "ledNGTRXRfInterference";
            this.ledNGTRXRfInterference.Text = "Interferenza Rf NG-TRX";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.signalRssiNGTRX2);
            this.groupBox2.Controls.Add(this.signalRssiNGTRX3);
            this.groupBox2.Controls.Add(this.signalRssiNGTRX1);
            this.groupBox2.Location = new System.Drawing.Point(50, 125);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(424, 176);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "NGTRXrssi";
            this.groupBox2.Text = "Segnale Radio NG-TRX";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(306, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 6;
            this.label3.Tag = "userRemoteChannel3";
            this.label3.Text = "Canale 3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(192, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 5;
            this.label2.Tag = "userRemoteChannel2";
            this.label2.Text = "Canale 2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(77, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 4;
            this.label1.Tag = "userRemoteChannel1";
            this.label1.Text = "Canale 1";
            // 
            // signalRssiNGTRX2
            // 
            this.signalRssiNGTRX2.BarBackColor = System.Drawing.Color.Silver;
            this.signalRssiNGTRX2.BarColor = System.Drawing.Color.LightGreen;
            this.signalRssiNGTRX2.Location = new System.Drawing.Point(179, 33);
            this.signalRssiNGTRX2.Margin = new System.Windows.Forms.Padding(0);
            this.signalRssiNGTRX2.Name = "signalRssiNGTRX2";
            this.signalRssiNGTRX2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.signalRssiNGTRX2.Size = new System.Drawing.Size(62, 106);
            this.signalRssiNGTRX2.TabIndex = 3;
            this.signalRssiNGTRX2.Value = 0;
            // 
            // signalRssiNGTRX3
            // 
            this.signalRssiNGTRX3.BarBackColor = System.Drawing.Color.Silver;
            this.signalRssiNGTRX3.BarColor = System.Drawing.Color.LightGreen;
            this.signalRssiNGTRX3.Location = new System.Drawing.Point(293, 33);
            this.signalRssiNGTRX3.Margin = new System.Windows.Forms.Padding(0);
            this.signalRssiNGTRX3.Name = "signalRssiNGTRX3";
            this.signalRssiNGTRX3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.signalRssiNGTRX3.Size = new System.Drawing.Size(62, 106);
            this.signalRssiNGTRX3.TabIndex = 2;
            this.signalRssiNGTRX3.Value = 0;
            // 
            // signalRssiNGTRX1
            // 
            this.signalRssiNGTRX1.BarBackColor = System.Drawing.Color.Silver;
            this.signalRssiNGTRX1.BarColor = System.Drawing.Color.LightGreen;
            this.signalRssiNGTRX1.Location = new System.Drawing.Point(65, 33);
            this.signalRssiNGTRX1.Margin = new System.Windows.Forms.Padding(0);
            this.signalRssiNGTRX1.Name = "signalRssiNGTRX1";
            this.signalRssiNGTRX1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.signalRssiNGTRX1.Size = new System.Drawing.Size(62, 106);
            this.signalRssiNGTRX1.TabIndex = 1;
            this.signalRssiNGTRX1.Value = 0;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox6.Image = global::GalleRex.Browsers.Villeggio.Properties.Resources.Logo_NGTRX;
            this.pictureBox6.Location = new System.Drawing.Point(901, 594);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(143, 128);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 60;
            this.pictureBox6.TabStop = false;
            // 
            // groupStatusTemperature
            // 
            this.groupStatusTemperature.Controls.Add(this.lblStatusTemperature);
            this.groupStatusTemperature.Location = new System.Drawing.Point(24, 10);
            this.groupStatusTemperature.Name = "groupStatusTemperature";
            this.groupStatusTemperature.Size = new System.Drawing.Size(103, 67);
            this.groupStatusTemperature.TabIndex = 15;
            this.groupStatusTemperature.TabStop = false;
            this.groupStatusTemperature.Tag = "groupStatusTemperature";
            this.groupStatusTemperature.Text = "Temperatura";
            // 
            // lblStatusTemperature
            // 
            this.lblStatusTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusTemperature.Location = new System.Drawing.Point(6, 21);
            this.lblStatusTemperature.Name = "lblStatusTemperature";
            this.lblStatusTemperature.Size = new System.Drawing.Size(91, 36);
            this.lblStatusTemperature.TabIndex = 8;
            this.lblStatusTemperature.Text = "--°C";
            this.lblStatusTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatusTemperature.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnReadStatus
            // 
            this.btnReadStatus.Location = new System.Drawing.Point(777, 44);
            this.btnReadStatus.Name = "btnReadStatus";
            this.btnReadStatus.Size = new System.Drawing.Size(184, 33);
            this.btnReadStatus.TabIndex = 16;
            this.btnReadStatus.Tag = "btnReadStatus";
            this.btnReadStatus.Text = "Leggi stato";
            this.btnReadStatus.UseVisualStyleBackColor = true;
            this.btnReadStatus.Visible = false;
            this.btnReadStatus.Click += new System.EventHandler(this.btnReadStatus_Click);
            // 
            // groupStatusGsmBalance
            // 
            this.groupStatusGsmBalance.Controls.Add(this.lblStatusGsmBalance);
            this.groupStatusGsmBalance.Location = new System.Drawing.Point(150, 10);
            this.groupStatusGsmBalance.Name = "groupStatusGsmBalance";
            this.groupStatusGsmBalance.Size = new System.Drawing.Size(141, 67);
            this.groupStatusGsmBalance.TabIndex = 16;
            this.groupStatusGsmBalance.TabStop = false;
            this.groupStatusGsmBalance.Tag = "groupStatusGsmBalance";
            this.groupStatusGsmBalance.Text = "Credito GSM";
            // 
            // lblStatusGsmBalance
            // 
            this.lblStatusGsmBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusGsmBalance.Location = new System.Drawing.Point(7, 21);
            this.lblStatusGsmBalance.Name = "lblStatusGsmBalance";
            this.lblStatusGsmBalance.Size = new System.Drawing.Size(127, 36);
            this.lblStatusGsmBalance.TabIndex = 9;
            this.lblStatusGsmBalance.Text = "?";
            this.lblStatusGsmBalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatusGsmBalance.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // groupStatusGsmSignal
            // 
            this.groupStatusGsmSignal.Controls.Add(this.signalStrengthStatusGsmLevel);
            this.groupStatusGsmSignal.Location = new System.Drawing.Point(314, 10);
            this.groupStatusGsmSignal.Name = "groupStatusGsmSignal";
            this.groupStatusGsmSignal.Size = new System.Drawing.Size(117, 67);
            this.groupStatusGsmSignal.TabIndex = 17;
            this.groupStatusGsmSignal.TabStop = false;
            this.groupStatusGsmSignal.Tag = "groupStatusGsmSignal";
            this.groupStatusGsmSignal.Text = "Segnale GSM";
            // 
            // signalStrengthStatusGsmLevel
            // 
            this.signalStrengthStatusGsmLevel.BackgroundStyle = GalleRex.Browsers.Villeggio.Pages.CustomControls.SignalStrengthBackgroundStyle.Normal;
            this.signalStrengthStatusGsmLevel.BarLayout = GalleRex.Browsers.Villeggio.Pages.CustomControls.SignalStrengthLayout.LeftToRight;
            this.signalStrengthStatusGsmLevel.BarSpacing = 2;
            this.signalStrengthStatusGsmLevel.BarStepSize = 20;
            this.signalStrengthStatusGsmLevel.CenterGradientColor = System.Drawing.Color.WhiteSmoke;
            this.signalStrengthStatusGsmLevel.EmptyBarColor = System.Drawing.Color.Gray;
            this.signalStrengthStatusGsmLevel.GoodSignalColor = System.Drawing.Color.Green;
            this.signalStrengthStatusGsmLevel.GoodSignalThreshold = 1.5F;
            this.signalStrengthStatusGsmLevel.Location = new System.Drawing.Point(31, 17);
            this.signalStrengthStatusGsmLevel.MaximumValue = 5F;
            this.signalStrengthStatusGsmLevel.MinimumValue = 0F;
            this.signalStrengthStatusGsmLevel.Name = "signalStrengthStatusGsmLevel";
            this.signalStrengthStatusGsmLevel.NoSignalColor = System.Drawing.Color.Gray;
            this.signalStrengthStatusGsmLevel.NoSignalThreshold = 0.5F;
            this.signalStrengthStatusGsmLevel.NumberOfBars = 4;
            this.signalStrengthStatusGsmLevel.PoorSignalColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.signalStrengthStatusGsmLevel.PoorSignalThreshold = 0.5F;
            this.signalStrengthStatusGsmLevel.Size = new System.Drawing.Size(59, 42);
            this.signalStrengthStatusGsmLevel.SmallBarHeight = 10;
            this.signalStrengthStatusGsmLevel.UseSolidBars = false;
            this.signalStrengthStatusGsmLevel.Value = 0F;
            this.signalStrengthStatusGsmLevel.WeakSignalColor = System.Drawing.Color.Red;
            this.signalStrengthStatusGsmLevel.WeakSignalThreshold = 0.5F;
            this.signalStrengthStatusGsmLevel.XColor = System.Drawing.Color.Red;
            this.signalStrengthStatusGsmLevel.XIfNoSignal = true;
            this.signalStrengthStatusGsmLevel.XWidth = 2F;
            // 
            // lblSensoroneStatusWarning
            // 
            this.lblSensoroneStatusWarning.ForeColor = System.Drawing.Color.Crimson;
            this.lblSensoroneStatusWarning.Location = new System.Drawing.Point(774, 10);
            this.lblSensoroneStatusWarning.Name = "lblSensoroneStatusWarning";
            this.lblSensoroneStatusWarning.Size = new System.Drawing.Size(275, 30);
            this.lblSensoroneStatusWarning.TabIndex = 18;
            this.lblSensoroneStatusWarning.Tag = "SensoroneStatusWarning";
            this.lblSensoroneStatusWarning.Text = "ATTENZIONE!! Durante il Tres Test lo stato deve essere aggiornato manualmente.";
            this.lblSensoroneStatusWarning.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.signalRssiRadioLevel);
            this.groupBox1.Location = new System.Drawing.Point(594, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(117, 74);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "groupStatusRssiSignal";
            this.groupBox1.Text = "Segnale Radio";
            // 
            // signalRssiRadioLevel
            // 
            this.signalRssiRadioLevel.BarBackColor = System.Drawing.Color.Silver;
            this.signalRssiRadioLevel.BarColor = System.Drawing.Color.LightGreen;
            this.signalRssiRadioLevel.Location = new System.Drawing.Point(27, 21);
            this.signalRssiRadioLevel.Margin = new System.Windows.Forms.Padding(0);
            this.signalRssiRadioLevel.Name = "signalRssiRadioLevel";
            this.signalRssiRadioLevel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.signalRssiRadioLevel.Size = new System.Drawing.Size(62, 50);
            this.signalRssiRadioLevel.TabIndex = 0;
            this.signalRssiRadioLevel.Value = 0;
            // 
            // groupStatusWiFiSignal
            // 
            this.groupStatusWiFiSignal.Controls.Add(this.signalStrengthStatusWiFiLevel);
            this.groupStatusWiFiSignal.Location = new System.Drawing.Point(454, 10);
            this.groupStatusWiFiSignal.Name = "groupStatusWiFiSignal";
            this.groupStatusWiFiSignal.Size = new System.Drawing.Size(117, 67);
            this.groupStatusWiFiSignal.TabIndex = 18;
            this.groupStatusWiFiSignal.TabStop = false;
            this.groupStatusWiFiSignal.Tag = "groupStatusWiFiSignal";
            this.groupStatusWiFiSignal.Text = "Segnale WiFi";
            // 
            // signalStrengthStatusWiFiLevel
            // 
            this.signalStrengthStatusWiFiLevel.BackgroundStyle = GalleRex.Browsers.Villeggio.Pages.CustomControls.SignalStrengthBackgroundStyle.Normal;
            this.signalStrengthStatusWiFiLevel.BarLayout = GalleRex.Browsers.Villeggio.Pages.CustomControls.SignalStrengthLayout.LeftToRight;
            this.signalStrengthStatusWiFiLevel.BarSpacing = 2;
            this.signalStrengthStatusWiFiLevel.BarStepSize = 20;
            this.signalStrengthStatusWiFiLevel.CenterGradientColor = System.Drawing.Color.WhiteSmoke;
            this.signalStrengthStatusWiFiLevel.EmptyBarColor = System.Drawing.Color.Gray;
            this.signalStrengthStatusWiFiLevel.GoodSignalColor = System.Drawing.Color.Green;
            this.signalStrengthStatusWiFiLevel.GoodSignalThreshold = 2F;
            this.signalStrengthStatusWiFiLevel.Location = new System.Drawing.Point(31, 17);
            this.signalStrengthStatusWiFiLevel.MaximumValue = 5F;
            this.signalStrengthStatusWiFiLevel.MinimumValue = 0F;
            this.signalStrengthStatusWiFiLevel.Name = "signalStrengthStatusWiFiLevel";
            this.signalStrengthStatusWiFiLevel.NoSignalColor = System.Drawing.Color.Gray;
            this.signalStrengthStatusWiFiLevel.NoSignalThreshold = 0F;
            this.signalStrengthStatusWiFiLevel.NumberOfBars = 4;
            this.signalStrengthStatusWiFiLevel.PoorSignalColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.signalStrengthStatusWiFiLevel.PoorSignalThreshold = 0.2F;
            this.signalStrengthStatusWiFiLevel.Size = new System.Drawing.Size(59, 42);
            this.signalStrengthStatusWiFiLevel.SmallBarHeight = 10;
            this.signalStrengthStatusWiFiLevel.UseSolidBars = false;
            this.signalStrengthStatusWiFiLevel.Value = 0F;
            this.signalStrengthStatusWiFiLevel.WeakSignalColor = System.Drawing.Color.Red;
            this.signalStrengthStatusWiFiLevel.WeakSignalThreshold = 2F;
            this.signalStrengthStatusWiFiLevel.XColor = System.Drawing.Color.Red;
            this.signalStrengthStatusWiFiLevel.XIfNoSignal = true;
            this.signalStrengthStatusWiFiLevel.XWidth = 2F;
            // 
            // StatusPage
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.groupStatusWiFiSignal);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblSensoroneStatusWarning);
            this.Controls.Add(this.groupStatusGsmSignal);
            this.Controls.Add(this.groupStatusGsmBalance);
            this.Controls.Add(this.btnReadStatus);
            this.Controls.Add(this.groupStatusTemperature);
            this.Controls.Add(this.tabControl1);
            this.Name = "StatusPage";
            this.Size = new System.Drawing.Size(1072, 853);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAreaStatus)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupStatusAreaStatus.ResumeLayout(false);
            this.groupStatusAreaAnomalies.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridZoneStatus)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridOutputStatus)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSirenStatus)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRemoteKeypadStatus)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridModuleStatus)).EndInit();
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridControlDeviceStatus)).EndInit();
            this.tabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDevice485Status)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnlRemoteStatisticsWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.groupStatusTemperature.ResumeLayout(false);
            this.groupStatusGsmBalance.ResumeLayout(false);
            this.groupStatusGsmSignal.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupStatusWiFiSignal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private GalleRex.Forms.DataGridViewModule dataGridAreaStatus;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private GalleRex.Forms.DataGridViewModule dataGridSirenStatus;
        private GalleRex.Forms.DataGridViewModule dataGridZoneStatus;
        private System.Windows.Forms.GroupBox groupStatusAreaAnomalies;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusAreaPowerFailure;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusAreaLowBattery;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusAreaGSMAnomaly;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusAreaSystemTamper;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusAreaPSTNAnomaly;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusInputInOutputPathAlarm;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusInputNotInOutputPathAlarm;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusInputTamper;
        private System.Windows.Forms.GroupBox groupStatusAreaStatus;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusDeviceAnomaly;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusKeypadAnomaly;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusZoneAnomaly;
        private System.Windows.Forms.Button btnStatusDisarm;
        private System.Windows.Forms.Button btnStatusArm;
        private System.Windows.Forms.Button btnStatusSelectAll;
        private System.Windows.Forms.Button btnStatusExcludeZone;
        private System.Windows.Forms.Button btnStatusIncludeZone;
        private System.Windows.Forms.GroupBox groupStatusTemperature;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusOutputTime;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusInputTime;
        private System.Windows.Forms.TabPage tabPage4;
        private GalleRex.Forms.DataGridViewModule dataGridModuleStatus;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusAreaModuleAnomaly;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusAreaCommunicationFailed;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusAreaKeypadAntiscramble;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusAreaRfInterference;
        private System.Windows.Forms.Button btnReadStatus;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusPlantTest;
        private System.Windows.Forms.TabPage tabPage5;
        private GalleRex.Forms.DataGridViewModule dataGridRemoteKeypadStatus;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusSimBalanceAnomaly;
        private System.Windows.Forms.GroupBox groupStatusGsmBalance;
        private GalleRex.Browsers.Villeggio.Pages.CustomControls.SignalStrength signalStrengthStatusGsmLevel;
        private System.Windows.Forms.GroupBox groupStatusGsmSignal;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Button btnStatusActiveOutput;
        private System.Windows.Forms.Button btnStatusDeactiveOutput;
        private GalleRex.Forms.DataGridViewModule dataGridOutputStatus;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusBoilerAnomaly;
        private System.Windows.Forms.TabPage tabPage7;
        private GalleRex.Forms.DataGridViewModule dataGridControlDeviceStatus;
        private System.Windows.Forms.Button btnStatusArmMaxSecurity;
        private System.Windows.Forms.Button btnStatusDisarmMaxSecurity;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusGpsAnomaly;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.Panel panel2;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusEnvironmentTempSensorLowBattery;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusEnvironmentTempSensorNoSupervision;
        private GalleRex.Browsers.Forms.LedLabelControl ledStatusSystemBoilerAnomaly;
        private System.Windows.Forms.Label lblSensoroneStatusWarning;
        private System.Windows.Forms.TabPage tabPage9;
        private GalleRex.Browsers.Forms.Device485Management.Device485AnalogValues device485AnalogValues1;
        private System.Windows.Forms.GroupBox groupBox1;
        private GalleRex.Browsers.Villeggio.Pages.CustomControls.SignalStrengthBar signalRssiRadioLevel;
        private System.Windows.Forms.TabPage tabPage10;
        private GalleRex.Forms.DataGridViewModule dataGridDevice485Status;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.Panel panel4;
        private GalleRex.Browsers.Villeggio.Pages.CustomControls.SignalStrengthBar signalRssiNGTRX2;
        private GalleRex.Browsers.Villeggio.Pages.CustomControls.SignalStrengthBar signalRssiNGTRX3;
        private GalleRex.Browsers.Villeggio.Pages.CustomControls.SignalStrengthBar signalRssiNGTRX1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private GalleRex.Browsers.Forms.SmoothLabel lblStatusTemperature;
        private GalleRex.Browsers.Forms.SmoothLabel lblStatusGsmBalance;
        private GalleRex.Browsers.Forms.SmoothLabel lblPacketRemoteTotalNGTRX;
        private System.Windows.Forms.Button btnDeleteStat;
        private System.Windows.Forms.Button btnStatDetailRemote;
        private GalleRex.Browsers.Forms.SmoothLabel lblPacketRemoteRtxNGTRX;
        private GalleRex.Browsers.Forms.SmoothLabel lblPacketRemoteLossNGTRX;
        private GalleRex.Browsers.Forms.LedLabelControl ledNGTRXRfInterference;
        private System.Windows.Forms.Label lblChannelPrefer;
        private System.Windows.Forms.GroupBox groupStatusWiFiSignal;
        private GalleRex.Browsers.Villeggio.Pages.CustomControls.SignalStrength signalStrengthStatusWiFiLevel;
        private System.Windows.Forms.Button btnStatDetailSensor;
        private System.Windows.Forms.Button btnStatDetailDeleteSensor;
        private System.Windows.Forms.Button btnStatDetailDeleteRemote;
        private System.Windows.Forms.GroupBox groupBox5;
        private GalleRex.Browsers.Forms.SmoothLabel lblPacketSensorTotalNGTRX;
        private GalleRex.Browsers.Forms.SmoothLabel lblPacketSensorLossNGTRX;
        private GalleRex.Browsers.Forms.SmoothLabel lblPacketSensorRtxNGTRX;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel pnlRemoteStatisticsWarning;
        private System.Windows.Forms.PictureBox pictureBox1;
        private GalleRex.Browsers.Forms.SmoothLabel lblRemoteStatisticsWarning;
        private System.Windows.Forms.Button btnStatDetailPeripheral;
        private System.Windows.Forms.PictureBox pictureBox6;

        private GalleRex.Browsers.Villeggio.Bindings.StatusPropertiesBindingSource _sourceStatusProperties;
        private GalleRex.Browsers.Villeggio.Bindings.StatusAreaListBindingSource _sourceAreaList;
        private GalleRex.Browsers.Villeggio.Bindings.StatusZoneListBindingSource _sourceZoneList;
        private GalleRex.Browsers.Villeggio.Bindings.StatusOutputListBindingSource _sourceOutputList;
        private GalleRex.Browsers.Villeggio.Bindings.StatusSirenListBindingSource _sourceSirenList;
        private GalleRex.Browsers.Villeggio.Bindings.StatusRemoteKeypadListBindingSource _sourceRemoteKeypadList;
        private GalleRex.Browsers.Villeggio.Bindings.StatusModulesListBindingSource _sourceModuleList;
        private GalleRex.Browsers.Villeggio.Bindings.StatusControlDeviceListBindingSource _sourceControlDevice;
        private GalleRex.Browsers.Villeggio.Bindings.StatusDevice485ListBindingSource _sourceDevice485;
        private int _sectorPerArea;
        private GalleRex.Browsers.Forms.NGTRXStatisticsForm _formStat;
        private bool _statDetailSensorFormRequired;
        private bool _isSetupReading;
    }
}
