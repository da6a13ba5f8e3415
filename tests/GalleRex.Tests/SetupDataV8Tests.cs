using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Villeggio;
using GalleRex.Browsers.VilleggioV7;
using GalleRex.Utilities;
using Xunit;

namespace GalleRex.Tests
{
    /// <summary>
    /// The V8 setup image as the program reads and writes it through VilleggioSetupDataV8. The
    /// absolute offsets are the layout sums: installer code 4 bytes, then the zone names; the
    /// first 8192 bytes end where the zone radio codes start.
    /// </summary>
    public class SetupDataV8Tests
    {
        private static VilleggioSetupDataV8 NewSetup()
        {
            return new VilleggioSetupDataV8(new byte[VilleggioSetupDataV8.SETUP_SIZE]);
        }

        [Fact]
        public void ImageOf12288BytesLaysOutUpToTheMagicAndOtherLengthsAreRejected()
        {
            VilleggioSetupDataV8 setup = NewSetup();

            Assert.Equal(12288u, setup.Length);
            Assert.Equal(setup.OffsetOfMagic, setup.GetNextSectionOffset());
            Assert.Equal(VilleggioSetupDataV8.EXTERNAL_CONFIGURATION_SIZE, setup.InputRfCode.Offset);
            Assert.Throws<Exception>(() => new VilleggioSetupDataV8(new byte[12287]));
            Assert.Throws<Exception>(() => new VilleggioSetupDataV8(new byte[12289]));
        }

        [Fact]
        public void ValuesWrittenThroughTheV8PropertiesLandInTheirBytesAndReadBack()
        {
            VilleggioSetupDataV8 setup = NewSetup();
            byte[] data = setup.Data;

            // Zone 2 name: 16 bytes per name from offset 4.
            setup.InputName[2].Value = "Ingresso";
            Assert.Equal(Encoding.ASCII.GetBytes("Ingresso\0"), data.Skip(4 + 2 * 16).Take(9).ToArray());
            Assert.Equal("Ingresso", setup.InputName[2].Value);

            // Address book entry 1: 10 BCD bytes per number from offset 9492.
            byte[] bcd = BcdUtilities.StringToBcd("0123456789", (int)VilleggioSetupDataV8.PHONE_NR_LENGTH, BCDTextBoxMode.PhoneNumber);
            setup.PhoneNumber[1] = bcd;
            Assert.Equal(bcd, data.Skip(9492 + 10).Take(10).ToArray());
            Assert.Equal("0123456789", BcdUtilities.BcdToString(setup.PhoneNumber[1], (int)VilleggioSetupDataV8.PHONE_NR_LENGTH, BCDTextBoxMode.PhoneNumber));

            // Zones 2 and 3 share byte 1 of InputMaxAlarm (offset 1876), zone 2 in the high nibble.
            setup.InputMaxAlarm[3] = 0x0A;
            setup.InputMaxAlarm[2] = 5;
            Assert.Equal(0x5A, data[1876 + 1]);
            Assert.Equal(5, setup.InputMaxAlarm[2]);
            Assert.Equal(10, setup.InputMaxAlarm[3]);

            // ThermostatF1Temp at 9372, most significant byte first.
            setup.ThermostatF1Temp.Value = 0x1234;
            Assert.Equal(new byte[] { 0x12, 0x34 }, data.Skip(9372).Take(2).ToArray());
            Assert.Equal(0x1234, setup.ThermostatF1Temp.Value);

            // Zone 1 flags: 2 bytes per zone from offset 9092, H24 is bit 3 of the first byte.
            setup.InputFlag.SetFlag(1, InputFlag.H24, true);
            Assert.Equal(0x08, data[9092 + 2]);
            Assert.True(setup.InputFlag.GetFlag(1, InputFlag.H24));
            Assert.False(setup.InputFlag.GetFlag(0, InputFlag.H24));
            setup.InputFlag.SetFlag(1, InputFlag.H24, false);
            Assert.Equal(0x00, data[9092 + 2]);
        }

        [Fact]
        public void WriteNotifiesTheSectionsItOverlapsAndNotTheirNeighbours()
        {
            VilleggioSetupDataV8 setup = NewSetup();
            List<string> raised = new List<string>();
            setup.InputName.OnSectionModified += (s, offset, length) => raised.Add("InputName " + offset + "+" + length);
            setup.InputName.OnElementModified += (s, index) => raised.Add("InputName[" + index + "]");
            setup.InputName[2].OnSectionModified += (s, offset, length) => raised.Add("InputName[2] " + offset + "+" + length);
            setup.UserName.OnSectionModified += (s, offset, length) => raised.Add("UserName");
            setup.InputFlag.OnElementModified += (s, index) => raised.Add("InputFlag[" + index + "]");
            setup.InputEvent.OnSectionModified += (s, offset, length) => raised.Add("InputEvent");
            setup.InputTimer.OnSectionModified += (s, offset, length) => raised.Add("InputTimer");

            setup.InputName[2].Value = "Porta";
            setup.InputFlag.SetFlag(5, InputFlag.Delayed, true);

            Assert.Equal(new[] { "InputName 32+16", "InputName[2]", "InputName[2] 0+16", "InputFlag[5]" }, raised.ToArray());
        }
    }
}
