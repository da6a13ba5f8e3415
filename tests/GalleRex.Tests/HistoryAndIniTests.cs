/*
 * Both halves of this class rely on the same setup edit: the name "Garage" given to InputName[3]
 * must show up as zone 4, once in the exported INI file and once in a decoded history record. The
 * INI test reads the exported file back line by line. The history tests build two 16-byte records
 * and decode the second through a HistoryEventDecoder over setup data carrying that name.
 */
using System;
using System.IO;
using System.Linq;
using GalleRex.Browsers.Villeggio;
using GalleRex.History;
using Xunit;

namespace GalleRex.Tests
{
    /// <summary>
    /// The supervisor INI export from the main window, and the decoding of the panel's history records.
    /// </summary>
    public class HistoryAndIniTests
    {
        [Fact]
        public void ExportIniWritesTheSupervisorSectionsWithTheSetupsNames()
        {
            string file = Path.GetTempFileName();
            MainWindow.FinalizeEarlierWindows();
            using (MainForm form = new MainForm(VilleggioVersion.Domo, "en"))
            {
                VilleggioSetupV8 setup = (VilleggioSetupV8)form.Module.Setup;
                ((VilleggioSetupDataV8)setup.Setup).InputName[3].Value = "Garage";
                // The default INI name comes from the setup object, while the test writes to its
                // own temporary file.
                Assert.Equal("Villeggio_Setup.ini", setup.IniFileDefaultName);

                form.ExportIni(file);
            }

            // No byte order mark before the first section.
            Assert.Equal((byte)'[', File.ReadAllBytes(file)[0]);
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            // The INI file starts with the supervisor header, which holds the device and version,
            // followed by one blank line.
            Assert.Equal(new[] { "[Supervisor]", "Description=\"\"", "Device=\"Villeggio\"", "Version=\"8.0.0\"", "", "[Areas]" }, lines.Take(6));
            int zones = Array.IndexOf(lines, "[Zones]");
            // Zone lines follow the [Zones] header in order from zone 1, so zone 4 sits four lines
            // down. Its name appears in parentheses, and an unnamed zone gets empty ones.
            Assert.Equal("4=\"Zone 4 (Garage)\"", lines[zones + 4]);
            Assert.Equal("64=\"Zone 64 ()\"", lines[zones + 64]);
            // All twelve sections are present, in this order and with no others.
            Assert.Equal(new[] { "[Supervisor]", "[Areas]", "[Zones]", "[Users]", "[Outputs]", "[Sirens]", "[Actuators]", "[Keypads]", "[Programs]", "[Scenarios]", "[AddressBook]", "[Devices485]" },
                Array.FindAll(lines, l => l.StartsWith("[")));
        }

        private static HistoryEventDecoder Decoder()
        {
            // The module takes the folder of the GalleRex assembly, the "en" language and the Domo
            // version. Its setup data supplies the element names to the decoder.
            BrowserVilleggio module = new BrowserVilleggio(Path.GetDirectoryName(typeof(BrowserVilleggio).Assembly.Location), "en", VilleggioVersion.Domo);
            VilleggioSetupDataV8 data = (VilleggioSetupDataV8)module.Setup.Setup;
            data.InputName[3].Value = "Garage";
            return new HistoryEventDecoder(data);
        }

        /// <summary>
        /// Two 16-byte records; the second: type 0x21, zone (class 10) 4, 17/05/2024 13:45:30,
        /// sectors 1 and 3 of area 1 and sector 4 of area 4, layout 4 areas x 4 sectors.
        /// </summary>
        private static byte[] Records(byte layout)
        {
            byte[] records = new byte[32];
            // The first record is left as zeros. The second starts at offset 16 and holds, in
            // order, type, class, element number, six time fields, a padding byte, two sector
            // bytes and the layout byte at index 12.
            new byte[] { 0x21, 10, 4, 24, 5, 17, 13, 45, 30, 0, 0xA0, 0x01, layout, 0, 0, 0 }.CopyTo(records, 16);
            return records;
        }

        [Fact]
        public void HistoryRecordDecodesToItsTypeTimeElementAndAreas()
        {
            // Index 1 picks the second record.
            VilleggioEvent record = new VilleggioEvent(Records(0x00), 1, Decoder());

            Assert.Equal(0x21, record.EventType);
            Assert.Equal(new DateTime(2024, 5, 17, 13, 45, 30), record.Time);
            Assert.Equal("Zone 4 (Garage)", record.ElementName);
            Assert.Equal("[1-3-] [----] [----] [---4]", record.Groups.ToString());
        }

        /// <summary>
        /// The same two sector bytes are regrouped by the top two bits of the layout byte: 0x40
        /// gives two areas of eight, 0x80 gives one area of sixteen, and 0xC0 gives four areas of
        /// four, just as 0x00 does.
        /// </summary>
        [Theory]
        [InlineData(0x40, "[1-3-----] [-------8]")]
        [InlineData(0x80, "[1-3------------G]")]
        [InlineData(0xC0, "[1-3-] [----] [----] [---4]")]
        public void TopBitsOfByte12ChooseTheSectorsPerArea(byte layout, string areas)
        {
            Assert.Equal(areas, new VilleggioEvent(Records(layout), 1, Decoder()).Groups.ToString());
        }

        [Fact]
        public void RecordIndexPastTheLastRecordThrows()
        {
            // Thirty-two bytes hold only records 0 and 1, so index 2 throws.
            Assert.Throws<IndexOutOfRangeException>(() => new VilleggioEvent(Records(0x00), 2, Decoder()));
        }
    }
}
