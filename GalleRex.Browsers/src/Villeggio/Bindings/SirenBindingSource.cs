using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// Binding source of the siren page: the radio sirens of the module's setup.
    /// </summary>
    internal class SirenBindingSource : VilleggioListBindingSource
    {
        #region Constructor

        public SirenBindingSource(BrowserModule module) : base(module) { }

        #endregion

        #region Methods

        protected override IVilleggioSetupItem CreateDataSource()
        {
            return new SirenList((VilleggioSetupV8)Module.Setup, ((BrowserVilleggio)Module).DefaultSetup);
        }

        #endregion
    }
}
