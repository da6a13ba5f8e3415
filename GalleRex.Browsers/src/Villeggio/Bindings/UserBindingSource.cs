using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// Binding source of the user page: the users of the module's setup.
    /// </summary>
    internal class UserBindingSource : VilleggioListBindingSource
    {
        #region Constructor

        public UserBindingSource(BrowserModule module) : base(module) { }

        #endregion

        #region Methods

        protected override IVilleggioSetupItem CreateDataSource()
        {
            return new UserList((VilleggioSetupV8)Module.Setup, ((BrowserVilleggio)Module).DefaultSetup);
        }

        #endregion
    }
}
