/*
 * Holds a V8 Villeggio setup as typed byte data plus a collection of RS485 devices, and answers
 * which inputs belong to which River expansion. CreateSetup receives the raw bytes and stores the
 * typed VilleggioSetupDataV8 in _setup, which the zone queries read by input index.
 * CheckDevices485 adds an entry for each known product and address that lacks one, so GetRiver
 * lookups within those ranges find an item afterwards instead of throwing. The static address
 * helpers map a zero-based zone index to a one-based River address.
 */
using System;
using System.ComponentModel;

using GalleRex.Browsers.Config;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.Device485Setup;
using GalleRex.Browsers.Filesystem;

using GalleRex.Browsers.Villeggio.Supervisor;

namespace GalleRex.Browsers.Villeggio
{
	public class VilleggioSetupV8: DeviceSetup
	{
		/// <summary>
		/// Highest address checked for each River kind: 8 for RiverRF and RiverFastPlus, 16 for
		/// RiverMini4 and RiverTH, 32 for RiverMini2; with 8, 4 and 2 zones per unit, each kind
		/// covers 64 zones.
		/// </summary>
		public const uint RIVER8_COUNT=8;
		public const uint RIVER4_COUNT=16;
		public const uint RIVER2_COUNT=32;

		/// <summary>
		/// Typed view of the setup bytes; it is assigned only in CreateSetup and read by every zone
		/// query.
		/// </summary>
		private VilleggioSetupDataV8 _setup;
        private VilleggioVersion _villeggioVersion = VilleggioVersion.Domo;
        private byte _class;
        private Device _remoteDevice;


        public VilleggioSetupV8(DeviceSetup setup, VilleggioVersion villeggioVersion)
            : base(setup)
        {
            _villeggioVersion = villeggioVersion;

            // _setup is assigned only in CreateSetup, so this line relies on the base constructor
            // having built the setup data through that override.
            _setup.VilleggioVersion = villeggioVersion;

            CheckDevices485();
        }

		public VilleggioSetupV8(byte[] setup)
			: base(setup)
        {
        }

		/// <summary>
		/// Keeps the typed instance before returning it, so later queries read the same object the
		/// base class holds.
		/// </summary>
		protected override ByteArrayWithMagic CreateSetup(byte[] data)
		{
			_setup=new VilleggioSetupDataV8(data);
			return _setup;
		}

        #region Properties

        public byte Class
        {
            get
            {
                return _class;
            }

            set
            {
                _class = value;
            }
        }

        public Device RemoteDevice
        {
            get
            {
                return _remoteDevice;
            }

            set
            {
                _remoteDevice = value;
            }
        }

        public override string IniFileDefaultName
        {
            get
            {
                return "Villeggio_Setup.ini";
            }
        }

        #endregion

        /// <summary>
        /// Builds a supervisor from the setup data, updates it with this setup and the remote
        /// device's description (an empty string when no remote device is set), then returns its
        /// INI sections.
        /// </summary>
        public override FileIniSection[] GetIniSections()
        {
            VilleggioSupervisor supervisor = new VilleggioSupervisor(Setup);

            supervisor.UpdateSupervisorInformation(this, RemoteDevice != null ? RemoteDevice.Description : string.Empty);

            return supervisor.IniManager.GetIniSections();
        }

        /// <summary>
        /// For each product, every address from 1 to its limit is looked up, and a default item is
        /// added only when the lookup returns null, so existing entries and their settings stay as
        /// they are. Limits: 8 for RiverRF and RiverFastPlus, 16 for RiverMini4 and RiverTH, 32 for
        /// RiverMini2, 64 for Tres, 254 for Leda485 and PowerSupply485.
        /// </summary>
        public void CheckDevices485()
        {
            for (uint riverAddress = 1; riverAddress <= RIVER8_COUNT; riverAddress++)
            {
                Device485Item item = Devices485.GetDevice("RiverRF", riverAddress);
                if (item == null)
                {
                    Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("RiverRF", riverAddress), Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverRF"));
                }
            }

            for (uint riverAddress = 1; riverAddress <= RIVER8_COUNT; riverAddress++)
            {
                Device485Item item = Devices485.GetDevice("RiverFastPlus", riverAddress);
                if (item == null)
                {
                    Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("RiverFastPlus", riverAddress), Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverFastPlus"));
                }
            }

            for (uint riverAddress = 1; riverAddress <= RIVER4_COUNT; riverAddress++)
            {
                Device485Item item = Devices485.GetDevice("RiverMini4", riverAddress);
                if (item == null)
                {
                    Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("RiverMini4", riverAddress), Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverMini4"));
                }
            }

            for (uint riverAddress = 1; riverAddress <= RIVER4_COUNT; riverAddress++)
            {
                Device485Item item = Devices485.GetDevice("RiverTH", riverAddress);
                if (item == null)
                {
                    Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("RiverTH", riverAddress), Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverTH"));
                }
            }

            for (uint riverAddress = 1; riverAddress <= RIVER2_COUNT; riverAddress++)
            {
                Device485Item item = Devices485.GetDevice("RiverMini2", riverAddress);
                if (item == null)
                {
                    Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("RiverMini2", riverAddress), Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverMini2"));
                }
            }

            for (uint tresAddress = 1; tresAddress <= 64; tresAddress++)
            {
                Device485Item item = Devices485.GetDevice("Tres", tresAddress);
                if (item == null)
                {
                    Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("Tres", tresAddress), Settings.Default.Device485Setups.GetDefaultSetupByProductName("Tres"));
                }
            }

            // Leda485 and PowerSupply485 use the same address range, so one loop fills both.
            for (uint address = 1; address <= 254; address++)
            {
                Device485Item item = Devices485.GetDevice("Leda485", address);
                if (item == null)
                {
                    Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("Leda485", address), Settings.Default.Device485Setups.GetDefaultSetupByProductName("Leda485"));
                }

                item = Devices485.GetDevice("PowerSupply485", address);
                if (item == null)
                {
                    Devices485.Add(MultiDRX.Devices485.Device485.CreateDevice("PowerSupply485", address), Settings.Default.Device485Setups.GetDefaultSetupByProductName("PowerSupply485"));
                }
            }
        }

		/// <summary>
		/// Hides the base property with the same get and set behaviour, so converters can assign it
		/// through the V8 type.
		/// </summary>
		new public AdditionalInfoCollection AdditionalInfo
		{
			get
			{
				return base.AdditionalInfo;
			}

			set
			{
				base.AdditionalInfo=value;
			}
		}

		new public Devices485Collection Devices485
		{
			get
			{
				return base.Devices485;
			}

			set
			{
				base.Devices485=value;
			}
		}

		/// <summary>
		/// Pairs inputs 0 to 7 with 8 to 15: index 3 gives 11 and index 12 gives 3+1=4... index 12
		/// gives 4. Values of 16 or more throw, while a negative value is not rejected: -1 gives 7.
		/// </summary>
		static public int ComplementaryInputIndex(int index)
		{
			if(index>=16)
			{
				throw new ArgumentOutOfRangeException();
			}

			return (index<8?index+8:index-8);
		}

        /// <summary>
        /// Looks up by product name and address and throws IndexOutOfRangeException with a
        /// localized message when there is no entry, so callers never get null.
        /// </summary>
        public Device485Item GetRiver(string productName, uint riverAddress)
		{
            Device485Item device485Item = Devices485.GetDevice(productName, riverAddress);

			if(device485Item==null)
			{
                throw new IndexOutOfRangeException(VilleggioLocalization.getInstance().StringManager.GetString("RIVER_SETUP_ERROR"));
			}

            return device485Item;
		}

        /// <summary>
        /// Eight zones per unit: zones 0 to 7 go to address 1, and zone 13 gives 13/8+1 = 2.
        /// </summary>
        public static uint GetRiver8Address(uint zoneIndex)
        {
            return zoneIndex / 8 + 1;
        }

        public Device485Item GetRiver8(uint riverAddress)
		{
			return GetRiver("RiverFastPlus", riverAddress);
		}

		/// <summary>
		/// Four zones per unit: zone 13 gives 13/4+1 = 4.
		/// </summary>
		public static uint GetRiver4Address(uint zoneIndex)
		{
			return zoneIndex/4+1;
		}

        public Device485Item GetRiver4(uint riverAddress)
        {
            return GetRiver("RiverMini4", riverAddress);
        }

        public Device485Item GetRiverTH(uint riverAddress)
		{
			return GetRiver("RiverTH", riverAddress);
		}

        /// <summary>
        /// Two zones per unit: zone 13 gives 13/2+1 = 7.
        /// </summary>
        public static uint GetRiver2Address(uint zoneIndex)
		{
			return zoneIndex/2+1;
		}

        public Device485Item GetRiver2(uint riverAddress)
		{
			return GetRiver("RiverMini2", riverAddress);
		}

		/// <summary>
		/// Returns false straight away for a non-River device. The input count comes from the setup
		/// type: 2 for River2FastSetup, otherwise the InputCount of a RiverFastSetup or
		/// RiverTHSetup, and any other setup type leaves 0, so the loop is empty and the result is
		/// false.
		/// </summary>
		public bool ZoneOnRiverCable(Device485Item river, uint address, bool checkConnected)
		{
            if (!typeof(MultiDRX.Devices485.Devices.River).IsInstanceOfType(river.Device))
            {
                return false;
            }
			int inputCount = 0;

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
                inputCount = ((RiverTHSetupBase)((RiverTHSetup)river.Setup)).InputCount;
            }

			// Inputs lie in blocks of inputCount per address: address 3 with 4 inputs covers
			// indexes 8 to 11.
			uint startIndex=(address-1)*((uint)inputCount);
			bool correct;

			for(uint index=startIndex;index<startIndex+inputCount;++index)
			{
				InputType inputType=(InputType)_setup.InputType[index];

				correct=false;

                // An input counts only if its type family matches the device class; River4 and
                // RiverTH share the River4 input types.
                if (typeof(MultiDRX.Devices485.Devices.River8).IsInstanceOfType(river.Device))
				{
					if((inputType==InputType.River8Bal)||(inputType==InputType.River8Na)||(inputType==InputType.River8Nc))
					{
						correct=true;
					}
				}
                else if (typeof(MultiDRX.Devices485.Devices.River4).IsInstanceOfType(river.Device) || typeof(MultiDRX.Devices485.Devices.RiverTH).IsInstanceOfType(river.Device))
				{
					if((inputType==InputType.River4Bal)||(inputType==InputType.River4Na)||(inputType==InputType.River4Nc))
					{
						correct=true;
					}
				}
                else if (typeof(MultiDRX.Devices485.Devices.River2).IsInstanceOfType(river.Device))
				{
					if((inputType==InputType.River2Bal)||(inputType==InputType.River2Na)||(inputType==InputType.River2Nc))
					{
						correct=true;
					}
				}

				// The first matching input decides; with checkConnected it must also carry the
				// Connected flag, otherwise the loop goes on to the next input.
				if(correct)
				{
					if(checkConnected)
					{
						if(_setup.InputFlag.GetFlag((int)index,InputFlag.Connected))
						{
							return true;
						}
					}
					else
					{
						return true;
					}
				}
			}
			
			return false;
		}

        /// <summary>
        /// Maps the zone to a RiverRF address with the eight-zones-per-unit rule, then looks it up,
        /// which throws if the entry is missing.
        /// </summary>
        public Device485Item GetRiverRfFromZoneIndex(uint zoneIndex)
		{
			return GetRiverRf(GetRiver8Address(zoneIndex));
		}

        public Device485Item GetRiverRf(uint riverAddress)
		{
			return GetRiver("RiverRF", riverAddress);
		}

		/// <summary>
		/// True only when the input type equals TransponderRadio.
		/// </summary>
		public bool IsZoneRadio(uint index)
		{
			if(_setup.InputType[index]==(byte)InputType.TransponderRadio)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Each RiverRF covers 8 inputs, so address 2 checks indexes 8 to 15. A negative
		/// excludedIndex excludes nothing; otherwise that one index is skipped, and the first radio
		/// input found (if needed, with the Connected flag) returns true.
		/// </summary>
		public bool RadioZoneOnRiverRf(uint address, bool checkConnected, int excludedIndex)
		{
			uint startIndex=(address-1)*8;

			for(uint index=startIndex;index<startIndex+8;++index)
			{
				if((excludedIndex<0)||(((int)index)!=excludedIndex))
				{
					if(checkConnected)
					{
						if(IsZoneRadio(index)&&_setup.InputFlag.GetFlag((int)index,InputFlag.Connected))
						{
							return true;
						}
					}
					else if(IsZoneRadio(index))
					{
						return true;
					}
				}
			}
			
			return false;
		}

        /// <summary>
        /// Here riverAddress is zero-based and becomes one-based for the lookup. RIVER8_COUNT
        /// serves both as the unit count and as the inputs per unit: riverAddress 2 checks inputs
        /// 16 to 23 and, if none of them is TransponderRadio, resets RiverRF 3 to factory defaults.
        /// </summary>
        public void SetNotUsedRiverRfToDefault()
		{
            for (uint riverAddress = 0; riverAddress < RIVER8_COUNT; riverAddress++)
			{
				bool contains=false;

                for (uint i = 0; i < RIVER8_COUNT; i++)
                {
                    if (_setup.InputType[riverAddress * RIVER8_COUNT + i] == (byte)InputType.TransponderRadio)
                    {
                        contains = true;
                        break;
                    }
                }

				if(!contains)
				{
					GetRiverRf(riverAddress+1).ResetSetupToFactoryDefault();
				}
			}
		}
    }
}
