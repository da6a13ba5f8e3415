namespace GalleRex.Browsers.Devices.Device485Setup
{
    /// <summary>
    /// Type byte of a code learnt by a RiverRF. Any other value is a sensor.
    /// </summary>
    public enum RiverRfCodeTypes
    {
        NotAcquired,
        RemoteDim,
        RemoteDomo
    }
}
