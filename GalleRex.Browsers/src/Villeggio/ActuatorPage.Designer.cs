namespace GalleRex.Browsers.Villeggio
{
    partial class ActuatorPage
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblActuatorName = new System.Windows.Forms.Label();
            this.txtActuatorName = new GalleRex.Localization.Controls.ExtendedTextBox();
            this.lblActuatorArea = new System.Windows.Forms.Label();
            this.cmbActuatorArea = new GalleRex.Localization.Controls.ExtendedComboBox();
            this.btnActuatorGenerateCode = new System.Windows.Forms.Button();
            this.groupActuatorManage = new System.Windows.Forms.GroupBox();
            this.btnActuatorDelete = new System.Windows.Forms.Button();
            this.groupActuatorManageAll = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupActuatorManage.SuspendLayout();
            this.groupActuatorManageAll.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Size = new System.Drawing.Size(800, 786);
            this.splitContainer.SplitterDistance = 390;
            // 
            // tabControl
            // 
            this.tabControl.Size = new System.Drawing.Size(800, 392);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Size = new System.Drawing.Size(792, 366);
            this.tabPage1.Tag = "ACT_Title";
            // 
            // lblActuatorName
            // 
            this.lblActuatorName.Location = new System.Drawing.Point(26, 34);
            this.lblActuatorName.Name = "lblActuatorName";
            this.lblActuatorName.Size = new System.Drawing.Size(143, 15);
            this.lblActuatorName.TabIndex = 3;
            this.lblActuatorName.Tag = "lblActuatorName";
            this.lblActuatorName.Text = "Name";
            // 
            // txtActuatorName
            // 
            this.txtActuatorName.Location = new System.Drawing.Point(175, 31);
            this.txtActuatorName.MaxLength = 16;
            this.txtActuatorName.Name = "txtActuatorName";
            this.txtActuatorName.Size = new System.Drawing.Size(120, 20);
            this.txtActuatorName.TabIndex = 1;
            // 
            // lblActuatorArea
            // 
            this.lblActuatorArea.Location = new System.Drawing.Point(26, 140);
            this.lblActuatorArea.Name = "lblActuatorArea";
            this.lblActuatorArea.Size = new System.Drawing.Size(143, 13);
            this.lblActuatorArea.TabIndex = 52;
            this.lblActuatorArea.Tag = "lblActuatorArea";
            this.lblActuatorArea.Text = "Area di pertinenza";
            // 
            // cmbActuatorArea
            // 
            this.cmbActuatorArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActuatorArea.FormattingEnabled = true;
            this.cmbActuatorArea.Location = new System.Drawing.Point(175, 137);
            this.cmbActuatorArea.Name = "cmbActuatorArea";
            this.cmbActuatorArea.SelectedData = null;
            this.cmbActuatorArea.Size = new System.Drawing.Size(120, 21);
            this.cmbActuatorArea.TabIndex = 2;
            this.cmbActuatorArea.Tag = "";

            // 
            // btnActuatorGenerateCode
            // 
            this.btnActuatorGenerateCode.Location = new System.Drawing.Point(40, 42);
            this.btnActuatorGenerateCode.Name = "btnActuatorGenerateCode";
            this.btnActuatorGenerateCode.Size = new System.Drawing.Size(258, 32);
            this.btnActuatorGenerateCode.TabIndex = 53;
            this.btnActuatorGenerateCode.Tag = "btnActuatorGenerateCode";
            this.btnActuatorGenerateCode.Text = "Rigenera codice sirene/attuatori";
            this.btnActuatorGenerateCode.UseVisualStyleBackColor = true;
            this.btnActuatorGenerateCode.Click += new System.EventHandler(this.btnActuatorGenerateCode_Click);
            // 
            // groupActuatorManage
            // 
            this.groupActuatorManage.Controls.Add(this.btnActuatorDelete);
            this.groupActuatorManage.Controls.Add(this.lblActuatorArea);
            this.groupActuatorManage.Controls.Add(this.lblActuatorName);
            this.groupActuatorManage.Controls.Add(this.cmbActuatorArea);
            this.groupActuatorManage.Controls.Add(this.txtActuatorName);
            this.groupActuatorManage.Location = new System.Drawing.Point(10, 11);
            this.groupActuatorManage.Name = "groupActuatorManage";
            this.groupActuatorManage.Size = new System.Drawing.Size(319, 180);
            this.groupActuatorManage.TabIndex = 54;
            this.groupActuatorManage.TabStop = false;
            this.groupActuatorManage.Tag = "groupActuatorManage";
            this.groupActuatorManage.Text = "Gestione attuatore";
            // 
            // btnActuatorDelete
            // 
            this.btnActuatorDelete.Location = new System.Drawing.Point(29, 79);
            this.btnActuatorDelete.Name = "btnActuatorDelete";
            this.btnActuatorDelete.Size = new System.Drawing.Size(266, 32);
            this.btnActuatorDelete.TabIndex = 55;
            this.btnActuatorDelete.Tag = "btnActuatorDelete";
            this.btnActuatorDelete.Text = "Elimina attuatore";
            this.btnActuatorDelete.UseVisualStyleBackColor = true;
            this.btnActuatorDelete.Click += new System.EventHandler(this.btnActuatorDelete_Click);
            // 
            // groupActuatorManageAll
            // 
            this.groupActuatorManageAll.Controls.Add(this.btnActuatorGenerateCode);
            this.groupActuatorManageAll.Location = new System.Drawing.Point(346, 11);
            this.groupActuatorManageAll.Name = "groupActuatorManageAll";
            this.groupActuatorManageAll.Size = new System.Drawing.Size(340, 111);
            this.groupActuatorManageAll.TabIndex = 55;
            this.groupActuatorManageAll.TabStop = false;
            this.groupActuatorManageAll.Tag = "groupActuatorManageAll";
            this.groupActuatorManageAll.Text = "Gestione generale sirene/attuatori";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.groupActuatorManageAll);
            this.panel1.Controls.Add(this.groupActuatorManage);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(783, 360);
            this.panel1.TabIndex = 56;
            // 
            // ActuatorPage
            // 
            this.Name = "ActuatorPage";
            this.Size = new System.Drawing.Size(800, 786);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupActuatorManage.ResumeLayout(false);
            this.groupActuatorManage.PerformLayout();
            this.groupActuatorManageAll.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblActuatorName;
        private GalleRex.Localization.Controls.ExtendedTextBox txtActuatorName;
        private System.Windows.Forms.Label lblActuatorArea;
        private GalleRex.Localization.Controls.ExtendedComboBox cmbActuatorArea;
        private System.Windows.Forms.Button btnActuatorGenerateCode;
        private System.Windows.Forms.GroupBox groupActuatorManage;
        private System.Windows.Forms.Button btnActuatorDelete;
        private System.Windows.Forms.GroupBox groupActuatorManageAll;
        private System.Windows.Forms.Panel panel1;
    }
}
