/*
 * Builds the binding data source from the module's current setup and the browser's default setup.
 */
namespace GalleRex.Browsers.Villeggio.Bindings {
    internal class SysOptionBindingSource : VilleggioBindingSource {
        public SysOptionBindingSource(Modules.BrowserModule module) : base(module) {}

        protected override IVilleggioSetupItem CreateDataSource() {
            // Both casts throw if the module or its setup has another runtime type.
            BrowserVilleggio browser = (BrowserVilleggio)Module;
            return new SysOptionProperties((VilleggioSetupV8)Module.Setup, browser.DefaultSetup);
        }
    }
}
