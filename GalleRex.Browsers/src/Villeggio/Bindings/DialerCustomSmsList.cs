/*
 * Binds a fixed list of 64 custom SMS entries, one per index, to the setup data.
 */
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Villeggio.Bindings
{
	internal class DialerCustomSmsList :
		VilleggioBinding<VilleggioDialerCustomSmsList>
	{
		public DialerCustomSmsList(VilleggioSetupV8 data)
			: base(data)
		{
			for (int i = 0; i < 64; i++)
				Add(new VilleggioDialerCustomSmsList(data, i));

			AllowNew = false;
			AllowRemove = false;
		}

		protected override void OnSetupChanged()
		{
			base.OnSetupChanged();

			// Any edit to the message section re-raises Message change notices on every entry.
			SetupData.CustomSmsMessage.OnSectionModified += delegate
			{
				for (int i = 0; i < Count; i++)
					this[i].OnNotifyPropertyChanged("Message");
			};
		}
	}
}
