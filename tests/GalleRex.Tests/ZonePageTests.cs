/*
 * Drives the main window through the helpers imported from MainWindow and checks the zone page
 * against the module's setup data. Each test opens a form with Show, which also hands back a
 * recorder of the message boxes the program raises. Most tests end by asserting that the recorder
 * is empty, so an unexpected dialog fails them. Input goes in through the grids, combos, menus and
 * mode switches a user would touch, and the checks read the result back through Data(form) and the
 * page's bindings. Several tests depend on the order of their steps, such as clearing the recorder
 * before the next expected message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalleRex.Browsers.Villeggio;
using GalleRex.Browsers.VilleggioV7;
using GalleRex.Forms;
using GalleRex.Localization.Controls;
using Xunit;
using static GalleRex.Tests.MainWindow;

namespace GalleRex.Tests
{
    /// <summary>
    /// The zone page in the main window, as the program shows it: zones of the model, edits
    /// reaching the setup, refusals, advanced mode, language and test mode.
    /// </summary>
    public class ZonePageTests
    {
        /// <summary>
        /// Each row gives a model, the zone count its first two grids must show, the tab captions
        /// in order, and whether the Type column offers Tres. For example, Compact expects 32 rows,
        /// only the General and Areas tabs, and no Tres.
        /// </summary>
        [Theory]
        [InlineData(VilleggioVersion.Domo, 64, new[] { "General", "Areas", "Radio", "Serial" }, true)]
        [InlineData(VilleggioVersion.DomoNGTRX, 64, new[] { "General", "Areas", "Radio", "Serial", "NG-TRX" }, true)]
        [InlineData(VilleggioVersion.Basic, 64, new[] { "General", "Areas", "Radio" }, false)]
        [InlineData(VilleggioVersion.Compact, 32, new[] { "General", "Areas" }, false)]
        [InlineData(VilleggioVersion.CompactNGTRX, 32, new[] { "General", "Areas", "NG-TRX" }, false)]
        public void AfterNewTheZonePageStandsUnderItsTitleWithTheZonesAndTabsOfTheModel(VilleggioVersion model, int zones, string[] tabs, bool tres)
        {
            RecordingMessageBox messages;
            // The form always starts as Domo, so rows for the other models also cover switching
            // models through NewSetup.
            using (MainForm form = Show(VilleggioVersion.Domo, out messages))
            {
                form.NewSetup(model);

                Assert.Equal("Zones", form.PagesTab.TabPages[0].Text);
                ZonePage page = Page<ZonePage>(form);
                // The zone page must be the first control on the first tab page, not just present
                // somewhere on the form.
                Assert.Same(page, form.PagesTab.TabPages[0].Controls[0]);
                Assert.Equal(tabs, Tabs(page).TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
                DataGridViewModule[] grids = Grids(page);
                // There is one grid for each tab, so the grid count follows the number of
                // captions.
                Assert.Equal(tabs.Length, grids.Length);
                // Only the General and Areas grids are checked for one row per zone; the grids on
                // the other tabs are not counted.
                Assert.All(grids.Take(2), g => Assert.Equal(zones, g.Rows.Count));
                Assert.Equal("Name", grids[0].Columns[0].HeaderText);
                // The combo items are localized wrappers, so their Data values are compared rather
                // than their display texts.
                var types = ((DataGridViewComboBoxColumn)Column(grids[0], "Type")).Items.Cast<GalleRex.Localization.StringItem>().Select(i => i.Data).ToList();
                Assert.Equal(tres, types.Contains(InputType.Tres));
                // Split is expected for every model except the two Compact models.
                Assert.Equal(model != VilleggioVersion.Compact && model != VilleggioVersion.CompactNGTRX, types.Contains(InputType.Split));
                Assert.Empty(messages.Messages);
            }
        }

        [Fact]
        public void ZoneEditsInTheGridReachTheSetupBytesAndComeBackAfterSaveAndOpen()
        {
            string file = Path.GetTempFileName();
            RecordingMessageBox messages;
            using (MainForm form = Show(VilleggioVersion.Domo, out messages))
            {
                DataGridViewModule[] grids = Grids(Page<ZonePage>(form));
                // A freshly shown setup starts unmodified, so the IsModified check further down
                // proves that the grid edits marked it.
                Assert.False(form.Module.Setup.IsModified);

                Edit(grids[0], 3, "Name", "Garage");
                Edit(grids[0], 3, "Type", "Balanced");
                Edit(grids[0], 5, "Delayed", true);
                // The length of the array read back for row 2 gives the number of sector tokens
                // the Area1 text must hold.
                int sectors = Data(form).InputGroup.GetAreaAsBool(2, 0, Data(form).SectorPerAreaValue).Length;
                // There is one token per sector, "2" at index 1 and "_" elsewhere, so four sectors
                // give "_ 2 _ _". The check below expects true only at index 1.
                string area = string.Join(" ", Enumerable.Range(0, sectors).Select(i => i == 1 ? "2" : "_"));
                Edit(grids[1], 2, "Area1", area);

                Assert.Empty(messages.Messages);
                Assert.True(form.Module.Setup.IsModified);
                Assert.Equal("Garage", Data(form).InputName[3].Value);
                // The setup keeps the type as a byte, so the enum is cast before comparing.
                Assert.Equal((byte)InputType.Balanced, Data(form).InputType[3]);
                Assert.True(Data(form).InputFlag.GetFlag(5, InputFlag.Delayed));
                Assert.Equal(Enumerable.Range(0, sectors).Select(i => i == 1).ToArray(), Data(form).InputGroup.GetAreaAsBool(2, 0, Data(form).SectorPerAreaValue));
                // The other editors of the page follow the grid.
                grids[0].CurrentCell = grids[0].Rows[3].Cells[0];
                // DoEvents lets the current-cell change reach the zone name box before its text is
                // read.
                Application.DoEvents();
                Assert.Equal("Garage", form.Controls.Find("txtZoneName", true).Single().Text);

                form.SaveSetup(file);
                form.NewSetup(VilleggioVersion.Domo);
                // The new setup must differ from the saved one, so the checks after opening can
                // only pass by way of OpenSetup.
                Assert.NotEqual("Garage", Data(form).InputName[3].Value);
                Assert.True(form.OpenSetup(file));

                // The grids are looked up again, so the checks read whatever grids the page holds
                // after opening.
                grids = Grids(Page<ZonePage>(form));
                Assert.Equal("Garage", grids[0].Rows[3].Cells[Column(grids[0], "Name").Index].FormattedValue);
                Assert.Equal("Balanced", grids[0].Rows[3].Cells[Column(grids[0], "Type").Index].FormattedValue);
                // Delayed is a check box, so its raw Value is compared. Name, Type and Area1 are
                // compared by their displayed text.
                Assert.Equal(true, grids[0].Rows[5].Cells[Column(grids[0], "Delayed").Index].Value);
                Assert.Equal(area, grids[1].Rows[2].Cells[Column(grids[1], "Area1").Index].FormattedValue);
            }
            File.Delete(file);
        }

        [Fact]
        public void AValueChosenInAnEditorComboReachesTheSetup()
        {
            RecordingMessageBox messages;
            using (MainForm form = Show(VilleggioVersion.Domo, out messages))
            {
                ExtendedComboBox combo = (ExtendedComboBox)form.Controls.Find("cmbInputType", true).Single();
                // The chosen value always differs from the current one, so the assignment is a
                // real change. If zone 0 is already Balanced, NormallyClosed is used.
                InputType chosen = Data(form).InputType[0] == (byte)InputType.Balanced ? InputType.NormallyClosed : InputType.Balanced;

                // Setting SelectedIndex alone, with no further call, has to carry the value into
                // the setup.
                combo.SelectedIndex = combo.FindDataIndex(chosen);

                Assert.Equal((byte)chosen, Data(form).InputType[0]);
                Assert.Empty(messages.Messages);
            }
        }

        [Fact]
        public void ValuesThePageRefusesAreRefusedWithTheirMessageAndLeaveTheSetup()
        {
            RecordingMessageBox messages;
            using (MainForm form = Show(VilleggioVersion.Domo, out messages))
            {
                DataGridViewModule[] grids = Grids(Page<ZonePage>(form));
                // The current value is kept so the test can show that a refused edit leaves the
                // setup as it was.
                byte maxAlarm = Data(form).InputMaxAlarm[0];

                // Out of the column's 0 to 15.
                Edit(grids[0], 0, "MaxAlarm", "20");
                Assert.Equal("The value must be from 0 to 15.", messages.Messages.Single());
                Assert.Equal(maxAlarm, Data(form).InputMaxAlarm[0]);
                // CancelEdit drops the refused text, so the grid is no longer in edit mode for the
                // next edit.
                grids[0].CancelEdit();

                // A zone can't be put in AND with a zone already in AND with another.
                Edit(grids[0], 0, "Name", "Hall");
                Edit(grids[0], 1, "Name", "Kitchen");
                // The AND link of zone 0 is set through the binding, without a grid edit, so that
                // zone 0 is already in AND before zone 3 picks it.
                Page<ZonePage>(form).BindingZone[0].InputAnd = 2;
                // This clears the earlier range message, so Single below counts only the AND
                // refusal.
                messages.Messages.Clear();
                Edit(grids[0], 3, "InputAnd", "Hall");
                Assert.Equal("The chosen zone is already in AND with another zone.", messages.Messages.Single());
                Assert.Equal(0, Data(form).InputAnd[3]);
                Assert.Equal(2, Data(form).InputAnd[0]);
            }
        }

        [Fact]
        public void BaseModeAsksBeforeItPutsAdvancedSettingsBackAndThePageLaysOutAgain()
        {
            RecordingMessageBox messages;
            using (MainForm form = Show(VilleggioVersion.Domo, out messages))
            {
                DataGridViewModule general = Grids(Page<ZonePage>(form))[0];
                DataGridViewColumn and = Column(general, "InputAnd");
                // Zone 4's Delayed is flipped through the binding, so the setup no longer matches
                // base mode and leaving advanced mode has to ask first.
                Page<ZonePage>(form).BindingZone[4].Delayed = !Page<ZonePage>(form).BindingZone[4].Delayed;
                bool advancedDelayed = Page<ZonePage>(form).BindingZone[4].Delayed;

                // No keeps advanced mode and the setting.
                form.SetAdvancedMode(false);
                // Exactly one question is recorded. As the asserts show, the recorder's default
                // answer keeps advanced mode and the changed setting.
                Assert.Single(messages.Messages);
                Assert.True(form.Module.IsAdvancedOperationMode);
                Assert.True(and.Visible);
                Assert.Equal(advancedDelayed, Page<ZonePage>(form).BindingZone[4].Delayed);

                // Yes puts the setting back to the default and goes to base mode.
                messages.Answer = DialogResult.Yes;
                form.SetAdvancedMode(false);
                Assert.False(form.Module.IsAdvancedOperationMode);
                Assert.False(Page<ZonePage>(form).IsAdvancedOperationMode);
                Assert.False(and.Visible);
                Assert.NotEqual(advancedDelayed, Page<ZonePage>(form).BindingZone[4].Delayed);
                // After the reset the page reports the setup as compatible with base mode. This is
                // why the later switch to base mode asks nothing.
                Assert.True(Page<ZonePage>(form).IsBaseOperationModeCompatible);

                // Back to advanced mode asks nothing; a compatible setup goes to base mode unasked.
                messages.Messages.Clear();
                form.SetAdvancedMode(true);
                Assert.True(and.Visible);
                form.SetAdvancedMode(false);
                Assert.Empty(messages.Messages);
                Assert.False(form.Module.IsAdvancedOperationMode);
            }
        }

        [Fact]
        public void TheLanguageMenuListsTheLanguageFilesAndSwitchesTheTexts()
        {
            RecordingMessageBox messages;
            using (MainForm form = Show(VilleggioVersion.Domo, out messages))
            {
                // The test file goes into the folder the string manager reads. The finally block
                // removes it even when an assert fails.
                string file = Path.Combine(form.Module.StringManager.FolderPath, "Villeggio_v8x_zz.lang");
                File.WriteAllText(file, "[*INFO*]\r\nINFO_Language=\"Test\"\r\n\r\n[Pages]\r\nZP_Title=\"Zonen\"\r\nlblZoneName=\"Naam\"\r\n\r\n");
                try
                {
                    form.FillLanguageMenu();
                    // The captions are sorted, so menu order does not matter. "Test" comes from
                    // INFO_Language in the written file.
                    Assert.Equal(new[] { "English", "Test" }, form.LanguageMenu.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).OrderBy(t => t).ToArray());

                    // PerformClick runs the item's click handling, as a user's click would.
                    form.LanguageMenu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Test").PerformClick();

                    Assert.Equal("Zonen", form.PagesTab.TabPages[0].Text);
                    Assert.Equal("Naam", Grids(Page<ZonePage>(form))[0].Columns[0].HeaderText);
                    Assert.Equal("Naam", form.Controls.Find("lblZoneName", true).Single().Text);
                }
                finally
                {
                    // The language is set back before the file is deleted, and the title check
                    // after the block shows that the English texts return.
                    form.SetLanguage("en");
                    File.Delete(file);
                }
                Assert.Equal("Zones", form.PagesTab.TabPages[0].Text);
            }
        }

        [Fact]
        public void TestModeSetsTheModulesTestModeAndTheZonePagesTestOptions()
        {
            RecordingMessageBox messages;
            using (MainForm form = Show(VilleggioVersion.DomoNGTRX, out messages))
            {
                // The NG-TRX setup box is looked up inside the zone page. The DomoNGTRX model is
                // used because its last tab is NG-TRX.
                Control setupText = Page<ZonePage>(form).Controls.Find("tbDeviceSetupNGTRX", true).Single();
                TabControl tabs = Tabs(Page<ZonePage>(form));
                tabs.SelectedIndex = tabs.TabPages.Count - 1;
                // DoEvents lets the tab change settle before visibility is read.
                Application.DoEvents();
                Assert.False(setupText.Visible);

                form.TestMode = true;

                Assert.True(form.Module.TestMode);
                Assert.True(setupText.Visible);
                // A new module starts in test mode too.
                form.NewSetup(VilleggioVersion.Domo);
                Assert.True(form.Module.TestMode);
            }
        }
    }
}
