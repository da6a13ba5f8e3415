using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    class CalendarBindingSource : VilleggioBindingSource
    {
        public CalendarBindingSource(BrowserModule module)
            : base(module)
        { }

        protected override IVilleggioSetupItem CreateDataSource()
        {
            return new CalendarList((VilleggioSetupV8)Module.Setup);
        }
    }
}
