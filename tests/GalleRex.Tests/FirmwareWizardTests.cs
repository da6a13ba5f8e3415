/*
 * Drives the firmware update wizard through its pages, starting each test from a fresh copy of
 * PanelStandIn.state held in a temporary file that serves as the panel port. The constructor
 * builds a MainForm on that port, routes its message boxes to a recorder that always answers OK,
 * and shows the wizard. Helpers find controls and buttons by name or caption, click only enabled
 * buttons, and read the message of the current progress page. ChangePanel edits the state file
 * before a read. Dispose deletes the port file and only the autosaved setups that appeared after
 * the snapshot taken when the test object was built.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Villeggio;
using GalleRex.Browsers.Villeggio.Wizards.FirmwareUpdate;
using GalleRex.Forms;
using GalleRex.Forms.Wizard;
using MultiDRX.Controls;
using MultiDRX.StandIn;
using Xunit;

namespace GalleRex.Tests
{
    /// <summary>
    /// The firmware update wizard as Panel ▸ Firmware update opens it, against a copy of the
    /// panel stand-in's shipped state (installer code 12345678, class 81, voice 01020304 ENG).
    /// </summary>
    public class FirmwareWizardTests : IDisposable
    {
        /// <summary>
        /// Shows no dialog at all: it records each message key in call order and answers OK, so
        /// tests can assert which messages were requested without waiting on a user.
        /// </summary>
        private class AnsweringMessageBox : MessageBoxManaged
        {
            public readonly List<string> Keys = new List<string>();

            public AnsweringMessageBox()
                : base(null, null)
            {
            }

            public override DialogResult ShowMessageFromKey(IWin32Window owner, string key, MessageBoxButtons buttons, MessageBoxIcon icon, params object[] args)
            {
                Keys.Add(key);
                return DialogResult.OK;
            }
        }

        private const string INSTALLER_CODE = "12345678";

        private static readonly string AutoSaveFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), DeviceSetup.AUTOSAVE_FOLDER);

        /// <summary>
        /// GetTempFileName already creates the file, which is why the constructor copies over it
        /// with overwrite set to true.
        /// </summary>
        private readonly string _port = Path.GetTempFileName();
        private readonly MainForm _form;
        private readonly AnsweringMessageBox _messages = new AnsweringMessageBox();
        private readonly FirmwareUpdateWizardForm _wizard;
        /// <summary>
        /// Field initializers run before the constructor body, so this snapshot of existing
        /// autosaves is taken before the wizard can write any.
        /// </summary>
        private readonly string[] _savedBefore = AutoSaves();

        public FirmwareWizardTests()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PanelStandIn.state"), _port, true);
            MainWindow.FinalizeEarlierWindows();
            _form = new MainForm(VilleggioVersion.DomoNGTRX, "en");
            _form.PanelPort = _port;
            _form.Module.ManagedMsgBox = _messages;
            // The wizard is taken from the form only after the port and the message box are set on
            // it, so it picks up both.
            _wizard = _form.CreateFirmwareUpdateWizard();
            _wizard.Show();
        }

        public void Dispose()
        {
            _wizard.Dispose();
            _form.Dispose();
            File.Delete(_port);
            // Setup files that existed before the test are left in place; only the new ones are
            // deleted.
            foreach (string file in NewAutoSaves())
                File.Delete(file);
        }

        private static string[] AutoSaves()
        {
            // A missing folder counts as no autosaves instead of throwing.
            return Directory.Exists(AutoSaveFolder) ? Directory.GetFiles(AutoSaveFolder, "Setup_*.setup") : new string[0];
        }

        private string[] NewAutoSaves()
        {
            return AutoSaves().Except(_savedBefore).ToArray();
        }

        private T Find<T>(string name) where T : Control
        {
            // The search is recursive and takes the first match. An unknown name throws
            // IndexOutOfRangeException, and a control of the wrong type throws
            // InvalidCastException.
            return (T)_wizard.Controls.Find(name, true)[0];
        }

        private Button Next
        {
            // The same button reads "Finish" on the last page. Single fails on zero matches or on
            // more than one, and only the wizard's direct child controls are searched.
            get { return _wizard.Controls.OfType<Button>().Single(b => b.Text == "Next >" || b.Text == "Finish"); }
        }

        private Button Back
        {
            get { return _wizard.Controls.OfType<Button>().Single(b => b.Text == "< Back"); }
        }

        private static void Click(Button button)
        {
            // PerformClick does nothing on a disabled button, so this assert turns a silent no-op
            // into a test failure.
            Assert.True(button.Enabled, button.Text + " is disabled");
            button.PerformClick();
        }

        /// <summary>
        /// The text the progress page shows: its operation's message.
        /// </summary>
        private string ProgressMessage
        {
            // Valid only while the current page is a ProgressPage. GetSetupPage and
            // CheckPackagePage are both used this way here.
            get { return ((ProgressPage)_wizard.CurrentPage).Operation.Message; }
        }

        private void ChangePanel(Action<PanelStandIn> change)
        {
            // The change is saved to the port file, so it must be made before ReadSetup for the
            // next read to see it.
            PanelStandIn panel = PanelStandIn.Open(_port);
            change(panel);
            panel.Save();
        }

        /// <summary>
        /// Types the code on the first page and goes on to the setup page, which reads at once.
        /// </summary>
        private void ReadSetup(string code)
        {
            Find<TextBox>("txtWizAuth").Text = code;
            Click(Next);
            Assert.IsType<GetSetupPage>(_wizard.CurrentPage);
        }

        /// <summary>
        /// A stopped read must leave the wizard disconnected, allow only going back, and write no
        /// autosave, because the setup is saved only after a complete read.
        /// </summary>
        private void AssertStopped(string message)
        {
            Assert.Equal(message, ProgressMessage);
            Assert.False(_wizard.Connected);
            Assert.False(Next.Enabled);
            Assert.True(Back.Enabled);
            Assert.Empty(NewAutoSaves());
        }

        #region Jobs

        [Fact]
        public void InstallerCodePageGoesOnOnlyWithEightCharacters()
        {
            Assert.Equal(new Type[] { typeof(GetInstallerCodePage), typeof(GetSetupPage), typeof(GetAudioUpdateSettingPage), typeof(CheckPackagePage) },
                _wizard.Pages.Select(p => p.GetType()));
            Assert.IsType<GetInstallerCodePage>(_wizard.CurrentPage);
            Assert.Equal(_port, Find<SerialSettingsControl>("serialSettingsControl1").Settings.COMPort);

            TextBox code = Find<TextBox>("txtWizAuth");
            code.Text = "1234567";
            Assert.False(Next.Enabled);
            // Calling GoNext directly with seven characters still keeps the first page, so the
            // page itself refuses to advance, not just the disabled button.
            _wizard.GoNext();
            Assert.IsType<GetInstallerCodePage>(_wizard.CurrentPage);

            code.Text = INSTALLER_CODE;
            Assert.Equal(INSTALLER_CODE, _wizard.InstallerCode);
            Click(Next);
            Assert.IsType<GetSetupPage>(_wizard.CurrentPage);
        }

        [Fact]
        public void SetupPageReadsThePanelAndSavesItsSetupBeforeTheUpdate()
        {
            // Opened before the read so its setup bytes can be compared with what the wizard read
            // and what it saved.
            PanelStandIn panel = PanelStandIn.Open(_port);
            ReadSetup(INSTALLER_CODE);

            Assert.True(((ProgressPage)_wizard.CurrentPage).Operation.IsCompleted);
            Assert.Equal("Villeggio DomoNGTRX", _wizard.Device.Description);
            Assert.Equal(new[] { 8u, 2u }, new[] { _wizard.Device.Version.MajorVersion, _wizard.Device.Version.MinorVersion });
            Assert.Equal(new[] { 1u, 2u, 3u, 4u }, new[] { _wizard.AudioVersion.MajorVersion, _wizard.AudioVersion.MinorVersion, _wizard.AudioVersion.Revision, _wizard.AudioVersion.Build });
            Assert.Equal("ENG", _wizard.AudioLang);
            Assert.Equal(panel.Setup, _wizard.DeviceSetup.Setup.Data);
            // After a successful read the session is closed again and Back is disabled, so the
            // read cannot be repeated from this page.
            Assert.False(_wizard.Connected);
            Assert.True(Next.Enabled);
            Assert.False(Back.Enabled);

            // Exactly one new autosave must exist. Loading it back shows it holds the same bytes,
            // the panel class 81 and the description.
            FileDeviceSetup saved = new FileDeviceSetup(NewAutoSaves().Single());
            Assert.Equal(panel.Setup, saved.Setup.Data);
            Assert.Equal(81u, saved.Device.Class);
            Assert.Equal("Villeggio DomoNGTRX", saved.Device.Description);
        }

        [Fact]
        public void AudioPageRecordsTheModeAndThePackageCheckReportsIt()
        {
            ReadSetup(INSTALLER_CODE);
            Click(Next);
            Assert.IsType<GetAudioUpdateSettingPage>(_wizard.CurrentPage);
            // The panel's voice stays known while its page is shown.
            Assert.Equal("ENG", _wizard.AudioLang);
            Assert.Equal(AudioUpdateMode.UpdateIfFileIsNewer, _wizard.AudioUpdateMode);

            Find<RadioButton>("chkWizAudioAlways").Checked = true;
            Assert.Equal(AudioUpdateMode.UpdateAlways, _wizard.AudioUpdateMode);
            // Choosing Always asks for the warning message once, and the recording box answers OK.
            Assert.Equal(new[] { "WIZGETAUDIOUPDATESETTING_WARNING" }, _messages.Keys);
            Find<RadioButton>("chkWizAudioIfNewer").Checked = true;
            Assert.Equal(AudioUpdateMode.UpdateIfFileIsNewer, _wizard.AudioUpdateMode);
            Find<RadioButton>("chkWizAudioAlways").Checked = true;

            Click(Next);
            Assert.IsType<CheckPackagePage>(_wizard.CurrentPage);
            // Reaching the package check clears Device and AudioLang, while the message still
            // names the panel, its version and the chosen audio mode.
            Assert.Null(_wizard.Device);
            Assert.Equal(string.Empty, _wizard.AudioLang);
            Assert.Equal("The update package is ready: panel Villeggio DomoNGTRX v8.2.0, its setup saved; voice synthesis always updated.", ProgressMessage);
            Assert.Equal("Finish", Next.Text);
            Click(Next);
            // Clicking Finish closes the wizard with OK.
            Assert.Equal(DialogResult.OK, _wizard.DialogResult);
        }

        #endregion

        #region Error paths

        [Fact]
        public void WrongInstallerCodeStopsAtTheLogin()
        {
            ReadSetup("87654321");
            AssertStopped("The panel refused the login. (Code 3: The panel refused the code)");

            // Back to the code, the read runs again with the right one.
            Click(Back);
            ReadSetup(INSTALLER_CODE);
            Assert.True(((ProgressPage)_wizard.CurrentPage).Operation.IsCompleted);
            // The failed read wrote nothing, so the single autosave comes from the retry with the
            // right code.
            Assert.Single(NewAutoSaves());
        }

        [Fact]
        public void UnsupportedPanelClassStopsAfterTheVersion()
        {
            // The class is changed in the state file before the read, so the read gets through the
            // login and stops once it checks the class.
            ChangePanel(p => p.Class = 99);
            ReadSetup(INSTALLER_CODE);
            AssertStopped("This panel is not supported. (Code 4: Device not supported)");
        }

        [Fact]
        public void DisconnectionDuringTheReadStopsIt()
        {
            // The read starts as soon as the setup page opens, so this handler must be attached
            // before ReadSetup. It cuts the session at the first extended-memory read.
            _wizard.Session.Setup.OnReadExtendedMemory += args => _wizard.Session.Disconnect();
            ReadSetup(INSTALLER_CODE);
            AssertStopped("The setup could not be read from the panel. (Code 2: Not connected)");
        }

        [Fact]
        public void PackageCheckRefusesASetupChangedSinceItWasSaved()
        {
            ReadSetup(INSTALLER_CODE);
            Click(Next);
            // Replaces the read setup with a blank one of the same size after the autosave was
            // written, so the package check finds a setup that no longer matches the saved one.
            _wizard.DeviceSetup.SetSetup(new byte[PanelStandIn.SETUP_SIZE]);
            Click(Next);
            Assert.Equal("The setup of the panel has not been read and saved: the update cannot go on.", ProgressMessage);
            Assert.False(Next.Enabled);
            Assert.True(Back.Enabled);
        }

        #endregion
    }
}
