namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// The colour of a status LED.
    /// </summary>
    public enum LedColor
    {
        Off,
        Red,
        Yellow,
        Blue
    }
}
