/*
 * Maps a fixed-size Villeggio setup image onto typed sections and exposes each one through a
 * property. The constructor rejects a wrong byte length and then creates every section in
 * sequence, so each one claims the bytes after the previous one. It then checks that the last
 * section ends at the magic offset kept by the ByteArrayWithMagic base. Only after that check does
 * it record three code ranges in AutoLearntCodesInfo, tag the zone, user, output and sector names
 * for history, and link each sector to an area using the scenario byte. GetName later reads those
 * same name sections to build localized history labels.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.History;
using GalleRex.Browsers.Villeggio;
using MultiDRX;
using System.Linq;
#pragma warning disable 1591

namespace GalleRex.Browsers.VilleggioV7
{
    /// <summary>
    /// A typed view over one setup image. The constructor lays every setting over the byte array in
    /// a fixed order and rejects images whose size or section total does not match. INameSource
    /// turns a history element class and index into a readable label.
    /// </summary>
    public class VilleggioSetupDataV7 : ByteArrayWithMagic, INameSource
    {
        #region Constants
        /// <summary>
        /// 0x1000 is 4096 bytes. The constructor never compares this block on its own; only the
        /// combined SETUP_SIZE is checked against the array length.
        /// </summary>
        public const uint INTERNAL_CONFIGURATION_SIZE = 0x1000;
        /// <summary>
        /// 0x2000 is 8192 bytes, twice INTERNAL_CONFIGURATION_SIZE.
        /// </summary>
        public const uint EXTERNAL_CONFIGURATION_SIZE = 0x2000;
        /// <summary>
        /// Equals the two blocks together: 0x1000 + 0x2000 = 0x3000, which is 12288 bytes.
        /// </summary>
        public const uint SETUP_SIZE = 0x3000;

        /// <summary>
        /// Five bytes per zone code. The constructor builds InputRfCode from ZONE_COUNT entries of
        /// this size, 64 × 5 = 320 bytes. The offset and length of that section become the first
        /// entry of AutoLearntCodesInfo.
        /// </summary>
        private const uint INPUTRFCODE_ELEMENT_SIZE = 0x5;
        /// <summary>
        /// Eight bytes per PitCode entry, built for USER_COUNT users: 32 × 8 = 256 bytes.
        /// USER_PIT_CODE_LENGTH is defined from this value, so changing it also changes that public
        /// length and moves every section after PitCode.
        /// </summary>
        private const uint PITCODE_ELEMENT_SIZE = 0x8;
        /// <summary>
        /// Two bytes per zone for InputGroup, 64 × 2 = 128 bytes. INPUTFLAG and EN50131FLAG below
        /// have the same width but are separate constants, so each can change on its own, and each
        /// change shifts the sections that follow it.
        /// </summary>
        private const uint INPUTGROUP_ELEMENT_SIZE = 0x2;
        private const uint INPUTFLAG_ELEMENT_SIZE = 0x2;
        private const uint EN50131FLAG_ELEMENT_SIZE = 0x2;
        private const uint THERMOSTATFLAG_ELEMENT_SIZE = 0x1;
        /// <summary>
        /// Three bytes per user code, 32 × 3 = 96 bytes. USER_CODE_LENGTH (6) is a separate
        /// constant and is not computed from this size, so resizing this field leaves that length
        /// unchanged.
        /// </summary>
        private const uint USERCODE_ELEMENT_SIZE = 0x3;
        /// <summary>
        /// Ten bytes per phone number entry, and PHONENR_ELEMENT_COUNT of them give 23 × 10 = 230
        /// bytes. PHONE_NR_LENGTH and the 'R' case of GetName both depend on this width.
        /// </summary>
        private const uint PHONENR_ELEMENT_SIZE = 10;
        /// <summary>
        /// This is a NibbleSizes value, not a byte count. Call strategy entries are sub-byte
        /// fields, so their total width is worked out inside NibbleIndexedSection and cannot be
        /// found by multiplying here.
        /// </summary>
        private const NibbleSizes CALLSTRATEGY_ELEMENT_SIZE = NibbleSizes.TwoBits;
        /// <summary>
        /// Four bytes for the single CallFlag element. SYSTEMFLAG and SYSTEMFLAG2 below have the
        /// same width through their own constants.
        /// </summary>
        private const uint CALLFLAG_ELEMENT_SIZE = 4;
        private const uint SYSTEMFLAG_ELEMENT_SIZE = 4;
        private const uint SYSTEMFLAG2_ELEMENT_SIZE = 4;
        /// <summary>
        /// Eight bytes for the InterLockOutput bitmap, which gives 8 × 8 = 64 bits.
        /// </summary>
        private const uint INTERLOCK_OUTPUT_SIZE = 8;
        private const uint IDCODE_ELEMENT_SIZE = 3;
        /// <summary>
        /// Sixteen bytes per output name; with 64 names that makes 1024 bytes.
        /// </summary>
        private const uint OUTPUTNAME_ELEMENT_SIZE = 16;
        private const uint BALANCECHECKFLAG_ELEMENT_SIZE = 0x1;
        private const uint USER_FLAG_FAST_ELEMENT_SIZE = 0x1;
        private const uint AREA_FLAG_ELEMENT_SIZE = 0x1;
        private const uint RADIO_SIREN_ZONE_SIZE = 0x1;
        private const uint ACTUATOR_ZONE_SIZE = 0x1;
        /// <summary>
        /// Two bits per thermostat time slot. THERMOSTATTIMESLOTS_COUNT sets how many of them the
        /// constructor lays out.
        /// </summary>
        private const NibbleSizes THERMOSTATTIMESLOTS_ELEMENT_SIZE = NibbleSizes.TwoBits;
        /// <summary>
        /// Five bytes per output function entry; 64 entries take 320 bytes.
        /// </summary>
        private const uint OUTPUTFUNCTION_ELEMENT_SIZE = 0x5;
        /// <summary>
        /// Six bytes per logic function; 16 functions take 96 bytes. Unlike most of the element
        /// sizes around it, this one is public, so code outside the class can use the entry width.
        /// </summary>
        public const uint LOGICFUNCTION_ELEMENT_SIZE = 0x6;
        /// <summary>
        /// Three bytes per keypad entry, counted by CONTROLDEVICE_COUNT: 16 × 3 = 48 bytes.
        /// </summary>
        private const uint KEYPAD_ELEMENT_SIZE = 0x3;
        /// <summary>
        /// Six bytes per calendar program; 16 programs take 96 bytes.
        /// </summary>
        private const uint CALENDAR_ELEMENT_SIZE = 0x6;
        /// <summary>
        /// Four bits per equation mode, with EQUATIONMODE_COUNT (8) entries. That section is laid
        /// out last before the internal padding.
        /// </summary>
        public const NibbleSizes EQUATIONMODE_ELEMENT_SIZE = NibbleSizes.FourBits;
        public const uint EQUATIONMODE_COUNT = 8;

        /// <summary>
        /// Padding that closes the last group of sections, so the layout ends exactly at the magic
        /// offset. Any size change in that group has to be balanced here.
        /// </summary>
        private const uint UNUSED_INTERNAL_SIZE = 0x1EE;

        /// <summary>
        /// Four bytes at the very start of the layout, because _installerCode is the first section
        /// the constructor creates.
        /// </summary>
        public const uint INSTALLERCODE_ELEMENT_SIZE = 0x4;
        /// <summary>
        /// Sixteen bytes per zone name; the 64 zone names take 1024 bytes, the largest single name
        /// block.
        /// </summary>
        public const uint ZONENAME_ELEMENT_SIZE = 16;
        /// <summary>
        /// Sixteen bytes per user name; 32 users take 512 bytes.
        /// </summary>
        public const uint USERNAME_ELEMENT_SIZE = 16;
        /// <summary>
        /// Four area names of 16 bytes each, 64 bytes. Each sector's ParentArea points at one of
        /// these entries.
        /// </summary>
        public const uint AREANAME_ELEMENT_SIZE = 16;
        public const uint SECTORNAME_ELEMENT_SIZE = 16;
        public const uint WELCOMEMESSAGE_ELEMENT_SIZE = 16;
        /// <summary>
        /// Four bits per entry can hold 0 to 15, exactly the range set by ZONE_MAX_ALARM_MIN and
        /// ZONE_MAX_ALARM_MAX.
        /// </summary>
        public const NibbleSizes INPUTMAXALARM_ELEMENT_SIZE = NibbleSizes.FourBits;
        public const uint USERPERMISSIONGROUP_ELEMENT_SIZE = 0x2;
        public const uint USERPROPOSEDGROUP_ELEMENT_SIZE = 0x2;
        public const uint USER_FLAG_SLOW_SIZE = 0x1;
        /// <summary>
        /// Two reserved bytes that sit between EmergencyLightTime and the radio siren names.
        /// </summary>
        public const uint UNUSED_EXTERNAL_1_ELEMENT_SIZE = 0x2;
        /// <summary>
        /// Siren names and actuator names share this 16-byte width. Each list has 15 entries, so
        /// each takes 240 bytes.
        /// </summary>
        public const uint RADIO_SIREN_NAME_ELEMENT_SIZE = 16;
        public const uint RADIO_ACTUATOR_NAME_ELEMENT_SIZE = 16;
        public const int TECNOLOGICAL_NAME_ELEMENT_SIZE = 16;
        /// <summary>
        /// Sixty-four bytes for the single SMS header string.
        /// </summary>
        public const uint SMS_HEADER_ELEMENT_SIZE = 64;
        public const uint KEYPADNAME_ELEMENT_SIZE = 16;
        public const uint CALENDARNAME_ELEMENT_SIZE = 16;
        /// <summary>
        /// Seventy-eight bytes for the single GPS link string.
        /// </summary>
        public const uint GPSLINKSTRING_ELEMENT_SIZE = 78;
        /// <summary>
        /// Thirty-three bytes for the account name string. The slave key, balance-check offset and
        /// APN come right after it, so a change here shifts them and everything after them in the
        /// first group.
        /// </summary>
        public const uint CONNECTACCOUNTNAME_ELEMENT_SIZE = 33;
        /// <summary>
        /// Sixteen bytes, laid out as a raw ArrayElement rather than as a string.
        /// </summary>
        public const uint CONNECTSLAVEKEY_ELEMENT_SIZE = 16;
        /// <summary>
        /// Thirty-two bytes for the APN string.
        /// </summary>
        public const uint GPRSAPN_ELEMENT_SIZE = 32;
        /// <summary>
        /// Sixteen bytes per 485 device name; DEVICE485_ELEMENT_COUNT (16) names take 256 bytes.
        /// </summary>
        public const uint DEVICE485_ELEMENT_SIZE = 16;

        /// <summary>
        /// Padding of 1060 bytes after the 485 device names. It must be adjusted whenever a section
        /// in the first group changes size.
        /// </summary>
        public const uint UNUSED_EXTERNAL_SIZE = 1060;

        /// <summary>
        /// DEVICE_NAME and DEVICE_DESCRIPTION hold the same text.
        /// </summary>
        public const string DEVICE_NAME = "Villeggio";
        public const string DEVICE_DESCRIPTION = "Villeggio";

        /// <summary>
        /// Every zone section in the constructor is sized with ZONE_COUNT, so the image always
        /// holds 64 zone slots. ZONE_COUNT_COMPACT, like the other _COMPACT constants, plays no
        /// part in the layout.
        /// </summary>
        public const uint ZONE_COUNT = 64;
        public const uint ZONE_COUNT_COMPACT = 32;
        /// <summary>
        /// Defined from the field size so the two cannot drift apart. The other name length
        /// constants below follow the same rule.
        /// </summary>
        public const uint ZONE_NAME_MAX_LENGTH = ZONENAME_ELEMENT_SIZE;
        /// <summary>
        /// From here on, the MIN, MAX, STEP and INC constants set editing ranges for callers. This
        /// class never checks a stored value against any of them.
        /// </summary>
        public const uint MAX_PHYSICAL_INPUT_INDEX = 8;
        public const uint MAX_PHYSICAL_INPUT_INDEX_COMPACT = 2;
        public const uint MAX_SPLIT_INPUT_INDEX = 16;
        public const uint MAX_FAST_INPUT_INDEX = 8;
        public const uint ZONE_IN_TIME_STEP = 1;
        public const uint ZONE_IN_TIME_MIN_SEC = 0;
        /// <summary>
        /// 65535 is the largest value a 16-bit field can hold.
        /// </summary>
        public const uint ZONE_IN_TIME_MAX_SEC = 65535;
        public const uint ZONE_MAX_ALARM_INC = 1;
        public const uint ZONE_MAX_ALARM_MIN = 0;
        /// <summary>
        /// 15 is the largest value four bits can hold, which matches INPUTMAXALARM_ELEMENT_SIZE.
        /// </summary>
        public const uint ZONE_MAX_ALARM_MAX = 15;
        public const uint ZONE_FAST_PARAM_INC = 1;
        public const uint ZONE_FAST_PARAM_MIN = 1;
        /// <summary>
        /// 255 is the largest value of one byte. The range starts at 1, not 0.
        /// </summary>
        public const uint ZONE_FAST_PARAM_MAX = 255;

        /// <summary>
        /// AreaCount returns at most 4, so it never goes past this count or past the four entries
        /// built in _areaName.
        /// </summary>
        public const uint MAX_AREA_COUNT = 4;
        public const uint AREA_NAME_MAX_LENGTH = AREANAME_ELEMENT_SIZE;
        public const uint SECTOR_NAME_MAX_LENGTH = SECTORNAME_ELEMENT_SIZE;
        /// <summary>
        /// Sizes _sectorName. The sector loop in the constructor divides indexes 0 to 15 by
        /// SectorPerAreaValue to choose an area, so this count and that divisor together decide
        /// which area each sector joins.
        /// </summary>
        public const uint TOTAL_SECTORS = 16;
        public const uint AREA_OUT_TIME_STEP = 1;
        public const uint AREA_OUT_TIME_MIN = 0;
        public const uint AREA_OUT_TIME_MAX = 255;

        /// <summary>
        /// Output names and output functions are laid out with OUTPUTNAME_ELEMENT_COUNT and
        /// OUTPUTFUNCTION_COUNT, which are also 64.
        /// </summary>
        public const uint OUTPUT_COUNT = 64;
        public const uint OUTPUT_COUNT_COMPACT = 2;
        public const uint OUTPUTFUNCTION_COUNT = 64;
        public const uint OUTPUTFUNCTION_VALUES_COUNT = 108;
        public const uint OUTPUT_TIMER_MIN = 0;
        /// <summary>
        /// 4095 is the largest value twelve bits can hold.
        /// </summary>
        public const uint OUTPUT_TIMER_MAX = 4095;
        public const uint LOGICFUNCTION_COUNT = 16;
        public const uint MAX_OUTPUTSTATUSFUNCTION = 64;

        /// <summary>
        /// USER_COUNT sizes every per-user section: names, permission and proposed groups, type,
        /// slow and fast flags, PitCode entries and user codes. Changing it resizes all of them at
        /// once, and the padding must absorb the total.
        /// </summary>
        public const uint USER_COUNT = 32;
        public const uint USER_NAME_MAX_LENGTH = USERNAME_ELEMENT_SIZE;
        public const uint USER_CODE_LENGTH = 6;

        public const uint USER_PIT_CODE_LENGTH = PITCODE_ELEMENT_SIZE;
        public const uint USER_KEYPAD_CODE_LENGTH = 4;

        /// <summary>
        /// DIALER_EVENT_COUNT sizes the first digital, phone and GSM event tables, and
        /// DIALER_EVENT2_COUNT sizes the second three. That gives 210 + 30 = 240 events for each
        /// kind of table.
        /// </summary>
        public const uint DIALER_EVENT_COUNT = 210;
        public const uint DIALER_EVENT2_COUNT = 30;
        public const uint DIALER_EVENT_USED_COUNT = 221;
        public const uint DIALER_USER_NUMBER_COUNT = 16;

        /// <summary>
        /// Two BCD digits per byte, so 10 bytes give 20 digits.
        /// </summary>
        public const uint PHONE_NR_LENGTH = PHONENR_ELEMENT_SIZE * 2;
        public const uint DIALER_TRILLS_NUM_INC = 1;
        public const uint DIALER_TRILLS_NUM_MIN = 0;
        public const uint DIALER_TRILLS_NUM_MAX = 255;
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
        /// CustomSmsMessageWrapper is built with no count argument, so this constant does not set
        /// its width in the layout.
        /// </summary>
        public const uint DIALER_CUSTOM_SMS_MESSAGE_COUNT = 64;

        /// <summary>
        /// Sizes both the keypad names and the keypad entries in the layout.
        /// </summary>
        public const uint CONTROLDEVICE_COUNT = 16;
        public const uint CONTROLDEVICE_NAME_MAX_LENGTH = 16;
        public const uint CONTROLDEVICE_ADDRESS_INC = 1;
        public const uint CONTROLDEVICE_ADDRESS_MIN = 1;
        public const uint CONTROLDEVICE_ADDRESS_MAX = 255;

        public const uint CALENDAR_PROGRAM_COUNT = 16;
        public const uint CALENDAR_TIMER_MIN = 0;
        public const uint CALENDAR_TIMER_MAX = 1439;

        /// <summary>
        /// Uses the same doubling as PHONE_NR_LENGTH: 4 bytes give 8 code characters.
        /// </summary>
        public const uint INSTALLER_CODE_LENGTH = INSTALLERCODE_ELEMENT_SIZE * 2;
        public const uint WELCOME_MESSAGE_MAX_LENGTH = WELCOMEMESSAGE_ELEMENT_SIZE;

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

        /// <summary>
        /// Kept as decimal so that steps of 0.1 add up exactly, with no binary rounding.
        /// </summary>
        public const decimal TEMP_RANGE_INCREMENT = 0.1m;
        public const uint PLANT_TEST_MIN = 0x4;
        /// <summary>
        /// 0x34 is 52, the same upper bound as PLANT_TEST_RANGE_MAX.
        /// </summary>
        public const uint PLANT_TEST_MAX = 0x34;
        /// <summary>
        /// TEMP_RANGE_MIN and TEMP_RANGE_MAX are signed int, unlike the uint ranges around them,
        /// because the minimum is below zero.
        /// </summary>
        public const int TEMP_RANGE_MIN = -19;
        public const int TEMP_RANGE_MAX = 59;

        public const uint POWER_FAILURE_TIME_STEP = 60;
        public const uint POWER_FAILURE_TIME_MIN = 0;
        public const uint POWER_FAILURE_TIME_MAX = 255;

        public const int PLANT_TEST_RANGE_MIN = 0;
        public const int PLANT_TEST_RANGE_MAX = 52;

        /// <summary>
        /// 0.3 to 3.0 in steps of 0.1 gives 28 settings: (3.0 − 0.3) / 0.1 + 1 = 28.
        /// </summary>
        public const decimal HYSTERESIS_MIN = 0.3m;
        public const decimal HYSTERESIS_MAX = 3.0m;
        public const decimal HYSTERESIS_INCREMENT = 0.1m;

        public const decimal EXTERNAL_BATTERY_LOW_LEVEL_MIN = 0;
        public const decimal EXTERNAL_BATTERY_LOW_LEVEL_MAX = 30.0m;

        public const uint DOUBLECONFIRM_TIME_STEP = 10;
        public const uint DOUBLECONFIRM_TIME_MIN = 0;
        public const uint DOUBLECONFIRM_TIME_MAX = 255;

        public const uint EMERGENCYLIGHT_TIME_MIN = 0;
        public const uint EMERGENCYLIGHT_TIME_MAX = 10;

        public const uint INPUTANDTIME_TIME_MIN = 3;
        public const uint INPUTANDTIME_TIME_MAX = 255;

        /// <summary>
        /// The constructor sizes the siren sections with RADIO_SIREN_ZONE_ELEMENT_COUNT and
        /// RADIO_SIREN_NAME_ELEMENT_COUNT, not with this constant. All three are 15, and changing
        /// only SIREN_COUNT leaves the layout as it is. ACTUATOR_COUNT relates to the actuator
        /// counts in the same way.
        /// </summary>
        public const uint SIREN_COUNT = 15;
        public const uint SIREN_NAME_MAX_LENGTH = 16;
        public const uint ACTUATOR_COUNT = 15;
        public const uint ACTUATOR_NAME_MAX_LENGTH = 16;

        /// <summary>
        /// PitCode is built with USER_COUNT rather than this constant; both are 32.
        /// </summary>
        public const uint PITCODE_ELEMENT_COUNT = 32;
        public const uint INPUTFAST_ELEMENT_COUNT = 8;
        /// <summary>
        /// 23 entries of PHONENR_ELEMENT_SIZE make 230 bytes. The 'R' case of GetName indexes into
        /// these entries.
        /// </summary>
        public const uint PHONENR_ELEMENT_COUNT = 23;
        public const uint CALLSTRATEGY_ELEMENT_COUNT = 20;
        /// <summary>
        /// Two ID codes of 3 bytes each, 6 bytes in all.
        /// </summary>
        public const uint IDCODE_ELEMENT_COUNT = 2;
        public const uint OUTPUTNAME_ELEMENT_COUNT = 64;
        public const uint AREA_FLAG_ELEMENT_COUNT = 4;
        public const uint OUTPUT_ZONE_TIME_ELEMENT_COUNT = 4;
        public const uint RADIO_SIREN_ZONE_ELEMENT_COUNT = 15;
        public const uint ACTUATOR_ZONE_ELEMENT_COUNT = 15;
        public const uint RADIO_SIREN_NAME_ELEMENT_COUNT = 15;
        public const uint RADIO_ACTUATOR_NAME_ELEMENT_COUNT = 15;
        /// <summary>
        /// Eight names of 16 bytes each, 128 bytes in all.
        /// </summary>
        public const uint TECNOLOGICAL_NAME_ELEMENT_COUNT = 8;
        public const uint B2B_MODULE_COUNT = 4;
        public const uint THERMOSTATTIMESLOTS_COUNT = 168;

        public const uint SCENARIO_NAME_MAX_LENGTH = 16;
        public const uint SCENARIO_NAME_COUNT = 4;
        public const uint SECTOR_MASK_COUNT = 17;
        public const uint SECTOR_REMOTE_CONTROL_MASK_COUNT = 2;
        public const uint SECTOR_SMS_MASK_COUNT = 2;
        /// <summary>
        /// Two bytes give 16 bits, the same number as TOTAL_SECTORS. The sector masks use this
        /// width with their own entry counts.
        /// </summary>
        public const uint SECTOR_MASK_SIZE = 2;
        /// <summary>
        /// Eighteen one-byte entries, 18 bytes in all.
        /// </summary>
        public const uint CONTROL_DEVICE_FLAGS_COUNT = 18;
        public const uint CONTROL_DEVICE_FLAGS_SIZE = 1;
        public const uint SCENARIO_FLAG_COUNT = 5;
        public const uint SCENARIO_FLAG_LENGTH = 1;
        /// <summary>
        /// Four entries of 2 bytes each, 8 bytes in all.
        /// </summary>
        public const uint SELECTION_SECTOR_BUTTON_COUNT = 4;
        public const uint SELECTION_SECTOR_BUTTON_SIZE = 2;

        /// <summary>
        /// Forty bytes for the URL string.
        /// </summary>
        public const uint URL_MOBILE_GALLEREX_LENGTH = 40;

        /// <summary>
        /// One count covers all four 485 sections: names, presence, address and parameter, with 16
        /// entries each.
        /// </summary>
        public const uint DEVICE485_ELEMENT_COUNT = 16;
        public const uint DEVICE485_ADDRESS_INC = 1;
        public const uint DEVICE485_ADDRESS_MIN = 1;
        /// <summary>
        /// Unlike CONTROLDEVICE_ADDRESS_MAX (255), the 485 address range stops at 254.
        /// </summary>
        public const uint DEVICE485_ADDRESS_MAX = 254;
        #endregion

        #region Private and internal variables
        /// <summary>
        /// This is the first section created, so it sits at the first section offset and every
        /// other offset follows from its size.
        /// </summary>
        private ArrayElement _installerCode;

        /// <summary>
        /// _inputName, _userName and _sectorName here, and _outputName further down, receive
        /// El_class and El_element values at the end of the constructor. _areaName does not.
        /// </summary>
        private StringNameSectionCollection _inputName;
        private StringNameSectionCollection _userName;
        /// <summary>
        /// A different collection type from the other name lists. Each sector's ParentArea refers
        /// to one of its entries.
        /// </summary>
        private StringElementSectionCollection _areaName;
        private StringNameSectionCollection _sectorName;

        private StringElement _welcomeMessage;

        private NibbleIndexedSection _inputMaxAlarm;
        private BitmapSectionCollection _userPermissionGroup;
        private BitmapSectionCollection _userProposedGroup;
        private ByteIndexedSection _userType;
        private UserFlagSlowWrapper _userFlagSlow; //PINSET + LUMCTRLA + CTRLTYPE + APMODE + RING + RANDP + MENU + SUBD

        private IndexedDigitalDialerEvent _digitalDialerEvent;
        private IndexedDialerEvent _phoneDialerEvent;

        private ByteElement _emergencyLightTime;
        /// <summary>
        /// Reserved bytes that exist only so later sections keep their offsets. No property exposes
        /// this field or any of the other _unused fields.
        /// </summary>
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
        private StringIndexedSection _keypadName;
        private StringIndexedSection _calendarName;
        private StringElement _gpsLinkString;

        private IndexedDigitalDialerEvent _digitalDialerEvent2;

        private IndexedDialerEvent _phoneDialerEvent2;

        private IndexedDialerEvent _gsmDialerEvent2;
        private StringElement _connectAccountName;
        private ArrayElement _connectSlaveKey;
        private ByteElement _simBalanceCheckOffset;
        private StringElement _gprsApn;
        private ArrayElement _unusedExternal;

        /// <summary>
        /// GetName reads this list for class 'V'. The constructor does not tag it the way it tags
        /// the zone, user, output and sector lists.
        /// </summary>
        private StringNameSectionCollection _scenarioName;
        private BitmapSectionCollection _sectorPermissionMask;
        private BitmapSectionCollection _sectorProposedMask;
        private StringElement _urlMobileGallerex;
        private StringIndexedSection _device485Name;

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
        private ThermostatFlagWrapper _thermostatFlag;
        private UInt16Element _thermostatF1Temp;
        private UInt16Element _thermostatF2Temp;
        private UInt16Element _thermostatF3Temp;
        /// <summary>
        /// Its width comes from EthernetSection itself, because no size is passed when it is built.
        /// </summary>
        private EthernetSection _ethernet;
        private UInt16Element _thermostatNoFrostTemp;
        private ByteElement _inputAndTime;
        private ByteElement _buzzerArmVolume;
        private ByteElement _thermostatHysteresis;
        private ByteElement _gpsFixDelay;

        private UserCodeWrapper _userCode;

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
        private ByteIndexedSection _inputAnd;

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

        private ArrayElement _unusedInternal;

        //extene (VILLEGGIO_V3)
        private ByteElement _gpsFix;
        /// <summary>
        /// The only single BitmapSection in the class; every other bitmap is a
        /// BitmapSectionCollection list.
        /// </summary>
        private BitmapSection _interLockOutput;
        private ByteElement _scenarioMode;

        private Device485PresenceSectionWrapper _device485Presence;
        private ByteIndexedSection _device485Address;
        private ByteIndexedSection _device485Parameter;

        //extene (VILLEGGIO_V4)
        private ByteElement _gpsAlarmVelocity;
        private ByteElement _gpsAlarmVelocityReset;
        private ByteElement _externalBatteryLowLevel2;
        private TempSensorRfCodeWrapper _tempSensorRfCode;
        private ArrayIndexedSection _analogRfCode;

        //extene (VILLEGGIO_V4-5)
        private IpConnectionFlagWrapper _ipConnectionFlag;
        private IpAddressSection _gateway;
        private IpAddressSection _connectServerAddress;
        private UInt16Element _connectServerPort;
        private ByteElement _gpsCoordinatesFormat;
        private IpAddressSection _primaryDNS;
        private IpAddressSection _secondaryDNS;
        private ByteElement _periodicCall2;
        /// <summary>
        /// Holds the scenario byte that SectorPerAreaValue, AreaCount and SectorPerAreaType switch
        /// on.
        /// </summary>
        private ByteElement _sectorPerArea;

        private BitmapSectionCollection _selectionSectorButtons;
        private ControlDeviceFlagWrapper _controlDeviceFlag;
        private ScenarioFlagWrapper _scenarioFlag;
        private ByteElement _exitDelay;
        private ByteElement _dindonInterval;

        private LogicFunctionSectionWrapper _logicFunction;
        private NibbleIndexedSection _equationMode;

        #endregion

        /// <summary>
        /// This list is filled only by the constructor, with three entries. The getter hands out
        /// the live list, so any change made by a caller is seen by every other reader.
        /// </summary>
        private List<MemoryInfo> _autoLearntCodesInfo = new List<MemoryInfo>();
        /// <summary>
        /// The three entries come in creation order: the InputRfCode range, the
        /// SirenAndActuatorCode range and the PitCode range.
        /// </summary>
        public List<MemoryInfo> AutoLearntCodesInfo
        {
            get { return _autoLearntCodesInfo; }
        }

        /// <summary>
        /// The setup array must hold SETUP_SIZE bytes. Construction throws on a wrong size, and
        /// again if the sections do not end at the magic offset. Zone, user, output and sector
        /// names are tagged for history at the end.
        /// </summary>
        public VilleggioSetupDataV7(byte[] setup)
            : base(setup)
        {
            // The image must be exactly SETUP_SIZE bytes. Any other length is rejected before any
            // section is built, so no partial object exists.
            if (Length != SETUP_SIZE)
                throw new Exception("Setup size is not valid: expected " + SETUP_SIZE + " bytes, found " + Length + " bytes.");

            // Each section below takes its offset from where the previous one ended, which the
            // GetNextSectionOffset check after the last call relies on. The order of these calls
            // is therefore the byte layout of the image. Moving, inserting or resizing one shifts
            // every section after it. The final check only catches a wrong total, not two
            // equal-sized sections swapped.
            _installerCode = new ArrayElement(this, INSTALLERCODE_ELEMENT_SIZE, "InstallerCodeV1");
            // StringNameSectionCollection takes the count before the element size: 64 zones × 16
            // bytes = 1024 bytes. The NibbleIndexedSection and BitmapSectionCollection calls below
            // take the size first. Because both arguments are uint, swapping them would still
            // compile but would give a different width.
            _inputName = new StringNameSectionCollection(this, ZONE_COUNT, ZONENAME_ELEMENT_SIZE, "InputNameV1");
            // 32 × 16 = 512 bytes of user names.
            _userName = new StringNameSectionCollection(this, USER_COUNT, USERNAME_ELEMENT_SIZE, "UserNameV1");
            // Four area names of 16 bytes each. The sector loop at the end indexes this collection
            // with x / SectorPerAreaValue.
            _areaName = new StringElementSectionCollection(this, MAX_AREA_COUNT, AREANAME_ELEMENT_SIZE, "AreaNameV1");
            // Sixteen sector names of 16 bytes each, 256 bytes in all.
            _sectorName = new StringNameSectionCollection(this, TOTAL_SECTORS, SECTORNAME_ELEMENT_SIZE, "SectorNameV1");
            // One 16-byte welcome string.
            _welcomeMessage = new StringElement(this, WELCOMEMESSAGE_ELEMENT_SIZE, "WelcomeMessageV1");
            // NibbleIndexedSection takes the entry width first and the count second, so this lays
            // out 64 four-bit entries.
            _inputMaxAlarm = new NibbleIndexedSection(this, INPUTMAXALARM_ELEMENT_SIZE, OUTPUT_COUNT, "InputMaxAlarmV1");
            // Two bytes per user for 32 users, 64 bytes. The proposed group on the next line has
            // the same shape.
            _userPermissionGroup = new BitmapSectionCollection(this, USERPERMISSIONGROUP_ELEMENT_SIZE, USER_COUNT, "UserPermissionGroupV1");
            _userProposedGroup = new BitmapSectionCollection(this, USERPROPOSEDGROUP_ELEMENT_SIZE, USER_COUNT, "UserProposedGroupV1");
            // ByteIndexedSection takes only a count: one byte per user, 32 bytes.
            _userType = new ByteIndexedSection(this, USER_COUNT, "UserTypeV1");
            // One byte of flags per user, 32 bytes in all.
            _userFlagSlow = new UserFlagSlowWrapper(this, USER_FLAG_SLOW_SIZE, USER_COUNT, "UserFlagSlowV1");
            _digitalDialerEvent = new IndexedDigitalDialerEvent(this, DIALER_EVENT_COUNT, "DigitalDialerEventV1");     //210 * 2
            _phoneDialerEvent = new IndexedDialerEvent(this, DIALER_EVENT_COUNT, "PhoneDialerEventV1");                //210 * 4
            // One byte; the two reserved bytes of _unusedExternal1 follow it.
            _emergencyLightTime = new ByteElement(this, "EmergencyLightTimeV2");
            // Built with no tag name, like the other reserved areas, so it carries no label of its
            // own.
            _unusedExternal1 = new ArrayElement(this, UNUSED_EXTERNAL_1_ELEMENT_SIZE);
            _radioSirenName = new StringIndexedSection(this, RADIO_SIREN_NAME_ELEMENT_SIZE, RADIO_SIREN_NAME_ELEMENT_COUNT, "RadioSirenNameV1");               //15 * 16
            _radioActuatorName = new StringIndexedSection(this, RADIO_ACTUATOR_NAME_ELEMENT_SIZE, RADIO_ACTUATOR_NAME_ELEMENT_COUNT, "RadioActuatorNameV1");   //15 * 16
            _tecnologicalName = new StringIndexedSection(this, TECNOLOGICAL_NAME_ELEMENT_SIZE, TECNOLOGICAL_NAME_ELEMENT_COUNT, "TecnologicalNameV1");   //8 * 16

            _maxDailySms = new ByteElement(this, "MaxDailySmsV1");         //da 0 a 5
            // A 64-byte header string, placed directly before the 32 reserved bytes.
            _smsHeader = new StringElement(this, SMS_HEADER_ELEMENT_SIZE, "SmsHeaderV1");
            // These 32 reserved bytes keep the following sections at their offsets.
            _unusedExternal2 = new ArrayElement(this, 32);
            _customSmsMessage = new CustomSmsMessageWrapper(this, "CustomSmsMessageV1");              //64 * 18 + 21
            _gsmDialerEvent = new IndexedDialerEvent(this, DIALER_EVENT_COUNT, "GsmDialerEventV1");     //210 * 16

            _simBalanceCheck = new SimBalanceCheckWrapper(this, "SimBalanceCheckV1");         //1(4)
            // Keypad names are counted by CONTROLDEVICE_COUNT: 16 × 16 = 256 bytes.
            _keypadName = new StringIndexedSection(this, KEYPADNAME_ELEMENT_SIZE, CONTROLDEVICE_COUNT, "KeypadNameV2");
            // Sixteen program names of 16 bytes each.
            _calendarName = new StringIndexedSection(this, CALENDARNAME_ELEMENT_SIZE, CALENDAR_PROGRAM_COUNT, "CalendarNameV2");

            // A single 78-byte link string.
            _gpsLinkString = new StringElement(this, GPSLINKSTRING_ELEMENT_SIZE, "_gpsLinkStringV3");

            _digitalDialerEvent2 = new IndexedDigitalDialerEvent(this, DIALER_EVENT2_COUNT, "_digitalDialerEvent2V3"); //30 * 3 + 1   
            // The second tables use DIALER_EVENT2_COUNT (30) entries each, after the 210-entry
            // tables placed earlier.
            _phoneDialerEvent2 = new IndexedDialerEvent(this, DIALER_EVENT2_COUNT, "_phoneDialerEvent2");
            _gsmDialerEvent2 = new IndexedDialerEvent(this, DIALER_EVENT2_COUNT, "_gsmDialerEvent2");

            // 33 bytes. The slave key, the balance-check offset and the APN follow it in that
            // order.
            _connectAccountName = new StringElement(this, CONNECTACCOUNTNAME_ELEMENT_SIZE, "_connectAccountNameV5");
            // Sixteen raw bytes, not a string.
            _connectSlaveKey = new ArrayElement(this, CONNECTSLAVEKEY_ELEMENT_SIZE, "_connectSlaveKeyV5");
            _simBalanceCheckOffset = new ByteElement(this, "_simBalanceCheckOffsetV5");
            _gprsApn = new StringElement(this, GPRSAPN_ELEMENT_SIZE, "_gprsApnV5");

            // Four scenario names of 16 bytes, 64 bytes. As with the other name lists, the count
            // is passed before the size.
            _scenarioName = new StringNameSectionCollection(this, SCENARIO_NAME_COUNT, SCENARIO_NAME_MAX_LENGTH, "_scenarioName");
            // The literal counts here and in the next line fix how many SECTOR_MASK_SIZE entries
            // each mask takes: 19 × 2 = 38 and 21 × 2 = 42. Changing either shifts everything
            // after them.
            _sectorPermissionMask = new BitmapSectionCollection(this, SECTOR_MASK_SIZE, 19, "_sectorPermissionMask");
            _sectorProposedMask = new BitmapSectionCollection(this, SECTOR_MASK_SIZE, 21, "_sectorProposedMask");
            // Built with no tag name, unlike the named sections around it.
            _urlMobileGallerex = new StringElement(this, URL_MOBILE_GALLEREX_LENGTH);
            // The last named section of the first group: 16 names × 16 bytes.
            _device485Name = new StringIndexedSection(this, DEVICE485_ELEMENT_SIZE, DEVICE485_ELEMENT_COUNT, "_device485Name");
            // This closes the first group of sections. A section added to that group goes before
            // it and must shrink it by the same size.
            _unusedExternal = new ArrayElement(this, UNUSED_EXTERNAL_SIZE);

            _inputRfCode = new InputRfCodeWrapper(this, INPUTRFCODE_ELEMENT_SIZE, ZONE_COUNT, "InputRfCodeV1");      //64 * 5
            // Only a tag is passed, so the wrapper sets its own width. Its offset and length go
            // into the second AutoLearntCodesInfo entry.
            _sirenAndActuatorCode = new SirenAndActuatorCodeWrapper(this, "SirenAndActuatorCodeV1");
            // 32 × 8 = 256 bytes. This range becomes the third AutoLearntCodesInfo entry.
            _pitCode = new PitCodeWrapper(this, PITCODE_ELEMENT_SIZE, USER_COUNT, "PitCodeV1");
            // Two bytes per zone, 128 bytes.
            _inputGroup = new ZoneGroupWrapper(this, INPUTGROUP_ELEMENT_SIZE, ZONE_COUNT, "InputGroupV1");
            // One byte per zone, 64 bytes.
            _inputType = new ByteIndexedSection(this, ZONE_COUNT, "InputTypeV1");
            // One 16-bit entry per zone. The timers two lines below have the same shape.
            _inputEvent = new Uint16IndexedSection(this, ZONE_COUNT, "InputEventV1");
            // Two bytes of flags per zone.
            _inputFlag = new InputFlagWrapper(this, INPUTFLAG_ELEMENT_SIZE, ZONE_COUNT, "InputFlagV1");
            _inputTimer = new Uint16IndexedSection(this, ZONE_COUNT, "InputTimerV1");
            // INPUTFAST_ELEMENT_COUNT (8) entries, the same count as MAX_FAST_INPUT_INDEX.
            _inputFast = new IndexedInputFast(this, INPUTFAST_ELEMENT_COUNT, "InputFastV1");
            // A single two-byte flag element, built with no count.
            _en50131 = new EN50131FlagWrapper(this, EN50131FLAG_ELEMENT_SIZE, "En50131V1");
            _answerTrills = new ByteElement(this, "AnswerTrillsV1");
            _voiceMailsTime = new ByteElement(this, "VoiceMailsTimeV1");
            _smsRegDelay = new ByteElement(this, "SmsRegDelayV1");
            _automaticLowGsmDelay = new ByteElement(this, "AutomaticLowGsmDelayV1");    //VILLEGGIO V2
            _externalBatteryLowLevel = new ByteElement(this, "ExternalBatteryLowLevelV1");  //VILLEGGIO V2
            // One byte of thermostat flags, followed by the three 16-bit temperature elements.
            _thermostatFlag = new ThermostatFlagWrapper(this, THERMOSTATFLAG_ELEMENT_SIZE, "ThermostatFlagV2");
            _thermostatF1Temp = new UInt16Element(this, "ThermostatF1TempV2");
            _thermostatF2Temp = new UInt16Element(this, "ThermostatF2TempV2");
            _thermostatF3Temp = new UInt16Element(this, "ThermostatF3TempV2");
            // EthernetSection sets its own width here.
            _ethernet = new EthernetSection(this, "EthernetV2");
            _thermostatNoFrostTemp = new UInt16Element(this, "ThermostatNoFrostTempV2");
            _inputAndTime = new ByteElement(this, "InputAndTimeV2");
            _buzzerArmVolume = new ByteElement(this, "BuzzerArmVolumeV2");
            _thermostatHysteresis = new ByteElement(this, "ThermostatHysteresisV2");
            _gpsFixDelay = new ByteElement(this, "GpsFixDelayV3");


            _userCode = new UserCodeWrapper(this, USERCODE_ELEMENT_SIZE, USER_COUNT, "UserCodeV1");  //32 * 3
            _phoneNumber = new ArrayIndexedSection(this, PHONENR_ELEMENT_SIZE, PHONENR_ELEMENT_COUNT, "PhoneNumberV1"); //23 * 10
            // Twenty two-bit entries; NibbleIndexedSection computes their width in bytes.
            _callStrategy = new NibbleIndexedSection(this, CALLSTRATEGY_ELEMENT_SIZE, CALLSTRATEGY_ELEMENT_COUNT, "CallStrategyV1");
            // A single four-byte flag element.
            _callFlag = new CallFlagWrapper(this, CALLFLAG_ELEMENT_SIZE, "CallFlagV1");
            // Two entries of 3 bytes each.
            _idCode = new ArrayIndexedSection(this, IDCODE_ELEMENT_SIZE, IDCODE_ELEMENT_COUNT, "IdCodeV1");
            _callLength = new ByteElement(this, "CallLengthV1");
            _recall = new ByteElement(this, "RecallV1");
            // A four-byte flag element. SystemFlag2 further down is a separate four-byte block.
            _systemFlag = new SystemFlagWrapper(this, SYSTEMFLAG_ELEMENT_SIZE, "SystemFlagV1");
            _rfSupervisor = new ByteElement(this, "RfSupervisorV1");
            _releSetting = new ByteElement(this, "ReleSettingV1");
            _alarmTimer = new ByteElement(this, "AlarmTimerV1");
            _tamperTime = new ByteElement(this, "TamperTimeV1");

            _periodicCall = new ByteElement(this, "PeriodicCallV1");
            _powerFailureDelay = new ByteElement(this, "PowerFailureDelayV1");  //VILLEGGIO V2
            _plantTestRange = new ByteElement(this, "PlantTestRangeV1");        //VILLEGGIO V2

            // The DirectConnectionAddress property returns this element under a different name.
            _directAddress = new UInt16Element(this, "DirectAddressV1");
            // 64 output names × 16 bytes = 1024 bytes. They are tagged with El_class 12 at the end
            // of the constructor.
            _outputName = new StringNameSectionCollection(this, OUTPUTNAME_ELEMENT_COUNT, OUTPUTNAME_ELEMENT_SIZE, "OutputNameV1");
            _balanceCheckFlag = new BalanceCheckFlagWrapper(this, BALANCECHECKFLAG_ELEMENT_SIZE, "BalanceCheckFlagV1");
            _countryCodeModem = new ByteElement(this, "CountryCodeModemV1");
            _pitMode = new ByteElement(this, "PitModeV1");
            // One byte per user, 32 bytes.
            _userFlagFast = new UserFlagFastWrapper(this, USER_FLAG_FAST_ELEMENT_SIZE, USER_COUNT, "UserFlagFastV1");
            // Four one-byte area flags.
            _areaFlag = new AreaFlagWrapper(this, AREA_FLAG_ELEMENT_SIZE, AREA_FLAG_ELEMENT_COUNT, "AreaFlagV1");

            // Four one-byte entries, counted by OUTPUT_ZONE_TIME_ELEMENT_COUNT.
            _areaOutTime = new ByteIndexedSection(this, OUTPUT_ZONE_TIME_ELEMENT_COUNT, "AreaOutTimeV1");
            _minTempLevel = new UInt16Element(this, "MinTempLevelV1");
            _maxTempLevel = new UInt16Element(this, "MaxTempLevelV1");
            _keypadPresentationArea = new ByteElement(this, "KeypadPresentationAreaV1");
            // The wrapper chooses its own width.
            _internalSirenAndBuzzerVolume = new InternalSirenAndBuzzerVolumeWrapper(this, "InternalSirenAndBuzzerVolumeV1");
            // Fifteen one-byte entries. The actuator zones on the next line have the same shape.
            _radioSirenZone = new RadioSirenWrapper(this, RADIO_SIREN_ZONE_SIZE, RADIO_SIREN_ZONE_ELEMENT_COUNT, "RadioSirenZoneV1");
            _actuatorZone = new ActuatorWrapper(this, ACTUATOR_ZONE_SIZE, ACTUATOR_ZONE_ELEMENT_COUNT, "ActuatorZoneV1");
            // One byte per zone, 64 bytes.
            _inputAssociatedUser = new ByteIndexedSection(this, ZONE_COUNT, "InputAssociatedUserV1");

            // Both backlight wrappers take their width from their type, with no size passed.
            _customBacklightActivity = new CustomBacklightWrapper(this, "CustomBacklightActivityV1");
            _customBacklightIdle = new CustomBacklightWrapper(this, "CustomBacklightIdleV1");
            _customBacklightParameter = new ByteIndexedSection(this, 2, "CustomBacklightParameterV1");  //2 * 5
            _smsRepetition = new ByteElement(this, "SmsRepetitionV1");
            _smsFormwardBitmap = new PhoneNumberBitmapWrapper(this, "SmsFormwardBitmapV1");   //1 * 48
            _simCheckDelay = new ByteElement(this, "SimCheckDelayV1");
            // THERMOSTATTIMESLOTS_COUNT (168) two-bit entries.
            _thermostatTimeSlots = new NibbleIndexedSection(this, THERMOSTATTIMESLOTS_ELEMENT_SIZE, THERMOSTATTIMESLOTS_COUNT, "ThermostatTimeSlotsV2");
            // 64 entries of 5 bytes, 320 bytes.
            _outputFunction = new OutputFunctionSectionWrapper(this, OUTPUTFUNCTION_ELEMENT_SIZE, OUTPUTFUNCTION_COUNT, "OutputFunctionV2");


            _doubleConfirmTime = new ByteElement(this, "DoubleConfirmTimeV2");

            // Sixteen keypad entries of 3 bytes, 48 bytes.
            _keypad = new KeypadSectionWrapper(this, KEYPAD_ELEMENT_SIZE, CONTROLDEVICE_COUNT, "KeypadV2");
            // Sixteen calendar entries of 6 bytes, 96 bytes.
            _calendar = new CalendarSectionWrapper(this, CALENDAR_ELEMENT_SIZE, CALENDAR_PROGRAM_COUNT, "CalendarV2");
            // One byte per zone, 64 bytes.
            _inputAnd = new ByteIndexedSection(this, ZONE_COUNT, "InputAndV2");


            // This is a single element whose width comes from SECTOR_SMS_MASK_COUNT, which is 2.
            // Changing that constant also resizes this section and moves every later one.
            _gpsAlarmSectors = new ZoneGroupWrapper(this, SECTOR_SMS_MASK_COUNT, 1, "GpsAlarmSectorsV3");
            // A 16-bit distance, followed by the four-byte SystemFlag2 block.
            _gpsAlarmDistance = new UInt16Element(this, "GpsAlarmDistanceV3");
            _systemFlag2 = new SystemFlag2Wrapper(this, SYSTEMFLAG2_ELEMENT_SIZE, "SystemFlag2V3");
            _dialerActivationForGeneralAlarmEvent = new ByteElement(this, "DialerActivationForGeneralAlarmEventV3");

            // Four GPS values come next, then four 16-bit temperature elements and one byte. Their
            // order here fixes their offsets.
            _gpsPrealarmDistance = new UInt16Element(this, "_gpsPrealarmDistance");
            _sendCoordinateInterval = new UInt16Element(this, "_sendCoordinateInterval");
            _sendCoordinateTimeout = new ByteElement(this, "_sendCoordinateTimeout");
            _gpsAlarmResetDistance = new UInt16Element(this, "_gpsAlarmResetDistance");
            _gpsPrealarmResetDistance = new UInt16Element(this, "_gpsPrealarmResetDistance");
            _alarmTempA = new UInt16Element(this, "_alarmTempAV3");
            _prealarmTempA = new UInt16Element(this, "_prealarmTempAV3");
            _prealarmTempB = new UInt16Element(this, "_prealarmTempBV3");
            _alarmTempB = new UInt16Element(this, "_alarmTempBV3");
            _diffTemp = new ByteElement(this, "_diffTempV3");

            // From here on, each section still starts where the previous one ended, so any
            // insertion in this block must be balanced by _unusedInternal.
            _gpsFix = new ByteElement(this, "_gpsFix");
            // The only single BitmapSection, 8 bytes.
            _interLockOutput = new BitmapSection(this, INTERLOCK_OUTPUT_SIZE, "_interLockOutput");
            _scenarioMode = new ByteElement(this, "_scenarioMode");

            // One byte for each of the 16 bus devices.
            _device485Presence = new Device485PresenceSectionWrapper(this, 0x1, DEVICE485_ELEMENT_COUNT, "_device485Presence");
            // Sixteen one-byte addresses, then 16 one-byte parameters, both counted by
            // DEVICE485_ELEMENT_COUNT.
            _device485Address = new ByteIndexedSection(this, DEVICE485_ELEMENT_COUNT, "_device485Address");
            _device485Parameter = new ByteIndexedSection(this, DEVICE485_ELEMENT_COUNT, "_device485Parameter");
            // This section is not stored anywhere. It is built only so its 7 one-byte entries take
            // their place in the layout. The 485 fields before it and the velocity fields after it
            // keep their offsets because of it, and removing it moves every later section up by 7
            // bytes.
            new ArrayIndexedSection(this, 0x1, 0x7, "_unused");

            // Three one-byte elements in a row, followed by the temperature sensor code.
            _gpsAlarmVelocity = new ByteElement(this, "_gpsAlarmVelocity");
            _gpsAlarmVelocityReset = new ByteElement(this, "_gpsAlarmVelocityReset");
            _externalBatteryLowLevel2 = new ByteElement(this, "_externalBatteryLowLevel2");
            _tempSensorRfCode = new TempSensorRfCodeWrapper(this, 0x1, "_tempSensorRfCode");
            // Seven entries of 5 bytes each, 35 bytes in all.
            _analogRfCode = new ArrayIndexedSection(this, 0x5, 0x7, "_analogRfCode");

            // A one-byte flag wrapper that opens the network block.
            _ipConnectionFlag = new IpConnectionFlagWrapper(this, 1, "_ipConnectionFlagV5");
            // IpAddressSection sets its own width. The gateway, the server address and both DNS
            // addresses all use it.
            _gateway = new IpAddressSection(this, "_gatewayV5");
            // The tag passed here differs from the field and property name, so a search for
            // ConnectServerAddress will not find it. The port on the next line has the same
            // mismatch.
            _connectServerAddress = new IpAddressSection(this, "_mobileGallerexAddressV5");
            _connectServerPort = new UInt16Element(this, "_mobileGallerexPortV5");
            _gpsCoordinatesFormat = new ByteElement(this, "_gpsCoordinatesFormatV5");
            _primaryDNS = new IpAddressSection(this, "_primaryDNSV5");
            _secondaryDNS = new IpAddressSection(this, "_secondaryDNSV5");
            _periodicCall2 = new ByteElement(this, "_periodicCall2V5");
            // This must be created before the sector loop at the end of the constructor, which
            // reads it through SectorPerAreaValue.
            _sectorPerArea = new ByteElement(this, "_sectorPerArea");

            // Four entries of 2 bytes each, 8 bytes.
            _selectionSectorButtons = new BitmapSectionCollection(this, SELECTION_SECTOR_BUTTON_SIZE, SELECTION_SECTOR_BUTTON_COUNT, "_selectionSectorButtons");
            // Eighteen one-byte entries.
            _controlDeviceFlag = new ControlDeviceFlagWrapper(this, CONTROL_DEVICE_FLAGS_SIZE, CONTROL_DEVICE_FLAGS_COUNT, "_controlDeviceFlag");
            // Five one-byte scenario flags.
            _scenarioFlag = new ScenarioFlagWrapper(this, SCENARIO_FLAG_LENGTH, SCENARIO_FLAG_COUNT, "_scenarioFlag");
            _exitDelay = new ByteElement(this, "_exitDelay");
            _dindonInterval = new ByteElement(this, "_dindonInterval");

            // Sixteen entries of 6 bytes each, 96 bytes.
            _logicFunction = new LogicFunctionSectionWrapper(this, LOGICFUNCTION_ELEMENT_SIZE, LOGICFUNCTION_COUNT, "LogicFunctionV2");
            // Eight four-bit entries. After this only the internal padding remains.
            _equationMode = new NibbleIndexedSection(this, EQUATIONMODE_ELEMENT_SIZE, EQUATIONMODE_COUNT, "_equationMode");

            // This must stay the last section. Anything added after it without shrinking it would
            // run past the magic offset and fail the check below.
            _unusedInternal = new ArrayElement(this, UNUSED_INTERNAL_SIZE);



            // All sections together must end exactly where the magic begins. If a size changes,
            // one of the padding sections (_unusedExternal, _unusedInternal) has to absorb the
            // difference or construction fails here. For example, a section grown by 2 bytes needs
            // a padding section shrunk by 2.
            if (OffsetOfMagic != GetNextSectionOffset())
                throw new Exception("Internal error: setup size is " + Length + " bytes, readed " + GetNextSectionOffset() + " bytes.");

            // These record the offsets and lengths of the three code areas, and they are added
            // only after the layout check has passed. The entries hold the values of the sections
            // as built here and are not refreshed if a section is replaced later.
            _autoLearntCodesInfo.Add(new MemoryInfo(0, _inputRfCode.Offset, _inputRfCode.Length));
            _autoLearntCodesInfo.Add(new MemoryInfo(0, _sirenAndActuatorCode.Offset, _sirenAndActuatorCode.Length));
            _autoLearntCodesInfo.Add(new MemoryInfo(0, _pitCode.Offset, _pitCode.Length));



            // El_element is one-based, so entry 0 gets 1. The same rule holds in the three loops
            // below.
            for (int x = 0; x < _inputName.Count; x++)
            {
                // Zone names get class 10, user names 11, output names 12 and sector names 9, so
                // each tagged list carries its own class value.
                _inputName[x].El_class = 10;
                _inputName[x].El_element = x + 1;
            }
            for (int x = 0; x < _userName.Count; x++)
            {
                _userName[x].El_class = 11;
                _userName[x].El_element = x + 1;
            }
            for (int x = 0; x < _outputName.Count; x++)
            {
                _outputName[x].El_class = 12;
                _outputName[x].El_element = x + 1;
            }
            // The area for each sector depends on the scenario byte read at this point.
            for (int x = 0; x < _sectorName.Count; x++)
            {
                _sectorName[x].El_class = 9;
                _sectorName[x].El_element = x + 1;
                // Integer division maps each sector to its area. With 8 sectors per area, sectors
                // 0-7 go to area 0 and 8-15 to area 1; with 4, sector 5 goes to area 1. The
                // largest result is 15 / 4 = 3, which stays inside the four entries of _areaName.
                // This reads SectorPerArea, so _sectorPerArea must already exist. The link is set
                // once here, and nothing in this class redoes it if SectorPerArea changes later.
                _sectorName[x].ParentArea = _areaName[x / SectorPerAreaValue];
            }


        }
        /// <summary>
        /// Concatenates the text of every section in Sections order, with no separator between
        /// them.
        /// </summary>
        public override string ToString()
        {
            // A StringBuilder avoids building a new string for every section appended.
            StringBuilder result = new StringBuilder();

            foreach (ByteArraySection section in this.Sections)
            {
                result.Append(section.ToString());
            }
            return result.ToString();
        }

        #region Properties

        /// <summary>
        /// Read-only. The range of this section is the first AutoLearntCodesInfo entry.
        /// </summary>
        public InputRfCodeWrapper InputRfCode
        {
            get { return _inputRfCode; }
        }

        public SirenAndActuatorCodeWrapper SirenAndActuatorCode
        {
            get { return _sirenAndActuatorCode; }
            // Assigning a new section here does not update the matching entry in
            // AutoLearntCodesInfo. That entry still holds the offset and length of the section
            // built in the constructor.
            set { _sirenAndActuatorCode = value; }
        }

        /// <summary>
        /// Read-only. The range of this section is the third AutoLearntCodesInfo entry.
        /// </summary>
        public PitCodeWrapper PitCode
        {
            get { return _pitCode; }
        }

        public ZoneGroupWrapper InputGroup
        {
            get { return _inputGroup; }
        }

        public ByteIndexedSection InputType
        {
            get { return _inputType; }
        }
        public Uint16IndexedSection InputEvent
        {
            get { return _inputEvent; }
        }
        public InputFlagWrapper InputFlag
        {
            get { return _inputFlag; }
        }
        public Uint16IndexedSection InputTimer
        {
            get { return _inputTimer; }
        }
        public IndexedInputFast InputFast
        {
            get { return _inputFast; }
        }
        public EN50131FlagWrapper EN50131Flag
        {
            get { return _en50131; }
        }
        public ByteElement AnswerTrills
        {
            get { return _answerTrills; }
        }
        public ByteElement VoiceMailsTime
        {
            get { return _voiceMailsTime; }
        }
        public ByteElement SmsRegDelay
        {
            get { return _smsRegDelay; }
        }
        public ByteElement AutomaticLowGsmDelay
        {
            get { return _automaticLowGsmDelay; }
        }
        public ByteElement ExternalBatteryLowLevel
        {
            get { return _externalBatteryLowLevel; }
        }
        public ThermostatFlagWrapper ThermostatFlag
        {
            get { return _thermostatFlag; }
        }
        public UInt16Element ThermostatF1Temp
        {
            get { return _thermostatF1Temp; }
        }
        public UInt16Element ThermostatF2Temp
        {
            get { return _thermostatF2Temp; }
        }
        public UInt16Element ThermostatF3Temp
        {
            get { return _thermostatF3Temp; }
        }
        public EthernetSection Ethernet
        {
            get { return _ethernet; }
        }
        public UInt16Element ThermostatNoFrostTemp
        {
            get { return _thermostatNoFrostTemp; }
        }
        public ByteElement InputAndTime
        {
            get { return _inputAndTime; }
        }
        public ByteElement BuzzerArmVolume
        {
            get { return _buzzerArmVolume; }
        }

        public ByteElement ThermostatHysteresis
        {
            get { return _thermostatHysteresis; }
        }
        public ByteElement GpsFixDelay
        {
            get { return _gpsFixDelay; }
        }

        public UserCodeWrapper UserCode
        {
            get { return _userCode; }
        }
        public NibbleIndexedSection CallStrategy
        {
            get { return _callStrategy; }
        }
        public ArrayIndexedSection PhoneNumber
        {
            get { return _phoneNumber; }
        }
        public CallFlagWrapper CallFlag
        {
            get { return _callFlag; }
        }
        public ArrayIndexedSection IdCode
        {
            get { return _idCode; }
        }
        public ByteElement CallLength
        {
            get { return _callLength; }
            // The setter swaps only the reference held in this field. The layout check and the
            // name tagging done in the constructor are not repeated for the new element.
            set { _callLength = value; }
        }
        /// <summary>
        /// Like CallLength, this setter only rebinds the field. The same holds for every other
        /// setter in this region.
        /// </summary>
        public ByteElement Recall
        {
            get { return _recall; }
            set { _recall = value; }
        }
        public SystemFlagWrapper SystemFlag
        {
            get { return _systemFlag; }
        }
        public ByteElement RfSupervisor
        {
            get { return _rfSupervisor; }
            set { _rfSupervisor = value; }
        }
        public ByteElement ReleSetting
        {
            get { return _releSetting; }
            set { _releSetting = value; }
        }
        public ByteElement AlarmTimer
        {
            get { return _alarmTimer; }
            set { _alarmTimer = value; }
        }
        public ByteElement TamperTime
        {
            get { return _tamperTime; }
            set { _tamperTime = value; }
        }
        public ByteElement PeriodicCall
        {
            get { return _periodicCall; }
            set { _periodicCall = value; }
        }
        public ByteElement PowerFailureDelay
        {
            get { return _powerFailureDelay; }
            set { _powerFailureDelay = value; }
        }
        public ByteElement PlantTestRange
        {
            get { return _plantTestRange; }
            set { _plantTestRange = value; }
        }
        /// <summary>
        /// Exposes _directAddress under a different name.
        /// </summary>
        public UInt16Element DirectConnectionAddress
        {
            get { return _directAddress; }
            set { _directAddress = value; }
        }
        public StringNameSectionCollection OutputName
        {
            get { return _outputName; }
        }
        public BalanceCheckFlagWrapper BalanceCheckFlag
        {
            get { return _balanceCheckFlag; }
        }
        public ByteElement CountryCodeModem
        {
            get { return _countryCodeModem; }
            set { _countryCodeModem = value; }
        }
        /// <summary>
        /// Exposes _pitMode under a different name.
        /// </summary>
        public ByteElement IntegratedPitMode
        {
            get { return _pitMode; }
            set { _pitMode = value; }
        }
        public UserFlagFastWrapper UserFlagFast
        {
            get { return _userFlagFast; }
        }
        public AreaFlagWrapper AreaFlag
        {
            get { return _areaFlag; }
        }
        public ByteIndexedSection AreaOutTime
        {
            get { return _areaOutTime; }
        }
        public UInt16Element MinTempLevel
        {
            get { return _minTempLevel; }
            set { _minTempLevel = value; }
        }
        public UInt16Element MaxTempLevel
        {
            get { return _maxTempLevel; }
            set { _maxTempLevel = value; }
        }
        public ByteElement KeypadPresentationArea
        {
            get { return _keypadPresentationArea; }
            set { _keypadPresentationArea = value; }
        }
        public InternalSirenAndBuzzerVolumeWrapper InternalSirenAndBuzzerVolume
        {
            get { return _internalSirenAndBuzzerVolume; }
            set { _internalSirenAndBuzzerVolume = value; }
        }
        public RadioSirenWrapper RadioSirenZone
        {
            get { return _radioSirenZone; }
        }
        public ActuatorWrapper ActuatorZone
        {
            get { return _actuatorZone; }
        }
        public ByteIndexedSection InputAssociatedUser
        {
            get { return _inputAssociatedUser; }
        }

        public CustomBacklightWrapper CustomBacklightActivity
        {
            get { return _customBacklightActivity; }
        }
        public CustomBacklightWrapper CustomBacklightIdle
        {
            get { return _customBacklightIdle; }
        }
        public ByteIndexedSection CustomBacklightParameter
        {
            get { return _customBacklightParameter; }
        }
        public ByteElement SmsRepetition
        {
            get { return _smsRepetition; }
        }
        public PhoneNumberBitmapWrapper SmsFormwardBitmap
        {
            get { return _smsFormwardBitmap; }
        }
        public ByteElement SimCheckDelay
        {
            get { return _simCheckDelay; }
        }
        public StringIndexedSection KeypadName
        {
            get { return _keypadName; }
        }
        public StringIndexedSection CalendarName
        {
            get { return _calendarName; }
        }
        public StringElement GpsLinkString
        {
            get { return _gpsLinkString; }
        }

        public IndexedDigitalDialerEvent DigitalDialerEvent2
        {
            get { return _digitalDialerEvent2; }
        }

        public IndexedDialerEvent PhoneDialerEvent2
        {
            get { return _phoneDialerEvent2; }
        }

        public IndexedDialerEvent GsmDialerEvent2
        {
            get { return _gsmDialerEvent2; }
        }

        public StringElement ConnectAccountName
        {
            get { return _connectAccountName; }
        }
        public ByteElement SimBalanceCheckOffset
        {
            get { return _simBalanceCheckOffset; }
        }
        public StringElement GprsApn
        {
            get { return _gprsApn; }
        }
        /// <summary>
        /// The setter rebinds the element that the constructor placed first in the layout.
        /// </summary>
        public ArrayElement InstallerCode
        {
            get { return _installerCode; }
            set { _installerCode = value; }
        }
        public StringNameSectionCollection InputName
        {
            get { return _inputName; }
        }
        public StringNameSectionCollection UserName
        {
            get { return _userName; }
        }
        /// <summary>
        /// Each sector's ParentArea points to an entry of this collection, chosen in the
        /// constructor.
        /// </summary>
        public StringElementSectionCollection AreaName
        {
            get { return _areaName; }
        }
        /// <summary>
        /// Each entry carries El_class 9, a one-based El_element and a ParentArea set in the
        /// constructor.
        /// </summary>
        public StringNameSectionCollection SectorName
        {
            get { return _sectorName; }
        }
        public StringElement WelcomeMessage
        {
            get { return _welcomeMessage; }
        }
        public NibbleIndexedSection InputMaxAlarm
        {
            get { return _inputMaxAlarm; }
        }
        public BitmapSectionCollection UserProposedGroup
        {
            get { return _userProposedGroup; }
        }
        public BitmapSectionCollection UserPermissionGroup
        {
            get { return _userPermissionGroup; }
        }
        public ByteIndexedSection UserType
        {
            get { return _userType; }
        }
        public UserFlagSlowWrapper UserFlagSlow
        {
            get { return _userFlagSlow; }
        }
        public IndexedDigitalDialerEvent DigitalDialerEvent
        {
            get { return _digitalDialerEvent; }
        }
        public IndexedDialerEvent PhoneDialerEvent
        {
            get { return _phoneDialerEvent; }
        }
        public ByteElement EmergencyLightTime
        {
            get { return _emergencyLightTime; }
        }
        public StringIndexedSection RadioSirenName
        {
            get { return _radioSirenName; }
        }
        public StringIndexedSection RadioActuatorName
        {
            get { return _radioActuatorName; }
        }
        public StringIndexedSection TecnologicalName
        {
            get { return _tecnologicalName; }
        }
        public ByteElement MaxDailySms
        {
            get { return _maxDailySms; }
        }
        public StringElement SmsHeader
        {
            get { return _smsHeader; }
        }
        public CustomSmsMessageWrapper CustomSmsMessage
        {
            get { return _customSmsMessage; }
        }
        public IndexedDialerEvent GsmDialerEvent
        {
            get { return _gsmDialerEvent; }
        }

        public SimBalanceCheckWrapper SimBalanceCheck
        {
            get { return _simBalanceCheck; }
        }

        public NibbleIndexedSection ThermostatTimeSlots
        {
            get { return _thermostatTimeSlots; }
        }
        public OutputFunctionSectionWrapper OutputFunction
        {
            get { return _outputFunction; }
        }
        public ByteElement DoubleConfirmTime
        {
            get { return _doubleConfirmTime; }
        }
        public KeypadSectionWrapper Keypad
        {
            get { return _keypad; }
        }
        public CalendarSectionWrapper Calendar
        {
            get { return _calendar; }
        }
        public ByteIndexedSection InputAnd
        {
            get { return _inputAnd; }
        }
        public ZoneGroupWrapper GpsAlarmSectors
        {
            get { return _gpsAlarmSectors; }
        }
        public UInt16Element GpsAlarmDistance
        {
            get { return _gpsAlarmDistance; }
        }
        public SystemFlag2Wrapper SystemFlag2
        {
            get { return _systemFlag2; }
        }
        public ByteElement DialerActivationForGeneralAlarmEvent
        {
            get { return _dialerActivationForGeneralAlarmEvent; }
        }
        public UInt16Element GpsPrealarmDistance
        {
            get { return _gpsPrealarmDistance; }
        }
        public UInt16Element SendCoordinateInterval
        {
            get { return _sendCoordinateInterval; }
        }
        public ByteElement SendCoordinateTimeout
        {
            get { return _sendCoordinateTimeout; }
        }
        public UInt16Element GpsAlarmResetDistance
        {
            get { return _gpsAlarmResetDistance; }
        }
        public UInt16Element GpsPrealarmResetDistance
        {
            get { return _gpsPrealarmResetDistance; }
        }
        public UInt16Element AlarmTempA
        {
            get { return _alarmTempA; }
        }
        public UInt16Element PrealarmTempA
        {
            get { return _prealarmTempA; }
        }
        public UInt16Element PrealarmTempB
        {
            get { return _prealarmTempB; }
        }
        public UInt16Element AlarmTempB
        {
            get { return _alarmTempB; }
        }
        public ByteElement DiffTemp
        {
            get { return _diffTemp; }
        }
        public ByteElement GpsFix
        {
            get { return _gpsFix; }
        }
        public BitmapSection InterLockOutput
        {
            get { return _interLockOutput; }
        }
        public ByteElement ScenarioMode
        {
            get { return _scenarioMode; }
        }
        public ByteElement GpsAlarmVelocity
        {
            get { return _gpsAlarmVelocity; }
        }
        public ByteElement GpsAlarmVelocityReset
        {
            get { return _gpsAlarmVelocityReset; }
        }
        public ByteElement ExternalBatteryLowLevel2
        {
            get { return _externalBatteryLowLevel2; }
        }
        public TempSensorRfCodeWrapper TempSensorRfCode
        {
            get { return _tempSensorRfCode; }
        }
        public IpAddressSection Gateway
        {
            get { return _gateway; }
        }
        public IpConnectionFlagWrapper IpConnectionFlag
        {
            get { return _ipConnectionFlag; }
        }
        public IpAddressSection ConnectServerAddress
        {
            get { return _connectServerAddress; }
        }
        public UInt16Element ConnectServerPort
        {
            get { return _connectServerPort; }
        }
        public ByteElement GpsCoordinatesFormat
        {
            get { return _gpsCoordinatesFormat; }
        }
        public IpAddressSection PrimaryDNS
        {
            get { return _primaryDNS; }
        }
        public IpAddressSection SecondaryDNS
        {
            get { return _secondaryDNS; }
        }
        public ByteElement PeriodicCall2
        {
            get { return _periodicCall2; }
            set { _periodicCall2 = value; }
        }

        public ByteElement SectorPerArea
        {
            get { return _sectorPerArea; }
            // Assigning a new element changes what SectorPerAreaValue, AreaCount and
            // SectorPerAreaType return. Sectors keep the ParentArea that was set in the
            // constructor.
            set { _sectorPerArea = value; }
        }

        /// <summary>
        /// Returns the number of sectors in each area for the stored scenario. Any byte that
        /// matches none of the three known values falls back to 4, the same as Area4Sector4. In
        /// every branch this value times AreaCount gives 16, TOTAL_SECTORS: 4 × 4, 8 × 2 and 16 ×
        /// 1.
        /// </summary>
        public int SectorPerAreaValue
        {
            get
            {
                // For example, a byte equal to ScenarioType.Area2Sector8 returns 8, so in the
                // constructor loop sectors 0 to 7 map to area 0 and sectors 8 to 15 to area 1.
                switch ((ScenarioType)SectorPerArea.Value)
                {
                    case ScenarioType.Area4Sector4:
                        return 4;
                    case ScenarioType.Area2Sector8:
                        return 8;
                    case ScenarioType.Area1Sector16:
                        return 16;
                    default:
                        return 4;
                }
            }

        }

        /// <summary>
        /// This is a raw cast with no fallback. A byte outside the enum comes back as an undefined
        /// ScenarioType, while SectorPerAreaValue and AreaCount treat the same byte as
        /// Area4Sector4.
        /// </summary>
        public ScenarioType SectorPerAreaType
        {
            get
            {
                // Unlike the two switches beside it, this returns whatever the stored byte casts
                // to.
                return (ScenarioType)SectorPerArea.Value;
            }
        }


        /// <summary>
        /// This must stay paired with SectorPerAreaValue. Both switch on the same byte and fall
        /// back to the same four-area, four-sector layout, so their product stays 16.
        /// </summary>
        public int AreaCount
        {
            get
            {
                // For example, Area1Sector16 returns 1 here, while SectorPerAreaValue returns 16
                // for the same byte.
                switch ((ScenarioType)SectorPerArea.Value)
                {
                    case ScenarioType.Area4Sector4:
                        return 4;
                    case ScenarioType.Area2Sector8:
                        return 2;
                    case ScenarioType.Area1Sector16:
                        return 1;
                    default:
                        return 4;
                }

            }
        }

        public StringNameSectionCollection ScenarioName
        {
            get { return _scenarioName; }
        }

        public ScenarioFlagWrapper ScenarioFlag
        {
            get { return _scenarioFlag; }
        }
        public ByteElement ExitDelay
        {
            get { return _exitDelay; }
        }
        public ByteElement DinDonInterval
        {
            get { return _dindonInterval; }
        }
        public LogicFunctionSectionWrapper LogicFunction
        {
            get { return _logicFunction; }
        }
        public NibbleIndexedSection EquationMode
        {
            get { return _equationMode; }
        }

        public BitmapSectionCollection SectorPermissionMask
        {
            get { return _sectorPermissionMask; }
        }
        public BitmapSectionCollection SectorProposedMask
        {
            get { return _sectorProposedMask; }
        }

        public ControlDeviceFlagWrapper ControlDeviceFlag
        {
            get { return _controlDeviceFlag; }
        }

        public BitmapSectionCollection SelectionSectorButtons
        {
            get { return _selectionSectorButtons; }
        }

        public StringElement UrlMobileGallerex
        {
            get { return _urlMobileGallerex; }
        }

        public StringIndexedSection Device485Name
        {
            get { return _device485Name; }
        }
        public Device485PresenceSectionWrapper Device485Presence
        {
            get { return _device485Presence; }
        }
        public ByteIndexedSection Device485Address
        {
            get { return _device485Address; }
        }
        public ByteIndexedSection Device485Parameter
        {
            get { return _device485Parameter; }
        }
        #endregion


        #region INameSource Members

        /// <summary>
        /// Builds a history label from an element class letter and a zero-based index into the
        /// matching name list. An unknown class letter returns an empty string rather than a
        /// partial label.
        /// </summary>
        public string GetName(char elclass, int elindex)
        {
            // Both start empty. Every named case sets them before the final concatenation, and
            // default returns before either is read.
            string section = String.Empty;
            string name = String.Empty;

            // The match is case-sensitive, so 'a' falls through to default.
            switch (elclass)
            {
                case 'A':
                    {
                        // The label text is looked up again on every call rather than cached in
                        // this class.
                        section = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Area");
                        // Area, user, zone, output and scenario entries are read through Value.
                        // The lists used by the other cases are assigned directly.
                        name = AreaName[elindex].Value;
                        break;
                    }
                case 'S':
                    {
                        section = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Siren");
                        name = RadioSirenName[elindex];
                        break;
                    }
                case 'T':
                    {
                        section = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Actuator");
                        name = RadioActuatorName[elindex];
                        break;
                    }
                case 'U':
                    {
                        section = VilleggioLocalization.getInstance().StringManager.GetString("GNR_User");
                        name = UserName[elindex].Value;
                        break;
                    }
                case 'Z':
                    {
                        section = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Zone");
                        name = InputName[elindex].Value;
                        break;
                    }
                case 'O':
                    {
                        section = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Output");
                        name = OutputName[elindex].Value;
                        break;
                    }
                case 'R':                   //RubricaEventi
                    {
                        section = VilleggioLocalization.getInstance().StringManager.GetString("GNR_AddressBook");
                        // Address book entries are stored as BCD, two digits per byte. Each
                        // 10-byte entry is therefore decoded to PHONE_NR_LENGTH, which is 20
                        // digits.
                        name = GalleRex.Utilities.BcdUtilities.BcdToString(this.PhoneNumber[elindex], (int)PHONE_NR_LENGTH, GalleRex.Utilities.BCDTextBoxMode.PhoneNumber);
                        break;
                    }
                case 'K':                   //Tastiere
                    {
                        section = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Keypad");
                        // Keypad names come from KeypadName, which is sized by
                        // CONTROLDEVICE_COUNT.
                        name = KeypadName[elindex];
                        break;
                    }
                case 'D':                   //485
                    {
                        section = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Device485");
                        name = Device485Name[elindex];
                        break;
                    }
                // This reads the same name list as 'D'; only the section label differs.
                case 'M':                   //485
                    {
                        section = VilleggioLocalization.getInstance().StringManager.GetString("GNR_PowerSupply485");
                        name = Device485Name[elindex];
                        break;
                    }
                case 'C':
                    {
                        section = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Program");
                        // Calendar program names, read from CalendarName.
                        name = CalendarName[elindex];
                        break;
                    }
                case 'V':
                    {
                        section = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Scenario");
                        // Only SCENARIO_NAME_COUNT (4) scenario names exist.
                        name = ScenarioName[elindex].Value;
                        break;
                    }
                default:
                    // An unknown class returns here, before any localization lookup runs.
                    return String.Empty;
            }

            // The number shown is one-based. For example, class 'Z' with index 2 and a zone named
            // Garage gives the localized zone word followed by " 3 (Garage)".
            return section + " " + (elindex + 1) + " (" + name + ")";

        }

        #endregion

    }
}
