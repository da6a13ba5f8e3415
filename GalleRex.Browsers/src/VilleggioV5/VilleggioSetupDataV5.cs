/*
 * Wraps one fixed-length setup buffer in typed section objects, each reading and writing its own
 * run of bytes, and exposes them as properties. The constructor rejects any buffer whose length is
 * not SETUP_SIZE. It then builds every section in a set order, so each one starts where the one
 * before it ended, and checks that the last one ends exactly at the magic. After that check it
 * records where the zone, siren-and-actuator and pit radio codes lie in AutoLearntCodesInfo. It
 * also tags each zone, user, output and sector name with a class and a one-based element number
 * and links each sector to an area, and GetName later reads these same sections to label history
 * entries.
 */
using System;
using System.Collections.Generic;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Villeggio;
using GalleRex.Utilities;
using System.Text;

namespace GalleRex.Browsers.VilleggioV5
{
    /// <summary>
    /// Maps a 12288-byte panel setup image into typed sections in one fixed order. It also resolves
    /// element names for event history through GetName.
    /// </summary>
    public class VilleggioSetupDataV5 : ByteArrayWithMagic, GalleRex.History.INameSource
    {
        #region Constants
        /// <summary>
        /// Within this class the two block sizes are only summed into SETUP_SIZE. No section offset
        /// is checked against either one.
        /// </summary>
        public const uint INTERNAL_CONFIGURATION_SIZE = 0x1000;
        public const uint EXTERNAL_CONFIGURATION_SIZE = 0x2000;
        /// <summary>
        /// 0x1000 + 0x2000 = 4096 + 8192 = 12288 bytes. This is the only buffer length the
        /// constructor accepts.
        /// </summary>
        public const uint SETUP_SIZE = INTERNAL_CONFIGURATION_SIZE + EXTERNAL_CONFIGURATION_SIZE;

        /// <summary>
        /// Sizes the per-zone radio codes: 5 bytes × ZONE_COUNT 64 = 320 bytes of the layout.
        /// </summary>
        private const uint INPUTRFCODE_ELEMENT_SIZE = 5;    // Added 4B serial, 1B CPR
        /// <summary>
        /// 8 bytes × PITCODE_ELEMENT_COUNT 32 = 256 bytes.
        /// </summary>
        private const uint PITCODE_ELEMENT_SIZE = 8;        // Added 2B UseCount
        /// <summary>
        /// 2 bytes per zone, so 128 bytes for 64 zones.
        /// </summary>
        private const uint INPUTGROUP_ELEMENT_SIZE = 2;
        private const uint INPUTFLAG_ELEMENT_SIZE = 2;      // Added: Fast input, Ignore for Alarm, CGBisf, TidWatch
        private const uint EN50131FLAG_ELEMENT_SIZE = 2;    // 2 Bytes size
        private const uint THERMOSTATFLAG_ELEMENT_SIZE = 1;
        /// <summary>
        /// 3 bytes for each of USER_COUNT 32 users, 96 bytes in all.
        /// </summary>
        private const uint USERCODE_ELEMENT_SIZE = 3;
        private const uint PHONENR_ELEMENT_SIZE = 10;
        private const NibbleSizes CALLSTRATEGY_ELEMENT_SIZE = NibbleSizes.TwoBits;
        private const uint CALLFLAG_ELEMENT_SIZE = 4;
        private const uint SYSTEMFLAG_ELEMENT_SIZE = 4;
        private const uint SYSTEMFLAG2_ELEMENT_SIZE = 4;     // Added :Modalita GPS, Ignora RF durante la prealarm
        private const uint IDCODE_ELEMENT_SIZE = 3;
        private const uint OUTPUTNAME_ELEMENT_SIZE = 16;
        private const uint BALANCECHECKFLAG_ELEMENT_SIZE = 1;
        private const uint USER_FLAG_FAST_ELEMENT_SIZE = 1;
        private const uint AREA_FLAG_ELEMENT_SIZE = 1;
        private const uint RADIO_SIREN_ZONE_SIZE = 1;
        private const uint ACTUATOR_ZONE_SIZE = 1;
        /// <summary>
        /// The same two-bit width as the call strategy, applied here to THERMOSTATTIMESLOTS_COUNT,
        /// 168 entries.
        /// </summary>
        private const NibbleSizes THERMOSTATTIMESLOTS_ELEMENT_SIZE = NibbleSizes.TwoBits;
        /// <summary>
        /// 5 bytes × OUTPUTFUNCTION_COUNT 64 = 320 bytes.
        /// </summary>
        private const uint OUTPUTFUNCTION_ELEMENT_SIZE = 5;
        /// <summary>
        /// 4 bytes × MACROOUTPUTFUNCTION_COUNT 16 = 64 bytes.
        /// </summary>
        private const uint MACROOUTPUTFUNCTION_ELEMENT_SIZE = 4;
        /// <summary>
        /// 3 bytes × CONTROLDEVICE_COUNT 16 = 48 bytes.
        /// </summary>
        private const uint KEYPAD_ELEMENT_SIZE = 3;
        /// <summary>
        /// 6 bytes × CALENDAR_PROGRAM_COUNT 16 = 96 bytes.
        /// </summary>
        private const uint CALENDAR_ELEMENT_SIZE = 6;
        /// <summary>
        /// Spare bytes that close the layout just before the magic. Adding a field to the internal
        /// block means lowering this by the field's size. For example, a new 2-byte field makes
        /// this 626. Otherwise the offset check at the end of the constructor throws.
        /// </summary>
        private const uint UNUSED_INTERNAL_SIZE = 628;
        #endregion

        // Installer Code Section
        public const uint INSTALLERCODE_ELEMENT_SIZE = 4;


        #region Constants
        // Zones Section
        public const uint ZONENAME_ELEMENT_SIZE = 16;
        /// <summary>
        /// Each 16-byte name size here equals the matching *_NAME_MAX_LENGTH constant below. The
        /// layout is built from these element sizes, not from the maximum lengths.
        /// </summary>
        public const uint USERNAME_ELEMENT_SIZE = 16;
        public const uint AREANAME_ELEMENT_SIZE = 16;
        public const uint SECTORNAME_ELEMENT_SIZE = 16;
        public const uint WELCOMEMESSAGE_ELEMENT_SIZE = 16;
        /// <summary>
        /// FourBits matches ZONE_MAX_ALARM_MAX, 15, the largest value four bits can hold. The
        /// constructor builds one such entry for each of the 64 zones.
        /// </summary>
        public const NibbleSizes INPUTMAXALARM_ELEMENT_SIZE = NibbleSizes.FourBits;

        // Users Section
        public const uint USERPERMISSIONGROUP_ELEMENT_SIZE = 2;
        /// <summary>
        /// Both group bitmaps use 2 bytes per user, so each collection takes 2 × 32 = 64 bytes.
        /// </summary>
        public const uint USERPROPOSEDGROUP_ELEMENT_SIZE = 2;

        /// <summary>
        /// One flag byte per user, 32 bytes.
        /// </summary>
        public const uint USER_FLAG_SLOW_SIZE = 1;

        // External configuration
        public const uint UNUSED_EXTERNAL_1_ELEMENT_SIZE = 2; // If added a parameter, decrease this.
        /// <summary>
        /// 15 siren names and 15 actuator names of 16 bytes each take 240 bytes apiece.
        /// </summary>
        public const uint RADIO_SIREN_NAME_ELEMENT_SIZE = 16;
        public const uint RADIO_ACTUATOR_NAME_ELEMENT_SIZE = 16;
        /// <summary>
        /// Eight entries of 16 bytes, 128 bytes.
        /// </summary>
        public const int TECNOLOGICAL_NAME_ELEMENT_SIZE = 16;

        /// <summary>
        /// One 64-byte string near the start of the external sections.
        /// </summary>
        public const uint SMS_HEADER_ELEMENT_SIZE = 64;

        /// <summary>
        /// Keypad names are counted by CONTROLDEVICE_COUNT and calendar names by
        /// CALENDAR_PROGRAM_COUNT, 16 each, so each list takes 256 bytes.
        /// </summary>
        public const uint KEYPADNAME_ELEMENT_SIZE = 16;
        public const uint CALENDARNAME_ELEMENT_SIZE = 16;
        /// <summary>
        /// Sizes a single 78-byte string, not a list.
        /// </summary>
        public const uint GPSLINKSTRING_ELEMENT_SIZE = 78;

        /// <summary>
        /// These three sizes plus one offset byte give 33 + 16 + 1 + 32 = 82 bytes. They lie
        /// between the second event lists and the spare external block.
        /// </summary>
        public const uint CONNECTACCOUNTNAME_ELEMENT_SIZE = 33;
        public const uint CONNECTSLAVEKEY_ELEMENT_SIZE = 16; 
        public const uint GPRSAPN_ELEMENT_SIZE = 32;
        /// <summary>
        /// Spare bytes that close the block of external sections. Growing or shrinking it moves
        /// every section built after it, which includes the whole second internal block. A new
        /// external field must take its bytes from here to keep those offsets.
        /// </summary>
        public const uint UNUSED_EXTERNAL_SIZE = 1500;
        #endregion

        #region Constants
        // Device
        public const string DEVICE_NAME = "Villeggio";
        public const string DEVICE_DESCRIPTION = "Villeggio";

        // Zones
        public const uint ZONE_COUNT = 64;
        /// <summary>
        /// The _COMPACT counts do not shape the layout. It is always built with the full counts,
        /// such as ZONE_COUNT 64 and OUTPUTNAME_ELEMENT_COUNT 64.
        /// </summary>
        public const uint ZONE_COUNT_COMPACT = 32;
        public const uint ZONE_NAME_MAX_LENGTH = 16;
        /// <summary>
        /// Sizes _inputFast, so the fast-input table has 8 entries. MAX_FAST_INPUT_INDEX and
        /// INPUTFAST_ELEMENT_COUNT hold the same 8, but the constructor does not pass either of
        /// them.
        /// </summary>
        public const uint MAX_PHYSICAL_INPUT_INDEX = 8;
        public const uint MAX_PHYSICAL_INPUT_INDEX_COMPACT = 2;
        public const uint MAX_SPLIT_INPUT_INDEX = 16;
        public const uint MAX_FAST_INPUT_INDEX = 8;
        /// <summary>
        /// The zone timing, alarm-count and fast-parameter limits from here on are not passed to
        /// any section. This class therefore does not stop a value outside them from being stored.
        /// </summary>
        public const uint ZONE_IN_TIME_STEP = 1;
        public const uint ZONE_IN_TIME_MIN_SEC = 0;
        /// <summary>
        /// 65535 is the largest 16-bit value.
        /// </summary>
        public const uint ZONE_IN_TIME_MAX_SEC = 65535;
        public const uint ZONE_MAX_ALARM_INC = 1;
        public const uint ZONE_MAX_ALARM_MIN = 0;
        public const uint ZONE_MAX_ALARM_MAX = 15;
        public const uint ZONE_FAST_PARAM_INC = 1;
        public const uint ZONE_FAST_PARAM_MIN = 1;
        public const uint ZONE_FAST_PARAM_MAX = 255;

        // Areas and sectors
        public const uint AREA_COUNT = 4;
        public const uint AREA_NAME_MAX_LENGTH = 16;
        public const uint SECTOR_PER_AREA_COUNT = 4;
        public const uint SECTOR_NAME_MAX_LENGTH = 16;
        /// <summary>
        /// Must equal AREA_COUNT × SECTOR_PER_AREA_COUNT, so 4 × 4 = 16. The constructor assigns
        /// each sector's parent area by dividing its index by SECTOR_PER_AREA_COUNT. A larger total
        /// would index past the last area name.
        /// </summary>
        public const uint TOTAL_SECTORS = 16;
        public const uint AREA_OUT_TIME_STEP = 1;
        public const uint AREA_OUT_TIME_MIN = 0;
        /// <summary>
        /// 255 is the largest value one byte holds, and each area's out time is stored in a
        /// ByteIndexedSection.
        /// </summary>
        public const uint AREA_OUT_TIME_MAX = 255;

        // Outputs
        public const uint OUTPUT_COUNT = 64;
        public const uint OUTPUT_COUNT_COMPACT = 2;
        /// <summary>
        /// Sizes the output function table at 64 entries of 5 bytes.
        /// </summary>
        public const uint OUTPUTFUNCTION_COUNT = 64;
        public const uint MACROOUTPUTFUNCTION_COUNT = 16;
        public const uint OUTPUTFUNCTION_VALUES_COUNT = 88;
        public const uint OUTPUT_TIMER_MIN = 0;
        /// <summary>
        /// 4095 is the largest 12-bit value.
        /// </summary>
        public const uint OUTPUT_TIMER_MAX = 4095;

        // Users
        public const uint USER_COUNT = 32;
        /// <summary>
        /// These are code lengths, not element sizes. The layout stores each user code in
        /// USERCODE_ELEMENT_SIZE, 3 bytes, and each pit code in PITCODE_ELEMENT_SIZE, 8 bytes.
        /// </summary>
        public const uint USER_NAME_MAX_LENGTH = 16;
        public const uint USER_CODE_LENGTH = 6;
        public const uint USER_PIT_CODE_LENGTH = 8;
        public const uint USER_KEYPAD_CODE_LENGTH = 4;

        // Dialer
        public const uint DIALER_EVENT_COUNT = 210;
        public const uint DIALER_EVENT2_COUNT = 30;
        public const uint DIALER_EVENT_USED_COUNT = 220;
        /// <summary>
        /// The address book that GetName reads is sized by PHONENR_ELEMENT_COUNT, 23, not by this
        /// count.
        /// </summary>
        public const uint DIALER_USER_NUMBER_COUNT = 16;
        /// <summary>
        /// Two digits per byte: the 10-byte PHONENR_ELEMENT_SIZE entry holds these 20 digits.
        /// GetName formats address-book entries with this length.
        /// </summary>
        public const uint PHONE_NR_LENGTH = 20;
        public const uint DIALER_TRILLS_NUM_INC = 1;
        public const uint DIALER_TRILLS_NUM_MIN = 0;
        public const uint DIALER_TRILLS_NUM_MAX = 255;
        /// <summary>
        /// None of the dialer limits below is applied to a section in this class. The matching
        /// settings are plain ByteElement fields built without limits.
        /// </summary>
        public const uint DIALER_CALL_LENGTH_STEP = 1;
        public const uint DIALER_CALL_LENGTH_MIN = 10;
        public const uint DIALER_CALL_LENGTH_MAX = 90;
        public const uint DIALER_PERIODIC_CALL_STEP = 1800;
        public const uint DIALER_PERIODIC_CALL_MIN = 0;
        public const uint DIALER_PERIODIC_CALL_MAX = 65535;
        public const uint DIALER_SMS_REG_DELAY_MIN = 1;
        public const uint DIALER_SMS_REG_DELAY_MAX = 15;
        public const uint DIALER_SMS_REPETITION_MIN = 1;
        public const uint DIALER_SMS_REPETITION_MAX = 5;
        public const uint DIALER_SIM_CHECK_DELAY_MIN = 0;
        public const uint DIALER_SIM_CHECK_DELAY_MAX = 5;
        /// <summary>
        /// The custom SMS wrapper is built with no count, so this value does not shape that section
        /// here.
        /// </summary>
        public const uint DIALER_CUSTOM_SMS_MESSAGE_COUNT = 64;

        // Control devices
        public const uint CONTROLDEVICE_COUNT = 16;
        public const uint CONTROLDEVICE_NAME_MAX_LENGTH = 16;
        public const uint CONTROLDEVICE_ADDRESS_INC = 1;
        public const uint CONTROLDEVICE_ADDRESS_MIN = 1;
        public const uint CONTROLDEVICE_ADDRESS_MAX = 255;

        // Calendar
        public const uint CALENDAR_PROGRAM_COUNT = 16;
        public const uint CALENDAR_TIMER_MIN = 0;
        public const uint CALENDAR_TIMER_MAX = 1439;

        // System
        public const uint INSTALLER_CODE_LENGTH = 8;
        public const uint WELCOME_MESSAGE_MAX_LENGTH = 16;
        /// <summary>
        /// Alarm and tamper times go in steps of 5 up to 108. Like the other limits in this group,
        /// no section built here enforces them.
        /// </summary>
        public const uint ALARM_TIME_STEP = 5;
        public const uint ALARM_TIME_MIN = 0;
        public const uint ALARM_TIME_MAX = 108;
        public const uint TAMPER_TIME_STEP = 5;
        public const uint TAMPER_TIME_MIN = 0;
        public const uint TAMPER_TIME_MAX = 108;
        public const uint INTERNAL_SIREN_VOLUME_MIN = 1;
        public const uint INTERNAL_SIREN_VOLUME_MAX = 8;
        public const uint INTERNAL_BUZZER_VOLUME_MIN = 1;
        public const uint INTERNAL_BUZZER_VOLUME_MAX = 4;
        public const uint PLANT_TEST_MIN = 4;
        public const uint PLANT_TEST_MAX = 52;
        public const int TEMP_RANGE_MIN = -19;
        public const int TEMP_RANGE_MAX = 59;
        public const uint POWER_FAILURE_TIME_STEP = 60;
        public const uint POWER_FAILURE_TIME_MIN = 0;
        public const uint POWER_FAILURE_TIME_MAX = 255;
        public const int PLANT_TEST_RANGE_MIN = 0;
        public const int PLANT_TEST_RANGE_MAX = 52;
        public const uint DOUBLECONFIRM_TIME_STEP = 10;
        public const uint DOUBLECONFIRM_TIME_MIN = 0;
        public const uint DOUBLECONFIRM_TIME_MAX = 255;
        public const uint EMERGENCYLIGHT_TIME_MIN = 0;
        public const uint EMERGENCYLIGHT_TIME_MAX = 10;
        public const uint INPUTANDTIME_TIME_MIN = 3;
        public const uint INPUTANDTIME_TIME_MAX = 255;

        // Radio devices
        public const uint SIREN_COUNT = 15;
        public const uint SIREN_NAME_MAX_LENGTH = 16;
        public const uint ACTUATOR_COUNT = 15;
        public const uint ACTUATOR_NAME_MAX_LENGTH = 16;

        // Element counts
        public const uint PITCODE_ELEMENT_COUNT = 32;
        public const uint INPUTFAST_ELEMENT_COUNT = 8;
        public const uint PHONENR_ELEMENT_COUNT = 23;
        public const uint CALLSTRATEGY_ELEMENT_COUNT = 20;
        public const uint IDCODE_ELEMENT_COUNT = 2;
        public const uint OUTPUTNAME_ELEMENT_COUNT = 64;
        public const uint AREA_FLAG_ELEMENT_COUNT = 4;
        public const uint OUTPUT_ZONE_TIME_ELEMENT_COUNT = 4;
        public const uint RADIO_SIREN_ZONE_ELEMENT_COUNT = 15;
        public const uint ACTUATOR_ZONE_ELEMENT_COUNT = 15;
        public const uint RADIO_SIREN_NAME_ELEMENT_COUNT = 15;
        public const uint RADIO_ACTUATOR_NAME_ELEMENT_COUNT = 15;
        public const uint TECNOLOGICAL_NAME_ELEMENT_COUNT = 8;
        public const uint B2B_MODULE_COUNT = 4;
        public const uint THERMOSTATTIMESLOTS_COUNT = 168;
        #endregion

        #region Members
        //////////////////////////////////////////////////////
        // Internal configuration: 4096 Bytes
        //////////////////////////////////////////////////////
        
        #region Installer Code: 4 Bytes
        private ArrayElement _installerCode;
        #endregion

        #region Zone Section
        /// <summary>
        /// Zone name entries. The constructor stamps each one with El_class 10 and a one-based
        /// El_element, and GetName reads its Value for 'Z'.
        /// </summary>
        private StringNameSectionCollection _inputName;
        #endregion

        #region User Section
        /// <summary>
        /// User name entries, stamped with El_class 11. GetName reads them for 'U'.
        /// </summary>
        private StringNameSectionCollection _userName;
        #endregion

        #region Area and Sectors Section
        /// <summary>
        /// Area name objects. Each one becomes the ParentArea of four sector entries, and GetName
        /// reads its Value for 'A'.
        /// </summary>
        private StringElementSectionCollection _areaName;
        /// <summary>
        /// Sector name entries, stamped with El_class 9 and linked to an area. GetName has no case
        /// that reads them.
        /// </summary>
        private StringNameSectionCollection _sectorName;
        #endregion

        private StringElement _welcomeMessage; // 16 Bytes
        /// <summary>
        /// One four-bit entry per zone.
        /// </summary>
        private NibbleIndexedSection _inputMaxAlarm;
        private BitmapSectionCollection _userPermissionGroup; // 64 Bytes
        private BitmapSectionCollection _userProposedGroup; // 64 Bytes
        private ByteIndexedSection _userType; // 32 Bytes
        private UserFlagSlowWrapper _userFlagSlow;
        /// <summary>
        /// The first event lists, 210 entries each. The later lists of 30, such as
        /// _digitalDialerEvent2, are separate sections with their own offsets.
        /// </summary>
        private IndexedDigitalDialerEvent _digitalDialerEvent;
        private IndexedDialerEvent _phoneDialerEvent;
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _emergencyLightTime;
        /// <summary>
        /// Two reserved bytes that keep the sections after it at fixed offsets.
        /// </summary>
        private GalleRex.Browsers.Devices.ByteArraySections.ArrayElement _unusedExternal1;
        /// <summary>
        /// GetName reads the siren and actuator names for 'S' and 'T', through the string indexer
        /// rather than a Value property.
        /// </summary>
        private StringIndexedSection _radioSirenName;
        private StringIndexedSection _radioActuatorName;
        private StringIndexedSection _tecnologicalName;


        private ByteElement _maxDailySms;
        private StringElement _smsHeader;
        /// <summary>
        /// 32 reserved bytes. The constructor sizes them with a literal rather than a constant.
        /// </summary>
        private ArrayElement _unusedExternal2;
        private CustomSmsMessageWrapper _customSmsMessage;
        private IndexedDialerEvent _gsmDialerEvent;
        private SimBalanceCheckWrapper _simBalanceCheck;
        /// <summary>
        /// GetName reads keypad names for 'K' and calendar names for 'C'.
        /// </summary>
        private StringIndexedSection _keypadName;
        private StringIndexedSection _calendarName;
        private StringElement _gpsLinkString;
        private IndexedDigitalDialerEvent _digitalDialerEvent2;
        private IndexedDialerEvent _phoneDialerEvent2;
        private IndexedDialerEvent _gsmDialerEvent2;

        #region connect data

        private StringElement _connectAccountName;
        private ArrayElement _connectSlaveKey;
        
        #endregion

        private ByteElement _simBalanceCheckOffset;
        private StringElement _gprsApn;

        /// <summary>
        /// The reserved block of UNUSED_EXTERNAL_SIZE bytes that closes the external sections.
        /// </summary>
        private ArrayElement _unusedExternal;
        /// <summary>
        /// The offset and length of this section and the next two are copied into
        /// AutoLearntCodesInfo once the layout check has passed.
        /// </summary>
        private InputRfCodeWrapper _inputRfCode;
        private SirenAndActuatorCodeWrapper _sirenAndActuatorCode;
        private PitCodeWrapper _pitCode;
        private ZoneGroupWrapper _inputGroup;
        private ByteIndexedSection _inputType;
        private Uint16IndexedSection _inputEvent;
        private InputFlagWrapper _inputFlag;
        private Uint16IndexedSection _inputTimer;
        private IndexedInputFast _inputFast;
        private EN50131FlagWrapper _en50131;
        private ByteElement _answerTrills;
        private ByteElement _voiceMailsTime;
        private ByteElement _smsRegDelay;
        private ByteElement _automaticLowGsmDelay;
        private ByteElement _externalBatteryLowLevel;
        private ThermostatFlagWrapper _thermostatFlag; // Attivo F1 e Mode.
        private UInt16Element _thermostatF1Temp;// F 1.
        private UInt16Element _thermostatF2Temp; // F 2.
        private UInt16Element _thermostatF3Temp;// F 3.
  
        //CONNECT
        private EthernetSection _ethernet;
        private UInt16Element _thermostatNoFrostTemp;
        private ByteElement _inputAndTime;
        private ByteElement _buzzerArmVolume;
        private ByteElement _thermostatHysteresis;
        private ByteElement _gpsFixDelay;

        private UserCodeWrapper _userCode;
        /// <summary>
        /// Address book. GetName prints an entry as a number of PHONE_NR_LENGTH digits for 'R'.
        /// </summary>
        private ArrayIndexedSection _phoneNumber;
        private NibbleIndexedSection _callStrategy;
        private CallFlagWrapper _callFlag;
        private ArrayIndexedSection _idCode;
        private ByteElement _callLength;
        private ByteElement _recall;
        private SystemFlagWrapper _systemFlag;
        private ByteElement _rfSupervisor;
        private ByteElement _releSetting;
        private ByteElement _alarmTimer;
        private ByteElement _tamperTime;
        private ByteElement _periodicCall;
        private ByteElement _powerFailureDelay;
        private ByteElement _plantTestRange;
        private UInt16Element _directAddress;
        /// <summary>
        /// Output name entries, stamped with El_class 12. GetName reads them for 'O'.
        /// </summary>
        private StringNameSectionCollection _outputName;
        private BalanceCheckFlagWrapper _balanceCheckFlag;
        private ByteElement _countryCodeModem;
        private ByteElement _pitMode;
        private UserFlagFastWrapper _userFlagFast;
        private AreaFlagWrapper _areaFlag;
        private ByteIndexedSection _areaOutTime;
        private UInt16Element _minTempLevel;
        private UInt16Element _maxTempLevel;
        private ByteElement _keypadPresentationArea;
        private InternalSirenAndBuzzerVolumeWrapper _internalSirenAndBuzzerVolume;
        private RadioSirenWrapper _radioSirenZone;
        private ActuatorWrapper _actuatorZone;
        private ByteIndexedSection _inputAssociatedUser;
        private CustomBacklightWrapper _customBacklightActivity;
        private CustomBacklightWrapper _customBacklightIdle;
        private ByteIndexedSection _customBacklightParameter;
        private ByteElement _smsRepetition;
        private PhoneNumberBitmapWrapper _smsFormwardBitmap;
        private ByteElement _simCheckDelay;
        private NibbleIndexedSection _thermostatTimeSlots;
        private OutputFunctionSectionWrapper _outputFunction;
        private ByteElement _doubleConfirmTime;
        private KeypadSectionWrapper _keypad;
        private CalendarSectionWrapper _calendar;
        /// <summary>
        /// The final reserved block before the magic, UNUSED_INTERNAL_SIZE bytes.
        /// </summary>
        private ArrayElement _unusedInternal;
        private ByteIndexedSection _inputAnd;

        // GPS
        private ZoneGroupWrapper _gpsAlarmSectors;
        private UInt16Element _gpsAlarmDistance;
        private SystemFlag2Wrapper _systemFlag2;
        private ByteElement _dialerActivationForGeneralAlarmEvent;
        private UInt16Element _gpsPrealarmDistance;
        private UInt16Element _sendCoordinateInterval;
        private ByteElement _sendCoordinateTimeout;
        private UInt16Element _gpsAlarmResetDistance;
        private UInt16Element _gpsPrealarmResetDistance;
        private UInt16Element _alarmTempA;
        private UInt16Element _prealarmTempA;
        private UInt16Element _prealarmTempB;
        private UInt16Element _alarmTempB;
        private ByteElement _diffTemp;
        private ByteElement _gpsFix;
        private MacroOutputFunctionSectionWrapper _macroOutputFunction;
        private ByteElement _gpsAlarmVelocity;
        private ByteElement _gpsAlarmVelocityReset;
        private ByteElement _externalBatteryLowLevel2;
        private TempSensorRfCodeWrapper _tempSensorRfCode;
        /// <summary>
        /// Seven 5-byte codes, sized with literals in the constructor.
        /// </summary>
        private ArrayIndexedSection _analogRfCode;
        private IpConnectionFlagWrapper _ipConnectionFlag;
        private IpAddressSection _gateway;
        private IpAddressSection _connectServerAddress;
        private UInt16Element _connectServerPort;
        private ByteElement _gpsCoordinatesFormat;

        private IpAddressSection _primaryDNS;
        private IpAddressSection _secondaryDNS;

        private ByteElement _periodicCall2;

        /// <summary>
        /// Created inline so that it exists before the constructor body adds the three radio-code
        /// entries.
        /// </summary>
        private List<MultiDRX.MemoryInfo> _autoLearntCodesInfo = new List<MultiDRX.MemoryInfo>();

        #endregion
        /// <summary>
        /// Returns the same list instance that the constructor filled, so changes made through this
        /// property are seen by every other reader of it.
        /// </summary>
        public List<MultiDRX.MemoryInfo> AutoLearntCodesInfo
        {
            get { return _autoLearntCodesInfo; }
        }

        #region Constructor
        /// <summary>
        /// The order of the section constructors below fixes the byte layout. Moving a line, even
        /// between two fields of the same type, swaps where their data is read and written.
        /// </summary>
        public VilleggioSetupDataV5(byte[] setup)
            : base(setup)
        {
            // The size is checked before any section is mapped, so a buffer of the wrong length
            // never gets partly mapped. The required length is SETUP_SIZE, 12288 bytes.
            if (Length != SETUP_SIZE)
                throw new Exception("Setup size is not valid: expected " + SETUP_SIZE + " bytes, found " + Length + " bytes.");

            //////////////////////////////////////////////////////
            // Internal configuration: 4096 bytes
            //////////////////////////////////////////////////////
            _installerCode = new ArrayElement(this, INSTALLERCODE_ELEMENT_SIZE, "InstallerCodeV1");
            // 64 zone names of 16 bytes take 1024 bytes. 32 user names of 16 bytes on the next
            // line take 512 bytes.
            _inputName = new StringNameSectionCollection(this, ZONE_COUNT, ZONENAME_ELEMENT_SIZE, "InputNameV1");
            // StringNameSectionCollection takes the count first and the element size second, the
            // reverse of StringIndexedSection, BitmapSectionCollection and the wrappers. Swapping
            // the two arguments here would still map 512 bytes, but as 16 entries of 32 bytes.
            _userName = new StringNameSectionCollection(this, USER_COUNT, USERNAME_ELEMENT_SIZE, "UserNameV1");

            // Area names use a different collection type from the other name lists. These objects
            // also become the ParentArea of each sector in the constructor. 4 names of 16 bytes
            // take 64 bytes.
            _areaName = new StringElementSectionCollection(this, AREA_COUNT, AREANAME_ELEMENT_SIZE, "AreaNameV1");
            // 16 sectors of 16 bytes take 256 bytes. The count is TOTAL_SECTORS, and the area
            // lookup at the end of the constructor depends on it.
            _sectorName = new StringNameSectionCollection(this, TOTAL_SECTORS, SECTORNAME_ELEMENT_SIZE, "SectorNameV1");

            // A single 16-byte string, not a collection.
            _welcomeMessage = new StringElement(this, WELCOMEMESSAGE_ELEMENT_SIZE, "WelcomeMessageV1");
            // 64 entries, each of the FourBits width.
            _inputMaxAlarm = new NibbleIndexedSection(this, INPUTMAXALARM_ELEMENT_SIZE, ZONE_COUNT, "InputMaxAlarmV1");
            // Here the element size, 2, comes before the count, 32 users. Each bitmap collection
            // therefore covers 64 bytes.
            _userPermissionGroup = new BitmapSectionCollection(this, USERPERMISSIONGROUP_ELEMENT_SIZE, USER_COUNT, "UserPermissionGroupV1");
            _userProposedGroup = new BitmapSectionCollection(this, USERPROPOSEDGROUP_ELEMENT_SIZE, USER_COUNT, "UserProposedGroupV1");
            // ByteIndexedSection takes no size argument. Each entry is one byte, so this gives 32
            // bytes for 32 users.
            _userType = new ByteIndexedSection(this, USER_COUNT, "UserTypeV1");
            // USER_FLAG_SLOW_SIZE, 1 byte, for each of the 32 users.
            _userFlagSlow = new UserFlagSlowWrapper(this, USER_FLAG_SLOW_SIZE, USER_COUNT, "UserFlagSlowV1");

            // Both lists take DIALER_EVENT_COUNT, 210 entries. The byte size of each entry is set
            // inside the section type.
            _digitalDialerEvent = new IndexedDigitalDialerEvent(this, DIALER_EVENT_COUNT, "DigitalDialerEventV1");
            _phoneDialerEvent = new IndexedDialerEvent(this, DIALER_EVENT_COUNT, "PhoneDialerEventV1");

            // A single byte. EMERGENCYLIGHT_TIME_MIN and _MAX, 0 to 10, are not applied to it
            // here.
            _emergencyLightTime = new ByteElement(this, "EmergencyLightTimeV2");

            // Its size comes from UNUSED_EXTERNAL_1_ELEMENT_SIZE. A new field added ahead of it
            // must reduce that constant by the field's size.
            _unusedExternal1 = new ArrayElement(this, UNUSED_EXTERNAL_1_ELEMENT_SIZE);

            // StringIndexedSection takes the size, 16, and then the count, 15, giving 240 bytes
            // for siren names and 240 more for actuator names.
            _radioSirenName = new StringIndexedSection(this, RADIO_SIREN_NAME_ELEMENT_SIZE, RADIO_SIREN_NAME_ELEMENT_COUNT, "RadioSirenNameV1");
            _radioActuatorName = new StringIndexedSection(this, RADIO_ACTUATOR_NAME_ELEMENT_SIZE, RADIO_ACTUATOR_NAME_ELEMENT_COUNT, "RadioActuatorNameV1");
            // Eight names of 16 bytes, 128 bytes.
            _tecnologicalName = new StringIndexedSection(this, TECNOLOGICAL_NAME_ELEMENT_SIZE, TECNOLOGICAL_NAME_ELEMENT_COUNT, "TecnologicalNameV1");

            //////////////////////////////////////////////////////
            // External configuration: the rest
            //////////////////////////////////////////////////////
            _maxDailySms = new ByteElement(this, "MaxDailySmsV1");
            _smsHeader = new StringElement(this, SMS_HEADER_ELEMENT_SIZE, "SmsHeaderV1");
            // 32 spare bytes given as a literal. Changing them moves every section built after
            // this one.
            _unusedExternal2 = new ArrayElement(this, 32);
            // Built without a count, so its size is fixed inside CustomSmsMessageWrapper.
            _customSmsMessage = new CustomSmsMessageWrapper(this, "CustomSmsMessageV1");
            // The GSM event list of 210 entries completes the set begun by the digital and phone
            // lists, even though it lies after them in a different part of the layout.
            _gsmDialerEvent = new IndexedDialerEvent(this, DIALER_EVENT_COUNT, "GsmDialerEventV1");
            _simBalanceCheck = new SimBalanceCheckWrapper(this, "SimBalanceCheckV1");
            // 16 keypad names and 16 program names of 16 bytes each, 256 bytes per list.
            _keypadName = new StringIndexedSection(this, KEYPADNAME_ELEMENT_SIZE, CONTROLDEVICE_COUNT, "KeypadNameV2");
            _calendarName = new StringIndexedSection(this, CALENDARNAME_ELEMENT_SIZE, CALENDAR_PROGRAM_COUNT, "CalendarNameV2");
            // 78 bytes for one string.
            _gpsLinkString = new StringElement(this, GPSLINKSTRING_ELEMENT_SIZE, "_gpsLinkStringV3");
            // The second event lists have DIALER_EVENT2_COUNT entries, 30 each, in the same
            // digital, phone, GSM order as the first ones.
            _digitalDialerEvent2 = new IndexedDigitalDialerEvent(this, DIALER_EVENT2_COUNT, "_digitalDialerEvent2V3");
            _phoneDialerEvent2 = new IndexedDialerEvent(this, DIALER_EVENT2_COUNT, "_phoneDialerEvent2");
            _gsmDialerEvent2 = new IndexedDialerEvent(this, DIALER_EVENT2_COUNT, "_gsmDialerEvent2");

            // 33 + 16 + 1 + 32 = 82 bytes of account, key, offset and APN data come before the
            // 1500 spare bytes.
            _connectAccountName = new StringElement(this, CONNECTACCOUNTNAME_ELEMENT_SIZE, "_connectAccountNameV5");
            _connectSlaveKey = new ArrayElement(this, CONNECTSLAVEKEY_ELEMENT_SIZE, "_connectSlaveKeyV5");
            _simBalanceCheckOffset = new ByteElement(this, "_simBalanceCheckOffsetV5");
            _gprsApn = new StringElement(this, GPRSAPN_ELEMENT_SIZE, "_gprsApnV5");
            _unusedExternal = new ArrayElement(this, UNUSED_EXTERNAL_SIZE);


            //////////////////////////////////////////////////////
            // Internal configuration: the rest
            //////////////////////////////////////////////////////

            _inputRfCode = new InputRfCodeWrapper(this, INPUTRFCODE_ELEMENT_SIZE, ZONE_COUNT, "InputRfCodeV1");

            // No size or count is passed, so the wrapper fixes its own length.
            _sirenAndActuatorCode = new SirenAndActuatorCodeWrapper(this, "SirenAndActuatorCodeV1");
            // 32 codes of 8 bytes, 256 bytes.
            _pitCode = new PitCodeWrapper(this, PITCODE_ELEMENT_SIZE, PITCODE_ELEMENT_COUNT, "PitCodeV1");
            // The per-zone tables follow: 2-byte groups, 1-byte types, 16-bit events, 2-byte flags
            // and 16-bit timers. Each has 64 entries, so together they take 128 + 64 + 128 + 128 +
            // 128 = 576 bytes.
            _inputGroup = new ZoneGroupWrapper(this, INPUTGROUP_ELEMENT_SIZE, ZONE_COUNT, "InputGroupV1");
            _inputType =  new ByteIndexedSection(this, ZONE_COUNT, "InputTypeV1");
            _inputEvent = new Uint16IndexedSection(this, ZONE_COUNT, "InputEventV1");
            _inputFlag = new InputFlagWrapper(this, INPUTFLAG_ELEMENT_SIZE, ZONE_COUNT, "InputFlagV1");
            _inputTimer = new Uint16IndexedSection(this, ZONE_COUNT, "InputTimerV1");
            // Sized by MAX_PHYSICAL_INPUT_INDEX, so only 8 entries, not one per zone.
            _inputFast = new IndexedInputFast(this, MAX_PHYSICAL_INPUT_INDEX, "InputFastV1");

            // One 2-byte element, not one per zone.
            _en50131 = new EN50131FlagWrapper(this, EN50131FLAG_ELEMENT_SIZE, "En50131V1");
            // Five single-byte settings in a row, 5 bytes in all.
            _answerTrills = new ByteElement(this, "AnswerTrillsV1");
            _voiceMailsTime = new ByteElement(this, "VoiceMailsTimeV1");
            _smsRegDelay = new ByteElement(this, "SmsRegDelayV1");
            _automaticLowGsmDelay = new ByteElement(this, "AutomaticLowGsmDelayV1");
            _externalBatteryLowLevel = new ByteElement(this, "ExternalBatteryLowLevelV1");

            // One flag byte, then three 16-bit temperatures, 7 bytes together.
            _thermostatFlag = new ThermostatFlagWrapper(this, THERMOSTATFLAG_ELEMENT_SIZE, "ThermostatFlagV2");
            _thermostatF1Temp = new UInt16Element(this, "ThermostatF1TempV2");
            _thermostatF2Temp = new UInt16Element(this, "ThermostatF2TempV2");
             
            _thermostatF3Temp = new UInt16Element(this, "ThermostatF3TempV2");
            //*******
            //CONNECT
            //*******
            _ethernet = new EthernetSection(this, "EthernetV2");

            _thermostatNoFrostTemp = new UInt16Element(this, "ThermostatNoFrostTempV2");


            // INPUTANDTIME_TIME_MIN and _MAX, 3 to 255, are not applied to this byte here.
            _inputAndTime = new ByteElement(this, "InputAndTimeV2");

            _buzzerArmVolume = new ByteElement(this, "BuzzerArmVolumeV2");
            _thermostatHysteresis = new ByteElement(this, "ThermostatHysteresisV2");
            _gpsFixDelay = new ByteElement(this, "GpsFixDelayV3");
            // 32 codes of 3 bytes, 96 bytes.
            _userCode = new UserCodeWrapper(this, USERCODE_ELEMENT_SIZE, USER_COUNT, "UserCodeV1");
            // 23 numbers of 10 bytes take 230 bytes of the layout. Changing either count shifts
            // every later section.
            _phoneNumber = new ArrayIndexedSection(this, PHONENR_ELEMENT_SIZE, PHONENR_ELEMENT_COUNT, "PhoneNumberV1");
            // 20 entries whose width is given by NibbleSizes, not by a byte count.
            _callStrategy = new NibbleIndexedSection(this, CALLSTRATEGY_ELEMENT_SIZE, CALLSTRATEGY_ELEMENT_COUNT, "CallStrategyV1");
            // A single 4-byte flag element.
            _callFlag = new CallFlagWrapper(this, CALLFLAG_ELEMENT_SIZE, "CallFlagV1");
            // Two codes of 3 bytes, 6 bytes.
            _idCode = new ArrayIndexedSection(this, IDCODE_ELEMENT_SIZE, IDCODE_ELEMENT_COUNT, "IdCodeV1");
            // One byte. DIALER_CALL_LENGTH_MIN and _MAX, 10 to 90, are not applied here.
            _callLength = new ByteElement(this, "CallLengthV1");
            _recall = new ByteElement(this, "RecallV1");
            // A single 4-byte element. SystemFlag2 is a separate 4-byte section much later in the
            // layout.
            _systemFlag = new SystemFlagWrapper(this, SYSTEMFLAG_ELEMENT_SIZE, "SystemFlagV1");
            _rfSupervisor = new ByteElement(this, "RfSupervisorV1");
            _releSetting = new ByteElement(this, "ReleSettingV1");
            _alarmTimer = new ByteElement(this, "AlarmTimerV1");
            _tamperTime = new ByteElement(this, "TamperTimeV1");
            _periodicCall = new ByteElement(this, "PeriodicCallV1");
            _powerFailureDelay = new ByteElement(this, "PowerFailureDelayV1");
            _plantTestRange = new ByteElement(this, "PlantTestRangeV1");
            // A 16-bit value, exposed through the DirectConnectionAddress property.
            _directAddress = new UInt16Element(this, "DirectAddressV1");
            // The count, 64, comes first and then the size, 16, giving 1024 bytes of output names.
            _outputName = new StringNameSectionCollection(this, OUTPUTNAME_ELEMENT_COUNT, OUTPUTNAME_ELEMENT_SIZE, "OutputNameV1");
            // A single flag byte.
            _balanceCheckFlag = new BalanceCheckFlagWrapper(this, BALANCECHECKFLAG_ELEMENT_SIZE, "BalanceCheckFlagV1");
            _countryCodeModem = new ByteElement(this, "CountryCodeModemV1");
            // Exposed through the IntegratedPitMode property.
            _pitMode = new ByteElement(this, "PitModeV1");
            // One byte per user, 32 bytes.
            _userFlagFast = new UserFlagFastWrapper(this, USER_FLAG_FAST_ELEMENT_SIZE, USER_COUNT, "UserFlagFastV1");
            // One byte per area, 4 bytes, followed by the 4-byte out-time table.
            _areaFlag = new AreaFlagWrapper(this, AREA_FLAG_ELEMENT_SIZE, AREA_FLAG_ELEMENT_COUNT, "AreaFlagV1");
            _areaOutTime = new ByteIndexedSection(this, AREA_COUNT, "AreaOutTimeV1");
            // Two 16-bit temperature limits. TEMP_RANGE_MIN and _MAX are not applied to them here.
            _minTempLevel = new UInt16Element(this, "MinTempLevelV1");
            _maxTempLevel = new UInt16Element(this, "MaxTempLevelV1");
            _keypadPresentationArea = new ByteElement(this, "KeypadPresentationAreaV1");
            // The wrapper fixes its own size.
            _internalSirenAndBuzzerVolume = new InternalSirenAndBuzzerVolumeWrapper(this, "InternalSirenAndBuzzerVolumeV1");
            // One byte for each of 15 sirens, then one for each of 15 actuators.
            _radioSirenZone = new RadioSirenWrapper(this, RADIO_SIREN_ZONE_SIZE, RADIO_SIREN_ZONE_ELEMENT_COUNT, "RadioSirenZoneV1");
            _actuatorZone = new ActuatorWrapper(this, ACTUATOR_ZONE_SIZE, ACTUATOR_ZONE_ELEMENT_COUNT, "ActuatorZoneV1");
            // One byte per zone, 64 bytes.
            _inputAssociatedUser = new ByteIndexedSection(this, ZONE_COUNT, "InputAssociatedUserV1");
            // The same wrapper type built twice maps two separate regions, one right after the
            // other.
            _customBacklightActivity = new CustomBacklightWrapper(this, "CustomBacklightActivityV1");
            _customBacklightIdle = new CustomBacklightWrapper(this, "CustomBacklightIdleV1");
            // Two one-byte entries. A different count shifts every section after it.
            _customBacklightParameter = new ByteIndexedSection(this, 2, "CustomBacklightParameterV1");
            _smsRepetition = new ByteElement(this, "SmsRepetitionV1");
            _smsFormwardBitmap = new PhoneNumberBitmapWrapper(this, "SmsFormwardBitmapV1");
            _simCheckDelay = new ByteElement(this, "SimCheckDelayV1");
            // 168 entries of two bits each.
            _thermostatTimeSlots = new NibbleIndexedSection(this, THERMOSTATTIMESLOTS_ELEMENT_SIZE, THERMOSTATTIMESLOTS_COUNT, "ThermostatTimeSlotsV2");
            // 64 functions of 5 bytes, 320 bytes.
            _outputFunction = new OutputFunctionSectionWrapper(this, OUTPUTFUNCTION_ELEMENT_SIZE, OUTPUTFUNCTION_COUNT, "OutputFunctionV2");
            _doubleConfirmTime = new ByteElement(this, "DoubleConfirmTimeV2");
            // 16 keypads of 3 bytes, 48 bytes, followed by 16 programs of 6 bytes, 96 bytes.
            _keypad = new KeypadSectionWrapper(this, KEYPAD_ELEMENT_SIZE, CONTROLDEVICE_COUNT, "KeypadV2");
            _calendar = new CalendarSectionWrapper(this, CALENDAR_ELEMENT_SIZE, CALENDAR_PROGRAM_COUNT, "CalendarV2");
            // One byte per zone, 64 bytes.
            _inputAnd = new ByteIndexedSection(this, ZONE_COUNT, "InputAndV2");

            // Uses the same 2-byte element as the per-zone groups, but holds only one entry.
            _gpsAlarmSectors = new ZoneGroupWrapper(this, 2, 1, "GpsAlarmSectorsV3");
            // A 16-bit distance, followed by a 4-byte second system flag and one byte.
            _gpsAlarmDistance = new UInt16Element(this, "GpsAlarmDistanceV3");
            _systemFlag2 = new SystemFlag2Wrapper(this, SYSTEMFLAG2_ELEMENT_SIZE, "SystemFlag2V3");
            _dialerActivationForGeneralAlarmEvent = new ByteElement(this, "DialerActivationForGeneralAlarmEventV3");
            // The GPS distances and the interval are 16-bit values. The timeout is one byte.
            _gpsPrealarmDistance = new UInt16Element(this, "_gpsPrealarmDistance");
            _sendCoordinateInterval = new UInt16Element(this, "_sendCoordinateInterval");
            _sendCoordinateTimeout = new ByteElement(this, "_sendCoordinateTimeout");
            _gpsAlarmResetDistance = new UInt16Element(this, "_gpsAlarmResetDistance");
            _gpsPrealarmResetDistance = new UInt16Element(this, "_gpsPrealarmResetDistance"); 
            // Four 16-bit temperature thresholds, then a one-byte difference, 9 bytes together.
            _alarmTempA = new UInt16Element(this, "_alarmTempAV3");
            _prealarmTempA = new UInt16Element(this, "_prealarmTempAV3");
            _prealarmTempB = new UInt16Element(this, "_prealarmTempBV3");
            _alarmTempB = new UInt16Element(this, "_alarmTempBV3");
            _diffTemp = new ByteElement(this, "_diffTempV3");
            _gpsFix = new ByteElement(this, "_gpsFix");
            // 16 entries of 4 bytes, 64 bytes.
            _macroOutputFunction = new MacroOutputFunctionSectionWrapper(this, MACROOUTPUTFUNCTION_ELEMENT_SIZE, MACROOUTPUTFUNCTION_COUNT, "_macroOutputFunction");
            _gpsAlarmVelocity = new ByteElement(this, "_gpsAlarmVelocity");
            _gpsAlarmVelocityReset = new ByteElement(this, "_gpsAlarmVelocityReset");
            _externalBatteryLowLevel2 = new ByteElement(this, "_externalBatteryLowLevel2");
            _tempSensorRfCode = new TempSensorRfCodeWrapper(this, 1, "_tempSensorRfCode");
            // 7 codes of 5 bytes each take 35 bytes. 5 bytes is also the size of each zone radio
            // code.
            _analogRfCode = new ArrayIndexedSection(this, 5, 7, "_analogRfCode");
            
            _ipConnectionFlag = new IpConnectionFlagWrapper(this, 1, "_ipConnectionFlagV5");
            // IpAddressSection sets its own size. The same type is used for the gateway, the
            // server address and both DNS entries.
            _gateway = new IpAddressSection(this, "_gatewayV5");
            _connectServerAddress = new IpAddressSection(this, "_mobileGallerexAddressV5");
            // A 16-bit port number.
            _connectServerPort= new UInt16Element(this, "_mobileGallerexPortV5");
            _gpsCoordinatesFormat = new ByteElement(this, "_gpsCoordinatesFormatV5");

            _primaryDNS = new IpAddressSection(this, "_primaryDNSV5");
            _secondaryDNS = new IpAddressSection(this, "_secondaryDNSV5");

            // One byte. A new field placed after this one and before the spare block shifts
            // nothing except where the spare block starts, as long as UNUSED_INTERNAL_SIZE shrinks
            // to match.
            _periodicCall2 = new ByteElement(this, "_periodicCall2V5");

            // Must stay the last section built, because the check below expects the layout to end
            // exactly at the magic.
            _unusedInternal = new ArrayElement(this, UNUSED_INTERNAL_SIZE);

            // Each section takes the bytes right after the one built before it, so this compares
            // where the last section ended with where the magic starts. Any change to a size
            // constant, an element count or the order of the calls above makes this throw for
            // every buffer, unless a spare block is shrunk or grown by the same number of bytes.
            if (OffsetOfMagic != GetNextSectionOffset())
                throw new Exception("Internal error: setup size is " + Length + " bytes, readed " + GetNextSectionOffset() + " bytes.");

            //Set the infos useful for writing AutoLearnedRfCodes
            _autoLearntCodesInfo.Add(new MultiDRX.MemoryInfo(0, _inputRfCode.Offset, _inputRfCode.Length));
            _autoLearntCodesInfo.Add(new MultiDRX.MemoryInfo(0, _sirenAndActuatorCode.Offset, _sirenAndActuatorCode.Length));
            _autoLearntCodesInfo.Add(new MultiDRX.MemoryInfo(0, _pitCode.Offset, _pitCode.Length));

            // Count comes from the collection, 64 zones.
            for (int c = 0; c < _inputName.Count; c++)
            {
                // Every zone has the same class number, 10. The element number set below is what
                // tells zones apart.
                _inputName[c].El_class = 10;
                // Element numbers are one-based, so the zone at index 0 gets 1 and the zone at
                // index 63 gets 64. The class numbers set in these loops must not be changed while
                // stored history refers to them.
                _inputName[c].El_element = c + 1;
            }

            // Users get class 11 and numbers 1 to 32.
            for (int c = 0; c < _userName.Count; c++)
            {
                _userName[c].El_class = 11;
                _userName[c].El_element = c + 1;
            }

            // Outputs get class 12 and numbers 1 to 64.
            for (int c = 0; c < _outputName.Count; c++)
            {
                _outputName[c].El_class = 12;
                _outputName[c].El_element = c + 1;
            }

            // Sectors get class 9 and numbers 1 to 16. _areaName is built earlier in the
            // constructor, so it already exists when each sector is linked to its area here.
            for (int c = 0; c < _sectorName.Count; c++)
            {
                _sectorName[c].El_class = 9;
                _sectorName[c].El_element = c + 1;
                // Sectors are grouped four per area by integer division. Index 5 gives 5 / 4 = 1,
                // the second area, and indexes 12 to 15 give the fourth. The index stays inside
                // _areaName only while the sector count is at most AREA_COUNT ×
                // SECTOR_PER_AREA_COUNT.
                _sectorName[c].ParentArea = _areaName[(int)(c / SECTOR_PER_AREA_COUNT)];
            }

        }
        /// <summary>
        /// Joins the text of every section with no separator. If there are no sections, the result
        /// is an empty string.
        /// </summary>
        public override string ToString()
        {
            // Appends each section's text in the order the Sections collection returns them.
            StringBuilder sb = new StringBuilder();
            foreach (ByteArraySection section in Sections)
                sb.Append(section.ToString());
            return sb.ToString();
        }
        #endregion

        #region Public methods
        /// <summary>
        /// The properties with setters only swap the object this class returns. They do not re-run
        /// the layout check or move any bytes.
        /// </summary>
        public InputRfCodeWrapper InputRfCode { get { return _inputRfCode; } }
        /// <summary>
        /// Replacing the wrapper does not update AutoLearntCodesInfo. That list keeps the offset
        /// and length taken in the constructor.
        /// </summary>
        public SirenAndActuatorCodeWrapper SirenAndActuatorCode { get { return _sirenAndActuatorCode; } set { _sirenAndActuatorCode = value; } }
        public PitCodeWrapper PitCode { get { return _pitCode; } }
        public ZoneGroupWrapper InputGroup { get { return _inputGroup; } }
        public ByteIndexedSection InputType { get { return _inputType; } }
        public Uint16IndexedSection InputEvent { get { return _inputEvent; } }
        public InputFlagWrapper InputFlag { get { return _inputFlag; } }
        public Uint16IndexedSection InputTimer { get { return _inputTimer; } }
        public IndexedInputFast InputFast { get { return _inputFast; } }
        public EN50131FlagWrapper EN50131Flag { get { return _en50131; } }
        public ByteElement AnswerTrills { get { return _answerTrills; } }
        public ByteElement VoiceMailsTime { get { return _voiceMailsTime; } }
        public ByteElement SmsRegDelay { get { return _smsRegDelay; } }
        public ByteElement AutomaticLowGsmDelay { get { return _automaticLowGsmDelay; } }
        public ByteElement ExternalBatteryLowLevel { get { return _externalBatteryLowLevel; } }
        public ThermostatFlagWrapper ThermostatFlag { get { return _thermostatFlag; } }
        public UInt16Element ThermostatF1Temp { get { return _thermostatF1Temp; } }
        public UInt16Element ThermostatF2Temp { get { return _thermostatF2Temp; } }
        public UInt16Element ThermostatF3Temp { get { return _thermostatF3Temp; } }
        //CONNECT
        public EthernetSection Ethernet { get { return _ethernet; } }
        public UInt16Element ThermostatNoFrostTemp { get { return _thermostatNoFrostTemp; } }
        public ByteElement InputAndTime { get { return _inputAndTime; } }
        public ByteElement BuzzerArmVolume { get { return _buzzerArmVolume; } }
        public ByteElement ThermostatHysteresis { get { return _thermostatHysteresis; } }
        public ByteElement GpsFixDelay { get { return _gpsFixDelay; } }

        public UserCodeWrapper UserCode { get { return _userCode; } }
        public NibbleIndexedSection CallStrategy { get { return _callStrategy; } }
        public ArrayIndexedSection PhoneNumber { get { return _phoneNumber; } }
        public CallFlagWrapper CallFlag { get { return _callFlag; } }
        public ArrayIndexedSection IdCode { get { return _idCode; } }
        public ByteElement CallLength { get { return _callLength; } set { _callLength = value; } }
        public ByteElement Recall { get { return _recall; } set { _recall = value; } }
        public SystemFlagWrapper SystemFlag { get { return _systemFlag; } }
        public ByteElement RfSupervisor { get { return _rfSupervisor; } set { _rfSupervisor = value; } }
        public ByteElement ReleSetting { get { return _releSetting; } set { _releSetting = value; } }
        public ByteElement AlarmTimer { get { return _alarmTimer; } set { _alarmTimer = value; } }
        public ByteElement TamperTime { get { return _tamperTime; } set { _tamperTime = value; } }
        public ByteElement PeriodicCall { get { return _periodicCall; } set { _periodicCall = value; } }
        public ByteElement PowerFailureDelay { get { return _powerFailureDelay; } set { _powerFailureDelay = value; } }
        public ByteElement PlantTestRange { get { return _plantTestRange; } set { _plantTestRange = value; } }
        public UInt16Element DirectConnectionAddress { get { return _directAddress; } set { _directAddress = value; } }
        public StringNameSectionCollection OutputName { get { return _outputName; } }
        public BalanceCheckFlagWrapper BalanceCheckFlag { get { return _balanceCheckFlag; } }
        public ByteElement CountryCodeModem { get { return _countryCodeModem; } set { _countryCodeModem = value; } }
        public ByteElement IntegratedPitMode { get { return _pitMode; } set { _pitMode = value; } }
        public UserFlagFastWrapper UserFlagFast { get { return _userFlagFast; } }
        public AreaFlagWrapper AreaFlag { get { return _areaFlag; } }
        public ByteIndexedSection AreaOutTime { get { return _areaOutTime; } }
        public UInt16Element MinTempLevel { get { return _minTempLevel; } set { _minTempLevel = value; } }
        public UInt16Element MaxTempLevel { get { return _maxTempLevel; } set { _maxTempLevel = value; } }
        public ByteElement KeypadPresentationArea { get { return _keypadPresentationArea; } set { _keypadPresentationArea = value; } }
        public InternalSirenAndBuzzerVolumeWrapper InternalSirenAndBuzzerVolume { get { return _internalSirenAndBuzzerVolume; } set { _internalSirenAndBuzzerVolume = value; } }
        public RadioSirenWrapper RadioSirenZone { get { return _radioSirenZone; } }
        public ActuatorWrapper ActuatorZone { get { return _actuatorZone; } }
        public ByteIndexedSection InputAssociatedUser { get { return _inputAssociatedUser; } }
        public CustomBacklightWrapper CustomBacklightActivity { get { return _customBacklightActivity; } }
        public CustomBacklightWrapper CustomBacklightIdle { get { return _customBacklightIdle; } }
        public ByteIndexedSection CustomBacklightParameter { get { return _customBacklightParameter; } }
        public ByteElement SmsRepetition { get { return _smsRepetition; } }
        public PhoneNumberBitmapWrapper SmsFormwardBitmap { get { return _smsFormwardBitmap; } }
        public ByteElement SimCheckDelay { get { return _simCheckDelay; } }
        public StringIndexedSection KeypadName { get { return _keypadName; } }
        public StringIndexedSection CalendarName { get { return _calendarName; } }
        public StringElement GpsLinkString { get { return _gpsLinkString; } }
        public IndexedDigitalDialerEvent DigitalDialerEvent2 { get { return _digitalDialerEvent2; } }
        public IndexedDialerEvent PhoneDialerEvent2 { get { return _phoneDialerEvent2; } }
        public IndexedDialerEvent GsmDialerEvent2 { get { return _gsmDialerEvent2; } }
        public StringElement ConnectAccountName { get { return _connectAccountName; } }
        public ByteElement SimBalanceCheckOffset { get { return _simBalanceCheckOffset; } }
        public StringElement GprsApn { get { return _gprsApn; } }
        /// <summary>
        /// A replacement element is returned from then on. Nothing in this class checks its size
        /// against INSTALLERCODE_ELEMENT_SIZE.
        /// </summary>
        public ArrayElement InstallerCode { get { return _installerCode; } set { _installerCode = value; } }
        /// <summary>
        /// GetName reads names through these properties, so its labels come from the same objects
        /// the constructor numbered.
        /// </summary>
        public StringNameSectionCollection InputName { get { return _inputName; } }
        public StringNameSectionCollection UserName { get { return _userName; } }
        public StringElementSectionCollection AreaName { get { return _areaName; } }
        /// <summary>
        /// Each entry here carries a ParentArea link to an object in AreaName.
        /// </summary>
        public StringNameSectionCollection SectorName { get { return _sectorName; } }
        public StringElement WelcomeMessage { get { return _welcomeMessage; } }
        public NibbleIndexedSection InputMaxAlarm { get { return _inputMaxAlarm; } }
        public BitmapSectionCollection UserProposedGroup { get { return _userProposedGroup; } }
        public BitmapSectionCollection UserPermissionGroup { get { return _userPermissionGroup; } }
        public ByteIndexedSection UserType { get { return _userType; } }
        public UserFlagSlowWrapper UserFlagSlow { get { return _userFlagSlow; } }
        public IndexedDigitalDialerEvent DigitalDialerEvent { get { return _digitalDialerEvent; } }
        public IndexedDialerEvent PhoneDialerEvent { get { return _phoneDialerEvent; } }
        public ByteElement EmergencyLightTime { get { return _emergencyLightTime; } }
        public StringIndexedSection RadioSirenName { get { return _radioSirenName; } }
        public StringIndexedSection RadioActuatorName { get { return _radioActuatorName; } }
        public StringIndexedSection TecnologicalName { get { return _tecnologicalName; } }
        public ByteElement MaxDailySms { get { return _maxDailySms; } }
        public StringElement SmsHeader { get { return _smsHeader; } }
        public CustomSmsMessageWrapper CustomSmsMessage { get { return _customSmsMessage; } }
        public IndexedDialerEvent GsmDialerEvent { get { return _gsmDialerEvent; } }
        public SimBalanceCheckWrapper SimBalanceCheck { get { return _simBalanceCheck; } }
        public NibbleIndexedSection ThermostatTimeSlots { get { return _thermostatTimeSlots; } }
        public OutputFunctionSectionWrapper OutputFunction { get { return _outputFunction; } }
        public ByteElement DoubleConfirmTime { get { return _doubleConfirmTime; } }
        public KeypadSectionWrapper Keypad { get { return _keypad; } }
        public CalendarSectionWrapper Calendar { get { return _calendar; } }
        public ByteIndexedSection InputAnd { get { return _inputAnd; } }
        public ZoneGroupWrapper GpsAlarmSectors { get { return _gpsAlarmSectors; } }
        public UInt16Element GpsAlarmDistance { get { return _gpsAlarmDistance; } }
        public SystemFlag2Wrapper SystemFlag2 { get { return _systemFlag2; } }
        public ByteElement DialerActivationForGeneralAlarmEvent { get { return _dialerActivationForGeneralAlarmEvent; } }
        public UInt16Element GpsPrealarmDistance { get { return _gpsPrealarmDistance; } }
        public UInt16Element SendCoordinateInterval { get { return _sendCoordinateInterval; } }
        public ByteElement SendCoordinateTimeout { get { return _sendCoordinateTimeout; } }
        public UInt16Element GpsAlarmResetDistance { get { return _gpsAlarmResetDistance; } }
        public UInt16Element GpsPrealarmResetDistance { get { return _gpsPrealarmResetDistance; } }
        public UInt16Element AlarmTempA { get { return _alarmTempA; } }
        public UInt16Element PrealarmTempA { get { return _prealarmTempA; } }
        public UInt16Element PrealarmTempB { get { return _prealarmTempB; } }
        public UInt16Element AlarmTempB { get { return _alarmTempB; } }
        public ByteElement DiffTemp { get { return _diffTemp; } }
        public ByteElement GpsFix { get { return _gpsFix; } }
        public MacroOutputFunctionSectionWrapper MacroOutputFunction { get { return _macroOutputFunction; } }
        public ByteElement GpsAlarmVelocity { get { return _gpsAlarmVelocity; } }
        public ByteElement GpsAlarmVelocityReset { get { return _gpsAlarmVelocityReset; } }
        public ByteElement ExternalBatteryLowLevel2 { get { return _externalBatteryLowLevel2; } }
        public TempSensorRfCodeWrapper TempSensorRfCode{ get {return _tempSensorRfCode; } }


        public IpAddressSection Gateway { get { return _gateway; } }
        public IpConnectionFlagWrapper IpConnectionFlag { get { return _ipConnectionFlag; } }
        public IpAddressSection ConnectServerAddress { get { return _connectServerAddress; } }
        public UInt16Element ConnectServerPort { get { return _connectServerPort; } }
        public ByteElement GpsCoordinatesFormat { get { return _gpsCoordinatesFormat; } }

        public IpAddressSection PrimaryDNS { get { return _primaryDNS; } }
        public IpAddressSection SecondaryDNS { get { return _secondaryDNS; } }

        public ByteElement PeriodicCall2 { get { return _periodicCall2; } set{ _periodicCall2 = value;}}

        /// <summary>
        /// Builds the history label for one element. elindex is zero-based and is shown one-based.
        /// For example, ('O', 2) gives the localized output word, then 3, then the name of the
        /// third output in brackets. Any class character not listed returns an empty string instead
        /// of a label.
        /// </summary>
        public string GetName(char elclass, int elindex)
        {
            // These empty values are only reached through the break statements. The default case
            // returns before they are used.
            string item = string.Empty, name = string.Empty;
            // The match is on exact characters, so a lowercase 'z' falls to the default case.
            // elindex goes into each indexer unchecked, so the range it accepts is whatever that
            // section allows.
            switch (elclass)
            {
                // Area, user, zone and output entries are objects, so their text comes from Value.
                // Siren, actuator, keypad and program names come straight from the indexer.
                case 'A': item = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Area"); name = AreaName[elindex].Value; break;
                // The siren and actuator lists each hold 15 entries, indices 0 to 14.
                case 'S': item = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Siren"); name = RadioSirenName[elindex]; break;
                case 'T': item = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Actuator"); name = RadioActuatorName[elindex]; break;
                // The user list holds 32 entries, indices 0 to 31.
                case 'U': item = VilleggioLocalization.getInstance().StringManager.GetString("GNR_User"); name = UserName[elindex].Value; break;
                // The zone list holds 64 entries, indices 0 to 63.
                case 'Z': item = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Zone"); name = InputName[elindex].Value; break;
                // The output list holds 64 entries, indices 0 to 63.
                case 'O': item = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Output"); name = OutputName[elindex].Value; break;
                // Address-book entries have no stored name. The ten-byte entry is printed as a
                // formatted number of PHONE_NR_LENGTH digits.
                case 'R': item = VilleggioLocalization.getInstance().StringManager.GetString("GNR_AddressBook"); name = BcdUtilities.BcdToString(PhoneNumber[elindex], (int)PHONE_NR_LENGTH, BCDTextBoxMode.PhoneNumber); break;
                // Keypad names and program names hold 16 entries each, indices 0 to 15.
                case 'K': item = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Keypad"); name = KeypadName[elindex]; break;
                case 'C': item = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Program"); name = CalendarName[elindex]; break;
                // Any other character, such as a lowercase letter or a digit, returns an empty
                // string rather than a label with an empty name.
                default: return string.Empty;
            }
            
            // The +1 matches the one-based El_element numbers assigned in the constructor, so zone
            // index 0 appears as 1.
            return item + " " + (elindex + 1) + " (" + name + ")";
        }
	#endregion

        #region Constants

        // 0,1 degC
        public static readonly decimal TEMP_RANGE_INCREMENT = 0.1M;

        // 0.3 degC
        public static readonly decimal HYSTERESIS_MIN = 0.3M;
        // 3 degC
        public static readonly decimal HYSTERESIS_MAX = 3.0M;
        // 0.1 degC
        public static readonly decimal HYSTERESIS_INCREMENT = 0.1M;

        // 0.0 V
        public static readonly decimal EXTERNAL_BATTERY_LOW_LEVEL_MIN = 0.0M;
        // 30 V
        public static readonly decimal EXTERNAL_BATTERY_LOW_LEVEL_MAX = 30.0M;
        #endregion
    }
}
