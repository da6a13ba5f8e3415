namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// Data source of a setup binding source: a list of rows or a single object that reads and
    /// writes the setup it is given. A binding source hands it the module's new setup.
    /// </summary>
    public interface IVilleggioSetupItem
    {
        VilleggioSetupV8 Setup { get; set; }
    }
}
