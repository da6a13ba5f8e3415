/*
 * Firmware-update wizard page that hands a package-check operation, built from the parent form, to
 * its base progress page and shows block-style progress. Back navigation is turned off on entering
 * the page and turned back on only if the operation is aborted.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GalleRex.Browsers.Tools.FirmwareUpdate;
using GalleRex.Forms.Wizard;
using GalleRex.Localization;


namespace GalleRex.Browsers.Villeggio.Wizards.FirmwareUpdate
{
    public class CheckPackagePage : ProgressPage, IStringManaged 
    {
        private IContainer components;

        public CheckPackagePage(FirmwareUpdateWizardForm parent)
            : base(parent, new PerformCheckPackageOperations(parent))
        {
            InitializeComponent();
            ProgressBarStyle = ProgressBarStyle.Blocks;
            // Runs after InitializeComponent so the page's controls exist when their texts are
            // set.
            StringManager.SetControlText(this);
        }

        protected override void OnAborted()
        {
            BackButtonEnabled = true;
            // Asks the wizard to refresh its buttons so the re-enabled Back flag is shown.
            base.Wizard.UpdateButtonsStatus();
        }

        public override void OnEnterPage()
        {
            // Cleared before the base entry logic runs.
            BackButtonEnabled = false;
            base.OnEnterPage();
        }

        #region IStringManaged Members

        public StringManager StringManager
        {
            // Looked up from the shared localization instance on every access, not cached.
            get { return VilleggioLocalization.getInstance().StringManager; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
