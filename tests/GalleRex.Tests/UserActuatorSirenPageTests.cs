/*
 * Drives the Users, Actuators and Sirens pages of MainForm through the statically imported
 * MainWindow helpers Show, Data, Page, Grids, Cell, Edit, Find and Answering. Each test opens a
 * form for a model with a RecordingMessageBox and writes setup values through Data. It then reads
 * or edits the page's grids and controls, and checks the V8 setup, the grid cells and the recorded
 * messages. Dialogs that a button opens are handled by an Answering callback, which gets the
 * dialog and a count used to vary the answer.
 */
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
using static GalleRex.Tests.MainWindow;

namespace GalleRex.Tests
{
    /// <summary>
    /// The users, actuators and sirens pages in the main window, as the program shows them: what
    /// they list for the model, and edits reaching the setup.
    /// </summary>
    public class UserActuatorSirenPageTests
    {
        /// <summary>
        /// Both models have the same four user tabs; DomoNGTRX adds an "NG-TRX" tab, and each tab
        /// holds one grid.
        /// </summary>
        [Theory]
        [InlineData(VilleggioVersion.Domo, new[] { "Codes and options", "Areas", "Remote action (keys 1 and 2)", "Remote action (partial keys 1 and 2)" })]
        [InlineData(VilleggioVersion.DomoNGTRX, new[] { "Codes and options", "Areas", "Remote action (keys 1 and 2)", "Remote action (partial keys 1 and 2)", "NG-TRX" })]
        public void TheUsersPageListsTheUsersAndHasTheNgtrxTabOnlyOnNgtrxModels(VilleggioVersion model, string[] tabs)
        {
            RecordingMessageBox messages;
            using (MainForm form = Show(model, out messages))
            {
                // User 4 gets a name and permission bit 1. The Areas grid shows that bit as "2" in
                // the second slot of PermittedArea1, giving "_ 2 _ _ _ _ _ _".
                Data(form).UserName[4].Value = "Anna";
                Data(form).UserPermissionGroup[4][1] = true;
                UserPage page = Page<UserPage>(form);

                Assert.Equal(new[] { "Zones", "Users", "Actuators", "Sirens" }, form.PagesTab.TabPages.Cast<TabPage>().Select(t => t.Text).Take(4).ToArray());
                Assert.Equal(tabs, Tabs(page).TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
                DataGridViewModule[] grids = Grids(page);
                Assert.Equal(tabs.Length, grids.Length);
                // Every grid has one row per user, USER_COUNT rows.
                Assert.All(grids, g => Assert.Equal((int)VilleggioSetupDataV8.USER_COUNT, g.Rows.Count));
                Assert.Equal("Anna", Cell(grids[0], 4, "Name"));
                Assert.Equal("No", Cell(grids[0], 4, "UserCodeExistsAsString"));
                Assert.Equal("Not learnt", Cell(grids[0], 4, "PitCodeTypeAsString"));
                // The default setup has 2 areas of 8 sectors.
                Assert.Equal("_ 2 _ _ _ _ _ _", Cell(grids[1], 4, "PermittedArea1"));
                // Nothing on the page raised a message box.
                Assert.Empty(messages.Messages);
            }
        }

        [Fact]
        public void BaseModeAfterAChangeOfUserOnesSecondAreaPutsTheDefaultAreasBack()
        {
            RecordingMessageBox messages;
            using (MainForm form = Show(VilleggioVersion.Domo, out messages))
            {
                DataGridViewModule areas = Grids(Page<UserPage>(form))[1];
                // "1" in the first slot of area 2 sets permission bit 8, that is 8 bits for area 1
                // plus slot 0.
                Edit(areas, 0, "PermittedArea2", "1 _ _ _ _ _ _ _");
                Assert.True(Data(form).UserPermissionGroup[0][8]);

                // The confirmation that SetAdvancedMode(false) shows is answered Yes, and exactly
                // one message is recorded.
                messages.Answer = DialogResult.Yes;
                form.SetAdvancedMode(false);

                Assert.Single(messages.Messages);
                Assert.False(form.Module.IsAdvancedOperationMode);
                VilleggioSetupDataV8 defaults = (VilleggioSetupDataV8)((BrowserVilleggio)form.Module).DefaultSetup.Setup;
                // The first two permission bytes of user 0 are back to those of the default setup,
                // so the area-2 edit is gone.
                Assert.Equal(defaults.UserPermissionGroup[0].GetBytes(0, 2), Data(form).UserPermissionGroup[0].GetBytes(0, 2));
            }
        }

        /// <summary>
        /// Types the code twice in the user code dialog and presses OK; the dialog says what it
        /// refuses.
        /// </summary>
        private static string EnterCode(Form dialog, string code)
        {
            // IsType fails the test unless the dialog is a UserCodeDialog. Every text box gets the
            // same code, and the last label holds the dialog's answer to it.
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
            // The temporary file takes the saved setup and is deleted at the end.
            string file = Path.GetTempFileName();
            RecordingMessageBox messages;
            using (MainForm form = Show(VilleggioVersion.Domo, out messages))
            {
                UserPage page = Page<UserPage>(form);
                DataGridViewModule[] grids = Grids(page);
                // Selecting row 2 makes the code buttons act on user 2; DoEvents lets the
                // selection handling run.
                grids[0].CurrentCell = grids[0].Rows[2].Cells[0];
                Application.DoEvents();
                List<string> refusals = new List<string>();

                // A code of 5 digits is refused by the dialog, which stays open for one of 6.
                Answering(form, (dialog, count) => refusals.Add(EnterCode(dialog, count == 0 ? "12345" : "123456")),
                    () => Find<Button>(page, "btnUserCodeMod").PerformClick());
                // The BasicMaintenance checkbox of user 2 is ticked in the grid.
                Edit(grids[0], 2, "BasicMaintenance", true);

                // There are two dialog rounds: the refused 5-digit code and the accepted 6-digit
                // one, whose label is collected too.
                Assert.Equal(2, refusals.Count);
                Assert.Equal("The code must be 6 digits.", refusals[0]);
                Assert.Equal("The user code has been changed.", messages.Messages.Single());
                // Three bytes per user, two digits per byte: user 2 from byte 6 of the codes.
                Assert.Equal(new byte[] { 0x12, 0x34, 0x56 }, Data(form).UserCode.GetBytes(6, 3));
                Assert.True(Data(form).UserFlagSlow.GetFlag(2, UserFlagSlow.BasicMaintenance));
                Assert.Equal("Yes", Cell(grids[0], 2, "UserCodeExistsAsString"));
                Assert.True(Find<Button>(page, "btnUserCodeDel").Enabled);

                // Save, start a new setup where user 2 has no code, then reopen the file: the code
                // and the flag must come back from disk.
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
                // User 0 already has 112233, so the same code typed for user 1 is refused and user
                // 1 keeps its 3 zero bytes.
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
                // The current code is kept so it can be compared after a new one is generated.
                byte[] code = Data(form).SirenAndActuatorCode.Value;
                ActuatorPage page = Page<ActuatorPage>(form);
                DataGridViewModule grid = Grids(page).Single();
                // The grid has one row per actuator, ACTUATOR_COUNT rows.
                Assert.Equal((int)VilleggioSetupDataV8.ACTUATOR_COUNT, grid.Rows.Count);
                Assert.Equal("Yes", Cell(grid, 1, "ActuatorConnectedAsString"));

                Edit(grid, 1, "Name", "Gate");
                // The area choice "System" is stored as area value 4.
                Edit(grid, 1, "Area", "System");
                Assert.Equal("Gate", Data(form).RadioActuatorName[1]);
                Assert.Equal(4, Data(form).ActuatorZone.GetArea(1));
                // The edited name also shows in the name box, and the group title numbers actuator
                // index 1 as "Actuator 2".
                Assert.Equal("Gate", Find<ExtendedTextBox>(page, "txtActuatorName").Text);
                Assert.Equal("Actuator 2", Find<GroupBox>(page, "groupActuatorManage").Text);

                // Confirming generation disconnects the learnt actuator and siren but keeps their
                // names.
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
                // The peripheral info gets the NG-TRX siren model and 12, which the grid shows as
                // the version "ver. 12".
                Data(form).InfoPeripheralNGTRX[0].SetBytes(0, (byte)ModelNGTRX.Z_BPT_60_00_05, 12);
                SirenPage page = Page<SirenPage>(form);
                DataGridViewModule grid = Grids(page).Single();
                // Row 0 is selected so the NG-TRX option controls act on siren 1.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Application.DoEvents();
                Assert.Equal((int)VilleggioSetupDataV8.SIREN_COUNT, grid.Rows.Count);
                Assert.Equal("Yes", Cell(grid, 0, "IsSirenNGTRXString"));
                Assert.Equal("ver. 12", Cell(grid, 0, "SirenVersionNGTRX"));
                Assert.Equal("No", Cell(grid, 1, "IsSirenNGTRXString"));
                Assert.True(Find<GroupBox>(page, "gbSirenNGTRXoptions").Enabled);

                Edit(grid, 0, "Name", "Garden");
                // "1 _" turns area 1 on and area 2 off, read back as GetArea(0, 0) true and
                // GetArea(0, 1) false.
                Edit(grid, 0, "Areas", "1 _");
                ExtendedComboBox interval = Find<ExtendedComboBox>(page, "cmbSupervisorIntervalNGTRX");
                // FindDataIndex turns the enum value into the combo box index that shows it.
                interval.SelectedIndex = interval.FindDataIndex(EnumSupervisorIntervalNGTRX.Minutes60WithAck);
                CheckBox delay = Find<CheckBox>(page, "chkDelaySupervisorAnomalyNGTRX");
                // The delay checkbox is enabled with Minutes60WithAck. With DefaultWarning it is
                // disabled and its setup flag is cleared, as checked below.
                Assert.True(delay.Enabled);
                delay.Checked = true;
                // The volume of 5 set on the track bar reaches ActivationVolume.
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

                // Without NG-TRX the siren grid binds only these three properties and the options
                // group is hidden.
                Assert.Equal(new[] { "Name", "SirenConnectedAsString", "Areas" }, Grids(page).Single().Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName).ToArray());
                Assert.False(Find<GroupBox>(page, "gbSirenNGTRXoptions").Visible);
            }
        }
    }
}
