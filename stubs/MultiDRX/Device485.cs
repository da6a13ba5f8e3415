// Replacement for the maker's MultiDRX library: the modules of the RS485 bus as GalleRex
// names them (product name and bus address), one class per family it tells apart.
using System;

namespace MultiDRX.Devices485
{
    /// <summary>
    /// A module on the panel's RS485 bus.
    /// </summary>
    public class Device485
    {
        public Device485(string productName, uint address)
        {
            ProductName = productName;
            Address = address;
        }

        public string ProductName { get; private set; }

        public uint Address { get; private set; }

        /// <summary>
        /// Raised when a ReadEprom ends, read or not.
        /// </summary>
        public event EventHandler<EPROMReadCompletedEventArgs> EPROMReadCompleted;

        /// <summary>
        /// Reads the module's memory through the panel it is wired to. No panel is connected in
        /// this replacement, so the read always ends unsuccessful at once.
        /// </summary>
        public void ReadEprom()
        {
            if (EPROMReadCompleted != null)
            {
                EPROMReadCompleted(this, new EPROMReadCompletedEventArgs(false, null));
            }
        }

        /// <summary>
        /// Creates the module of the family the product belongs to.
        /// </summary>
        public static Device485 CreateDevice(string productName, uint address)
        {
            switch (productName)
            {
                case "RiverFastPlus":
                    return new Devices.River8(productName, address);
                case "RiverMini4":
                    return new Devices.River4(productName, address);
                case "RiverMini2":
                    return new Devices.River2(productName, address);
                case "RiverTH":
                    return new Devices.RiverTH(productName, address);
                case "RiverRF":
                    return new Devices.River(productName, address);
                default:
                    return new Device485(productName, address);
            }
        }
    }
}

namespace MultiDRX.Devices485
{
    /// <summary>
    /// The end of a read of a module's memory: whether it was read, and the bytes read.
    /// </summary>
    public class EPROMReadCompletedEventArgs : EventArgs
    {
        public EPROMReadCompletedEventArgs(bool isSuccessful, byte[] data)
        {
            IsSuccessful = isSuccessful;
            Data = data;
        }

        public bool IsSuccessful { get; private set; }

        public byte[] Data { get; private set; }
    }
}

namespace MultiDRX.Devices485.Devices
{
    /// <summary>
    /// A River input expander.
    /// </summary>
    public class River : Device485
    {
        public River(string productName, uint address)
            : base(productName, address)
        {
        }
    }

    public class River8 : River
    {
        public River8(string productName, uint address)
            : base(productName, address)
        {
        }
    }

    public class River4 : River
    {
        public River4(string productName, uint address)
            : base(productName, address)
        {
        }
    }

    public class River2 : River
    {
        public River2(string productName, uint address)
            : base(productName, address)
        {
        }
    }

    public class RiverTH : River
    {
        public RiverTH(string productName, uint address)
            : base(productName, address)
        {
        }
    }
}
