/*
 * Converts a version 3 setup to version 6 in two steps. First the V3V4 to V5 conversion runs
 * against a freshly loaded V5 default setup, then V5 to V6 runs against the default given to the
 * constructor.
 */
using System;
using System.Text;
using GalleRex.Browsers.VilleggioV6;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.VilleggioV5;

namespace GalleRex.Browsers.Villeggio
{
    public class VilleggioDeviceSetupConversionV3ToV6 : DeviceSetupConversion
    {
        private DeviceSetup _defaultSetup;

        public VilleggioDeviceSetupConversionV3ToV6(Device source, Device destination, DeviceSetup defaultSetup)
            : base(source, destination)
        {
            _defaultSetup = defaultSetup;
        }

        public override DeviceSetup Convert(DeviceSetup setup)
        {
            // This V5 descriptor is the destination of the first step and the source of the
            // second.
            Device tempDevice = VilleggioDeviceSetupConversionToV5Helper.GetDevice();

            VilleggioDeviceSetupConversionV3V4ToV5 conv1 = new VilleggioDeviceSetupConversionV3V4ToV5(base.Source, tempDevice, VilleggioDeviceSetupConversionToV5Helper.GetDefaultSetup());
            VilleggioDeviceSetupConversionV5ToV6 conv2 = new VilleggioDeviceSetupConversionV5ToV6(tempDevice, base.Destination, _defaultSetup);

            // The second step expects V5 data, so this order cannot be swapped.
            DeviceSetup ret1 = conv1.Convert(setup);
            DeviceSetup ret2 = conv2.Convert(ret1);

            return ret2;
        }
    }
}
