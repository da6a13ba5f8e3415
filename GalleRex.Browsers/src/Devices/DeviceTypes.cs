namespace GalleRex.Browsers.Devices
{
    /// <summary>
    /// Kind of device a setup belongs to.
    /// </summary>
    public enum DeviceTypes
    {
        CentralUnit,
        Villeggio,
        Digital
    }
}
