using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Modules
{
    /// <summary>
    /// What a module is for: the device whose setups it edits.
    /// </summary>
    public class ModuleInfo
    {
        #region Fields

        private readonly Device _supportedDevice;

        #endregion

        #region Constructor

        public ModuleInfo(Device supportedDevice)
        {
            _supportedDevice = supportedDevice;
        }

        #endregion

        #region Properties

        public Device SupportedDevice
        {
            get { return _supportedDevice; }
        }

        #endregion
    }
}
