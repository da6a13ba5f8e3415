/*
 * Creates the custom SMS list data source from the module's setup; the cast throws unless that
 * setup is a VilleggioSetupV8.
 */
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio.Bindings
{
	internal class DialerCustomSmsListBindingSource : VilleggioBindingSource
	{
		public DialerCustomSmsListBindingSource(BrowserModule module)
			: base(module)
		{ }

		protected override IVilleggioSetupItem CreateDataSource()
		{
			return new DialerCustomSmsList((VilleggioSetupV8)Module.Setup);
		}
	}
}
