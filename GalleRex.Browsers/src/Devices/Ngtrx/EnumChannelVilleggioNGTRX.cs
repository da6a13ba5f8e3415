namespace GalleRex.Browsers.Devices.Ngtrx
{
    /// <summary>
    /// The radio channel the panel's NG-TRX devices use (OptionsNGTRXWrapper.Channel).
    /// </summary>
    public enum EnumChannelVilleggioNGTRX
    {
        CHANNEL_0,
        CHANNEL_1,
        CHANNEL_2,
        CHANNEL_3
    }
}
