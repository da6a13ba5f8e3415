/*
 * Provides the version 7 device descriptor and default setup, and converts older Villeggio setups
 * to V7. VilleggioDeviceSetupConversionV6ToV7 reads the V6 bytes as a V7 setup, then overwrites
 * the RS485 device address, name and presence blocks with those of the V7 default setup. Each V1
 * to V5 converter first runs the matching V*ToV6 converter, which gets a freshly loaded V6
 * default, and then passes the result through V6ToV7. The default setup given to any constructor
 * here must carry VilleggioSetupDataV7, because V6ToV7 casts it.
 */
using System.IO;
using System.Windows.Forms;

using GalleRex.Browsers.Config;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Filesystem;
using GalleRex.Browsers.Villeggio;
using GalleRex.Browsers.Villeggio.Properties;
using GalleRex.Browsers.VilleggioV7;

using GalleRex.Utilities;

namespace GalleRex.Browsers.Villeggio
{
	public class VilleggioDeviceSetupConversionToV7Helper
	{
		static public Device GetDevice()
		{
			Device device=new Device();

			device.Type=DeviceTypes.Villeggio;
			device.Class=81;
			device.Version=new VersionData(7,0,0,0);
			device.Name="Villeggio";
			device.Description="Villeggio";

			return device;
		}

		static public DeviceSetup GetDefaultSetup()
		{
			TemporaryFile tmpFile=new TemporaryFile();

			new TemporaryFolder();

			object data;

			try
			{
                // If the lookup throws, it falls back to English.
                data = Resources.ResourceManager.GetObject("VilleggioDomo_v7x_default" + "_" + VilleggioLocalization.getInstance().StringManager.LanguageID.ToLower());
			}
			catch
			{
                data = Resources.ResourceManager.GetObject("VilleggioDomo_v7x_default" + "_" + "en");
			}

			// A missing resource gives null rather than throwing, so it falls back to English too.
			if (data == null)
			{
                data = Resources.ResourceManager.GetObject("VilleggioDomo_v7x_default" + "_" + "en");
			}

			// Each call writes a new temporary file, so every converter that calls this method
			// loads its own copy of the default.
			File.WriteAllBytes(tmpFile.FileName, (byte[])data);

			FileDeviceSetup setupFile=new FileDeviceSetup(tmpFile.FileName);
			
			return new VilleggioSetupV7(setupFile);
		}
	}

	/// <summary>
	/// Moves a V6 setup to V7 in one step; the chained converters below also use it as their last
	/// step.
	/// </summary>
	public class VilleggioDeviceSetupConversionV6ToV7 : DeviceSetupConversion
	{
	    /// <summary>
	    /// V7 default setup; its RS485 blocks replace the ones read from the source bytes.
	    /// </summary>
	    private DeviceSetup _defaultSetup;

		public VilleggioDeviceSetupConversionV6ToV7(Device source, Device destination, DeviceSetup defaultSetup)
			:base(source,destination)
		{
			_defaultSetup=defaultSetup;
		}

		public override DeviceSetup Convert(DeviceSetup setup)
		{
			// The source's raw bytes become the V7 data unchanged, so every field stays at its
			// byte position; only the RS485 blocks written next are replaced: 16 address bytes,
			// 256 name bytes and 16 presence bytes, each from offset 0.
			VilleggioSetupV7 convertedSetup=new VilleggioSetupV7(setup.Setup.Data);

			((VilleggioSetupDataV7)convertedSetup.Setup).Device485Address.SetBytes(0,((VilleggioSetupDataV7)_defaultSetup.Setup).Device485Address.GetBytes(0,16));
			((VilleggioSetupDataV7)convertedSetup.Setup).Device485Name.SetBytes(0,((VilleggioSetupDataV7)_defaultSetup.Setup).Device485Name.GetBytes(0,256));
			((VilleggioSetupDataV7)convertedSetup.Setup).Device485Presence.SetBytes(0,((VilleggioSetupDataV7)_defaultSetup.Setup).Device485Presence.GetBytes(0,16));

			// The result takes the source's AdditionalInfo and Devices485 collections, which the
			// raw byte data does not include.
			convertedSetup.AdditionalInfo=setup.AdditionalInfo;
            convertedSetup.Devices485 = setup.Devices485;

            // The check runs after Devices485 is assigned, so it works on the collection taken
            // from the source; run earlier, the assignment would replace whatever it had added.
            convertedSetup.CheckDevices485();

			return convertedSetup;
		}
	}

	/// <summary>
	/// Converts V5 to V7 by chaining V5ToV6 and V6ToV7.
	/// </summary>
	public class VilleggioDeviceSetupConversionV5ToV7 : DeviceSetupConversion
	{
		private DeviceSetup _defaultSetup;

		public VilleggioDeviceSetupConversionV5ToV7(Device source, Device destination, DeviceSetup defaultSetup)
			:base(source,destination)
		{
			_defaultSetup=defaultSetup;
		}

		public override DeviceSetup Convert(DeviceSetup setup)
		{
			// The intermediate V6 descriptor is Destination of the first converter and Source of
			// the second, which links the two steps.
			Device deviceV6=VilleggioDeviceSetupConversionToV6Helper.GetDevice();
			VilleggioDeviceSetupConversionV5ToV6 converterToV6=new VilleggioDeviceSetupConversionV5ToV6(Source,deviceV6,VilleggioDeviceSetupConversionToV6Helper.GetDefaultSetup());
			VilleggioDeviceSetupConversionV6ToV7 converterFromV6=new VilleggioDeviceSetupConversionV6ToV7(deviceV6,Destination,_defaultSetup);

			// The inner call runs first: Source to V6 with the V6 default, then V6 to Destination
			// with this object's V7 default.
			return converterFromV6.Convert(converterToV6.Convert(setup));
		}
	}

	/// <summary>
	/// Same chain as V5ToV7, starting with V4ToV6.
	/// </summary>
	public class VilleggioDeviceSetupConversionV4ToV7 : DeviceSetupConversion
	{
		private DeviceSetup _defaultSetup;

		public VilleggioDeviceSetupConversionV4ToV7(Device source, Device destination, DeviceSetup defaultSetup)
			:base(source,destination)
		{
			_defaultSetup=defaultSetup;
		}

		public override DeviceSetup Convert(DeviceSetup setup)
		{
			Device deviceV6=VilleggioDeviceSetupConversionToV6Helper.GetDevice();
			VilleggioDeviceSetupConversionV4ToV6 converterToV6=new VilleggioDeviceSetupConversionV4ToV6(Source,deviceV6,VilleggioDeviceSetupConversionToV6Helper.GetDefaultSetup());
			VilleggioDeviceSetupConversionV6ToV7 converterFromV6=new VilleggioDeviceSetupConversionV6ToV7(deviceV6,Destination,_defaultSetup);

			return converterFromV6.Convert(converterToV6.Convert(setup));
		}
	}

	/// <summary>
	/// Same chain as V5ToV7, starting with V3ToV6.
	/// </summary>
	public class VilleggioDeviceSetupConversionV3ToV7 : DeviceSetupConversion
	{
		private DeviceSetup _defaultSetup;

		public VilleggioDeviceSetupConversionV3ToV7(Device source, Device destination, DeviceSetup defaultSetup)
			:base(source,destination)
		{
			_defaultSetup=defaultSetup;
		}

		public override DeviceSetup Convert(DeviceSetup setup)
		{
			Device deviceV6=VilleggioDeviceSetupConversionToV6Helper.GetDevice();
			VilleggioDeviceSetupConversionV3ToV6 converterToV6=new VilleggioDeviceSetupConversionV3ToV6(Source,deviceV6,VilleggioDeviceSetupConversionToV6Helper.GetDefaultSetup());
			VilleggioDeviceSetupConversionV6ToV7 converterFromV6=new VilleggioDeviceSetupConversionV6ToV7(deviceV6,Destination,_defaultSetup);

			return converterFromV6.Convert(converterToV6.Convert(setup));
		}
	}

	/// <summary>
	/// Same chain as V5ToV7, starting with V2ToV6.
	/// </summary>
	public class VilleggioDeviceSetupConversionV2ToV7 : DeviceSetupConversion
	{
		private DeviceSetup _defaultSetup;

		public VilleggioDeviceSetupConversionV2ToV7(Device source, Device destination, DeviceSetup defaultSetup)
			:base(source,destination)
		{
			_defaultSetup=defaultSetup;
		}

		public override DeviceSetup Convert(DeviceSetup setup)
		{
			Device deviceV6=VilleggioDeviceSetupConversionToV6Helper.GetDevice();
			VilleggioDeviceSetupConversionV2ToV6 converterToV6=new VilleggioDeviceSetupConversionV2ToV6(Source,deviceV6,VilleggioDeviceSetupConversionToV6Helper.GetDefaultSetup());
			VilleggioDeviceSetupConversionV6ToV7 converterFromV6=new VilleggioDeviceSetupConversionV6ToV7(deviceV6,Destination,_defaultSetup);

			return converterFromV6.Convert(converterToV6.Convert(setup));
		}
	}

	/// <summary>
	/// Same chain as V5ToV7, starting with V1ToV6.
	/// </summary>
	public class VilleggioDeviceSetupConversionV1ToV7 : DeviceSetupConversion
	{
		private DeviceSetup _defaultSetup;

		public VilleggioDeviceSetupConversionV1ToV7(Device source, Device destination, DeviceSetup defaultSetup)
			:base(source,destination)
		{
			_defaultSetup=defaultSetup;
		}

		public override DeviceSetup Convert(DeviceSetup setup)
		{
			Device deviceV6=VilleggioDeviceSetupConversionToV6Helper.GetDevice();
			VilleggioDeviceSetupConversionV1ToV6 converterToV6=new VilleggioDeviceSetupConversionV1ToV6(Source,deviceV6,VilleggioDeviceSetupConversionToV6Helper.GetDefaultSetup());
			VilleggioDeviceSetupConversionV6ToV7 converterFromV6=new VilleggioDeviceSetupConversionV6ToV7(deviceV6,Destination,_defaultSetup);

			return converterFromV6.Convert(converterToV6.Convert(setup));
		}
	}
}
