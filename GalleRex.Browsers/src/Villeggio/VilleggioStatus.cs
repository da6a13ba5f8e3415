/*
 * Wraps the status answer of a Villeggio panel in named, typed views: values and signal levels for
 * the panel, then one bitmap per condition for sectors, zones, outputs, sirens, keypads, remotes,
 * modules and RS485 devices. The constructor checks the length, then builds the sections one after
 * another, so each takes the bytes after the previous one. The fields keep these views and the
 * read-only properties hand them out. A caller reads a condition by taking the bitmap from its
 * property and indexing it by element number.
 */
using System;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Villeggio
{
    /// <summary>
    /// The live status image of a Villeggio panel, 424 bytes, as the panel answers a status read.
    /// Bitmaps hold one bit per element, element n in bit n % 8 of byte n / 8; counters are most
    /// significant byte first. "Memory" bitmaps keep what happened since the last reset.
    /// </summary>
    public class VilleggioStatus : ByteArray
    {
        #region Constants

        /// <summary>
        /// Checked in the constructor and used to size the trailing reserved section, so the
        /// sections declared before it have to fit within it.
        /// </summary>
        public const uint STATUS_SIZE = 424;
        public const uint SECTOR_COUNT = 16;
        /// <summary>
        /// Two bytes give 16 bits, one per sector, which matches SECTOR_COUNT; all fifteen Area
        /// bitmaps use this size.
        /// </summary>
        public const uint SECTOR_BITMAP_SIZE = 2;
        /// <summary>
        /// 64 bits, one per zone; for example, zone 10 is bit 2 of byte 1 of each zone bitmap.
        /// </summary>
        public const uint ZONE_BITMAP_SIZE = 8;
        public const uint OUTPUT_BITMAP_SIZE = 8;
        /// <summary>
        /// 16 bits, one per siren, used by the four siren bitmaps.
        /// </summary>
        public const uint SIREN_BITMAP_SIZE = 2;
        /// <summary>
        /// 16 bits, one per NG-TRX peripheral, used by TamperPeripheralNGTRX only.
        /// </summary>
        public const uint PERIPHERAL_BITMAP_SIZE = 2;
        public const uint KEYPAD_BITMAP_SIZE = 2;
        /// <summary>
        /// 32 bits, one per remote, twice the width of the keypad and module bitmaps.
        /// </summary>
        public const uint REMOTE_BITMAP_SIZE = 4;
        public const uint MODULE_BITMAP_SIZE = 2;
        /// <summary>
        /// 16 bits, used by each of the six RS485 device bitmaps.
        /// </summary>
        public const uint DEVICE485_BITMAP_SIZE = 2;

        #endregion

        #region Fields

        /// <summary>
        /// Every field is assigned once in the constructor and only read afterwards through its
        /// property.
        /// </summary>
        private SystemAnomaliesSection _systemAnomalies;
        private UInt16Element _temperature;
        private UInt32Element _gsmBalance;
        private ByteElement _gsmSignal;
        private ByteElement _rssiRxRadio;
        private ByteElement _rssiWiFi;
        private ByteElement _rssi1NGTRX;
        private ByteElement _rssi2NGTRX;
        private ByteElement _rssi3NGTRX;
        private ChannelNGTRXSection _channelNGTRX;
        private UInt32Element _packetRemoteTotalNGTRX;
        private UInt32Element _packetRemoteLossNGTRX;
        private UInt32Element _packetRemoteRtxNGTRX;
        private UInt32Element _packetSensorTotalNGTRX;
        private UInt32Element _packetSensorLossNGTRX;
        private UInt32Element _packetSensorRtxNGTRX;
        private AnalogSensorSection _analogSensor;

        /// <summary>
        /// The sector-level views, each 2 bytes and indexed by sector number.
        /// </summary>
        private BitmapSection _areaArmed;
        private BitmapSection _areaMaxSecurity;
        private BitmapSection _areaOutputTime;
        private BitmapSection _areaInputTime;
        private BitmapSection _areaAlarm;
        private BitmapSection _areaAlarmMemory;
        private BitmapSection _areaTamper;
        private BitmapSection _areaTamperMemory;
        private BitmapSection _areaPrealarmDisabled;
        private BitmapSection _areaSwitchAlarmDisabled;
        private BitmapSection _areaSirenDisabled;
        private BitmapSection _areaDialerAlarmDisabled;
        private BitmapSection _areaInputNotInOutputPathAlarm;
        private BitmapSection _areaInputInOutputPathAlarm;
        private BitmapSection _areaInputTamper;
        private AreaAnomaliesSection _areaAnomalies;

        /// <summary>
        /// The zone-level views, each 8 bytes and indexed by zone number.
        /// </summary>
        private BitmapSection _zoneOpen;
        private BitmapSection _zoneAlarm;
        private BitmapSection _zoneAlarmMemory;
        private BitmapSection _zoneTamper;
        private BitmapSection _zoneTamperMemory;
        private BitmapSection _zoneExclusion;
        private BitmapSection _zoneFailure;
        private BitmapSection _zoneFailureMemory;
        private BitmapSection _zoneLowBattery;
        private BitmapSection _zoneLowBatteryMemory;
        private BitmapSection _zoneSensorNotLearned;
        private BitmapSection _zoneNoSupervisionMemory;

        private BitmapSection _outputStatus;

        private BitmapSection _sirenTamperMemory;
        private BitmapSection _sirenLowBattery;
        private BitmapSection _sirenLowBatteryMemory;
        private BitmapSection _sirenNoSupervisionMemory;
        private BitmapSection _tamperPeripheralNGTRX;

        private BitmapSection _keypadTamper;
        private BitmapSection _keypadTamperMemory;

        private BitmapSection _remoteLowBattery;
        private BitmapSection _remoteLowBatteryMemory;

        private BitmapSection _modulePresence;

        private BitmapSection _device485Tamper;
        private BitmapSection _device485TamperMemory;
        private BitmapSection _device485LowBattery;
        private BitmapSection _device485LowBatteryMemory;
        private BitmapSection _device485Fault;
        private BitmapSection _device485FaultMemory;

        #endregion

        #region Constructor

        /// <summary>
        /// Lays the sections over a copy of the 424 bytes; other lengths are refused.
        /// </summary>
        public VilleggioStatus(byte[] data)
            : base(data)
        {
            // The check comes after base(data) has taken the bytes, but before any section is laid
            // over them, because the ranges in the comments below hold only for exactly this
            // length.
            if (data.Length != STATUS_SIZE)
            {
                throw new ArgumentException("A Villeggio status is " + STATUS_SIZE + " bytes, not " + data.Length + ".", "data");
            }

            // -- panel (0-42)
            _systemAnomalies = new SystemAnomaliesSection(this, "SystemAnomalies");
            // Like SystemAnomalies before it, each section is given no offset and starts where the
            // previous one ends. The order of these lines is therefore the byte layout, and
            // moving, adding or removing one shifts every later section.
            _temperature = new UInt16Element(this, "Temperature");
            // Four bytes, most significant first: the bytes 00 00 04 D2 read as 1234, that is
            // 12.34 units.
            _gsmBalance = new UInt32Element(this, "GsmBalance");
            _gsmSignal = new ByteElement(this, "GsmSignal");
            _rssiRxRadio = new ByteElement(this, "RssiRxRadio");
            _rssiWiFi = new ByteElement(this, "RssiWiFi");
            // The three NG-TRX signal levels are single bytes in a row, kept as raw values.
            _rssi1NGTRX = new ByteElement(this, "Rssi1NGTRX");
            _rssi2NGTRX = new ByteElement(this, "Rssi2NGTRX");
            _rssi3NGTRX = new ByteElement(this, "Rssi3NGTRX");
            _channelNGTRX = new ChannelNGTRXSection(this, "ChannelNGTRX");
            // Six 32-bit counters, 24 bytes: total, loss and rtx for remotes, then the same three
            // for sensors.
            _packetRemoteTotalNGTRX = new UInt32Element(this, "PacketRemoteTotalNGTRX");
            _packetRemoteLossNGTRX = new UInt32Element(this, "PacketRemoteLossNGTRX");
            _packetRemoteRtxNGTRX = new UInt32Element(this, "PacketRemoteRtxNGTRX");
            _packetSensorTotalNGTRX = new UInt32Element(this, "PacketSensorTotalNGTRX");
            _packetSensorLossNGTRX = new UInt32Element(this, "PacketSensorLossNGTRX");
            _packetSensorRtxNGTRX = new UInt32Element(this, "PacketSensorRtxNGTRX");
            _analogSensor = new AnalogSensorSection(this, "AnalogSensor");

            // -- sectors (43-104)
            _areaArmed = new BitmapSection(this, SECTOR_BITMAP_SIZE, "AreaArmed");
            // Fifteen 2-byte bitmaps in a row take 30 bytes of the sector range; AreaAnomalies
            // follows them.
            _areaMaxSecurity = new BitmapSection(this, SECTOR_BITMAP_SIZE, "AreaMaxSecurity");
            _areaOutputTime = new BitmapSection(this, SECTOR_BITMAP_SIZE, "AreaOutputTime");
            _areaInputTime = new BitmapSection(this, SECTOR_BITMAP_SIZE, "AreaInputTime");
            _areaAlarm = new BitmapSection(this, SECTOR_BITMAP_SIZE, "AreaAlarm");
            _areaAlarmMemory = new BitmapSection(this, SECTOR_BITMAP_SIZE, "AreaAlarmMemory");
            _areaTamper = new BitmapSection(this, SECTOR_BITMAP_SIZE, "AreaTamper");
            _areaTamperMemory = new BitmapSection(this, SECTOR_BITMAP_SIZE, "AreaTamperMemory");
            _areaPrealarmDisabled = new BitmapSection(this, SECTOR_BITMAP_SIZE, "AreaPrealarmDisabled");
            _areaSwitchAlarmDisabled = new BitmapSection(this, SECTOR_BITMAP_SIZE, "AreaSwitchAlarmDisabled");
            _areaSirenDisabled = new BitmapSection(this, SECTOR_BITMAP_SIZE, "AreaSirenDisabled");
            _areaDialerAlarmDisabled = new BitmapSection(this, SECTOR_BITMAP_SIZE, "AreaDialerAlarmDisabled");
            _areaInputNotInOutputPathAlarm = new BitmapSection(this, SECTOR_BITMAP_SIZE, "AreaInputNotInOutputPathAlarm");
            _areaInputInOutputPathAlarm = new BitmapSection(this, SECTOR_BITMAP_SIZE, "AreaInputInOutputPathAlarm");
            _areaInputTamper = new BitmapSection(this, SECTOR_BITMAP_SIZE, "AreaInputTamper");
            _areaAnomalies = new AreaAnomaliesSection(this, "AreaAnomalies");

            // -- zones (105-200)
            _zoneOpen = new BitmapSection(this, ZONE_BITMAP_SIZE, "ZoneOpen");
            // Twelve 8-byte bitmaps fill the 96 bytes of the zone range. With ZoneOpen at 105,
            // zone 10 open is bit 2 of byte 106.
            _zoneAlarm = new BitmapSection(this, ZONE_BITMAP_SIZE, "ZoneAlarm");
            _zoneAlarmMemory = new BitmapSection(this, ZONE_BITMAP_SIZE, "ZoneAlarmMemory");
            _zoneTamper = new BitmapSection(this, ZONE_BITMAP_SIZE, "ZoneTamper");
            _zoneTamperMemory = new BitmapSection(this, ZONE_BITMAP_SIZE, "ZoneTamperMemory");
            _zoneExclusion = new BitmapSection(this, ZONE_BITMAP_SIZE, "ZoneExclusion");
            _zoneFailure = new BitmapSection(this, ZONE_BITMAP_SIZE, "ZoneFailure");
            _zoneFailureMemory = new BitmapSection(this, ZONE_BITMAP_SIZE, "ZoneFailureMemory");
            _zoneLowBattery = new BitmapSection(this, ZONE_BITMAP_SIZE, "ZoneLowBattery");
            _zoneLowBatteryMemory = new BitmapSection(this, ZONE_BITMAP_SIZE, "ZoneLowBatteryMemory");
            _zoneSensorNotLearned = new BitmapSection(this, ZONE_BITMAP_SIZE, "ZoneSensorNotLearned");
            _zoneNoSupervisionMemory = new BitmapSection(this, ZONE_BITMAP_SIZE, "ZoneNoSupervisionMemory");

            // -- outputs (201-208)
            _outputStatus = new BitmapSection(this, OUTPUT_BITMAP_SIZE, "OutputStatus");

            // -- sirens and NG-TRX peripherals (209-218)
            _sirenTamperMemory = new BitmapSection(this, SIREN_BITMAP_SIZE, "SirenTamperMemory");
            // The siren bitmaps share one index: siren n is bit n % 8 of byte n / 8 in each of
            // them.
            _sirenLowBattery = new BitmapSection(this, SIREN_BITMAP_SIZE, "SirenLowBattery");
            _sirenLowBatteryMemory = new BitmapSection(this, SIREN_BITMAP_SIZE, "SirenLowBatteryMemory");
            _sirenNoSupervisionMemory = new BitmapSection(this, SIREN_BITMAP_SIZE, "SirenNoSupervisionMemory");
            // Only the tamper state is reported for NG-TRX peripherals.
            _tamperPeripheralNGTRX = new BitmapSection(this, PERIPHERAL_BITMAP_SIZE, "TamperPeripheralNGTRX");

            // -- keypads (219-222), users' remote keypads (223-230), modules (231-232)
            _keypadTamper = new BitmapSection(this, KEYPAD_BITMAP_SIZE, "KeypadTamper");
            _keypadTamperMemory = new BitmapSection(this, KEYPAD_BITMAP_SIZE, "KeypadTamperMemory");
            // The remote bitmaps are 4 bytes each, so the pair takes 8 bytes.
            _remoteLowBattery = new BitmapSection(this, REMOTE_BITMAP_SIZE, "RemoteLowBattery");
            _remoteLowBatteryMemory = new BitmapSection(this, REMOTE_BITMAP_SIZE, "RemoteLowBatteryMemory");
            _modulePresence = new BitmapSection(this, MODULE_BITMAP_SIZE, "ModulePresence");

            // -- RS485 devices (233-244)
            _device485Tamper = new BitmapSection(this, DEVICE485_BITMAP_SIZE, "Device485Tamper");
            // The six RS485 bitmaps take 2 bytes each, 12 bytes in all, and are indexed by device
            // number.
            _device485TamperMemory = new BitmapSection(this, DEVICE485_BITMAP_SIZE, "Device485TamperMemory");
            _device485LowBattery = new BitmapSection(this, DEVICE485_BITMAP_SIZE, "Device485LowBattery");
            _device485LowBatteryMemory = new BitmapSection(this, DEVICE485_BITMAP_SIZE, "Device485LowBatteryMemory");
            _device485Fault = new BitmapSection(this, DEVICE485_BITMAP_SIZE, "Device485Fault");
            // This is the last named section. The reserved one after it takes whatever remains up
            // to STATUS_SIZE, so the image totals 424 bytes as long as the sections above do not
            // pass that size.
            _device485FaultMemory = new BitmapSection(this, DEVICE485_BITMAP_SIZE, "Device485FaultMemory");

            // -- not used by this program (245-423)
            new ByteArraySection(this, STATUS_SIZE - GetNextSectionOffset(), "Reserved");
        }

        #endregion

        #region Properties

        #region Panel

        /// <summary>
        /// Every property returns the section object built once in the constructor, so repeated
        /// reads give the same view over the same bytes.
        /// </summary>
        public SystemAnomaliesSection SystemAnomalies { get { return _systemAnomalies; } }

        /// <summary>
        /// Tenths of a degree Celsius, two's complement; 0x8000 when there is no reading.
        /// </summary>
        public UInt16Element Temperature { get { return _temperature; } }

        /// <summary>
        /// Hundredths of the SIM's currency; 0xFFFFFFFF when there is no reading.
        /// </summary>
        public UInt32Element GsmBalance { get { return _gsmBalance; } }

        /// <summary>
        /// Raw byte as the panel sends it; nothing here scales it.
        /// </summary>
        public ByteElement GsmSignal { get { return _gsmSignal; } }

        public ByteElement RssiRxRadio { get { return _rssiRxRadio; } }

        public ByteElement RssiWiFi { get { return _rssiWiFi; } }

        /// <summary>
        /// The three NG-TRX levels are raw bytes and are not combined here.
        /// </summary>
        public ByteElement Rssi1NGTRX { get { return _rssi1NGTRX; } }

        public ByteElement Rssi2NGTRX { get { return _rssi2NGTRX; } }

        public ByteElement Rssi3NGTRX { get { return _rssi3NGTRX; } }

        /// <summary>
        /// A section of its own type, placed between the signal levels and the packet counters.
        /// </summary>
        public ChannelNGTRXSection ChannelNGTRX { get { return _channelNGTRX; } }

        /// <summary>
        /// Example: the bytes 00 01 00 00 read as 65536 packets.
        /// </summary>
        public UInt32Element PacketRemoteTotalNGTRX { get { return _packetRemoteTotalNGTRX; } }

        public UInt32Element PacketRemoteLossNGTRX { get { return _packetRemoteLossNGTRX; } }

        public UInt32Element PacketRemoteRtxNGTRX { get { return _packetRemoteRtxNGTRX; } }

        /// <summary>
        /// Same layout as the remote trio above, in the order total, loss, rtx.
        /// </summary>
        public UInt32Element PacketSensorTotalNGTRX { get { return _packetSensorTotalNGTRX; } }

        public UInt32Element PacketSensorLossNGTRX { get { return _packetSensorLossNGTRX; } }

        public UInt32Element PacketSensorRtxNGTRX { get { return _packetSensorRtxNGTRX; } }

        public AnalogSensorSection AnalogSensor { get { return _analogSensor; } }

        #endregion

        #region Sectors

        /// <summary>
        /// Sector s armed is bit s % 8 of byte s / 8; for example, sector 9 is bit 1 of byte 1.
        /// </summary>
        public BitmapSection AreaArmed { get { return _areaArmed; } }

        public BitmapSection AreaMaxSecurity { get { return _areaMaxSecurity; } }

        public BitmapSection AreaOutputTime { get { return _areaOutputTime; } }

        public BitmapSection AreaInputTime { get { return _areaInputTime; } }

        public BitmapSection AreaAlarm { get { return _areaAlarm; } }

        public BitmapSection AreaAlarmMemory { get { return _areaAlarmMemory; } }

        public BitmapSection AreaTamper { get { return _areaTamper; } }

        public BitmapSection AreaTamperMemory { get { return _areaTamperMemory; } }

        public BitmapSection AreaPrealarmDisabled { get { return _areaPrealarmDisabled; } }

        public BitmapSection AreaSwitchAlarmDisabled { get { return _areaSwitchAlarmDisabled; } }

        public BitmapSection AreaSirenDisabled { get { return _areaSirenDisabled; } }

        public BitmapSection AreaDialerAlarmDisabled { get { return _areaDialerAlarmDisabled; } }

        public BitmapSection AreaInputNotInOutputPathAlarm { get { return _areaInputNotInOutputPathAlarm; } }

        public BitmapSection AreaInputInOutputPathAlarm { get { return _areaInputInOutputPathAlarm; } }

        public BitmapSection AreaInputTamper { get { return _areaInputTamper; } }

        /// <summary>
        /// Not a BitmapSection: it has a type of its own and is read through that type's members.
        /// </summary>
        public AreaAnomaliesSection AreaAnomalies { get { return _areaAnomalies; } }

        #endregion

        #region Zones and outputs

        /// <summary>
        /// Zone z open is bit z % 8 of byte z / 8, so zone 63 is bit 7 of the last byte.
        /// </summary>
        public BitmapSection ZoneOpen { get { return _zoneOpen; } }

        public BitmapSection ZoneAlarm { get { return _zoneAlarm; } }

        public BitmapSection ZoneAlarmMemory { get { return _zoneAlarmMemory; } }

        public BitmapSection ZoneTamper { get { return _zoneTamper; } }

        public BitmapSection ZoneTamperMemory { get { return _zoneTamperMemory; } }

        public BitmapSection ZoneExclusion { get { return _zoneExclusion; } }

        public BitmapSection ZoneFailure { get { return _zoneFailure; } }

        public BitmapSection ZoneFailureMemory { get { return _zoneFailureMemory; } }

        public BitmapSection ZoneLowBattery { get { return _zoneLowBattery; } }

        public BitmapSection ZoneLowBatteryMemory { get { return _zoneLowBatteryMemory; } }

        /// <summary>
        /// Set for a zone whose sensor is not learnt.
        /// </summary>
        public BitmapSection ZoneSensorNotLearned { get { return _zoneSensorNotLearned; } }

        public BitmapSection ZoneNoSupervisionMemory { get { return _zoneNoSupervisionMemory; } }

        /// <summary>
        /// 64 bits, one per output, indexed by output number.
        /// </summary>
        public BitmapSection OutputStatus { get { return _outputStatus; } }

        #endregion

        #region Devices

        public BitmapSection SirenTamperMemory { get { return _sirenTamperMemory; } }

        public BitmapSection SirenLowBattery { get { return _sirenLowBattery; } }

        public BitmapSection SirenLowBatteryMemory { get { return _sirenLowBatteryMemory; } }

        public BitmapSection SirenNoSupervisionMemory { get { return _sirenNoSupervisionMemory; } }

        /// <summary>
        /// Its bitmap size comes from PERIPHERAL_BITMAP_SIZE, not SIREN_BITMAP_SIZE, though both
        /// are 2 bytes.
        /// </summary>
        public BitmapSection TamperPeripheralNGTRX { get { return _tamperPeripheralNGTRX; } }

        public BitmapSection KeypadTamper { get { return _keypadTamper; } }

        public BitmapSection KeypadTamperMemory { get { return _keypadTamperMemory; } }

        /// <summary>
        /// 32 bits, so remotes 0 to 31 each have one bit.
        /// </summary>
        public BitmapSection RemoteLowBattery { get { return _remoteLowBattery; } }

        public BitmapSection RemoteLowBatteryMemory { get { return _remoteLowBatteryMemory; } }

        /// <summary>
        /// 16 bits, one per module.
        /// </summary>
        public BitmapSection ModulePresence { get { return _modulePresence; } }

        public BitmapSection Device485Tamper { get { return _device485Tamper; } }

        public BitmapSection Device485TamperMemory { get { return _device485TamperMemory; } }

        public BitmapSection Device485LowBattery { get { return _device485LowBattery; } }

        public BitmapSection Device485LowBatteryMemory { get { return _device485LowBatteryMemory; } }

        public BitmapSection Device485Fault { get { return _device485Fault; } }

        /// <summary>
        /// The last named view; the reserved bytes after it have no property.
        /// </summary>
        public BitmapSection Device485FaultMemory { get { return _device485FaultMemory; } }

        #endregion

        #endregion
    }
}
