using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Villeggio.Wizards.FirmwareUpdate;
using GalleRex.Forms.Wizard;

namespace GalleRex.Browsers.Tools.FirmwareUpdate
{
    /// <summary>
    /// Checks the package the firmware update wizard has put together before the update: the
    /// panel's setup read with its device and saved (the update may lose it), and the chosen
    /// voice-synthesis mode, which the report names. It ends completed with the report, or
    /// aborted with what is missing.
    /// </summary>
    public class PerformCheckPackageOperations : ProgressOperation
    {
        #region Fields

        private readonly FirmwareUpdateWizardForm _wizard;

        #endregion

        #region Constructor

        public PerformCheckPackageOperations(FirmwareUpdateWizardForm wizard)
        {
            _wizard = wizard;
        }

        #endregion

        #region Methods

        protected override void Run()
        {
            Message = _wizard.StringManager.GetString("WIZ_MESSAGE_CHECKING");

            DeviceSetup setup = _wizard.DeviceSetup;
            if (setup.Device == null || setup.IsModified)
            {
                Message = _wizard.StringManager.GetString("WIZ_ERROR_PACKAGE_NO_SETUP");
                OnAborted();
                return;
            }

            string audio = _wizard.StringManager.GetString(_wizard.AudioUpdateMode == AudioUpdateMode.UpdateAlways ? "WIZ_AUDIO_UPDATE_ALWAYS" : "WIZ_AUDIO_UPDATE_IF_NEWER");
            Message = _wizard.StringManager.GetString("WIZ_MESSAGE_PACKAGE_READY", setup.Device.Description, setup.Device.Version, audio);
            OnProgress(100);
            IsCompleted = true;
        }

        #endregion
    }
}
