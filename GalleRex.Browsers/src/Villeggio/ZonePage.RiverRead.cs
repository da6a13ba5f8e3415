using System;
using System.Windows.Forms;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Modules.Pages;
using MultiDRX;
using MultiDRX.Devices485;

namespace GalleRex.Browsers.Villeggio
{
	public partial class ZonePage : TabModulePage, Pages.IAdvancedModePage
	{
		#region Methods

		/// <summary>
		/// End of the read of a River module asked by BindingZone_DeviceToReadEvent: the memory read
		/// becomes the module's setup, so the zones wired to it show what the module holds; a read
		/// that failed leaves the setup as it was and tells the user.
		/// </summary>
		private void Device_EPROMReadCompleted(object sender, DataEventArgs e)
		{
			Device485 dev = (Device485)sender;
			dev.EPROMReadCompleted -= new EventHandler<DataEventArgs>(Device_EPROMReadCompleted);
			if (e.IsSuccessful)
			{
				Device485Item item = Module.Setup.Devices485.GetDevice(dev.ProductName, dev.Address);
				item.Setup.SetBytes(0, e.Data);
			}
			else
			{
				Module.ManagedMsgBox.ShowMessageFromKey(this, "ZP_ReadDeviceError", MessageBoxButtons.OK, MessageBoxIcon.Error, dev.ProductName, dev.Address);
			}
		}

		#endregion
	}
}
