/*
 * Exercises StringManager over .lang files written into a temporary folder owned by each test
 * instance, then tests the GalleRex localization controls. Lang writes each file with an [*INFO*]
 * header that names its language, followed by the given lines. Each control test hosts the control
 * on a shown Form, changes its properties, and fires its protected key handlers through Press and
 * Key. The returned event arguments reveal whether the control swallowed the key. Because handlers
 * are called directly, no character is ever inserted into the text; only the control's own
 * reaction to the key shows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalleRex.Localization;
using GalleRex.Localization.Controls;
using Xunit;
using Xunit.Abstractions;

// WinForms tests share one display and one message loop: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalleRex.Tests
{
    [Collection("GalleRex libraries")]
    public class LocalizationTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test writes into its own folder, and
        /// Dispose removes that folder with all its contents.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "gallerex-lang-" + Guid.NewGuid().ToString("N"));

        public LocalizationTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose() { Directory.Delete(_dir, true); }

        private void Lang(string file, string language, params string[] body)
        {
            File.WriteAllLines(Path.Combine(_dir, file),
                new[] { "[*INFO*]", "INFO_Language=\"" + language + "\"", "" }.Concat(body));
        }

        [Fact]
        public void StringManagerTranslatesFromLangFiles()
        {
            Lang("App_en.lang", "English", "; strings", "[MAIN]", "LBL_Hello=\"Hello\"", "MSG_Count=\"{0} of {1}|done\"",
                "MNU_File=\"File\"", "MNU_FileToolTip=\"Open a file\"");
            Lang("App_it.lang", "Italiano", "[MAIN]", "LBL_Hello=\"Ciao\"");
            // This file has no [*INFO*] header, and Other_de uses another prefix, so neither
            // becomes a language of "App".
            File.WriteAllText(Path.Combine(_dir, "App_xx.lang"), "[MAIN]\nLBL_Hello=\"?\"\n");
            Lang("Other_de.lang", "Deutsch");

            // No "fr" file exists, so the manager falls back to "en".
            var sm = new StringManager("App", _dir, "fr");
            Assert.Equal("en", sm.LanguageID);
            Assert.Equal(new[] { "en:English", "it:Italiano" }, sm.Languages.Select(l => l.ID + ":" + l.Text).OrderBy(s => s));
            Assert.Equal("Hello", sm.GetString("LBL_Hello"));
            // Arguments fill the placeholders, and "|" becomes a newline.
            Assert.Equal("3 of 5\ndone", sm.GetString("MSG_Count", 3, 5));
            // An unknown key comes back unchanged, but a key containing a space throws.
            Assert.Equal("LBL_Unknown", sm.GetString("LBL_Unknown"));
            Assert.Throws<ArgumentException>(() => sm.GetString("LBL Hello"));

            using (var form = new Form { Tag = "LBL_Hello" })
            {
                var panel = new Panel();
                var label = new Label { Tag = "MSG_Count" };
                var kept = new Label { Tag = StringManager.DONT_TRANSLATE_PREFIX + "LBL_Hello", Text = "kept" };
                var menu = new MenuStrip();
                var file = new ToolStripMenuItem { Tag = "MNU_File" };
                var open = new ToolStripMenuItem { Tag = "LBL_Hello" };
                file.DropDownItems.Add(open);
                menu.Items.Add(file);
                panel.Controls.Add(label);
                panel.Controls.Add(kept);
                form.Controls.Add(panel);
                form.Controls.Add(menu);
                // Walks the form, its nested controls and the menu's drop-down items, translating
                // every Tag that is a key.
                sm.SetControlText(form);
                Assert.Equal("Hello", form.Text);
                // Control texts get the "|" turned into a newline, but their placeholders are left
                // unformatted.
                Assert.Equal("{0} of {1}\ndone", label.Text);
                Assert.Equal("kept", kept.Text);
                Assert.Equal("File", file.Text);
                // The key's ToolTip variant fills the menu item's ToolTipText.
                Assert.Equal("Open a file", file.ToolTipText);
                Assert.Equal("Hello", open.Text);
            }

            int changed = 0;
            sm.LanguadeIDChanged += (s, e) => changed++;
            sm.LanguageID = "it";
            Assert.Equal("Ciao", sm.GetString("LBL_Hello"));
            // The Italian file lacks MSG_Count, and the key comes back rather than the English
            // text.
            Assert.Equal("MSG_Count", sm.GetString("MSG_Count"));
            sm.LanguageID = "fr";
            // An unknown language is ignored: "it" stays, and only the first change raised the
            // event.
            Assert.Equal("it", sm.LanguageID);
            Assert.Equal(1, changed);
        }

        [Fact]
        public void LangFileKeysMustBeUniqueUntilTheDataSeparator()
        {
            // A key may not repeat even in another section.
            Lang("Dup_en.lang", "English", "[MAIN]", "LBL_A=\"one\"", "", "[MORE]", "LBL_A=\"two\"");
            Assert.Throws<InvalidDataException>(() => new StringManager("Dup", _dir, "en"));

            // Everything after [*DATA_START*] replaces what came before it, both the strings and
            // the language's INFO text.
            Lang("Design_en.lang", "English", "[MAIN]", "LBL_A=\"one\"", "", "[*DATA_START*]", "",
                "[*INFO*]", "INFO_Language=\"Inglese\"", "", "[MAIN]", "LBL_A=\"two\"");
            var sm = new StringManager("Design", _dir, "en");
            Assert.Equal("two", sm.GetString("LBL_A"));
            Assert.Equal("Inglese", sm.CurrentLanguage.Text);

            // Each bad line is written in turn into the same Bad_en.lang file, and loading must
            // throw the paired exception type.
            var bad = new Dictionary<string, Type> { { "LBL A=\"x\"", typeof(InvalidDataException) },
                { "LBL_A=x", typeof(InvalidDataException) }, { "LBL_B=\"\"", typeof(ArgumentNullException) } };
            foreach (var line in bad)
            {
                Lang("Bad_en.lang", "English", "[MAIN]", line.Key);
                Assert.Throws(line.Value, () => new StringManager("Bad", _dir, "en"));
            }
        }

        // Runs a protected key handler of a control the way a key typed in it does.
        private static KeyPressEventArgs Press(Control c, char ch)
        {
            var e = new KeyPressEventArgs(ch);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
            return e;
        }

        /// <summary>
        /// Like Press but for OnKeyDown; tests read SuppressKeyPress from the returned arguments.
        /// </summary>
        private static KeyEventArgs Key(Control c, Keys key)
        {
            var e = new KeyEventArgs(key);
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
            return e;
        }

        /// <summary>
        /// Showing the form creates the control's handle. Disposing the form in the caller's using
        /// also disposes the control.
        /// </summary>
        private static Form Show(Control c)
        {
            var form = new Form();
            form.Controls.Add(c);
            form.Show();
            return form;
        }

        [Fact]
        public void ExtendedBCDTextBoxHoldsAPhoneNumber()
        {
            var box = new ExtendedBCDTextBox { Mode = GalleRex.Utilities.BCDTextBoxMode.PhoneNumber, MaxCodeLength = 3 };
            using (Show(box))
            {
                int changes = 0;
                box.PropertyChanged += (s, e) => changes++;
                // A lowercase 'p' is turned into 'P', a letter that is not allowed is swallowed,
                // and backspace passes through.
                Assert.Equal('P', Press(box, 'p').KeyChar);
                Assert.True(Press(box, 'F').Handled);
                Assert.False(Press(box, '\b').Handled);
                box.Text = "12*";
                // Digits are packed two per byte, the star fills the next nibble, and F pads the
                // rest. The bytes 98 7F FF read back as "987".
                Assert.Equal(new byte[] { 0x12, 0xAF, 0xFF }, box.BCDValue);
                box.BCDValue = new byte[] { 0x98, 0x7F, 0xFF };
                Assert.Equal("987", box.Text);
                box.Text = "12A";
                // The rejected "12A" leaves the earlier text in place.
                Assert.Equal("987", box.Text);
                Assert.Equal(2, changes);
            }
        }

        [Fact]
        public void ExtendedComboBoxSelectsByDataAndHidesItsPlaceholder()
        {
            var combo = new ExtendedComboBox();
            combo.Items.Add(new StringItem("One", 1));
            combo.Items.Add(new StringItem("Two", 2));
            using (Show(combo))
            {
                combo.SelectedData = 2;
                Assert.Equal(1, combo.SelectedIndex);
                Assert.Equal(2, combo.SelectedData);
                // Data that no item holds leaves the selection as it was.
                combo.SelectedData = 3;
                Assert.Equal(1, combo.SelectedIndex);
                Assert.Equal(-1, combo.FindDataIndex(3));

                // InvalidateText adds a placeholder item and clears the selection. Selecting real
                // data removes the placeholder again.
                combo.InvalidateText();
                Assert.Equal(-1, combo.SelectedIndex);
                Assert.Equal(3, combo.Items.Count);
                combo.SelectedData = 1;
                Assert.Equal(0, combo.SelectedIndex);
                Assert.Equal(2, combo.Items.Count);
            }
        }

        [Fact]
        public void ExtendedNumericUpDownReportsAUserChangeOnReturn()
        {
            var num = new ExtendedNumericUpDown { Maximum = 10 };
            using (Show(num))
            {
                int reports = 0;
                num.UserModification += (s, e) => reports++;
                num.Value = 7;
                Key(num, Keys.Return);
                Key(num, Keys.Return);
                // Only the first Return reports a change; the second finds the value unchanged.
                Assert.Equal(1, reports);
                Assert.Equal(7, num.Value);
            }
        }

        [Fact]
        public void ExtendedTextBoxClearsItsPlaceholderOnTyping()
        {
            var box = new ExtendedTextBox();
            using (Show(box))
            {
                int reports = 0;
                box.UserModification += (s, e) => reports++;
                box.InvalidateText();
                // The placeholder is sixteen question marks, and backspace is suppressed while it
                // shows.
                Assert.Equal("????????????????", box.Text);
                Assert.True(Key(box, Keys.Back).SuppressKeyPress);
                Press(box, 'x');
                Assert.Equal("", box.Text);
                Key(box, Keys.Return);
                // Return on the text emptied from the placeholder reports nothing, whereas after
                // the text is set to "abc" it does.
                Assert.Equal(0, reports);
                box.Text = "abc";
                Key(box, Keys.Return);
                Assert.Equal(1, reports);
            }
        }

        [Fact]
        public void ExtendedTimerUpDownShowsItsValueAsTime()
        {
            var timer = new ExtendedTimerUpDown { Maximum = 7200 };
            using (Show(timer))
            {
                timer.Value = 3725;
                // 3725 s = 1 h 2 min 5 s.
                Assert.Equal("01:02:05", timer.Text);
                timer.Text = "99:99:99";
                // Text that does not fit is ignored, and typed digits are suppressed.
                Assert.Equal("01:02:05", timer.Text);
                Assert.True(Key(timer, Keys.D5).SuppressKeyPress);
                timer.Step = 2;
                // The text shows Value × Step: 3725 × 2 = 7450 s = 02:04:10.
                Assert.Equal("02:04:10", timer.Text);
            }
            // With a maximum of 59 only the seconds field is shown.
            Assert.Equal("05", ExtendedTimerUpDown.TimerToText(5, 59, 1));
            // 90061 s = 1 day + 3661 s. With the day flag, days are split off with the given
            // suffix; without it the hours run on to 25.
            Assert.Equal("1gg 01:01:01", ExtendedTimerUpDown.TimerToText(90061, 200000, 1, true, "gg"));
            Assert.Equal("25:01:01", ExtendedTimerUpDown.TimerToText(90061, 200000, 1));
        }

        [Fact]
        public void HexEditBoxEditsBytesThroughItsMask()
        {
            var hex = new HexEditBox();
            using (Show(hex))
            {
                byte[] reported = null;
                // The data is cloned so the value captured from this event stays as it was.
                hex.HexDataChanged += (s, e) => reported = (byte[])e.Data.Clone();
                hex.Mask = "__:__:_";
                hex.HexData = new byte[] { 0x01, 0x23, 0x45 };
                // The five mask digits take the last five hex digits of 01 23 45, so the leading 0
                // is dropped. Data needing six digits, such as 10 00 00, throws.
                Assert.Equal("12:34:5", hex.Text);
                Assert.Throws<ArgumentException>(() => hex.HexData = new byte[] { 0x10, 0x00, 0x00 });
                Assert.True(Press(hex, 'g').Handled);

                hex.Text = "AB:cd:e";
                // Lowercase digits are accepted. The five digits ABCDE fill three bytes with a
                // leading 0.
                Assert.Equal(new byte[] { 0x0A, 0xBC, 0xDE }, hex.HexData);
                Assert.Equal(new byte[] { 0x0A, 0xBC, 0xDE }, reported);
                hex.Text = "9";
                // A short entry fills the mask from the left and pads with zeros: 90000 becomes 09
                // 00 00.
                Assert.Equal("90:00:0", hex.Text);
                Assert.Equal(new byte[] { 0x09, 0x00, 0x00 }, hex.HexData);

                hex.HexData = new byte[] { 0x01, 0x23, 0x45 };
                hex.SelectionStart = 0;
                hex.SelectionLength = 4;
                Assert.True(Key(hex, Keys.Delete).SuppressKeyPress);
                // Delete zeroes the selected digits in place, leaving the mask and the other
                // digits where they were.
                Assert.Equal("00:04:5", hex.Text);

                // Fewer digits keep the leading ones in place.
                hex.HexData = new byte[] { 0x01, 0x23, 0x45 };
                hex.Mask = "____";
                Assert.Equal("1234", hex.Text);
                // Four digits make two bytes.
                Assert.Equal(new byte[] { 0x12, 0x34 }, hex.HexData);
            }
        }

        [Fact]
        public void ZoneNameTextBoxKeepsItsBufferInStep()
        {
            var zone = new ZoneNameTextBox { EditLength = 8 };
            using (Show(zone))
            {
                zone.TextData = "Zone 1  ".Select(c => (byte)c).ToArray();
                Assert.Equal("Zone 1  ", zone.Text);
                zone.ShowSpaces = true;
                // ShowSpaces changes only the display: spaces show as '·', while TextString keeps
                // real spaces.
                Assert.Equal("Zone·1··", zone.Text);
                Assert.Equal("Zone 1  ", zone.TextString);
                Assert.True(Press(zone, '~').Handled);
                zone.Text = "A\tB C";
                // The tab is dropped and the text is padded to EditLength with spaces.
                Assert.Equal("AB·C····", zone.Text);
                // Data shorter than EditLength throws.
                Assert.Throws<ArgumentException>(() => zone.TextData = new byte[4]);

                zone.ShowSpaces = false;
                zone.Text = "A\tB";
                Assert.Equal("AB      ", zone.Text);
                Assert.Equal("AB      ", zone.TextString);
                zone.Text = "ABCDEFGH";
                zone.SelectionStart = 2;
                // With all eight characters in place, the key press is reported as handled.
                Assert.True(Press(zone, 'x').Handled);

                zone.InvalidateText();
                Assert.Equal("????????", zone.Text);
                Assert.True(Key(zone, Keys.Delete).SuppressKeyPress);
                Press(zone, 'Q');
                // Typing over the question-mark placeholder clears it to EditLength spaces.
                Assert.Equal("        ", zone.Text);
            }
        }

        [Fact]
        public void HighlightPanelDrawsAFrameAndBlinks()
        {
            var panel = new HighlightPanel { Size = new Size(100, 50), BlinkInterval = 10, BlinkNumber = 2 };
            using (Show(panel))
            {
                // The region is a frame: with the default border (1,1) is inside and (5,5) is not.
                // A 10-pixel border takes in (5,5) but still leaves the centre (50,25) out.
                Assert.True(panel.Region.IsVisible(1, 1));
                Assert.False(panel.Region.IsVisible(5, 5));
                panel.BorderWidth = 10;
                Assert.True(panel.Region.IsVisible(5, 5));
                Assert.False(panel.Region.IsVisible(50, 25));
                Assert.Throws<ArgumentException>(() => panel.BlinkNumber = 0);

                var shown = new List<bool>();
                panel.VisibleChanged += (s, e) => shown.Add(panel.Visible);
                panel.ShowPanel(true);
                DateTime end = DateTime.Now.AddSeconds(3);
                while (DateTime.Now < end && shown.Count < 3) Application.DoEvents();
                Assert.Equal(new[] { false, true, false }, shown);
                // A further 200 ms of pumping checks that the blinking has stopped.
                end = DateTime.Now.AddMilliseconds(200);
                while (DateTime.Now < end) Application.DoEvents();
                Assert.Equal(3, shown.Count);
            }
        }
    }
}
