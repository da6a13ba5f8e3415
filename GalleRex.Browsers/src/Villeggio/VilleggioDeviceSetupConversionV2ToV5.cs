/*
 * Converts a version 2 setup to version 5. Its sections are copied into a setup built from the
 * default's raw data, then the additional info and the 485 device list are carried over. Unlike
 * the version 1 path, input flags are left as the sections give them.
 */
using System;
using GalleRex.Browsers.VilleggioV5;
using GalleRex.Browsers.VilleggioV2;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Villeggio
{
    public class VilleggioDeviceSetupConversionV2ToV5 : DeviceSetupConversion
    {
        private DeviceSetup _defaultSetup;

        public VilleggioDeviceSetupConversionV2ToV5(Device source, Device destination, DeviceSetup defaultSetup)
            : base(source, destination)
        {
            _defaultSetup = defaultSetup;
        }

        public override DeviceSetup Convert(DeviceSetup setup)
        {
            VilleggioSetupV2 oldSetup = new VilleggioSetupV2(setup);
            VilleggioSetupV5 newSetup = new VilleggioSetupV5(((ByteArray)_defaultSetup.Setup).Data);

            ConvertSetupSections(((ByteArray)oldSetup.Setup).Sections, ((ByteArray)newSetup.Setup).Sections);

            newSetup.AdditionalInfo = oldSetup.AdditionalInfo;

            newSetup.Devices485 = oldSetup.Devices485;
            // Runs after the 485 list has been assigned, so it checks the copied devices.
            newSetup.CheckDevices485();

            return newSetup;
        }
    }
}
