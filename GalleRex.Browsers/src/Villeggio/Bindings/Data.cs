/*
 * Two binding sources that each create their data item from the module's setup, cast to
 * VilleggioSetupV8, together with the BrowserVilleggio module's default setup.
 */
using GalleRex.Browsers.Villeggio.Bindings;
using GalleRex.Browsers.Villeggio.Pages;
using GalleRex.Localization;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    class ScenarioSource : VilleggioBindingSource
    {
        public ScenarioSource(BrowserModule module) : base(module) { }
        protected override IVilleggioSetupItem CreateDataSource()
        {
            return new ScenarioProperties(
                (VilleggioSetupV8)Module.Setup,
                ((BrowserVilleggio)Module).DefaultSetup);
        }
    }
    class DialerPropertiesBindingSource : VilleggioBindingSource
    {
        public DialerPropertiesBindingSource(BrowserModule module) : base(module)
        {
            // Only the dialer source turns on list-change events, so its bound controls are told
            // about list updates.
            RaiseListChangedEvents = true;
        }
        protected override IVilleggioSetupItem CreateDataSource()
        {
            return new DialerProperties(
                (VilleggioSetupV8)Module.Setup,
                ((BrowserVilleggio)Module).DefaultSetup);
        }
    }
}
