/*
 * Tests the print preview of the main window and the paging of ModulePagePrintDocument. The first
 * two tests open a Domo form, write values into its V8 setup and select a page tab. They then call
 * RenderPrintPreview and compare the document's PageItems with PreviewPages and with the printed
 * text. The third test builds print data by hand. It calls PrintPage on a bitmap's Graphics until
 * that returns false, then checks how the rows were split into pages.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalleRex.Browsers.Printing;
using GalleRex.Browsers.Villeggio;
using Xunit;

namespace GalleRex.Tests
{
    /// <summary>
    /// File > Print preview: the page in the front tab laid out as tables on page images.
    /// </summary>
    public class PrintPreviewTests
    {
        [Fact]
        public void ThePreviewOfTheZonePageLaysOutItsTablesWithTheSetupsValues()
        {
            MainWindow.FinalizeEarlierWindows();
            using (MainForm form = new MainForm(VilleggioVersion.Domo, "en"))
            {
                form.Show();
                // Pumps pending window messages so the work started by Show runs before the setup
                // is changed and the preview is rendered.
                Application.DoEvents();
                ((VilleggioSetupDataV8)form.Module.Setup.Setup).InputName[3].Value = "Garage";

                ModulePagePrintDocument document = form.RenderPrintPreview();

                // There is one preview image per list of page items, and the four zone tables need
                // more than one page.
                Assert.Equal(document.PageItems.Count, form.PreviewPages.Count);
                Assert.True(form.PreviewPages.Count > 1);
                // Flattening the pages gives the rows in print order, so rows[3] is the fourth
                // zone. It prints its 1-based number "4" and the name written to InputName[3].
                PrintTableItem[] rows = document.PageItems.SelectMany(p => p).ToArray();
                Assert.Equal(new[] { "4", "Garage" }, rows[3].SubItems.Take(2).Select(s => s.Text));
                // Check boxes print as the language's yes or no.
                Assert.Contains(rows[3].SubItems, s => s.Text == "No");
                // All four tables of the Domo's zones, 64 rows each.
                Assert.Equal(4 * 64, rows.Length);

                // The last tab has no print layout, so RenderPrintPreview returns null for it.
                form.PagesTab.SelectedIndex = form.PagesTab.TabCount - 1;
                Assert.Null(form.RenderPrintPreview());
            }
        }

        /// <summary>
        /// Each case selects the tab with this title and expects one of the values written below to
        /// appear somewhere in the printed document.
        /// </summary>
        [Theory]
        [InlineData("Users", "Anna")]
        [InlineData("Control devices", "Hall")]
        [InlineData("System options", "Welcome")]
        public void ThePreviewOfTheOtherPrintablePagesShowsTheirSetupValues(string title, string value)
        {
            MainWindow.FinalizeEarlierWindows();
            using (MainForm form = new MainForm(VilleggioVersion.Domo, "en"))
            {
                form.Show();
                Application.DoEvents();
                VilleggioSetupDataV8 data = (VilleggioSetupDataV8)form.Module.Setup.Setup;
                data.UserName[0].Value = "Anna";
                data.KeypadName[0] = "Hall";
                data.WelcomeMessage.Value = "Welcome";
                // Single fails the test unless exactly one tab has this text.
                form.PagesTab.SelectedTab = form.PagesTab.TabPages.Cast<TabPage>().Single(t => t.Text == title);
                Application.DoEvents();

                ModulePagePrintDocument document = form.RenderPrintPreview();

                Assert.True(form.PreviewPages.Count > 0);
                // All subitems of all pages are searched, so the value may be in any table on any
                // page.
                Assert.Contains(document.PageItems.SelectMany(p => p).SelectMany(r => r.SubItems), s => s.Text == value);
            }
        }

        [Fact]
        public void RowsGoOnOnANewPageWhenThePageIsFull()
        {
            // Two sections with the same two left-aligned columns: 25 rows in the first and 1 in
            // the second, 26 in all.
            ModulePagePrintData data = new ModulePagePrintData("Title");
            ModulePagePrintTableSection first = new ModulePagePrintTableSection("First");
            ModulePagePrintTableSection second = new ModulePagePrintTableSection("Second");
            foreach (ModulePagePrintTableSection section in new[] { first, second })
            {
                section.AddHeader("Number", HorizontalAlignment.Left);
                section.AddHeader("Name", HorizontalAlignment.Left);
            }
            for (int i = 0; i < 25; i++)
            {
                first.AddItem(new PrintTableItem(new[] { new PrintTableSubItem(i.ToString()), new PrintTableSubItem("Zone " + i) }));
            }
            second.AddItem(new PrintTableItem(new[] { new PrintTableSubItem("1"), new PrintTableSubItem("Last") }));
            data.AddSectionRange(new[] { first, second });
            ModulePagePrintDocument document = new ModulePagePrintDocument(data);

            // The bitmap only supplies a Graphics to draw with; the page size comes from bounds.
            using (Bitmap image = new Bitmap(100, 100))
            using (Graphics graphics = Graphics.FromImage(image))
            {
                // Room for the title and about 10 rows a page.
                Rectangle bounds = new Rectangle(0, 0, 600, 250);
                // PrintPage returns true while rows are left for another page, so the loop prints
                // until it returns false.
                Assert.True(document.PrintPage(graphics, bounds));
                while (document.PrintPage(graphics, bounds)) { }
            }

            // The rows of all pages, in order, equal the rows of both sections, with none lost or
            // repeated.
            Assert.Equal(first.Items.Concat(second.Items), document.PageItems.SelectMany(p => p));
            // At about 10 rows a page, 26 rows need at least 3 pages.
            Assert.True(document.PageItems.Count >= 3);
            // The first page holds the title too.
            Assert.True(document.PageItems[1].Count > document.PageItems[0].Count);
        }
    }
}
