/*
 * Converts a generic device setup into a VilleggioSetupV5 built from the source's raw ByteArray
 * bytes, carrying over its additional info and 485 device list and then adding any missing default
 * 485 devices.
 */
using System;

using GalleRex.Browsers.VilleggioV5;

namespace GalleRex.Browsers.VilleggioV5
{
    public class VilleggioDeviceSetupConversionV5 : GalleRex.Browsers.Devices.DeviceSetupConversion
    {
        private GalleRex.Browsers.Devices.DeviceSetup _defaultSetup;

        public VilleggioDeviceSetupConversionV5(GalleRex.Browsers.Devices.Device source, GalleRex.Browsers.Devices.Device destination, GalleRex.Browsers.Devices.DeviceSetup defaultSetup)
            :base(source, destination)
        {
            this._defaultSetup = defaultSetup;
        }

        public override GalleRex.Browsers.Devices.DeviceSetup Convert(GalleRex.Browsers.Devices.DeviceSetup setup)
        {
            VilleggioSetupV5 ret = new VilleggioSetupV5(((GalleRex.Browsers.Devices.ByteArray)setup.Setup).Data);
            
            ret.AdditionalInfo = setup.AdditionalInfo;
            ret.Devices485 = setup.Devices485;
            // Runs after Devices485 is assigned, because the byte[] constructor does not call it
            // and the copied list could otherwise lack the default devices.
            ret.CheckDevices485();

            return ret;
        }
    }
}
