namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The data source of a status binding source: it shows the status with the names of the
    /// setup, and follows a new status or setup when given one.
    /// </summary>
    public interface IVilleggioStatusItem
    {
        VilleggioSetupV8 Setup { get; set; }

        VilleggioStatus Status { get; set; }
    }
}
