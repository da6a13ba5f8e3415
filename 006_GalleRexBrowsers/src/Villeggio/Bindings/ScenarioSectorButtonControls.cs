namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The sector selection buttons of the scenarios.
    /// </summary>
    public class ScenarioSectorButtonControls : VilleggioBindingItem
    {
        public ScenarioSectorButtonControls(VilleggioSetupV8 data, VilleggioSetupV8 defaultData)
            : base(data)
        {
        }
    }
}
