// Replacement for the maker's MultiDRX library: the session's way to the modules on the panel's
// RS485 bus.
using MultiDRX.Devices485;
using MultiDRX.Devices485.Devices;
using MultiDRX.StandIn;

namespace MultiDRX
{
    /// <summary>
    /// Requests to the modules of the panel's RS485 bus, passed on by the panel; each answer comes
    /// back through the module's own event.
    /// </summary>
    public class Devices485Manager
    {
        #region Fields

        private readonly Session _session;

        #endregion

        #region Constructor

        public Devices485Manager(Session session)
        {
            _session = session;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reads the module's EEPROM; the module raises EPROMReadCompleted.
        /// </summary>
        public void ReadEprom(Device485 device)
        {
            CommunicationErrorCode error = _session.RequestError;
            byte[] data = null;
            if (error == CommunicationErrorCode.None)
            {
                data = _session.Panel.ReadEprom(device.ProductName, device.Address);
                if (data == null)
                {
                    error = CommunicationErrorCode.DeviceNotFound;
                }
            }
            device.RaiseEPROMReadCompleted(new DataEventArgs(error, data));
        }

        /// <summary>
        /// Reads the gateway's identity; the gateway raises VersionReadCompleted.
        /// </summary>
        public void ReadVersion(GatewayNGTRX gateway)
        {
            CommunicationErrorCode error = _session.RequestError;
            PanelStandIn.BusModule module = null;
            if (error == CommunicationErrorCode.None)
            {
                module = _session.Panel.GetModule(gateway.ProductName, gateway.Address);
                if (module == null)
                {
                    error = CommunicationErrorCode.DeviceNotFound;
                }
            }
            gateway.RaiseVersionReadCompleted(module != null
                ? new VersionEventArgs(error, module.Class, module.Major, module.Minor, module.Description)
                : new VersionEventArgs(error, 0, 0, 0, null));
        }

        #endregion
    }
}
