/*
 * Wraps a raw 12288-byte Villeggio setup image and exposes its contents as typed sections built
 * over that same buffer. The constructor first checks the image length. It then creates every
 * section in a fixed sequence, passing the owning image, sizes and counts but never an offset, so
 * the order of creation sets the byte layout. A final check requires the sections to end exactly
 * at the base class's magic offset. Each public property returns one of those section objects. The
 * constructor also records where the radio, siren/actuator and PIT code regions lie, and GetName
 * turns an element class letter and a zero-based index into a localized, numbered label.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Villeggio;
using MultiDRX;
using GalleRex.Utilities;
using GalleRex.History;

namespace GalleRex.Browsers.VilleggioV1
{
	/// <summary>
	/// Classe che modella l'immagine del setup di Villeggio.
	/// </summary>
	public class VilleggioSetupData : ByteArrayWithMagic, INameSource
	{
        // dimensioni delle parti del setup
        #region setup part size
        private const uint INTERNAL_CONFIGURATION_SIZE = 4096;
        /// <summary>
        /// The two parts add up to SETUP_SIZE below, and the constructor rejects an image of any
        /// other length.
        /// </summary>
        private const uint EXTERNAL_CONFIGURATION_SIZE = 8192;
        /// <summary>
        /// 4096 + 8192 = 12288 bytes, the only image length the constructor accepts.
        /// </summary>
        private const uint SETUP_SIZE = INTERNAL_CONFIGURATION_SIZE + EXTERNAL_CONFIGURATION_SIZE;
        #endregion

        // dimensioni in byte degli elementi dell'immagine del setup
        #region element size
        private const uint INPUTRFCODE_ELEMENT_SIZE = 5;
        /// <summary>
        /// Eight bytes per PIT code; the constructor creates the PIT code section with one entry
        /// per user (USER_COUNT, 32).
        /// </summary>
        private const uint PITCODE_ELEMENT_SIZE = 8;
        private const uint INPUTGROUP_ELEMENT_SIZE = 2;
        private const uint INPUTFLAG_ELEMENT_SIZE = 2;
        private const uint EN50131FLAG_ELEMENT_SIZE = 2;
        private const uint USERCODE_ELEMENT_SIZE = 3;
        /// <summary>
        /// Ten bytes per phone number; GetName decodes each entry as BCD with PHONE_NR_LENGTH of 20
        /// digits, which fits two digits per byte.
        /// </summary>
        private const uint PHONENR_ELEMENT_SIZE = 10;
        /// <summary>
        /// Call strategies are two bits wide, so four of them share a byte.
        /// </summary>
        private const NibbleSizes CALLSTRATEGY_ELEMENT_SIZE = NibbleSizes.TwoBits;
        /// <summary>
        /// Call flags and system flags are each a single four-byte element rather than a per-index
        /// section.
        /// </summary>
        private const uint CALLFLAG_ELEMENT_SIZE = 4;
        private const uint SYSTEMFLAG_ELEMENT_SIZE = 4;
        private const uint IDCODE_ELEMENT_SIZE = 3;
        private const uint SYSFLAG_ELEMENT_SIZE = 2;
        /// <summary>
        /// Sixteen bytes per output name, the same width as every other name field in this image.
        /// </summary>
        private const uint OUTPUTNAME_ELEMENT_SIZE = 16;
        private const uint BALANCECHECKFLAG_ELEMENT_SIZE = 1;
        private const uint USER_FLAG_FAST_ELEMENT_SIZE = 1;
        private const uint AREA_FLAG_ELEMENT_SIZE = 1;
        private const uint RADIO_SIREN_ZONE_SIZE = 1;
        private const uint ACTUATOR_ZONE_SIZE = 1;
        /// <summary>
        /// 1364 - 9 = 1355 bytes of filler, the last section the constructor creates; any size
        /// change earlier in that group must be offset here, or the final offset check throws.
        /// </summary>
        private const uint UNUSED_INTERNAL_SIZE = 1364 - 9;
        private const uint INSTALLERCODE_ELEMENT_SIZE = 4;
        private const uint ZONENAME_ELEMENT_SIZE = 16;
        private const uint USERNAME_ELEMENT_SIZE = 16;
        private const uint AREANAME_ELEMENT_SIZE = 16;
        private const uint SECTORNAME_ELEMENT_SIZE = 16;
        private const uint WELCOMEMESSAGE_ELEMENT_SIZE = 16;
        /// <summary>
        /// Maximum alarm entries take a nibble each, so two of them share a byte.
        /// </summary>
        private const NibbleSizes INPUTMAXALARM_ELEMENT_SIZE = NibbleSizes.FourBits;
        private const uint USERPERMISSIONGROUP_ELEMENT_SIZE = 2;
        private const uint USERPROPOSEDGROUP_ELEMENT_SIZE = 2;
        private const uint USER_FLAG_SLOW_SIZE = 1;
        /// <summary>
        /// Three-byte filler created between the phone dialer event table and the radio siren
        /// names.
        /// </summary>
        private const uint UNUSED_EXTERNAL_1_ELEMENT_SIZE = 3;
        private const uint RADIO_SIREN_NAME_ELEMENT_SIZE = 16;
        private const uint RADIO_ACTUATOR_NAME_ELEMENT_SIZE = 16;
        private const uint TECNOLOGICAL_NAME_ELEMENT_SIZE = 16;
        /// <summary>
        /// The SMS header is one 64-byte string element, not an indexed section.
        /// </summary>
        private const uint SMS_HEADER_ELEMENT_SIZE = 64;
        /// <summary>
        /// 2420 - 8 = 2412 bytes of filler, closing the first group of sections the constructor
        /// creates; it has to absorb any size change in that group for the final offset check to
        /// pass.
        /// </summary>
        private const uint UNUSED_EXTERNAL_SIZE = 2420 - 8;
        #endregion

        // stringhe statiche
        #region names
        public const string DEVICE_NAME = "Villeggio";
        public const string DEVICE_DESCRIPTION = DEVICE_NAME;
        #endregion

        // constanti statiche
        #region constants
        // zone
        public const uint ZONE_COUNT = 64;
        /// <summary>
        /// Sizes the per-zone sections: names, RF codes, groups, types, events, flags, timers,
        /// maximum alarms and associated users, 64 entries each.
        /// </summary>
        public const uint ZONE_NAME_MAX_LENGTH = 16;
        /// <summary>
        /// Used as the entry count of InputFast (8), rather than ZONE_COUNT.
        /// </summary>
        public const uint MAX_PHYSICAL_INPUT_INDEX = 8;
        public const uint MAX_SPLIT_INPUT_INDEX = 16;
        public const uint MAX_FAST_INPUT_INDEX = 8;
        public const uint ZONE_IN_TIME_STEP = 1;
        public const uint ZONE_IN_TIME_MIN_SEC = 0;
        /// <summary>
        /// 65535 is the largest 16-bit unsigned value, the entry width of the Uint16 sections such
        /// as InputTimer.
        /// </summary>
        public const uint ZONE_IN_TIME_MAX_SEC = 65535;
        public const uint ZONE_MAX_ALARM_INC = 1;
        public const uint ZONE_MAX_ALARM_MIN = 0;
        /// <summary>
        /// 0 to 15 is exactly what one nibble can hold, matching the four-bit InputMaxAlarm
        /// entries.
        /// </summary>
        public const uint ZONE_MAX_ALARM_MAX = 15;
        public const uint ZONE_FAST_PARAM_INC = 1;
        public const uint ZONE_FAST_PARAM_MIN = 1;
        /// <summary>
        /// 1 to 255 fits a single unsigned byte.
        /// </summary>
        public const uint ZONE_FAST_PARAM_MAX = 255;
        // aree
        public const uint AREA_COUNT = 4;
        public const uint AREA_NAME_MAX_LENGTH = 16;
        public const uint SECTOR_PER_AREA_COUNT = 4;
        public const uint SECTOR_NAME_MAX_LENGTH = 16;
        /// <summary>
        /// 4 areas × 4 sectors = 16, the entry count of the SectorName section.
        /// </summary>
        public const uint TOTAL_SECTORS = AREA_COUNT * SECTOR_PER_AREA_COUNT;
        public const uint AREA_OUT_TIME_STEP = 1;
        public const uint AREA_OUT_TIME_MIN = 0;
        /// <summary>
        /// 0 to 255 fits the one-byte entries of AreaOutTime.
        /// </summary>
        public const uint AREA_OUT_TIME_MAX = 255;
        // uscite
        public const uint OUTPUT_COUNT = 64;
        // utenti
        public const uint USER_COUNT = 32;
        public const uint USER_NAME_MAX_LENGTH = 16;
        public const uint USER_CODE_LENGTH = 6;
        public const uint USER_PIT_CODE_LENGTH = 8;
        public const uint USER_KEYPAD_CODE_LENGTH = 4;
        // composizione
        public const uint DIALER_EVENT_COUNT = 217 - 7;
        public const uint DIALER_USER_NUMBER_COUNT = 16; //numeri usato solo internamente...
        /// <summary>
        /// Twenty digits, which is what 10 bytes (PHONENR_ELEMENT_SIZE) hold at two BCD digits per
        /// byte.
        /// </summary>
        public const uint PHONE_NR_LENGTH = 20;
        public const uint DIALER_TRILLS_NUM_INC = 1;
        public const uint DIALER_TRILLS_NUM_MIN = 0;
        public const uint DIALER_TRILLS_NUM_MAX = 255;
        public const uint DIALER_CALL_LENGTH_STEP = 1;
        public const uint DIALER_CALL_LENGTH_MIN = 10;
        public const uint DIALER_CALL_LENGTH_MAX = 90;
        /// <summary>
        /// Periodic calls are counted in steps of 1800; the byte-wide maximum of 255 steps gives
        /// 255 × 1800 = 459000 in that step's unit.
        /// </summary>
        public const uint DIALER_PERIODIC_CALL_STEP = 1800;
        public const uint DIALER_PERIODIC_CALL_MIN = 0;
        public const uint DIALER_PERIODIC_CALL_MAX = 255;
        public const uint DIALER_SMS_REG_DELAY_MIN = 1;
        public const uint DIALER_SMS_REG_DELAY_MAX = 15;
        public const uint DIALER_SMS_REPETITION_MIN = 1;
        public const uint DIALER_SMS_REPETITION_MAX = 5;
        public const uint DIALER_SIM_CHECK_DELAY_MIN = 0;
        public const uint DIALER_SIM_CHECK_DELAY_MAX = 5;
        public const uint DIALER_CUSTOM_SMS_MESSAGE_COUNT = 64;
        // impianto
        public const uint INSTALLER_CODE_LENGTH = 8;
        public const uint WELCOME_MESSAGE_MAX_LENGTH = 16;
        public const uint ALARM_TIME_STEP = 5;
        public const uint ALARM_TIME_MIN = 0;
        /// <summary>
        /// Alarm and tamper times share the same 0 to 108 range and step of 5.
        /// </summary>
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
        public const int TEMP_RANGE_MAX = 49;
        /// <summary>
        /// From -19 to 49 in 0.1 increments gives 680 intervals, or 681 selectable values.
        /// </summary>
        public const decimal TEMP_RANGE_INCREMENT = 0.1m;
        /// <summary>
        /// Power failure delay is counted in steps of 60, up to 255 steps in one byte.
        /// </summary>
        public const uint POWER_FAILURE_TIME_STEP = 60;
        public const uint POWER_FAILURE_TIME_MIN = 0;
        public const uint POWER_FAILURE_TIME_MAX = 255;
        public const int PLANT_TEST_RANGE_MIN = 0;
        public const int PLANT_TEST_RANGE_MAX = 52;
        public const int EXTERNAL_BATTERY_LOW_LEVEL_MIN = 90;
        /// <summary>
        /// Limits for ExternalBatteryLowLevel, a one-byte element, so 90 to 150 stays within a
        /// byte.
        /// </summary>
        public const int EXTERNAL_BATTERY_LOW_LEVEL_MAX = 150;
        // sirene
        public const uint SIREN_COUNT = 15;
        public const uint SIREN_NAME_MAX_LENGTH = 16;
        // attuatori
        public const uint ACTUATOR_COUNT = 15;
        public const uint ACTUATOR_NAME_MAX_LENGTH = 16;
        // numero di elementi
        public const uint PITCODE_ELEMENT_COUNT = 32;
        public const uint INPUTFAST_ELEMENT_COUNT = 8;
        public const uint PHONENR_ELEMENT_COUNT = 23;
        /// <summary>
        /// Twenty call strategies at two bits each; with four sharing a byte, they take 5 bytes.
        /// </summary>
        public const uint CALLSTRATEGY_ELEMENT_COUNT = 20;
        public const uint IDCODE_ELEMENT_COUNT = 2;
        public const uint OUTPUTNAME_ELEMENT_COUNT = 64;
        public const uint AREA_FLAG_ELEMENT_COUNT = 4;
        /// <summary>
        /// Four entries, used as the length of AreaOutTime, which matches AREA_COUNT.
        /// </summary>
        public const uint OUTPUT_ZONE_TIME_ELEMENT_COUNT = 4;
        public const uint RADIO_SIREN_ZONE_ELEMENT_COUNT = 15;
        public const uint ACTUATOR_ZONE_ELEMENT_COUNT = 15;
        public const uint RADIO_SIREN_NAME_ELEMENT_COUNT = 15;
        public const uint RADIO_ACTUATOR_NAME_ELEMENT_COUNT = 15;
        /// <summary>
        /// Eight tecnological names of 16 bytes each, so 128 bytes.
        /// </summary>
        public const uint TECNOLOGICAL_NAME_ELEMENT_COUNT = 8;
        public const uint B2B_MODULE_COUNT = 4;
        #endregion

        // campi variabili
        #region through fields
        private InputRfCodeWrapper _inputRfCode;
        private SirenAndActuatorCodeWrapper _sirenAndActuatorCode; // era indipendente e adesso e' in questo
        private PitCodeWrapper _pitCode;
        private ZoneGroupWrapper _inputGroup;
        private ByteIndexedSection _inputType; // sia interno che in esterna, dove c'e' la "zona", ..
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
        /// <summary>
        /// 25-byte unnamed filler, created between the external battery level and the user codes.
        /// </summary>
        private ArrayElement _unusedFast;
        private UserCodeWrapper _userCode;
        private ArrayIndexedSection _phoneNumber;
        /// <summary>
        /// Twenty two-bit entries packed into nibble-addressed storage.
        /// </summary>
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
        private StringIndexedSection _outputName; // sia interno che in esterna, dove c'e' "uscita", ..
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
        private ArrayElement _unusedInternal;

        /// <summary>
        /// First of the group of sections created first, which ends with _unusedExternal.
        /// </summary>
        private ArrayElement _installerCode;
        private StringIndexedSection _inputName; // sia interno che in esterna, dove c'e' "zona", ..
        private StringIndexedSection _userName;
        private StringIndexedSection _areaName;
        private StringIndexedSection _sectorName;
        private StringElement _welcomeMessage;
        private NibbleIndexedSection _inputMaxAlarm;
        private BitmapSectionCollection _userPermissionGroup;
        private BitmapSectionCollection _userProposedGroup;
        private ByteIndexedSection _userType;
        private UserFlagSlowWrapper _userFlagSlow;
        private IndexedDigitalDialerEvent _digitalDialerEvent;
        private IndexedDialerEvent _phoneDialerEvent;
        private ArrayElement _unusedExternal1;
        private StringIndexedSection _radioSirenName;
        private StringIndexedSection _radioActuatorName;
        private StringIndexedSection _tecnologicalName;
        private ByteElement _maxDailySms;
        private StringElement _smsHeader;
        private ArrayElement _unusedExternal2;
        private CustomSmsMessageWrapper _customSmsMessage;
        private IndexedDialerEvent _gsmDialerEvent;
        private SimBalanceCheckWrapper _simBalanceCheck;
        private ArrayElement _unusedExternal;
        #endregion

        #region auto learnt codes info
        /// <summary>
        /// Filled by the constructor with exactly three regions, after all sections exist and the
        /// offset check has passed.
        /// </summary>
        private List<MemoryInfo> _autoLearntCodesInfo = new List<MemoryInfo>();

        public List<MemoryInfo> AutoLearntCodesInfo
        {
            // Returns the stored list itself, so callers see and can modify the same entries the
            // constructor added.
            get { return _autoLearntCodesInfo; }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Crea l'immagine del setup.
        /// </summary>
        /// <param name="setup">Immagine grezza del setup.</param>
        public VilleggioSetupData(byte[] setup) : base(setup)
        {
            // Runs before any section is created, so no section is ever laid over an image of the
            // wrong size; a 12287-byte array, for example, throws here.
            if (this.Length != SETUP_SIZE)
                throw new Exception("Setup size is not valid: expected " + SETUP_SIZE.ToString() + " bytes, found " + this.Length.ToString() + " bytes.");

            // No offsets are passed to any section, so reordering these lines moves data within
            // the image; everything down to _unusedExternal forms the first group.
            _installerCode = new ArrayElement(this, INSTALLERCODE_ELEMENT_SIZE, "InstallerCodeV1");
            _inputName = new StringIndexedSection(this, ZONENAME_ELEMENT_SIZE, ZONE_COUNT, "InputNameV1");
            _userName = new StringIndexedSection(this, USERNAME_ELEMENT_SIZE, USER_COUNT, "UserNameV1");
            _areaName = new StringIndexedSection(this, AREANAME_ELEMENT_SIZE, AREA_COUNT, "AreaNameV1");
            // Sixteen sector names, 4 per area across 4 areas.
            _sectorName = new StringIndexedSection(this, SECTORNAME_ELEMENT_SIZE, TOTAL_SECTORS, "SectorNameV1");
            _welcomeMessage = new StringElement(this, WELCOMEMESSAGE_ELEMENT_SIZE, "WelcomeMessageV1");
            // Each zone takes one nibble for its maximum alarm count, so the valid range is 0 to
            // 15 (ZONE_MAX_ALARM_MIN..MAX).
            _inputMaxAlarm = new NibbleIndexedSection(this, INPUTMAXALARM_ELEMENT_SIZE, ZONE_COUNT, "InputMaxAlarmV1");
            // Two bytes of group bitmap per user, for 32 users; UserProposedGroup below has the
            // same shape.
            _userPermissionGroup = new BitmapSectionCollection(this, USERPERMISSIONGROUP_ELEMENT_SIZE, USER_COUNT, "UserPermissionGroupV1");
            _userProposedGroup = new BitmapSectionCollection(this, USERPROPOSEDGROUP_ELEMENT_SIZE, USER_COUNT, "UserProposedGroupV1");
            _userType = new ByteIndexedSection(this, USER_COUNT, "UserTypeV1");
            _userFlagSlow = new UserFlagSlowWrapper(this, USER_FLAG_SLOW_SIZE, USER_COUNT, "UserFlagSlowV1");
            // The digital, phone and GSM dialer event tables each hold DIALER_EVENT_COUNT (210)
            // entries; the GSM table is created later in the same group.
            _digitalDialerEvent = new IndexedDigitalDialerEvent(this, DIALER_EVENT_COUNT, "DigitalDialerEventV1");
            _phoneDialerEvent = new IndexedDialerEvent(this, DIALER_EVENT_COUNT, "PhoneDialerEventV1");
            // Unnamed filler: no label string is passed, unlike the named sections.
            _unusedExternal1 = new ArrayElement(this, UNUSED_EXTERNAL_1_ELEMENT_SIZE);
            _radioSirenName = new StringIndexedSection(this, RADIO_SIREN_NAME_ELEMENT_SIZE, SIREN_COUNT, "RadioSirenNameV1");
            _radioActuatorName = new StringIndexedSection(this, RADIO_ACTUATOR_NAME_ELEMENT_SIZE, ACTUATOR_COUNT, "RadioActuatorNameV1");
            _tecnologicalName = new StringIndexedSection(this, TECNOLOGICAL_NAME_ELEMENT_SIZE, TECNOLOGICAL_NAME_ELEMENT_COUNT, "TecnologicalNameV1");
            _maxDailySms = new ByteElement(this, "MaxDailySmsV1");
            _smsHeader = new StringElement(this, SMS_HEADER_ELEMENT_SIZE, "SmsHeaderV1");
            // 32-byte unnamed filler given as a literal, placed between the SMS header and the
            // custom SMS messages.
            _unusedExternal2 = new ArrayElement(this, 32);
            _customSmsMessage = new CustomSmsMessageWrapper(this, "CustomSmsMessageV1");
            _gsmDialerEvent = new IndexedDialerEvent(this, DIALER_EVENT_COUNT, "GsmDialerEventV1");
            _simBalanceCheck = new SimBalanceCheckWrapper(this, "SimBalanceCheckV1");
            // Closes the first group; its 2412 bytes make that group end where the second group
            // must start.
            _unusedExternal = new ArrayElement(this, UNUSED_EXTERNAL_SIZE);

            // Start of the second group, which ends with _unusedInternal; the three code sections
            // created first here are the ones later recorded in AutoLearntCodesInfo.
            _inputRfCode = new InputRfCodeWrapper(this, INPUTRFCODE_ELEMENT_SIZE, ZONE_COUNT, "InputRfCodeV1");
            // Takes no element size or count, unlike the RF and PIT code wrappers around it.
            _sirenAndActuatorCode = new SirenAndActuatorCodeWrapper(this, "SirenAndActuatorCodeV1");
            _pitCode = new PitCodeWrapper(this, PITCODE_ELEMENT_SIZE, USER_COUNT, "PitCodeV1");
            _inputGroup = new ZoneGroupWrapper(this, INPUTGROUP_ELEMENT_SIZE, ZONE_COUNT, "InputGroupV1");
            _inputType = new ByteIndexedSection(this, ZONE_COUNT, "InputTypeV1");
            _inputEvent = new Uint16IndexedSection(this, ZONE_COUNT, "InputEventV1");
            _inputFlag = new InputFlagWrapper(this, INPUTFLAG_ELEMENT_SIZE, ZONE_COUNT, "InputFlagV1");
            _inputTimer = new Uint16IndexedSection(this, ZONE_COUNT, "InputTimerV1");
            // Eight entries, taken from MAX_PHYSICAL_INPUT_INDEX.
            _inputFast = new IndexedInputFast(this, MAX_PHYSICAL_INPUT_INDEX, "InputFastV1");
            _en50131 = new EN50131FlagWrapper(this, EN50131FLAG_ELEMENT_SIZE, "En50131V1");
            _answerTrills = new ByteElement(this, "AnswerTrillsV1");
            _voiceMailsTime = new ByteElement(this, "VoiceMailsTimeV1");
            _smsRegDelay = new ByteElement(this, "SmsRegDelayV1");
            _automaticLowGsmDelay = new ByteElement(this, "AutomaticLowGsmDelayV1");
            _externalBatteryLowLevel = new ByteElement(this, "ExternalBatteryLowLevelV1");
            // 25-byte unnamed filler given as a literal.
            _unusedFast = new ArrayElement(this, 25);
            _userCode = new UserCodeWrapper(this, USERCODE_ELEMENT_SIZE, USER_COUNT, "UserCodeV1");
            // 23 numbers × 10 bytes = 230 bytes of phone book, read by GetName for class 'R'.
            _phoneNumber = new ArrayIndexedSection(this, PHONENR_ELEMENT_SIZE, PHONENR_ELEMENT_COUNT, "PhoneNumberV1");
            _callStrategy = new NibbleIndexedSection(this, CALLSTRATEGY_ELEMENT_SIZE, CALLSTRATEGY_ELEMENT_COUNT, "CallStrategyV1");
            _callFlag = new CallFlagWrapper(this, CALLFLAG_ELEMENT_SIZE, "CallFlagV1");
            // Two ID codes of three bytes each.
            _idCode = new ArrayIndexedSection(this, IDCODE_ELEMENT_SIZE, IDCODE_ELEMENT_COUNT, "IdCodeV1");
            _callLength = new ByteElement(this, "CallLengthV1");
            _recall = new ByteElement(this, "RecallV1");
            _systemFlag = new SystemFlagWrapper(this, SYSTEMFLAG_ELEMENT_SIZE, "SystemFlagV1");
            _rfSupervisor = new ByteElement(this, "RfSupervisorV1");
            _releSetting = new ByteElement(this, "ReleSettingV1");
            _alarmTimer = new ByteElement(this, "AlarmTimerV1");
            _tamperTime = new ByteElement(this, "TamperTimeV1");
            _periodicCall = new ByteElement(this, "PeriodicCallV1");
            _powerFailureDelay = new ByteElement(this, "PowerFailureDelayV1");
            _plantTestRange = new ByteElement(this, "PlantTestRangeV1");
            _directAddress = new UInt16Element(this, "DirectAddressV1");
            _outputName = new StringIndexedSection(this, OUTPUTNAME_ELEMENT_SIZE, OUTPUTNAME_ELEMENT_COUNT, "OutputNameV1");
            _balanceCheckFlag = new BalanceCheckFlagWrapper(this, BALANCECHECKFLAG_ELEMENT_SIZE, "BalanceCheckFlagV1");
            _countryCodeModem = new ByteElement(this, "CountryCodeModemV1");
            _pitMode = new ByteElement(this, "PitModeV1");
            _userFlagFast = new UserFlagFastWrapper(this, USER_FLAG_FAST_ELEMENT_SIZE, USER_COUNT, "UserFlagFastV1");
            _areaFlag = new AreaFlagWrapper(this, AREA_FLAG_ELEMENT_SIZE, AREA_FLAG_ELEMENT_COUNT, "AreaFlagV1");
            // Four entries (OUTPUT_ZONE_TIME_ELEMENT_COUNT), one per area given AREA_COUNT of 4.
            _areaOutTime = new ByteIndexedSection(this, OUTPUT_ZONE_TIME_ELEMENT_COUNT, "AreaOutTimeV1");
            _minTempLevel = new UInt16Element(this, "MinTempLevelV1");
            _maxTempLevel = new UInt16Element(this, "MaxTempLevelV1");
            _keypadPresentationArea = new ByteElement(this, "KeypadPresentationAreaV1");
            _internalSirenAndBuzzerVolume = new InternalSirenAndBuzzerVolumeWrapper(this, "InternalSirenAndBuzzerVolumeV1");
            _radioSirenZone = new RadioSirenWrapper(this, RADIO_SIREN_ZONE_SIZE, SIREN_COUNT, "RadioSirenZoneV1");
            _actuatorZone = new ActuatorWrapper(this, ACTUATOR_ZONE_SIZE, ACTUATOR_COUNT, "ActuatorZoneV1");
            _inputAssociatedUser = new ByteIndexedSection(this, ZONE_COUNT, "InputAssociatedUserV1");
            _customBacklightActivity = new CustomBacklightWrapper(this, "CustomBacklightActivityV1");
            _customBacklightIdle = new CustomBacklightWrapper(this, "CustomBacklightIdleV1");
            // Two byte-wide backlight parameters, count given as a literal.
            _customBacklightParameter = new ByteIndexedSection(this, 2, "CustomBacklightParameterV1");
            _smsRepetition = new ByteElement(this, "SmsRepetitionV1");
            _smsFormwardBitmap = new PhoneNumberBitmapWrapper(this, "SmsFormwardBitmapV1");
            _simCheckDelay = new ByteElement(this, "SimCheckDelayV1");
            // Last section created; its 1355 bytes bring the running offset to where the check
            // below expects it.
            _unusedInternal = new ArrayElement(this, UNUSED_INTERNAL_SIZE);

            // Compares the offset just past the last section with the magic offset; if one section
            // grew by a byte, the next offset would be one past the magic and the constructor
            // would throw.
            if (this.OffsetOfMagic != GetNextSectionOffset())
                throw new Exception("Internal error: setup size is " + Length.ToString() + " bytes, readed " + GetNextSectionOffset().ToString() + " bytes.");

            // Each entry takes offset and length from the section as it was built; the first
            // argument is always 0.
            _autoLearntCodesInfo.Add(new MemoryInfo(0, _inputRfCode.Offset, _inputRfCode.Length));
		    _autoLearntCodesInfo.Add(new MemoryInfo(0, _sirenAndActuatorCode.Offset, _sirenAndActuatorCode.Length));
		    _autoLearntCodesInfo.Add(new MemoryInfo(0, _pitCode.Offset, _pitCode.Length));
        }
        #endregion

        #region ToString
        /// <summary>
        /// Concatenates the text of every section in Sections order with no separator, giving an
        /// empty string if there are no sections.
        /// </summary>
        public override string ToString()
        {
            StringBuilder strbuf = new StringBuilder();
            foreach (ByteArraySection section in this.Sections)
                strbuf.Append(section.ToString());
            return strbuf.ToString();        
        }
        #endregion

        #region public members
        /// <summary>Elementi relativi ai codici radio delle zone.</summary>
        public InputRfCodeWrapper InputRfCode { get { return _inputRfCode; } }

        /// <summary>Elementi relativi ai codici delle sirene.</summary>
        public SirenAndActuatorCodeWrapper SirenAndActuatorCode
        {
            // Replacing the wrapper here does not update the AutoLearntCodesInfo entry, which was
            // computed from the original wrapper in the constructor.
            get { return _sirenAndActuatorCode; }
            set { _sirenAndActuatorCode = value; }
        }

        /// <summary>Elementi relativi ai codici PIT.</summary>
        public PitCodeWrapper PitCode { get { return _pitCode; } }

        /// <summary>Elementi relativi ai gruppi delle zone.</summary>
        public ZoneGroupWrapper InputGroup { get { return _inputGroup; } }

        /// <summary>Tipologia delle zone.</summary>
        public ByteIndexedSection InputType { get { return _inputType; } }

        /// <summary>Evento delle zone.</summary>
        public Uint16IndexedSection InputEvent { get { return _inputEvent; } }

        /// <summary>Elementi flag delle zone.</summary>
        public InputFlagWrapper InputFlag { get { return _inputFlag; } }

        /// <summary>Elementi timer delle zone.</summary>
        public Uint16IndexedSection InputTimer { get { return _inputTimer; } }

        /// <summary>Zone fast.</summary>
        public IndexedInputFast InputFast { get { return _inputFast; } }

        /// <summary>Flag EN 50131.</summary>
        public EN50131FlagWrapper EN50131Flag { get { return _en50131; } }

        /// <summary>Numero di squilli da effettuare prima di rispondere dopo la selezione automatica (ultimo squillo).</summary>
        public ByteElement AnswerTrills { get { return _answerTrills; } }

        /// <summary>Durata in minuti del messaggio vocale.</summary>
        public ByteElement VoiceMailsTime { get { return _voiceMailsTime; } }

        /// <summary>Tempo da aspettare prima della conferma mediante il modem GSM della ricezione di un messaggio SMS.</summary>
        public ByteElement SmsRegDelay { get { return _smsRegDelay; } }

        /// <summary>Tempo da aspettare prima del rinnovo automatico del credito della scheda telefonica.</summary>
        public ByteElement AutomaticLowGsmDelay { get { return _automaticLowGsmDelay; } }

        /// <summary>Livello di batteria scarica.</summary>
        public ByteElement ExternalBatteryLowLevel { get { return _externalBatteryLowLevel; } }

        /// <summary>Elementi relativi ai codici utente.</summary>
        public UserCodeWrapper UserCode { get { return _userCode; } }

        /// <summary>Strategie di chiamata.</summary>
        public NibbleIndexedSection CallStrategy { get { return _callStrategy; } }

        /// <summary>Numeri di telefono dei destinatari delle chiamate.</summary>
        public ArrayIndexedSection PhoneNumber { get { return _phoneNumber; } }

        /// <summary>Elemento flag di composizione.</summary>
        public CallFlagWrapper CallFlag { get { return _callFlag; } }

        /// <summary>Codici ID del dialer.</summary>
        public ArrayIndexedSection IdCode { get { return _idCode; } }

        //numero di volte che il dialer cerca di comporre il numero di ogni soggetto
        public ByteElement CallLength { get { return _callLength; } set { _callLength = value; } }

        //numero di tentativi di chiamata
        public ByteElement Recall { get { return _recall; } set { _recall = value; } }

        //flag di sistema
        public SystemFlagWrapper SystemFlag { get { return _systemFlag; } }

        //tempo dopo il quale il sistema si rende conto di aver perso il contatto
        //con il dispositivo radio
        public ByteElement RfSupervisor { get { return _rfSupervisor; } set { _rfSupervisor = value; } }

        // usato per abilitare le uscite programmabili...
        public ByteElement ReleSetting { get { return _releSetting; } set { _releSetting = value; } }

        // durata dell'allarme, sirena, etc..
        // 00 - 108
        public ByteElement AlarmTimer { get { return _alarmTimer; } set { _alarmTimer = value; } }

        // durata della manomissione
        // 00 - 108
        public ByteElement TamperTime { get { return _tamperTime; } set { _tamperTime = value; } }

        // ogni quanto fa le chiamate periodiche, in realta nella mailbox c'e' il valore
        // per due minuti, mentre il dispositivo lo interpreta di 30'...
        // 00 - 255
        public ByteElement PeriodicCall { get { return _periodicCall; } set { _periodicCall = value; } }

        // ritardo della segnalazione di mancanza rete, quanto tempo prima di
        // annunciare la mancanza di alimentazione
        // 00 - 255
        public ByteElement PowerFailureDelay { get { return _powerFailureDelay; } set { _powerFailureDelay = value; } }

        // livelli di verifica
        public ByteElement PlantTestRange { get { return _plantTestRange; } set { _plantTestRange = value; } }

        /// <summary>
        /// Sixteen-bit element; the setter swaps the element object returned by this property.
        /// </summary>
        public UInt16Element DirectConnectionAddress { get { return _directAddress; } set { _directAddress = value; } }

        /// <summary>Nomi delle uscite.</summary>
        public StringIndexedSection OutputName { get { return _outputName; } }

        /// <summary>Flag di controllo del credito della scheda telefonica.</summary>
        public BalanceCheckFlagWrapper BalanceCheckFlag { get { return _balanceCheckFlag; } }

        /// <summary>Indica la nazionalita' del modem.</summary>
        public ByteElement CountryCodeModem { get { return _countryCodeModem; } set { _countryCodeModem = value; } }

        /// <summary>Indica se la PIT di bordo debba essere di tipo sistema o locale.</summary>
        public ByteElement IntegratedPitMode { get { return _pitMode; } set { _pitMode = value; } }

        // impianto

        /// <summary>Flag utenti fast.</summary>
        public UserFlagFastWrapper UserFlagFast { get { return _userFlagFast; } }

        /// <summary>Flag aree.</summary>
        public AreaFlagWrapper AreaFlag { get { return _areaFlag; } }

        // area uscita non istantanea
        public ByteIndexedSection AreaOutTime { get { return _areaOutTime; } }

        //soglie di pre-allarme e pre-guasto temperatura
        public UInt16Element MinTempLevel { get { return _minTempLevel; } set { _minTempLevel = value; } }
        /// <summary>
        /// Both temperature thresholds are 16-bit elements, while TEMP_RANGE_MIN/MAX allow -19 to
        /// 49 in steps of 0.1; no conversion between the two is done here.
        /// </summary>
        public UInt16Element MaxTempLevel { get { return _maxTempLevel; } set { _maxTempLevel = value; } }

        // area di utilizzo del comando oloprensentazione sul VillegioKp
        public ByteElement KeypadPresentationArea { get { return _keypadPresentationArea; } set { _keypadPresentationArea = value; } }

        //volume dell'eventuale sirena interna o buzzer
        public InternalSirenAndBuzzerVolumeWrapper InternalSirenAndBuzzerVolume { get { return _internalSirenAndBuzzerVolume; } set { _internalSirenAndBuzzerVolume = value; } }

        //sirene
        public RadioSirenWrapper RadioSirenZone { get { return _radioSirenZone; } }

        //attuatori
        public ActuatorWrapper ActuatorZone { get { return _actuatorZone; } }

        //utenti associati alle zone
        public ByteIndexedSection InputAssociatedUser { get { return _inputAssociatedUser; } }

        //backlight
        public CustomBacklightWrapper CustomBacklightActivity { get { return _customBacklightActivity; } }
        public CustomBacklightWrapper CustomBacklightIdle { get { return _customBacklightIdle; } }
        /// <summary>
        /// Two byte-wide entries, the literal count passed in the constructor.
        /// </summary>
        public ByteIndexedSection CustomBacklightParameter { get { return _customBacklightParameter; } }

        //programmazione delle ripetizioni dei messaggi sms
        public ByteElement SmsRepetition { get { return _smsRepetition; } }

        //programmazione bitmap dei numeri di telefono ai quali vengono inviati i messaggi sms
        public PhoneNumberBitmapWrapper SmsFormwardBitmap { get { return _smsFormwardBitmap; } }

        // giorni di ritardo di partenza del controllo giornaliero della scheda telefonica
        public ByteElement SimCheckDelay { get { return _simCheckDelay; } }


        // installatore
        public ArrayElement InstallerCode { get { return _installerCode; } set { _installerCode = value; } }

        // zone
        public StringIndexedSection InputName { get { return _inputName; } }
        /// <summary>
        /// Thirty-two 16-byte entries, one per user; GetName reads it for class 'U'.
        /// </summary>
        public StringIndexedSection UserName { get { return _userName; } }

        // areas
        public StringIndexedSection AreaName { get { return _areaName; } }
        /// <summary>
        /// Sixteen entries, one per sector across all areas.
        /// </summary>
        public StringIndexedSection SectorName { get { return _sectorName; } }

        // impianto
        public StringElement WelcomeMessage { get { return _welcomeMessage; } }

        // zone
        public NibbleIndexedSection InputMaxAlarm { get { return _inputMaxAlarm; } }

        // utenti
        public BitmapSectionCollection UserProposedGroup { get { return _userProposedGroup; } }
        /// <summary>
        /// Both group collections hold two bytes per user for 32 users.
        /// </summary>
        public BitmapSectionCollection UserPermissionGroup { get { return _userPermissionGroup; } }
        public ByteIndexedSection UserType { get { return _userType; } }
        public UserFlagSlowWrapper UserFlagSlow { get { return _userFlagSlow; } }

        // composizione
        public IndexedDigitalDialerEvent DigitalDialerEvent { get { return _digitalDialerEvent; } }
        /// <summary>
        /// Same entry count (210) as the digital and GSM event tables.
        /// </summary>
        public IndexedDialerEvent PhoneDialerEvent { get { return _phoneDialerEvent; } }

        // nomi delle sirene, distinte dalle uscite
        public StringIndexedSection RadioSirenName { get { return _radioSirenName; } }
        /// <summary>
        /// Fifteen entries each for siren and actuator names; GetName reads them for classes 'S'
        /// and 'T'.
        /// </summary>
        public StringIndexedSection RadioActuatorName { get { return _radioActuatorName; } }
        public StringIndexedSection TecnologicalName { get { return _tecnologicalName; } }

        //per impostare il numero massimo di giornaliero di SMS puo' essere mandato attraverso lo SMS
        public ByteElement MaxDailySms { get { return _maxDailySms; } }

        //testata aggiunta alla prima riga di ogni SMS inviato
        public StringElement SmsHeader { get { return _smsHeader; } }

        //messaggi sms personalizzati
        public CustomSmsMessageWrapper CustomSmsMessage { get { return _customSmsMessage; } }

        // composizione
        public IndexedDialerEvent GsmDialerEvent { get { return _gsmDialerEvent; } }

        //flag di controllo del credito della scheda telefonica
        public SimBalanceCheckWrapper SimBalanceCheck { get { return _simBalanceCheck; } }
        #endregion

        #region INameSource
        /// <summary>Metodo il quale restituisce il nome di un elemento.</summary>
        /// <param name="elclass">Il tipo di elemento.</param>
        /// <param name="elindex">L'indice dell'elemento.</param>
        /// <returns>La stringa che identifica lo specificato elemento.</returns>
        public string GetName(char elclass, int elindex)
        {
            // Both stay empty only on the default path, which returns early anyway.
            string className = string.Empty;
            string name = string.Empty;

            // Letters map to sections: A areas, S sirens, T actuators, U users, Z zones, O
            // outputs, R phone book.
            switch (elclass)
            {
                case 'A':
                    className = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Area");
                    // elindex is zero-based and passed straight to the section indexer with no
                    // range check here.
                    name = _areaName[elindex];
                    break;

                case 'S':
                    className = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Siren");
                    name = _radioSirenName[elindex];
                    break;

                case 'T':
                    className = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Actuator");
                    name = _radioActuatorName[elindex];
                    break;

                case 'U':
                    className = VilleggioLocalization.getInstance().StringManager.GetString("GNR_User");
                    name = _userName[elindex];
                    break;

                case 'Z':
                    className = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Zone");
                    name = _inputName[elindex];
                    break;

                case 'O':
                    className = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Output");
                    name = _outputName[elindex];
                    break;

                case 'R':
                    className = VilleggioLocalization.getInstance().StringManager.GetString("GNR_AddressBook");
                    // Converts the 10 stored bytes into up to PHONE_NR_LENGTH (20) characters in
                    // phone-number mode rather than reading a stored string.
                    name = BcdUtilities.BcdToString(_phoneNumber[elindex], (int)PHONE_NR_LENGTH, BCDTextBoxMode.PhoneNumber);
                    break;

                default:
                    // An unknown class letter yields an empty string with no class label or
                    // number, unlike every other case.
                    return string.Empty;
            }
            // Shows the index one-based: class 'Z' with elindex 0 and zone name "Garage" gives the
            // localized zone label, then " 1 (Garage)".
            return className + " " + (elindex + 1) + " (" + name + ")";
        }
        #endregion
    }
}
