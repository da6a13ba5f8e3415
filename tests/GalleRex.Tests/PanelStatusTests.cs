/*
 * Tests the status page of a DomoNGTRX main window against a PanelStandIn whose state lives in a
 * temporary file, which is given to the form as PanelPort. The constructor copies
 * PanelStandIn.state from the test folder into that file. xUnit builds a new instance for each
 * test, so every test starts from the same state, and Dispose removes the file. The Panel property
 * reopens the file on each read, so asserts see what the program's commands wrote, while
 * SetPanelStatus edits the file before ConnectPanel. Message boxes go to AnsweringMessageBox, and
 * ShowMessage text goes to TestMainForm.Message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Forms;
using GalleRex.Browsers.Villeggio;
using GalleRex.Communications;
using GalleRex.Forms;
using MultiDRX;
using MultiDRX.StandIn;
using Xunit;

namespace GalleRex.Tests
{
    /// <summary>
    /// The panel through the main window and its status page, against the panel stand-in: each
    /// test works on its own copy of the stand-in's shipped state (installer code 12345678).
    /// </summary>
    public class PanelStatusTests : IDisposable
    {
        private class TestMainForm : MainForm
        {
            public string Message;

            public TestMainForm()
                : base(VilleggioVersion.DomoNGTRX, "en")
            {
            }

            /// <summary>
            /// Only the latest message is kept, so asserts check the last one shown.
            /// </summary>
            protected override void ShowMessage(string text)
            {
                Message = text;
            }
        }

        /// <summary>
        /// Answers every message box with Answer and keeps the keys asked.
        /// </summary>
        private class AnsweringMessageBox : MessageBoxManaged
        {
            /// <summary>
            /// The default is OK; the save-before-read theory sets Yes, No or Cancel for each case.
            /// </summary>
            public DialogResult Answer = DialogResult.OK;
            public readonly List<string> Keys = new List<string>();

            public AnsweringMessageBox()
                : base(null, null)
            {
            }

            /// <summary>
            /// Records the resource key rather than any text, so tests compare keys such as
            /// MOD_SaveModifiedSetup. The returned Answer decides which branch the calling code
            /// takes.
            /// </summary>
            public override DialogResult ShowMessageFromKey(IWin32Window owner, string key, MessageBoxButtons buttons, MessageBoxIcon icon, params object[] args)
            {
                Keys.Add(key);
                return Answer;
            }
        }

        private const string INSTALLER_CODE = "12345678";

        /// <summary>
        /// Each test instance gets its own file name, which the constructor then fills with the
        /// stored state.
        /// </summary>
        private readonly string _port = Path.GetTempFileName();
        private readonly TestMainForm _form;
        private readonly AnsweringMessageBox _messages = new AnsweringMessageBox();

        public PanelStatusTests()
        {
            // Overwrite must be true because GetTempFileName has already created the file.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PanelStandIn.state"), _port, true);
            // Called before the form is built; see FinalizeEarlierWindows.
            MainWindow.FinalizeEarlierWindows();
            _form = new TestMainForm();
            // The port and the message box are set before the form is shown, so every later
            // connect and prompt uses them.
            _form.PanelPort = _port;
            _form.Module.ManagedMsgBox = _messages;
            _form.Show();
        }

        public void Dispose()
        {
            // The form is disposed before its port file is deleted.
            _form.Dispose();
            File.Delete(_port);
        }

        private StatusPage Page
        {
            get { return _form.StatusPage; }
        }

        /// <summary>
        /// What the panel holds now.
        /// </summary>
        private PanelStandIn Panel
        {
            // Each get reads the file anew, so two reads in one test can differ when a command has
            // run in between.
            get { return PanelStandIn.Open(_port); }
        }

        private T Find<T>(string name) where T : Control
        {
            // Takes the first match by name, where MainWindow.Find requires exactly one.
            return (T)Page.Controls.Find(name, true)[0];
        }

        private DataGridView Grid(string name)
        {
            return Find<DataGridView>(name);
        }

        private object Cell(string grid, int row, string column)
        {
            // Reads Value, not FormattedValue, so LED columns compare as LedColor and text columns
            // as strings.
            return Grid(grid).Rows[row].Cells[column].Value;
        }

        /// <summary>
        /// Shows the tabs the control is on, the page's and the main window's, as the user does
        /// before using it.
        /// </summary>
        private static void ShowTab(Control control)
        {
            // Walks every ancestor, so a grid on a tab of the page, itself on a tab of the main
            // window, has both tabs selected. Ancestors that are not TabPages are passed over.
            for (Control parent = control.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage)
                    ((TabControl)parent.Parent).SelectedTab = (TabPage)parent;
            }
        }

        private void SelectRows(string grid, params int[] rows)
        {
            DataGridView view = Grid(grid);
            ShowTab(view);
            // The selection is cleared first, so only the rows given are selected, whatever the
            // order they are listed in.
            view.ClearSelection();
            foreach (int row in rows)
                view.Rows[row].Selected = true;
        }

        private void Click(string button)
        {
            Button control = Find<Button>(button);
            ShowTab(control);
            // A disabled button fails the test here with its own name, before any later assert
            // about the panel.
            Assert.True(control.Enabled, button + " is disabled");
            control.PerformClick();
        }

        private static bool Bit(byte[] image, int offset, int bit)
        {
            // Bits count from the least significant bit of each byte. For example, bit 10 is in
            // byte offset + 10 / 8 = offset + 1, under mask 1 << (10 % 8) = 0x04.
            return (image[offset + bit / 8] & (1 << (bit % 8))) != 0;
        }

        /// <summary>
        /// Changes the panel's status image before the program connects.
        /// </summary>
        private void SetPanelStatus(Action<byte[]> change)
        {
            // Holds a single PanelStandIn so the change made to its Status is the same one that
            // Save writes.
            PanelStandIn panel = Panel;
            change(panel.Status);
            panel.Save();
        }

        #region Jobs

        [Fact]
        public void ConnectingShowsTheStatusAndDisconnectingTurnsThePageOff()
        {
            // The status page is the last of the module's pages in the window's tabs.
            TabPage statusTab = _form.PagesTab.TabPages[_form.PagesTab.TabPages.Count - 1];
            Assert.Equal("Status", statusTab.Text);
            Assert.Same(Page, statusTab.Controls[0]);
            // The zone page's Connected flag follows the same connect and disconnect as the status
            // page.
            ZonePage zones = _form.Module.Pages.OfType<ZonePage>().Single();
            Assert.False(Page.Connected);
            Assert.False(zones.Connected);
            // Before connecting, the status grids are disabled.
            Assert.False(Grid("dataGridAreaStatus").Enabled);

            _form.ConnectPanel(INSTALLER_CODE);

            Assert.True(Page.Connected);
            Assert.True(zones.Connected);
            Assert.NotNull(_form.Module.Session);
            Assert.True(Grid("dataGridAreaStatus").Enabled);
            Assert.True(Find<Button>("btnStatusArm").Enabled);
            Assert.True(Find<LedLabelControl>("ledStatusAreaPowerFailure").Enabled);
            // Connecting both enables the LED and gives it a colour read from the panel's status.
            Assert.Equal(LedColor.Red, Find<LedLabelControl>("ledStatusAreaPowerFailure").Color);

            _form.DisconnectPanel();

            Assert.False(Page.Connected);
            Assert.False(zones.Connected);
            // Disconnecting drops the Session and disables the grids, LEDs and command buttons
            // together.
            Assert.Null(_form.Module.Session);
            Assert.False(Grid("dataGridZoneStatus").Enabled);
            Assert.False(Find<LedLabelControl>("ledStatusAreaPowerFailure").Enabled);
            Assert.False(Find<Button>("btnStatusArm").Enabled);
            Assert.False(Find<Button>("btnStatusExcludeZone").Enabled);
        }

        [Fact]
        public void TheStatusReadShowsEveryPartOfThePanel()
        {
            _form.ConnectPanel(INSTALLER_CODE);

            // Sector 2 armed with an alarm memory; zone 2 open with an alarm memory, zone 3 on low
            // battery; output 1 active; the GSM, PSTN, radio and NG-TRX head modules; serial device
            // 1 in fault; user 4's remote with a low battery memory.
            Assert.Equal(LedColor.Red, Cell("dataGridAreaStatus", 1, "InsertStatus"));
            Assert.Equal(LedColor.Yellow, Cell("dataGridAreaStatus", 1, "Alarm"));
            Assert.Equal(LedColor.Off, Cell("dataGridAreaStatus", 0, "InsertStatus"));
            Assert.Equal("Open", Cell("dataGridZoneStatus", 1, "StatusText"));
            Assert.Equal(LedColor.Yellow, Cell("dataGridZoneStatus", 1, "Alarm"));
            Assert.Equal(LedColor.Red, Cell("dataGridZoneStatus", 2, "LowBattery"));
            Assert.Equal("Closed", Cell("dataGridZoneStatus", 3, "StatusText"));
            Assert.Equal(LedColor.Red, Cell("dataGridOutputStatus", 0, "OutputStatus"));
            Assert.Equal(LedColor.Off, Cell("dataGridOutputStatus", 1, "OutputStatus"));
            Assert.Equal("GSM", Cell("dataGridModuleStatus", 0, "Name"));
            Assert.Equal("Present", Cell("dataGridModuleStatus", 0, "ModulePresence"));
            Assert.Equal("Absent", Cell("dataGridModuleStatus", 3, "ModulePresence"));
            Assert.Equal(LedColor.Red, Cell("dataGridDevice485Status", 0, "Fault"));
            Assert.Equal(LedColor.Yellow, Cell("dataGridRemoteKeypadStatus", 3, "LowBattery"));
            Assert.Equal(LedColor.Yellow, Cell("dataGridControlDeviceStatus", 0, "Tamper"));

            // The panel's own values and its NG-TRX radio.
            Assert.Equal("+23.5°C", Find<Label>("lblStatusTemperature").Text);
            Assert.Equal("Total packets: 1000", Find<Label>("lblPacketRemoteTotalNGTRX").Text);
            // Lost packets give 3 of 1000 = 0.3%. The repeated figure of 0.25% is not 5 of 1000,
            // so it is worked out against a different count in the status.
            Assert.Equal("Lost packets: 3 ( 0.3% )", Find<Label>("lblPacketRemoteLossNGTRX").Text);
            Assert.Equal("Repeated packets: 5 ( 0.25% )", Find<Label>("lblPacketSensorRtxNGTRX").Text);
            Assert.Equal(55, Find<GalleRex.Browsers.Villeggio.Pages.CustomControls.SignalStrengthBar>("signalRssiNGTRX1").Value);
        }

        [Theory]
        [InlineData("btnStatusArm", true, false)]
        [InlineData("btnStatusArmMaxSecurity", true, true)]
        [InlineData("btnStatusDisarm", false, false)]
        [InlineData("btnStatusDisarmMaxSecurity", false, true)]
        public void AreaCommandReachesThePanelAndTheNextReadShowsIt(string button, bool armed, bool maxSecurity)
        {
            _form.ConnectPanel(INSTALLER_CODE);
            // Rows are zero-based, so rows 0, 1 and 5 are sectors 1, 2 and 6; Bit takes the same
            // zero-based index.
            SelectRows("dataGridAreaStatus", 0, 1, 5);

            Click(button);

            // The panel file is read again after the click, so status holds what the command
            // wrote.
            byte[] status = Panel.Status;
            foreach (int sector in new[] { 0, 1, 5 })
            {
                // The armed and max-security bits are checked separately for each of the four
                // buttons, as the InlineData rows give them.
                Assert.Equal(armed, Bit(status, PanelStandIn.STATUS_AREA_ARMED_OFFSET, sector));
                Assert.Equal(maxSecurity, Bit(status, PanelStandIn.STATUS_AREA_MAX_SECURITY_OFFSET, sector));
                Assert.Equal(armed ? LedColor.Red : LedColor.Off, Cell("dataGridAreaStatus", sector, "InsertStatus"));
            }
            // Sector 3 was not selected and stays disarmed, so the command touched only the
            // selected rows.
            Assert.False(Bit(status, PanelStandIn.STATUS_AREA_ARMED_OFFSET, 2));
        }

        [Fact]
        public void ZoneAndOutputCommandsReachThePanelAndTheNextReadShowsThem()
        {
            _form.ConnectPanel(INSTALLER_CODE);

            SelectRows("dataGridZoneStatus", 2);
            // Zone 3 starts included, so only the exclude button is enabled; after excluding, the
            // two buttons swap.
            Assert.False(Find<Button>("btnStatusIncludeZone").Enabled);
            Click("btnStatusExcludeZone");
            Assert.True(Bit(Panel.Status, PanelStandIn.STATUS_ZONE_EXCLUSION_OFFSET, 2));
            // StatusText shows Excluded in place of Open or Closed.
            Assert.Equal("Excluded", Cell("dataGridZoneStatus", 2, "StatusText"));
            Assert.Equal(LedColor.Red, Cell("dataGridZoneStatus", 2, "InputExclusion"));
            Assert.False(Find<Button>("btnStatusExcludeZone").Enabled);

            Click("btnStatusIncludeZone");
            Assert.False(Bit(Panel.Status, PanelStandIn.STATUS_ZONE_EXCLUSION_OFFSET, 2));
            Assert.Equal(LedColor.Off, Cell("dataGridZoneStatus", 2, "InputExclusion"));

            // Output 1 starts active, as the read test shows, so deactivating it first makes a
            // visible change.
            SelectRows("dataGridOutputStatus", 0);
            Click("btnStatusDeactiveOutput");
            Assert.False(Bit(Panel.Status, PanelStandIn.STATUS_OUTPUT_OFFSET, 0));
            Assert.Equal(LedColor.Off, Cell("dataGridOutputStatus", 0, "OutputStatus"));

            Click("btnStatusActiveOutput");
            Assert.True(Bit(Panel.Status, PanelStandIn.STATUS_OUTPUT_OFFSET, 0));
            Assert.Equal(LedColor.Red, Cell("dataGridOutputStatus", 0, "OutputStatus"));
        }

        [Fact]
        public void ResetOfTheNgtrxStatisticsReachesThePanelAndTheNextReadShowsIt()
        {
            _form.ConnectPanel(INSTALLER_CODE);

            // The group the page's "reset all statistics" button sends once confirmed.
            RemoteCommandSortedGroup group = new RemoteCommandSortedGroup(ElementClasses.System, RemoteCommandType.ResetStats);
            group.AddCommand(1);
            // SendCommand is called directly with the group, without the confirmation the button
            // asks for.
            Page.SendCommand(group);

            // All 24 bytes from STATUS_PACKET_REMOTE_OFFSET must be zero after the reset, and a
            // total of zero is shown as 0% lost.
            Assert.Equal(new byte[24], new ArraySegment<byte>(Panel.Status, PanelStandIn.STATUS_PACKET_REMOTE_OFFSET, 24));
            Assert.Equal("Total packets: 0", Find<Label>("lblPacketRemoteTotalNGTRX").Text);
            Assert.Equal("Lost packets: 0 ( 0% )", Find<Label>("lblPacketRemoteLossNGTRX").Text);
        }

        [Fact]
        public void CommandWhileDisconnectedIsRefused()
        {
            _form.ConnectPanel(INSTALLER_CODE);
            _form.DisconnectPanel();
            // Captured after disconnecting, so any write by the call below would show as a
            // difference.
            byte[] before = Panel.Status;

            Assert.False(Find<Button>("btnStatusArm").Enabled);
            Assert.False(Find<Button>("btnStatusActiveOutput").Enabled);
            Grid("dataGridAreaStatus").SelectAll();
            // The page method is called directly, past the disabled buttons, with every sector
            // selected and 4 sectors per area. The status can then stay unchanged only because the
            // page itself refuses to send while disconnected.
            Page.SendCommandPerArea(ElementClasses.SystemAreas, RemoteCommandType.Activation, (DataGridViewModule)Grid("dataGridAreaStatus"), 4);

            Assert.Equal(before, Panel.Status);
        }

        [Fact]
        public void SetupReadFromThePanelBecomesTheModulesSetupAndNamesTheRows()
        {
            _form.ConnectPanel(INSTALLER_CODE);
            // Before any setup read the names are empty, so the row names asserted below come from
            // the setup read from the panel.
            Assert.Equal(string.Empty, Cell("dataGridZoneStatus", 0, "Name"));

            _form.ReadSetupFromPanel();

            VilleggioSetupV8 setup = (VilleggioSetupV8)_form.Module.Setup;
            Assert.Equal("Front door", ((VilleggioSetupDataV8)setup.Setup).InputName[0].Value);
            // The module's setup bytes equal the panel's, and IsModified stays false because a
            // read is not an edit.
            Assert.Equal(Panel.Setup, setup.Setup.Data);
            Assert.Equal(81u, setup.Device.Class);
            Assert.Equal("Villeggio DomoNGTRX", setup.Device.Description);
            Assert.False(setup.IsModified);
            Assert.True(_form.Module.AlreadyRead);
            Assert.Equal("Front door", Cell("dataGridZoneStatus", 0, "Name"));
            Assert.Equal("Sector 2", Cell("dataGridAreaStatus", 1, "Name"));
            Assert.Equal("Garden lights", Cell("dataGridOutputStatus", 0, "Name"));
            Assert.Equal("Outdoor siren", Cell("dataGridDevice485Status", 0, "Name"));
        }

        [Fact]
        public void SetupReadWhileOfflineEndsAtOnceAndKeepsTheSetup()
        {
            // No ConnectPanel here, so the read stops with the Not connected message.
            object before = _form.Module.Setup;

            _form.ReadSetupFromPanel();

            Assert.Contains("Not connected", _form.Message);
            Assert.Same(before, _form.Module.Setup);
        }

        [Theory]
        [InlineData(DialogResult.Cancel, false, false)]
        [InlineData(DialogResult.No, true, false)]
        [InlineData(DialogResult.Yes, true, true)]
        public void ModifiedSetupAsksToBeSavedBeforeTheRead(DialogResult answer, bool read, bool saved)
        {
            string file = Path.GetTempFileName();
            // The unchanged setup is saved first, so the file's InputName[0] stays empty unless
            // the Yes answer saves the edit.
            _form.SaveSetup(file);
            ((VilleggioSetupDataV8)_form.Module.Setup.Setup).InputName[0].Value = "Changed";
            // The edit is made before connecting, so the read finds the setup modified and asks
            // first.
            _form.ConnectPanel(INSTALLER_CODE);
            _messages.Answer = answer;

            _form.ReadSetupFromPanel();

            // The save prompt is asked exactly once, whatever the answer.
            Assert.Equal(new[] { "MOD_SaveModifiedSetup" }, _messages.Keys);
            // Cancel keeps the edited setup; No and Yes both go on to read "Front door" from the
            // panel.
            Assert.Equal(read ? "Front door" : "Changed", ((VilleggioSetupDataV8)_form.Module.Setup.Setup).InputName[0].Value);
            // FileDeviceSetup reopens the file to check whether the Yes answer wrote "Changed"
            // into it.
            Assert.Equal(saved ? "Changed" : string.Empty, new VilleggioSetupDataV8(new FileDeviceSetup(file).Setup.Data).InputName[0].Value);
            File.Delete(file);
        }

        [Fact]
        public void ModuleEepromIsReadThroughTheSession()
        {
            // The completion event has already fired when ReadEprom returns, both offline and
            // connected, so eeprom can be checked right after each call.
            DataEventArgs eeprom = null;
            var river = ((VilleggioSetupV8)_form.Module.Setup).GetRiver8(1).Device;
            river.EPROMReadCompleted += (s, e) => eeprom = e;
            river.ReadEprom();
            Assert.Equal(CommunicationErrorCode.NotConnected, eeprom.ErrorCode);

            // The same module object reads successfully once a session exists, and its data equals
            // module 1 of the panel's RiverFastPlus entries.
            _form.ConnectPanel(INSTALLER_CODE);
            river.ReadEprom();
            Assert.True(eeprom.IsSuccessful);
            Assert.Equal(Panel.GetModule("RiverFastPlus", 1).Eeprom, eeprom.Data);
        }

        #endregion

        #region Rules

        [Fact]
        public void StatusBitsLightTheLedOfTheirRowAndColumnHeader()
        {
            // The changes are saved before ConnectPanel, so the first status read shows them.
            SetPanelStatus(status =>
            {
                status[129 + 1] |= 0x04;               // zone 11 tamper
                status[137 + 1] |= 0x0C;               // zones 11 and 12 tamper memory
                status[237 + 1] |= 0x02;               // serial device 10 low battery (bit 9)
                status[235 + 1] |= 0x80;               // serial device 16 tamper memory
                status[73 + 2 * 15 + 0] |= 0x08;       // sector 4 GPS anomaly
            });

            _form.ConnectPanel(INSTALLER_CODE);

            // Row 10 is zone 11, with both tamper and memory: the LED is red, so the current state
            // outranks the memory. Row 11 is zone 12, with memory only, so it is yellow; row 12
            // has neither, so it is off.
            Assert.Equal(LedColor.Red, Cell("dataGridZoneStatus", 10, "Tamper"));
            Assert.Equal(LedColor.Yellow, Cell("dataGridZoneStatus", 11, "Tamper"));
            Assert.Equal(LedColor.Off, Cell("dataGridZoneStatus", 12, "Tamper"));
            // With a red LED in the zone Tamper column, its header turns red; the 485 Tamper
            // column, lit only yellow at row 15, gets a yellow header.
            Assert.Equal(System.Drawing.Color.Red, Grid("dataGridZoneStatus").Columns["Tamper"].HeaderCell.Style.BackColor);
            Assert.Equal(LedColor.Red, Cell("dataGridDevice485Status", 9, "LowBattery"));
            Assert.Equal(LedColor.Yellow, Cell("dataGridDevice485Status", 15, "Tamper"));
            Assert.Equal(System.Drawing.Color.Yellow, Grid("dataGridDevice485Status").Columns["Tamper"].HeaderCell.Style.BackColor);
            Assert.Equal(LedColor.Red, Cell("dataGridAreaStatus", 3, "Anomaly"));
            Assert.Equal(LedColor.Off, Cell("dataGridAreaStatus", 2, "Anomaly"));

            // The anomaly LEDs show the current sector's.
            Assert.Equal(LedColor.Off, Find<LedLabelControl>("ledStatusGpsAnomaly").Color);
            // Moving the current cell to row 3 (sector 4) switches the anomaly LEDs to that
            // sector's status.
            Grid("dataGridAreaStatus").CurrentCell = Grid("dataGridAreaStatus").Rows[3].Cells[0];
            Assert.Equal(LedColor.Red, Find<LedLabelControl>("ledStatusGpsAnomaly").Color);
            // The power failure LED was red in the connect test but is off for sector 4, so it
            // also follows the current row.
            Assert.Equal(LedColor.Off, Find<LedLabelControl>("ledStatusAreaPowerFailure").Color);
        }

        [Fact]
        public void AreaCommandIsSentOncePerAreaWithItsSelectedSectors()
        {
            _form.ConnectPanel(INSTALLER_CODE);
            List<RemoteCommand> sent = new List<RemoteCommand>();
            // OnSendCommand sees each command the session sends, so the count is per command, not
            // per click.
            _form.Module.Session.Commands.OnSendCommand += args => sent.Add(args.Command);
            // With 4 sectors per area, selected sectors 6, 1, 2 and 16 fall into area 1 (1, 2),
            // area 2 (6) and area 4 (16). This gives three commands in area order, whatever order
            // the rows were selected in.
            Page.SectorPerArea = 4;
            SelectRows("dataGridAreaStatus", 5, 0, 1, 15);

            Click("btnStatusArm");

            Assert.Equal(3, sent.Count);
            Assert.Equal(new[] { 1, 2 }, sent[0].Elements);
            Assert.Equal(new[] { 6 }, sent[1].Elements);
            Assert.Equal(new[] { 16 }, sent[2].Elements);
            // Every command carries 1 as both ElementClass and Command.
            Assert.All(sent, c => Assert.Equal(new byte[] { 1, 1 }, new[] { c.ElementClass, c.Command }));

            sent.Clear();
            // The selection from above is kept. With 8 sectors per area, sectors 1, 2 and 6 share
            // area 1 and sector 16 is alone in area 2, giving two commands.
            Page.SectorPerArea = 8;
            Click("btnStatusDisarm");
            Assert.Equal(2, sent.Count);
            Assert.Equal(new[] { 1, 2, 6 }, sent[0].Elements);
        }

        [Theory]
        [InlineData("87654321", null, "The panel refused the code")]
        [InlineData(INSTALLER_CODE, "no-such-panel.state", "The port does not lead to a panel")]
        public void RefusedConnectionLeavesThePanelOfflineWithAMessage(string code, string port, string message)
        {
            // A null port keeps the temporary file from the constructor; the named file does not
            // exist, so connecting to it fails.
            if (port != null)
                _form.PanelPort = port;

            _form.ConnectPanel(code);

            Assert.Contains(message, _form.Message);
            Assert.Null(_form.Module.Session);
            Assert.False(Page.Connected);
            // Page.Status stays null because no status was ever read.
            Assert.Null(Page.Status);
        }

        #endregion
    }
}
