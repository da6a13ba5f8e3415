using System.Collections.Generic;
using MultiDRX.Devices485;

namespace GalleRex.Browsers.Devices
{
    /// <summary>
    /// The RS485 modules of a setup, one entry per product and address.
    /// </summary>
    public class Devices485Collection : List<Device485Item>
    {
        #region Methods

        /// <summary>
        /// Returns null when the setup has no entry for that product and address.
        /// </summary>
        public Device485Item GetDevice(string productName, uint address)
        {
            foreach (Device485Item item in this)
            {
                if (item.Device.ProductName == productName && item.Device.Address == address)
                {
                    return item;
                }
            }
            return null;
        }

        public void Add(Device485 device, byte[] defaultSetup)
        {
            Add(new Device485Item(device, defaultSetup));
        }

        #endregion
    }
}
