/*
 * Converts Villeggio setups to V8. VilleggioDeviceSetupConversionV8 reads a setup's bytes as V8
 * unchanged; V7ToV8 does the same and then copies a 2-byte options block from the V8 default
 * setup. V6ToV8 chains V6ToV7, which gets a freshly loaded V7 default, with V7ToV8. The V1 to V5
 * converters chain their V*ToV6 converter with V6ToV8, so a V1 setup passes through V6 and V7
 * before it reaches V8. Every path ends by giving the result the source's AdditionalInfo and
 * Devices485 and then calling CheckDevices485, which adds any missing RS485 entries.
 */
using System.Windows.Forms;

using GalleRex.Browsers.Config;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Villeggio;

using GalleRex.Utilities;

namespace GalleRex.Browsers.Villeggio
{
	/// <summary>
	/// Reads the source bytes as a V8 setup without changing any field, then carries over the
	/// collections.
	/// </summary>
	public class VilleggioDeviceSetupConversionV8 : DeviceSetupConversion
	{
	    private DeviceSetup _defaultSetup;

		public VilleggioDeviceSetupConversionV8(Device source, Device destination, DeviceSetup defaultSetup)
			:base(source,destination)
		{
			_defaultSetup=defaultSetup;
		}

		public override DeviceSetup Convert(DeviceSetup setup)
		{
			VilleggioSetupV8 convertedSetup=new VilleggioSetupV8(setup.Setup.Data);

			convertedSetup.AdditionalInfo=setup.AdditionalInfo;
            convertedSetup.Devices485 = setup.Devices485;

            // Runs after the assignment so that River, Tres, Leda485 and PowerSupply485 entries
            // missing from the carried-over collection are added to it.
            convertedSetup.CheckDevices485();

			return convertedSetup;
		}
	}

	/// <summary>
	/// Moves a V7 setup to V8 in one step; every longer chain in this file ends here.
	/// </summary>
	public class VilleggioDeviceSetupConversionV7ToV8 : DeviceSetupConversion
	{
		/// <summary>
		/// V8 default setup, the source of the options block copied in Convert, so it must carry
		/// VilleggioSetupDataV8.
		/// </summary>
		private DeviceSetup _defaultSetup;

		public VilleggioDeviceSetupConversionV7ToV8(Device source, Device destination, DeviceSetup defaultSetup)
			:base(source,destination)
		{
			_defaultSetup=defaultSetup;
		}

		public override DeviceSetup Convert(DeviceSetup setup)
		{
			// The V7 bytes keep their positions; afterwards the first 2 bytes of
			// OptionsNGTRXWrapper are overwritten with the default's value and all other data
			// stays as converted.
			VilleggioSetupV8 convertedSetup=new VilleggioSetupV8(setup.Setup.Data);

			((VilleggioSetupDataV8)convertedSetup.Setup).OptionsNGTRXWrapper.SetBytes(0,((VilleggioSetupDataV8)_defaultSetup.Setup).OptionsNGTRXWrapper.GetBytes(0,2));

			convertedSetup.AdditionalInfo=setup.AdditionalInfo;
            convertedSetup.Devices485 = setup.Devices485;

            // As in the other converters, the check comes after Devices485 is replaced, so it
            // fills gaps in the source's collection.
            convertedSetup.CheckDevices485();

			return convertedSetup;
		}
	}

	/// <summary>
	/// Converts V6 to V8 through V7; the V7 default is loaded per call, and this object's default
	/// serves only the last step.
	/// </summary>
	public class VilleggioDeviceSetupConversionV6ToV8 : DeviceSetupConversion
	{
		private DeviceSetup _defaultSetup;

		public VilleggioDeviceSetupConversionV6ToV8(Device source, Device destination, DeviceSetup defaultSetup)
			:base(source,destination)
		{
			_defaultSetup=defaultSetup;
		}

		public override DeviceSetup Convert(DeviceSetup setup)
		{
			Device deviceV7=VilleggioDeviceSetupConversionToV7Helper.GetDevice();
			VilleggioDeviceSetupConversionV6ToV7 converterToV7=new VilleggioDeviceSetupConversionV6ToV7(Source,deviceV7,VilleggioDeviceSetupConversionToV7Helper.GetDefaultSetup());
			VilleggioDeviceSetupConversionV7ToV8 converterFromV7=new VilleggioDeviceSetupConversionV7ToV8(deviceV7,Destination,_defaultSetup);

			// The inner call runs first: V6 to V7, then V7 to V8.
			return converterFromV7.Convert(converterToV7.Convert(setup));
		}
	}

	/// <summary>
	/// Converts V5 to V8 by running V5ToV6 and then the V6ToV8 chain, so the data passes V6, then
	/// V7, then V8.
	/// </summary>
	public class VilleggioDeviceSetupConversionV5ToV8 : DeviceSetupConversion
	{
		private DeviceSetup _defaultSetup;

		public VilleggioDeviceSetupConversionV5ToV8(Device source, Device destination, DeviceSetup defaultSetup)
			:base(source,destination)
		{
			_defaultSetup=defaultSetup;
		}

		public override DeviceSetup Convert(DeviceSetup setup)
		{
			// The V6 descriptor bridges the two converters, and this object's V8 default goes only
			// to the V6ToV8 step.
			Device deviceV6=VilleggioDeviceSetupConversionToV6Helper.GetDevice();
			VilleggioDeviceSetupConversionV5ToV6 converterToV6=new VilleggioDeviceSetupConversionV5ToV6(Source,deviceV6,VilleggioDeviceSetupConversionToV6Helper.GetDefaultSetup());
			VilleggioDeviceSetupConversionV6ToV8 converterFromV6=new VilleggioDeviceSetupConversionV6ToV8(deviceV6,Destination,_defaultSetup);

			return converterFromV6.Convert(converterToV6.Convert(setup));
		}
	}

	/// <summary>
	/// Same chain as V5ToV8, starting with V4ToV6.
	/// </summary>
	public class VilleggioDeviceSetupConversionV4ToV8 : DeviceSetupConversion
	{
		private DeviceSetup _defaultSetup;

		public VilleggioDeviceSetupConversionV4ToV8(Device source, Device destination, DeviceSetup defaultSetup)
			:base(source,destination)
		{
			_defaultSetup=defaultSetup;
		}

		public override DeviceSetup Convert(DeviceSetup setup)
		{
			Device deviceV6=VilleggioDeviceSetupConversionToV6Helper.GetDevice();
			VilleggioDeviceSetupConversionV4ToV6 converterToV6=new VilleggioDeviceSetupConversionV4ToV6(Source,deviceV6,VilleggioDeviceSetupConversionToV6Helper.GetDefaultSetup());
			VilleggioDeviceSetupConversionV6ToV8 converterFromV6=new VilleggioDeviceSetupConversionV6ToV8(deviceV6,Destination,_defaultSetup);

			return converterFromV6.Convert(converterToV6.Convert(setup));
		}
	}

	/// <summary>
	/// Same chain as V5ToV8, starting with V3ToV6.
	/// </summary>
	public class VilleggioDeviceSetupConversionV3ToV8 : DeviceSetupConversion
	{
		private DeviceSetup _defaultSetup;

		public VilleggioDeviceSetupConversionV3ToV8(Device source, Device destination, DeviceSetup defaultSetup)
			:base(source,destination)
		{
			_defaultSetup=defaultSetup;
		}

		public override DeviceSetup Convert(DeviceSetup setup)
		{
			Device deviceV6=VilleggioDeviceSetupConversionToV6Helper.GetDevice();
			VilleggioDeviceSetupConversionV3ToV6 converterToV6=new VilleggioDeviceSetupConversionV3ToV6(Source,deviceV6,VilleggioDeviceSetupConversionToV6Helper.GetDefaultSetup());
			VilleggioDeviceSetupConversionV6ToV8 converterFromV6=new VilleggioDeviceSetupConversionV6ToV8(deviceV6,Destination,_defaultSetup);

			return converterFromV6.Convert(converterToV6.Convert(setup));
		}
	}

	/// <summary>
	/// Same chain as V5ToV8, starting with V2ToV6.
	/// </summary>
	public class VilleggioDeviceSetupConversionV2ToV8 : DeviceSetupConversion
	{
		private DeviceSetup _defaultSetup;

		public VilleggioDeviceSetupConversionV2ToV8(Device source, Device destination, DeviceSetup defaultSetup)
			:base(source,destination)
		{
			_defaultSetup=defaultSetup;
		}

		public override DeviceSetup Convert(DeviceSetup setup)
		{
			Device deviceV6=VilleggioDeviceSetupConversionToV6Helper.GetDevice();
			VilleggioDeviceSetupConversionV2ToV6 converterToV6=new VilleggioDeviceSetupConversionV2ToV6(Source,deviceV6,VilleggioDeviceSetupConversionToV6Helper.GetDefaultSetup());
			VilleggioDeviceSetupConversionV6ToV8 converterFromV6=new VilleggioDeviceSetupConversionV6ToV8(deviceV6,Destination,_defaultSetup);

			return converterFromV6.Convert(converterToV6.Convert(setup));
		}
	}

	/// <summary>
	/// Same chain as V5ToV8, starting with V1ToV6.
	/// </summary>
	public class VilleggioDeviceSetupConversionV1ToV8 : DeviceSetupConversion
	{
		private DeviceSetup _defaultSetup;

		public VilleggioDeviceSetupConversionV1ToV8(Device source, Device destination, DeviceSetup defaultSetup)
			:base(source,destination)
		{
			_defaultSetup=defaultSetup;
		}

		public override DeviceSetup Convert(DeviceSetup setup)
		{
			Device deviceV6=VilleggioDeviceSetupConversionToV6Helper.GetDevice();
			VilleggioDeviceSetupConversionV1ToV6 converterToV6=new VilleggioDeviceSetupConversionV1ToV6(Source,deviceV6,VilleggioDeviceSetupConversionToV6Helper.GetDefaultSetup());
			VilleggioDeviceSetupConversionV6ToV8 converterFromV6=new VilleggioDeviceSetupConversionV6ToV8(deviceV6,Destination,_defaultSetup);

			return converterFromV6.Convert(converterToV6.Convert(setup));
		}
	}
}
