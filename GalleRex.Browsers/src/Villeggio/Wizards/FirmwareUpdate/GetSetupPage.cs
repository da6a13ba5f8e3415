/*
 * Wizard page that shows the progress of GetSetupOperations, which it creates for the parent
 * wizard and hands to ProgressPage. Back is disabled when the page is entered and enabled again
 * only when the operation aborts, so the user cannot leave while the read is running. Its texts
 * come from the shared Villeggio localization instance.
 */
using System.ComponentModel;
using System.Windows.Forms;
using GalleRex.Localization;
using GalleRex.Forms.Wizard;

namespace GalleRex.Browsers.Villeggio.Wizards.FirmwareUpdate
{
	public class GetSetupPage : ProgressPage, IStringManaged
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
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
		}
		#endregion

		public GetSetupPage(FirmwareUpdateWizardForm parent) : base(parent, new GetSetupOperations(parent))
		{
			InitializeComponent();
            ProgressBarStyle = ProgressBarStyle.Blocks;
			StringManager.SetControlText(this);
        }

		#region Methods

		/// <summary>
		/// Runs on abort: enables Back again and asks the wizard to refresh its buttons so the
		/// change shows.
		/// </summary>
		protected override void OnAborted()
		{
			BackButtonEnabled = true;
			Wizard.UpdateButtonsStatus();
		}

		public override void OnEnterPage()
		{
			// Disabled before the base entry logic runs.
			BackButtonEnabled = false;
			base.OnEnterPage();
		}

        #endregion

        #region IStringManaged Members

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
