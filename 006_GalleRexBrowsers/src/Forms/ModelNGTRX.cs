namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// NG-TRX radio devices: the device models, numbered by the model byte the panel learns
    /// (InformationNGTRX byte 0), and the kinds of device the statistics window lists.
    /// </summary>
    public enum ModelNGTRX
    {
        Blade = 1,
        Condor = 2,
        Lupus = 3,
        LupusC = 4,
        Scorpio = 5,
        Virgo = 6,
        Volans = 7,
        VolansC = 8,
        X_BPT_60_00_03 = 9,
        Z_BPT_60_00_05 = 10,

        REMOTE = 0x80,
        SENSOR,
        PERIPHERAL,
        SIREN,
        SIREN_HIDEN,
        SENSOR_FAVORITE,
        SENSOR_HIDEN,
        DEVICE485
    }
}
