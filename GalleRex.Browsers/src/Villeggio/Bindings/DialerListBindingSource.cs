/*
 * Builds the dialer list from the module's setup, default setup and firmware version, and keeps
 * its advanced-mode switch in step with the module's mode.
 */
using System;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The dialer's events of the model (DialerList): the rows of the module's mode, all of them in
    /// advanced mode.
    /// </summary>
    internal class DialerListBindingSource : VilleggioBindingSource
    {
        #region Constructor

        public DialerListBindingSource(BrowserModule module)
            : base(module)
        {
            // Subscribing here, not in CreateDataSource, means a list rebuilt for a new setup
            // still follows later mode changes.
            Module.ModuleModeChanged += new EventHandler(Module_ModuleModeChanged);
        }

        #endregion

        #region Properties

        public DialerList Dialers
        {
            get { return (DialerList)DataSource; }
        }

        #endregion

        #region Methods

        protected override IVilleggioSetupItem CreateDataSource()
        {
            BrowserVilleggio module = (BrowserVilleggio)Module;
            DialerList dialers = new DialerList((VilleggioSetupV8)module.Setup, module.DefaultSetup, module.VilleggioVersion);
            // A new list starts in the module's current mode, since no mode change is raised for
            // it.
            dialers.IsAdvancedOperationMode = module.IsAdvancedOperationMode;
            return dialers;
        }

        private void Module_ModuleModeChanged(object sender, EventArgs e)
        {
            Dialers.IsAdvancedOperationMode = Module.IsAdvancedOperationMode;
            // The mode decides which rows the list offers, so bound controls must read the rows
            // again after the switch.
            ResetBindings(false);
        }

        #endregion
    }
}
