namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The data source of a setup binding source: it shows the setup and follows a new one when
    /// given it.
    /// </summary>
    public interface IVilleggioSetupItem
    {
        VilleggioSetupV8 Setup { get; set; }
    }
}
