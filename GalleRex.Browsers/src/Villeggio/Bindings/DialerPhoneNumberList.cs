/*
 * Shows the address book numbers of the setup as a fixed grid, together with the binding source
 * that builds it from the module's setup.
 */
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio.Bindings
{
	/// <summary>
	/// The numbers of the dialer's address book, one fixed row per entry of PhoneNumber.
	/// </summary>
	internal class DialerPhoneNumberList :
		VilleggioBinding<VilleggioDialerPhoneNumber>
	{
		#region Constructor

		public DialerPhoneNumberList(VilleggioSetupV8 data)
			: base(data)
		{
			for (int i = 0; i < VilleggioSetupDataV8.PHONENR_ELEMENT_COUNT; i++)
				Add(new VilleggioDialerPhoneNumber(data, i));

			AllowNew = false;
			AllowRemove = false;
		}

		#endregion

		#region Methods

		protected override void OnSetupChanged()
		{
			base.OnSetupChanged();

			// Only the numbers are followed; no other section of the setup refreshes these rows.
			SetupData.PhoneNumber.OnElementModified += new IndexedElementModifiedEventHandler(PhoneNumber_OnElementModified);
		}

		private void PhoneNumber_OnElementModified(ByteArraySection section, int index)
		{
			// The element index is used directly as the row index, so each modified element must
			// lie within the PhoneNumber rows built above.
			this[index].OnNotifyPropertyChanged("Number");
		}

		#endregion
	}

	internal class DialerPhoneNumberListBindingSource : VilleggioBindingSource
	{
		#region Constructor

		public DialerPhoneNumberListBindingSource(BrowserModule module)
			: base(module)
		{ }

		#endregion

		#region Methods

		protected override IVilleggioSetupItem CreateDataSource()
		{
			return new DialerPhoneNumberList((VilleggioSetupV8)Module.Setup);
		}

		#endregion
	}
}
