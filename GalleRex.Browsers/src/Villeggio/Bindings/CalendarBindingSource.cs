/*
 * Binding source whose data is a CalendarList over the module's setup; the setup is cast to
 * VilleggioSetupV8, so a setup of any other type throws when the data is created.
 */
using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    class CalendarBindingSource : VilleggioBindingSource
    {
        #region Constructor

        public CalendarBindingSource(BrowserModule module)
            : base(module)
        { }

        #endregion

        #region Methods

        protected override IVilleggioSetupItem CreateDataSource()
        {
            return new CalendarList((VilleggioSetupV8)Module.Setup);
        }

        #endregion
    }
}
