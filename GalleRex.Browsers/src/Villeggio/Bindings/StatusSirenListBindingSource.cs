/*
 * Wraps the module's current setup and the page's current status in a StatusSirenList, the list
 * that the siren status grid binds to.
 */
namespace GalleRex.Browsers.Villeggio.Bindings
{
    internal class StatusSirenListBindingSource : VilleggioStatusBindingSource
    {
        public StatusSirenListBindingSource(StatusPage page)
            : base(page)
        {
        }

        protected override IVilleggioStatusItem CreateDataSource()
        {
            return new StatusSirenList((VilleggioSetupV8)Module.Setup, (VilleggioStatus)Page.Status);
        }
    }
}
