namespace GalleRex.Browsers.Villeggio
{
    /// <summary>
    /// Panel model a module is built for; the pages prune their tabs and choices by it.
    /// </summary>
    public enum VilleggioVersion
    {
        Basic,
        Compact,
        Domo,
        CompactNGTRX,
        DomoNGTRX
    }
}
