namespace GalleRex.Browsers.Villeggio
{
    public partial class UserPage
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Liberare le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtUserName = new GalleRex.Localization.Controls.ExtendedTextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.groupUserFlag = new System.Windows.Forms.GroupBox();
            this.chkUserEnableMaxSecurity = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.chkUserSimplyArm = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.chkUserEnableAuthManagement = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.chkUserDenyDisarmAuth = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.chkUserDenyArmAuth = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.chkUserNoSms = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.chkUserMaintenance = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.chkUserEnablePart = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.chkUserEnablePit = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.chkUserEnableCode = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.lblUserPit = new System.Windows.Forms.Label();
            this.groupUserPit = new System.Windows.Forms.GroupBox();
            this.lblUserRfVersionNGTRX = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.lblUserRfModelNGTRX = new GalleRex.Browsers.Forms.SmoothLabel(this.components);
            this.btnUserPit = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblUserWarnSetSector = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnUserClearNotActive = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblUserHelpSetSector = new System.Windows.Forms.Label();
            this.btnUserCodeMod = new System.Windows.Forms.Button();
            this.btnUserCodeDel = new System.Windows.Forms.Button();
            this.groupUserCode = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbRadioZones = new System.Windows.Forms.GroupBox();
            this.lbRadioZones = new System.Windows.Forms.ListBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblRemoteActionInfo = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlInformationNGTRX = new System.Windows.Forms.Panel();
            this.lblInformationTxBoostNGTRX = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkTxBoostNGTRX = new GalleRex.Localization.Controls.ExtendedCheckBox();
            this.lblUserRemoteBuzzer = new System.Windows.Forms.Label();
            this.cmbRfBuzzerNGTRX = new GalleRex.Localization.Controls.ExtendedComboBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.tbDeviceSetupNGTRX = new System.Windows.Forms.TextBox();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupUserFlag.SuspendLayout();
            this.groupUserPit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupUserCode.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbRadioZones.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlInformationNGTRX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Size = new System.Drawing.Size(883, 804);
            this.splitContainer.SplitterDistance = 350;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabPage4);
            this.tabControl.Controls.Add(this.tabPage5);
            this.tabControl.Size = new System.Drawing.Size(883, 450);
            this.tabControl.Controls.SetChildIndex(this.tabPage5, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPage4, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPage3, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPage2, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPage1, 0);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Size = new System.Drawing.Size(875, 424);
            this.tabPage1.Tag = "userTabPage1";
            this.tabPage1.Text = "Codici e opzioni";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(151, 22);
            this.txtUserName.MaxLength = 16;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(124, 20);
            this.txtUserName.TabIndex = 0;
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(32, 26);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(113, 16);
            this.lblUserName.TabIndex = 1;
            this.lblUserName.Tag = "lblUserName";
            this.lblUserName.Text = "Nome";
            // 
            // groupUserFlag
            // 
            this.groupUserFlag.Controls.Add(this.chkUserEnableMaxSecurity);
            this.groupUserFlag.Controls.Add(this.chkUserSimplyArm);
            this.groupUserFlag.Controls.Add(this.chkUserEnableAuthManagement);
            this.groupUserFlag.Controls.Add(this.chkUserDenyDisarmAuth);
            this.groupUserFlag.Controls.Add(this.chkUserDenyArmAuth);
            this.groupUserFlag.Controls.Add(this.chkUserNoSms);
            this.groupUserFlag.Controls.Add(this.chkUserMaintenance);
            this.groupUserFlag.Controls.Add(this.chkUserEnablePart);
            this.groupUserFlag.Location = new System.Drawing.Point(35, 203);
            this.groupUserFlag.Name = "groupUserFlag";
            this.groupUserFlag.Size = new System.Drawing.Size(570, 215);
            this.groupUserFlag.TabIndex = 2;
            this.groupUserFlag.TabStop = false;
            this.groupUserFlag.Tag = "groupUserFlag";
            this.groupUserFlag.Text = "Opzioni utente";
            // 
            // chkUserEnableMaxSecurity
            // 
            this.chkUserEnableMaxSecurity.Location = new System.Drawing.Point(288, 161);
            this.chkUserEnableMaxSecurity.Name = "chkUserEnableMaxSecurity";
            this.chkUserEnableMaxSecurity.Size = new System.Drawing.Size(259, 38);
            this.chkUserEnableMaxSecurity.TabIndex = 7;
            this.chkUserEnableMaxSecurity.Tag = "chkUserEnableMaxSecurity";
            this.chkUserEnableMaxSecurity.Text = "Abilita massima sicurezza";
            this.chkUserEnableMaxSecurity.UseVisualStyleBackColor = true;
            // 
            // chkUserSimplyArm
            // 
            this.chkUserSimplyArm.Location = new System.Drawing.Point(288, 117);
            this.chkUserSimplyArm.Name = "chkUserSimplyArm";
            this.chkUserSimplyArm.Size = new System.Drawing.Size(259, 38);
            this.chkUserSimplyArm.TabIndex = 6;
            this.chkUserSimplyArm.Tag = "chkUserSimplyArm";
            this.chkUserSimplyArm.Text = "Inserimento semplificato per telecomando 6 tasti";
            this.chkUserSimplyArm.UseVisualStyleBackColor = true;
            // 
            // chkUserEnableAuthManagement
            // 
            this.chkUserEnableAuthManagement.Location = new System.Drawing.Point(31, 161);
            this.chkUserEnableAuthManagement.Name = "chkUserEnableAuthManagement";
            this.chkUserEnableAuthManagement.Size = new System.Drawing.Size(242, 38);
            this.chkUserEnableAuthManagement.TabIndex = 5;
            this.chkUserEnableAuthManagement.Tag = "chkUserEnableAuthManagement";
            this.chkUserEnableAuthManagement.Text = "Abilita gestione autorizzazione utenti";
            this.chkUserEnableAuthManagement.UseVisualStyleBackColor = true;
            // 
            // chkUserDenyDisarmAuth
            // 
            this.chkUserDenyDisarmAuth.Location = new System.Drawing.Point(288, 73);
            this.chkUserDenyDisarmAuth.Name = "chkUserDenyDisarmAuth";
            this.chkUserDenyDisarmAuth.Size = new System.Drawing.Size(259, 38);
            this.chkUserDenyDisarmAuth.TabIndex = 4;
            this.chkUserDenyDisarmAuth.Tag = "chkUserDenyDisarmAuth";
            this.chkUserDenyDisarmAuth.Text = "Nega autorizzazione al disinserimento";
            this.chkUserDenyDisarmAuth.UseVisualStyleBackColor = true;
            // 
            // chkUserDenyArmAuth
            // 
            this.chkUserDenyArmAuth.Location = new System.Drawing.Point(288, 29);
            this.chkUserDenyArmAuth.Name = "chkUserDenyArmAuth";
            this.chkUserDenyArmAuth.Size = new System.Drawing.Size(259, 38);
            this.chkUserDenyArmAuth.TabIndex = 3;
            this.chkUserDenyArmAuth.Tag = "chkUserDenyArmAuth";
            this.chkUserDenyArmAuth.Text = "Nega autorizzazione all\'inserimento";
            this.chkUserDenyArmAuth.UseVisualStyleBackColor = true;
            // 
            // chkUserNoSms
            // 
            this.chkUserNoSms.Location = new System.Drawing.Point(31, 73);
            this.chkUserNoSms.Name = "chkUserNoSms";
            this.chkUserNoSms.Size = new System.Drawing.Size(242, 38);
            this.chkUserNoSms.TabIndex = 1;
            this.chkUserNoSms.Tag = "chkUserNoSms";
            this.chkUserNoSms.Text = "No fonia/SMS per inserimento/disinserimento";
            this.chkUserNoSms.UseVisualStyleBackColor = true;
            // 
            // chkUserMaintenance
            // 
            this.chkUserMaintenance.Location = new System.Drawing.Point(31, 29);
            this.chkUserMaintenance.Name = "chkUserMaintenance";
            this.chkUserMaintenance.Size = new System.Drawing.Size(242, 38);
            this.chkUserMaintenance.TabIndex = 0;
            this.chkUserMaintenance.Tag = "chkUserMaintenance";
            this.chkUserMaintenance.Text = "Piccola manutenzione";
            this.chkUserMaintenance.UseVisualStyleBackColor = true;
            // 
            // chkUserEnablePart
            // 
            this.chkUserEnablePart.Location = new System.Drawing.Point(31, 117);
            this.chkUserEnablePart.Name = "chkUserEnablePart";
            this.chkUserEnablePart.Size = new System.Drawing.Size(242, 38);
            this.chkUserEnablePart.TabIndex = 2;
            this.chkUserEnablePart.Tag = "chkUserEnablePart";
            this.chkUserEnablePart.Text = "Abilita parzializzazione da Chiave di prossimità";
            this.chkUserEnablePart.UseVisualStyleBackColor = true;
            // 
            // chkUserEnablePit
            // 
            this.chkUserEnablePit.Location = new System.Drawing.Point(20, 59);
            this.chkUserEnablePit.Name = "chkUserEnablePit";
            this.chkUserEnablePit.Size = new System.Drawing.Size(161, 19);
            this.chkUserEnablePit.TabIndex = 0;
            this.chkUserEnablePit.Tag = "chkUserEnablePit";
            this.chkUserEnablePit.Text = "Abilita codice auto appreso";
            this.chkUserEnablePit.UseVisualStyleBackColor = true;
            // 
            // chkUserEnableCode
            // 
            this.chkUserEnableCode.Location = new System.Drawing.Point(23, 90);
            this.chkUserEnableCode.Name = "chkUserEnableCode";
            this.chkUserEnableCode.Size = new System.Drawing.Size(211, 38);
            this.chkUserEnableCode.TabIndex = 2;
            this.chkUserEnableCode.Tag = "chkUserEnableCode";
            this.chkUserEnableCode.Text = "Abilita codice da tastiera e telecontrollo SMS";
            this.chkUserEnableCode.UseVisualStyleBackColor = true;
            // 
            // lblUserPit
            // 
            this.lblUserPit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUserPit.Location = new System.Drawing.Point(20, 26);
            this.lblUserPit.Name = "lblUserPit";
            this.lblUserPit.Size = new System.Drawing.Size(161, 20);
            this.lblUserPit.TabIndex = 21;
            this.lblUserPit.Tag = "";
            this.lblUserPit.Text = "Non appreso";
            this.lblUserPit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupUserPit
            // 
            this.groupUserPit.Controls.Add(this.lblUserRfVersionNGTRX);
            this.groupUserPit.Controls.Add(this.pictureBox8);
            this.groupUserPit.Controls.Add(this.lblUserRfModelNGTRX);
            this.groupUserPit.Controls.Add(this.chkUserEnablePit);
            this.groupUserPit.Controls.Add(this.btnUserPit);
            this.groupUserPit.Controls.Add(this.lblUserPit);
            this.groupUserPit.Location = new System.Drawing.Point(292, 51);
            this.groupUserPit.Name = "groupUserPit";
            this.groupUserPit.Size = new System.Drawing.Size(313, 135);
            this.groupUserPit.TabIndex = 3;
            this.groupUserPit.TabStop = false;
            this.groupUserPit.Tag = "groupUserPit";
            this.groupUserPit.Text = "Codice Chiave di prossimità/Telecomando";
            // 
            // lblUserRfVersionNGTRX
            // 
            this.lblUserRfVersionNGTRX.BackColor = System.Drawing.Color.White;
            this.lblUserRfVersionNGTRX.ForeColor = System.Drawing.Color.Teal;
            this.lblUserRfVersionNGTRX.Location = new System.Drawing.Point(217, 50);
            this.lblUserRfVersionNGTRX.Name = "lblUserRfVersionNGTRX";
            this.lblUserRfVersionNGTRX.Size = new System.Drawing.Size(64, 16);
            this.lblUserRfVersionNGTRX.TabIndex = 23;
            this.lblUserRfVersionNGTRX.Text = "ver. 0.00";
            this.lblUserRfVersionNGTRX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUserRfVersionNGTRX.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox8.Image = global::GalleRex.Browsers.Villeggio.Properties.Resources.Logo_NGTRX;
            this.pictureBox8.Location = new System.Drawing.Point(224, 72);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(50, 44);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 25;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Visible = false;
            // 
            // lblUserRfModelNGTRX
            // 
            this.lblUserRfModelNGTRX.BackColor = System.Drawing.Color.White;
            this.lblUserRfModelNGTRX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserRfModelNGTRX.ForeColor = System.Drawing.Color.Teal;
            this.lblUserRfModelNGTRX.Location = new System.Drawing.Point(192, 34);
            this.lblUserRfModelNGTRX.Name = "lblUserRfModelNGTRX";
            this.lblUserRfModelNGTRX.Size = new System.Drawing.Size(115, 16);
            this.lblUserRfModelNGTRX.TabIndex = 24;
            this.lblUserRfModelNGTRX.Text = "Atlante NG-TRX";
            this.lblUserRfModelNGTRX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUserRfModelNGTRX.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnUserPit
            // 
            this.btnUserPit.Location = new System.Drawing.Point(20, 91);
            this.btnUserPit.Name = "btnUserPit";
            this.btnUserPit.Size = new System.Drawing.Size(161, 26);
            this.btnUserPit.TabIndex = 1;
            this.btnUserPit.Tag = "btnUserPit";
            this.btnUserPit.Text = "Cancella codice appreso";
            this.btnUserPit.UseVisualStyleBackColor = true;
            this.btnUserPit.Click += new System.EventHandler(this.btnUserPit_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(598, 174);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "userTabPage2";
            this.tabPage2.Text = "Aree";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.lblUserWarnSetSector);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.btnUserClearNotActive);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.lblUserHelpSetSector);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(598, 174);
            this.panel2.TabIndex = 9;
            // 
            // lblUserWarnSetSector
            // 
            this.lblUserWarnSetSector.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUserWarnSetSector.Location = new System.Drawing.Point(104, 97);
            this.lblUserWarnSetSector.Name = "lblUserWarnSetSector";
            this.lblUserWarnSetSector.Size = new System.Drawing.Size(568, 32);
            this.lblUserWarnSetSector.TabIndex = 74;
            this.lblUserWarnSetSector.Tag = "lblUserWarnSetSector";
            this.lblUserWarnSetSector.Text = "Se abilitato, l’inserimento veloce è attivo su tutti i settori associati ad almen" +
    "o un utente. Rimuovere i settori dagli utenti non attivi per impedire l’inserime" +
    "nto veloce di settori indesiderati";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(66, 97);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.TabIndex = 73;
            this.pictureBox2.TabStop = false;
            // 
            // btnUserClearNotActive
            // 
            this.btnUserClearNotActive.Location = new System.Drawing.Point(66, 150);
            this.btnUserClearNotActive.Name = "btnUserClearNotActive";
            this.btnUserClearNotActive.Size = new System.Drawing.Size(337, 48);
            this.btnUserClearNotActive.TabIndex = 8;
            this.btnUserClearNotActive.Tag = "btnUserClearNotActive";
            this.btnUserClearNotActive.Text = "Elimina settori degli utenti non attivi";
            this.btnUserClearNotActive.UseVisualStyleBackColor = true;
            this.btnUserClearNotActive.Click += new System.EventHandler(this.btnUserClearNotActive_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(66, 59);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // lblUserHelpSetSector
            // 
            this.lblUserHelpSetSector.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUserHelpSetSector.Location = new System.Drawing.Point(104, 59);
            this.lblUserHelpSetSector.Name = "lblUserHelpSetSector";
            this.lblUserHelpSetSector.Size = new System.Drawing.Size(568, 32);
            this.lblUserHelpSetSector.TabIndex = 6;
            this.lblUserHelpSetSector.Tag = "lblUserHelpSetSector";
            this.lblUserHelpSetSector.Text = "Impostare i settori permessi/proposti ad ogni utente facendo click co" +
    "n il mouse sulla relativa casella della griglia.";
            // 
            // btnUserCodeMod
            // 
            this.btnUserCodeMod.Location = new System.Drawing.Point(23, 26);
            this.btnUserCodeMod.Name = "btnUserCodeMod";
            this.btnUserCodeMod.Size = new System.Drawing.Size(178, 26);
            this.btnUserCodeMod.TabIndex = 0;
            this.btnUserCodeMod.Tag = "btnUserCodeMod";
            this.btnUserCodeMod.Text = "Modifica codice utente";
            this.btnUserCodeMod.UseVisualStyleBackColor = true;
            this.btnUserCodeMod.Click += new System.EventHandler(this.btnUserCodeMod_Click);
            // 
            // btnUserCodeDel
            // 
            this.btnUserCodeDel.Location = new System.Drawing.Point(23, 58);
            this.btnUserCodeDel.Name = "btnUserCodeDel";
            this.btnUserCodeDel.Size = new System.Drawing.Size(178, 26);
            this.btnUserCodeDel.TabIndex = 1;
            this.btnUserCodeDel.Tag = "btnUserCodeDel";
            this.btnUserCodeDel.Text = "Cancella codice utente";
            this.btnUserCodeDel.UseVisualStyleBackColor = true;
            this.btnUserCodeDel.Click += new System.EventHandler(this.btnUserCodeDel_Click);
            // 
            // groupUserCode
            // 
            this.groupUserCode.Controls.Add(this.btnUserCodeDel);
            this.groupUserCode.Controls.Add(this.btnUserCodeMod);
            this.groupUserCode.Controls.Add(this.chkUserEnableCode);
            this.groupUserCode.Location = new System.Drawing.Point(35, 51);
            this.groupUserCode.Name = "groupUserCode";
            this.groupUserCode.Size = new System.Drawing.Size(240, 135);
            this.groupUserCode.TabIndex = 1;
            this.groupUserCode.TabStop = false;
            this.groupUserCode.Tag = "groupUserCode";
            this.groupUserCode.Text = "Codice utente";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.gbRadioZones);
            this.panel1.Controls.Add(this.groupUserCode);
            this.panel1.Controls.Add(this.groupUserPit);
            this.panel1.Controls.Add(this.groupUserFlag);
            this.panel1.Controls.Add(this.lblUserName);
            this.panel1.Controls.Add(this.txtUserName);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(875, 425);
            this.panel1.TabIndex = 27;
            // 
            // gbRadioZones
            // 
            this.gbRadioZones.Controls.Add(this.lbRadioZones);
            this.gbRadioZones.Location = new System.Drawing.Point(623, 51);
            this.gbRadioZones.Name = "gbRadioZones";
            this.gbRadioZones.Size = new System.Drawing.Size(246, 367);
            this.gbRadioZones.TabIndex = 5;
            this.gbRadioZones.TabStop = false;
            this.gbRadioZones.Tag = "gbRadioZones";
            this.gbRadioZones.Text = "Ingressi radio associati all\'utente";
            // 
            // lbRadioZones
            // 
            this.lbRadioZones.BackColor = System.Drawing.Color.White;
            this.lbRadioZones.FormattingEnabled = true;
            this.lbRadioZones.HorizontalScrollbar = true;
            this.lbRadioZones.Location = new System.Drawing.Point(18, 35);
            this.lbRadioZones.Name = "lbRadioZones";
            this.lbRadioZones.Size = new System.Drawing.Size(210, 316);
            this.lbRadioZones.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(598, 174);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Tag = "userTabPage3";
            this.tabPage3.Text = "Azione telecomando (tasti 1 e 2)";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.pictureBox5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(598, 174);
            this.panel3.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(102, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(503, 32);
            this.label1.TabIndex = 9;
            this.label1.Tag = "lblRemoteActionInfo";
            this.label1.Text = "NOTA: le impostazioni di inserimento/disinserimento effettuate tramite questa pag" +
    "ina non sono influenzate dalle maschere telecomandi presenti nella pagina degli " +
    "organi di comando.\r\n";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(64, 58);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(32, 32);
            this.pictureBox5.TabIndex = 8;
            this.pictureBox5.TabStop = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(598, 174);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Tag = "userTabPage4";
            this.tabPage4.Text = "Azione telecomando (tasti parziali 1 e 2)";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.lblRemoteActionInfo);
            this.panel4.Controls.Add(this.pictureBox3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(598, 174);
            this.panel4.TabIndex = 0;
            // 
            // lblRemoteActionInfo
            // 
            this.lblRemoteActionInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRemoteActionInfo.Location = new System.Drawing.Point(102, 58);
            this.lblRemoteActionInfo.Name = "lblRemoteActionInfo";
            this.lblRemoteActionInfo.Size = new System.Drawing.Size(503, 32);
            this.lblRemoteActionInfo.TabIndex = 7;
            this.lblRemoteActionInfo.Tag = "lblRemoteActionInfo";
            this.lblRemoteActionInfo.Text = "NOTA: le impostazioni di inserimento/disinserimento effettuate tramite questa pag" +
    "ina non sono influenzate dalle maschere telecomandi presenti nella pagina degli " +
    "organi di comando.\r\n";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(64, 58);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.TabIndex = 6;
            this.pictureBox3.TabStop = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel5);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(875, 424);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Tag = "zoneTabPage5";
            this.tabPage5.Text = "Dispositivi radio NG-TRX";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.Controls.Add(this.tbDeviceSetupNGTRX);
            this.panel5.Controls.Add(this.pnlInformationNGTRX);
            this.panel5.Controls.Add(this.groupBox1);
            this.panel5.Controls.Add(this.pictureBox6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(875, 424);
            this.panel5.TabIndex = 0;
            // 
            // pnlInformationNGTRX
            // 
            this.pnlInformationNGTRX.Controls.Add(this.lblInformationTxBoostNGTRX);
            this.pnlInformationNGTRX.Controls.Add(this.pictureBox4);
            this.pnlInformationNGTRX.Location = new System.Drawing.Point(20, 159);
            this.pnlInformationNGTRX.Name = "pnlInformationNGTRX";
            this.pnlInformationNGTRX.Size = new System.Drawing.Size(607, 84);
            this.pnlInformationNGTRX.TabIndex = 16;
            // 
            // lblInformationTxBoostNGTRX
            // 
            this.lblInformationTxBoostNGTRX.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblInformationTxBoostNGTRX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblInformationTxBoostNGTRX.Location = new System.Drawing.Point(54, 26);
            this.lblInformationTxBoostNGTRX.Name = "lblInformationTxBoostNGTRX";
            this.lblInformationTxBoostNGTRX.Size = new System.Drawing.Size(503, 32);
            this.lblInformationTxBoostNGTRX.TabIndex = 15;
            this.lblInformationTxBoostNGTRX.Tag = "lblInformationTxBoostNGTRX";
            this.lblInformationTxBoostNGTRX.Text = "NOTA: l\'attivazione della modalità tx boost può ridurre in modo significativo la " +
    "durata delle batterie.";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(16, 26);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox4.TabIndex = 14;
            this.pictureBox4.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkTxBoostNGTRX);
            this.groupBox1.Controls.Add(this.lblUserRemoteBuzzer);
            this.groupBox1.Controls.Add(this.cmbRfBuzzerNGTRX);
            this.groupBox1.Location = new System.Drawing.Point(39, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(445, 117);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "NGTRXoptions";
            this.groupBox1.Text = "Opzioni NG-TRX";
            // 
            // chkTxBoostNGTRX
            // 
            this.chkTxBoostNGTRX.Location = new System.Drawing.Point(35, 73);
            this.chkTxBoostNGTRX.Name = "chkTxBoostNGTRX";
            this.chkTxBoostNGTRX.Size = new System.Drawing.Size(273, 19);
            this.chkTxBoostNGTRX.TabIndex = 69;
            this.chkTxBoostNGTRX.Tag = "chkTxBoostNGTRX";
            this.chkTxBoostNGTRX.Text = "Tx Boost";
            this.chkTxBoostNGTRX.UseVisualStyleBackColor = true;
            // 
            // lblUserRemoteBuzzer
            // 
            this.lblUserRemoteBuzzer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserRemoteBuzzer.Location = new System.Drawing.Point(32, 35);
            this.lblUserRemoteBuzzer.Name = "lblUserRemoteBuzzer";
            this.lblUserRemoteBuzzer.Size = new System.Drawing.Size(103, 18);
            this.lblUserRemoteBuzzer.TabIndex = 42;
            this.lblUserRemoteBuzzer.Tag = "lblUserRemoteBuzzer";
            this.lblUserRemoteBuzzer.Text = "Attivazione buzzer";
            this.lblUserRemoteBuzzer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbRfBuzzerNGTRX
            // 
            this.cmbRfBuzzerNGTRX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRfBuzzerNGTRX.FormattingEnabled = true;
            this.cmbRfBuzzerNGTRX.Location = new System.Drawing.Point(141, 35);
            this.cmbRfBuzzerNGTRX.Name = "cmbRfBuzzerNGTRX";
            this.cmbRfBuzzerNGTRX.SelectedData = null;
            this.cmbRfBuzzerNGTRX.Size = new System.Drawing.Size(256, 21);
            this.cmbRfBuzzerNGTRX.TabIndex = 41;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox6.Image = global::GalleRex.Browsers.Villeggio.Properties.Resources.Logo_NGTRX;
            this.pictureBox6.Location = new System.Drawing.Point(724, 288);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(143, 128);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 17;
            this.pictureBox6.TabStop = false;
            // 
            // tbDeviceSetupNGTRX
            // 
            this.tbDeviceSetupNGTRX.BackColor = System.Drawing.Color.Black;
            this.tbDeviceSetupNGTRX.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDeviceSetupNGTRX.ForeColor = System.Drawing.Color.White;
            this.tbDeviceSetupNGTRX.Location = new System.Drawing.Point(506, 126);
            this.tbDeviceSetupNGTRX.Name = "tbDeviceSetupNGTRX";
            this.tbDeviceSetupNGTRX.ReadOnly = true;
            this.tbDeviceSetupNGTRX.Size = new System.Drawing.Size(121, 26);
            this.tbDeviceSetupNGTRX.TabIndex = 80;
            this.tbDeviceSetupNGTRX.Text = "00000000";
            this.tbDeviceSetupNGTRX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbDeviceSetupNGTRX.Visible = false;
            // 
            // UserPage
            // 
            this.Name = "UserPage";
            this.Size = new System.Drawing.Size(883, 804);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupUserFlag.ResumeLayout(false);
            this.groupUserPit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupUserCode.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbRadioZones.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnlInformationNGTRX.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Bindings.UserBindingSource _sourceUser = null;
        private GalleRex.Localization.Controls.ExtendedTextBox txtUserName;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.GroupBox groupUserFlag;
        private GalleRex.Localization.Controls.ExtendedCheckBox chkUserEnablePit;
        private GalleRex.Localization.Controls.ExtendedCheckBox chkUserNoSms;
        private GalleRex.Localization.Controls.ExtendedCheckBox chkUserEnableCode;
        private GalleRex.Localization.Controls.ExtendedCheckBox chkUserMaintenance;
        private GalleRex.Localization.Controls.ExtendedCheckBox chkUserEnablePart;
        private System.Windows.Forms.GroupBox groupUserPit;
        private System.Windows.Forms.Button btnUserPit;
        private System.Windows.Forms.Label lblUserPit;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupUserCode;
        private System.Windows.Forms.Button btnUserCodeDel;
        private System.Windows.Forms.Button btnUserCodeMod;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblUserHelpSetSector;
        private GalleRex.Localization.Controls.ExtendedCheckBox chkUserEnableAuthManagement;
        private GalleRex.Localization.Controls.ExtendedCheckBox chkUserDenyDisarmAuth;
        private GalleRex.Localization.Controls.ExtendedCheckBox chkUserDenyArmAuth;
        private GalleRex.Localization.Controls.ExtendedCheckBox chkUserSimplyArm;
        private GalleRex.Localization.Controls.ExtendedCheckBox chkUserEnableMaxSecurity;
        private System.Windows.Forms.Button btnUserClearNotActive;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblUserWarnSetSector;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblRemoteActionInfo;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.GroupBox gbRadioZones;
        private System.Windows.Forms.ListBox lbRadioZones;
        private Forms.SmoothLabel lblUserRfModelNGTRX;
        private Forms.SmoothLabel lblUserRfVersionNGTRX;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblUserRemoteBuzzer;
        GalleRex.Localization.Controls.ExtendedComboBox cmbRfBuzzerNGTRX;
        private GalleRex.Localization.StringItem[] UserRemoteActionTypes = { new GalleRex.Localization.StringItem(VilleggioLocalization.getInstance().StringManager, "userRemoteActionArm", (byte)0),
                                                                           new GalleRex.Localization.StringItem(VilleggioLocalization.getInstance().StringManager, "userRemoteActionDisarm", (byte)1) };

        public GalleRex.Localization.StringItem[] UserBuzzerNGTRX = { new GalleRex.Localization.StringItem(VilleggioLocalization.getInstance().StringManager, "userRemoteBuzzer0", Devices.Ngtrx.EnumRemoteNGTRXBuzzer.Disabled),
                                                                   new GalleRex.Localization.StringItem(VilleggioLocalization.getInstance().StringManager, "userRemoteBuzzer1", Devices.Ngtrx.EnumRemoteNGTRXBuzzer.Buzzer_1_Beeps),
                                                                   new GalleRex.Localization.StringItem(VilleggioLocalization.getInstance().StringManager, "userRemoteBuzzer2", Devices.Ngtrx.EnumRemoteNGTRXBuzzer.Buzzer_2_Beeps)};
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label lblInformationTxBoostNGTRX;
        private System.Windows.Forms.PictureBox pictureBox4;
        private GalleRex.Localization.Controls.ExtendedCheckBox chkTxBoostNGTRX;
        private System.Windows.Forms.Panel pnlInformationNGTRX;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.TextBox tbDeviceSetupNGTRX;
    }
}
