namespace GalleRex.Browsers.VilleggioV2
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using GalleRex.Browsers.Devices;
    using GalleRex.Browsers.Devices.ByteArraySections;
    using GalleRex.Browsers.Villeggio;
    using GalleRex.History;
    using MultiDRX;

    /// <summary>
    /// Contains all data found in setup.
    /// </summary>
    public class VilleggioSetupDataV2 : ByteArrayWithMagic, INameSource
    {
        // Base memory sizes (byte):

        /// <summary> The dimensions of the setup area in the Villeggio setup module. </summary>
        public const uint INTERNAL_CONFIGURATION_SIZE = 1024u * 4u;
        /// <summary> The dimensions of the setup area in the Villeggio setup module. </summary>
        public const uint EXTERNAL_CONFIGURATION_SIZE = 1024u * 2u * 4u;
        /// <summary> The size of the setup area in the Villeggio setup module. </summary>
        public const uint SETUP_SIZE = INTERNAL_CONFIGURATION_SIZE + EXTERNAL_CONFIGURATION_SIZE;

        /// <summary>
        /// Bytes per zone radio code. Multiplied by ZONE_COUNT it gives 320 bytes.
        /// </summary>
        private const uint INPUTRFCODE_ELEMENT_SIZE = 5u;

        private const uint PITCODE_ELEMENT_SIZE = 8u;

        private const uint INPUTGROUP_ELEMENT_SIZE = 2u;

        private const uint INPUTFLAG_ELEMENT_SIZE = 2u;

        private const uint EN50131FLAG_ELEMENT_SIZE = 2u;

        private const uint THERMOSTATFLAG_ELEMENT_SIZE = 1u;

        private const uint USERCODE_ELEMENT_SIZE = 3u;

        private const uint PHONENR_ELEMENT_SIZE = 10u;

        private const NibbleSizes CALLSTRATEGY_ELEMENT_SIZE = NibbleSizes.TwoBits;

        private const uint CALLFLAG_ELEMENT_SIZE = 4u;

        private const uint SYSTEMFLAG_ELEMENT_SIZE = 4u;

        private const uint IDCODE_ELEMENT_SIZE = 3u;

        private const uint SYSFLAG_ELEMENT_SIZE = 2u;

        private const uint OUTPUTNAME_ELEMENT_SIZE = 16u;

        private const uint BALANCECHECKFLAG_ELEMENT_SIZE = 1u;

        private const uint USER_FLAG_FAST_ELEMENT_SIZE = 1u;

        private const uint AREA_FLAG_ELEMENT_SIZE = 1u;

        private const uint RADIO_SIREN_ZONE_SIZE = 1u;

        private const uint ACTUATOR_ZONE_SIZE = 1u;

        private const NibbleSizes THERMOSTATTIMESLOTS_ELEMENT_SIZE = NibbleSizes.TwoBits;

        private const uint OUTPUTFUNCTION_ELEMENT_SIZE = 5u;

        private const uint KEYPAD_ELEMENT_SIZE = 3u;

        private const uint CALENDAR_ELEMENT_SIZE = 6u;

        /// <summary>
        /// 0x310 = 784 bytes. It is sized so the internal sections end exactly at the magic.
        /// </summary>
        private const uint UNUSED_INTERNAL_SIZE = 0x310u;

        // External setup areas

        /// <summary> Installer password. </summary>
        public const uint INSTALLERCODE_ELEMENT_SIZE = 4u;

        /// <summary> Zone name. </summary>
        public const uint ZONENAME_ELEMENT_SIZE = 16u;

        /// <summary> User name. </summary>
        public const uint USERNAME_ELEMENT_SIZE = 16u;

        /// <summary> Area name. </summary>
        public const uint AREANAME_ELEMENT_SIZE = 16u;

        /// <summary> Sector name. </summary>
        public const uint SECTORNAME_ELEMENT_SIZE = 16u;

        /// <summary> Welcome message. </summary>
        public const uint WELCOMEMESSAGE_ELEMENT_SIZE = 16u;

        /// <summary> Max number of alarms. </summary>
        public const NibbleSizes INPUTMAXALARM_ELEMENT_SIZE = NibbleSizes.FourBits;

        /// <summary> 1 Square - Proposed. Used by EN 50131.
        /// 1 bit per macroarea + global. Valid values xxxxx001, xxxxx010, xxxxx100.</summary>
        public const uint USERPERMISSIONGROUP_ELEMENT_SIZE = 2u;

        /// <summary> 2 Squares - Proposed. Used by EN 50131.
        /// 1 bit per macroarea + global. Valid values xxxxx001, xxxxx010, xxxxx100.</summary>
        public const uint USERPROPOSEDGROUP_ELEMENT_SIZE = 2u;

        /// <summary> User type: fast or slow. 0 bit fast. </summary>
        public const uint USER_FLAG_SLOW_SIZE = 1u;

        /// <summary> Auto learnt radioactuator zones and radiosiren zones association. </summary>
        public const uint UNUSED_EXTERNAL_1_ELEMENT_SIZE = 2u;

        /// <summary> Radio siren name. </summary>
        public const uint RADIO_SIREN_NAME_ELEMENT_SIZE = 16u;

        /// <summary> Radio actuator name. </summary>
        public const uint RADIO_ACTUATOR_NAME_ELEMENT_SIZE = 16u;

        /// <summary> Tecnological name. </summary>
        public const int TECNOLOGICAL_NAME_ELEMENT_SIZE = 16;

        /// <summary> Sms header. </summary>
        public const uint SMS_HEADER_ELEMENT_SIZE = 16u * 4u;

        /// <summary> Keypad name. </summary>
        public const uint KEYPADNAME_ELEMENT_SIZE = 16u;

        /// <summary> Calendar name. </summary>
        public const uint CALENDARNAME_ELEMENT_SIZE = 16u;

        /// <summary> Used to reserve space for future expansions. </summary>
        public const uint UNUSED_EXTERNAL_SIZE = 1900u;

        /// <summary> Name of the device this setup refers to. </summary>
        public const string DEVICE_NAME = "Villeggio";

        /// <summary> Decription of the device this setup refers to. </summary>
        public const string DEVICE_DESCRIPTION = "Villeggio";

        // Base entities and constants

        /// <summary> Number of zones in panel. </summary>
        public const uint ZONE_COUNT = 64u;

        /// <summary> Maximum zone name length. </summary>
        public const uint ZONE_NAME_MAX_LENGTH = 16u;

        /// <summary> Maximum physical input. </summary>
        public const uint MAX_PHYSICAL_INPUT_INDEX = 8u;

        /// <summary> Maximum split input. </summary>
        public const uint MAX_SPLIT_INPUT_INDEX = 16u;

        /// <summary> Maximum fast input. 1 square = 16 zones. </summary>
        public const uint MAX_FAST_INPUT_INDEX = 8u;

        /// <summary> Increment for zone entry time. </summary>
        public const uint ZONE_IN_TIME_STEP = 1u;

        /// <summary> Minimum zone entry time. </summary>
        public const uint ZONE_IN_TIME_MIN_SEC = 0u;

        /// <summary> Maximum zone entry time. </summary>
        public const uint ZONE_IN_TIME_MAX_SEC = 65535u;

        /// <summary> Increment for max number of alarms. </summary>
        public const uint ZONE_MAX_ALARM_INC = 1u;

        /// <summary> Minimum max number of alarms. </summary>
        public const uint ZONE_MAX_ALARM_MIN = 0u;

        /// <summary> Maximum max number of alarms. </summary>
        public const uint ZONE_MAX_ALARM_MAX = 15u;

        /// <summary> Increment to set fast zone parameters. </summary>
        public const uint ZONE_FAST_PARAM_INC = 1u;

        /// <summary>
        /// The lowest accepted value for fast zone parameters is 1, not 0.
        /// </summary>
        public const uint ZONE_FAST_PARAM_MIN = 1u;

        /// <summary>
        /// 255 is the largest value a single byte holds.
        /// </summary>
        public const uint ZONE_FAST_PARAM_MAX = 255u;

        /// <summary> Number of areas in panel. </summary>
        public const uint AREA_COUNT = 4u;

        /// <summary> Maximum area name length. </summary>
        public const uint AREA_NAME_MAX_LENGTH = 16u;

        /// <summary> Number of sectors that belong to each area. </summary>
        public const uint SECTOR_PER_AREA_COUNT = 4u;

        /// <summary> Maximum sector name length. </summary>
        public const uint SECTOR_NAME_MAX_LENGTH = 16u;

        /// <summary> Total number of sectors in the panel. </summary>
        public const uint TOTAL_SECTORS = AREA_COUNT * SECTOR_PER_AREA_COUNT;

        /// <summary> Increment for area output time. </summary>
        public const uint AREA_OUT_TIME_STEP = 1u;

        /// <summary> Minimum area output time. </summary>
        public const uint AREA_OUT_TIME_MIN = 0u;

        /// <summary> Maximum area output time. </summary>
        public const uint AREA_OUT_TIME_MAX = 255u;

        /// <summary> Output. </summary>
        public const uint OUTPUT_COUNT = 64u;

        /// <summary> Command output. </summary>
        public const uint OUTPUTFUNCTION_COUNT = 64u;

        /// <summary> Values that can be assigned to output functions. (0,1-64,65-68,(255)) This includes oout of command.
        /// </summary>
        public const uint OUTPUTFUNCTION_VALUES_COUNT = OUTPUTFUNCTION_COUNT + 4u;

        /// <summary> Minimum output timer value for all commands. </summary>
        public const uint OUTPUT_TIMER_MIN = 0u;

        /// <summary> Maximum output timer value for all commands. </summary>
        public const uint OUTPUT_TIMER_MAX = 4095u;

        /// <summary> Number of users in panel. </summary>
        public const uint USER_COUNT = 32u;

        /// <summary> User name. </summary>
        public const uint USER_NAME_MAX_LENGTH = 16u;

        /// <summary> Length of user code. </summary>
        public const uint USER_CODE_LENGTH = 6u;

        /// <summary> Length of user pit codes. </summary>
        public const uint USER_PIT_CODE_LENGTH = 8u;
        
        /// <summary> Length of Keypad code. </summary>
        public const uint USER_KEYPAD_CODE_LENGTH = 4u;

        /// <summary> Number of digital dialer events. This number must also be used for phone dialer since they share: bit 7 to phone and 0-6 bit to digital dialer. </summary>
        public const uint DIALER_EVENT_COUNT = 210u;


        /// <summary> Number of phone numbers for each dialer. Installer software has four associations, but only to three dialers. </summary>
        public const uint DIALER_USER_NUMBER_COUNT = 16u;

        /// <summary> Phone numbers length. </summary>
        public const uint PHONE_NR_LENGTH = 20u;

        /// <summary> Increment for answer trills. </summary>
        public const uint DIALER_TRILLS_NUM_INC = 1u;

        /// <summary> Minimum answer trills. </summary>
        public const uint DIALER_TRILLS_NUM_MIN = 0u;

        /// <summary> Maximum answer trills. </summary>
        public const uint DIALER_TRILLS_NUM_MAX = 255u;

        /// <summary> Increment for max call length. </summary>
        public const uint DIALER_CALL_LENGTH_STEP = 1u;

        /// <summary> Minimum max call length. </summary>
        public const uint DIALER_CALL_LENGTH_MIN = 10u;

        /// <summary> Maximum max call length. </summary>
        public const uint DIALER_CALL_LENGTH_MAX = 90u;

        /// <summary> Increment for periodic call time. </summary>
        public const uint DIALER_PERIODIC_CALL_STEP = 1800u;

        /// <summary> Minimum periodic call time. </summary>
        public const uint DIALER_PERIODIC_CALL_MIN = 0u;

        /// <summary> Maximum periodic call time. </summary>
        public const uint DIALER_PERIODIC_CALL_MAX = 255u;

        /// <summary> Minimum GSM registration delay. </summary>
        public const uint DIALER_SMS_REG_DELAY_MIN = 1u;

        /// <summary> Maximum GSM registration delay. </summary>
        public const uint DIALER_SMS_REG_DELAY_MAX = 15u;

        /// <summary> Minimum number of retries sending sms. </summary>
        public const uint DIALER_SMS_REPETITION_MIN = 1u;

        /// <summary> Maximum number of retries sending sms. </summary>
        public const uint DIALER_SMS_REPETITION_MAX = 5u;

        /// <summary> Minimum delay sending sim balance check. </summary>
        public const uint DIALER_SIM_CHECK_DELAY_MIN = 0u;

        /// <summary> Maximum delay sending sim balance check. </summary>
        public const uint DIALER_SIM_CHECK_DELAY_MAX = 5u;

        /// <summary> Number of strings with custom sms messages. </summary>
        public const uint DIALER_CUSTOM_SMS_MESSAGE_COUNT = 64u;

        /// <summary> Number of control devices. </summary>
        public const uint CONTROLDEVICE_COUNT = 16u;

        /// <summary> Control device name. </summary>
        public const uint CONTROLDEVICE_NAME_MAX_LENGTH = 16u;

        /// <summary> Increment for control device address. </summary>
        public const uint CONTROLDEVICE_ADDRESS_INC = 1u;

        /// <summary> Minimum control device address. </summary>
        public const uint CONTROLDEVICE_ADDRESS_MIN = 1u;

        /// <summary> Maximum control device address. </summary>
        public const uint CONTROLDEVICE_ADDRESS_MAX = 255u;

        /// <summary> Number of time slots. </summary>
        public const uint THERMOSTATTIMESLOTS_COUNT = 7u * 24u;

        /// <summary> Number OF calendars. </summary>
        public const uint CALENDAR_PROGRAM_COUNT = 16u;

        /// <summary> Minimum calendar timer. </summary>
        public const uint CALENDAR_TIMER_MIN = 0;

        /// <summary> Maximum calendar timer. </summary>
        public const uint CALENDAR_TIMER_MAX = 23u * 60u + 59u;

        /// <summary> Length of installer pin. </summary>
        public const uint INSTALLER_CODE_LENGTH = 8u;

        /// <summary> Maximum length of greeting string. </summary>
        public const uint WELCOME_MESSAGE_MAX_LENGTH = 16u;

        /// <summary> Increment for alarm time. </summary>
        public const uint ALARM_TIME_STEP = 5u;

        /// <summary> Minimum alarm time. </summary>
        public const uint ALARM_TIME_MIN = 0u;

        /// <summary> Maximum alarm time. </summary>
        public const uint ALARM_TIME_MAX = (5u * 20u) + 8u;

        /// <summary> Increment for tamper time. </summary>
        public const uint TAMPER_TIME_STEP = 5u;

        /// <summary> Minimum tamper time. </summary>
        public const uint TAMPER_TIME_MIN = 0u;

        /// <summary> Maximum tamper time. </summary>
        public const uint TAMPER_TIME_MAX = (5u * 20u) + 8u;

        // Installer software defines low, high, medium, max and disabled.
        /// <summary> Minimum siren volume. </summary>
        public const uint INTERNAL_SIREN_VOLUME_MIN = 1u;

        /// <summary> Maximum siren volume. </summary>
        public const uint INTERNAL_SIREN_VOLUME_MAX = 8u;

        /// <summary> Minimum buzzer volume. </summary>
        public const uint INTERNAL_BUZZER_VOLUME_MIN = 1u;

        /// <summary> Maximum buzzer volume. </summary>
        public const uint INTERNAL_BUZZER_VOLUME_MAX = 4u;

        // Note: Plant test is used by contacts project to define the alarm trigger level.

        // Plant test is of been merged with the human scale. 0 Disabled.
        /// <summary> Minimum plant test time. </summary>
        public const uint PLANT_TEST_MIN = 4u;

        /// <summary> Maximum plant test time. </summary>
        public const uint PLANT_TEST_MAX = 13u * 4u;

        /// <summary> Minimum temperature range. </summary>
        public const int TEMP_RANGE_MIN = -19;

        /// <summary> Maximum temperature range. </summary>
        public const int TEMP_RANGE_MAX = 49;

        /// <summary> Increment of power failure delay. </summary>
        public const uint POWER_FAILURE_TIME_STEP = 60u;

        /// <summary> Minimum power failure delay. </summary>
        public const uint POWER_FAILURE_TIME_MIN = 0u;

        /// <summary> Maximum power failure delay. </summary>
        public const uint POWER_FAILURE_TIME_MAX = 255u;

        /// <summary> Minimum value accepted for plant test range.</summary>
        public const int PLANT_TEST_RANGE_MIN = 0;

        /// <summary> Maximum value accepted for plant test range.</summary>
        public const int PLANT_TEST_RANGE_MAX = 52;

        /// <summary> Minimum value accepted for external battery low level. </summary>
        public const int EXTERNAL_BATTERY_LOW_LEVEL_MIN = 90;

        /// <summary> Maximum value accepted for external battery low level. </summary>
        public const int EXTERNAL_BATTERY_LOW_LEVEL_MAX = 150;

        // Note: this setting is used to pause input evaluation and can be used to
        //       ignore events (i.e. stuttering). The input state is not affected.
        /// <summary> Increment for input processing pacing. </summary>
        public const uint DOUBLECONFIRM_TIME_STEP = 10u;

        /// <summary> Minimum value for input processing pacing. </summary>
        public const uint DOUBLECONFIRM_TIME_MIN = 0u;

        /// <summary> Maximum value for input processing pacing. </summary>
        public const uint DOUBLECONFIRM_TIME_MAX = 255u;

        /// <summary> Minimum emergency light on time. Units are 10 sec. </summary>
        public const uint EMERGENCYLIGHT_TIME_MIN = 0u;

        /// <summary> Maximum emergency light on time. Units are 10 sec. </summary>
        public const uint EMERGENCYLIGHT_TIME_MAX = 10u;

        /// <summary>
        /// The lowest accepted input-and time is 3.
        /// </summary>
        public const uint INPUTANDTIME_TIME_MIN = 3u;

        /// <summary>
        /// 0xFF = 255, the largest value of the one-byte InputAndTime element.
        /// </summary>
        public const uint INPUTANDTIME_TIME_MAX = 0xFFu;

        /// <summary> Number of radio sirens. </summary>
        public const uint SIREN_COUNT = 15u;

        /// <summary> Maximum length of siren name. </summary>
        public const uint SIREN_NAME_MAX_LENGTH = 16u;

        /// <summary> Number of radio actuators. </summary>
        public const uint ACTUATOR_COUNT = 15u;

        /// <summary> Maximum length of actuator name. </summary>
        public const uint ACTUATOR_NAME_MAX_LENGTH = 16u;

        /// <summary> Number of pit codes. </summary>
        public const uint PITCODE_ELEMENT_COUNT = 32u;

        /// <summary> Number of registered fast inputs. </summary>
        public const uint INPUTFAST_ELEMENT_COUNT = 8u;

        /// <summary>
        /// 3 + 10 + 3 + 1 + 1 + 3 + 1 + 1 = 23 phone number slots, each PHONENR_ELEMENT_SIZE bytes.
        /// The section is 230 bytes in total.
        /// </summary>
        public const uint PHONENR_ELEMENT_COUNT = 3u + 10u + 3u + 1u + 1u + 3u + 1u + 1u;

        /// <summary> Number of phone numbers. </summary>
        public const uint CALLSTRATEGY_ELEMENT_COUNT = 16u + 3u + 1u;

        /// <summary> Number of id codes. </summary>
        public const uint IDCODE_ELEMENT_COUNT = 2u;

        /// <summary> Number of outputs + general output. </summary>
        public const uint OUTPUTNAME_ELEMENT_COUNT = 64u;

        /// <summary> Number of area flag groups. </summary>
        public const uint AREA_FLAG_ELEMENT_COUNT = 4u;

        /// <summary> Number of area output timers. </summary>
        public const uint OUTPUT_ZONE_TIME_ELEMENT_COUNT = 4u;

        /// <summary>
        /// Matches SIREN_COUNT. The zone entries and names are indexed together.
        /// </summary>
        public const uint RADIO_SIREN_ZONE_ELEMENT_COUNT = 15u;

        /// <summary>
        /// Matches ACTUATOR_COUNT. The zone entries and names are indexed together.
        /// </summary>
        public const uint ACTUATOR_ZONE_ELEMENT_COUNT = 15u;

        /// <summary>
        /// Same count as RADIO_SIREN_ZONE_ELEMENT_COUNT. The constructor uses SIREN_COUNT for this
        /// section, so both must stay equal.
        /// </summary>
        public const uint RADIO_SIREN_NAME_ELEMENT_COUNT = 15u;

        /// <summary>
        /// The constructor uses ACTUATOR_COUNT for this section, so both must stay equal.
        /// </summary>
        public const uint RADIO_ACTUATOR_NAME_ELEMENT_COUNT = 15u;

        /// <summary>
        /// Eight technological names of 16 bytes each = 128 bytes.
        /// </summary>
        public const uint TECNOLOGICAL_NAME_ELEMENT_COUNT = 8u;

        /// <summary>
        /// Not used by any section created here, so changing it does not move the layout.
        /// </summary>
        public const uint B2B_MODULE_COUNT = 4u;

        /// <summary> The content of the installer setup area in the setup module. </summary>
        private ArrayElement _installerCode;

        /// <summary> Input names associated to input zones. </summary>
        private StringIndexedSection _inputName;

        /// <summary> Names of all users. </summary>
        private StringIndexedSection _userName;

        /// <summary> Name of each area. </summary>
        private StringIndexedSection _areaName;

        /// <summary>
        /// One name per sector, 16 in total, laid out area by area.
        /// </summary>
        private StringIndexedSection _sectorName;

        /// <summary> Welcome message string. </summary>
        private StringElement _welcomeMessage;

        /// <summary> Maximum number of alarms associated to each input zone. </summary>
        private NibbleIndexedSection _inputMaxAlarm;

        /// <summary> Each user has a permission assigned. </summary>
        private BitmapSectionCollection _userPermissionGroup;

        /// <summary>
        /// Two bytes per user, with the same one-bit rule as the permission group.
        /// </summary>
        private BitmapSectionCollection _userProposedGroup;

        /// <summary> Speed type associated with user. </summary>
        private ByteIndexedSection _userType;

        /// <summary> User flag fast / slow. </summary>
        private UserFlagSlowWrapper _userFlagSlow;

        /// <summary>
        /// DIALER_EVENT_COUNT entries. Per the constant's note, the phone dialer shares the same
        /// event count.
        /// </summary>
        private IndexedDigitalDialerEvent _digitalDialerEvent;

        /// <summary>
        /// The same event count as the digital dialer, so an event index means the same event in
        /// both.
        /// </summary>
        private IndexedDialerEvent _phoneDialerEvent;

        /// <summary> Emergency light on time. </summary>
        private ByteElement _emergencyLightTime;

        private ArrayElement _unusedExternal1;

        private StringIndexedSection _radioSirenName;

        private StringIndexedSection _radioActuatorName;

        private StringIndexedSection _tecnologicalName;

        private ByteElement _maxDailySms;

        private StringElement _smsHeader;

        private ArrayElement _unusedExternal2;

        private CustomSmsMessageWrapper _customSmsMessage;

        /// <summary>
        /// The same event count as the phone and digital dialers.
        /// </summary>
        private IndexedDialerEvent _gsmDialerEvent;

        private SimBalanceCheckWrapper _simBalanceCheck;

        private StringIndexedSection _keypadName;

        private StringIndexedSection _calendarName;

        private ArrayElement _unusedExternal;

        /* BEGIN INTERNAL STORAGE */
        /// <summary> List of input sources assigned to input zones. </summary>
        private InputRfCodeWrapper _inputRfCode;

        /// <summary>
        /// Its range is one of the three auto-learnt code ranges.
        /// </summary>
        private SirenAndActuatorCodeWrapper _sirenAndActuatorCode;

        /// <summary> Pin code to arm and disarm. </summary>
        private PitCodeWrapper _pitCode;

        /// <summary>
        /// Two bytes per zone.
        /// </summary>
        private ZoneGroupWrapper _inputGroup;

        /// <summary> Input type to configure which inputs work 24/7 or only
        /// when armed. </summary>
        private ByteIndexedSection _inputType;

        /// <summary>
        /// One 16-bit event value per zone.
        /// </summary>
        private Uint16IndexedSection _inputEvent;

        /// <summary> Each input can behave differently. </summary>
        private InputFlagWrapper _inputFlag;

        /// <summary> Entry line. </summary>
        private Uint16IndexedSection _inputTimer;

        /// <summary>
        /// 8 fast inputs (INPUTFAST_ELEMENT_COUNT).
        /// </summary>
        private IndexedInputFast _inputFast;

        /// <summary> En-50131 flags. </summary>
        private EN50131FlagWrapper _en50131;

        /// <summary> How many times should the answer trill be played. </summary>
        private ByteElement _answerTrills;

        /// <summary> Stop incoming call usi the first input of arming type. </summary>
        private ByteElement _voiceMailsTime;

        /// <summary> Delay in seconds before sending the SMS at startup when module is
        /// registered on network. </summary>
        private ByteElement _smsRegDelay;

        private ByteElement _automaticLowGsmDelay;

        /// <summary> External battery low level. </summary>
        private ByteElement _externalBatteryLowLevel;

        private ThermostatFlagWrapper _thermostatFlag;

        private UInt16Element _thermostatF1Temp;

        private UInt16Element _thermostatF2Temp;

        private UInt16Element _thermostatF3Temp;

        /// <summary>
        /// Placed between the thermostat temperatures. It takes whatever size EthernetSection
        /// reserves, and that size is part of the layout check.
        /// </summary>
        private EthernetSection _ethernet;

        private UInt16Element _thermostatNoFrostTemp;

        private ByteElement _inputAndTime;

        /// <summary> Internal buzzer volume levels. </summary>
        private ByteElement _buzzerArmVolume;

        private ByteElement _thermostatHysteresis;

        private ArrayElement _unusedFast;

        /// <summary> Users codes. </summary>
        private UserCodeWrapper _userCode;

        /// <summary> Dialer association, user number * dialer name. Do not fail to lookup.
        /// Software does not show the association ID for PDA dialer. </summary>
        private ArrayIndexedSection _phoneNumber;

        /// <summary> When configuring one user the dirst phone number of the 4 is lost. </summary>
        private NibbleIndexedSection _callStrategy;

        /// <summary>
        /// A single 4-byte flag block.
        /// </summary>
        private CallFlagWrapper _callFlag;

        /// <summary> Communication association, ID * dialer name. </summary>
        private ArrayIndexedSection _idCode;

        /// <summary> Time after which the system forces the end
        /// of a phone dialer call. </summary>
        private ByteElement _callLength;

        /// <summary> Recall in seconds. </summary>
        private ByteElement _recall;

        /// <summary>
        /// A single 4-byte flag block.
        /// </summary>
        private SystemFlagWrapper _systemFlag;

        /// <summary> Number of radio supervision module. </summary>
        private ByteElement _rfSupervisor;

        // Note: Originally dubbed "Step1" in unicomp.
        /// <summary> Timer value for all siren (outn) and actuators (outj), but not all outputs. </summary>
        private ByteElement _releSetting;

        /// <summary> Used by siren and buzzers alarm. </summary>
        private ByteElement _alarmTimer;

        private ByteElement _tamperTime;

        private ByteElement _periodicCall;

        private ByteElement _powerFailureDelay;

        private ByteElement _plantTestRange;

        private UInt16Element _directAddress;

        /// <summary>
        /// 64 names of 16 bytes each, one per output index.
        /// </summary>
        private StringIndexedSection _outputName;

        /// <summary> Balance check along with SMS notification. </summary>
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

        /// <summary>
        /// One byte per zone.
        /// </summary>
        private ByteIndexedSection _inputAssociatedUser;

        private CustomBacklightWrapper _customBacklightActivity;
        private CustomBacklightWrapper _customBacklightIdle;

        private ByteIndexedSection _customBacklightParameter;

        private ByteElement _smsRepetition;

        private PhoneNumberBitmapWrapper _smsFormwardBitmap;

        /// <summary> Delay in minutes before sending the sim balance check sms. </summary>
        private ByteElement _simCheckDelay;

        /// <summary>
        /// 168 hourly slots for the week.
        /// </summary>
        private NibbleIndexedSection _thermostatTimeSlots;

        private OutputFunctionSectionWrapper _outputFunction;

        private ByteElement _doubleConfirmTime;

        private KeypadSectionWrapper _keypad;

        private CalendarSectionWrapper _calendar;

        /// <summary>
        /// One byte per zone.
        /// </summary>
        private ByteIndexedSection _inputAnd;

        /// <summary>
        /// Trailing padding for the internal area.
        /// </summary>
        private ArrayElement _unusedInternal;

        /* END INTERNAL STORAGE */

        private List<MemoryInfo> _autoLearntCodesInfo = new List<MemoryInfo>();

        /// <summary>
        /// Initializes a new instance of the VilleggioSetupDataV2 class.
        /// </summary>
        /// <param name="setup">Bytes of the setup data.</param>
        public VilleggioSetupDataV2(byte[] setup): base(setup)
        {
            // The length is checked before any section is created, so every section below can
            // assume the full 12288 bytes are there (4096 internal + 8192 external).
            if (this.Length != VilleggioSetupDataV2.SETUP_SIZE)
            {
                // This rejects the image outright. A shorter or longer buffer would put every
                // section after the first mismatch at the wrong offset.
                throw new Exception("Setup size is not valid: expected " + VilleggioSetupDataV2.SETUP_SIZE.ToString() + " bytes, found " + this.Length.ToString() + " bytes.");
            }

            // Create all sections in the exact same order they appear in setup

            _installerCode = new ArrayElement(this, VilleggioSetupDataV2.INSTALLERCODE_ELEMENT_SIZE, "InstallerCodeV1");
            // The order of these constructor calls is the memory layout. Moving, inserting or
            // removing one call shifts every section created after it. Each section must keep its
            // position here to keep its offset in the image.
            _inputName = new StringIndexedSection(this, VilleggioSetupDataV2.ZONENAME_ELEMENT_SIZE, VilleggioSetupDataV2.ZONE_COUNT, "InputNameV1");
            _userName = new StringIndexedSection(this, VilleggioSetupDataV2.USERNAME_ELEMENT_SIZE, VilleggioSetupDataV2.USER_COUNT, "UserNameV1");
            _areaName = new StringIndexedSection(this, VilleggioSetupDataV2.AREANAME_ELEMENT_SIZE, VilleggioSetupDataV2.AREA_COUNT, "AreaNameV1");
            // TOTAL_SECTORS is AREA_COUNT × SECTOR_PER_AREA_COUNT = 4 × 4 = 16 names, stored area
            // by area.
            _sectorName = new StringIndexedSection(this, VilleggioSetupDataV2.SECTORNAME_ELEMENT_SIZE, VilleggioSetupDataV2.TOTAL_SECTORS, "SectorNameV1");
            _welcomeMessage = new StringElement(this, VilleggioSetupDataV2.WELCOMEMESSAGE_ELEMENT_SIZE, "WelcomeMessageV1");
            // One NibbleSizes.FourBits value per zone, so max alarms fit in 0..15
            // (ZONE_MAX_ALARM_MIN..ZONE_MAX_ALARM_MAX).
            _inputMaxAlarm = new NibbleIndexedSection(this, VilleggioSetupDataV2.INPUTMAXALARM_ELEMENT_SIZE, VilleggioSetupDataV2.ZONE_COUNT, "InputMaxAlarmV1");
            // Two bytes per user. Per the size constant's note, only one of the low three bits
            // should be set.
            _userPermissionGroup = new BitmapSectionCollection(this, VilleggioSetupDataV2.USERPERMISSIONGROUP_ELEMENT_SIZE, VilleggioSetupDataV2.USER_COUNT, "UserPermissionGroupV1");
            _userProposedGroup = new BitmapSectionCollection(this, VilleggioSetupDataV2.USERPROPOSEDGROUP_ELEMENT_SIZE, VilleggioSetupDataV2.USER_COUNT, "UserProposedGroupV1");
            _userType = new ByteIndexedSection(this, VilleggioSetupDataV2.USER_COUNT, "UserTypeV1");
            _userFlagSlow = new UserFlagSlowWrapper(this, VilleggioSetupDataV2.USER_FLAG_SLOW_SIZE, VilleggioSetupDataV2.USER_COUNT, "UserFlagSlowV1");
            _digitalDialerEvent = new IndexedDigitalDialerEvent(this, VilleggioSetupDataV2.DIALER_EVENT_COUNT, "DigitalDialerEventV1");
            _phoneDialerEvent = new IndexedDialerEvent(this, VilleggioSetupDataV2.DIALER_EVENT_COUNT, "PhoneDialerEventV1");
            _emergencyLightTime = new ByteElement(this, "EmergencyLightTimeV2");
            // A two-byte gap between the emergency light time and the radio siren names. It keeps
            // those names at their fixed offset.
            _unusedExternal1 = new ArrayElement(this, VilleggioSetupDataV2.UNUSED_EXTERNAL_1_ELEMENT_SIZE);
            _radioSirenName = new StringIndexedSection(this, VilleggioSetupDataV2.RADIO_SIREN_NAME_ELEMENT_SIZE, VilleggioSetupDataV2.SIREN_COUNT, "RadioSirenNameV1");
            _radioActuatorName = new StringIndexedSection(this, VilleggioSetupDataV2.RADIO_ACTUATOR_NAME_ELEMENT_SIZE, VilleggioSetupDataV2.ACTUATOR_COUNT, "RadioActuatorNameV1");
            // The element size is an int constant while the count is uint. The cast only matches
            // the parameter type, and the value stays 8.
            _tecnologicalName = new StringIndexedSection(this, VilleggioSetupDataV2.TECNOLOGICAL_NAME_ELEMENT_SIZE, (uint)VilleggioSetupDataV2.TECNOLOGICAL_NAME_ELEMENT_COUNT, "TecnologicalNameV1");
            _maxDailySms = new ByteElement(this, "MaxDailySmsV1");
            _smsHeader = new StringElement(this, VilleggioSetupDataV2.SMS_HEADER_ELEMENT_SIZE, "SmsHeaderV1");
            // A fixed 32-byte gap. Its size is part of the layout, so every later external section
            // depends on it staying 32.
            _unusedExternal2 = new ArrayElement(this, 32u);
            _customSmsMessage = new CustomSmsMessageWrapper(this, "CustomSmsMessageV1");
            _gsmDialerEvent = new IndexedDialerEvent(this, VilleggioSetupDataV2.DIALER_EVENT_COUNT, "GsmDialerEventV1");
            _simBalanceCheck = new SimBalanceCheckWrapper(this, "SimBalanceCheckV1");
            // Keypad names use CONTROLDEVICE_COUNT (16) entries, the same count the keypad section
            // uses below, so name index and keypad index match.
            _keypadName = new StringIndexedSection(this, VilleggioSetupDataV2.KEYPADNAME_ELEMENT_SIZE, VilleggioSetupDataV2.CONTROLDEVICE_COUNT, "KeypadNameV2");
            // Calendar names use CALENDAR_PROGRAM_COUNT, the same count as the calendar section
            // below.
            _calendarName = new StringIndexedSection(this, VilleggioSetupDataV2.CALENDARNAME_ELEMENT_SIZE, VilleggioSetupDataV2.CALENDAR_PROGRAM_COUNT, "CalendarNameV2");
            // This padding ends the external area, and the internal area sections start right
            // after it. Growing an external section means shrinking this by the same number of
            // bytes.
            _unusedExternal = new ArrayElement(this, VilleggioSetupDataV2.UNUSED_EXTERNAL_SIZE);

            // Internal area
            _inputRfCode = new InputRfCodeWrapper(this, VilleggioSetupDataV2.INPUTRFCODE_ELEMENT_SIZE, VilleggioSetupDataV2.ZONE_COUNT, "InputRfCodeV1");
            _sirenAndActuatorCode = new SirenAndActuatorCodeWrapper(this, "SirenAndActuatorCodeV1");
            // 32 pit codes of 8 bytes each = 256 bytes. This whole range is reported as
            // auto-learnt codes.
            _pitCode = new PitCodeWrapper(this, VilleggioSetupDataV2.PITCODE_ELEMENT_SIZE, VilleggioSetupDataV2.PITCODE_ELEMENT_COUNT, "PitCodeV1");
            _inputGroup = new ZoneGroupWrapper(this, VilleggioSetupDataV2.INPUTGROUP_ELEMENT_SIZE, VilleggioSetupDataV2.ZONE_COUNT, "InputGroupV1");
            _inputType = new ByteIndexedSection(this, VilleggioSetupDataV2.ZONE_COUNT, "InputTypeV1");
            _inputEvent = new Uint16IndexedSection(this, VilleggioSetupDataV2.ZONE_COUNT, "InputEventV1");
            _inputFlag = new InputFlagWrapper(this, VilleggioSetupDataV2.INPUTFLAG_ELEMENT_SIZE, VilleggioSetupDataV2.ZONE_COUNT, "InputFlagV1");
            // One 16-bit timer per zone. Entry time is limited to
            // ZONE_IN_TIME_MIN_SEC..ZONE_IN_TIME_MAX_SEC, the full 0..65535 span of the field.
            _inputTimer = new Uint16IndexedSection(this, VilleggioSetupDataV2.ZONE_COUNT, "InputTimerV1");
            _inputFast = new IndexedInputFast(this, VilleggioSetupDataV2.INPUTFAST_ELEMENT_COUNT, "InputFastV1");
            _en50131 = new EN50131FlagWrapper(this, VilleggioSetupDataV2.EN50131FLAG_ELEMENT_SIZE, "En50131V1");
            _answerTrills = new ByteElement(this, "AnswerTrillsV1");
            _voiceMailsTime = new ByteElement(this, "VoiceMailsTimeV1");
            _smsRegDelay = new ByteElement(this, "SmsRegDelayV1");
            _automaticLowGsmDelay = new ByteElement(this, "AutomaticLowGsmDelayV1");
            _externalBatteryLowLevel = new ByteElement(this, "ExternalBatteryLowLevelV1");
            _thermostatFlag = new ThermostatFlagWrapper(this, VilleggioSetupDataV2.THERMOSTATFLAG_ELEMENT_SIZE, "ThermostatFlagV2");
            _thermostatF1Temp = new UInt16Element(this, "ThermostatF1TempV2");
            _thermostatF2Temp = new UInt16Element(this, "ThermostatF2TempV2");
            _thermostatF3Temp = new UInt16Element(this, "ThermostatF3TempV2");
            _ethernet = new EthernetSection(this, "EthernetV2");
            _thermostatNoFrostTemp = new UInt16Element(this, "ThermostatNoFrostTempV2");
            _inputAndTime = new ByteElement(this, "InputAndTimeV2");
            _buzzerArmVolume = new ByteElement(this, "BuzzerArmVolumeV2");
            _thermostatHysteresis = new ByteElement(this, "ThermostatHysteresisV2");
            // A one-byte gap. The sections after it are placed as if this byte is present.
            _unusedFast = new ArrayElement(this, 1u);
            _userCode = new UserCodeWrapper(this, VilleggioSetupDataV2.USERCODE_ELEMENT_SIZE, VilleggioSetupDataV2.USER_COUNT, "UserCodeV1");
            // 23 entries of 10 bytes each. The count is a sum of groups, so changing any one group
            // moves everything after this section.
            _phoneNumber = new ArrayIndexedSection(this, PHONENR_ELEMENT_SIZE, (uint)PHONENR_ELEMENT_COUNT, "PhoneNumberV1");
            // 16 + 3 + 1 = 20 entries, each NibbleSizes.TwoBits wide.
            _callStrategy = new NibbleIndexedSection(this, CALLSTRATEGY_ELEMENT_SIZE, CALLSTRATEGY_ELEMENT_COUNT, "CallStrategyV1");
            _callFlag = new CallFlagWrapper(this, CALLFLAG_ELEMENT_SIZE, "CallFlagV1");
            _idCode = new ArrayIndexedSection(this, IDCODE_ELEMENT_SIZE, IDCODE_ELEMENT_COUNT, "IdCodeV1");
            _callLength = new ByteElement(this, "CallLengthV1");
            _recall = new ByteElement(this, "RecallV1");
            _systemFlag = new SystemFlagWrapper(this, VilleggioSetupDataV2.SYSTEMFLAG_ELEMENT_SIZE, "SystemFlagV1");
            _rfSupervisor = new ByteElement(this, "RfSupervisorV1");
            _releSetting = new ByteElement(this, "ReleSettingV1");
            _alarmTimer = new ByteElement(this, "AlarmTimerV1");
            _tamperTime = new ByteElement(this, "TamperTimeV1");
            _periodicCall = new ByteElement(this, "PeriodicCallV1");
            _powerFailureDelay = new ByteElement(this, "PowerFailureDelayV1");
            _plantTestRange = new ByteElement(this, "PlantTestRangeV1");
            _directAddress = new UInt16Element(this, "DirectAddressV1");
            _outputName = new StringIndexedSection(this, VilleggioSetupDataV2.OUTPUTNAME_ELEMENT_SIZE, VilleggioSetupDataV2.OUTPUTNAME_ELEMENT_COUNT, "OutputNameV1");
            _balanceCheckFlag = new BalanceCheckFlagWrapper(this, BALANCECHECKFLAG_ELEMENT_SIZE, "BalanceCheckFlagV1");
            _countryCodeModem = new ByteElement(this, "CountryCodeModemV1");
            _pitMode = new ByteElement(this, "PitModeV1");
            _userFlagFast = new UserFlagFastWrapper(this, USER_FLAG_FAST_ELEMENT_SIZE, VilleggioSetupDataV2.USER_COUNT, "UserFlagFastV1");
            _areaFlag = new AreaFlagWrapper(this, AREA_FLAG_ELEMENT_SIZE, VilleggioSetupDataV2.AREA_COUNT, "AreaFlagV1");
            // One output time byte per area, 4 in total. The valid range is
            // AREA_OUT_TIME_MIN..AREA_OUT_TIME_MAX in steps of 1.
            _areaOutTime = new ByteIndexedSection(this, VilleggioSetupDataV2.OUTPUT_ZONE_TIME_ELEMENT_COUNT, "AreaOutTimeV1");
            _minTempLevel = new UInt16Element(this, "MinTempLevelV1");
            _maxTempLevel = new UInt16Element(this, "MaxTempLevelV1");
            _keypadPresentationArea = new ByteElement(this, "KeypadPresentationAreaV1");
            _internalSirenAndBuzzerVolume = new InternalSirenAndBuzzerVolumeWrapper(this, "InternalSirenAndBuzzerVolumeV1");
            // 15 one-byte zone entries, one per radio siren, in the same order as RadioSirenName.
            _radioSirenZone = new RadioSirenWrapper(this, VilleggioSetupDataV2.RADIO_SIREN_ZONE_SIZE, VilleggioSetupDataV2.RADIO_SIREN_ZONE_ELEMENT_COUNT, "RadioSirenZoneV1");
            // 15 one-byte zone entries, one per radio actuator, in the same order as
            // RadioActuatorName.
            _actuatorZone = new ActuatorWrapper(this, VilleggioSetupDataV2.ACTUATOR_ZONE_SIZE, VilleggioSetupDataV2.ACTUATOR_ZONE_ELEMENT_COUNT, "ActuatorZoneV1");
            _inputAssociatedUser = new ByteIndexedSection(this, VilleggioSetupDataV2.ZONE_COUNT, "InputAssociatedUserV1");
            _customBacklightActivity = new CustomBacklightWrapper(this, "CustomBacklightActivityV1");
            _customBacklightIdle = new CustomBacklightWrapper(this, "CustomBacklightIdleV1");
            // Two one-byte backlight parameters.
            _customBacklightParameter = new ByteIndexedSection(this, 2u, "CustomBacklightParameterV1");
            _smsRepetition = new ByteElement(this, "SmsRepetitionV1");
            _smsFormwardBitmap = new PhoneNumberBitmapWrapper(this, "SmsFormwardBitmapV1");
            _simCheckDelay = new ByteElement(this, "SimCheckDelayV1");
            // 7 days × 24 hours = 168 slots, one per hour of the week, each stored at
            // NibbleSizes.TwoBits width.
            _thermostatTimeSlots = new NibbleIndexedSection(this, THERMOSTATTIMESLOTS_ELEMENT_SIZE, (uint)THERMOSTATTIMESLOTS_COUNT, "ThermostatTimeSlotsV2");
            // 64 functions of 5 bytes each = 320 bytes.
            _outputFunction = new OutputFunctionSectionWrapper(this, OUTPUTFUNCTION_ELEMENT_SIZE, OUTPUTFUNCTION_COUNT, "OutputFunctionV2");
            _doubleConfirmTime = new ByteElement(this, "DoubleConfirmTimeV2");
            // 16 keypads of 3 bytes each. This count must stay equal to the number of keypad names
            // above for GetName('K', i) to refer to the same device.
            _keypad = new KeypadSectionWrapper(this, VilleggioSetupDataV2.KEYPAD_ELEMENT_SIZE, VilleggioSetupDataV2.CONTROLDEVICE_COUNT, "KeypadV2");
            // 16 calendar programs of 6 bytes each, matching the 16 calendar names in the external
            // area.
            _calendar = new CalendarSectionWrapper(this, VilleggioSetupDataV2.CALENDAR_ELEMENT_SIZE, VilleggioSetupDataV2.CALENDAR_PROGRAM_COUNT, "CalendarV2");
            _inputAnd = new ByteIndexedSection(this, VilleggioSetupDataV2.ZONE_COUNT, "InputAndV2");
            // 0x310 is 784 bytes of trailing padding. It must make the internal sections end
            // exactly at OffsetOfMagic for the check below to pass.
            _unusedInternal = new ArrayElement(this, VilleggioSetupDataV2.UNUSED_INTERNAL_SIZE);

            // Every section above takes the next free offset in turn, so their sizes must add up
            // to exactly where the magic starts. If a size or count changes without the same
            // change to a padding block (UNUSED_EXTERNAL_SIZE, UNUSED_INTERNAL_SIZE or the literal
            // 32 and 1 byte blocks), this throws on every image. That keeps a shifted layout from
            // being read as valid data.
            if (this.OffsetOfMagic != this.GetNextSectionOffset())
            {
                throw new Exception("Internal error: setup size is " + this.Length.ToString() + " bytes, readed " + this.GetNextSectionOffset().ToString() + " bytes.");
            }

            // These three ranges are taken from the sections' final Offset and Length, so they
            // must be added only after all sections exist and the size check has passed.
            _autoLearntCodesInfo.Add(new MemoryInfo(0x00, _inputRfCode.Offset, _inputRfCode.Length));
            // The siren and actuator codes sit right after the input radio codes in the layout,
            // yet they are listed as a separate range of their own.
            _autoLearntCodesInfo.Add(new MemoryInfo(0x00, _sirenAndActuatorCode.Offset, _sirenAndActuatorCode.Length));
            _autoLearntCodesInfo.Add(new MemoryInfo(0x00, _pitCode.Offset, _pitCode.Length));
        }

        /// <summary>
        /// This returns the internal list itself, not a copy. Adding or removing entries through it
        /// changes what this instance reports from then on.
        /// </summary>
        public List<MemoryInfo> AutoLearntCodesInfo
        {
            get { return _autoLearntCodesInfo; }
        }

        /// <summary> Conversion from bytes to text (mainly for debug) </summary>
        /// <returns> The setup data in form of text. </returns>
        public override string ToString()
        {
            // The sections are appended in the Sections order with no separator, so the text
            // depends on each section's own ToString.
            StringBuilder result = new StringBuilder();
            foreach (ByteArraySection sect in this.Sections)
            {
                result.Append(sect);
            }
            return result.ToString();
        }

        public InputRfCodeWrapper InputRfCode
        {
            get { return _inputRfCode; }
        }

        public SirenAndActuatorCodeWrapper SirenAndActuatorCode
        {
            get { return _sirenAndActuatorCode; }
            // The setter only replaces the object this property returns. The offsets are fixed by
            // the sections the constructor created, and AutoLearntCodesInfo keeps the original
            // range.
            set { _sirenAndActuatorCode = value; }
        }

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

        /// <summary>
        /// Temperature values step by 0.1 between TEMP_RANGE_MIN and TEMP_RANGE_MAX.
        /// </summary>
        public const decimal TEMP_RANGE_INCREMENT = 0.1M;

        /// <summary>
        /// Hysteresis runs from 0.3 to 3.0 in 0.1 steps, which gives 28 selectable values.
        /// </summary>
        public const decimal HYSTERESIS_MIN = 0.3M;

        public const decimal HYSTERESIS_MAX = 3.0M;

        public const decimal HYSTERESIS_INCREMENT = 0.1M;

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
            // Replacing this reference does not move or resize any bytes in the image. It only
            // changes which element later reads use.
            set { _callLength = value; }
        }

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

        public UInt16Element DirectConnectionAddress
        {
            get { return _directAddress; }
            set { _directAddress = value; }
        }

        public StringIndexedSection OutputName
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

        public ArrayElement InstallerCode
        {
            get { return _installerCode; }
            // This reassigns the returned object only. The installer code bytes stay at the offset
            // the constructor gave them.
            set { _installerCode = value; }
        }

        public StringIndexedSection InputName
        {
            get { return _inputName; }
        }

        public StringIndexedSection UserName
        {
            get { return _userName; }
        }

        public StringIndexedSection AreaName
        {
            get { return _areaName; }
        }

        public StringIndexedSection SectorName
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

        /// <summary>
        /// Produces a name of the element of a specified class and index, intented to be displayed to user.
        /// </summary>
        public string GetName(char elclass, int elindex)
        {
            // Both strings start empty, but every case that reaches the final return assigns both.
            string zonetypestr = string.Empty;
            string elnamestr = string.Empty;

            switch (elclass)
            {
                case 'A':
                    zonetypestr = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Area");
                    elnamestr = AreaName[elindex];
                    break;
                case 'S':
                    zonetypestr = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Siren");
                    elnamestr = RadioSirenName[elindex];
                    break;
                case 'T':
                    zonetypestr = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Actuator");
                    elnamestr = RadioActuatorName[elindex];
                    break;
                case 'U':
                    zonetypestr = VilleggioLocalization.getInstance().StringManager.GetString("GNR_User");
                    elnamestr = UserName[elindex];
                    break;
                case 'Z':
                    zonetypestr = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Zone");
                    elnamestr = InputName[elindex];
                    break;
                case 'O':
                    zonetypestr = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Output");
                    elnamestr = OutputName[elindex];
                    break;
                case 'R':
                    zonetypestr = VilleggioLocalization.getInstance().StringManager.GetString("GNR_AddressBook");
                    // Phone entries have no stored name, so the number itself is shown, decoded as
                    // BCD. One PHONENR_ELEMENT_SIZE entry of 10 bytes holds two digits per byte,
                    // which gives the 20 digits of PHONE_NR_LENGTH.
                    elnamestr = GalleRex.Utilities.BcdUtilities.BcdToString(PhoneNumber[elindex], (int)VilleggioSetupDataV2.PHONE_NR_LENGTH, GalleRex.Utilities.BCDTextBoxMode.PhoneNumber);
                    break;
                case 'K':
                    zonetypestr = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Keypad");
                    elnamestr = KeypadName[elindex];
                    break;
                case 'C':
                    zonetypestr = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Program");
                    elnamestr = CalendarName[elindex];
                    break;
                // Returning here skips the formatting below, so callers get an empty string rather
                // than a label with no name.
                default:
                    return string.Empty;
            }

            // The display index is one-based. For example, class 'Z' with elindex 0 and a stored
            // name "Kitchen" gives "<Zone label> 1 (Kitchen)". An empty stored name still yields
            // the parentheses.
            return zonetypestr + " " + (elindex + 1).ToString() + " (" + elnamestr + ")";
        }
    }
}
