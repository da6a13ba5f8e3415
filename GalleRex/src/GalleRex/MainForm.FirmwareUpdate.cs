using System;
using System.Windows.Forms;
using GalleRex.Browsers.Villeggio.Wizards.FirmwareUpdate;
using MultiDRX.Settings;

namespace GalleRex
{
    /// <summary>
    /// Panel ▸ Firmware update: the firmware update wizard of the module's panel.
    /// </summary>
    public partial class MainForm
    {
        #region Methods

        private void AddFirmwareUpdateMenu()
        {
            _panelMenu.DropDownItems.Add(new ToolStripSeparator());
            _panelMenu.DropDownItems.Add("&Firmware update...", null, new EventHandler(FirmwareUpdateMenuItem_Click));
        }

        /// <summary>
        /// The firmware update wizard of the module's panel, on PanelPort. The wizard takes the
        /// panel's port for itself, so the module's link is closed first.
        /// </summary>
        public FirmwareUpdateWizardForm CreateFirmwareUpdateWizard()
        {
            DisconnectPanel();
            return new FirmwareUpdateWizardForm(_module, new ConnectionSettings(_panelPort));
        }

        private void ShowFirmwareUpdateWizard()
        {
            using (FirmwareUpdateWizardForm wizard = CreateFirmwareUpdateWizard())
            {
                wizard.ShowDialog(this);
            }
        }

        private void FirmwareUpdateMenuItem_Click(object sender, EventArgs e)
        {
            ShowFirmwareUpdateWizard();
        }

        #endregion
    }
}
