namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// A row of a status list; the list hands it each new setup and status.
    /// </summary>
    public interface IVilleggioStatusBindingItem
    {
        VilleggioSetupV8 Setup { set; }

        VilleggioStatus Status { set; }
    }
}
