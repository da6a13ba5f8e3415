using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// Binding source of the actuator page: the radio actuators of the module's setup.
    /// </summary>
    internal class ActuatorBindingSource : VilleggioListBindingSource
    {
        #region Constructor

        public ActuatorBindingSource(BrowserModule module) : base(module) { }

        #endregion

        #region Methods

        protected override IVilleggioSetupItem CreateDataSource()
        {
            return new ActuatorList((VilleggioSetupV8)Module.Setup, ((BrowserVilleggio)Module).DefaultSetup);
        }

        #endregion
    }
}
