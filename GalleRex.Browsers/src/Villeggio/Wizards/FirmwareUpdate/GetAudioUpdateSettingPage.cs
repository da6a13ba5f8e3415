/*
 * Shows a firmware-update wizard step where the user picks how the voice synthesis is updated:
 * only when the versions differ, or always. The choice is written to the owning
 * FirmwareUpdateWizardForm as the radio buttons change, and choosing "always" shows a warning.
 * Leaving the page forward clears the wizard's device, audio version and audio language before the
 * base class picks the next page. The title and control texts come from the localization
 * StringManager.
 */
namespace GalleRex.Browsers.Villeggio.Wizards.FirmwareUpdate
{
    using System;
    using System.Text;
    using System.Windows.Forms;
    using GalleRex.Localization;
    using GalleRex.Forms.Wizard;
    
		public class GetAudioUpdateSettingPage : WizardPage, IStringManaged
        {
            #region Controls
            private System.ComponentModel.IContainer components;
            private System.Windows.Forms.RadioButton chkWizAudioIfNewer;
            private System.Windows.Forms.RadioButton chkWizAudioAlways;
            private System.Windows.Forms.GroupBox groupWizAudioUpdate;
            #endregion

            #region Dispose
            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            protected override void Dispose( bool disposing )
            {
                // The designer container is freed only on an explicit Dispose, not from a
                // finalizer.
                if( disposing )
                {
                    if (components != null) 
                    {
                        components.Dispose();
                    }
                }
                base.Dispose( disposing );
            }
            #endregion
            #region InitializeComponent
            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.chkWizAudioIfNewer = new System.Windows.Forms.RadioButton();
                this.chkWizAudioAlways = new System.Windows.Forms.RadioButton();
                this.groupWizAudioUpdate = new System.Windows.Forms.GroupBox();
                this.groupWizAudioUpdate.SuspendLayout();
                this.SuspendLayout();
                // 
                // chkWizAudioIfNewer
                // 
                this.chkWizAudioIfNewer.Checked = true;
                this.chkWizAudioIfNewer.Location = new System.Drawing.Point(29, 32);
                this.chkWizAudioIfNewer.Name = "chkWizAudioIfNewer";
                this.chkWizAudioIfNewer.Size = new System.Drawing.Size(361, 36);
                this.chkWizAudioIfNewer.TabIndex = 3;
                this.chkWizAudioIfNewer.TabStop = true;
                this.chkWizAudioIfNewer.Tag = "chkWizAudioIfNewer";
                this.chkWizAudioIfNewer.Text = "Aggiorna la sintesi vocale solo se la versione corrente è diversa da quella del f" +
                    "ile di aggiornamento";
                this.chkWizAudioIfNewer.UseVisualStyleBackColor = true;
                // 
                // chkWizAudioAlways
                // 
                this.chkWizAudioAlways.Location = new System.Drawing.Point(29, 74);
                this.chkWizAudioAlways.Name = "chkWizAudioAlways";
                this.chkWizAudioAlways.Size = new System.Drawing.Size(361, 24);
                this.chkWizAudioAlways.TabIndex = 2;
                this.chkWizAudioAlways.Tag = "chkWizAudioAlways";
                this.chkWizAudioAlways.Text = "Aggiorna sempre la sintesi vocale";
                this.chkWizAudioAlways.UseVisualStyleBackColor = true;
                this.chkWizAudioAlways.CheckedChanged += new System.EventHandler(this.chkWizAudioAlways_CheckedChanged);
                // 
                // groupWizAudioUpdate
                // 
                this.groupWizAudioUpdate.Controls.Add(this.chkWizAudioIfNewer);
                this.groupWizAudioUpdate.Controls.Add(this.chkWizAudioAlways);
                this.groupWizAudioUpdate.Location = new System.Drawing.Point(12, 12);
                this.groupWizAudioUpdate.Name = "groupWizAudioUpdate";
                this.groupWizAudioUpdate.Size = new System.Drawing.Size(407, 127);
                this.groupWizAudioUpdate.TabIndex = 4;
                this.groupWizAudioUpdate.TabStop = false;
                this.groupWizAudioUpdate.Tag = "groupWizAudioUpdate";
                this.groupWizAudioUpdate.Text = "Modalità di aggiornamento sintesi vocale";
                // 
                // GetAudioUpdateSettingPage
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.groupWizAudioUpdate);
                this.Name = "GetAudioUpdateSettingPage";
                this.Size = new System.Drawing.Size(435, 154);
                this.groupWizAudioUpdate.ResumeLayout(false);
                this.ResumeLayout(false);

            }
            #endregion
            #region GetAudioUpdateSettingPage
            public GetAudioUpdateSettingPage()
			{
				InitializeComponent();
			}
            #endregion
            #region GetAudioUpdateSettingPage
            /// <summary>
            /// The parameterless constructor above only builds the controls; this one also links
            /// the page to its wizard and localizes it.
            /// </summary>
            public GetAudioUpdateSettingPage(FirmwareUpdateWizardForm parent)
                : base(parent)
            {
                InitializeComponent();
                this.Title = StringManager.GetString("WIZGETAUDIOUPDATESETTING_TITLE");
                // This runs after InitializeComponent, so the controls it is given already exist.
                this.StringManager.SetControlText(this);
            }

            #endregion
            #region chkWizAudioAlways_CheckedChanged
            /// <summary>
            /// Both radio buttons sit in the same group box, so checking either one unchecks the
            /// other and raises this event. For example, clicking "always" sets UpdateAlways and
            /// shows the warning, while clicking "if newer" sets UpdateIfFileIsNewer with no
            /// warning.
            /// </summary>
            private void chkWizAudioAlways_CheckedChanged(object sender, EventArgs e)
            {
                if (this.chkWizAudioIfNewer.Checked)
                {
                    this.Wizard.AudioUpdateMode = AudioUpdateMode.UpdateIfFileIsNewer;
                }
                else
                {
                    this.Wizard.AudioUpdateMode = AudioUpdateMode.UpdateAlways;
                }
                if (this.chkWizAudioAlways.Checked)
                {
                    Wizard.Module.ManagedMsgBox.ShowMessageFromKey("WIZGETAUDIOUPDATESETTING_WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            #endregion

            #region GetNextPage
            public override WizardPage GetNextPage()
            {
                // These wizard values are reset before base.GetNextPage runs.
                Wizard.Device = null;
                Wizard.AudioVersion = null;
                Wizard.AudioLang = String.Empty;
                return base.GetNextPage();
            }

            #endregion

            #region Wizard
            /// <summary>
            /// The cast throws if the page's wizard is not a FirmwareUpdateWizardForm.
            /// </summary>
            public new FirmwareUpdateWizardForm Wizard
            {
                get
                {
                    return (FirmwareUpdateWizardForm)base.Wizard;
                }
            }
            #endregion
            #region StringManager
            public StringManager StringManager
            {
                get
                {
                    return VilleggioLocalization.getInstance().StringManager;
                }
            }
            #endregion
        }
    }
