/*
 * Drives a real main window through its own controls: it finds controls by name, selects grid rows
 * and combo entries, and pumps the message loop after each step so the page handlers run. It then
 * checks the setup bytes of the RS485 modules and the zone data. Each test copies a panel state
 * file to a temporary port path that the form talks to, and it may save to a temporary setup file
 * and reopen it. Dispose closes the form and deletes both files. WithDialog handles modal dialogs
 * with a timer that finds the dialog while the opening call blocks. The module's message boxes go
 * to AnsweringMessageBox, which answers Yes and records each key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalleRex.Browsers.Config;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.Device485Setup;
using GalleRex.Browsers.Forms;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Villeggio;
using CalendarFlag = GalleRex.Browsers.VilleggioV7.CalendarFlag;
using CalendarFunction = GalleRex.Browsers.VilleggioV7.CalendarFunction;
using InputFlag = GalleRex.Browsers.VilleggioV7.InputFlag;
using InputType = GalleRex.Browsers.VilleggioV7.InputType;
using GalleRex.Forms;
using GalleRex.Forms.Wizard.Devices485.Villeggio;
using GalleRex.Localization.Controls;
using Xunit;

namespace GalleRex.Tests
{
    /// <summary>
    /// The RS485 modules in the main window: the modules page and its dialogs, the River and Tres
    /// parts of the zones page, and the Tres test, against a copy of the panel stand-in's state.
    /// </summary>
    public class Device485PageTests : IDisposable
    {
        /// <summary>
        /// Answers the module's messages and keeps their keys.
        /// </summary>
        private class AnsweringMessageBox : MessageBoxManaged
        {
            /// <summary>
            /// Message keys in the order they were shown; a test asserts this is empty when no
            /// question should have come from the module.
            /// </summary>
            public readonly List<string> Keys = new List<string>();

            public AnsweringMessageBox() : base(null, null) { }

            /// <summary>
            /// Every question is answered Yes, so any confirmation the module asks for lets the
            /// action go ahead without a window.
            /// </summary>
            public override DialogResult ShowMessageFromKey(IWin32Window owner, string key, MessageBoxButtons buttons, MessageBoxIcon icon, params object[] args)
            {
                Keys.Add(key);
                return DialogResult.Yes;
            }
        }

        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own copy of the state
        /// file and panel changes don't leak between tests.
        /// </summary>
        private readonly string _port = Path.GetTempFileName();
        private readonly string _file = Path.GetTempFileName();
        private readonly AnsweringMessageBox _messages = new AnsweringMessageBox();
        /// <summary>
        /// Set by Show; Dispose relies on every test having called Show.
        /// </summary>
        private MainForm _form;

        public Device485PageTests()
        {
            // Overwrites the empty temp file with the state file that sits beside the test
            // assembly.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PanelStandIn.state"), _port, true);
        }

        public void Dispose()
        {
            _form.Dispose();
            File.Delete(_port);
            File.Delete(_file);
        }

        private void Show(VilleggioVersion model)
        {
            MainWindow.FinalizeEarlierWindows();
            _form = new MainForm(model, "en");
            _form.PanelPort = _port;
            // Set before the form is shown, so any message the module raises while showing reaches
            // the answering box.
            _form.Module.ManagedMsgBox = _messages;
            _form.Show();
            // DoEvents lets the load and layout handlers run before the test touches any control.
            Application.DoEvents();
        }

        /// <summary>
        /// Read through the module each time, so it follows the setup that SaveAndOpen opens.
        /// </summary>
        private VilleggioSetupDataV8 Data
        {
            get { return (VilleggioSetupDataV8)_form.Module.Setup.Setup; }
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches all nested controls; Single fails the test if the name is missing or
            // appears more than once.
            return (T)_form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Shows the page's tab and returns its grid of the tab at index.
        /// </summary>
        private DataGridView Grid<TPage>(int index) where TPage : ModulePage
        {
            // Each page type appears once among the module's pages. Its parent tab is selected so
            // the page is laid out before its controls are used.
            ModulePage page = _form.Module.Pages.OfType<TPage>().Single();
            _form.PagesTab.SelectedTab = (TabPage)page.Parent;
            // The page's first control is a split container: the tab strip is in Panel2 and the
            // grids are in Panel1.
            TabControl tabs = ((SplitContainer)page.Controls[0]).Panel2.Controls.OfType<TabControl>().Single();
            tabs.SelectedIndex = index;
            Application.DoEvents();
            // The grid of the selected tab is brought to the front.
            return ((SplitContainer)page.Controls[0]).Panel1.Controls.OfType<DataGridView>().First();
        }

        private static void Select(DataGridView grid, int row)
        {
            // Moving the current cell selects the row, and DoEvents lets the page load that row's
            // values into its edit controls.
            grid.CurrentCell = grid.Rows[row].Cells[0];
            Application.DoEvents();
        }

        private void Choose(string combo, object data)
        {
            ExtendedComboBox box = Find<ExtendedComboBox>(combo);
            // FindDataIndex maps a stored value to its list position; for example,
            // Device485Type.Siren485 as a byte selects the siren entry.
            box.SelectedIndex = box.FindDataIndex(data);
            Application.DoEvents();
        }

        /// <summary>
        /// Does what opens a modal dialog of type T, acts on the dialog and closes it with the
        /// result.
        /// </summary>
        private static void WithDialog<T>(Action open, Action<T> act, DialogResult result) where T : Form
        {
            // An exception thrown inside the Tick handler would surface in the message loop rather
            // than here, so it is stored and asserted after the dialog closes.
            Exception failure = null;
            // A Windows Forms timer ticks on the UI thread, inside the dialog's modal loop, which
            // is the loop that runs while open blocks.
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                // Ticks before the dialog appears find nothing and wait 20 ms for the next one.
                // Only a visible modal form of type T counts, so the main window is skipped.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (dialog == null)
                    return;
                // Stopped before acting so that a later tick can't act on the same dialog while
                // act is still pumping messages.
                timer.Stop();
                try
                {
                    act(dialog);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                // Set even when act failed, so the modal loop ends and open returns.
                dialog.DialogResult = result;
            };
            timer.Start();
            // Blocks until the dialog closes. If open shows no dialog of type T, it returns at
            // once and act never runs.
            open();
            timer.Dispose();
            Assert.Null(failure);
        }

        private void ClickForDialog<T>(string button, Action<T> act) where T : Form
        {
            // Always closes with OK; a test that needs another result calls WithDialog directly.
            WithDialog(() => Find<Button>(button).PerformClick(), act, DialogResult.OK);
        }

        private static void Click(Form dialog, string key)
        {
            // Dialog buttons and controls are matched by their Tag key, such as DV_CopySetup, not
            // by their name.
            dialog.Controls.OfType<Button>().Single(b => key.Equals(b.Tag)).PerformClick();
        }

        private static TControl Control<TControl>(Form dialog, string key) where TControl : Control
        {
            return dialog.Controls.OfType<TControl>().Single(c => key.Equals(c.Tag));
        }

        /// <summary>
        /// Looks up a module by product name and bus address in the setup's RS485 list; for
        /// example, Leda485 at address 5 is the siren set in slot 1.
        /// </summary>
        private Device485Item Module485(string productName, uint address)
        {
            return _form.Module.Setup.Devices485.GetDevice(productName, address);
        }

        private void SaveAndOpen()
        {
            // Saves, replaces the setup with a new one of the same model, and reopens the file, so
            // only what was saved survives.
            _form.SaveSetup(_file);
            _form.NewSetup(_form.Module.VilleggioVersion);
            // Set again so that questions raised while opening still go to the answering box.
            _form.Module.ManagedMsgBox = _messages;
            Assert.True(_form.OpenSetup(_file));
        }

        #region Jobs

        [Fact]
        public void ASirenIsEnabledOnASlotEditedInItsDialogAndCopiedOntoAnotherAndKeptAfterSaveAndOpen()
        {
            Show(VilleggioVersion.Domo);
            DataGridView grid = Grid<Device485Page>(0);
            // A Domo panel offers 16 RS485 slots, and the siren button stays hidden until a slot
            // holds a siren.
            Assert.Equal(16, grid.Rows.Count);
            Assert.False(Find<Button>("buttonSiren485Form").Visible);

            // Slot 1: a siren at address 5, on outputs 9 to 12.
            Select(grid, 0);
            Choose("cmbDevice485Type", (byte)Device485Type.Siren485);
            Find<NumericUpDown>("numDevice485Address").Value = 5;
            // Output choice 2 appears as "Outputs 9 to 12" in both the grid and the dialog.
            Choose("cmbSiren485Output", (byte)2);
            Assert.Equal(new object[] { "Siren", "Outputs 9 to 12", "1 2 3 4" },
                new[] { "Type", "ParameterAsString", "Areas" }.Select(c => grid.Rows[0].Cells[c].FormattedValue).ToArray());
            // A new siren starts in all four areas.
            Assert.Equal(new[] { true, true, true, true }, Find<CheckBoxListControl>("chkDevice485PertAreas").Values);
            Assert.True(Find<Button>("buttonSiren485Form").Visible);

            ClickForDialog<Siren485FormPanel>("buttonSiren485Form", dialog =>
            {
                Assert.Equal("RS485 siren 5", dialog.Text);
                Assert.Equal("Outputs 9 to 12", dialog.Controls.OfType<Label>().First().Text);
                Control<CheckBox>(dialog, "S485_FlashOnArming").Checked = true;
                dialog.Controls.OfType<NumericUpDown>().First().Value = 4;
                // Copy keeps this setup so it can be pasted on slot 2.
                Click(dialog, "DV_CopySetup");
            });
            // Three bytes: the flag byte, 4 from the dialog's first number, and 3. Checking flash
            // on arming raises the flag byte from 0x01 to 0x03.
            Assert.Equal(new byte[] { 0x03, 4, 3 }, Module485("Leda485", 5).Setup.Data);

            // Slot 2: a siren at address 6 takes the copied setup.
            Select(grid, 1);
            Choose("cmbDevice485Type", (byte)Device485Type.Siren485);
            Find<NumericUpDown>("numDevice485Address").Value = 6;
            ClickForDialog<Siren485FormPanel>("buttonSiren485Form", dialog =>
            {
                Click(dialog, "DV_PasteSetup");
                Assert.Equal(4, dialog.Controls.OfType<NumericUpDown>().First().Value);
            });
            Assert.Equal(new byte[] { 0x03, 4, 3 }, Module485("Leda485", 6).Setup.Data);
            // The siren at address 7 still holds 0x01, 7, 3, so the paste changed only the module
            // at address 6.
            Assert.Equal(new byte[] { 0x01, 7, 3 }, Module485("Leda485", 7).Setup.Data);

            SaveAndOpen();

            grid = Grid<Device485Page>(0);
            Assert.Equal("Siren", grid.Rows[1].Cells["Type"].FormattedValue);
            // The address reads back as the stored byte, not as the NumericUpDown's decimal value.
            Assert.Equal((byte)6, grid.Rows[1].Cells["Address"].Value);
            Assert.Equal(new byte[] { 0x03, 4, 3 }, Module485("Leda485", 6).Setup.Data);

            // An edit of the module's own setup alone is a change of the setup to save.
            Assert.False(_form.Module.Setup.IsModified);
            Select(grid, 1);
            ClickForDialog<Siren485FormPanel>("buttonSiren485Form", dialog => Control<CheckBox>(dialog, "S485_FlashOnAlarm").Checked = false);
            // Clearing flash on alarm takes 0x01 off the flag byte, so 0x03 becomes 0x02.
            Assert.Equal(new byte[] { 0x02, 4, 3 }, Module485("Leda485", 6).Setup.Data);
            Assert.True(_form.Module.Setup.IsModified);
        }

        [Fact]
        public void GatewayInformationAndARiverEepromAreReadThroughThePanel()
        {
            Show(VilleggioVersion.DomoNGTRX);
            DataGridView grid = Grid<Device485Page>(0);
            Select(grid, 3);
            Choose("cmbDevice485Type", (byte)Device485Type.RadioHeadNGTRX);
            Find<NumericUpDown>("numDevice485Address").Value = 1;
            Button info = Find<Button>("buttonGatewayNGTRXForm");
            Assert.True(info.Visible);
            // The gateway's information button is shown but stays disabled until a panel is
            // connected.
            Assert.False(info.Enabled);

            _form.ConnectPanel("12345678");
            Assert.True(info.Enabled);
            ClickForDialog<GatewayNGTRXInfoFormPanel>("buttonGatewayNGTRXForm", dialog =>
            {
                Assert.Equal("2.1", dialog.Controls["lblGatewayVersion"].Text);
                Assert.Equal("NG-TRX gateway", dialog.Controls["lblGatewayDescription"].Text);
            });
            // Address 2 holds no gateway in the panel state, so the dialog fills its error label
            // instead.
            Find<NumericUpDown>("numDevice485Address").Value = 2;
            ClickForDialog<GatewayNGTRXInfoFormPanel>("buttonGatewayNGTRXForm", dialog =>
                Assert.Equal("No device at that address", dialog.Controls["lblGatewayError"].Text));

            // A radio zone on the RiverRF at address 1: once the user agrees, the module's EEPROM
            // read through the panel becomes its setup and shows the sensor learnt for the zone.
            DataGridView radio = Grid<ZonePage>(2);
            Select(radio, 0);
            // A plain Form type matches whatever modal question appears after the type change, and
            // that question is closed with Yes.
            WithDialog<Form>(() => Choose("cmbInputType3", InputType.TransponderRadio), dialog => { }, DialogResult.Yes);
            Assert.Equal(InputType.TransponderRadio, (InputType)Data.InputType[0]);
            // The module's setup must equal the EEPROM bytes that the port's state file holds for
            // the RiverRF at address 1, read by reopening the same file.
            Assert.Equal(MultiDRX.StandIn.PanelStandIn.Open(_port).GetModule("RiverRF", 1).Eeprom, Module485("RiverRF", 1).Setup.Data);
            DataGridViewColumn code = radio.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "RiverRfCodeTypeAsString");
            // Rows 1 to 3 show the code type learnt for each zone in that EEPROM, including a zone
            // with nothing learnt.
            Assert.Equal(new object[] { "Sensore", "Telecomando Domo", "Non appreso" }, new[] { 0, 1, 2 }.Select(row => radio.Rows[row].Cells[code.Index].FormattedValue).ToArray());
            // Empty means that the agreement came from the dialog above and not from the module's
            // message box.
            Assert.Empty(_messages.Keys);

            // Another zone of the RiverRF's block can't go on a River cable module.
            byte type = Data.InputType[1];
            Select(Grid<ZonePage>(3), 1);
            Choose("cmbInputType2", InputType.TransponderCable);
            Assert.Equal(type, Data.InputType[1]);
        }

        [Fact]
        public void AZoneOnARiverEditsItsModulesInputAndATresKeepsTheProductTypeChosen()
        {
            Show(VilleggioVersion.Domo);
            DataGridView serial = Grid<ZonePage>(3);

            // Zone 18 is input 2 of the RiverFastPlus at address 3: bytes 2 and 3 of its setup.
            Select(serial, 17);
            Choose("cmbInputType2", InputType.TransponderCable);
            Find<RadioButton>("rbZoneRiver8").Checked = true;
            Find<CheckBox>("chkZoneRiverFast").Checked = true;
            Find<NumericUpDown>("numZoneFastSens").Value = 12;
            // Input 2's sensitivity of 12 lands in byte 2, and input 1's bytes stay at zero.
            Assert.Equal(new byte[] { 0, 0, 12, 10, 0, 0 }, Module485("RiverFastPlus", 3).Setup.Data.Take(6));

            // Zone 10 is input 2 of the River4TH at address 3, whose thresholds start at byte 12:
            // the flags, then the high temperature threshold in tenths.
            Select(serial, 9);
            Choose("cmbInputType2", InputType.TransponderCable);
            Find<RadioButton>("rbZoneRiver4").Checked = true;
            Find<CheckBox>("chkRiverThTempThreshHEnable").Checked = true;
            Find<NumericUpDown>("numRiverThTempThreshH").Value = 23.5m;
            // 23.5 is stored in tenths as 235, which is 0xEB, after the flag bytes 0x01 and 0x00.
            Assert.Equal(new byte[] { 0x01, 0x00, 0xEB }, Module485("RiverTH", 3).Setup.Data.Skip(12).Take(3));
            // The bytes before offset 12 still match the product default, so the edit reached only
            // the threshold bytes.
            Assert.Equal(Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverTH").Take(12), Module485("RiverTH", 3).Setup.Data.Take(12));

            // Connecting a Tres zone asks its product once.
            Select(serial, 30);
            Choose("cmbInputType2", InputType.Tres);
            // Checking Connected opens the product choice. The two numbers set there come back as
            // product type 0x25, with 2 as the high digit and 5 as the low digit.
            WithDialog<DeviceTypeSelectionForm>(() => Find<CheckBox>("chkZoneConnected").Checked = true, dialog =>
            {
                NumericUpDown[] numbers = dialog.Controls.OfType<NumericUpDown>().ToArray();
                numbers[0].Value = 2;
                numbers[1].Value = 5;
            }, DialogResult.OK);

            SaveAndOpen();

            ZonePage zones = _form.Module.Pages.OfType<ZonePage>().Single();
            Assert.Equal(0x25, zones.GetTresProductType(30));
            // Zone index 29 was given no product choice and reports 255.
            Assert.Equal(255, zones.GetTresProductType(29));
            Assert.Equal(12, ((RiverFastSetup)Module485("RiverFastPlus", 3).Setup)[1].Sensibility);
            Assert.Equal(235, ((RiverTHSetup)Module485("RiverTH", 3).Setup)[1].InputTemperature.HighThreshold);
            serial = Grid<ZonePage>(3);
            // Showing the zones again leaves their modules as they are.
            Select(serial, 17);
            Select(serial, 9);
            Assert.Equal(23.5m, Find<NumericUpDown>("numRiverThTempThreshH").Value);
            Select(serial, 17);
            Assert.Equal(12, Find<NumericUpDown>("numZoneFastSens").Value);
            // Reading the rows again kept the zone types that were stored before the save.
            Assert.Equal(new byte[] { 17, 14 }, new[] { Data.InputType[17], Data.InputType[9] });
            Assert.Equal(new byte[] { 0, 0, 12, 10 }, Module485("RiverFastPlus", 3).Setup.Data.Take(4));
            Select(serial, 30);
            // The advanced dialog shows the two product numbers chosen before the save.
            ClickForDialog<SensoroneFormPanel>("btnZoneAdvanced", dialog => Assert.Equal(new[] { 2m, 5m }, dialog.Controls.OfType<NumericUpDown>().Select(n => n.Value)));
        }

        [Fact]
        public void EachTresTestLayoutWritesItsZonesAndCalendarAndIsReportedBack()
        {
            Show(VilleggioVersion.Domo);
            // Test mode is what makes the Tres test item visible in the Panel menu.
            _form.TestMode = true;
            ToolStripMenuItem panel = _form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "&Panel");
            // The drop-down is opened because ToolStripItem.Visible reads false while the item's
            // parent menu is hidden.
            panel.ShowDropDown();
            Assert.True(panel.DropDownItems.OfType<ToolStripMenuItem>().Single(m => m.Text == "&Tres test").Visible);
            panel.HideDropDown();

            // The expected count of connected zones for each layout; for example, 2x2 connects 4
            // zones and 8x2 connects 16.
            var connected = new Dictionary<TresTestLayout, int>
            {
                { TresTestLayout.Layout2x2, 4 }, { TresTestLayout.Layout4x2, 8 }, { TresTestLayout.Layout8x2, 16 },
                { TresTestLayout.LayoutDefault_1, 48 }, { TresTestLayout.LayoutDefault_2, 36 }, { TresTestLayout.LayoutDefault_3, 19 },
                { TresTestLayout.Layout4x4, 16 },
            };
            foreach (var layout in connected)
            {
                _form.ApplyTresTestLayout(layout.Key);

                Assert.Equal(layout.Key, _form.TresTestLayout);
                // Each layout makes all 64 zones Tres, and only the connected flag differs between
                // layouts.
                Assert.All(Enumerable.Range(0, 64), zone => Assert.Equal((byte)InputType.Tres, Data.InputType[zone]));
                Assert.Equal(layout.Value, Enumerable.Range(0, 64).Count(zone => Data.InputFlag.GetFlag(zone, InputFlag.Connected)));
                // Program 1 arms area 1 at 22:00 every day.
                CalendarWrapper program = Data.Calendar[0];
                Assert.Equal(new object[] { true, CalendarFunction.Arm, (ushort)(22 * 60), true, false },
                    new object[] { program.GetFlag(CalendarFlag.Enabled), program.Function, program.Timer, program.Days.All(d => d), program.GetAreaAsBool(1, 4).Any(a => a) });
                // Calendar program 8 is enabled only for 4x4 and for the layouts whose enum value
                // is at or after LayoutDefault_1.
                Assert.Equal(layout.Key == TresTestLayout.Layout4x4 || layout.Key >= TresTestLayout.LayoutDefault_1, Data.Calendar[7].GetFlag(CalendarFlag.Enabled));
            }
            // Applying a layout counts as an unsaved change of the setup.
            Assert.True(_form.Module.Setup.IsModified);

            // Zone 1 disconnected in the zones page is none of the presets any more.
            DataGridView general = Grid<ZonePage>(0);
            general.CurrentCell = general.Rows[0].Cells[general.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "Connected").Index];
            // The edit goes through the grid's editing path, as a user's click would, so the
            // page's handlers write the flag and recheck the layout.
            general.BeginEdit(true);
            ((IDataGridViewEditingCell)general.CurrentCell).EditingCellFormattedValue = false;
            general.NotifyCurrentCellDirty(true);
            general.EndEdit();
            Application.DoEvents();
            Assert.False(Data.InputFlag.GetFlag(0, InputFlag.Connected));
            // Changing one zone of an applied layout is enough to make the layout unknown.
            Assert.Equal(TresTestLayout.LayoutUnknown, _form.TresTestLayout);
        }

        #endregion

        #region Rules

        [Fact]
        public void ASetupCopiedPastesOnlyIntoAModuleOfTheSameKind()
        {
            Show(VilleggioVersion.Domo);
            // Output index 2 is named so that the power supply on output choice 2 shows that name.
            Data.OutputName[2].Value = "Garage door";
            DataGridView grid = Grid<Device485Page>(0);
            Select(grid, 0);
            Choose("cmbDevice485Type", (byte)Device485Type.Siren485);
            Find<NumericUpDown>("numDevice485Address").Value = 5;
            ClickForDialog<Siren485FormPanel>("buttonSiren485Form", dialog => Click(dialog, "DV_CopySetup"));

            // A power supply at the same address: the siren's setup is not pasted into it.
            Select(grid, 1);
            Choose("cmbDevice485Type", (byte)Device485Type.PowerSupply485);
            Find<NumericUpDown>("numDevice485Address").Value = 5;
            Choose("cmbPowerSupply485Output", (byte)2);
            Assert.Equal("Garage door", grid.Rows[1].Cells["ParameterAsString"].FormattedValue);
            ClickForDialog<Power485FormPanel>("buttonPower485Form", dialog =>
            {
                Assert.Equal("Output: Garage door", dialog.Controls.OfType<Label>().First().Text);
                Click(dialog, "DV_PasteSetup");
                // The paste left the power supply's default bytes as they were, because the copied
                // setup belongs to a siren.
                Assert.Equal(new byte[] { 0x07, 5 }, Module485("PowerSupply485", 5).Setup.Data);
                Control<CheckBox>(dialog, "P485_BatteryTest").Checked = false;
                dialog.Controls.OfType<NumericUpDown>().Single().Value = 10;
                Click(dialog, "DV_CopySetup");
            });
            // Clearing battery test takes 0x01 off the first byte, so 0x07 becomes 0x06, and the
            // number sets the second byte to 10.
            Assert.Equal(new byte[] { 0x06, 10 }, Module485("PowerSupply485", 5).Setup.Data);

            // Another power supply takes it; the siren keeps its own.
            Select(grid, 2);
            Choose("cmbDevice485Type", (byte)Device485Type.PowerSupply485);
            Find<NumericUpDown>("numDevice485Address").Value = 9;
            ClickForDialog<Power485FormPanel>("buttonPower485Form", dialog => Click(dialog, "DV_PasteSetup"));
            Assert.Equal(new byte[] { 0x06, 10 }, Module485("PowerSupply485", 9).Setup.Data);
            // The siren keeps its bytes even though both modules use address 5, because a lookup
            // uses the product name as well as the address.
            Assert.Equal(new byte[] { 0x01, 7, 3 }, Module485("Leda485", 5).Setup.Data);
        }

        [Fact]
        public void TheTresTestFindsThePresetAZoneEditLeadsToOrAwayFrom()
        {
            Show(VilleggioVersion.Domo);
            // 4 areas of 4 sectors (scenario 0), as the edits below lay the zones out.
            Data.SectorPerArea.Value = 0;
            // 2x2 is the starting point that the edits below move away from and then onto 4x2.
            _form.ApplyTresTestLayout(TresTestLayout.Layout2x2);
            bool[] all = { true, true, true, true };
            bool[] none = new bool[4];

            // 4x2 puts zones 1 to 4 in area 1 and zones 5 to 8 in area 2, all connected.
            Data.InputFlag.SetFlag(4, InputFlag.Connected, true);
            // Connecting zone index 4 on its own already leaves 2x2 and fits no preset.
            Assert.Equal(TresTestLayout.LayoutUnknown, _form.TresTestLayout);
            foreach (int zone in new[] { 4, 5, 6, 7 })
            {
                // Zones 5 to 8 are moved from area 1 into area 2.
                Data.InputGroup.SetAreaFromBool(zone, 0, none, 4);
                Data.InputGroup.SetAreaFromBool(zone, 1, all, 4);
                Data.InputFlag.SetFlag(zone, InputFlag.Connected, true);
            }
            foreach (int zone in new[] { 2, 3 })
            {
                // Zones 3 and 4 are moved out of area 2 and into area 1.
                Data.InputGroup.SetAreaFromBool(zone, 1, none, 4);
                Data.InputGroup.SetAreaFromBool(zone, 0, all, 4);
            }
            Assert.Equal(TresTestLayout.Layout4x2, _form.TresTestLayout);

            // A zone of another type fits no preset, from the next zone edit on.
            Data.InputType[40] = (byte)InputType.Balanced;
            Data.InputFlag.SetFlag(40, InputFlag.Connected, false);
            Assert.Equal(TresTestLayout.LayoutUnknown, _form.TresTestLayout);
        }

        #endregion
    }
}
