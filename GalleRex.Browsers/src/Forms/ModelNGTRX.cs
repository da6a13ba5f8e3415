namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// NG-TRX devices: the kinds the statistics tell apart, and the model each device reports to
    /// the panel (byte 0 of its information). The model codes are this program's own numbering:
    /// 0 is no model.
    /// </summary>
    public enum ModelNGTRX : byte
    {
        Condor = 1,
        Virgo = 2,
        Scorpio = 3,
        Lupus = 4,
        LupusC = 5,
        Volans = 6,
        VolansC = 7,
        Blade = 8,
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
