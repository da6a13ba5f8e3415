/*
 * Converts a version 5 setup to version 6 by reading its raw bytes directly as V6 data, then
 * overwriting a fixed group of V6 fields with values from the V6 default setup. Outputs whose
 * function id is 0 get mode 7. Next, the same input is read again as V5, and each qualifying
 * keypad's sector map is written into the V6 permission and proposed masks, on top of the defaults
 * copied earlier. Additional info and the 485 device list come from the input.
 */
using System;
using System.Text;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.VilleggioV6;
using GalleRex.Utilities;
using GalleRex.Browsers.Filesystem;
using GalleRex.Browsers.VilleggioV5;
using GalleRex.Browsers.VilleggioV1;
using GalleRex.Browsers.VilleggioV2;

namespace GalleRex.Browsers.Villeggio
{
    public class VilleggioDeviceSetupConversionV5ToV6 : DeviceSetupConversion
    {
        private DeviceSetup _defaultSetup;

        public VilleggioDeviceSetupConversionV5ToV6(Device source, Device destination, DeviceSetup defaultSetup)
            : base(source, destination)
        {
            _defaultSetup = defaultSetup;
        }

        public override DeviceSetup Convert(DeviceSetup setup)
        {
            // The V5 bytes are taken as the V6 layout, so the fields below come from the default,
            // with byte counts fixed per field. SectorPerArea is among them and must be set before
            // the keypad loop uses it.
            VilleggioSetupV6 setup6 = new VilleggioSetupV6(((ByteArray)setup.Setup).Data);

            ((VilleggioSetupDataV6)setup6.Setup).ScenarioName.SetBytes(0, ((VilleggioSetupDataV6)_defaultSetup.Setup).ScenarioName.GetBytes(0, 0x40));

            ((VilleggioSetupDataV6)setup6.Setup).SectorPermissionMask.SetBytes(0, ((VilleggioSetupDataV6)_defaultSetup.Setup).SectorPermissionMask.GetBytes(0, 0x26));
            ((VilleggioSetupDataV6)setup6.Setup).SectorProposedMask.SetBytes(0, ((VilleggioSetupDataV6)_defaultSetup.Setup).SectorProposedMask.GetBytes(0, 0x2a));
            ((VilleggioSetupDataV6)setup6.Setup).SystemFlag2[VilleggioV6.SystemFlag2.DisableAutoexclusionOnAnomaly] = ((VilleggioSetupDataV6)_defaultSetup.Setup).SystemFlag2[VilleggioV6.SystemFlag2.DisableAutoexclusionOnAnomaly];
            ((VilleggioSetupDataV6)setup6.Setup).SectorPerArea.Value = ((VilleggioSetupDataV6)_defaultSetup.Setup).SectorPerArea.Value;
            ((VilleggioSetupDataV6)setup6.Setup).SelectionSectorButtons.SetBytes(0, ((VilleggioSetupDataV6)_defaultSetup.Setup).SelectionSectorButtons.GetBytes(0, 0x8));
            ((VilleggioSetupDataV6)setup6.Setup).ControlDeviceFlag.SetBytes(0, ((VilleggioSetupDataV6)_defaultSetup.Setup).ControlDeviceFlag.GetBytes(0, 0x12));
            ((VilleggioSetupDataV6)setup6.Setup).ScenarioFlag.SetBytes(0, ((VilleggioSetupDataV6)_defaultSetup.Setup).ScenarioFlag.GetBytes(0, 0x5));

            ((VilleggioSetupDataV6)setup6.Setup).ExitDelay.Value = ((VilleggioSetupDataV6)_defaultSetup.Setup).ExitDelay.Value;
            ((VilleggioSetupDataV6)setup6.Setup).DinDonInterval.Value = ((VilleggioSetupDataV6)_defaultSetup.Setup).DinDonInterval.Value;

            ((VilleggioSetupDataV6)setup6.Setup).LogicFunction.SetBytes(0, ((VilleggioSetupDataV6)_defaultSetup.Setup).LogicFunction.GetBytes(0, 0x60));

            ((VilleggioSetupDataV6)setup6.Setup).EquationMode.SetBytes(0, ((VilleggioSetupDataV6)_defaultSetup.Setup).EquationMode.GetBytes(0, 0x4));

            //Deactivate empty outputs
            for (int o = 0; o < 64; o++)
            {
                // Checked for outputs 0 to 63, reading the function id through the V6 view of the
                // input bytes.
                if (((VilleggioSetupDataV6)setup6.Setup).OutputFunction[o].FunctionId == 0)
                {
                    ((VilleggioSetupDataV6)setup6.Setup).OutputFunction[o].Mode = 7;
                }
            }

            // A V5 view of the same input is needed because the keypad type and map are read with
            // the V5 layout.
            VilleggioSetupV5 setup5 = new VilleggioSetupV5(setup);

            //Keypad
            for (int kp = 0; kp < 16; kp++)
            {
                // Only keypads 0 to 15 with V5 type 3 and a V6 area other than 4 are handled. The
                // others keep the mask bytes copied from the default.
                if (((VilleggioSetupDataV5)setup5.Setup).Keypad[kp].Type == 3 && ((VilleggioSetupDataV6)setup6.Setup).Keypad[kp].Area != 0x4)
                {
                    // The map length sets how many sectors are written for this keypad.
                    bool[] map = ((VilleggioSetupDataV5)setup5.Setup).Keypad[kp].Map;
                    for (int imap = 0; imap < map.Length; imap++)
                    {
                        // The sector index is area times sectors per area plus the map position.
                        // For example, area 2, 8 sectors per area and imap 3 give 19. The byte
                        // cast wraps any result above 255. The masks are indexed by kp + 1, so
                        // keypad 0 writes row 1.
                        byte propSector = (byte)(((VilleggioSetupDataV6)setup6.Setup).Keypad[kp].Area * ((VilleggioSetupDataV6)setup6.Setup).SectorPerAreaValue + imap);
                        ((VilleggioSetupDataV6)setup6.Setup).SectorPermissionMask[kp + 1][propSector] = map[imap];
                        ((VilleggioSetupDataV6)setup6.Setup).SectorProposedMask[kp + 1][propSector] = map[imap];
                    }
                }
            }

            // Additional info is taken from the original input, not from the V5 view.
            setup6.AdditionalInfo = setup.AdditionalInfo;

            setup6.Devices485 = setup.Devices485;
            // Checks the device list just copied from the input before the setup is returned.
            setup6.CheckDevices485();

            return setup6;
        }
    }
}
