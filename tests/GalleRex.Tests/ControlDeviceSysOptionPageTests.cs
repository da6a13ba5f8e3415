/*
 * Drives the main window like a user to check the control devices, system options and dialer
 * pages: the tabs each model shows, edits that must land in the setup data and survive SaveSetup,
 * NewSetup and OpenSetup, and inputs the pages refuse. Most tests build the window with Show,
 * bring a page up with Page, and reach controls with Find or ShowControl. They edit grid cells
 * with Edit, then read the setup through Data and the messages RecordingMessageBox kept.
 * ShowControl and OpenEach select tabs and pump the message queue, so handlers tied to showing and
 * leaving controls have run before the asserts. The last tests build a module with no window and
 * work on its setup through the property and binding classes directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalleRex.Browsers.Villeggio;
using GalleRex.Browsers.Villeggio.Bindings;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;
using GalleRex.Forms;
using MultiDRX.Controls;
using Xunit;
using static GalleRex.Tests.MainWindow;

namespace GalleRex.Tests
{
    /// <summary>
    /// The control devices and system options pages in the main window, as the program shows
    /// them: the tabs of each model, edits reaching the setup and coming back after Save and
    /// Open, refusals; then the rules they rest on.
    /// </summary>
    public class ControlDeviceSysOptionPageTests
    {
        /// <summary>
        /// The keypad grid, the one with the pertinence sector column; null on the models without it.
        /// </summary>
        private static DataGridViewModule KeypadGrid(ControlDevicePage page)
        {
            // The grid sits in Panel1 of the page's first control, a SplitContainer;
            // SingleOrDefault gives null when no grid has the column and throws if two have it.
            return ((SplitContainer)page.Controls[0]).Panel1.Controls.OfType<DataGridViewModule>().SingleOrDefault(g => g.Columns.Contains("MapI8"));
        }

        /// <summary>
        /// Shows the page and its tab holding the control, as the user does before editing it.
        /// </summary>
        private static T ShowControl<T>(MainForm form, Control page, string name) where T : Control
        {
            T control = Find<T>(page, name);
            // The page's own tab is selected first, so the inner tab change below happens on the
            // page being shown.
            form.PagesTab.SelectedTab = (TabPage)page.Parent;
            Control parent = control.Parent;
            // Climbs from the control to the nearest TabPage that is not itself a tab of the main
            // window, that is, the inner tab holding the control; a TabPage directly under
            // PagesTab is passed over.
            while (!(parent is TabPage) || parent.Parent == form.PagesTab)
            {
                parent = parent.Parent;
            }
            ((TabControl)parent.Parent).SelectedTab = (TabPage)parent;
            // Pumps the queued messages so the tab change and its layout are handled before the
            // caller sets the control's value.
            Application.DoEvents();
            return control;
        }

        /// <summary>
        /// Shows each tab in turn and gives back their titles.
        /// </summary>
        private static string[] OpenEach(MainForm form, Control page, TabControl tabs)
        {
            form.PagesTab.SelectedTab = (TabPage)page.Parent;
            // Each tab is selected and the queue pumped, so anything a tab raises while being
            // shown happens here, where the caller's empty-messages check can see it.
            foreach (TabPage tab in tabs.TabPages)
            {
                tabs.SelectedTab = tab;
                Application.DoEvents();
            }
            // Titles are read in TabPages order, after every tab has been shown once.
            return tabs.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();
        }

        /// <summary>
        /// The rows the page prints, as "property: value".
        /// </summary>
        private static string[] Printed(GalleRex.Browsers.Modules.ModulePage page)
        {
            // Each printed item gives one row from its first two sub-items, property then value,
            // across all sections.
            return page.GetPrintData().Sections.SelectMany(s => s.Items).Select(i => i.SubItems[0].Text + ": " + i.SubItems[1].Text).ToArray();
        }

        /// <summary>
        /// A null title marks a tab the model does not have: Compact has no GPS tab, only Domo and
        /// DomoNGTRX have keypads, and the NG-TRX models add an options tab.
        /// </summary>
        [Theory]
        [InlineData(VilleggioVersion.Domo, true, "GPS", null)]
        [InlineData(VilleggioVersion.DomoNGTRX, true, "GPS", "NG-TRX options")]
        [InlineData(VilleggioVersion.Basic, false, "GPS", null)]
        [InlineData(VilleggioVersion.Compact, false, null, null)]
        [InlineData(VilleggioVersion.CompactNGTRX, false, "GPS", "NG-TRX options")]
        public void BothPagesStandAfterTheZonesWithTheTabsOfTheModelAndEveryTabOpens(VilleggioVersion model, bool keypads, string gps, string ngtrx)
        {
            RecordingMessageBox messages;
            using (MainForm form = Show(model, out messages))
            {
                List<string> titles = form.PagesTab.TabPages.Cast<TabPage>().Select(t => t.Text).ToList();
                // The upper bound is the tab count, so only the lower bound matters: Control
                // devices must come after Zones, and an absent page gives -1 and fails.
                Assert.InRange(titles.IndexOf("Control devices"), titles.IndexOf("Zones") + 1, titles.Count);
                Assert.Equal(titles.IndexOf("Control devices") + 1, titles.IndexOf("System options"));
                ControlDevicePage devices = Page<ControlDevicePage>(form);
                string[] deviceTabs = keypads
                    ? new[] { "Keypads", "Scenarios", "Board keypad", "Remote controls", "SMS commands" }
                    : new[] { "Board keypad", "Remote controls", "SMS commands" };
                Assert.Equal(deviceTabs, OpenEach(form, devices, Tabs(devices)));
                // Models with keypads must have the keypad grid with exactly 16 rows; the others
                // must have no such grid.
                Assert.Equal(keypads, KeypadGrid(devices) != null && KeypadGrid(devices).Rows.Count == 16);

                SysOptionPage options = Page<SysOptionPage>(form);
                // Where drops the null titles, so the expected list holds just the tabs this model
                // shows.
                string[] optionTabs = new[] { "General", "Sector buttons", "Timers", "Sirens", "Display", "Network", gps, "Scenarios", ngtrx }
                    .Where(t => t != null).ToArray();
                Assert.Equal(optionTabs, OpenEach(form, options, Find<TabControl>(options, "tabControl1")));
                Assert.Empty(messages.Messages);
            }
        }

        [Fact]
        public void AKeypadNameAndTheSectorsOfAScenarioReachTheSetupAndComeBackAfterSaveAndOpen()
        {
            // GetTempFileName makes the file; SaveSetup writes over it and it is deleted once the
            // window is disposed.
            string file = Path.GetTempFileName();
            RecordingMessageBox messages;
            using (MainForm form = Show(VilleggioVersion.Domo, out messages))
            {
                ControlDevicePage page = Page<ControlDevicePage>(form);
                int sectors = Data(form).SectorPerAreaValue;
                // Only sector 1, the second one, is ticked: with 4 sectors per area this is {
                // false, true, false, false }.
                bool[] chosen = Enumerable.Range(0, sectors).Select(i => i == 1).ToArray();

                ShowControl<TextBox>(form, page, "txtControlDeviceName").Text = "Hall";
                ShowControl<CustomCheckBoxListControl>(form, page, "chkPermRcArea1").Values = chosen;
                ShowControl<CustomCheckBoxListControl>(form, page, "chkPropBkArea2").Values = chosen;

                // The address typed in the box beside the grid, taken when the box is left; then
                // the address typed in the grid, left for another row while still edited.
                DataGridViewModule grid = KeypadGrid(page);
                CustomNumericUpDown address = ShowControl<CustomNumericUpDown>(form, page, "numControlDeviceAddress");
                // Focusing the box before typing and the grid after it makes the box lose focus,
                // which is when the 7 is taken for the current keypad.
                address.Focus();
                address.Text = "7";
                grid.Focus();
                grid.CurrentCell = grid.Rows[1].Cells["Address"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "3";
                // Marking the cell dirty and then moving the current cell commits the typed 3
                // without EndEdit, as a click on another row does.
                grid.NotifyCurrentCellDirty(true);
                grid.CurrentCell = grid.Rows[0].Cells["Name"];
                Application.DoEvents();
                // Pertinence area 2 of keypad 1, then to the second row as a click does.
                Find<CheckBoxListControl>(page, "chkControlDevicePertinenceAreas").Values = new[] { false, true };
                grid.CurrentCell = grid.Rows[1].Cells["Name"];
                Application.DoEvents();
                // Keypad 3 has no address: passing through the box with Tab keeps it so.
                grid.CurrentCell = grid.Rows[2].Cells["Name"];
                Application.DoEvents();
                address.Focus();
                // SelectNextControl forward from the box acts as the Tab key: focus leaves it with
                // nothing typed.
                address.Parent.SelectNextControl(address, true, true, true, true);
                Application.DoEvents();

                Assert.Empty(messages.Messages);
                // Keypad 1 took 7 from the box, keypad 2 took 3 from the grid, and keypad 3 kept
                // 0.
                Assert.Equal(new byte[] { 7, 3, 0 }, new[] { 0, 1, 2 }.Select(k => Data(form).Keypad[k].Address));
                // Map holds one flag per pertinence area; only area 2 was ticked.
                Assert.Equal(new[] { false, true }, Data(form).Keypad[0].Map);
                Assert.Equal("Hall", Data(form).KeypadName[0]);
                // The remote controls' permission mask is mask 17, the board keypad's proposal mask 0;
                // sector s of area a is bit a * sectors + s.
                Assert.True(Data(form).SectorPermissionMask[17][1]);
                // Area 2 is a = 1, so its sector 1 is bit sectors + 1; with 8 sectors per area
                // that is bit 9.
                Assert.True(Data(form).SectorProposedMask[0][sectors + 1]);

                form.SaveSetup(file);
                // NewSetup clears the setup, so whatever shows after OpenSetup comes from the
                // file; the page is looked up again after it.
                form.NewSetup(VilleggioVersion.Domo);
                page = Page<ControlDevicePage>(form);
                // The name is compared trimmed, so a blank name padded with spaces also passes.
                Assert.Equal(string.Empty, Data(form).KeypadName[0].Trim());
                Assert.True(form.OpenSetup(file));

                Assert.Equal("Hall", KeypadGrid(page).Rows[0].Cells["Name"].FormattedValue);
                // Addresses come back as text, and keypad 3's address 0 is shown as "-".
                Assert.Equal(new object[] { "7", "3", "-" }, new[] { 0, 1, 2 }.Select(r => Cell(KeypadGrid(page), r, "Address")));
                Assert.Equal(new[] { false, true }, Data(form).Keypad[0].Map);
                Assert.Equal(chosen, Find<CustomCheckBoxListControl>(page, "chkPermRcArea1").Values);
                Assert.Equal(chosen, Find<CustomCheckBoxListControl>(page, "chkPropBkArea2").Values);
                // The printout lists the area's sectors as the control's own CheckBoxValues text.
                Assert.Contains(Printed(page), row => row == "Area 2: " + Find<CustomCheckBoxListControl>(page, "chkPropBkArea2").CheckBoxValues);
            }
            File.Delete(file);
        }

        [Fact]
        public void TheDialerPageTakesAPhoneNumberAndACustomSmsTextThatComeBackAfterSaveAndOpenAndRefusesLetters()
        {
            string file = Path.GetTempFileName();
            RecordingMessageBox messages;
            using (MainForm form = Show(VilleggioVersion.Domo, out messages))
            {
                DialerPage page = Page<DialerPage>(form);
                List<string> titles = form.PagesTab.TabPages.Cast<TabPage>().Select(t => t.Text).ToList();
                Assert.Equal(titles.IndexOf("System options") + 1, titles.IndexOf("Dialer"));
                DataGridViewModule[] grids = Grids(page);
                // The three grids are the address book, the custom SMS texts and the dialer
                // events, with 23, 64 and 216 rows on a Domo.
                Assert.Equal(new[] { 23, 64, 216 }, grids.Select(g => g.Rows.Count));
                // The default address book is empty.
                Assert.Equal(string.Empty, grids[0].Rows[22].Cells[0].FormattedValue);

                // "0039*12P3#" has only digits, * # and P, so it is taken with no message.
                Edit(grids[0], 1, "Number", "0039*12P3#");
                Edit(grids[0], 2, "Number", "02 55");
                // The space in "02 55" is refused with exactly one message, and entry 2 in the
                // setup stays ten 0xFF bytes.
                Assert.Equal("A phone number takes up to 20 digits, * # or P.", messages.Messages.Single());
                // CancelEdit drops the refused text still in the cell, so the next Edit can move
                // to another grid.
                grids[0].CancelEdit();
                Edit(grids[1], 2, "Message", "Alarm: garage!");
                // A number takes ten bytes, and the bytes after its digits are 0xFF; an empty
                // entry is all 0xFF.
                Assert.Equal(new byte[] { 0x00, 0x39, 0xA1, 0x2C, 0x3B }.Concat(Enumerable.Repeat((byte)0xFF, 5)), Data(form).PhoneNumber[1]);
                Assert.Equal(Enumerable.Repeat((byte)0xFF, 10), Data(form).PhoneNumber[2]);
                Assert.Equal("Alarm: garage!", Data(form).CustomSmsMessage[2]);

                form.SaveSetup(file);
                form.NewSetup(VilleggioVersion.Domo);
                Assert.True(form.OpenSetup(file));
                grids = Grids(Page<DialerPage>(form));
                Assert.Equal("0039*12P3#", grids[0].Rows[1].Cells[0].FormattedValue);
                Assert.Equal("Alarm: garage!", grids[1].Rows[2].Cells[0].FormattedValue);
            }
            File.Delete(file);
        }

        /// <summary>
        /// The row of the dialer event named name.
        /// </summary>
        private static int EventRow(DataGridView events, string name)
        {
            // Rows are found by event name because base mode drops rows and shifts the indices;
            // Single throws when no row, or more than one, has the name.
            return events.Rows.Cast<DataGridViewRow>().Single(r => (string)Cell(events, r.Index, "Name") == name).Index;
        }

        /// <summary>
        /// Records each DialerListChanged of the list the events grid shows.
        /// </summary>
        private static List<EventArgs> DialerListChanges(DataGridView events)
        {
            List<EventArgs> changes = new List<EventArgs>();
            // The events grid is bound through a BindingSource whose DataSource is the dialer
            // list; its type is not named here, so DialerListChanged is hooked by reflection.
            object dialers = ((BindingSource)events.DataSource).DataSource;
            dialers.GetType().GetEvent("DialerListChanged").AddEventHandler(dialers, new EventHandler((sender, e) => changes.Add(e)));
            // Only changes made after this call are recorded, so callers hook it just before the
            // edit they check.
            return changes;
        }

        [Fact]
        public void TwoDialerEventsTakeTheirChannelNumbersAndTextThroughSaveAndOpenAndBaseModePutsAnAdvancedOnlyEventBack()
        {
            string file = Path.GetTempFileName();
            RecordingMessageBox messages;
            using (MainForm form = Show(VilleggioVersion.Domo, out messages))
            {
                DataGridViewModule events = Grids(Page<DialerPage>(form))[2];
                Edit(events, 0, "FastFormatCanal", "3");
                // Each number n listed in the bitmap sets bit n - 1 over two bytes, low byte
                // first: 1 and 3 give 0x05, 0x00, and 2 and 16 give 0x02, 0x80.
                Edit(events, 0, "PhoneNumberBitmap", "1 _ 3 _ _ _ _ _ _ _ _ _ _ _ _ _");
                Edit(events, 0, "Message", "5");
                // The last event, 221, is an entry of the second tables.
                int last = EventRow(events, "Event 221");
                Edit(events, last, "Type", "Contact ID (decimal)");
                Edit(events, last, "Canal", "7");
                Edit(events, last, "PhoneNumberBitmap", "_ 2 _ _ _ _ _ _ _ _ _ _ _ _ _ 16");
                Edit(events, EventRow(events, "Event 218"), "Canal", "4");
                // Event 203 stands among the entries from 199 on, which are refreshed together:
                // the list tells of the change too.
                List<EventArgs> changes = DialerListChanges(events);
                Edit(events, EventRow(events, "Event 203"), "Message", "3");
                Assert.NotEmpty(changes);

                Assert.Empty(messages.Messages);
                // The first byte holds the Fast Format channel and the second the channel: event 0
                // has 3, 0, and event 221, entry 15 of the second tables, has 0, 7.
                Assert.Equal(new byte[] { 3, 0 }, Data(form).DigitalDialerEvent[0]);
                // The third byte is the message, here 5.
                Assert.Equal(new byte[] { 0x05, 0x00, 5 }, Data(form).PhoneDialerEvent[0]);
                Assert.Equal(new byte[] { 0, 7 }, Data(form).DigitalDialerEvent2[15]);
                Assert.Equal(new byte[] { 0x02, 0x80, 0 }, Data(form).PhoneDialerEvent2[15]);
                // The protocol is the panel's: every event shows it, and the Fast Format channel
                // does not apply under Contact ID.
                Assert.Equal("Contact ID (decimal)", Cell(events, 0, "Type"));
                // The setup still holds channel 3 for event 0 while the cell shows "-".
                Assert.Equal("-", Cell(events, 0, "FastFormatCanal"));

                form.SaveSetup(file);

                // Event 218 only stands in advanced mode: base mode asks, then puts it back.
                messages.Answer = DialogResult.Yes;
                form.SetAdvancedMode(false);
                Assert.Single(messages.Messages);
                Assert.False(form.Module.IsAdvancedOperationMode);
                // Event 218 is entry 13 of the second tables; answering Yes clears it to 0, 0 and
                // takes its row out of the grid.
                Assert.Equal(new byte[] { 0, 0 }, Data(form).DigitalDialerEvent2[13]);
                Assert.DoesNotContain(events.Rows.Cast<DataGridViewRow>(), r => (string)Cell(events, r.Index, "Name") == "Event 218");

                // Opened in base mode, the file's events are back, those base mode hides too.
                Assert.True(form.OpenSetup(file));
                Assert.Equal(new object[] { "Contact ID (decimal)", "1 _ 3 _ _ _ _ _ _ _ _ _ _ _ _ _", "5" },
                    new[] { Cell(events, 0, "Type"), Cell(events, 0, "PhoneNumberBitmap"), Cell(events, 0, "Message") });
                // Event 221 was given no message, so it shows "None".
                Assert.Equal(new object[] { "7", "None" }, new[] { Cell(events, EventRow(events, "Event 221"), "Canal"), Cell(events, EventRow(events, "Event 221"), "Message") });
                form.SetAdvancedMode(true);
                // Back in advanced mode, event 218 shows channel 4 as read from the file, though
                // base mode had cleared it.
                Assert.Equal("4", Cell(events, EventRow(events, "Event 218"), "Canal"));
            }
            File.Delete(file);
        }

        /// <summary>
        /// Per model: the row counts in advanced and base mode, and the names at rows 32 and
        /// advanced - 2; names do not follow row numbers, since row 32 of a Compact is Event 65.
        /// </summary>
        [Theory]
        [InlineData(VilleggioVersion.Domo, 216, 189, "Event 33", "Event 220")]
        [InlineData(VilleggioVersion.Compact, 145, 125, "Event 65", "Event 213")]
        public void TheDialerListsTheEventsOfTheModelAndBaseModeOnlyTheBasicOnes(VilleggioVersion model, int advanced, int basic, string thirtyThird, string beforeLast)
        {
            RecordingMessageBox messages;
            using (MainForm form = Show(model, out messages))
            {
                DataGridViewModule events = Grids(Page<DialerPage>(form))[2];
                Assert.Equal(advanced, events.Rows.Count);
                Assert.Equal(thirtyThird, Cell(events, 32, "Name"));
                Assert.Equal(beforeLast, Cell(events, advanced - 2, "Name"));

                form.SetAdvancedMode(false);
                // No advanced-only event was set, so base mode asks nothing.
                Assert.Empty(messages.Messages);
                Assert.Equal(basic, events.Rows.Count);
                // Event 132 is among the events base mode hides, on both models.
                Assert.DoesNotContain(events.Rows.Cast<DataGridViewRow>(), r => (string)Cell(events, r.Index, "Name") == "Event 132");
                form.SetAdvancedMode(true);
                Assert.Equal(advanced, events.Rows.Count);
                // On a Compact every row is refreshed; the list tells of the change all the same.
                List<EventArgs> changes = DialerListChanges(events);
                Edit(events, 0, "Message", "2");
                Assert.NotEmpty(changes);
            }
        }

        [Fact]
        public void AnIpAddressATimerAndTheWifiReachTheSetupAndComeBackAfterSaveAndOpen()
        {
            string file = Path.GetTempFileName();
            RecordingMessageBox messages;
            using (MainForm form = Show(VilleggioVersion.Domo, out messages))
            {
                SysOptionPage page = Page<SysOptionPage>(form);

                // Controls[0] is the control's text box, and the address is typed there as text.
                ShowControl<IPAddressControl>(form, page, "ipcSysOptIpAddress").Controls[0].Text = "192.168.1.10";
                Find<NumericTextBox>(page, "txtSysOptPort1").Text = "8080";
                // The passphrase box follows the protection at once.
                Assert.False(Find<TextBox>(page, "txtWifiKey").Enabled);
                Find<RadioButton>(page, "rbWifiProtectionWPA").Checked = true;
                Assert.True(Find<TextBox>(page, "txtWifiKey").Enabled);
                Find<TextBox>(page, "txtWifiSSID").Text = "ThisIsASSID";
                Find<TextBox>(page, "txtWifiKey").Text = "ThisIsAPassword";
                ShowControl<NumericUpDown>(form, page, "numSysOptAlarm").Value = 90;

                Assert.Empty(messages.Messages);
                // GetBytes(0, 4) gives the four address bytes in the order typed.
                Assert.Equal(new byte[] { 192, 168, 1, 10 }, Data(form).Ethernet.IpAddress.GetBytes(0, 4));
                Assert.Equal(90, Data(form).AlarmTimer.Value);
                Assert.Equal(8080, Data(form).Ethernet.Port1.Value);
                Assert.Equal("ThisIsASSID", Data(form).WifiSsid.Value);
                // WPA: PBKDF2-HMAC-SHA1 of the passphrase salted with the SSID, 4096 rounds, 32
                // bytes (the IEEE 802.11i test vector).
                Assert.Equal("0DC0D6EB90555ED6419756B9A15EC3E3209B63DF707DD508D14581F8982721AF", BitConverter.ToString(Data(form).WifiKey.Key.Value).Replace("-", ""));
                Assert.Equal(32, Data(form).WifiKey.KeyLength.Value);

                form.SaveSetup(file);
                form.NewSetup(VilleggioVersion.Domo);
                page = Page<SysOptionPage>(form);
                Assert.True(form.OpenSetup(file));

                // IP gives the address back as dotted text.
                Assert.Equal("192.168.1.10", Find<IPAddressControl>(page, "ipcSysOptIpAddress").IP);
                Assert.Equal(90, Find<NumericUpDown>(page, "numSysOptAlarm").Value);
                Assert.Equal(8080, Find<NumericTextBox>(page, "txtSysOptPort1").Value);
                Assert.True(Find<RadioButton>(page, "rbWifiProtectionWPA").Checked);
                Assert.Equal("ThisIsASSID", Find<TextBox>(page, "txtWifiSSID").Text);
                // The passphrase comes back as typed, alongside the key derived from it.
                Assert.Equal("ThisIsAPassword", Find<TextBox>(page, "txtWifiKey").Text);
                string[] printed = Printed(page);
                Assert.Contains("Channel 1 port: 8080", printed);
                // The gateway was never set and prints as 0.0.0.0.
                Assert.Contains("Gateway: 0.0.0.0", printed);
            }
            File.Delete(file);
        }

        [Fact]
        public void AMalformedIpAWrongPortAndATimerOutOfRangeAreRefusedAndLeaveTheSetup()
        {
            RecordingMessageBox messages;
            using (MainForm form = Show(VilleggioVersion.Domo, out messages))
            {
                SysOptionPage page = Page<SysOptionPage>(form);
                IPAddressControl ip = ShowControl<IPAddressControl>(form, page, "ipcSysOptIpAddress");
                NumericTextBox port = Find<NumericTextBox>(page, "txtSysOptPort1");
                // The address before the edits, to compare with after the refusals.
                string address = Data(form).Ethernet.IpAddress.AsString();

                // Not four numbers from 0 to 255: not passed on, and the address comes back when
                // the control is left.
                ip.Controls[0].Focus();
                // Three parts, then a part above 255: neither reaches the setup.
                ip.Controls[0].Text = "192.168.1";
                ip.Controls[0].Text = "192.168.1.300";
                // Moving focus to the port box leaves the address control, which puts the last
                // valid address back in its text.
                port.Focus();
                Application.DoEvents();
                Assert.Equal(address, ip.Controls[0].Text);
                Assert.Equal(address, Data(form).Ethernet.IpAddress.AsString());

                // 70000 is beyond the port range and 80a is not a number; after both, the box
                // reads 0 and the setup port is 0.
                port.Text = "70000";
                port.Text = "80a";
                Assert.Equal("0", port.Text);
                Assert.Equal(0, Data(form).Ethernet.Port1.Value);

                NumericUpDown alarm = ShowControl<NumericUpDown>(form, page, "numSysOptAlarm");
                // NumericUpDown throws ArgumentOutOfRangeException for a value outside
                // Minimum..Maximum, so 200 never reaches the setup and the timer stays 0.
                Assert.Throws<ArgumentOutOfRangeException>(() => alarm.Value = 200);
                Assert.Equal(0, Data(form).AlarmTimer.Value);
                Assert.Empty(messages.Messages);
            }
        }

        private static BrowserVilleggio NewModule()
        {
            // The module is built with no window, from the directory of its own assembly, in
            // English, as a Domo; NewSetup gives it the fresh setup the tests read through Setup.
            BrowserVilleggio module = new BrowserVilleggio(Path.GetDirectoryName(typeof(BrowserVilleggio).Assembly.Location), "en", VilleggioVersion.Domo);
            module.NewSetup();
            return module;
        }

        [Fact]
        public void AWepKeyIsItsHexDigitsAndOnlyTenOrTwentySixOfThemAreValid()
        {
            VilleggioSetupV8 setup = (VilleggioSetupV8)NewModule().Setup;
            // SysOptionProperties writes through to the setup it is given, so the asserts read the
            // WifiKey section directly.
            SysOptionProperties options = new SysOptionProperties(setup);
            WifiKeySection key = ((VilleggioSetupDataV8)setup.Setup).WifiKey;

            options.WifiProtectionWEP = true;
            options.WifiKey = "0123456789";
            // Ten hex digits make five bytes, one per pair of digits, and the 32-byte key is
            // filled with zeros after them.
            Assert.Equal(new byte[] { 0x01, 0x23, 0x45, 0x67, 0x89 }.Concat(new byte[27]), key.Key.Value);
            Assert.Equal(5, key.KeyLength.Value);
            Assert.False(options.WifiKeyWEPInvalid);

            // Eight digits is neither ten nor twenty-six, so the key is flagged invalid, yet its
            // length still follows the digits: four bytes.
            options.WifiKey = "01234567";
            Assert.True(options.WifiKeyWEPInvalid);
            Assert.Equal(4, key.KeyLength.Value);
        }

        [Fact]
        public void CustomSmsTextsArePackedInTheirOrderAndOthersAreRefused()
        {
            BrowserVilleggio module = NewModule();
            // The binding source type is found by name in the module's assembly and built with the
            // module as its one argument.
            BindingSource source = (BindingSource)Activator.CreateInstance(
                typeof(BrowserVilleggio).Assembly.GetType("GalleRex.Browsers.Villeggio.Bindings.DialerCustomSmsListBindingSource"), module);
            // Sets a row's Message property through TypeDescriptor, the way grid binding writes a
            // cell.
            Action<int, string> write = (row, text) => System.ComponentModel.TypeDescriptor.GetProperties(source[row])["Message"].SetValue(source[row], text);
            CustomSmsMessageWrapper texts = ((VilleggioSetupDataV8)module.Setup.Setup).CustomSmsMessage;

            write(0, "HELLO");
            write(2, "OK");
            // A map of start offsets plus one (0: no text), then the texts, each ended by a 0.
            Assert.Equal(new byte[] { 0, 1, 0, 0, 0, 7 }, texts.GetBytes(0, 6));
            // Texts start at offset 128: HELLO and its 0 take six bytes, so OK starts at offset 6;
            // the map, two bytes per text, stores 1 for text 0, 0 for the empty text 1 and 7 for
            // text 2.
            Assert.Equal(System.Text.Encoding.ASCII.GetBytes("HELLO\0OK\0"), texts.GetBytes(128, 9));

            // A text with % and @ is refused with an exception, and text 1 stays empty.
            Assert.ThrowsAny<Exception>(() => write(1, "50% @ home"));
            // Rows 3 to 18 each take 64 characters and their ending 0.
            for (int row = 3; row < 19; row++)
            {
                write(row, new string('x', 64));
            }
            // 1033 of the 1088 bytes are taken: 60 more characters and their end do not fit.
            Assert.ThrowsAny<Exception>(() => write(19, new string('y', 60)));
            // The refused writes leave texts 1 and 19 empty.
            Assert.Equal(string.Empty, texts[1]);
            Assert.Equal(string.Empty, texts[19]);
        }
    }
}
