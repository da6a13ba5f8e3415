namespace GalleRex.Browsers.Devices.Device485Setup
{
    /// <summary>
    /// How often a RiverRF expects a supervised sensor to report, as stored in its setup byte.
    /// </summary>
    public enum RiverRfSupervision
    {
        RfOff,
        Rf30Min,
        Rf90Min,
        Rf3h,
        Rf12h
    }
}
