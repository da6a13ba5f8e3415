/*
 * Drives MainForm's NewSetup, SaveSetup and OpenSetup directly, then checks the module, setup
 * object, data and window title each one leaves behind. TestMainForm overrides ShowMessage to keep
 * the text in Message instead of showing it, so the refusal test can read it. The save-and-open
 * test writes to a temporary file and replaces the setup with a new one before reopening the file,
 * so the values it asserts can only come from the file. The two file tests delete their temporary
 * file once the form is disposed.
 */
using System.IO;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Villeggio;
using GalleRex.Browsers.VilleggioCompactNGTRX;
using GalleRex.Browsers.VilleggioDomoNGTRX;
using Xunit;

namespace GalleRex.Tests
{
    /// <summary>
    /// New, save and open of a panel setup through the main window, as the program's menu does.
    /// </summary>
    public class ModuleSetupTests
    {
        private class TestMainForm : MainForm
        {
            public string Message;

            public TestMainForm(VilleggioVersion model)
                : base(model, "en")
            {
            }

            /// <summary>
            /// Only the latest message is kept, because each call overwrites the one before.
            /// </summary>
            protected override void ShowMessage(string text)
            {
                Message = text;
            }
        }

        [Theory]
        [InlineData(VilleggioVersion.Basic, typeof(BrowserVilleggio))]
        [InlineData(VilleggioVersion.Compact, typeof(BrowserVilleggio))]
        [InlineData(VilleggioVersion.Domo, typeof(BrowserVilleggio))]
        [InlineData(VilleggioVersion.CompactNGTRX, typeof(BrowserVilleggioCompactNGTRX))]
        [InlineData(VilleggioVersion.DomoNGTRX, typeof(BrowserVilleggioDomoNGTRX))]
        public void NewSetupForEachModelIsAV8SetupFromTheDefaultWithEveryBusModule(VilleggioVersion model, System.Type moduleType)
        {
            // The window is always built as Domo, so each row checks that NewSetup switches to the
            // requested model. For the NGTRX rows it also checks that NewSetup changes the module
            // class.
            using (TestMainForm form = new TestMainForm(VilleggioVersion.Domo))
            {
                form.NewSetup(model);

                Assert.IsType(moduleType, form.Module);
                VilleggioSetupV8 setup = Assert.IsType<VilleggioSetupV8>(form.Module.Setup);
                Assert.Equal(model, ((VilleggioSetupDataV8)setup.Setup).VilleggioVersion);
                // The new setup's bytes equal the module's DefaultSetup, so nothing of the
                // window's earlier setup carries over.
                Assert.Equal(form.Module.DefaultSetup.Setup.Data, setup.Setup.Data);
                // 8 RiverRF, 8 RiverFastPlus, 16 RiverMini4, 16 RiverTH, 32 RiverMini2, 64 Tres,
                // 254 Leda485 and 254 PowerSupply485.
                Assert.Equal(652, setup.Devices485.Count);
                Assert.NotNull(setup.GetRiver8(8));
                // An unsaved setup shows "(new)" in the title where the next test expects the file
                // name after OpenSetup.
                Assert.Equal("GalleRex - " + model + " - (new)", form.Text);
            }
        }

        [Fact]
        public void SavedSetupOpensWithItsImageDeviceAdditionalInfoAndModules()
        {
            // GetTempFileName creates an empty file, which SaveSetup then writes over.
            string file = Path.GetTempFileName();
            using (TestMainForm form = new TestMainForm(VilleggioVersion.DomoNGTRX))
            {
                VilleggioSetupV8 setup = (VilleggioSetupV8)form.Module.Setup;
                ((VilleggioSetupDataV8)setup.Setup).InputName[3].Value = "Garage";
                // Along with the input name above, one change of each kind is stored: a string and
                // an array in AdditionalInfo and a byte in a River8 module's own setup. Each one
                // is checked again after the round trip.
                setup.AdditionalInfo.SetString("InfoIngresso05", "window");
                setup.AdditionalInfo.SetArray("TresProductType[]", new byte[] { 1, 2 });
                setup.GetRiver8(2).Setup.SetBytes(0, 7);
                Assert.True(setup.IsModified);

                form.SaveSetup(file);
                // Saving clears IsModified on the same setup object.
                Assert.False(setup.IsModified);
                // Replacing the setup before opening means the values asserted below can only have
                // come from the file.
                form.NewSetup(VilleggioVersion.DomoNGTRX);
                Assert.True(form.OpenSetup(file));

                VilleggioSetupV8 opened = (VilleggioSetupV8)form.Module.Setup;
                Assert.Equal("Garage", ((VilleggioSetupDataV8)opened.Setup).InputName[3].Value);
                Assert.Equal(DeviceTypes.Villeggio, opened.Device.Type);
                Assert.Equal(81u, opened.Device.Class);
                Assert.Equal(8u, opened.Device.Version.MajorVersion);
                Assert.Equal("window", opened.AdditionalInfo.GetString("InfoIngresso05"));
                Assert.Equal(new byte[] { 1, 2 }, opened.AdditionalInfo.GetArray("TresProductType[]").GetBytes());
                Assert.Equal(7, opened.GetRiver8(2).Setup.Data[0]);
                // The setup opened from the file also holds the full 652 bus modules.
                Assert.Equal(652, opened.Devices485.Count);
                Assert.Equal("GalleRex - DomoNGTRX - " + Path.GetFileName(file), form.Text);
            }
            File.Delete(file);
        }

        [Fact]
        public void FileThatIsNotASetupIsRefusedWithAMessageAndTheOpenSetupStays()
        {
            string file = Path.GetTempFileName();
            // Plain text is written over the empty temporary file, so OpenSetup gets a file that
            // is not a setup.
            File.WriteAllText(file, "not a setup");
            using (TestMainForm form = new TestMainForm(VilleggioVersion.Domo))
            {
                object before = form.Module.Setup;

                Assert.False(form.OpenSetup(file));

                Assert.Contains("is not a setup file", form.Message);
                // Assert.Same checks that after the refused open the module keeps the very setup
                // object it had. The title also keeps "(new)".
                Assert.Same(before, form.Module.Setup);
                Assert.Equal("GalleRex - Domo - (new)", form.Text);
            }
            File.Delete(file);
        }
    }
}
