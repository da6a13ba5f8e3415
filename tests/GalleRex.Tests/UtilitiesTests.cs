/*
 * Unit tests of the GalleRex.Utilities helpers: BCD encoding, hex and display-text conversion,
 * VersionData parsing and ordering, a TextFileWriter and TextFileReader round trip, and
 * ErrorLogManager's log file. Each test checks valid input and the refusals or exceptions for bad
 * input.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using GalleRex.Utilities;
using Xunit;

namespace GalleRex.Tests
{
    /// <summary>
    /// Being in the "GalleRex libraries" collection keeps xunit from running these tests in
    /// parallel with the other classes of that collection.
    /// </summary>
    [Collection("GalleRex libraries")]
    public class UtilitiesTests
    {
        /// <summary>
        /// Example from the data: HexNumber "9aF" at 4 digits pads with 0 to 9A F0 and reads back
        /// "9AF0". PhoneNumber "12*#p" gives 12 AB CF FF, with '*', '#' and 'p' as A, B and C and
        /// unused nibbles F, and reads back with 'P'.
        /// </summary>
        [Theory]
        // mode, text, digits, its BCD, text read back, text refused, bytes refused (null: none for hex)
        [InlineData(BCDTextBoxMode.DecNumber, "1234", 4, new byte[] { 0x12, 0x34 }, "1234", "12A", new byte[] { 0x1A })]
        [InlineData(BCDTextBoxMode.HexNumber, "9aF", 4, new byte[] { 0x9A, 0xF0 }, "9AF0", "G1", null)]
        [InlineData(BCDTextBoxMode.PassCode, "0088", 6, new byte[] { 0x00, 0x88, 0x00 }, "008800", "*1", new byte[] { 0x0F })]
        [InlineData(BCDTextBoxMode.PhoneNumber, "12*#p", 8, new byte[] { 0x12, 0xAB, 0xCF, 0xFF }, "12*#P", "12F", new byte[] { 0x1D })]
        [InlineData(BCDTextBoxMode.PhoneNumberEtr, "3#P*", 6, new byte[] { 0x3F, 0xBE, 0xAA }, "3#P*", "3 4", new byte[] { 0x1C })]
        public void BcdCodesAndPhoneNumbersRoundTripThroughEachEncoder(BCDTextBoxMode mode, string text, int digits,
            byte[] bcd, string readBack, string badText, byte[] badBcd)
        {
            Assert.Equal(bcd, BcdUtilities.StringToBcd(text, digits, mode));
            Assert.Equal(readBack, BcdUtilities.BcdToString(bcd, digits, mode));
            // Reading stops at the digit count even when the array holds more.
            Assert.Equal(readBack.Substring(0, 3), BcdUtilities.BcdToString(bcd, 3, mode));

            // Refused text fails validation and encodes to an empty array, and refused bytes
            // decode to an empty string.
            Assert.False(BcdUtilities.ValidateTextValue(badText, mode));
            Assert.Empty(BcdUtilities.StringToBcd(badText, digits, mode));
            Assert.Equal("", BcdUtilities.BcdToString(badBcd, digits, mode));
            // Five digits at two per byte need 3 bytes.
            Assert.Equal(3u, BcdUtilities.CodeLength(5));
        }

        [Fact]
        public void HexConvertTurnsBytesToHexAndBackAndRefusesBadText()
        {
            byte[] data = { 0x0A, 0xBC, 0xFF };
            // Each byte becomes two uppercase hex digits. The overload with arguments 1 and 2
            // takes two bytes from index 1.
            Assert.Equal("0ABCFF", HexConvert.ArrayToHexString(data));
            Assert.Equal("BCFF", HexConvert.ArrayToHexString(data, 1, 2));
            Assert.Equal("", HexConvert.ArrayToHexString(new byte[0]));
            Assert.Equal(data, HexConvert.HexStringToArray("0abcFF"));
            // Four characters are read from index 2, "0aFF", giving 0A FF.
            Assert.Equal(new byte[] { 0x0A, 0xFF }, HexConvert.HexStringToArray("xx0aFF", 2, 4));
            Assert.Empty(HexConvert.HexStringToArray(""));

            // Starting at index 2, two bytes run past the 3-byte array, so this throws
            // ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => HexConvert.ArrayToHexString(data, 2, 2));
            Assert.Throws<ArgumentException>(() => HexConvert.HexStringToArray("ABC"));
            Assert.Throws<FormatException>(() => HexConvert.HexStringToArray("0G"));
            Assert.Throws<ArgumentException>(() => HexConvert.HexStringToArray("xx0AF", 2, 3));
            Assert.Throws<ArgumentOutOfRangeException>(() => HexConvert.HexStringToArray("0A", 0, 4));
            Assert.Throws<ArgumentException>(() => HexConvert.HexStringToArray("0G", 0, 2));
        }

        [Fact]
        public void TextConvertShowsOnlyDisplayableCharacters()
        {
            byte[] data = { (byte)'A', 0, (byte)'~', (byte)'\\', (byte)'}' };
            // With false the text ends before the zero byte. With true the zero byte, '~' and '\\'
            // each become '?' and '}' is kept.
            Assert.Equal("A", TextConvert.ByteArrayToString(data, false));
            Assert.Equal("A???}", TextConvert.ByteArrayToString(data, true));

            string s = "AB";
            // A shorter string is padded with spaces and a longer one is cut to the length; both
            // still count as valid.
            Assert.True(TextConvert.ValidateDisplayString(ref s, 4));
            Assert.Equal("AB  ", s);
            s = "ABCDE";
            Assert.True(TextConvert.ValidateDisplayString(ref s, 3));
            Assert.Equal("ABC", s);
            s = "A\tB";
            // A tab or other non-displayable character becomes '?' and the call returns false.
            Assert.False(TextConvert.ValidateDisplayString(ref s, 3));
            Assert.Equal("A?B", s);
            s = "A\u0001CDE";
            Assert.False(TextConvert.ValidateDisplayString(ref s, 3));
            Assert.Equal("A?C", s);
        }

        [Fact]
        public void VersionDataParsesAndComparesNumerically()
        {
            // AsString(4, true) swaps the last two parts, and ToString gives "v" with three parts.
            // The false argument stores 3 as Build and 4 as Revision. Missing parts read as 0 and
            // spaces are ignored.
            var v = new VersionData("1.2.3.4");
            Assert.Equal("1.2.3.4", v.AsString(4));
            Assert.Equal("1.2.4.3", v.AsString(4, true));
            Assert.Equal("v1.2.3", v.ToString());
            var swapped = new VersionData("1.2.3.4", false);
            Assert.Equal(4u, swapped.Revision);
            Assert.Equal(3u, swapped.Build);
            Assert.Equal("1.2.0.0", new VersionData(" 1 . 2 ").AsString(4));

            // Parts compare as numbers from the left, so 10 beats 9 and 1.2 comes before 1.10.
            Assert.True(new VersionData("1.2.10").CompareTo(new VersionData("1.2.9")) > 0);
            Assert.True(new VersionData("1.2").CompareTo(new VersionData("1.10")) < 0);
            Assert.True(new VersionData("2.0").CompareTo(new VersionData("1.9.9.9")) > 0);
            Assert.True(new VersionData("1.2.3.5").CompareTo(v) > 0);
            Assert.True(new VersionData("1.2.3.9").CompareTo(new VersionData("1.2.4.0")) < 0);
            Assert.Equal(0, new VersionData(1, 2, 3, 4).CompareTo(v));

            // Rejected: one part, five parts, a non-number, a negative part and an empty part.
            foreach (string bad in new[] { "1", "1.2.3.4.5", "1.x", "1.-2", "1..2" })
                Assert.Throws<ArgumentException>(() => new VersionData(bad));
        }

        [Fact]
        public void TextFileReaderReadsWhatTextFileWriterWrote()
        {
            string path = Path.GetTempFileName();
            byte[] blob = Enumerable.Range(0, 70).Select(i => (byte)(i * 3)).ToArray();
            try
            {
                using (var w = new TextFileWriter(path, Encoding.UTF8))
                {
                    // A parameter written before any section throws InvalidOperationException.
                    Assert.Throws<InvalidOperationException>(() => w.WriteBoolParameter("on", true));
                    w.CreateSection("Main");
                    // The true argument makes a quoted string, whose quotes and '=' read back
                    // unchanged.
                    w.WriteStringParameter("name", "say \"hi\" = ok", true);
                    w.WriteIntParameter("mask", 255, true);
                    w.WriteIntParameter("count", 42, false);
                    w.WriteBoolParameter("on", true);
                    w.WriteByteArrayParameter("key", new byte[] { 0x01, 0xAB });
                    w.WriteByteArraySection("Blob", blob);
                    w.CreateSection("Tail");
                    w.WriteStringParameter("plain", "x=y", false);
                }
                using (var r = new TextFileReader(path, Encoding.UTF8))
                {
                    Assert.True(r.FindSection("Main", true));
                    Assert.Equal("say \"hi\" = ok", r.ReadStringParameter("name", true, true));
                    // A lookup under another name leaves the line for the next read.
                    Assert.Null(r.ReadIntParameter("count", false));
                    Assert.Equal(255u, r.ReadIntParameter("mask", true));
                    // A required parameter that is missing throws DataNotFoundException.
                    Assert.Throws<GalleRex.Utilities.DataNotFoundException>(() => r.ReadBooleanParameter("off", true));
                    Assert.Equal(42u, r.ReadIntParameter("count", true));
                    Assert.Equal(true, r.ReadBooleanParameter("on", true));
                    Assert.Equal(new byte[] { 0x01, 0xAB }, r.ReadByteArrayParameter("key", true));
                    // The 70-byte blob written as a section of its own reads back whole.
                    Assert.Equal(blob, r.ReadByteArraySection("Blob", true));
                    Assert.True(r.FindSection("Tail", true));
                    Assert.Equal("x=y", r.ReadStringParameter("plain", false, true));
                    // Sections are searched forward only.
                    Assert.False(r.FindSection("Main", false));
                    // With required true, a section that is not found throws instead of returning
                    // false.
                    Assert.Throws<GalleRex.Utilities.DataNotFoundException>(() => r.FindSection("Main", true));
                }
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void ErrorLogManagerAppendsAnEntryAfterInit()
        {
            // A null path throws ArgumentNullException and an empty path throws ArgumentException.
            Assert.Throws<ArgumentNullException>(() => GalleRex.Localization.ErrorLogManager.Init(null));
            Assert.Throws<ArgumentException>(() => GalleRex.Localization.ErrorLogManager.Init(""));
            // In a folder of its own, so that later entries of other tests go nowhere once it is deleted.
            string dir = Path.Combine(Path.GetTempPath(), "gallerex-log-" + Guid.NewGuid().ToString("N"));
            string path = Path.Combine(Directory.CreateDirectory(dir).FullName, "errors.log");
            try
            {
                GalleRex.Localization.ErrorLogManager.Init(path);
                var error = new InvalidOperationException("outer", new ArgumentException("middle", new FormatException("inner")));
                GalleRex.Localization.ErrorLogManager.LogError(error, "while saving");
                // A null exception still gets an entry, "Eccezione null", with its info text.
                GalleRex.Localization.ErrorLogManager.LogError(null, "nothing");
                string log = File.ReadAllText(path);
                // Causes come innermost first, before the exception itself.
                int inner = log.IndexOf(" Inner: System.FormatException"), middle = log.IndexOf(" Inner: System.ArgumentException");
                // The FormatException must come before the ArgumentException, which must come
                // before the entry for InvalidOperationException itself. The log is shown if this
                // fails.
                Assert.True(inner >= 0 && inner < middle && middle < log.IndexOf("Eccezione: System.InvalidOperationException"), log);
                Assert.Contains("Messaggio: outer", log);
                Assert.Contains("Info: while saving", log);
                Assert.Contains("Eccezione null", log);
                Assert.Contains("Info: nothing", log);
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
