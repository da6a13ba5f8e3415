namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The data source of DialerPropertiesBindingSource. No page of the program binds it yet, so it
    /// has no options of its own and is always compatible with base mode.
    /// </summary>
    internal class DialerProperties : VilleggioBindingItem
    {
        #region Constructor

        public DialerProperties(VilleggioSetupV8 data, VilleggioSetupV8 defaultData) : base(data)
        {
        }

        #endregion
    }
}
