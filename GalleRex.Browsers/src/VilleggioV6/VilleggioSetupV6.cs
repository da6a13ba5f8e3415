/*
 * Gives typed views over a panel's configuration bytes and the RS-485 devices attached to it.
 * Section classes are built on a container with a byte length and read or write fields inside it:
 * network settings, dotted IP addresses, 5-byte RF code entries, and flag bitmaps for IP
 * connections, control devices and scenarios. VilleggioSetupV6 wraps VilleggioSetupDataV6. When it
 * is built from another setup, it fills the device list with default River and Tres units. Its
 * River helpers map 0-based zone indexes to 1-based device addresses and check zone input types
 * against the kind of device.
 */
using System;
using System.Text;

using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;
using Device485Setup = GalleRex.Browsers.Devices.Device485Setup;
using ByteArraySections = GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.VilleggioV6
{
    public class EthernetSection: ByteArraySection
    {
        /// <summary>
        /// The 12 bytes are the sum of the four children created in the constructor: two
        /// IpAddressSection blocks of NETWORK_ADDRESS_SIZE (4) bytes each, plus two 16-bit port
        /// elements.
        /// </summary>
        public const uint CLASS_SIZE = 12;

        private IpAddressSection _ipAddress;
        private IpAddressSection _netMask;
        private ByteArraySections.UInt16Element _port1;
        private ByteArraySections.UInt16Element _port2;

        public EthernetSection(ISectionContainer array, string name)
            :base(array, CLASS_SIZE, name)
        {
            // Each child takes this section as its container, and its name is prefixed with this
            // section's name so sibling instances stay distinguishable.
            _ipAddress = new IpAddressSection(this, name + "_ipAddress");
            _netMask = new IpAddressSection(this, name + "_netMask");
            _port1 = new ByteArraySections.UInt16Element(this, name + "_port1");
            _port2 = new ByteArraySections.UInt16Element(this, name + "_port2");
        }

        public IpAddressSection IpAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }

        public IpAddressSection NetMask
        {
            get { return _netMask; }
            set { _netMask = value; }
        }

        public ByteArraySections.UInt16Element Port1
        {
            get { return _port1; }
            set { _port1 = value; }
        }

        public ByteArraySections.UInt16Element Port2
        {
            get { return _port2; }
            set { _port2 = value; }
        }
    }

    public class IpAddressSection : ByteIndexedSection
    {
        public const uint NETWORK_ADDRESS_SIZE = 4;
        public IpAddressSection(ISectionContainer array, string name)
            : base(array, NETWORK_ADDRESS_SIZE, name)
        { 
        }

        public string AsString() 
        {
            return this[0] + "." + this[1] + "." + this[2] + "." + this[3];
        }

    }

    public class TempSensorRfCodeWrapper : ByteArraySections.ArrayIndexedSection
    {

        /// <summary>
        /// Each of the count entries is 5 bytes: byte 0 is the personalization byte and bytes 1 to
        /// 4 are the RF code.
        /// </summary>
        public TempSensorRfCodeWrapper(ISectionContainer array, uint count, string name)
            : base(array, 5, count, name)
        { 
        }

        public byte[] GetRfCode(int index)
        {
            // Bytes 1 to 4 of the entry are copied into a new 4-byte array, so byte 0 is excluded
            // and the caller gets its own array.
            System.Byte[] retVal = new System.Byte[4];
            retVal[0] = this[index][1];
            retVal[1] = this[index][2];
            retVal[2] = this[index][3];
            retVal[3] = this[index][4];
            return retVal;
        }

        public byte GetPersonalizationByte(int index)
        {
            return this[index][0];
        }

        /// <summary>
        /// This is an overload taking an index, separate from object.GetType(). It casts the
        /// personalization byte straight to TempRfCodeTypes without checking the range.
        /// </summary>
        public TempRfCodeTypes GetType(int index)
        {
            return (TempRfCodeTypes)GetPersonalizationByte(index);
        }


        public void DeleteCode(int index)
        {
            // Builds a zero-filled buffer of this.Length bytes and writes it into entry index
            // through SetElement.
            byte[] empty = new byte[this.Length];

            for (int i = 0; i < this.Length; i++)
            {
                empty[i] = 0x00;
            }

            this.SetElement(index, empty);
        }


    }

    public class IpConnectionFlagWrapper : ByteArraySections.BitmapSection
    {
        public IpConnectionFlagWrapper(ISectionContainer array, uint length, string name)
            : base(array, length, name)
        {
        
        }


        /// <summary>
        /// Mask 0xF6 (11110110) clears bits 0 and 3 of byte 0 and keeps the rest. Both bits clear
        /// selects the default server.
        /// </summary>
        public void SetDefaultServer()
        {
            byte ipConnFlags = GetByte(0);
            ipConnFlags &= 0xF6;
            SetByte(0, ipConnFlags);

        }

        /// <summary>
        /// Clears bits 0 and 3, then sets bit 0. Byte 0x0F becomes 0x07 | 0x01 = 0x07.
        /// </summary>
        public void SetCustomUrl()
        {
            byte ipConnFlags = GetByte(0);
            ipConnFlags &= 0xF6;
            SetByte(0, (byte)(ipConnFlags | (byte)0x01));
        }

        /// <summary>
        /// Clears bits 0 and 3, then sets bit 3 (0x08). Each of the three methods leaves at most
        /// one of the two bits set.
        /// </summary>
        public void ServerStaticIP()
        {
            byte ipConnFlags = GetByte(0);
	        ipConnFlags &= 0xF6;
	        SetByte(0, (byte)(ipConnFlags | (byte)0x08));
        }

        public bool this[IpConnectionFlag flag]
        {
            // The enum value is used directly as the bit index in the underlying bitmap.
            get { return base[(int)flag]; }
            set { base[(int)flag] = value; }
        }

    }

    public class ControlDeviceFlagWrapper : ByteArraySections.BitmapSectionCollection
    {
        private int _count;

        public ControlDeviceFlagWrapper(ISectionContainer array, uint bitmapSize, uint count, string name)
            :base(array, bitmapSize, count, name)
        {
            _count = (int)count;
        }

        public bool GetFlag(int index, ControlDeviceFlag flag)
        {
            // this[index] selects one bitmap of bitmapSize bytes, and the flag enum value selects
            // the bit inside it.
            return this[index][(int)flag];
        }

        public void SetFlag(int index, ControlDeviceFlag flag, bool value)
        {
            this[index][(int)flag] = value;
        }

        public ScenarioEnum GetPredefScenario(int index)
        {
            // The predefined scenario is stored in the low two bits of the entry's first byte, so
            // only values 0 to 3 can be read back.
            byte[] temp = this[index].GetBytes(0, 1);
            return (ScenarioEnum)(temp[0] & 0x03);
        }

        public void SetPredefScenario(int index, ScenarioEnum scenario)
        {
            int iScen = (int)scenario;
            // Values outside 0 to 3 are ignored without error, because they would not fit in the
            // two-bit field.
            if (iScen < 0 || iScen > 3) return;

            byte [] temp = new byte[1];

            byte[] bSusc = this[index].GetBytes(0, 1);

            // This read-modify-write keeps the upper six bits. For byte 0xA5 and scenario 2: (0xA5
            // & 0xFC) = 0xA4, then | 2 = 0xA6.
            temp[0] = (byte)((bSusc[0] & 0xfc) | iScen);
            this[index].SetBytes(0, temp);  

        }
    }

    public class ScenarioFlagWrapper : ByteArraySections.BitmapSectionCollection
    {
        public ScenarioFlagWrapper(ISectionContainer array, uint bitmapSize, uint count, string name)
            :base(array, bitmapSize, count, name)
        { 
        }

        public bool GetFlag(int index, ScenarioFlag flag)
        {
            return this[index][(int)flag];
        }

        public void SetFlag(int index, ScenarioFlag flag, bool value)
        {
            this[index][(int)flag] = value;
        }
    }

    public class VilleggioSetupV6 : DeviceSetup
    {
        /// <summary>
        /// Each count times the product's inputs gives 64 zones: 8 × 8, 16 × 4 and 32 × 2. RiverRF
        /// reuses RIVER8_COUNT and RiverTH reuses RIVER4_COUNT.
        /// </summary>
        public const uint RIVER8_COUNT = 8;
        public const uint RIVER4_COUNT = 16;
        public const uint RIVER2_COUNT = 32;

        public VilleggioSetupV6(DeviceSetup setup)
            : base(setup)
        {
            // Only this constructor completes the RS-485 device list. A setup built from raw bytes
            // keeps whatever devices it already has.
            CheckDevices485();
        }

        public VilleggioSetupV6(byte[] setup)
            : base(setup)
        {
        }

        protected override ByteArrayWithMagic CreateSetup(byte[] data)
        {
            // The casts of Setup to VilleggioSetupDataV6 further down expect the setup data to be
            // of this type.
            return new VilleggioSetupDataV6(data);
        }


        /// <summary>
        /// For every product and every address from 1 up to its count, a device is added with the
        /// product's default setup only when GetDevice finds none. Existing devices keep their
        /// setup, and a second call adds nothing.
        /// </summary>
        public void CheckDevices485()
        {
            // River RF
            for (int i = 1; i <= RIVER8_COUNT; i++)
            {
                Device485Item device = Devices485.GetDevice("RiverRF", (uint)i);
                if (device == null)
                {
                    System.Byte[] defSetup = Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverRF");
                    Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("RiverRF", (uint)i), defSetup);
                }
            }

            // River8
            for (int i = 1; i <= RIVER8_COUNT; i++)
            {
                Device485Item device = Devices485.GetDevice("RiverFastPlus", (uint)i);
                if (device == null)
                {
                    System.Byte[] defSetup = Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverFastPlus");
                    
                    Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("RiverFastPlus", (uint)i), defSetup);
                }
            }

            // River4
            for (int i = 1; i <= RIVER4_COUNT; i++)
            {
                Device485Item device = Devices485.GetDevice("RiverMini4", (uint)i);
                if (device == null)
                {
                    System.Byte[] defSetup = Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverMini4");

                    Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("RiverMini4", (uint)i), defSetup);
                }
            }

            // River TH
            for (int i = 1; i <= RIVER4_COUNT; i++)
            {
                Device485Item device = Devices485.GetDevice("RiverTH", (uint)i);
                if (device == null)
                {
                    System.Byte[] defSetup = Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverTH");

                    Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("RiverTH", (uint)i), defSetup);
                }
            }

            // River2
            for (int i = 1; i <= RIVER2_COUNT; i++)
            {
                Device485Item device = Devices485.GetDevice("RiverMini2", (uint)i);
                if (device == null)
                {
                    System.Byte[] defSetup = Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverMini2");

                    Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("RiverMini2", (uint)i), defSetup);
                }
            }

            //Tres
            for (int i = 1; i <= 64; i++)
            {
                Device485Item device = Devices485.GetDevice("Tres", (uint)i);
                if (device == null)
                {
                    System.Byte[] defSetup = Config.Settings.Default.Device485Setups.GetDefaultSetupByProductName("Tres");

                    Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("Tres", (uint)i), defSetup);
                }
            }
        }

        public static int ComplementaryInputIndex(int index)
        {
            // Pairs inputs 0–7 with 8–15: 3 gives 11 and 12 gives 4. Only indexes of 16 or more
            // throw.
            if (index >= 16)
            {
                throw new ArgumentOutOfRangeException();
            }
            
            if (index < 8)
                return index + 8;
            else
                return index - 8;
        }


        public new AdditionalInfoCollection AdditionalInfo
        {
            // The `new` keyword re-exposes the base property under the same behaviour, with no
            // added logic.
            get { return base.AdditionalInfo; }
            set { base.AdditionalInfo = value; }
        }

        public new Devices485Collection Devices485
        {
            get { return base.Devices485; }
            set { base.Devices485 = value; }
        }

        #region River
        public Device485Item GetRiver(string productName, uint riverAddress)
        {
            // Callers get an exception with a localized message instead of null when the device is
            // missing.
            Device485Item device = Devices485.GetDevice(productName, riverAddress);

            if (device == null)
                throw new IndexOutOfRangeException(Villeggio.VilleggioLocalization.getInstance().StringManager.GetString("RIVER_SETUP_ERROR"));

            return device;
        }

        // river8

        public static uint GetRiver8Address(uint zoneIndex)
        {
            // Converts a 0-based zone index to a 1-based address with 8 zones per device. Zone 13
            // gives 13/8 + 1 = 2.
            return (zoneIndex / 8) + 1;
        }

        public Device485Item GetRiver8(uint riverAddress) 
        {
            return GetRiver("RiverFastPlus", riverAddress);
        }

        // river4

        public static uint GetRiver4Address(uint zoneIndex)
        {
            // Uses 4 zones per device. Zone 13 gives 13/4 + 1 = 4.
            return (zoneIndex / 4) + 1;
        }

        public Device485Item GetRiver4(uint riverAddress)
        {
            return GetRiver("RiverMini4", riverAddress);
        }

        public Device485Item GetRiverTH(uint riverAddress)
        {
            return GetRiver("RiverTH", riverAddress);
        }
        
        // river2

        public static uint GetRiver2Address(uint zoneIndex)
        {
            // Uses 2 zones per device. Zone 13 gives 13/2 + 1 = 7.
            return (zoneIndex / 2) + 1;
        }

        public Device485Item GetRiver2(uint riverAddress)
        {
            return GetRiver("RiverMini2", riverAddress);
        }

        public bool ZoneOnRiverCable(Device485Item river, uint address, bool checkConnected)
        {
            // Devices that are not a River kind never have River zones.
            if (!typeof(MultiDRX.Devices485.Devices.River).IsInstanceOfType(river.Device))
                return false;

            int inputCount = 0;
            // The input count comes from the setup type. River2FastSetup is tested first and fixes
            // the count at 2. An unrecognized setup leaves the count at 0, so the loop runs no
            // times and the method returns false.
            if (typeof(Device485Setup.River2FastSetup).IsInstanceOfType(river.Setup))
                inputCount = 2;
            else if (typeof(Device485Setup.RiverFastSetup).IsInstanceOfType(river.Setup))
                inputCount = ((Device485Setup.RiverFastSetup)river.Setup).InputCount;
            else if (typeof(Device485Setup.RiverTHSetup).IsInstanceOfType(river.Setup))
                inputCount = ((Device485Setup.RiverTHSetup)river.Setup).InputCount;

            // The zones of a device are contiguous. Address 3 with 8 inputs covers zone indexes 16
            // to 23.
            uint startIndex = (address - 1) * (uint)inputCount;
            bool riverZone = false;
            
            for (uint i = startIndex; i < startIndex + inputCount; i++)
            {
                // A zone counts only when its input type belongs to the same River family as the
                // device. RiverTH is treated like River4.
                InputType input = (InputType)((VilleggioSetupDataV6)Setup).InputType[i];
                riverZone = false;
                if (typeof(MultiDRX.Devices485.Devices.River8).IsInstanceOfType(river.Device))
                {
                    if (input == InputType.River8Bal || input == InputType.River8Na || input == InputType.River8Nc)
                        riverZone = true;
                }
                else if (typeof(MultiDRX.Devices485.Devices.River4).IsInstanceOfType(river.Device) 
                    || typeof(MultiDRX.Devices485.Devices.RiverTH).IsInstanceOfType(river.Device))
                {
                    if (input == InputType.River4Bal || input == InputType.River4Na || input == InputType.River4Nc)
                        riverZone = true;
                }
                else if (typeof(MultiDRX.Devices485.Devices.River2).IsInstanceOfType(river.Device))
                {
                    if (input == InputType.River2Bal || input == InputType.River2Na || input == InputType.River2Nc)
                        riverZone = true;
                }

                if (riverZone)
                {
                    // With checkConnected, a matching zone counts only if its Connected flag is
                    // set. The search stops at the first zone that qualifies.
                    if (checkConnected)
                    {
                        if (((VilleggioSetupDataV6)Setup).InputFlag.GetFlag((int)i, InputFlag.Connected))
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

        // river rf

        public new Device485Item GetRiverRfFromZoneIndex(uint zoneIndex)
        {
            // RF units are addressed like River8 units, with 8 zones each, so zone 20 maps to RF
            // unit 3.
            return GetRiverRf(GetRiver8Address(zoneIndex));
        }

        public Device485Item GetRiverRf(uint riverAddress)
        {
            return GetRiver("RiverRF", riverAddress);
        }

        public bool IsZoneRadio(uint index)
        {
            // A zone is radio only when its input type byte equals TransponderRadio.
            if (((VilleggioSetupDataV6)Setup).InputType[index] == (byte)InputType.TransponderRadio)
                return true;
            return false;
        }

        public bool RadioZoneOnRiverRf(uint address, bool checkConnected, int excludedIndex)
        {
            // Covers zones (address − 1) × 8 to (address − 1) × 8 + 7. Address 2 gives zones 8 to
            // 15.
            uint startIndex = (address - 1) * 8;

            // -- find if any zone of the river rf is connected
            for (uint i = startIndex; i < (startIndex + 8); i++)
            {
                // A negative excludedIndex excludes no zone. Otherwise that one zone is skipped,
                // so callers can ask whether any other zone still uses the unit.
                if (excludedIndex < 0 || i != excludedIndex)
                {
                    if (checkConnected)
                    {
                        if (IsZoneRadio(i) && ((VilleggioSetupDataV6)Setup).InputFlag.GetFlag((int)i, InputFlag.Connected))
                            return true;
                    }
                    else
                    {
                        if (IsZoneRadio(i))
                            return true;
                    }
                }
            }

            return false;
        }

        public void SetNotUsedRiverRfToDefault()
        {
            // Checks 8 RF units of 8 zones each, which together cover zones 0 to 63.
            for (uint i = 0; i < 8; i++)
            {
                bool used = false;
                for (int j = 0; j < 8; j++)
                {
                    // Unit i owns zones i × 8 to i × 8 + 7. The scan stops at the first
                    // TransponderRadio zone found.
                    InputType input = (InputType)((VilleggioSetupDataV6)Setup).InputType[(int)(i * 8) + j];
                    if (input == InputType.TransponderRadio)
                    {
                        used = true;
                        break;
                    }
                }

                // Any unit with no radio zone is reset to factory defaults. GetRiverRf throws if
                // unit i + 1 is missing from Devices485.
                if (!used)
                    GetRiverRf(i + 1).ResetSetupToFactoryDefault();
            }
        }

        #endregion
    }
}
