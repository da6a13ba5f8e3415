// Replacement for the maker's MultiDRX library: the modules of the RS485 bus as GalleRex
// names them (product name and bus address), one class per family it tells apart, and the
// reads that reach them through the panel's session.
using System;

namespace MultiDRX.Devices485
{
    /// <summary>
    /// A module on the panel's RS485 bus.
    /// </summary>
    public class Device485
    {
        #region Constructor

        public Device485(string productName, uint address)
        {
            ProductName = productName;
            Address = address;
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised with the module's EEPROM once ReadEprom is answered.
        /// </summary>
        public event EventHandler<DataEventArgs> EPROMReadCompleted;

        #endregion

        #region Properties

        public string ProductName { get; private set; }

        public uint Address { get; private set; }

        /// <summary>
        /// The panel session the module is reached through; null while the panel is offline.
        /// </summary>
        public Session Session { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Reads the module's EEPROM through the panel; without a session the read fails at once
        /// with NotConnected.
        /// </summary>
        public void ReadEprom()
        {
            if (Session == null)
            {
                RaiseEPROMReadCompleted(new DataEventArgs(CommunicationErrorCode.NotConnected, null));
                return;
            }
            Session.Devices485.ReadEprom(this);
        }

        internal void RaiseEPROMReadCompleted(DataEventArgs args)
        {
            if (EPROMReadCompleted != null)
            {
                EPROMReadCompleted(this, args);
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
                case "Leda485":
                    return new Devices.Siren485(productName, address);
                default:
                    return new Device485(productName, address);
            }
        }

        #endregion
    }
}

namespace MultiDRX.Devices485.Devices
{
    /// <summary>
    /// A River input expander.
    /// </summary>
    public class River : Device485
    {
        #region Constructor

        public River(string productName, uint address)
            : base(productName, address)
        {
        }

        #endregion
    }

    public class River8 : River
    {
        #region Constructor

        public River8(string productName, uint address)
            : base(productName, address)
        {
        }

        #endregion
    }

    public class River4 : River
    {
        #region Constructor

        public River4(string productName, uint address)
            : base(productName, address)
        {
        }

        #endregion
    }

    public class River2 : River
    {
        #region Constructor

        public River2(string productName, uint address)
            : base(productName, address)
        {
        }

        #endregion
    }

    public class RiverTH : River
    {
        #region Constructor

        public RiverTH(string productName, uint address)
            : base(productName, address)
        {
        }

        #endregion
    }

    /// <summary>
    /// A siren on the RS485 bus.
    /// </summary>
    public class Siren485 : Device485
    {
        #region Constructor

        public Siren485(string productName, uint address)
            : base(productName, address)
        {
        }

        #endregion
    }

    /// <summary>
    /// The NG-TRX radio gateway on the RS485 bus.
    /// </summary>
    public class GatewayNGTRX : Device485
    {
        #region Constants

        private const string PRODUCT_NAME = "GatewayNGTRX";

        #endregion

        #region Constructor

        public GatewayNGTRX(byte address)
            : base(PRODUCT_NAME, address)
        {
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised with the gateway's class, firmware version and description once ReadVersion is
        /// answered.
        /// </summary>
        public event EventHandler<VersionEventArgs> VersionReadCompleted;

        #endregion

        #region Methods

        /// <summary>
        /// Reads the gateway's identity through the panel; without a session it fails at once
        /// with NotConnected.
        /// </summary>
        public void ReadVersion()
        {
            if (Session == null)
            {
                RaiseVersionReadCompleted(new VersionEventArgs(CommunicationErrorCode.NotConnected, 0, 0, 0, null));
                return;
            }
            Session.Devices485.ReadVersion(this);
        }

        internal void RaiseVersionReadCompleted(VersionEventArgs args)
        {
            if (VersionReadCompleted != null)
            {
                VersionReadCompleted(this, args);
            }
        }

        #endregion
    }
}
