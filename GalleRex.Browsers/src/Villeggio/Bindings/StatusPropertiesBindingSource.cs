namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// Binding source of the panel's own status values (temperature, signals, NG-TRX radio).
    /// </summary>
    internal class StatusPropertiesBindingSource : VilleggioStatusBindingSource
    {
        #region Constructor

        public StatusPropertiesBindingSource(StatusPage page)
            : base(page)
        {
        }

        #endregion

        #region Methods

        protected override IVilleggioStatusItem CreateDataSource()
        {
            return new StatusProperties((VilleggioSetupV8)Module.Setup, (VilleggioStatus)Page.Status);
        }

        #endregion
    }
}
