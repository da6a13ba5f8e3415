/*
 * Builds the RS485 module grid's data source, a Device485List over the module's current setup;
 * unlike the keypad list, it is given no default setup.
 */
using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    class Device485BindingSource : VilleggioBindingSource
    {
        #region Constructor

        public Device485BindingSource(BrowserModule module)
            : base(module)
        { }

        #endregion

        #region Methods

        protected override IVilleggioSetupItem CreateDataSource()
        {
            return new Device485List((VilleggioSetupV8)Module.Setup);
        }

        #endregion
    }
}
