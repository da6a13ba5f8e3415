/*
 * Builds the version 6 Villeggio device descriptor and a default V6 setup; the V7 and V8
 * converters use both as the middle step when older setups are upgraded. GetDefaultSetup writes a
 * language-specific embedded resource to a temporary file and loads that file as a V6 setup.
 */
using System.IO;
using System.Windows.Forms;

using GalleRex.Browsers.Config;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Filesystem;
using GalleRex.Browsers.Villeggio;
using GalleRex.Browsers.VilleggioV6;
using GalleRex.Browsers.Villeggio.Properties;

using GalleRex.Utilities;

namespace GalleRex.Browsers.Villeggio
{
	public class VilleggioDeviceSetupConversionToV6Helper
	{
		static public Device GetDevice()
		{
			Device device=new Device();

			device.Type=DeviceTypes.Villeggio;
			device.Class=81;
			device.Version=new VersionData(6,0,0,0);
			device.Name="Villeggio";
			device.Description="Villeggio";

			return device;
		}

		/// <summary>
		/// Loads the V6 default setup for the current language, falling back to English when
		/// the lookup throws or finds no resource.
		/// </summary>
		static public DeviceSetup GetDefaultSetup()
		{
			TemporaryFile tmpFile=new TemporaryFile();

			new TemporaryFolder();

			object data;

			try
			{
                data = Resources.ResourceManager.GetObject("VilleggioDomo_v6x_default" + "_" + VilleggioLocalization.getInstance().StringManager.LanguageID.ToLower());
			}
			catch
			{
                data = Resources.ResourceManager.GetObject("VilleggioDomo_v6x_default" + "_" + "en");
			}

			if (data == null)
			{
                data = Resources.ResourceManager.GetObject("VilleggioDomo_v6x_default" + "_" + "en");
			}

			// The resource is cast to a byte array and written to disk because FileDeviceSetup
			// takes a file name, not bytes; if even the English lookup returns null, the cast
			// passes null to WriteAllBytes.
			File.WriteAllBytes(tmpFile.FileName, (byte[])data);

			FileDeviceSetup setupFile=new FileDeviceSetup(tmpFile.FileName);
			
			// The file-backed setup is wrapped as VilleggioSetupV6, so callers can cast its Setup
			// to the V6 data layout.
			return new VilleggioSetupV6(setupFile);
		}
	}
}
