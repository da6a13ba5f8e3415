/*
 * Builds a setup image in each older panel format, saves it as a device file tagged with that
 * format's major version, and opens it through a main window whose message display is captured.
 * OldImage writes the same zone name, phone number and two zone flags into every format. SaveSetup
 * wraps the image in a device record. The opened setup must then be V8 and carry those values. A
 * version with no converter is refused with a message, and the window keeps the setup it already
 * had.
 */
using System.IO;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.Ngtrx;
using GalleRex.Browsers.Villeggio;
using GalleRex.Browsers.VilleggioV7;
using GalleRex.Utilities;
using Xunit;
using V1 = GalleRex.Browsers.VilleggioV1;
using V2 = GalleRex.Browsers.VilleggioV2;
using V5 = GalleRex.Browsers.VilleggioV5;
using V6 = GalleRex.Browsers.VilleggioV6;
using V7 = GalleRex.Browsers.VilleggioV7;

namespace GalleRex.Tests
{
    /// <summary>
    /// Setup files of the older panel formats opened through the main window: the program picks
    /// the converter from the file's device version and the result is a V8 setup.
    /// </summary>
    public class ConversionTests
    {
        /// <summary>
        /// Zone and phone indices shared by OldImage and the assertions, so the values written and
        /// the values read back refer to the same slots.
        /// </summary>
        private const int ZONE = 3;
        private const int PHONE = 2;
        /// <summary>
        /// Phone number bytes written into every older image and compared byte for byte after
        /// conversion.
        /// </summary>
        private static readonly byte[] Number = { 0x03, 0x35, 0x12, 0x34, 0x56, 0x7F, 0xFF, 0xFF, 0xFF, 0xFF };

        /// <summary>
        /// Keeps the text the window would show instead of displaying it, so a test can assert on
        /// the refusal message or use it as the failure text when an open fails.
        /// </summary>
        private class TestMainForm : MainForm
        {
            public string Message;

            public TestMainForm()
                : base(VilleggioVersion.Domo, "en")
            {
            }

            protected override void ShowMessage(string text)
            {
                Message = text;
            }
        }

        /// <summary>
        /// The image of a setup of the given format with a zone name, a phone number and two zone
        /// flags set. V3 and V4 images have the V5 layout, which their converter reads them as.
        /// </summary>
        private static byte[] OldImage(uint version)
        {
            // Every format starts from the same zeroed 12288-byte buffer, and the format's wrapper
            // writes its fields into it; the wrapper's Data is what the test saves.
            byte[] image = new byte[12288];
            switch (version)
            {
                // Formats 1 and 2 take zone names as plain strings, while formats 5 to 7 expose
                // them through a Value property.
                case 1:
                    V1.VilleggioSetupData v1 = new V1.VilleggioSetupData(image);
                    v1.InputName[ZONE] = "Garage";
                    v1.PhoneNumber[PHONE] = Number;
                    v1.InputFlag.SetFlag(ZONE, InputFlag.Dual, true);
                    v1.InputFlag.SetFlag(ZONE, InputFlag.Transponder, true);
                    return v1.Data;
                case 2:
                    V2.VilleggioSetupDataV2 v2 = new V2.VilleggioSetupDataV2(image);
                    v2.InputName[ZONE] = "Garage";
                    v2.PhoneNumber[PHONE] = Number;
                    v2.InputFlag.SetFlag(ZONE, InputFlag.Dual, true);
                    v2.InputFlag.SetFlag(ZONE, InputFlag.Transponder, true);
                    return v2.Data;
                case 6:
                    V6.VilleggioSetupDataV6 v6 = new V6.VilleggioSetupDataV6(image);
                    v6.InputName[ZONE].Value = "Garage";
                    v6.PhoneNumber[PHONE] = Number;
                    v6.InputFlag.SetFlag(ZONE, V6.InputFlag.Dual, true);
                    v6.InputFlag.SetFlag(ZONE, V6.InputFlag.Transponder, true);
                    return v6.Data;
                case 7:
                    V7.VilleggioSetupDataV7 v7 = new V7.VilleggioSetupDataV7(image);
                    v7.InputName[ZONE].Value = "Garage";
                    v7.PhoneNumber[PHONE] = Number;
                    v7.InputFlag.SetFlag(ZONE, V7.InputFlag.Dual, true);
                    v7.InputFlag.SetFlag(ZONE, V7.InputFlag.Transponder, true);
                    return v7.Data;
                // Any version without its own case gets the V5 layout, which covers 3 and 4 as
                // well as 5.
                default:
                    V5.VilleggioSetupDataV5 v5 = new V5.VilleggioSetupDataV5(image);
                    v5.InputName[ZONE].Value = "Garage";
                    v5.PhoneNumber[PHONE] = Number;
                    v5.InputFlag.SetFlag(ZONE, V5.InputFlag.Dual, true);
                    v5.InputFlag.SetFlag(ZONE, V5.InputFlag.Transponder, true);
                    return v5.Data;
            }
        }

        private static string SaveSetup(uint version, byte[] image)
        {
            // GetTempFileName creates an empty file, Save writes the device setup into it, and the
            // calling test deletes it.
            string file = Path.GetTempFileName();
            DeviceSetup setup = new DeviceSetup(image);
            // The major part of the device version is what the opener reads to pick a converter;
            // the minor parts are left at zero.
            setup.SetDevice(new Device { Type = DeviceTypes.Villeggio, Version = new VersionData(version, 0, 0, 0), Name = "Villeggio", Description = "Villeggio" }, 81);
            setup.Save(file);
            return file;
        }

        /// <summary>
        /// The NG-TRX options are new in V8 and come from the V8 default (channel 1, supervision
        /// every 60 minutes with acknowledge). V1 has no transponder zones: its conversion clears
        /// that flag.
        /// </summary>
        [Theory]
        [InlineData(1u)]
        [InlineData(2u)]
        [InlineData(3u)]
        [InlineData(4u)]
        [InlineData(5u)]
        [InlineData(6u)]
        [InlineData(7u)]
        public void OlderSetupOpensAsV8WithItsValuesAndTheNewFieldsOfTheDefault(uint version)
        {
            string file = SaveSetup(version, OldImage(version));
            using (TestMainForm form = new TestMainForm())
            {
                // Message is the failure text here, so a refused conversion reports its reason.
                Assert.True(form.OpenSetup(file), form.Message);

                // IsType both checks that the module now holds a V8 setup and returns it for the
                // field checks.
                VilleggioSetupV8 setup = Assert.IsType<VilleggioSetupV8>(form.Module.Setup);
                VilleggioSetupDataV8 data = (VilleggioSetupDataV8)setup.Setup;
                Assert.Equal("Garage", data.InputName[ZONE].Value);
                Assert.Equal(Number, data.PhoneNumber[PHONE]);
                Assert.True(data.InputFlag.GetFlag(ZONE, InputFlag.Dual));
                // Only version 1 loses the transponder flag: version 1 expects false, and version
                // 5 expects true.
                Assert.Equal(version != 1, data.InputFlag.GetFlag(ZONE, InputFlag.Transponder));
                Assert.Equal(1, data.OptionsNGTRXWrapper.Channel);
                Assert.Equal(EnumOptionSupervisorIntervalNGTRX.Minutes60_WithACK, data.OptionsNGTRXWrapper.SupervisorInterval);
                // The converted setup holds the same number of RS485 entries whatever the source
                // version was.
                Assert.Equal(652, setup.Devices485.Count);
                // The device record is upgraded together with the data, so it reports major
                // version 8 instead of the source version.
                Assert.Equal(8u, setup.Device.Version.MajorVersion);
            }
            File.Delete(file);
        }

        [Fact]
        public void SetupOfAnUnknownVersionIsRefusedWithAMessageAndTheOpenSetupStays()
        {
            // A zeroed image is enough here, because the expected message names only the version.
            string file = SaveSetup(9, new byte[12288]);
            using (TestMainForm form = new TestMainForm())
            {
                // Kept so the test can prove by reference that the refused open did not replace
                // the module's setup.
                object before = form.Module.Setup;

                Assert.False(form.OpenSetup(file));

                Assert.Equal("The setup file is of version 9, which cannot be converted to this program's setup.", form.Message);
                Assert.Same(before, form.Module.Setup);
            }
            File.Delete(file);
        }
    }
}
