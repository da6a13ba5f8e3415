using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalleRex.Browsers.Devices.Ngtrx;
using GalleRex.Browsers.Forms;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Villeggio;
using GalleRex.Browsers.VilleggioV7;
using GalleRex.Forms;
using GalleRex.Localization.Controls;
using Xunit;

namespace GalleRex.Tests
{
    /// <summary>
    /// The users, actuators and sirens pages in the main window, as the program shows them: what
    /// they list for the model, and edits reaching the setup.
    /// </summary>
    public class UserActuatorSirenPageTests
    {
        /// <summary>
        /// Records every message of the module instead of showing it.
        /// </summary>
        private class RecordingMessageBox : MessageBoxManaged
        {
            public readonly List<string> Messages = new List<string>();

            public RecordingMessageBox(BrowserVilleggio module) : base(null, module.StringManager) { }

            public override DialogResult ShowMessage(IWin32Window owner, string text, MessageBoxButtons buttons, MessageBoxIcon icon)
            {
                Messages.Add(text);
                return DialogResult.OK;
            }
        }

        private static MainForm Show(VilleggioVersion model, out RecordingMessageBox messages)
        {
            MainForm form = new MainForm(model, "en");
            form.Show();
            Application.DoEvents();
            messages = new RecordingMessageBox(form.Module);
            form.Module.ManagedMsgBox = messages;
            return form;
        }

        /// <summary>
        /// Brings the page's tab to the front of the main window and gives the page.
        /// </summary>
        private static T Page<T>(MainForm form) where T : ModulePage
        {
            T page = (T)form.Module.Pages.Single(p => p is T);
            form.PagesTab.SelectedIndex = form.Module.Pages.IndexOf(page);
            Application.DoEvents();
            return page;
        }

        private static DataGridViewModule[] Grids(Control page)
        {
            return ((SplitContainer)page.Controls[0]).Panel1.Controls.OfType<DataGridViewModule>().ToArray();
        }

        private static TabControl Tabs(Control page)
        {
            return ((SplitContainer)page.Controls[0]).Panel2.Controls.OfType<TabControl>().Single();
        }

        private static T Find<T>(Control page, string name) where T : Control
        {
            return (T)page.Controls.Find(name, true).Single();
        }

        private static DataGridViewColumn Column(DataGridView grid, string property)
        {
            return grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == property);
        }

        private static object Cell(DataGridView grid, int row, string property)
        {
            return grid.Rows[row].Cells[Column(grid, property).Index].FormattedValue;
        }

        /// <summary>
        /// Edits the cell as the user does: the text typed, or the check box ticked, then leaves it.
        /// </summary>
        internal static void Edit(DataGridView grid, int row, string property, object value)
        {
            grid.CurrentCell = grid.Rows[row].Cells[Column(grid, property).Index];
            grid.BeginEdit(true);
            if (value is bool)
                ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = value;
            else
                grid.EditingControl.Text = (string)value;
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action, answering each window it opens over the main window with answer (the
        /// window, and how many came before) as the user would.
        /// </summary>
        private static void Answering(MainForm form, Action<Form, int> answer, Action action)
        {
            int count = 0;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && f.Visible);
                if (dialog != null)
                {
                    timer.Stop();
                    answer(dialog, count++);
                    timer.Start();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        private static VilleggioSetupDataV8 Data(MainForm form)
        {
            return (VilleggioSetupDataV8)form.Module.Setup.Setup;
        }

        [Theory]
        [InlineData(VilleggioVersion.Domo, new[] { "Codes and options", "Areas", "Remote action (keys 1 and 2)", "Remote action (partial keys 1 and 2)" })]
        [InlineData(VilleggioVersion.DomoNGTRX, new[] { "Codes and options", "Areas", "Remote action (keys 1 and 2)", "Remote action (partial keys 1 and 2)", "NG-TRX" })]
        public void TheUsersPageListsTheUsersAndHasTheNgtrxTabOnlyOnNgtrxModels(VilleggioVersion model, string[] tabs)
        {
            RecordingMessageBox messages;
            using (MainForm form = Show(model, out messages))
            {
                Data(form).UserName[4].Value = "Anna";
                Data(form).UserPermissionGroup[4][1] = true;
                UserPage page = Page<UserPage>(form);

                Assert.Equal(new[] { "Zones", "Users", "Actuators", "Sirens" }, form.PagesTab.TabPages.Cast<TabPage>().Select(t => t.Text).Take(4).ToArray());
                Assert.Equal(tabs, Tabs(page).TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
                DataGridViewModule[] grids = Grids(page);
                Assert.Equal(tabs.Length, grids.Length);
                Assert.All(grids, g => Assert.Equal((int)VilleggioSetupDataV8.USER_COUNT, g.Rows.Count));
                Assert.Equal("Anna", Cell(grids[0], 4, "Name"));
                Assert.Equal("No", Cell(grids[0], 4, "UserCodeExistsAsString"));
                Assert.Equal("Not learnt", Cell(grids[0], 4, "PitCodeTypeAsString"));
                // The default setup has 2 areas of 8 sectors.
                Assert.Equal("_ 2 _ _ _ _ _ _", Cell(grids[1], 4, "PermittedArea1"));
                Assert.Empty(messages.Messages);
            }
        }

        /// <summary>
        /// Types the code twice in the user code dialog and presses OK; the dialog says what it
        /// refuses.
        /// </summary>
        private static string EnterCode(Form dialog, string code)
        {
            UserCodeDialog codeDialog = Assert.IsType<UserCodeDialog>(dialog);
            foreach (TextBox box in codeDialog.Controls.OfType<TextBox>())
            {
                box.Text = code;
            }
            ((Button)codeDialog.Controls.Find("btnOk", false).Single()).PerformClick();
            return codeDialog.Controls.OfType<Label>().Last().Text;
        }

        [Fact]
        public void AUserCodeFromTheDialogAndAFlagFromTheGridReachTheSetupAndComeBackAfterSaveAndOpen()
        {
            string file = Path.GetTempFileName();
            RecordingMessageBox messages;
            using (MainForm form = Show(VilleggioVersion.Domo, out messages))
            {
                UserPage page = Page<UserPage>(form);
                DataGridViewModule[] grids = Grids(page);
                grids[0].CurrentCell = grids[0].Rows[2].Cells[0];
                Application.DoEvents();
                List<string> refusals = new List<string>();

                // A code of 5 digits is refused by the dialog, which stays open for one of 6.
                Answering(form, (dialog, count) => refusals.Add(EnterCode(dialog, count == 0 ? "12345" : "123456")),
                    () => Find<Button>(page, "btnUserCodeMod").PerformClick());
                Edit(grids[0], 2, "BasicMaintenance", true);

                Assert.Equal(2, refusals.Count);
                Assert.Equal("The code must be 6 digits.", refusals[0]);
                Assert.Equal("The user code has been changed.", messages.Messages.Single());
                // Three bytes per user, two digits per byte: user 2 from byte 6 of the codes.
                Assert.Equal(new byte[] { 0x12, 0x34, 0x56 }, Data(form).UserCode.GetBytes(6, 3));
                Assert.True(Data(form).UserFlagSlow.GetFlag(2, UserFlagSlow.BasicMaintenance));
                Assert.Equal("Yes", Cell(grids[0], 2, "UserCodeExistsAsString"));
                Assert.True(Find<Button>(page, "btnUserCodeDel").Enabled);

                form.SaveSetup(file);
                form.NewSetup(VilleggioVersion.Domo);
                Assert.Equal("No", Cell(Grids(Page<UserPage>(form))[0], 2, "UserCodeExistsAsString"));
                Assert.True(form.OpenSetup(file));

                grids = Grids(Page<UserPage>(form));
                Assert.Equal("Yes", Cell(grids[0], 2, "UserCodeExistsAsString"));
                Assert.Equal(true, Cell(grids[0], 2, "BasicMaintenance"));
                Assert.Equal(new byte[] { 0x12, 0x34, 0x56 }, Data(form).UserCode[2]);
            }
            File.Delete(file);
        }

        [Fact]
        public void ACodeAnotherUserHasIsRefusedWithItsMessage()
        {
            RecordingMessageBox messages;
            using (MainForm form = Show(VilleggioVersion.Domo, out messages))
            {
                Data(form).UserCode[0] = new byte[] { 0x11, 0x22, 0x33 };
                UserPage page = Page<UserPage>(form);
                DataGridViewModule[] grids = Grids(page);
                grids[0].CurrentCell = grids[0].Rows[1].Cells[0];
                Application.DoEvents();

                Answering(form, (dialog, count) => EnterCode(dialog, "112233"), () => Find<Button>(page, "btnUserCodeMod").PerformClick());

                Assert.Equal("Another user already has this code: choose another one.", messages.Messages.Single());
                Assert.Equal(new byte[3], Data(form).UserCode[1]);
            }
        }

        [Fact]
        public void AnActuatorEditedInTheGridReachesTheSetupAndANewCodeDeletesTheLearntActuators()
        {
            RecordingMessageBox messages;
            using (MainForm form = Show(VilleggioVersion.Domo, out messages))
            {
                // The panel has learnt actuator 2 and siren 1.
                Data(form).ActuatorZone.SetConnected(1, true);
                Data(form).RadioSirenZone.SetConnected(0, true);
                byte[] code = Data(form).SirenAndActuatorCode.Value;
                ActuatorPage page = Page<ActuatorPage>(form);
                DataGridViewModule grid = Grids(page).Single();
                Assert.Equal((int)VilleggioSetupDataV8.ACTUATOR_COUNT, grid.Rows.Count);
                Assert.Equal("Yes", Cell(grid, 1, "ActuatorConnectedAsString"));

                Edit(grid, 1, "Name", "Gate");
                Edit(grid, 1, "Area", "System");
                Assert.Equal("Gate", Data(form).RadioActuatorName[1]);
                Assert.Equal(4, Data(form).ActuatorZone.GetArea(1));
                Assert.Equal("Gate", Find<ExtendedTextBox>(page, "txtActuatorName").Text);
                Assert.Equal("Actuator 2", Find<GroupBox>(page, "groupActuatorManage").Text);

                Answering(form, (dialog, count) => dialog.DialogResult = DialogResult.Yes,
                    () => Find<Button>(page, "btnActuatorGenerateCode").PerformClick());

                Assert.Equal("The new siren/actuator code has been generated.", messages.Messages.Single());
                Assert.NotEqual(code, Data(form).SirenAndActuatorCode.Value);
                Assert.False(Data(form).ActuatorZone.GetConnected(1));
                Assert.False(Data(form).RadioSirenZone.GetConnected(0));
                Assert.Equal("No", Cell(grid, 1, "ActuatorConnectedAsString"));
                Assert.Equal("Gate", Data(form).RadioActuatorName[1]);
            }
        }

        [Fact]
        public void ASirenAndItsNgtrxOptionsEditedOnThePageReachTheSetup()
        {
            RecordingMessageBox messages;
            using (MainForm form = Show(VilleggioVersion.DomoNGTRX, out messages))
            {
                // The panel has learnt an NG-TRX siren as siren 1.
                Data(form).RadioSirenZone.SetConnected(0, true);
                Data(form).InfoPeripheralNGTRX[0].SetBytes(0, (byte)ModelNGTRX.Z_BPT_60_00_05, 12);
                SirenPage page = Page<SirenPage>(form);
                DataGridViewModule grid = Grids(page).Single();
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Application.DoEvents();
                Assert.Equal((int)VilleggioSetupDataV8.SIREN_COUNT, grid.Rows.Count);
                Assert.Equal("Yes", Cell(grid, 0, "IsSirenNGTRXString"));
                Assert.Equal("ver. 12", Cell(grid, 0, "SirenVersionNGTRX"));
                Assert.Equal("No", Cell(grid, 1, "IsSirenNGTRXString"));
                Assert.True(Find<GroupBox>(page, "gbSirenNGTRXoptions").Enabled);

                Edit(grid, 0, "Name", "Garden");
                Edit(grid, 0, "Areas", "1 _");
                ExtendedComboBox interval = Find<ExtendedComboBox>(page, "cmbSupervisorIntervalNGTRX");
                interval.SelectedIndex = interval.FindDataIndex(EnumSupervisorIntervalNGTRX.Minutes60WithAck);
                CheckBox delay = Find<CheckBox>(page, "chkDelaySupervisorAnomalyNGTRX");
                Assert.True(delay.Enabled);
                delay.Checked = true;
                Find<TrackBar>(page, "tbActivationVolumeNGTRX").Value = 5;

                Assert.Empty(messages.Messages);
                Assert.Equal("Garden", Data(form).RadioSirenName[0]);
                Assert.Equal(new[] { true, false }, Enumerable.Range(0, 2).Select(a => Data(form).RadioSirenZone.GetArea(0, a)));
                Assert.Equal(EnumSupervisorIntervalNGTRX.Minutes60WithAck, Data(form).PeripheralNGTRXConfig[0].SupervisorInterval);
                Assert.True(Data(form).PeripheralNGTRXConfig[0].DelaySupervisorAnomaly);
                Assert.Equal(5, Data(form).PeripheralNGTRXConfig[0].ActivationVolume);

                // Back to the panel's interval: the siren's own delay goes.
                interval.SelectedIndex = interval.FindDataIndex(EnumSupervisorIntervalNGTRX.DefaultWarning);
                Assert.False(Data(form).PeripheralNGTRXConfig[0].DelaySupervisorAnomaly);
                Assert.False(delay.Enabled);
            }
        }

        [Fact]
        public void ModelsWithoutNgtrxListTheSirensWithoutNgtrxOptions()
        {
            RecordingMessageBox messages;
            using (MainForm form = Show(VilleggioVersion.Domo, out messages))
            {
                SirenPage page = Page<SirenPage>(form);

                Assert.Equal(new[] { "Name", "SirenConnectedAsString", "Areas" }, Grids(page).Single().Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName).ToArray());
                Assert.False(Find<GroupBox>(page, "gbSirenNGTRXoptions").Visible);
            }
        }
    }
}
