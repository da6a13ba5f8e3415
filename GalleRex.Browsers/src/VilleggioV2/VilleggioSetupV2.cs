/*
 * Exposes a device setup image as typed properties: wrapper classes map fields onto fixed byte
 * offsets of an ArrayElement or section, packing values into nibbles, bit masks, BCD digits or
 * big-endian bytes on every get and set. Section wrappers build one element wrapper per slot at
 * construction, so each indexer returns the same object for a slot every time. VilleggioSetupV2
 * ties the byte image to the bus devices: the constructor that takes a DeviceSetup adds any
 * missing expansion boards with factory defaults. Its zone helpers then turn 0-based zone indexes
 * into board addresses and inspect the per-zone input types to decide whether a board is in use.
 */
using System;
using System.Collections.Generic;
using System.Text;

using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;
using Device485Setup = GalleRex.Browsers.Devices.Device485Setup;
using MultiDRX.Devices485;

using GalleRex.Browsers.Config;
using GalleRex.Browsers.Villeggio;



namespace GalleRex.Browsers.VilleggioV2
{
	public class SimBalanceCheckWrapper : ArrayElement
	{
		/// <summary>
		/// CLASS_SIZE adds up the sizes of the elements the constructor creates, in the same order:
		/// 1 + 10 + 20 + 20 + 20 + 1 + 1 + 3 = 76 bytes.
		/// </summary>
		private const uint CLASS_SIZE = (1
			+ SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE
			+ SIMBALANCECHECKINNUMBER_ELEMENT_SIZE
			+ SIMBALANCECHECKSTRINGTOSEND_ELEMENT_SIZE
			+ SIMBALANCECHECKSTRINGTOSEARCH_ELEMENT_SIZE
			+ 1 + 1
			+ SIMBALANCELOWCREDIT_ELEMENT_SIZE);

		public const uint SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE = 10;
		public const uint SIMBALANCECHECKINNUMBER_ELEMENT_SIZE = 20;
		public const uint SIMBALANCECHECKSTRINGTOSEND_ELEMENT_SIZE = 20;
		public const uint SIMBALANCECHECKSTRINGTOSEARCH_ELEMENT_SIZE = 20;
		public const uint SIMBALANCELOWCREDIT_ELEMENT_SIZE = 3;

		private ByteElement _simBalanceCheckIndex;
		private ArrayElement _simBalanceCheckOutNumber;
		private StringElement _simBalanceCheckInNumber;
		private StringElement _simBalanceCheckStringToSend;
		private StringElement _simBalanceCheckStringToSearch;
		private ByteElement _simBalanceCheckDtmfDelay;
		private ByteElement _simBalanceCheckDtmfValueToSend;
		private ArrayElement _simBalanceLowCredit;

		public SimBalanceCheckWrapper(ISectionContainer array, string name)
			: base(array, CLASS_SIZE, name)
		{
			_simBalanceCheckIndex = new ByteElement(this, name + "_simBalanceCheckIndex");
			_simBalanceCheckOutNumber = new ArrayElement(this, SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE, name + "_simBalanceCheckOutNumber");
			_simBalanceCheckInNumber = new StringElement(this, SIMBALANCECHECKINNUMBER_ELEMENT_SIZE, name + "_simBalanceCheckOutNumber");
			_simBalanceCheckStringToSend = new StringElement(this, SIMBALANCECHECKSTRINGTOSEND_ELEMENT_SIZE, name + "_simBalanceCheckStringToSend");
			_simBalanceCheckStringToSearch = new StringElement(this, SIMBALANCECHECKSTRINGTOSEARCH_ELEMENT_SIZE, name + "_simBalanceCheckStringToSearch");
			_simBalanceCheckDtmfDelay = new ByteElement(this, name + "_simBalanceCheckDtmfDelay");
			_simBalanceCheckDtmfValueToSend = new ByteElement(this, name + "_simBalanceCheckDtmfValueToSend");
			_simBalanceLowCredit = new ArrayElement(this, SIMBALANCELOWCREDIT_ELEMENT_SIZE, name + "_simBalanceLowCredit");
		}

		public ByteElement SimBalanceCheckIndex
		{
			get
			{
				return _simBalanceCheckIndex;
			}
		}

		public string SimBalanceCheckOutNumber
		{
			get
			{
				// Ten bytes hold twenty BCD digits, one per nibble, which is why the digit count
				// passed here is the element size times two.
				return GalleRex.Utilities.BcdUtilities.BcdToString( _simBalanceCheckOutNumber.Value, (int)SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE * 2, GalleRex.Utilities.BCDTextBoxMode.PhoneNumber);
			}
			set
			{
				_simBalanceCheckOutNumber.Value = GalleRex.Utilities.BcdUtilities.StringToBcd(value, (int)SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE * 2, GalleRex.Utilities.BCDTextBoxMode.PhoneNumber); // SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE * 2 --> because BCD, char is a nibble
			}
		}

		public StringElement SimBalanceCheckInNumber
		{
			get
			{
				return _simBalanceCheckInNumber;
			}
		}

		public StringElement SimBalanceCheckStringToSend
		{
			get
			{
				return _simBalanceCheckStringToSend;
			}
		}

		public StringElement SimBalanceCheckStringToSearch
		{
			get
			{
				return _simBalanceCheckStringToSearch;
			}
		}

		public ByteElement SimBalanceCheckDtmfDelay
		{
			get
			{
				return _simBalanceCheckDtmfDelay;
			}
		}

		public ByteElement SimBalanceCheckDtmfValueToSend
		{
			get
			{
				return _simBalanceCheckDtmfValueToSend;
			}
		}

		public uint SimBalanceLowCredit
		{
			get
			{
				// The three bytes form a big-endian 24-bit number, e.g. bytes 0x01, 0x11, 0x70
				// give 0x011170 = 70000.
				return (uint)(_simBalanceLowCredit[0] << 16) + (uint)(_simBalanceLowCredit[1] << 8) + (uint)_simBalanceLowCredit[2];
			}
			set
			{
				// Splits the value into three big-endian bytes; the masks drop anything above
				// 0xFFFFFF, so only 0 to 16777215 round-trips.
				byte[] values = new byte[3];
				values[0] = (byte)((value & 0xFF0000) >> 16);
				values[1] = (byte)((value & 0xFF00) >> 8);
				values[2] = (byte)(value & 0xFF);
				_simBalanceLowCredit.Value  = values;
			}
		}
	}

	public class OutputFunctionSectionWrapper : ArrayIndexedSection
	{
		private OutputFunctionWrapper[] _functions;

		/// <summary>
		/// Creates count element wrappers, each elementSize bytes, named with the slot number so
		/// every element gets a distinct name.
		/// </summary>
		public OutputFunctionSectionWrapper(ISectionContainer array, uint elementSize, uint count, string name)
			: base(array, elementSize, count, name)
		{
			_functions = new OutputFunctionWrapper[count];
			for (int i = 0; i < count; ++i)
			{
				_functions[i] = new OutputFunctionWrapper(this, elementSize, name + "_functions" + i.ToString());
			}
		}

		public OutputFunctionWrapper this[int index]
		{
			get
			{
				return _functions[index];
			}
		}
	}

	public class OutputFunctionWrapper : ArrayElement
	{
		public OutputFunctionWrapper(ISectionContainer array, uint elementSize, string name)
			: base(array, elementSize, name)
		{
		}

		public byte FunctionId
		{
			get
			{
				return GetByte(0);
			}
			set
			{
				SetByte(0, value);
			}
		}

		public byte Mode
		{
			get
			{
				// Mode lives in the upper nibble of byte 1 and shares that byte with the top four
				// bits of Timer, so only values 0 to 15 fit.
				return (byte)((GetByte(1) & 0xF0) >> 4);
			}
			set
			{
				// Keeps the lower nibble (Timer's high bits) and replaces only the upper nibble.
				SetByte(1, (byte)((GetByte(1) & 0x0F) + ((value & 0x0F) << 4)));
			}
		}

		public ushort Timer
		{
			get
			{
				// Timer is 12 bits: the lower nibble of byte 1 gives the high four bits and byte 2
				// the low eight, e.g. 0xABC is stored as 0x_A and 0xBC.
				return (ushort)(((GetByte(1) & 0x0F) << 8) + GetByte(2));
			}
			set
			{
				// Writes byte 1 first while keeping Mode's upper nibble; bits above 0xFFF are
				// dropped.
				SetByte(1, (byte)((GetByte(1) & 0xF0) + ((value & 0x0F00) >> 8)));
				SetByte(2, (byte)(value & 0xFF));
			}
		}

		public byte Element
		{
			get
			{
				return GetByte(4);
			}
			set
			{
				SetByte(4, value);
			}
		}

		// Flags ON/OFF dei display da 4 led, impostate dall'utente
		// es: {0, 0, 1, 1} Display leGgeesi: .. oo
		public bool[] GetAreaAsBool(int index)
		{
			// Each area owns four consecutive bits of a two-byte mask, most significant bit first,
			// so index 0 to 3 covers bits 0 to 15. For index 2, i 1 the bit number is 9, read from
			// items[1] with mask 128 >> 1 = 64.
			const uint AREA_SIZE = 4;

			bool[] boolItem = new bool[AREA_SIZE];
			byte[] items = GetBytes(3, 2);
			for (int i = 0; i < AREA_SIZE; ++i)
			{
				byte index2 = (byte)(index * AREA_SIZE);
				boolItem[i] = ((items[(i + index2) / 8] << (i + index2) % 8) & 128) == 128;
			}
			return boolItem;
		}

		public void SetAreaFromBool(int index, bool[] values)
		{
			const uint AREA_SIZE = 4;

			// Reads the current two bytes first so the bits of the other areas are kept when the
			// block is written back.
			byte[] items = GetBytes(3, 2);
			for (int i = 0; i < AREA_SIZE; ++i)
			{
				byte index2 = (byte)(index * AREA_SIZE);
				if (values[i])
				{
					items[(i + index2) / 8] |= (byte)(128 >> (i + index2) % 8);
				}
				else
				{
					items[(i + index2) / 8] &= (byte)~(128 >> (i + index2) % 8);
				}
			}
			SetBytes(3, items);
		}
	}

	public class KeypadSectionWrapper : ArrayIndexedSection
	{
		private KeypadWrapper[] _keypads;

		/// <summary>
		/// Same slot layout as the output section: one KeypadWrapper per slot, each elementSize
		/// bytes.
		/// </summary>
		public KeypadSectionWrapper(ISectionContainer array, uint elementSize, uint count, string name)
			: base(array, elementSize, count, name)
		{
			_keypads = new KeypadWrapper[count];
			for (int i = 0; i < count; ++i)
			{
				_keypads[i] = new KeypadWrapper(this, elementSize, name + "_keypads" + i.ToString());
			}
		}

		public KeypadWrapper this[int index]
		{
			get
			{
				return _keypads[index];
			}
		}
	}

	public class KeypadWrapper : ArrayElement
	{
		public const uint SYSTEM_KEYPAD_CODE = 4;
		public KeypadWrapper(ISectionContainer array, uint elementSize, string name)
			: base(array, elementSize, name)
		{
		}

		public byte Type
		{
			get
			{
				return GetByte(0);
			}
			set
			{
				SetByte(0, value);
			}
		}

		public byte Address
		{
			get
			{
				return GetByte(1);
			}
			set
			{
				SetByte(1, value);
			}
		}

		public byte Area
		{
			get
			{
				// Area uses the upper nibble of byte 2, and Map uses its lower nibble.
				return (byte)((GetByte(2) & 0xF0) >> 4);
			}
			set
			{
				SetByte(2, (byte)((GetByte(2) & 0x0F) + ((value & 0x0F) << 4)));
			}
		}

		public bool[] Map
		{
			get
			{
				// map[i] reads bit 3 - i of byte 2: shifting left by i and masking with 8 picks
				// bit 3 for i 0, bit 2 for i 1, and so on down to bit 0.
				bool[] map = new bool[4];
				byte mapByte = GetByte(2);
				for (int i = 0; i < 4; ++i)
				{
					map[i] = ((mapByte << i % 8) & 8) == 8;
				}
				return map;
			}
			set
			{
				// Starts from the stored byte so the upper nibble (Area) survives; 8 >> i
				// addresses the same bit the getter reads.
				byte mapByte = GetByte(2);
				for (int i = 0; i < 4; ++i)
				{
					if (value[i])
					{
						mapByte |= (byte)(8 >> i);
					}
					else
					{
						mapByte &= (byte)~(8 >> i);
					}
				}
				SetByte(2, mapByte);
			}
		}
	}

	public class CalendarSectionWrapper : ArrayIndexedSection
	{
		private CalendarWrapper[] _programs;

		public CalendarSectionWrapper(ISectionContainer array, uint elementSize, uint count, string name)
			: base(array, elementSize, count, name)
		{
			_programs = new CalendarWrapper[count];
			for (int i = 0; i < count; ++i)
			{
				_programs[i] = new CalendarWrapper(this, elementSize, name + "_programs" + i.ToString());
			}
		}

		public CalendarWrapper this[int index]
		{
			get
			{
				return _programs[index];
			}
		}
	}

	public class CalendarWrapper : ArrayElement
	{
		/// <summary>
		/// Static, so one table is shared by every CalendarWrapper instance.
		/// </summary>
		public static Dictionary<CalendarFunction, byte> FunctionParameter = new Dictionary<CalendarFunction, byte>();

		private BitmapSection _flags;
		private BitmapSection _days;

		public CalendarWrapper(ISectionContainer array, uint elementSize, string name)
			: base(array, elementSize, name)
		{
			// Both bitmaps are one byte long.
			_flags = new BitmapSection(this, 1, name + "_flags");
			_days = new BitmapSection(this, 1, name + "_days");
		}

		public bool GetFlag(CalendarFlag flag)
		{
			return _flags.GetFlag((int)flag);
		}

		public void SetFlag(CalendarFlag flag, bool value)
		{
			_flags.SetFlag((int)flag, value);
		}

		public bool[] Days
		{
			get
			{
				// Seven days are read from byte 1 starting at the most significant bit, so day 0
				// is bit 7 and bit 0 is never read.
				bool[] map = new bool[7];
				byte mapByte = GetByte(1);
				for (int i = 0; i < map.Length; ++i)
				{
					map[i] = ((mapByte << i) & 128) == 128;
				}
				return map;
			}
			set
			{
				// Builds the byte from zero, so days missing from value end up cleared rather than
				// kept.
				byte mapByte = 0;
				for (int i = 0; i < value.Length; ++i)
				{
					if (value[i])
					{
						mapByte |= (byte)(128 >> i);
					}
					else
					{
						mapByte &= (byte)~(128 >> i);
					}
				}
				SetByte(1, mapByte);
			}
		}

		public CalendarFunction Function
		{
			get
			{
				// The function code is the upper nibble of byte 2; the lower nibble and byte 3
				// hold the 12-bit Timer, packed as in OutputFunctionWrapper.
				return (CalendarFunction)((GetByte(2) & 0xF0) >> 4);
			}
			set
			{
				// Shifting the code by four and casting to byte keeps only codes 0 to 15; the
				// lower nibble is preserved.
				SetByte(2, (byte)(((byte)value << 4) + (GetByte(2) & 0x0F)));
			}
		}

		public ushort Timer
		{
			get
			{
				return (ushort)(((GetByte(2) & 0x0F) << 8) + GetByte(3));
			}
			set
			{
				SetByte(2, (byte)((GetByte(2) & 0xF0) + ((value & 0x0F00) >> 8)));
				SetByte(3, (byte)(value & 0xFF));
			}
		}

		public byte Element
		{
			get
			{
				return GetByte(5);
			}
			set
			{
				SetByte(5, value);
			}
		}

		// Flags ON/OFF dei display da 4 led, impostate dall'utente
		// es: {0, 0, 1, 1} Display leGgeesi: .. oo
		public bool[] GetAreaAsBool(int index)
		{
			const uint AREA_SIZE = 4;

			bool[] boolItem = new bool[AREA_SIZE];
			// Same four-bits-per-area layout as OutputFunctionWrapper.GetAreaAsBool, but the
			// two-byte block starts at offset 4 instead of 3.
			byte[] items = GetBytes(4, 2);
			for (int i = 0; i < AREA_SIZE; ++i)
			{
				byte index2 = (byte)(index * AREA_SIZE);
				boolItem[i] = ((items[(i + index2) / 8] << (i + index2) % 8) & 128) == 128;
			}
			return boolItem;
		}

		public void SetAreaFromBool(int index, bool[] values)
		{
			const uint AREA_SIZE = 4;

			byte[] items = GetBytes(4, 2);
			for (int i = 0; i < AREA_SIZE; ++i)
			{
				byte index2 = (byte)(index * AREA_SIZE);
				if (values[i])
				{
					items[(i + index2) / 8] |= (byte)(128 >> (i + index2) % 8);
				}
				else
				{
					items[(i + index2) / 8] &= (byte)~(128 >> (i + index2) % 8);
				}
			}
			SetBytes(4, items);
		}
	}

	public class EthernetSection : ByteArraySection
	{
		/// <summary>
		/// Two four-byte addresses plus two 16-bit ports: 4 + 4 + 2 + 2 = 12 bytes.
		/// </summary>
		public const uint CLASS_SIZE = (uint)IpAddressSection.NETWORK_ADDRESS_SIZE + IpAddressSection.NETWORK_ADDRESS_SIZE + 2 + 2;

		private IpAddressSection _ipAddress;
		private IpAddressSection _netMask;
		private UInt16Element _port1;
		private UInt16Element _port2;

		public EthernetSection(ISectionContainer array, string name)
			: base(array, CLASS_SIZE, name)
		{
			_ipAddress = new IpAddressSection(this, name + "_ipAddress");
			_netMask = new IpAddressSection(this, name + "_netMask");
			_port1 = new UInt16Element(this, name + "_port1");
			_port2 = new UInt16Element(this, name + "_port2");
		}
	
		public IpAddressSection IpAddress
		{
			get
			{
				return _ipAddress;
			}
			// The setters only replace the reference held in the field; nothing in them writes to
			// this section's bytes.
			set
			{
				_ipAddress = value;
			}
		}

		public IpAddressSection NetMask
		{
			get
			{
				return _netMask;
			}
			set
			{
				_netMask = value;
			}
		}

		public UInt16Element Port1
		{
			get
			{
				return _port1;
			}
			set
			{
				_port1 = value;
			}
		}

		public UInt16Element Port2
		{
			get
			{
				return _port2;
			}
			set
			{
				_port2 = value;
			}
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
			// Joins the four bytes in index order as decimal numbers separated by dots.
			return this[0].ToString() + "." + this[1].ToString() + "." + this[2].ToString() + "." + this[3].ToString();
		}
	}

	public class VilleggioSetupV2 : DeviceSetup
	{
		/// <summary>
		/// Number of boards of each kind: eight inputs per River8 board, four per River4 and two
		/// per River2 board. CheckDevices485 uses matching literal loop bounds.
		/// </summary>
		public const uint RIVER8_COUNT = 8;
		public const uint RIVER4_COUNT = 16;
		public const uint RIVER2_COUNT = 32;

		/// <summary>
		/// Only this constructor fills in missing bus devices; the byte[] constructor leaves
		/// Devices485 as it is.
		/// </summary>
		public VilleggioSetupV2(DeviceSetup setup)
			: base(setup)
		{
			//This function must init device485 for expansions
			CheckDevices485();
		}

		public VilleggioSetupV2(byte[] setup)
			: base(setup)
		{
		}

		protected override ByteArrayWithMagic CreateSetup(byte[] data)
		{
			// The casts of base.Setup to VilleggioSetupDataV2 further down depend on this override
			// creating that type.
			return new VilleggioSetupDataV2(data);
		}

		/// <summary>
		/// For each board family and each address from 1 to its count, adds the device with the
		/// product's factory default setup when none exists; existing devices are left untouched,
		/// so a repeated call adds nothing.
		/// </summary>
		public void CheckDevices485()
		{
			//riverRF
			for (uint i = 1; i <= 8; ++i)
			{
				Device485Item device = Devices485.GetDevice("RiverRF", i);
				if (device == null)
				{
					byte[] defaultSetup = Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverRF");
					Devices485.Add(Device485.CreateDevice("RiverRF", i), defaultSetup);
				}
			}

			//river8
			for (uint i = 1; i <= 8; ++i)
			{
				Device485Item device = Devices485.GetDevice("RiverFastPlus", i);
				if (device == null)
				{
					byte[] defaultSetup = Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverFastPlus");
					Devices485.Add(Device485.CreateDevice("RiverFastPlus", i), defaultSetup);
				}
			}

			//river4
			for (uint i = 1; i <= 16; ++i)
			{
				Device485Item device = Devices485.GetDevice("RiverMini4", i);
				if (device == null)
				{
					byte[] defaultSetup = Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverMini4");
					Devices485.Add(Device485.CreateDevice("RiverMini4", i), defaultSetup);
				}
			}

			//river2
			for (uint i = 1; i <= 32; ++i)
			{
				Device485Item device = Devices485.GetDevice("RiverMini2", i);
				if (device == null)
				{
					byte[] defaultSetup = Settings.Default.Device485Setups.GetDefaultSetupByProductName("RiverMini2");
					Devices485.Add(Device485.CreateDevice("RiverMini2", i), defaultSetup);
				}
			}
		}

		public AdditionalInfoCollection AdditionalInfo
		{
			get { return base.AdditionalInfo; }
			set { base.AdditionalInfo = value; }
		}

		public Devices485Collection Devices485
		{
			get { return base.Devices485; }
			set { base.Devices485 = value; }
		}

		public static int ComplementaryInputIndex(int index)
		{
			// Pairs the two halves of a 16-input range: 0 to 7 map to 8 to 15 and back, e.g. 3
			// gives 11 and 11 gives 3; 16 and above throw.
			if (index >= 16)
			{
				throw new ArgumentOutOfRangeException();
			}

			if (index < 8)
			{
				return 8 + index;
			}
			else
			{
				return index - 8;
			}
		}
			
		public Device485Item GetRiver(String productName, uint riverAddress)
		{
			// A missing device is reported as an IndexOutOfRangeException carrying a localized
			// message instead of a null return.
			Device485Item river = Devices485.GetDevice(productName, riverAddress);
			if (river == null)
			{
				throw new IndexOutOfRangeException(VilleggioLocalization.getInstance().StringManager.GetString("RIVER_SETUP_ERROR"));
			}

			return river;
		}

		// restituisce il sensore master del ponte filare 8 che gestisce l'ingresso zoneIndex
		public static uint GetRiver8Address(uint zoneIndex)
		{
			// With zoneIndex 0-based, each board handles eight zones, e.g. zone 13 gives 13 / 8 +
			// 1 = 2.
			return (uint)(zoneIndex / 8 + 1);
		}

		public Device485Item GetRiver8(uint riverAddress)
		{
			return GetRiver("RiverFastPlus", riverAddress);
		}

		// restituisce il sensore master del ponte filare 4 che gestisce l'ingresso zoneIndex
		public static uint GetRiver4Address(uint zoneIndex)
		{
			// Four zones per board: zone 13 gives 13 / 4 + 1 = 4.
			return (uint)(zoneIndex / 4 + 1);
		}

		public Device485Item GetRiver4(uint riverAddress)
		{
			return GetRiver("RiverMini4", riverAddress);
		}

		// restituisce il sensore master del ponte filare 2 che gestisce l'ingresso zoneIndex
		public static uint GetRiver2Address(uint zoneIndex)
		{
			// Two zones per board: zone 13 gives 13 / 2 + 1 = 7.
			return (uint)(zoneIndex / 2 + 1);
		}

		public Device485Item GetRiver2(uint riverAddress)
		{
			return GetRiver("RiverMini2", riverAddress);
		}

		public bool ZoneOnRiverCable(Device485Setup.RiverFastSetup river, uint address)
		{
			// The board's own InputCount is used except for River2 boards, which are forced to two
			// inputs.
			int inputs_count = river.InputCount;
			if ( river is Device485Setup.River2FastSetup ) inputs_count = 2;

			// address is 1-based, so a River4 board at address 3 covers inputs 8 to 11.
			uint firstInput = (uint)((address-1)*inputs_count);

			for (uint inputIndex = firstInput; inputIndex < firstInput + inputs_count; ++inputIndex)
			{
				// Reads the zone's input-type byte from the setup image and compares it with the
				// balanced type matching the board's kind; one match is enough to return true.
				InputType inputSetup = (InputType)((ByteArraySection)((VilleggioSetupDataV2)(base.Setup)).InputType)[inputIndex];

				if (river is Device485Setup.River8FastSetup)
				{
					if (inputSetup == InputType.River8Bal || inputSetup == InputType.River8Bal || inputSetup == InputType.River8Bal) return true;
				}
				else if (river is Device485Setup.River4FastSetup)
				{
					if (inputSetup == InputType.River4Bal || inputSetup == InputType.River4Bal || inputSetup == InputType.River4Bal) return true;
				}
				else if (river is Device485Setup.River2FastSetup)
				{
					if (inputSetup == InputType.River2Bal || inputSetup == InputType.River2Bal || inputSetup == InputType.River2Bal) return true;
				}
			}
			return false;
		}

		public Device485Item GetRiverRfFromZoneIndex(uint zoneIndex)
		{
			// RiverRF boards are addressed like River8 boards, eight zones each, so zone 13 maps
			// to RiverRF 2.
			return GetRiverRf(GetRiver8Address(zoneIndex));
		}

		public Device485Item GetRiverRf(uint riverAddress)
		{
			return GetRiver("RiverRF", riverAddress);
		}

		public Boolean IsZoneRadio(uint index)
		{
			// A zone counts as radio only when its input-type byte equals TransponderRadio.
			if (((ByteArraySection)((VilleggioSetupDataV2)(base.Setup)).InputType)[index] == (byte)InputType.TransponderRadio)
				return true;
			else
				return false;
		}

		public Boolean RadioZoneOnRiverRf(uint address)
		{
			// Address 2 covers inputs 8 to 15, the same eight zones GetRiverRfFromZoneIndex maps
			// to that board.
			uint firstInput = (uint)((address - 1) * 8);

			for (uint inputIndex = firstInput; inputIndex < firstInput + 8; ++inputIndex)
			{
				if (IsZoneRadio(inputIndex)) return true;
			}

			return false;
		}

        public void SetNotUsedRiverRfToDefault()
        {
            // Checks the same eight-input blocks as RadioZoneOnRiverRf for addresses 1 to 8.
            // GetRiverRf throws if a board is absent, so every RiverRF device must exist first, as
            // CheckDevices485 ensures.
            for (uint riverIndex = 0; riverIndex < 8; riverIndex++)
            {
                // Check if any of the inputs is a radio input.
                bool used = false;
                for (int inputIndex = 0; inputIndex < 8; inputIndex++)
                {
                    InputType input = (InputType)((VilleggioSetupDataV2)(base.Setup)).InputType[(int)(riverIndex * 8 + inputIndex)];
                    if (input == InputType.TransponderRadio)
                    {
                        used = true;
                        break;
                    }
                }

                // If no radio input are configured delete RiverRF defined.
                if (!used) GetRiverRf(riverIndex + 1).ResetSetupToFactoryDefault();
            }
        }
	}
}
