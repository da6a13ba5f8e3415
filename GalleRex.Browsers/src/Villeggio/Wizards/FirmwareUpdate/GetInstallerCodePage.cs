/*
 * Wizard page that collects the installer code and the COM port for a firmware update. Each edit
 * of the code box copies the text into the wizard's InstallerCode and asks the wizard to refresh
 * its buttons. Moving to the next page copies the chosen port into the wizard's connection
 * settings.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using GalleRex.Forms.Wizard;
using GalleRex.Localization;
using System.IO.Ports;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Villeggio.Wizards.FirmwareUpdate
{
	public partial class GetInstallerCodePage : WizardPage, IStringManaged
    {
		public GetInstallerCodePage()
		{
			InitializeComponent();
		}

		public GetInstallerCodePage(FirmwareUpdateWizardForm parent)
			: base(parent)
		{
			InitializeComponent();
			
			pictureBox1.Image = SystemIcons.Information.ToBitmap();

			this.Title = this.StringManager.GetString("WIZGETINSTALLERCODE_TITLE");
			this.Subtitle = this.StringManager.GetString("WIZGETINSTALLERCODE_SUBTITLE");

			StringManager.SetControlText(this);
		}

		public FirmwareUpdateWizardForm Wizard
		{
			get { return (FirmwareUpdateWizardForm)base.Wizard; }
		}

		public StringManager StringManager
		{
			get { return VilleggioLocalization.getInstance().StringManager; }
		}

		public override bool ValidatePage()
		{
			// Only the length is checked, and since the box's MaxLength is 8, a shorter code is
			// the only case that fails.
			if (this.Wizard.InstallerCode.Length != 8) return false;

			return true;
		}

		public override WizardPage GetNextPage()
		{
			Wizard.ConnectionSettings.COMPort = serialSettingsControl1.Settings.COMPort;
			return base.GetNextPage();
		}

		private void txtWizAuth_TextChanged(object sender, EventArgs e)
		{
			this.Wizard.InstallerCode = txtWizAuth.Text;
			((WizardForm)this.Wizard).UpdateButtonsStatus();
		}		
	}
}
