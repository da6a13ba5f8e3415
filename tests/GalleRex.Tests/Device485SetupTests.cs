/*
 * Checks that a Devices485Collection pairs each 485 product with a setup object built from that
 * product's factory default bytes in Settings. It then checks that the setup's properties write
 * into those bytes and read back from them. Every test gets its item from Add, which starts from a
 * fresh collection, so no test sees another test's changes.
 */
using System;
using GalleRex.Browsers.Config;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.Device485Setup;
using Xunit;

namespace GalleRex.Tests
{
    public class Device485SetupTests
    {
        /// <summary>
        /// Creates the device with the number 1 and looks it up again by the same name and number.
        /// The returned item therefore holds the factory default setup that Add has just supplied.
        /// </summary>
        private static Device485Item Add(string productName)
        {
            Devices485Collection devices485 = new Devices485Collection();
            devices485.Add(MultiDRX.Devices485.Device485.CreateDevice(productName, 1), Settings.Default.Device485Setups.GetDefaultSetupByProductName(productName));
            return devices485.GetDevice(productName, 1);
        }

        [Fact]
        public void EachProductGetsItsSetupClassFromItsFactoryDefault()
        {
            Assert.IsType<River8FastSetup>(Add("RiverFastPlus").Setup);
            Assert.IsType<River4FastSetup>(Add("RiverMini4").Setup);
            Assert.IsType<River2FastSetup>(Add("RiverMini2").Setup);
            Assert.IsType<RiverTHSetup>(Add("RiverTH").Setup);
            Assert.IsType<River8RFSetup>(Add("RiverRF").Setup);
            Assert.IsType<SensoroneSetup>(Add("Tres").Setup);
            Assert.IsType<Siren485Setup>(Add("Leda485").Setup);
            Assert.IsType<PowerSupply485Setup>(Add("PowerSupply485").Setup);
            // These casts succeed only because the eight-input and four-input setups share the
            // RiverFastSetup and RiverTHSetupBase bases, and each base reports its own InputCount.
            Assert.Equal(8, ((RiverFastSetup)Add("RiverFastPlus").Setup).InputCount);
            Assert.Equal(4, ((RiverTHSetupBase)Add("RiverTH").Setup).InputCount);
        }

        [Fact]
        public void RiverFastOptionLandsOnItsInputBytesAndNotifies()
        {
            RiverFastSetup setup = (RiverFastSetup)Add("RiverFastPlus").Setup;
            int changes = 0;
            setup[3].SensibilityChanged += (sender, e) => changes++;
            setup[3].IntegrationChanged += (sender, e) => changes++;

            setup[3].Sensibility = 10;
            setup[3].Integration = 12;

            // Each input owns two bytes of the 16-byte block, sensibility first and then
            // integration. Input 3 therefore lands at offsets 3 × 2 = 6 and 7, and every other
            // byte stays 0.
            Assert.Equal(new byte[] { 0, 0, 0, 0, 0, 0, 10, 12, 0, 0, 0, 0, 0, 0, 0, 0 }, setup.Data);
            Assert.Equal(10, setup[3].Sensibility);
            Assert.Equal(12, setup[3].Integration);
            // Each setter raised its own event exactly once.
            Assert.Equal(2, changes);
        }

        [Fact]
        public void RiverTHThresholdLandsInTenthsAndOutOfRangeIsNotKept()
        {
            RiverTHSetup setup = (RiverTHSetup)Add("RiverTH").Setup;
            bool notified = false;
            setup[2].Input420.OnSectionModified += (section, offset, length) => notified = true;

            setup[2].InputTemperature.HighThreshold = -55;
            setup[2].Input420.HighThresholdEnabled = true;
            setup[2].Input420.LowThreshold = 35;
            setup[2].Input420.Histeresys = 300;

            // Only the 12 bytes from offset 24 are compared. The value -55 shows up as FF C9, its
            // 16-bit two's complement.
            Assert.Equal(new byte[] { 0x00, 0xFF, 0xC9, 0x00, 0x00, 0x00, 0x01, 0x00, 0xC8, 0x00, 0x28, 0x00 }, new ArraySegment<byte>(setup.Data, 24, 12));
            Assert.Equal(-55, setup[2].InputTemperature.HighThreshold);
            // A low threshold of 35 reads back as 40, and a histeresys of 300 reads back as 0.
            // Neither value was kept, yet the histeresys flag was still set.
            Assert.Equal(40, setup[2].Input420.LowThreshold);
            Assert.Equal(0, setup[2].Input420.Histeresys);
            Assert.True(setup[2].Input420.HisteresysEnabled);
            Assert.True(notified);
        }

        [Fact]
        public void ResetSetupToFactoryDefaultRestoresTheDefault()
        {
            Device485Item item = Add("RiverRF");
            River8RFSetup setup = (River8RFSetup)item.Setup;
            setup.SupervisionTime = RiverRfSupervision.Rf12h;
            setup.SupervisedSensor.SetFlag(7, true);

            // Flag 7 is the top bit of byte 40, hence 0x80.
            Assert.Equal(0x80, setup.Data[40]);
            // The reset rewrites the setup object captured before it rather than replacing it.
            // That is why setup.Data and SupervisionTime show the factory defaults afterwards.
            item.ResetSetupToFactoryDefault();

            Assert.Equal(Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverRF"), setup.Data);
            Assert.Equal(RiverRfSupervision.Rf90Min, setup.SupervisionTime);
        }
    }
}
