using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Modules
{
    /// <summary>
    /// What a module is for: the device whose setups it edits.
    /// </summary>
    public class ModuleInfo
    {
        private readonly Device _supportedDevice;

        public ModuleInfo(Device supportedDevice)
        {
            _supportedDevice = supportedDevice;
        }

        public Device SupportedDevice
        {
            get { return _supportedDevice; }
        }
    }
}
