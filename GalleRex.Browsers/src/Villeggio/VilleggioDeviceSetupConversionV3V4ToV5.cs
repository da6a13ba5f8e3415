/*
 * Converts a version 3 or 4 setup to version 5 by reading its raw bytes directly as V5 data, with
 * no section-by-section copy. Only ConnectServerPort is taken from the default setup. The
 * additional info and the 485 device list come from the input.
 */
using System;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.VilleggioV5;

namespace GalleRex.Browsers.Villeggio
{
    public class VilleggioDeviceSetupConversionV3V4ToV5 : DeviceSetupConversion
    {
        private DeviceSetup _defaultSetup;

        public VilleggioDeviceSetupConversionV3V4ToV5(Device source, Device destination, DeviceSetup defaultSetup)
            : base(source, destination)
        {
            _defaultSetup = defaultSetup;
        }

        public override DeviceSetup Convert(DeviceSetup setup)
        {
            // The input must hold a ByteArray, and its data is used as the V5 layout unchanged.
            VilleggioSetupV5 destSetup = new VilleggioSetupV5(((ByteArray)setup.Setup).Data);

            ((VilleggioSetupDataV5)destSetup.Setup).ConnectServerPort.Value = ((VilleggioSetupDataV5)_defaultSetup.Setup).ConnectServerPort.Value;

            destSetup.AdditionalInfo = setup.AdditionalInfo;

            destSetup.Devices485 = setup.Devices485;
            // Checks the device list just copied from the input.
            destSetup.CheckDevices485();

            return destSetup;
        }
    }
}
