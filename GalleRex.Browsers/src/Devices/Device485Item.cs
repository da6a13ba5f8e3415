using System;
using GalleRex.Browsers.Config;
using GalleRex.Browsers.Devices.Device485Setup;
using MultiDRX.Devices485;

namespace GalleRex.Browsers.Devices
{
    /// <summary>
    /// One module of the RS485 bus in a setup: the device and its own setup bytes.
    /// </summary>
    public class Device485Item
    {
        #region Fields

        private readonly Device485 _device;
        private readonly ByteArray _setup;

        #endregion

        #region Constructor

        public Device485Item(Device485 device, byte[] setup)
        {
            _device = device;
            _setup = CreateSetup(device.ProductName, setup);
            _setup.Modified += new EventHandler(Setup_Modified);
        }

        #endregion

        #region Properties

        /// <summary>
        /// True once a write has changed the module's setup since it was loaded or saved.
        /// </summary>
        public bool IsModified { get; set; }

        public Device485 Device
        {
            get { return _device; }
        }

        public ByteArray Setup
        {
            get { return _setup; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Types the module's setup bytes by its product.
        /// </summary>
        private static ByteArray CreateSetup(string productName, byte[] setup)
        {
            switch (productName)
            {
                case "RiverRF":
                    return new River8RFSetup(setup);
                case "RiverFastPlus":
                    return new River8FastSetup(setup);
                case "RiverMini4":
                    return new River4FastSetup(setup);
                case "RiverMini2":
                    return new River2FastSetup(setup);
                case "RiverTH":
                    return new RiverTHSetup(setup);
                case "Tres":
                    return new SensoroneSetup(setup);
                case "Leda485":
                    return new Siren485Setup(setup);
                case "PowerSupply485":
                    return new PowerSupply485Setup(setup);
                default:
                    return new ByteArray(setup);
            }
        }

        /// <summary>
        /// Writes the product's factory default over the module's setup.
        /// </summary>
        public void ResetSetupToFactoryDefault()
        {
            _setup.SetBytes(0, Settings.Default.Device485Setups.GetDefaultSetupByProductName(_device.ProductName));
        }

        private void Setup_Modified(object sender, EventArgs e)
        {
            IsModified = true;
        }

        #endregion
    }
}
