using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// Binding source of the eight technological names of the zone page.
    /// </summary>
    internal class TecnologicalPropertiesBindingSource : VilleggioBindingSource
    {
        #region Constructor

        public TecnologicalPropertiesBindingSource(BrowserModule module) : base(module) { }

        #endregion

        #region Methods

        protected override IVilleggioSetupItem CreateDataSource()
        {
            return new TecnologicalProperties((VilleggioSetupV8)Module.Setup);
        }

        #endregion
    }
}
