/*
 * Converts a version 1 setup to version 5. The old setup's sections are copied into a new setup
 * built from the default setup's raw data. The Transponder input flag is then cleared, and the
 * additional info and the 485 device list are carried over from the old setup.
 */
using System;
using GalleRex.Browsers.VilleggioV5;
using GalleRex.Browsers.VilleggioV1;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Villeggio
{
    public class VilleggioDeviceSetupConversionV1ToV5 : DeviceSetupConversion
    {
        private DeviceSetup _defaultSetup;

        public VilleggioDeviceSetupConversionV1ToV5(Device source, Device destination, DeviceSetup defaultSetup)
            : base(source, destination)
        {
            _defaultSetup = defaultSetup;
        }

        public override DeviceSetup Convert(DeviceSetup setup)
        {
            VilleggioSetup oldSetup = new VilleggioSetup(setup);
            // The result starts from the default's bytes, and ConvertSetupSections then writes the
            // old sections into it.
            VilleggioSetupV5 newSetup = new VilleggioSetupV5(((ByteArray)_defaultSetup.Setup).Data);

            ConvertSetupSections(((ByteArray)oldSetup.Setup).Sections, ((ByteArray)newSetup.Setup).Sections);

            // Clears the Transponder flag on inputs 0 to 63, after the section copy, so no input
            // keeps it set.
            for (int i = 0; i < 64; i++)
            {
                ((VilleggioSetupDataV5)newSetup.Setup).InputFlag.SetFlag(i, GalleRex.Browsers.VilleggioV5.InputFlag.Transponder, false);
            }

            newSetup.AdditionalInfo = oldSetup.AdditionalInfo;

            newSetup.Devices485 = oldSetup.Devices485;
            // Checked only after the list has been assigned from the old setup.
            newSetup.CheckDevices485();

            return newSetup;
        }
    }
}
