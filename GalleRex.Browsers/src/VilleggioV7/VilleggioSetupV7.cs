/*
 * Extends a device setup for the V7 panel, backing it with VilleggioSetupDataV7. It fills the
 * RS-485 device list with every expected module address and maps 0-based zone indexes to 1-based
 * module addresses. It also checks whether a module's inputs are configured for that module's
 * type. Lookups go through GetRiver, which throws rather than return null, so the modules must
 * already be in the list. CheckDevices485 ensures this and runs automatically only from the
 * constructor taking a DeviceSetup. INI export builds a fresh VilleggioSupervisor from the current
 * setup on each call.
 */
using System;
using System.Text;
using GalleRex.Browsers.Devices;
using MultiDRX.Devices485.Devices;
using MultiDRX.Devices485;
using GalleRex.Browsers.VilleggioV7.PublicClasses;
using GalleRex.Browsers.Villeggio;
using GalleRex.Browsers.Villeggio.Supervisor;
using GalleRex.Browsers.Devices.Device485Setup;

namespace GalleRex.Browsers.VilleggioV7
{
    public class VilleggioSetupV7 : DeviceSetup
    {
        /// <summary>
        /// These module counts are used by CheckDevices485, and RIVER8_COUNT also serves as the
        /// inputs per module in GetRiver8Address and ComplementaryInputIndex. 8 × 8, 16 × 4 and 32
        /// × 2 each give 64 inputs.
        /// </summary>
        public const uint RIVER8_COUNT = 8;
        public const uint RIVER4_COUNT = 16;
        public const uint RIVER2_COUNT = 32;


        public VilleggioSetupV7(DeviceSetup setup)
            : base(setup)
        {
            // Adds any absent module so later GetRiver lookups succeed.
            CheckDevices485();
        }

        public VilleggioSetupV7(byte[] setup)
            : base(setup)
        {
        }

        protected override ByteArrayWithMagic CreateSetup(byte[] data)
        {
            // The casts of Setup to VilleggioSetupDataV7 in this class need the setup data to be
            // of this type.
            return new VilleggioSetupDataV7(data);
        }

        public byte Class { get; set; }

        /// <summary>
        /// Only its Description is read here, for the INI export.
        /// </summary>
        public GalleRex.Browsers.Devices.Device RemoteDevice { get; set; }

        public override string IniFileDefaultName
        {
            get { return "Villeggio_Setup.ini"; }
        }

        public override FileIniSection[] GetIniSections()
        {
            VilleggioSupervisor supervisor = new VilleggioSupervisor(this.Setup);
            // A null RemoteDevice passes an empty description.
            supervisor.UpdateSupervisorInformation(this, RemoteDevice != null ? RemoteDevice.Description : string.Empty);
            return supervisor.IniManager.GetIniSections();
        }

        public void CheckDevices485()
        {
            // Addresses are 1-based, and only absent addresses are added, each with its product's
            // default setup. Existing devices keep their setup and repeat calls add nothing. The
            // totals are 8 RiverRF, 8 RiverFastPlus, 16 RiverMini4, 16 RiverTH, 32 RiverMini2, 64
            // Tres and 254 Leda485.
            for (int i = 1; i <= VilleggioSetupV7.RIVER8_COUNT; i++)
            {
                GalleRex.Browsers.Devices.Device485Item dev = this.Devices485.GetDevice("RiverRF", (uint)i);
                if (dev == null)
                {
                    byte[] setup = Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverRF");
                    this.Devices485.Add(Device485.CreateDevice("RiverRF", (uint)i), setup);
                }
            }
            for (int i = 1; i <= VilleggioSetupV7.RIVER8_COUNT; i++)
            {
                GalleRex.Browsers.Devices.Device485Item dev = this.Devices485.GetDevice("RiverFastPlus", (uint)i);
                if (dev == null)
                {
                    byte[] setup = Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverFastPlus");
                    this.Devices485.Add(Device485.CreateDevice("RiverFastPlus", (uint)i), setup);
                }
            }
            for (int i = 1; i <= VilleggioSetupV7.RIVER4_COUNT; i++)
            {
                GalleRex.Browsers.Devices.Device485Item dev = this.Devices485.GetDevice("RiverMini4", (uint)i);
                if (dev == null)
                {
                    byte[] setup = Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverMini4");
                    this.Devices485.Add(Device485.CreateDevice("RiverMini4", (uint)i), setup);
                }
            }
            for (int i = 1; i <= VilleggioSetupV7.RIVER4_COUNT; i++)
            {
                GalleRex.Browsers.Devices.Device485Item dev = this.Devices485.GetDevice("RiverTH", (uint)i);
                if (dev == null)
                {
                    byte[] setup = Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverTH");
                    this.Devices485.Add(Device485.CreateDevice("RiverTH", (uint)i), setup);
                }
            }
            for (int i = 1; i <= VilleggioSetupV7.RIVER2_COUNT; i++)
            {
                GalleRex.Browsers.Devices.Device485Item dev = this.Devices485.GetDevice("RiverMini2", (uint)i);
                if (dev == null)
                {
                    byte[] setup = Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverMini2");
                    this.Devices485.Add(Device485.CreateDevice("RiverMini2", (uint)i), setup);
                }
            }

            for (int i = 1; i <= 64; i++)
            {
                GalleRex.Browsers.Devices.Device485Item dev = this.Devices485.GetDevice("Tres", (uint)i);
                if (dev == null)
                {
                    byte[] setup = Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("Tres");
                    this.Devices485.Add(Device485.CreateDevice("Tres", (uint)i), setup);
                }
            }

            for (int i = 1; i <= 254; i++)
            {
                GalleRex.Browsers.Devices.Device485Item dev = this.Devices485.GetDevice("Leda485", (uint)i);
                if (dev == null)
                {

                    byte[] setup = Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("Leda485");
                    this.Devices485.Add(Device485.CreateDevice("Leda485", (uint)i), setup);
                }
            }
        }

        #region overriden methods

        public new AdditionalInfoCollection AdditionalInfo
        {
            // Passes straight through to the base property.
            get { return base.AdditionalInfo; }
            set { base.AdditionalInfo = value; }
        }

        public new Devices485Collection Devices485
        {
            get { return base.Devices485; }
            set { base.Devices485 = value; }
        }
        #endregion


        /// <summary>
        /// prende in input l'indice di un sensore (INPUT 1, INPUT2, ..., RIVER8_6, RIVER8_7)  e restituisce l'indice del sensore da confrontare con il primo 
        /// 0-7  <->  8-15 (per gemellarli)  
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static int ComplementaryInputIndex(int index)
        {
            // Pairs index i with i + 8, so 3 gives 11 and 12 gives 4; an index of 16 or more
            // throws.
            if (index >= VilleggioSetupV7.RIVER8_COUNT * 2) throw new ArgumentOutOfRangeException();
            if (index < VilleggioSetupV7.RIVER8_COUNT)
                return (int)(index + VilleggioSetupV7.RIVER8_COUNT);
            return (int)(index - VilleggioSetupV7.RIVER8_COUNT);
        }

        public Device485Item GetRiver(string productName, uint riverAddress)
        {
            Device485Item river = this.Devices485.GetDevice(productName, riverAddress);
            // Never returns null: an unknown product and address pair throws
            // IndexOutOfRangeException with the localized RIVER_SETUP_ERROR text.
            if (river == null) throw new IndexOutOfRangeException(VilleggioLocalization.getInstance().StringManager.GetString("RIVER_SETUP_ERROR"));
            return river;
        }

        public static uint GetRiver8Address(uint zoneIndex)
        {
            // zoneIndex is 0-based and the result 1-based, so zones 0 to 7 map to address 1 and
            // zone 13 to address 2.
            return (zoneIndex / RIVER8_COUNT) + 1;
        }

        public Device485Item GetRiver8(uint riverAddress)
        {
            return this.GetRiver("RiverFastPlus", riverAddress);
        }

        public static uint GetRiver4Address(uint zoneIndex)
        {
            // Four zones per module, so zone 13 gives address 4.
            return (zoneIndex / 4) + 1;
        }

        public Device485Item GetRiver4(uint riverAddress)
        {
            return this.GetRiver("RiverMini4", riverAddress);
        }

        public Device485Item GetRiverTH(uint riverAddress)
        {
            return this.GetRiver("RiverTH", riverAddress);
        }

        public static uint GetRiver2Address(uint zoneIndex)
        {
            // Two zones per module, so zone 13 gives address 7.
            return (zoneIndex / 2) + 1;
        }

        public Device485Item GetRiver2(uint riverAddress)
        {
            return this.GetRiver("RiverMini2", riverAddress);
        }

        public bool ZoneOnRiverCable(Device485Item river, uint address, bool checkConnected)
        {
            // Returns false for a device that is not a River.
            if (!typeof(River).IsInstanceOfType(river.Device)) return false;
            int inputCount = 0;
            // Inputs per module come from the setup type: 2 for River2FastSetup, otherwise the
            // setup's InputCount. Any other setup leaves 0, so the loop is skipped and the result
            // is false.
            if (typeof(River2FastSetup).IsInstanceOfType(river.Setup))
            {
                inputCount = 2;
            }
            else if (typeof(RiverFastSetup).IsInstanceOfType(river.Setup))
            {
                inputCount = ((RiverFastSetup)river.Setup).InputCount;
            }
            else if (typeof(RiverTHSetup).IsInstanceOfType(river.Setup))
            {
                inputCount = ((RiverTHSetup)river.Setup).InputCount;
            }
            // The module at address a owns inputs (a - 1) × inputCount up to a × inputCount - 1,
            // so address 3 with 4 inputs checks inputs 8 to 11.
            uint firstIndex = (uint)(((address - 1) * inputCount));
            bool ret = false;

            for (uint j = firstIndex; j < firstIndex + inputCount; j++)
            {
                InputType inputType = (InputType)((VilleggioSetupDataV7)this.Setup).InputType[j];
                ret = false;
                // An input counts only if its InputType belongs to the device family. River8 types
                // match River8, River4 types match River4 or RiverTH, and River2 types match
                // River2.
                if (typeof(River8).IsInstanceOfType(river.Device))
                {
                    if (inputType == InputType.River8Bal || inputType == InputType.River8Na || inputType == InputType.River8Nc) ret = true;
                }
                else if (typeof(River4).IsInstanceOfType(river.Device) || typeof(RiverTH).IsInstanceOfType(river.Device))
                {
                    if (inputType == InputType.River4Bal || inputType == InputType.River4Na || inputType == InputType.River4Nc) ret = true;
                }
                else if (typeof(River2).IsInstanceOfType(river.Device))
                {
                    if (inputType == InputType.River2Bal || inputType == InputType.River2Na || inputType == InputType.River2Nc) ret = true;
                }
                if (ret)
                {
                    // The first matching input decides; with checkConnected it must also carry the
                    // Connected flag, or the scan goes on.
                    if (checkConnected)
                    {
                        if (((VilleggioSetupDataV7)this.Setup).InputFlag.GetFlag((int)j, InputFlag.Connected))
                            return true;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #region TransponderRadio
        /// <summary>
        /// Non vengono considerati gli IP river che devono comunque essere messi nei calcoli
        /// </summary>
        /// <param name="zoneIndex"></param>
        /// <returns></returns>
        public Device485Item GetRiverRfFromZoneIndex(uint zoneIndex)
        {
            // Uses the 8-zones-per-module mapping, so zone 13 resolves to RiverRF address 2.
            return this.GetRiverRf(VilleggioSetupV7.GetRiver8Address(zoneIndex));
        }
        /// <summary>
        /// Non vengono considerati gli IP river che devono comunque essere messi nei calcoli
        /// </summary>
        /// <param name="riverAddress"></param>
        /// <returns></returns>
        public Device485Item GetRiverRf(uint riverAddress)
        {
            return this.GetRiver("RiverRF", riverAddress);
        }

        public bool IsZoneRadio(uint index)
        {
            if (((VilleggioSetupDataV7)this.Setup).InputType[index] != (uint)InputType.TransponderRadio)
                return false;
            else
                return true;
        }

        public bool RadioZoneOnRiverRf(uint address, bool checkConnected, int excludedIndex)
        {
            // RiverRF address a covers inputs (a - 1) × 8 to (a - 1) × 8 + 7.
            uint firstIndex = ((address - 1) * 8);
            for (uint j = firstIndex; j < firstIndex + 8; j++)
            {
                // A negative excludedIndex skips nothing; otherwise that input is ignored. For
                // example, address 2 with excludedIndex 10 checks inputs 8, 9 and 11 to 15.
                if (excludedIndex < 0 || j != excludedIndex)
                {
                    if (checkConnected)
                    {
                        if (this.IsZoneRadio((uint)j) && ((VilleggioSetupDataV7)this.Setup).InputFlag.GetFlag((int)j, InputFlag.Connected))
                            return true;
                    }
                    else
                    {
                        if (this.IsZoneRadio((uint)j)) return true;
                    }
                }
            }
            return false;
        }

        public void SetNotUsedRiverRfToDefault()
        {
            //La RRF non piú in utilizzo riporto i default nel setup
            for (uint i = (uint)0; i < 8; i++)
            {
                // Module i + 1 owns inputs i × 8 to i × 8 + 7, and one TransponderRadio input
                // among them keeps the module as it is.
                bool found = false;
                for (int j = 0; j < 8; j++)
                {
                    InputType input = (InputType)((VilleggioSetupDataV7)this.Setup).InputType[((int)(i * 8) + j)];
                    if (input == InputType.TransponderRadio)
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    // With no radio input left, the module's setup returns to factory defaults.
                    // GetRiverRf throws if RiverRF address i + 1 is not in the list, which
                    // CheckDevices485 prevents for addresses 1 to 8.
                    Device485Item river = GetRiverRf(i + 1);
                    river.ResetSetupToFactoryDefault();
                }
            }

        }
        #endregion
    }
}
