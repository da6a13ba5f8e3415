using GalleRex.Utilities;

namespace GalleRex.Browsers.Devices
{
    /// <summary>
    /// Identity of the device a setup belongs to: its type, class and firmware version.
    /// </summary>
    public class Device
    {
        #region Properties

        public DeviceTypes Type { get; set; }

        public uint Class { get; set; }

        public VersionData Version { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        #endregion
    }
}
