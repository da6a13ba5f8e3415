/*
 * Extends a device setup whose zones map in groups of eight onto RiverRF radio modules at
 * addresses 1 to 8. The constructor makes sure a RiverRF device exists at each of these addresses.
 * The helpers turn a zone index into a module address and check a zone's input type in
 * VilleggioSetupData. SetNotUsedRiverRfToDefault uses the same eight-zone grouping to reset
 * modules that serve no radio zone.
 */
using System;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Config;
using MultiDRX.Devices485;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Villeggio;

namespace GalleRex.Browsers.VilleggioV1
{
    public class VilleggioSetup: DeviceSetup
    {
        public const uint RIVER_RF_COUNT = 8;

        public VilleggioSetup(DeviceSetup setup): base(setup)        
        {               
            // Addresses are 1-based; a missing RiverRF is added with the default setup from the
            // application settings, while an existing one keeps its own setup.
            for (int i = 1; i <= RIVER_RF_COUNT; ++i)
            {
                var river = Devices485.GetDevice("RiverRF", (uint)i);

                if (null == river)
                {
                    var setupRiver = Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverRF");
                    Devices485.Add(Device485.CreateDevice("RiverRF", (uint)i), setupRiver);
                }                                
            }            
        }

        protected override ByteArrayWithMagic CreateSetup(byte[] data)
        {
            // Setup data is wrapped as VilleggioSetupData, which the casts to that type below
            // depend on.
            return new VilleggioSetupData(data);
        }

        public static int ComplementaryInputIndex(int index)
        {
            if (index >= 16)
            {
                throw new ArgumentOutOfRangeException();
            }

            // Pairs the two banks of eight inputs; for example, 3 maps to 11, and 11 maps back to
            // 3.
            return index < 8 ? index + 8 : index - 8;
        }

        public bool IsZoneRadio(uint index)
        {
            return ((VilleggioSetupData)Setup).InputType[index] == (byte)InputType.TransponderRadio;
        }


        public bool RadioZoneOnRiverRf(uint address)
        {

            // Address 2 covers zones 8 to 15, and the loop stops at the first radio zone it finds.
            uint first = (address - 1) * 8;
            uint last = first + 8;

            for (uint i = first; i < last; ++i)
            {                
                if (IsZoneRadio(i))
                {
                    return true;
                }            
            }

            return false;
        }

        public static uint GetRiver8Address(uint zoneIndex)
        {
            // Reverses the eight-zone grouping; for example, zone 13 gives 13 / 8 + 1 = 2.
            return zoneIndex / 8 + 1;
        }

        public Device485Item GetRiverRfFromZoneIndex(uint zoneIndex)
        {
            return GetRiverRf(GetRiver8Address(zoneIndex));
        }

        public Device485Item GetRiverRf(uint riverAddress)
        {
            return GetRiver("RiverRF", riverAddress);
        }


        public Device485Item GetRiver(string productName, uint riverAddress)
        {
            var device = Devices485.GetDevice(productName, riverAddress);
            if (null == device)
            {
                // An absent device throws rather than returning null, so the RiverRf getters never
                // return null.
                throw new System.IndexOutOfRangeException();
            }

            return device;
        }

        //Needed because FW does not manage to switch between wired inputs if a river is disconnected e.g..we need setup to factory.
        public void SetNotUsedRiverRfToDefault()
        {
            // i is the 0-based module index, so its zones start at i * 8 and its address is i + 1.
            for (uint i = 0; i < VilleggioSetup.RIVER_RF_COUNT; ++i)
            {
                //If radio input is there, no need to clear River RF Setup
                bool existinput = false;
                for (int j = 0; j < 8; ++j)
                {
                    var inputtype = (InputType)((VilleggioSetupData)Setup).InputType[(int)((i * 8) + j)];
                    if (inputtype == InputType.TransponderRadio)
                    {
                        existinput = true;
                        break;
                    }
                }

                if (!existinput)                
                {
                    GetRiverRf(i + 1).ResetSetupToFactoryDefault();
                }               

            }
        }

    }
}
