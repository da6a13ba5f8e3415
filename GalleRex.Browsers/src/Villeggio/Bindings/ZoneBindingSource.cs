/*
 * Supplies the list binding with a ZoneList built from the module's current setup, its default
 * setup and its version.
 */
using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio.Bindings
{
	class ZoneBindingSource : VilleggioListBindingSource
	{
		public ZoneBindingSource(BrowserModule module)
			: base(module)
		{ }

		protected override IVilleggioSetupItem CreateDataSource()
		{
			// Both casts throw InvalidCastException unless Module is a BrowserVilleggio whose
			// Setup is a VilleggioSetupV8.
			return new ZoneList(
				(VilleggioSetupV8)Module.Setup, 
				((BrowserVilleggio)Module).DefaultSetup, 
				((BrowserVilleggio)Module).VilleggioVersion
			);
		}
	}
}
