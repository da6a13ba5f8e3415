using System.Linq;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Modules;
using GalleRex.Forms.Wizard;
using GalleRex.Localization;
using GalleRex.Utilities;
using MultiDRX;
using MultiDRX.Controls;
using MultiDRX.Settings;

namespace GalleRex.Browsers.Villeggio.Wizards.FirmwareUpdate
{
    /// <summary>
    /// How the voice synthesis of the panel is updated with its firmware.
    /// </summary>
    public enum AudioUpdateMode
    {
        /// <summary>Only when the panel's version differs from the update file's.</summary>
        UpdateIfFileIsNewer,
        UpdateAlways
    }

    /// <summary>
    /// The firmware update wizard of a panel: the installer code and the port, the setup read
    /// from the panel and saved before the update, the voice-synthesis settings and the check of
    /// the update package. Its pages share what they gather through the members of this form.
    /// </summary>
    public class FirmwareUpdateWizardForm : WizardForm
    {
        #region Fields

        private readonly BrowserModule _module;
        private readonly ConnectionSettings _connectionSettings;
        private readonly Session _session = new Session();
        private readonly SerialPortsDetector _serialPortsDetector = new SerialPortsDetector();
        private readonly DeviceSetup _deviceSetup = new DeviceSetup(new byte[0]);

        #endregion

        #region Constructor

        /// <summary>
        /// The wizard for the module's panel, reached through the port of the settings; the port
        /// controls of the pages show and edit these settings.
        /// </summary>
        public FirmwareUpdateWizardForm(BrowserModule module, ConnectionSettings connectionSettings)
        {
            _module = module;
            _connectionSettings = connectionSettings;
            InstallerCode = string.Empty;
            AudioLang = string.Empty;
            AudioUpdateMode = AudioUpdateMode.UpdateIfFileIsNewer;
            Text = StringManager.GetString("WIZFIRMWAREUPDATE_TITLE");

            Pages.Add(new GetInstallerCodePage(this));
            Pages.Add(new GetSetupPage(this));
            Pages.Add(new GetAudioUpdateSettingPage(this));
            Pages.Add(new CheckPackagePage(this));
            foreach (WizardPage page in Pages)
            {
                foreach (SerialSettingsControl control in page.Controls.OfType<SerialSettingsControl>())
                {
                    control.Settings = _connectionSettings;
                }
            }
        }

        #endregion

        #region Properties

        public BrowserModule Module
        {
            get { return _module; }
        }

        public StringManager StringManager
        {
            get { return VilleggioLocalization.getInstance().StringManager; }
        }

        /// <summary>
        /// The wizard's own link to the panel.
        /// </summary>
        public Session Session
        {
            get { return _session; }
        }

        /// <summary>
        /// True while Session is connected.
        /// </summary>
        public bool Connected { get; set; }

        public ConnectionSettings ConnectionSettings
        {
            get { return _connectionSettings; }
        }

        /// <summary>
        /// True when a port is chosen; without one, the setup read waits for a port to appear.
        /// </summary>
        public bool IsComPortReady
        {
            get { return !string.IsNullOrEmpty(_connectionSettings.COMPort); }
        }

        public SerialPortsDetector SerialPortsDetector
        {
            get { return _serialPortsDetector; }
        }

        /// <summary>
        /// The installer code typed on the first page; the panel's installer logs in with it.
        /// </summary>
        public string InstallerCode { get; set; }

        /// <summary>
        /// The panel as it described itself when its setup was read.
        /// </summary>
        public Device Device { get; set; }

        /// <summary>
        /// The setup read from the panel, with its device; it is saved as soon as it is read.
        /// </summary>
        public DeviceSetup DeviceSetup
        {
            get { return _deviceSetup; }
        }

        /// <summary>
        /// The language of the panel's voice synthesis (3 letters, e.g. ENG).
        /// </summary>
        public string AudioLang { get; set; }

        public VersionData AudioVersion { get; set; }

        public AudioUpdateMode AudioUpdateMode { get; set; }

        #endregion
    }
}
