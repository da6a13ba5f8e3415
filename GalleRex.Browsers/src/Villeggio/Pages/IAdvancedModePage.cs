namespace GalleRex.Browsers.Villeggio.Pages
{
    /// <summary>
    /// A page that lays out differently in advanced and base operation mode. Before the module
    /// goes back to base mode, it asks each such page whether the setup only uses what base
    /// mode shows.
    /// </summary>
    public interface IAdvancedModePage
    {
        bool IsAdvancedOperationMode { get; set; }

        bool IsBaseOperationModeCompatible { get; set; }
    }
}
