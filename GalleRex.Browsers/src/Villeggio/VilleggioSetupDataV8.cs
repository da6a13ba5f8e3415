/*
 * Wraps a setup image of exactly 12288 bytes in typed section objects, one for each configuration
 * field, so that callers reach zone, user, output, dialer, network, thermostat and radio settings
 * through properties rather than raw offsets. The constructor rejects any other length and then
 * builds every section against this array in a fixed sequence, and that sequence is the memory
 * layout. After the last section, the next free offset must land exactly on the base class's magic
 * offset. The constructor then records the offset and length of thirteen sections in
 * AutoLearntCodesInfo, and tags the zone, user, output and sector names with a class number and a
 * one-based index. GetName turns a letter and a zero-based index into a localized label plus the
 * stored name, and ToString concatenates the text of every section.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.History;
using GalleRex.Utilities;
using MultiDRX;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.Ngtrx;

namespace GalleRex.Browsers.Villeggio
{
    /// <summary>
    /// Implements INameSource through GetName. The base ByteArrayWithMagic supplies Length,
    /// OffsetOfMagic, GetNextSectionOffset and Sections, which this class relies on but does not
    /// define.
    /// </summary>
    public class VilleggioSetupDataV8 : ByteArrayWithMagic, INameSource
    {
        #region CONSTANTS

        /// <summary>
        /// The two region sizes only feed SETUP_SIZE, and the constructor compares the buffer
        /// length against their sum: 4096 + 8192 = 12288 bytes.
        /// </summary>
        public const uint INTERNAL_CONFIGURATION_SIZE = 4096;
        public const uint EXTERNAL_CONFIGURATION_SIZE = 8192;

        public const uint SETUP_SIZE = INTERNAL_CONFIGURATION_SIZE + EXTERNAL_CONFIGURATION_SIZE;

        /// <summary>
        /// Element widths used only by the constructor. The uint ones are byte counts and the
        /// NibbleSizes ones are sub-byte widths. Changing any of them changes the size of its
        /// section and moves every section built after it.
        /// </summary>
        private const uint INPUTRFCODE_ELEMENT_SIZE = 5;
        private const uint PITCODE_ELEMENT_SIZE = 8;

        private const uint INPUTGROUP_ELEMENT_SIZE = 2;
        private const uint INPUTFLAG_ELEMENT_SIZE = 2;
        private const uint EN50131FLAG_ELEMENT_SIZE = 2;
        private const uint THERMOSTATFLAG_ELEMENT_SIZE = 1;
        private const uint USERCODE_ELEMENT_SIZE = 3;
        private const uint PHONENR_ELEMENT_SIZE = 10;
        /// <summary>
        /// A NibbleSizes value, not a byte count: each of the 20 call strategy entries is two bits
        /// wide, so it holds 0 to 3.
        /// </summary>
        private const NibbleSizes CALLSTRATEGY_ELEMENT_SIZE = NibbleSizes.TwoBits;
        private const uint CALLFLAG_ELEMENT_SIZE = 4;
        private const uint SYSTEMFLAG_ELEMENT_SIZE = 4;
        private const uint SYSTEMFLAG2_ELEMENT_SIZE = 4;
        private const uint INTERLOCK_OUTPUT_SIZE = 8;
        private const uint IDCODE_ELEMENT_SIZE = 3;
        private const uint OUTPUTNAME_ELEMENT_SIZE = 16;
        private const uint BALANCECHECKFLAG_ELEMENT_SIZE = 1;
        private const uint USER_FLAG_FAST_ELEMENT_SIZE = 1;
        private const uint AREA_FLAG_ELEMENT_SIZE = 1;
        private const uint RADIO_SIREN_ZONE_SIZE = 1;
        private const uint ACTUATOR_ZONE_SIZE = 1;
        private const NibbleSizes THERMOSTATTIMESLOTS_ELEMENT_SIZE = NibbleSizes.TwoBits;
        private const uint OUTPUTFUNCTION_ELEMENT_SIZE = 5;
        /// <summary>
        /// Rrimensione dell elemento della funzione logica
        /// </summary>
        public const uint LOGICFUNCTION_ELEMENT_SIZE = 6;
        private const uint KEYPAD_ELEMENT_SIZE = 3;
        private const uint CALENDAR_ELEMENT_SIZE = 6;
        /// <summary>
        /// Dimensione dell elemento equationMode modalitr dell'espressione, possibilit di invertire lo stato dell'espressione logica prima di inviarla all'uscita.
        /// </summary>
        public const NibbleSizes EQUATIONMODE_ELEMENT_SIZE = NibbleSizes.FourBits;
        /// <summary>
        /// Eight equation mode entries, each held in a nibble, so every value ranges from 0
        /// to 15.
        /// </summary>
        public const uint EQUATIONMODE_COUNT = 8;
        /// <summary>
        /// Two bits per entry, so each of the 64 multichannel type entries holds 0 to 3.
        /// </summary>
        private const NibbleSizes MULTICHANNEL_TYPE_ELEMENT_SIZE = NibbleSizes.TwoBits;
        /// <summary>
        /// Dimensione della zona non usata interna della struttura dati
        /// </summary>
        private const uint UNUSED_INTERNAL_SIZE = 36;

        /// <summary>
        /// Public element widths, also visible to other code. The 16-, 32-, 33-, 64- and 78-byte
        /// values are the fixed widths given to each text field in the image, whatever the length
        /// of the text stored there.
        /// </summary>
        public const uint INSTALLERCODE_ELEMENT_SIZE = 4;
        public const uint ZONENAME_ELEMENT_SIZE = 16;
        public const uint USERNAME_ELEMENT_SIZE = 16;
        public const uint AREANAME_ELEMENT_SIZE = 16;
        public const uint SECTORNAME_ELEMENT_SIZE = 16;
        public const uint WELCOMEMESSAGE_ELEMENT_SIZE = 16;
        /// <summary>
        /// Four bits per zone allows 0 to 15, which is exactly the ZONE_MAX_ALARM_MIN to
        /// ZONE_MAX_ALARM_MAX range declared below.
        /// </summary>
        public const NibbleSizes INPUTMAXALARM_ELEMENT_SIZE = NibbleSizes.FourBits;
        public const uint USERPERMISSIONGROUP_ELEMENT_SIZE = 2;
        public const uint USERPROPOSEDGROUP_ELEMENT_SIZE = 2;
        public const uint USER_FLAG_SLOW_SIZE = 1;
        public const uint RADIO_SIREN_NAME_ELEMENT_SIZE = 16;
        public const uint RADIO_ACTUATOR_NAME_ELEMENT_SIZE = 16;
        /// <summary>
        /// Typed int, unlike its neighbours. It still goes into the same StringIndexedSection
        /// constructor as the uint widths, because a constant int within range converts implicitly.
        /// </summary>
        public const int TECNOLOGICAL_NAME_ELEMENT_SIZE = 16; // 16

        public const uint SMS_HEADER_ELEMENT_SIZE = 64;
        public const uint WIFI_SSID_ELEMENT_SIZE = 32;
        public const uint KEYPADNAME_ELEMENT_SIZE = 16;
        public const uint CALENDARNAME_ELEMENT_SIZE = 16;
        public const uint GPSLINKSTRING_ELEMENT_SIZE = 78;
        public const uint CONNECTACCOUNTNAME_ELEMENT_SIZE = 33;
        public const uint CONNECTSLAVEKEY_ELEMENT_SIZE = 16;
        public const uint GPRSAPN_ELEMENT_SIZE = 32;
        public const uint DEVICE485_ELEMENT_SIZE = 16;
        public const uint USERREMOTEBUTTONSGROUP_ELEMENT_SIZE = 2;
        /// <summary>
        /// Padding that closes the first group of declarations in the constructor. Adding or
        /// enlarging a section in that group without reducing this value by the same number of
        /// bytes makes the constructor's offset check throw.
        /// </summary>
        public const uint UNUSED_EXTERNAL_SIZE = 461;

        #region DEVICE

        /// <summary>
        /// Name and description constants; nothing in this class reads them.
        /// </summary>
        public const string DEVICE_NAME = "Villeggio";
        public const string DEVICE_DESCRIPTION = "Villeggio";

        #endregion

        #region ZONES

        /// <summary>
        /// ZONE_COUNT, 64, is what the per-zone sections are sized with. The COMPACT values and the
        /// physical and fast index limits are not read in this class.
        /// </summary>
        public const uint ZONE_COUNT = 64;
        public const uint ZONE_COUNT_COMPACT = 32;
        public const uint ZONE_NAME_MAX_LENGTH = 16;
        public const uint MAX_PHYSICAL_INPUT_INDEX = 8;
        public const uint MAX_PHYSICAL_INPUT_INDEX_COMPACT = 2;
        /// <summary>
        /// One quarter of the zones: 64 / 4 = 16.
        /// </summary>
        public const uint MAX_SPLIT_INPUT_INDEX = ZONE_COUNT / 4; // 16
        public const uint MAX_FAST_INPUT_INDEX = 8;

        /// <summary>
        /// The zone timer bound matches the 16-bit storage of InputTimer: 65535 is the largest
        /// value a Uint16 entry can hold.
        /// </summary>
        public const uint ZONE_IN_TIME_STEP = 1;
        public const uint ZONE_IN_TIME_MIN_SEC = 0;
        public const uint ZONE_IN_TIME_MAX_SEC = 65535;

        /// <summary>
        /// The temperature limits are whole numbers while the step is 0.1. Stepping from -19 to 59
        /// therefore gives (59 + 19) / 0.1 + 1 = 781 values.
        /// </summary>
        public static readonly decimal TEMP_RANGE_INCREMENT = 0.1M;
        public const Int32 TEMP_RANGE_MIN = -19;
        public const Int32 TEMP_RANGE_MAX = 59;
        /// <summary>
        /// Hysteresis runs from 0.3 to 3.0 in 0.1 steps, which is 28 values. The setting itself
        /// lives in the one-byte ThermostatHysteresis element.
        /// </summary>
        public static readonly decimal HYSTERESIS_MIN = 0.3M;
        public static readonly decimal HYSTERESIS_MAX = 3.0M;
        public static readonly decimal HYSTERESIS_INCREMENT = 0.1M;

        public const uint ZONE_MAX_ALARM_INC = 1;
        public const uint ZONE_MAX_ALARM_MIN = 0;
        public const uint ZONE_MAX_ALARM_MAX = 15;
        /// <summary>
        /// The fast parameter starts at 1, not 0, and its upper bound is 255, the largest byte
        /// value.
        /// </summary>
        public const uint ZONE_FAST_PARAM_INC = 1;
        public const uint ZONE_FAST_PARAM_MIN = 1;
        public const uint ZONE_FAST_PARAM_MAX = 255;

        /// <summary>
        /// The battery low-level bounds are decimals from 0.0 to 30.0. Both elements that hold the
        /// setting, ExternalBatteryLowLevel and ExternalBatteryLowLevel2, are single bytes.
        /// </summary>
        public static readonly decimal EXTERNAL_BATTERY_LOW_LEVEL_MIN = (decimal)0.0;
        public static readonly decimal EXTERNAL_BATTERY_LOW_LEVEL_MAX = (decimal)30.0;

        #endregion

        #region AREAS

        /// <summary>
        /// Sizes AreaName, AreaFlag and AreaOutTime. The sector loop in the constructor never
        /// indexes past it: 16 sectors divided by at least 4 per area gives area indexes 0 to 3.
        /// </summary>
        public const uint MAX_AREA_COUNT = 4;
        public const uint AREA_NAME_MAX_LENGTH = 16;
        public const uint SECTOR_NAME_MAX_LENGTH = 16;
        public const uint TOTAL_SECTORS = 16; // Il numero dei settori  fisso, il numero di settori per area e il numero di aree sono determinati dalla modalit di scenario
        /// <summary>
        /// Area exit times go from 0 to 255 in steps of 1, matching the one-byte AreaOutTime
        /// entries.
        /// </summary>
        public const uint AREA_OUT_TIME_STEP = 1;
        public const uint AREA_OUT_TIME_MIN = 0;
        public const uint AREA_OUT_TIME_MAX = 255;

        #endregion

        #region OUTPUTS

        /// <summary>
        /// OUTPUT_COUNT sizes OutputName and OUTPUTFUNCTION_COUNT sizes OutputFunction.
        /// OUTPUT_TIMER_MAX, 4095, is the largest 12-bit value.
        /// </summary>
        public const uint OUTPUT_COUNT = 64;
        public const uint OUTPUT_COUNT_COMPACT = 2;
        public const uint OUTPUTFUNCTION_COUNT = 64;
        /// <summary>
        /// OUTPUTFUNCTION_VALUES_COUNT and MAX_OUTPUTSTATUSFUNCTION are not read in this class.
        /// </summary>
        public const uint OUTPUTFUNCTION_VALUES_COUNT = 108;
        public const uint OUTPUT_TIMER_MIN = 0;
        public const uint OUTPUT_TIMER_MAX = 4095;

        /// <summary>
        /// Il numero/indice delle funzioni logiche logiche che si possono usare nelle espressioni, se viene settato ad un numero maggiore di 16 il dato non verr elaborato e confrontato con il flag delle funzioni logiche avanzate
        /// </summary>
        public const uint LOGICFUNCTION_COUNT = 16;
        public const uint MAX_OUTPUTSTATUSFUNCTION = 64;

        #endregion

        #region USERS

        /// <summary>
        /// Sizes every per-user section: names, permission and proposed groups, type, both flag
        /// sets, PIT codes, user codes and the four remote-button group collections.
        /// </summary>
        public const uint USER_COUNT = 32;
        public const uint USER_NAME_MAX_LENGTH = 16;
        /// <summary>
        /// These are digit counts, not stored widths. USERCODE_ELEMENT_SIZE is 3 for a
        /// USER_CODE_LENGTH of 6, and INSTALLERCODE_ELEMENT_SIZE is 4 for an INSTALLER_CODE_LENGTH
        /// of 8.
        /// </summary>
        public const uint USER_CODE_LENGTH = 6;
        public const uint USER_PIT_CODE_LENGTH = 8;
        public const uint USER_KEYPAD_CODE_LENGTH = 4;

        #endregion

        #region DIALER

        /// <summary>
        /// Entry count for each of the three first-set dialer event tables: digital, phone and GSM.
        /// </summary>
        public const uint DIALER_EVENT_COUNT = 210;

        /// <summary>
        /// Numero di eventi in piu' in base ai supportati dalla centrale
        /// </summary>
        public const uint DIALER_EVENT2_COUNT = 30;
        /// <summary>
        /// 210 + 11 = 221; not read in this class.
        /// </summary>
        public const uint DIALER_EVENT_USED_COUNT = DIALER_EVENT_COUNT + 11;
        public const uint DIALER_USER_NUMBER_COUNT = 16;
        /// <summary>
        /// Digit count of a phone number. Each PhoneNumber entry is PHONENR_ELEMENT_SIZE, 10 bytes,
        /// and GetName decodes it as 20 BCD digits, two per byte.
        /// </summary>
        public const uint PHONE_NR_LENGTH = 20;

        /// <summary>
        /// Bounds and steps for the dialer settings. They are limits for whoever edits the values;
        /// the ByteElement objects built in the constructor do not receive them.
        /// </summary>
        public const uint DIALER_TRILLS_NUM_INC = 1;
        public const uint DIALER_TRILLS_NUM_MIN = 0;
        public const uint DIALER_TRILLS_NUM_MAX = 255;
        public const uint DIALER_CALL_LENGTH_STEP = 1;
        public const uint DIALER_CALL_LENGTH_MIN = 10;
        public const uint DIALER_CALL_LENGTH_MAX = 90;
        /// <summary>
        /// One step is 30 × 60 = 1800. The 65535 bound therefore holds 36 whole steps (64800) and a
        /// remainder that a step count cannot reach.
        /// </summary>
        public const uint DIALER_PERIODIC_CALL_STEP = 30 * 60;
        public const uint DIALER_PERIODIC_CALL_MIN = 0;
        public const uint DIALER_PERIODIC_CALL_MAX = 65535;

        /// <summary>
        /// The SMS registration delay (1–15), SMS repetition (1–5) and SIM check delay (0–5) are
        /// each held in a one-byte element.
        /// </summary>
        public const uint DIALER_SMS_REG_DELAY_MIN = 1;
        public const uint DIALER_SMS_REG_DELAY_MAX = 15;

        public const uint DIALER_SMS_REPETITION_MIN = 1;
        public const uint DIALER_SMS_REPETITION_MAX = 5;

        public const uint DIALER_SIM_CHECK_DELAY_MIN = 0;
        public const uint DIALER_SIM_CHECK_DELAY_MAX = 5;

        #endregion

        #region SMS

        /// <summary>
        /// Not read in this class; CustomSmsMessageWrapper is constructed without a count.
        /// </summary>
        public const uint DIALER_CUSTOM_SMS_MESSAGE_COUNT = 64;

        #endregion

        #region CONTROL DEVICES

        /// <summary>
        /// Sizes KeypadName at 16 names. Plus 2, it also gives CONTROL_DEVICE_FLAGS_COUNT, which
        /// sizes ControlDeviceFlag and an unnamed 18-entry section.
        /// </summary>
        public const uint CONTROLDEVICE_COUNT = 16;
        public const uint CONTROLDEVICE_NAME_MAX_LENGTH = 16;

        /// <summary>
        /// Control device addresses run from 1 to 255, so 0 is outside the range.
        /// </summary>
        public const uint CONTROLDEVICE_ADDRESS_INC = 1;
        public const uint CONTROLDEVICE_ADDRESS_MIN = 1;
        public const uint CONTROLDEVICE_ADDRESS_MAX = 255;

        #endregion

        #region CALENDAR

        /// <summary>
        /// Sizes CalendarName. The CALENDAR_TIMER bounds are not read here.
        /// </summary>
        public const uint CALENDAR_PROGRAM_COUNT = 16;
        public const uint CALENDAR_TIMER_MIN = 0;
        public const uint CALENDAR_TIMER_MAX = 1439;

        #endregion

        #region MISCELLANEOUS

        public const uint INSTALLER_CODE_LENGTH = 8;
        public const uint WELCOME_MESSAGE_MAX_LENGTH = 16;

        /// <summary>
        /// Alarm and tamper times step by 5 up to 108. Since 108 is not a multiple of 5, stepping
        /// up from 0 stops at 105.
        /// </summary>
        public const uint ALARM_TIME_STEP = 5;
        public const uint ALARM_TIME_MIN = 0;
        public const uint ALARM_TIME_MAX = 108;

        public const uint TAMPER_TIME_STEP = 5;
        public const uint TAMPER_TIME_MIN = 0;
        public const uint TAMPER_TIME_MAX = 108;

        /// <summary>
        /// Siren volume runs 1–8 and buzzer volume 1–4. The constructor builds a single
        /// InternalSirenAndBuzzerVolumeWrapper section, with no size argument, for these settings.
        /// </summary>
        public const uint INTERNAL_SIREN_VOLUME_MIN = 1;
        public const uint INTERNAL_SIREN_VOLUME_MAX = 8;

        public const uint INTERNAL_BUZZER_VOLUME_MIN = 1;
        public const uint INTERNAL_BUZZER_VOLUME_MAX = 4;

        /// <summary>
        /// Two plant test ranges exist. The uint pair starts at 4 and the Int32 PLANT_TEST_RANGE
        /// pair starts at 0; both end at 52.
        /// </summary>
        public const uint PLANT_TEST_MIN = 4;
        public const uint PLANT_TEST_MAX = 52;

        /// <summary>
        /// With a step of 60 and a maximum of 255, the last multiple reached from 0 is 240 (4 ×
        /// 60).
        /// </summary>
        public const uint POWER_FAILURE_TIME_STEP = 60;
        public const uint POWER_FAILURE_TIME_MIN = 0;
        public const uint POWER_FAILURE_TIME_MAX = 255;

        public const Int32 PLANT_TEST_RANGE_MIN = 0;
        public const Int32 PLANT_TEST_RANGE_MAX = 52;

        /// <summary>
        /// A step of 10 up to 255 ends on 250.
        /// </summary>
        public const uint DOUBLECONFIRM_TIME_STEP = 10;
        public const uint DOUBLECONFIRM_TIME_MIN = 0;
        public const uint DOUBLECONFIRM_TIME_MAX = 255;

        /// <summary>
        /// Emergency light time (0–10) and AND-zone time (3–255) both fit the one-byte
        /// EmergencyLightTime and InputAndTime elements.
        /// </summary>
        public const uint EMERGENCYLIGHT_TIME_MIN = 0;
        public const uint EMERGENCYLIGHT_TIME_MAX = 10;

        public const uint INPUTANDTIME_TIME_MIN = 3;
        public const uint INPUTANDTIME_TIME_MAX = 255;

        #endregion

        #region RADIO SIREN

        /// <summary>
        /// SIREN_COUNT and ACTUATOR_COUNT, 15 each, are not passed to any constructor. The
        /// constructor uses RADIO_SIREN_ZONE_ELEMENT_COUNT, RADIO_SIREN_NAME_ELEMENT_COUNT and
        /// RADIO_ACTUATOR_NAME_ELEMENT_COUNT, which have the same value.
        /// </summary>
        public const uint SIREN_COUNT = 15;
        public const uint SIREN_NAME_MAX_LENGTH = 16;

        #endregion

        #region RADIO ACTUATOR

        public const uint ACTUATOR_COUNT = 15;
        public const uint ACTUATOR_NAME_MAX_LENGTH = 16;

        #endregion


        #region PERIPHERAL NGTRX


        /// <summary>
        /// Sizes both InfoPeripheralNGTRX and PeripheralNGTRXConfig, so those two tables always
        /// have the same number of entries.
        /// </summary>
        public const uint PERIPHERAL_NGTRX_COUNT = 10;

        #endregion


        #region DIMENSIONI ELEMENTI

        /// <summary>
        /// PITCODE_ELEMENT_COUNT is not read here; PitCode is sized by USER_COUNT instead.
        /// PHONENR_ELEMENT_COUNT gives PhoneNumber 23 entries, so GetName's 'R' lookup has valid
        /// zero-based indexes 0 to 22.
        /// </summary>
        public const uint PITCODE_ELEMENT_COUNT = 32;
        public const uint INPUTFAST_ELEMENT_COUNT = 8;
        public const uint PHONENR_ELEMENT_COUNT = 23;
        public const uint CALLSTRATEGY_ELEMENT_COUNT = 20;
        public const uint IDCODE_ELEMENT_COUNT = 2;
        public const uint OUTPUTNAME_ELEMENT_COUNT = 64;
        /// <summary>
        /// Tied to MAX_AREA_COUNT, so the area flags and the area out times follow the area limit.
        /// </summary>
        public const uint AREA_FLAG_ELEMENT_COUNT = MAX_AREA_COUNT;
        /// <summary>
        /// OUTPUT_ZONE_TIME_ELEMENT_COUNT and B2B_MODULE_COUNT are not read in this class.
        /// </summary>
        public const uint OUTPUT_ZONE_TIME_ELEMENT_COUNT = 4;
        public const uint RADIO_SIREN_ZONE_ELEMENT_COUNT = 15;
        public const uint ACTUATOR_ZONE_ELEMENT_COUNT = 15;
        public const uint RADIO_SIREN_NAME_ELEMENT_COUNT = 15;
        public const uint RADIO_ACTUATOR_NAME_ELEMENT_COUNT = 15;
        public const uint TECNOLOGICAL_NAME_ELEMENT_COUNT = 8;
        public const uint B2B_MODULE_COUNT = 4;

        public const uint THERMOSTATTIMESLOTS_COUNT = 168;
        public const uint SCENARIO_NAME_MAX_LENGTH = 16;

        /// <summary>
        /// Four scenario names of 16 characters. Like the other name collections, they are built
        /// with the count first.
        /// </summary>
        public const uint SCENARIO_NAME_COUNT = 4;

        /// <summary>
        /// One more than the sector count: 16 + 1 = 17. The constructor adds 2 for the permission
        /// mask (19 entries) and 4 for the proposed mask (21 entries), each of SECTOR_MASK_SIZE.
        /// </summary>
        public const uint SECTOR_MASK_COUNT = TOTAL_SECTORS + 1;        

        /// <summary>
        /// SECTOR_REMOTE_CONTROL_MASK_COUNT and SECTOR_SMS_MASK_COUNT are not read in this class.
        /// </summary>
        public const uint SECTOR_REMOTE_CONTROL_MASK_COUNT = 2;
        public const uint SECTOR_SMS_MASK_COUNT = 2;

        public const uint SECTOR_MASK_SIZE = 2;
        /// <summary>
        /// 16 + 2 = 18 entries of one byte each. This sizes both ControlDeviceFlag and the unnamed
        /// section built right after TempSensorRfCode.
        /// </summary>
        public const uint CONTROL_DEVICE_FLAGS_COUNT = CONTROLDEVICE_COUNT + 2;
        public const uint CONTROL_DEVICE_FLAGS_SIZE = 1;        
        /// <summary>
        /// Five one-byte scenario flag entries, against four scenario names.
        /// </summary>
        public const uint SCENARIO_FLAG_COUNT = 5;
        
        public const uint SCENARIO_FLAG_LENGTH = 1;                
        /// <summary>
        /// Four button selections of two bytes each, for SelectionSectorButtons.
        /// </summary>
        public const uint SELECTION_SECTOR_BUTTON_COUNT = 4;
        public const uint SELECTION_SECTOR_BUTTON_SIZE = 2;
        /// <summary>
        /// Width of UrlMobileGallerex, the only StringElement here built without a name argument.
        /// </summary>
        public const uint URL_MOBILE_GALLEREX_LENGTH = 40;
        public const uint DEVICE485_ELEMENT_COUNT = 16;

        #endregion

        #region DEVICE

        /// <summary>
        /// Device485 addresses run from 1 to 254. DEVICE485_ADDRESS_RADIOHEAD_NGTRX_MAX narrows the
        /// upper bound to 3.
        /// </summary>
        public const uint DEVICE485_ADDRESS_INC = 1;
        public const uint DEVICE485_ADDRESS_MIN = 1;
        public const uint DEVICE485_ADDRESS_MAX = 254;
        public const uint DEVICE485_ADDRESS_RADIOHEAD_NGTRX_MAX = 3;

        #endregion

        #region MULTICHANNEL

        /// <summary>
        /// Sixty-four two-bit MultiChannelType entries.
        /// </summary>
        public const uint MULTICHANNEL_TYPE_COUNT = 64;

        #endregion

        #endregion

        #region FIELDS

        private GalleRex.Browsers.Devices.ByteArraySections.ArrayElement _installerCode;
        private StringNameSectionCollection _inputName;
        private StringNameSectionCollection _userName;
        private StringElementSectionCollection _areaName;
        private StringNameSectionCollection _sectorName;
        private StringElement _welcomeMessage;
        private NibbleIndexedSection _inputMaxAlarm;
        private BitmapSectionCollection _userPermissionGroup;
        private BitmapSectionCollection _userProposedGroup;
        private ByteIndexedSection _userType;
        private UserFlagSlowWrapper _userFlagSlow;

        /// <summary>
        /// Two dialer event sets: these hold DIALER_EVENT_COUNT entries per table, and the fields
        /// ending in 2 hold DIALER_EVENT2_COUNT.
        /// </summary>
        private IndexedDigitalDialerEvent _digitalDialerEvent;
        private IndexedDialerEvent _phoneDialerEvent;

        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _emergencyLightTime;

        private WifiFlagsWrapper _wifiFlags;
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _wifiSsidLength;
        private StringIndexedSection _radioSirenName;
        private StringIndexedSection _radioActuatorName;
        private StringIndexedSection _tecnologicalName;
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _maxDailySms;
        private StringElement _smsHeader;
        private StringElement _wifiSsid;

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
        private GalleRex.Browsers.Devices.ByteArraySections.ArrayElement _connectSlaveKey;
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _simBalanceCheckOffset;
        private StringElement _gprsApn;

        /// <summary>
        /// Padding; no property exposes it or _unusedInternal.
        /// </summary>
        private GalleRex.Browsers.Devices.ByteArraySections.ArrayElement _unusedExternal;

        private StringNameSectionCollection _scenarioName;

        /// <summary>
        /// The masks hold 19 and 21 entries, not SECTOR_MASK_COUNT, because the constructor adds 2
        /// and 4 to it.
        /// </summary>
        private BitmapSectionCollection _sectorPermissionMask;
        private BitmapSectionCollection _sectorProposedMask;

        private StringElement _urlMobileGallerex;


        private StringIndexedSection _device485Name;
        /// <summary>
        /// Gruppo di utenti abilitati a utilizzare i tasti del telecomando 1
        /// </summary>
        private BitmapSectionCollection _userRemoteButton1Group;
        /// <summary>
        /// Selezione tasti per la modalit parziale del telecomando 1
        /// </summary>
        private BitmapSection _userRemoteButton1Selection;
        /// <summary>
        /// Gruppo di utenti abilitati a utilizzare i tasti del telecomando 2
        /// </summary>
        private BitmapSectionCollection _userRemoteButton2Group;
        /// <summary>
        /// Selezione tasti per la modalit parziale del telecomando 2
        /// </summary>
        private BitmapSection _userRemoteButton2Selection;

        /// <summary>
        /// Wi-Fi settings are spread over several independent sections: flags, SSID length, the
        /// 32-byte SSID string, this section, the key and a DNS address.
        /// </summary>
        private WifiSection _wifi;
        private WifiKeySection _wifiKey;
        private IpAddressSection _wifiDNS;

        /// <summary>
        /// Abilitazione tasti al ruolo centrale/centralino o radiocomando
        /// </summary>
        private BitmapSectionCollection _userRemotePartialButton1Group;
        /// <summary>
        /// Abilitazione tasti a ingresso zona o chiave dopo aver premuto il tasto A
        /// </summary>
        private BitmapSection _userRemotePartialButton1Selection;
        /// <summary>
        /// Abilitazione tasti a ingresso zona o chiave dopo aver premuto il tasto C
        /// </summary>
        private BitmapSectionCollection _userRemotePartialButton2Group;
        /// <summary>
        /// Abilitazione tasti a ingresso zona o chiave dopo aver premuto il tasto D
        /// </summary>
        private BitmapSection _userRemotePartialButton2Selection;

        /// <summary>
        /// The remote and sensor tables hold 32 and 64 entries, the same counts used for the remote
        /// and sensor config sections and for SensorNGTRXSupervisor. All three tables are
        /// registered in AutoLearntCodesInfo.
        /// </summary>
        private InformationNGTRXSection _infoRemoteNGTRX;
        private InformationNGTRXSection _infoSensorNGTRX;
        private InformationNGTRXSection _infoPeripheralNGTRX;

        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _simCheckDelay;
        private KeypadSectionWrapper _keypad;
        private CalendarSectionWrapper _calendar;
        private ByteIndexedSection _inputAnd;
        private ZoneGroupWrapper _gpsAlarmSectors;
        private UInt16Element _gpsAlarmDistance;
        private SystemFlag2Wrapper _systemFlag2;
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _dialerActivationForGeneralAlarmEvent;
        private UInt16Element _gpsPrealarmDistance;
        private UInt16Element _sendCoordinateInterval;
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _sendCoordinateTimeout;
        private UInt16Element _gpsAlarmResetDistance;
        private UInt16Element _gpsPrealarmResetDistance;
        private UInt16Element _alarmTempA;
        private UInt16Element _prealarmTempA;
        private UInt16Element _prealarmTempB;
        private UInt16Element _alarmTempB;
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _diffTemp;
        private GalleRex.Browsers.Devices.ByteArraySections.ArrayElement _unusedInternal;
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _gpsFix;
        private BitmapSection _interLockOutput;
        /// <summary>
        /// _scenarioMode and _sectorPerArea are separate bytes. The area and sector arithmetic in
        /// this class reads only _sectorPerArea.
        /// </summary>
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _scenarioMode;
        private Device485PresenceSectionWrapper _device485Presence;
        private ByteIndexedSection _device485Address;
        private ByteIndexedSection _device485Parameter;
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _remoteRange;
        private NibbleIndexedSection _multiChannelType;
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _gpsAlarmVelocity;
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _gpsAlarmVelocityReset;
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _externalBatteryLowLevel2;
        private TempSensorRfCodeWrapper _tempSensorRfCode;
        private RadioHeadNGTRXWrapper _radioHeadNGTRX;
        private ArrayIndexedSection _analogRfCode;
        private IpConnectionFlagWrapper _ipConnectionFlag;
        private IpAddressSection _gateway;
        private IpAddressSection _connectServerAddress;
        private UInt16Element _connectServerPort;
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _gpsCoordinatesFormat;
        private IpAddressSection _primaryDNS;
        private IpAddressSection _secondaryDNS;
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _periodicCall2;
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _sectorPerArea;
        private BitmapSectionCollection _selectionSectorButtons;
        private ControlDeviceFlagWrapper _controlDeviceFlag;
        private ScenarioFlagWrapper _scenarioFlag;
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _exitDelay;
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _dindonInterval;
        private LogicFunctionSectionWrapper _logicFunction;
        private NibbleIndexedSection _equationMode;
        private ArrayIndexedSection _keyNGTRX;
        private RemoteNGTRXConfigSectionWrapper _remoteNGTRXConfig;
        private OptionsNGTRXWrapper _optionsNGTRX;
        private SensorNGTRXConfigSectionWrapper _sensorNGTRXConfig;
        private SensorNGTRXSupervisor _sensorNGTRXSupervisor;
        private PeripheralNGTRXConfigSection _periphNGTRXConfig;

        #endregion

        #region PROPERTIES        
        /// <summary>
        /// Each getter returns the same section instance that the constructor built, on every call.
        /// Anything that reads or writes through it uses that one object.
        /// </summary>
        private InputRfCodeWrapper _inputRfCode;
        public InputRfCodeWrapper InputRfCode
        { get { return _inputRfCode; } }

        private SirenAndActuatorCodeWrapper _sirenAndActuatorCode;
        public SirenAndActuatorCodeWrapper SirenAndActuatorCode
        { get { return _sirenAndActuatorCode; } }

        private PitCodeWrapper _pitCode;
        public PitCodeWrapper PitCode
        { get { return _pitCode; } }

        private ZoneGroupWrapper _inputGroup;
        public ZoneGroupWrapper InputGroup
        { get { return _inputGroup; } }

        private ByteIndexedSection _inputType;
        public ByteIndexedSection InputType
        { get { return _inputType; } }

        private Uint16IndexedSection _inputEvent;
        public Uint16IndexedSection InputEvent
        { get { return _inputEvent; } }

        private InputFlagWrapper _inputFlag;
        public InputFlagWrapper InputFlag
        { get { return _inputFlag; } }

        private Uint16IndexedSection _inputTimer;
        public Uint16IndexedSection InputTimer
        { get { return _inputTimer; } }

        private IndexedInputFast _inputFast;
        /// <summary>
        /// Eight entries (INPUTFAST_ELEMENT_COUNT), the same number as MAX_FAST_INPUT_INDEX.
        /// </summary>
        public IndexedInputFast InputFast
        { get { return _inputFast; } }

        /// <summary>
        /// Built with an element size but no count, unlike the per-zone wrappers above.
        /// </summary>
        private EN50131FlagWrapper _en50131;
        public EN50131FlagWrapper EN50131Flag
        { get { return _en50131; } }

        private ByteElement _answerTrills;
        public ByteElement AnswerTrills
        { get { return _answerTrills; } }

        private ByteElement _voiceMailsTime;
        public ByteElement VoiceMailsTime
        { get { return _voiceMailsTime; } }

        private ByteElement _smsRegDelay;
        public ByteElement SmsRegDelay
        { get { return _smsRegDelay; } }

        private ByteElement _automaticLowGsmDelay;
        public ByteElement AutomaticLowGsmDelay
        { get { return _automaticLowGsmDelay; } }

        private ByteElement _externalBatteryLowLevel;
        public ByteElement ExternalBatteryLowLevel
        { get { return _externalBatteryLowLevel; } }

        private ThermostatFlagWrapper _thermostatFlag;
        public ThermostatFlagWrapper ThermostatFlag
        { get { return _thermostatFlag; } }

        /// <summary>
        /// The F1, F2, F3 and no-frost temperatures are separate 16-bit elements, while
        /// TEMP_RANGE_MIN is negative. This class does no conversion between the two; the element's
        /// own Value is what callers see.
        /// </summary>
        private UInt16Element _thermostatF1Temp;
        public UInt16Element ThermostatF1Temp
        { get { return _thermostatF1Temp; } }

        private UInt16Element _thermostatF2Temp;
        public UInt16Element ThermostatF2Temp
        { get { return _thermostatF2Temp; } }

        private UInt16Element _thermostatF3Temp;
        public UInt16Element ThermostatF3Temp
        { get { return _thermostatF3Temp; } }

        private EthernetSection _ethernet;
        public EthernetSection Ethernet
        { get { return _ethernet; } }

        private UInt16Element _thermostatNoFrostTemp;
        public UInt16Element ThermostatNoFrostTemp
        { get { return _thermostatNoFrostTemp; } }

        private ByteElement _inputAndTime;
        public ByteElement InputAndTime
        { get { return _inputAndTime; } }

        private ByteElement _buzzerArmVolume;
        public ByteElement BuzzerArmVolume
        { get { return _buzzerArmVolume; } }

        private ByteElement _thermostatHysteresis;
        public ByteElement ThermostatHysteresis
        { get { return _thermostatHysteresis; } }

        private ByteElement _gpsFixDelay;
        public ByteElement GpsFixDelay
        { get { return _gpsFixDelay; } }

        private UserCodeWrapper _userCode;
        public UserCodeWrapper UserCode
        { get { return _userCode; } }

        private NibbleIndexedSection _callStrategy;
        public NibbleIndexedSection CallStrategy
        { get { return _callStrategy; } }


        private ArrayIndexedSection _phoneNumber;
        public ArrayIndexedSection PhoneNumber
        { get { return _phoneNumber; } }

        private CallFlagWrapper _callFlag;
        public CallFlagWrapper CallFlag
        { get { return _callFlag; } }

        private ArrayIndexedSection _idCode;
        public ArrayIndexedSection IdCode
        { get { return _idCode; } }

        /// <summary>
        /// From here down to DirectConnectionAddress, the properties have setters. A setter only
        /// changes which object later reads of this property return; the constructor is not run
        /// again.
        /// </summary>
        private ByteElement _callLength;
        public ByteElement CallLength
        { get { return _callLength; } set { _callLength = value; } }

        private ByteElement _recall;
        public ByteElement Recall
        { get { return _recall; } set { _recall = value; } }

        private SystemFlagWrapper _systemFlag;
        public SystemFlagWrapper SystemFlag
        { get { return _systemFlag; } }

        private ByteElement _rfSupervisor;
        public ByteElement RfSupervisor
        { get { return _rfSupervisor; } set { _rfSupervisor = value; } }

        private ByteElement _releSetting;
        public ByteElement ReleSetting
        { get { return _releSetting; } set { _releSetting = value; } }

        private ByteElement _alarmTimer;
        public ByteElement AlarmTimer
        { get { return _alarmTimer; } set { _alarmTimer = value; } }

        private ByteElement _tamperTime;
        public ByteElement TamperTime
        { get { return _tamperTime; } set { _tamperTime = value; } }

        private ByteElement _periodicCall;
        public ByteElement PeriodicCall
        { get { return _periodicCall; } set { _periodicCall = value; } }

        private ByteElement _powerFailureDelay;
        public ByteElement PowerFailureDelay
        { get { return _powerFailureDelay; } set { _powerFailureDelay = value; } }

        private ByteElement _plantTestRange;
        public ByteElement PlantTestRange
        { get { return _plantTestRange; } set { _plantTestRange = value; } }

        private UInt16Element _directAddress;
        public UInt16Element DirectConnectionAddress
        { get { return _directAddress; } set { _directAddress = value; } }

        private StringNameSectionCollection _outputName;
        public StringNameSectionCollection OutputName
        { get { return _outputName; } }

        private BalanceCheckFlagWrapper _balanceCheckFlag;
        public BalanceCheckFlagWrapper BalanceCheckFlag
        { get { return _balanceCheckFlag; } }

        // PHONE
        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _countryCodeModem;
        /// <summary>
        /// Country code and PIT mode are single bytes with setters, like the dialer bytes above.
        /// </summary>
        public GalleRex.Browsers.Devices.ByteArraySections.ByteElement CountryCodeModem
        { get { return _countryCodeModem; } set { _countryCodeModem = value; } }

        private GalleRex.Browsers.Devices.ByteArraySections.ByteElement _pitMode;
        public GalleRex.Browsers.Devices.ByteArraySections.ByteElement IntegratedPitMode
        { get { return _pitMode; } set { _pitMode = value; } }

        private UserFlagFastWrapper _userFlagFast;
        public UserFlagFastWrapper UserFlagFast
        { get { return _userFlagFast; } }

        private AreaFlagWrapper _areaFlag;
        public AreaFlagWrapper AreaFlag
        { get { return _areaFlag; } }

        private ByteIndexedSection _areaOutTime;
        public ByteIndexedSection AreaOutTime
        { get { return _areaOutTime; } }

        /// <summary>
        /// The minimum and maximum temperature levels are 16-bit elements that can be replaced
        /// through their setters.
        /// </summary>
        private UInt16Element _minTempLevel;
        public UInt16Element MinTempLevel
        { get { return _minTempLevel; } set { _minTempLevel = value; } }

        private UInt16Element _maxTempLevel;
        public UInt16Element MaxTempLevel
        { get { return _maxTempLevel; } set { _maxTempLevel = value; } }

        private ByteElement _keypadPresentationArea;
        public ByteElement KeypadPresentationArea
        { get { return _keypadPresentationArea; } set { _keypadPresentationArea = value; } }

        private InternalSirenAndBuzzerVolumeWrapper _internalSirenAndBuzzerVolume;
        public InternalSirenAndBuzzerVolumeWrapper InternalSirenAndBuzzerVolume
        { get { return _internalSirenAndBuzzerVolume; } set { _internalSirenAndBuzzerVolume = value; } }

        /// <summary>
        /// RadioSirenZone and ActuatorZone each hold 15 one-byte entries.
        /// </summary>
        private RadioSirenWrapper _radioSirenZone;
        public RadioSirenWrapper RadioSirenZone
        { get { return _radioSirenZone; } }

        private ActuatorWrapper _actuatorZone;
        public ActuatorWrapper ActuatorZone
        { get { return _actuatorZone; } }

        // PROGRAM
        private ByteIndexedSection _inputAssociatedUser;
        public ByteIndexedSection InputAssociatedUser
        { get { return _inputAssociatedUser; } }

        private CustomBacklightWrapper _customBacklightActivity;
        public CustomBacklightWrapper CustomBacklightActivity
        { get { return _customBacklightActivity; } }

        private CustomBacklightWrapper _customBacklightIdle;
        public CustomBacklightWrapper CustomBacklightIdle
        { get { return _customBacklightIdle; } }

        /// <summary>
        /// Two one-byte backlight parameters, separate from the activity and idle wrappers.
        /// </summary>
        private ByteIndexedSection _customBacklightParameter;
        public ByteIndexedSection CustomBacklightParameter
        { get { return _customBacklightParameter; } }

        private ByteElement _smsRepetition;
        private PhoneNumberBitmapWrapper _smsFormwardBitmap;

        public ByteElement SmsRepetition { get { return _smsRepetition; } }
        public PhoneNumberBitmapWrapper SmsFormwardBitmap { get { return _smsFormwardBitmap; } }
        public ByteElement SimCheckDelay
        { get { return _simCheckDelay; } }

        public StringIndexedSection KeypadName
        { get { return _keypadName; } }

        public StringIndexedSection CalendarName
        { get { return _calendarName; } }

        public StringElement GpsLinkString
        { get { return _gpsLinkString; } }

        public IndexedDigitalDialerEvent DigitalDialerEvent2
        { get { return _digitalDialerEvent2; } }

        public IndexedDialerEvent PhoneDialerEvent2
        { get { return _phoneDialerEvent2; } }

        public IndexedDialerEvent GsmDialerEvent2
        { get { return _gsmDialerEvent2; } }

        public StringElement ConnectAccountName
        { get { return _connectAccountName; } }


        public ByteElement SimBalanceCheckOffset
        { get { return _simBalanceCheckOffset; } }

        public StringElement GprsApn
        { get { return _gprsApn; } }


        /// <summary>
        /// These fields and _doubleConfirmTime are exposed by properties further down, after the
        /// constructor.
        /// </summary>
        private NibbleIndexedSection _thermostatTimeSlots;
        private OutputFunctionSectionWrapper _outputFunction;

        private ByteElement _doubleConfirmTime;
        #endregion

        /// <summary>
        /// The base constructor receives the array first, so Length is already known when the size
        /// is checked. Throws if the image is not exactly SETUP_SIZE long, or if the declared
        /// sections do not end at the magic offset.
        /// </summary>
        public VilleggioSetupDataV8(byte[] setup)
            : base(setup)
        {
            // Checked before any section is created, so an image of the wrong length is never
            // partly mapped. For example, a 4096-byte array fails here with an expected size of
            // 12288.
            if (Length != SETUP_SIZE)
            {
                throw new Exception("Setup size is not valid: expected " + SETUP_SIZE + " bytes, found " + Length + " bytes.");
            }

            #region DECLARATIONS

            // From here on, the order of construction is the layout. Each section is created
            // against this array, and after the last one GetNextSectionOffset() is compared with
            // OffsetOfMagic. Adding, removing or resizing a section changes the total and trips
            // that check. Moving one keeps the total but shifts every field between its old and
            // new place.
            _installerCode = new GalleRex.Browsers.Devices.ByteArraySections.ArrayElement(this, INSTALLERCODE_ELEMENT_SIZE, "InstallerCodeV1");
            // StringNameSectionCollection and StringElementSectionCollection take the count before
            // the element size (64 zones of 16 bytes here). The bitmap, nibble, string-indexed and
            // array-indexed sections below take the size first.
            _inputName = new StringNameSectionCollection(this, ZONE_COUNT, ZONENAME_ELEMENT_SIZE, "InputNameV1");
            _userName = new StringNameSectionCollection(this, USER_COUNT, USERNAME_ELEMENT_SIZE, "UserNameV1");
            _areaName = new StringElementSectionCollection(this, MAX_AREA_COUNT, AREANAME_ELEMENT_SIZE, "AreaNameV1");
            _sectorName = new StringNameSectionCollection(this, TOTAL_SECTORS, SECTORNAME_ELEMENT_SIZE, "SectorNameV1");
            _welcomeMessage = new StringElement(this, WELCOMEMESSAGE_ELEMENT_SIZE, "WelcomeMessageV1");
            // Nibble sections get a NibbleSizes width instead of a byte size: 64 four-bit entries
            // here.
            _inputMaxAlarm = new NibbleIndexedSection(this, INPUTMAXALARM_ELEMENT_SIZE, ZONE_COUNT, "InputMaxAlarmV1");
            _userPermissionGroup = new BitmapSectionCollection(this, USERPERMISSIONGROUP_ELEMENT_SIZE, USER_COUNT, "UserPermissionGroupV1");
            _userProposedGroup = new BitmapSectionCollection(this, USERPROPOSEDGROUP_ELEMENT_SIZE, USER_COUNT, "UserProposedGroupV1");
            // ByteIndexedSection takes only a count, one byte per entry: 32 user types.
            _userType = new ByteIndexedSection(this, USER_COUNT, "UserTypeV1");
            _userFlagSlow = new UserFlagSlowWrapper(this, USER_FLAG_SLOW_SIZE, USER_COUNT, "UserFlagSlowV1");
            // First dialer event set, 210 entries per table. The GSM table of this set is created
            // later, after the custom SMS message section, and that position is part of the
            // layout.
            _digitalDialerEvent = new IndexedDigitalDialerEvent(this, DIALER_EVENT_COUNT, "DigitalDialerEventV1");
            _phoneDialerEvent = new IndexedDialerEvent(this, DIALER_EVENT_COUNT, "PhoneDialerEventV1");
            _emergencyLightTime = new ByteElement(this, "EmergencyLightTimeV2");
            _wifiFlags = new WifiFlagsWrapper(this, "_wifiFlags");
            _wifiSsidLength = new ByteElement(this, "_wifiSsidLength");
            _radioSirenName = new StringIndexedSection(this, RADIO_SIREN_NAME_ELEMENT_SIZE, RADIO_SIREN_ZONE_ELEMENT_COUNT, "RadioSirenNameV1");
            _radioActuatorName = new StringIndexedSection(this, RADIO_ACTUATOR_NAME_ELEMENT_SIZE, ACTUATOR_ZONE_ELEMENT_COUNT, "RadioActuatorNameV1");
            _tecnologicalName = new StringIndexedSection(this, TECNOLOGICAL_NAME_ELEMENT_SIZE, TECNOLOGICAL_NAME_ELEMENT_COUNT, "TecnologicalNameV1");
            _maxDailySms = new ByteElement(this, "MaxDailySmsV1");
            _smsHeader = new StringElement(this, SMS_HEADER_ELEMENT_SIZE, "SmsHeaderV1");
            _wifiSsid = new StringElement(this, WIFI_SSID_ELEMENT_SIZE, "_wifiSsid");
            _customSmsMessage = new CustomSmsMessageWrapper(this, "CustomSmsMessageV1");
            _gsmDialerEvent = new IndexedDialerEvent(this, DIALER_EVENT_COUNT, "GsmDialerEventV1");
            _simBalanceCheck = new SimBalanceCheckWrapper(this, "SimBalanceCheckV1");
            // Sized by CONTROLDEVICE_COUNT: 16 names of 16 bytes.
            _keypadName = new StringIndexedSection(this, KEYPADNAME_ELEMENT_SIZE, CONTROLDEVICE_COUNT, "KeypadNameV2");
            _calendarName = new StringIndexedSection(this, KEYPADNAME_ELEMENT_SIZE, CALENDAR_PROGRAM_COUNT, "CalendarNameV2");
            _gpsLinkString = new StringElement(this, GPSLINKSTRING_ELEMENT_SIZE, "_gpsLinkStringV3");
            // Second dialer event set: 30 more entries per table for digital, phone and GSM.
            _digitalDialerEvent2 = new IndexedDigitalDialerEvent(this, DIALER_EVENT2_COUNT, "_digitalDialerEvent2V3");
            _phoneDialerEvent2 = new IndexedDialerEvent(this, DIALER_EVENT2_COUNT, "_phoneDialerEvent2");
            _gsmDialerEvent2 = new IndexedDialerEvent(this, DIALER_EVENT2_COUNT, "_gsmDialerEvent2");

            _connectAccountName = new StringElement(this, CONNECTACCOUNTNAME_ELEMENT_SIZE, "_connectAccountNameV5");
            _connectSlaveKey = new GalleRex.Browsers.Devices.ByteArraySections.ArrayElement(this, CONNECTSLAVEKEY_ELEMENT_SIZE, "_connectSlaveKeyV5");
            _simBalanceCheckOffset = new GalleRex.Browsers.Devices.ByteArraySections.ByteElement(this, "_simBalanceCheckOffsetV5");
            _gprsApn = new StringElement(this, GPRSAPN_ELEMENT_SIZE, "_gprsApnV5");
            _scenarioName = new StringNameSectionCollection(this, SCENARIO_NAME_COUNT, SCENARIO_NAME_MAX_LENGTH, "_scenarioName");
            // The permission mask gets 17 + 2 = 19 entries and the proposed mask 17 + 4 = 21, each
            // two bytes wide.
            _sectorPermissionMask = new BitmapSectionCollection(this, SECTOR_MASK_SIZE, SECTOR_MASK_COUNT + 2, "_sectorPermissionMask");
            _sectorProposedMask = new BitmapSectionCollection(this, SECTOR_MASK_SIZE, SECTOR_MASK_COUNT + 4, "_sectorProposedMask");
            _urlMobileGallerex = new StringElement(this, URL_MOBILE_GALLEREX_LENGTH);
            _device485Name = new StringIndexedSection(this, DEVICE485_ELEMENT_SIZE, DEVICE485_ELEMENT_COUNT, "_device485Name");
            _userRemoteButton1Group = new BitmapSectionCollection(this, USERREMOTEBUTTONSGROUP_ELEMENT_SIZE, USER_COUNT, "_userRemoteButton1Group");
            // Each selection is a single four-byte bitmap, while each group collection holds one
            // two-byte bitmap per user, 32 in all.
            _userRemoteButton1Selection = new BitmapSection(this, 4, "_userRemoteButton1Selection");
            _userRemoteButton2Group = new BitmapSectionCollection(this, USERREMOTEBUTTONSGROUP_ELEMENT_SIZE, USER_COUNT, "_userRemoteButton2Group");
            _userRemoteButton2Selection = new BitmapSection(this, 4, "_userRemoteButton2Selection");
            _wifi = new WifiSection(this, "_wifi");
            _wifiKey = new WifiKeySection(this, "_wifiKey");
            _wifiDNS = new IpAddressSection(this, "_wifiDNS");
            _userRemotePartialButton1Group = new BitmapSectionCollection(this, USERREMOTEBUTTONSGROUP_ELEMENT_SIZE, USER_COUNT, "_userRemoteButton1Group");
            _userRemotePartialButton1Selection = new BitmapSection(this, 4, "_userRemoteButton1Selection");
            _userRemotePartialButton2Group = new BitmapSectionCollection(this, USERREMOTEBUTTONSGROUP_ELEMENT_SIZE, USER_COUNT, "_userRemoteButton2Group");
            _userRemotePartialButton2Selection = new BitmapSection(this, 4, "_userRemoteButton2Selection");
            // Information tables for 32, 64 and PERIPHERAL_NGTRX_COUNT (10) entries, each
            // registered later in AutoLearntCodesInfo.
            _infoRemoteNGTRX = new InformationNGTRXSection(this, 32, "_infoRemoteNGTRX");
            _infoSensorNGTRX = new InformationNGTRXSection(this, 64, "_infoSensorNGTRX");
            _infoPeripheralNGTRX = new InformationNGTRXSection(this, PERIPHERAL_NGTRX_COUNT, "_infoPeripheralNGTRX");
            // 461 bytes of padding with no name argument, closing the first group of declarations.
            _unusedExternal = new GalleRex.Browsers.Devices.ByteArraySections.ArrayElement(this, UNUSED_EXTERNAL_SIZE);

            // The first three sections registered in AutoLearntCodesInfo start here: input RF
            // codes (64 entries of 5 bytes), siren and actuator codes, and PIT codes (32 entries
            // of 8 bytes).
            _inputRfCode = new InputRfCodeWrapper(this, INPUTRFCODE_ELEMENT_SIZE, ZONE_COUNT, "InputRfCodeV1");
            _sirenAndActuatorCode = new SirenAndActuatorCodeWrapper(this, "SirenAndActuatorCodeV1");
            _pitCode = new PitCodeWrapper(this, PITCODE_ELEMENT_SIZE, USER_COUNT, "PitCodeV1");
            _inputGroup = new ZoneGroupWrapper(this, INPUTGROUP_ELEMENT_SIZE, ZONE_COUNT, "InputGroupV1");
            _inputType = new ByteIndexedSection(this, ZONE_COUNT, "InputTypeV1");
            _inputEvent = new Uint16IndexedSection(this, ZONE_COUNT, "InputEventV1");
            _inputFlag = new InputFlagWrapper(this, INPUTFLAG_ELEMENT_SIZE, ZONE_COUNT, "InputFlagV1");
            _inputTimer = new Uint16IndexedSection(this, ZONE_COUNT, "InputTimerV1");
            _inputFast = new IndexedInputFast(this, INPUTFAST_ELEMENT_COUNT, "InputFastV1");
            _en50131 = new EN50131FlagWrapper(this, EN50131FLAG_ELEMENT_SIZE, "En50131V1");

            _answerTrills = new ByteElement(this, "AnswerTrillsV1");
            _voiceMailsTime = new ByteElement(this, "VoiceMailsTimeV1");
            _smsRegDelay = new ByteElement(this, "SmsRegDelayV1");
            _automaticLowGsmDelay = new ByteElement(this, "AutomaticLowGsmDelayV1");
            _externalBatteryLowLevel = new ByteElement(this, "ExternalBatteryLowLevelV1");
            _thermostatFlag = new ThermostatFlagWrapper(this, THERMOSTATFLAG_ELEMENT_SIZE, "ThermostatFlagV2");
            _thermostatF1Temp = new UInt16Element(this, "ThermostatF1TempV2");
            _thermostatF2Temp = new UInt16Element(this, "ThermostatF2TempV2");
            _thermostatF3Temp = new UInt16Element(this, "ThermostatF3TempV2");
            _ethernet = new EthernetSection(this, "EthernetV2");
            _thermostatNoFrostTemp = new UInt16Element(this, "ThermostatNoFrostTempV2");
            _inputAndTime = new ByteElement(this, "InputAndTimeV2");
            _buzzerArmVolume = new ByteElement(this, "BuzzerArmVolumeV2");
            _thermostatHysteresis = new ByteElement(this, "ThermostatHysteresisV2");
            _gpsFixDelay = new ByteElement(this, "GpsFixDelayV3");
            _userCode = new UserCodeWrapper(this, USERCODE_ELEMENT_SIZE, USER_COUNT, "UserCodeV1");
            // 23 phone numbers of 10 bytes each; GetName decodes each one to 20 digits.
            _phoneNumber = new ArrayIndexedSection(this, PHONENR_ELEMENT_SIZE, PHONENR_ELEMENT_COUNT, "PhoneNumberV1");
            // Twenty two-bit call strategy entries.
            _callStrategy = new NibbleIndexedSection(this, CALLSTRATEGY_ELEMENT_SIZE, CALLSTRATEGY_ELEMENT_COUNT, "CallStrategyV1");
            _callFlag = new CallFlagWrapper(this, CALLFLAG_ELEMENT_SIZE, "CallFlagV1");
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
            _outputName = new StringNameSectionCollection(this, OUTPUT_COUNT, OUTPUTNAME_ELEMENT_SIZE, "OutputNameV1");
            _balanceCheckFlag = new BalanceCheckFlagWrapper(this, BALANCECHECKFLAG_ELEMENT_SIZE, "BalanceCheckFlagV1");
            _countryCodeModem = new ByteElement(this, "CountryCodeModemV1");
            _pitMode = new ByteElement(this, "PitModeV1");
            _userFlagFast = new UserFlagFastWrapper(this, USER_FLAG_FAST_ELEMENT_SIZE, USER_COUNT, "UserFlagFastV1");
            // AreaFlag and AreaOutTime both hold AREA_FLAG_ELEMENT_COUNT, which is MAX_AREA_COUNT
            // (4), entries.
            _areaFlag = new AreaFlagWrapper(this, AREA_FLAG_ELEMENT_SIZE, AREA_FLAG_ELEMENT_COUNT, "AreaFlagV1");
            _areaOutTime = new ByteIndexedSection(this, AREA_FLAG_ELEMENT_COUNT, "AreaOutTimeV1");
            _minTempLevel = new UInt16Element(this, "MinTempLevelV1");
            _maxTempLevel = new UInt16Element(this, "MaxTempLevelV1");
            _keypadPresentationArea = new ByteElement(this, "KeypadPresentationAreaV1");
            _internalSirenAndBuzzerVolume = new InternalSirenAndBuzzerVolumeWrapper(this, "InternalSirenAndBuzzerVolumeV1");
            // Both sections are built with the siren zone size and count: 15 entries of one byte.
            _radioSirenZone = new RadioSirenWrapper(this, RADIO_SIREN_ZONE_SIZE, RADIO_SIREN_ZONE_ELEMENT_COUNT, "RadioSirenZoneV1");
            _actuatorZone = new ActuatorWrapper(this, RADIO_SIREN_ZONE_SIZE, RADIO_SIREN_ZONE_ELEMENT_COUNT, "ActuatorZoneV1");
            _inputAssociatedUser = new ByteIndexedSection(this, ZONE_COUNT, "InputAssociatedUserV1");
            _customBacklightActivity = new CustomBacklightWrapper(this, "CustomBacklightActivityV1");
            _customBacklightIdle = new CustomBacklightWrapper(this, "CustomBacklightIdleV1");
            _customBacklightParameter = new ByteIndexedSection(this, 2, "CustomBacklightParameterV1");
            _smsRepetition = new ByteElement(this, "SmsRepetitionV1");
            _smsFormwardBitmap = new PhoneNumberBitmapWrapper(this, "SmsFormwardBitmapV1");
            _simCheckDelay = new ByteElement(this, "SimCheckDelayV1");

            // THERMOSTATTIMESLOTS_COUNT, 168 entries, each two bits wide.
            _thermostatTimeSlots = new NibbleIndexedSection(this, THERMOSTATTIMESLOTS_ELEMENT_SIZE, THERMOSTATTIMESLOTS_COUNT, "ThermostatTimeSlotsV2");
            _outputFunction = new OutputFunctionSectionWrapper(this, OUTPUTFUNCTION_ELEMENT_SIZE, OUTPUTFUNCTION_COUNT, "OutputFunctionV2");
            _doubleConfirmTime = new ByteElement(this, "DoubleConfirmTimeV2");
            _keypad = new KeypadSectionWrapper(this, KEYPAD_ELEMENT_SIZE, SCENARIO_NAME_MAX_LENGTH, "KeypadV2");
            _calendar = new CalendarSectionWrapper(this, CALENDAR_ELEMENT_SIZE, SCENARIO_NAME_MAX_LENGTH, "CalendarV2");
            _inputAnd = new ByteIndexedSection(this, ZONE_COUNT, "InputAndV2");

            // A single two-byte zone group entry, unlike InputGroup's 64.
            _gpsAlarmSectors = new ZoneGroupWrapper(this, 2, 1, "GpsAlarmSectorsV3");
            _gpsAlarmDistance = new UInt16Element(this, "GpsAlarmDistanceV3");
            _systemFlag2 = new SystemFlag2Wrapper(this, SYSTEMFLAG2_ELEMENT_SIZE, "SystemFlag2V3");
            _dialerActivationForGeneralAlarmEvent = new ByteElement(this, "DialerActivationForGeneralAlarmEventV3");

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
            _gpsFix = new ByteElement(this, "_gpsFix");
            // An eight-byte output interlock bitmap.
            _interLockOutput = new BitmapSection(this, INTERLOCK_OUTPUT_SIZE, "_interLockOutput");
            _scenarioMode = new ByteElement(this, "_scenarioMode");
            _device485Presence = new Device485PresenceSectionWrapper(this, 1, DEVICE485_ELEMENT_SIZE, "_device485Presence");
            _device485Address = new ByteIndexedSection(this, DEVICE485_ELEMENT_SIZE, "_device485Address");
            _device485Parameter = new ByteIndexedSection(this, DEVICE485_ELEMENT_SIZE, "_device485Parameter");
            _remoteRange = new ByteElement(this, "_scenarioMode");
            // Six one-byte entries kept in no field; nothing in this class reads them. They are
            // still created against this array like every other section here.
            new ArrayIndexedSection(this, 1, 6, "_unused");
            _gpsAlarmVelocity = new ByteElement(this, "_gpsAlarmVelocity");
            _gpsAlarmVelocityReset = new ByteElement(this, "_gpsAlarmVelocityReset");
            _externalBatteryLowLevel2 = new ByteElement(this, "_externalBatteryLowLevel2");
            _tempSensorRfCode = new TempSensorRfCodeWrapper(this, 1, "_tempSensorRfCode");
            // Eighteen one-byte entries (CONTROL_DEVICE_FLAGS_COUNT), also kept in no field.
            new ArrayIndexedSection(this, 1, CONTROL_DEVICE_FLAGS_COUNT, "_unused1");

            _radioHeadNGTRX = new RadioHeadNGTRXWrapper(this, 3, "_radioHeadNGTRX");
            _multiChannelType = new NibbleIndexedSection(this, MULTICHANNEL_TYPE_ELEMENT_SIZE, MULTICHANNEL_TYPE_COUNT, "_multiChannelType");

            // IP settings follow: connection flags, gateway, connect server address and port,
            // coordinate format and the two DNS addresses.
            _ipConnectionFlag = new IpConnectionFlagWrapper(this, 1, "_ipConnectionFlagV5");
            _gateway = new IpAddressSection(this, "_gatewayV5");
            _connectServerAddress = new IpAddressSection(this, "_mobileGallerexAddressV5");
            _connectServerPort = new UInt16Element(this, "_mobileGallerexPortV5");
            _gpsCoordinatesFormat = new ByteElement(this, "_gpsCoordinatesFormatV5");
            _primaryDNS = new IpAddressSection(this, "_primaryDNSV5");
            _secondaryDNS = new IpAddressSection(this, "_secondaryDNSV5");
            _periodicCall2 = new ByteElement(this, "_periodicCall2V5");
            // Must be created before the names loop at the end of the constructor. That loop reads
            // it through SectorPerAreaValue to link each sector to an area.
            _sectorPerArea = new ByteElement(this, "_sectorPerArea");
            _selectionSectorButtons = new BitmapSectionCollection(this, SELECTION_SECTOR_BUTTON_SIZE, SELECTION_SECTOR_BUTTON_COUNT, "_selectionSectorButtons");
            _controlDeviceFlag = new ControlDeviceFlagWrapper(this, CONTROL_DEVICE_FLAGS_SIZE, CONTROL_DEVICE_FLAGS_COUNT, "_controlDeviceFlag");
            _scenarioFlag = new ScenarioFlagWrapper(this, SCENARIO_FLAG_LENGTH, SCENARIO_FLAG_COUNT, "_scenarioFlag");

            _exitDelay = new ByteElement(this, "_exitDelay");
            _dindonInterval = new ByteElement(this, "_dindonInterval");
            // Sixteen logic functions of 6 bytes each, followed by eight four-bit equation modes.
            _logicFunction = new LogicFunctionSectionWrapper(this, LOGICFUNCTION_ELEMENT_SIZE, LOGICFUNCTION_COUNT, "LogicFunctionV2");
            _equationMode = new NibbleIndexedSection(this, EQUATIONMODE_ELEMENT_SIZE, EQUATIONMODE_COUNT, "_equationMode");
            // Every section from here through _periphNGTRXConfig is also registered in
            // AutoLearntCodesInfo.
            _keyNGTRX = new ArrayIndexedSection(this, 1, 16, "_keyNGTRX");
            _remoteNGTRXConfig = new RemoteNGTRXConfigSectionWrapper(this, 32, "_remoteNGTRXConfig");
            _optionsNGTRX = new OptionsNGTRXWrapper(this, "_optionsNGTRX");
            _sensorNGTRXConfig = new SensorNGTRXConfigSectionWrapper(this, 64, "_sensorNGTRXConfig");
            _sensorNGTRXSupervisor = new SensorNGTRXSupervisor(this, 64, "_sensorNGTRXSupervisor");
            _periphNGTRXConfig = new PeripheralNGTRXConfigSection(this, PERIPHERAL_NGTRX_COUNT, "_sirenNGTRXConfig");
            // 36 bytes of padding. This is the last section, so its end must coincide with
            // OffsetOfMagic.
            _unusedInternal = new GalleRex.Browsers.Devices.ByteArraySections.ArrayElement(this, UNUSED_INTERNAL_SIZE);

            #endregion DECLARATIONS

            // Compares where the next section would start with where the magic begins. A mismatch
            // means the declarations above do not cover the image exactly, and the constructor
            // throws before building the auto-learnt list or tagging any name.
            if (OffsetOfMagic != GetNextSectionOffset())
            {
                throw new Exception("Internal error: setup size is " + Length + " bytes, readed " + GetNextSectionOffset() + " bytes.");
            }

            #region AUTOLEARNT CODES

            // Stores each listed section's offset and length in a MemoryInfo whose first argument
            // is always 0. Thirteen sections are listed in total. The list comes from its field
            // initializer, which runs before this constructor body, so it already exists here.
            _autoLearntCodesInfo.Add(new MemoryInfo((byte)0, _inputRfCode.Offset, _inputRfCode.Length));
            _autoLearntCodesInfo.Add(new MemoryInfo((byte)0, _sirenAndActuatorCode.Offset, _sirenAndActuatorCode.Length));
            _autoLearntCodesInfo.Add(new MemoryInfo((byte)0, _pitCode.Offset, _pitCode.Length));

            _autoLearntCodesInfo.Add(new MemoryInfo((byte)0, _infoRemoteNGTRX.Offset, _infoRemoteNGTRX.Length));
            _autoLearntCodesInfo.Add(new MemoryInfo((byte)0, _infoSensorNGTRX.Offset, _infoSensorNGTRX.Length));
            _autoLearntCodesInfo.Add(new MemoryInfo((byte)0, _infoPeripheralNGTRX.Offset, _infoPeripheralNGTRX.Length));
            _autoLearntCodesInfo.Add(new MemoryInfo((byte)0, _tempSensorRfCode.Offset, _tempSensorRfCode.Length));            
            _autoLearntCodesInfo.Add(new MemoryInfo((byte)0, _keyNGTRX.Offset, _keyNGTRX.Length));
            _autoLearntCodesInfo.Add(new MemoryInfo((byte)0, _remoteNGTRXConfig.Offset, _remoteNGTRXConfig.Length));
            _autoLearntCodesInfo.Add(new MemoryInfo((byte)0, _optionsNGTRX.Offset, _optionsNGTRX.Length));
            _autoLearntCodesInfo.Add(new MemoryInfo((byte)0, _sensorNGTRXConfig.Offset, _sensorNGTRXConfig.Length));
            _autoLearntCodesInfo.Add(new MemoryInfo((byte)0, _sensorNGTRXSupervisor.Offset, _sensorNGTRXSupervisor.Length));
            _autoLearntCodesInfo.Add(new MemoryInfo((byte)0, _periphNGTRXConfig.Offset, _periphNGTRXConfig.Length));


            #endregion AUTOLEARNT CODES

            #region NAMES


            // Zone names get class 10 and element numbers 1 to 64. The stored number is one-based,
            // while the loop index is zero-based.
            for (int i = 0; i < _inputName.Count; i++)
            {
                _inputName[i].El_class = 10;
                _inputName[i].El_element = i + 1;
            }

            // User names get class 11 and element numbers 1 to 32.
            for (int i = 0; i < _userName.Count; i++)
            {
                _userName[i].El_class = 11;
                _userName[i].El_element = i + 1;
            }

            // Output names get class 12 and element numbers 1 to 64.
            for (int i = 0; i < _outputName.Count; i++)
            {
                _outputName[i].El_class = 12;
                _outputName[i].El_element = i + 1;
            }

            // Sector names get class 9 and element numbers 1 to 16.
            for (int i = 0; i < _sectorName.Count; i++)
            {
                _sectorName[i].El_class = 9;
                _sectorName[i].El_element = i + 1;
                // The parent area is fixed here from the scenario byte as read at construction; a
                // later change to SectorPerArea does not relink the sectors. For example, with
                // Area2Sector8, sector index 11 gives 11 / 8 = 1, so it links to AreaName[1]. With
                // an unlisted byte the divisor falls back to 4, and index 15 links to AreaName[3].
                _sectorName[i].ParentArea = _areaName[i / SectorPerAreaValue]; // Ogni area ha un numero di settori pari a SectorPerAreaValue
            }

            #endregion NAMES

        }

        #region variabili locali
        /// <summary>
        /// Starts as Domo. The constructor does not set it; only the setter changes it.
        /// </summary>
        private VilleggioVersion _villeggioVersion = VilleggioVersion.Domo;
        public VilleggioVersion VilleggioVersion
        {
            get { return _villeggioVersion; }
            set { _villeggioVersion = value; }
        }
        /// <summary>
        /// Filled once in the constructor. The getter returns the list itself, so changes callers
        /// make to it are seen by every later reader.
        /// </summary>
        private List<MemoryInfo> _autoLearntCodesInfo = new List<MemoryInfo>();
        public List<MemoryInfo> AutoLearntCodesInfo
        { get { return _autoLearntCodesInfo; } }
        /// <summary>
        /// Joins the text of every section in the order the base class keeps them, with no
        /// separator. An empty Sections yields an empty string.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            foreach (ByteArraySection section in Sections)
                b.Append(section.ToString());
            return b.ToString();
        }
        #endregion

        #region fine proprieta'
        /// <summary>
        /// InstallerCode, like the byte elements above that have setters, can be replaced. The
        /// remaining properties in this region only return what the constructor built.
        /// </summary>
        public GalleRex.Browsers.Devices.ByteArraySections.ArrayElement InstallerCode
        { get { return _installerCode; } set { _installerCode = value; } }
        public StringNameSectionCollection InputName
        { get { return _inputName; } }
        public StringNameSectionCollection UserName
        { get { return _userName; } }
        public StringElementSectionCollection AreaName
        { get { return _areaName; } }
        public StringNameSectionCollection SectorName
        { get { return _sectorName; } }
        public StringElement WelcomeMessage
        { get { return _welcomeMessage; } }
        public NibbleIndexedSection InputMaxAlarm
        { get { return _inputMaxAlarm; } }
        public BitmapSectionCollection UserProposedGroup
        { get { return _userProposedGroup; } }
        public BitmapSectionCollection UserPermissionGroup
        { get { return _userPermissionGroup; } }
        public ByteIndexedSection UserType
        { get { return _userType; } }
        public UserFlagSlowWrapper UserFlagSlow
        { get { return _userFlagSlow; } }
        public IndexedDigitalDialerEvent DigitalDialerEvent
        { get { return _digitalDialerEvent; } }
        public IndexedDialerEvent PhoneDialerEvent
        { get { return _phoneDialerEvent; } }
        public ByteElement EmergencyLightTime
        { get { return _emergencyLightTime; } }
        public WifiFlagsWrapper WifiFlags
        { get { return _wifiFlags; } }
        public ByteElement WifiSsidLength
        { get { return _wifiSsidLength; } }
        public StringIndexedSection RadioSirenName
        { get { return _radioSirenName; } }
        public StringIndexedSection RadioActuatorName
        { get { return _radioActuatorName; } }
        public StringIndexedSection TecnologicalName
        { get { return _tecnologicalName; } }
        public ByteElement MaxDailySms
        { get { return _maxDailySms; } }
        public StringElement SmsHeader
        { get { return _smsHeader; } }
        public StringElement WifiSsid
        { get { return _wifiSsid; } }
        public CustomSmsMessageWrapper CustomSmsMessage
        { get { return _customSmsMessage; } }
        public IndexedDialerEvent GsmDialerEvent
        { get { return _gsmDialerEvent; } }
        public SimBalanceCheckWrapper SimBalanceCheck
        { get { return _simBalanceCheck; } }
        public NibbleIndexedSection ThermostatTimeSlots
        { get { return _thermostatTimeSlots; } }
        public OutputFunctionSectionWrapper OutputFunction
        { get { return _outputFunction; } }
        public ByteElement DoubleConfirmTime
        { get { return _doubleConfirmTime; } }
        public KeypadSectionWrapper Keypad
        { get { return _keypad; } }
        public CalendarSectionWrapper Calendar
        { get { return _calendar; } }
        public ByteIndexedSection InputAnd
        { get { return _inputAnd; } }
        public ZoneGroupWrapper GpsAlarmSectors
        { get { return _gpsAlarmSectors; } }
        public UInt16Element GpsAlarmDistance
        { get { return _gpsAlarmDistance; } }
        public SystemFlag2Wrapper SystemFlag2
        { get { return _systemFlag2; } }
        public ByteElement DialerActivationForGeneralAlarmEvent
        { get { return _dialerActivationForGeneralAlarmEvent; } }
        public UInt16Element GpsPrealarmDistance
        { get { return _gpsPrealarmDistance; } }
        public UInt16Element SendCoordinateInterval
        { get { return _sendCoordinateInterval; } }
        public ByteElement SendCoordinateTimeout
        { get { return _sendCoordinateTimeout; } }
        public UInt16Element GpsAlarmResetDistance
        { get { return _gpsAlarmResetDistance; } }
        public UInt16Element GpsPrealarmResetDistance
        { get { return _gpsPrealarmResetDistance; } }
        public UInt16Element AlarmTempA
        { get { return _alarmTempA; } }
        public UInt16Element PrealarmTempA
        { get { return _prealarmTempA; } }
        public UInt16Element PrealarmTempB
        { get { return _prealarmTempB; } }
        public UInt16Element AlarmTempB
        { get { return _alarmTempB; } }
        public ByteElement DiffTemp
        { get { return _diffTemp; } }
        public ByteElement GpsFix
        { get { return _gpsFix; } }
        public BitmapSection InterLockOutput
        { get { return _interLockOutput; } }
        public ByteElement ScenarioMode
        { get { return _scenarioMode; } }
        public ByteElement GpsAlarmVelocity
        { get { return _gpsAlarmVelocity; } }
        public ByteElement GpsAlarmVelocityReset
        { get { return _gpsAlarmVelocityReset; } }
        public ByteElement ExternalBatteryLowLevel2
        { get { return _externalBatteryLowLevel2; } }
        public TempSensorRfCodeWrapper TempSensorRfCode
        { get { return _tempSensorRfCode; } }
        public RadioHeadNGTRXWrapper RadioHeadNGTRX
        { get { return _radioHeadNGTRX; } }
        public IpAddressSection Gateway
        { get { return _gateway; } }
        public NibbleIndexedSection MultiChannelType
        { get { return _multiChannelType; } }
        public IpConnectionFlagWrapper IpConnectionFlag
        { get { return _ipConnectionFlag; } }
        public IpAddressSection ConnectServerAddress
        { get { return _connectServerAddress; } }
        public UInt16Element ConnectServerPort
        { get { return _connectServerPort; } }
        public ByteElement GpsCoordinatesFormat
        { get { return _gpsCoordinatesFormat; } }
        public IpAddressSection PrimaryDNS
        { get { return _primaryDNS; } }
        public IpAddressSection SecondaryDNS
        { get { return _secondaryDNS; } }
        public ByteElement PeriodicCall2
        { get { return _periodicCall2; } set { _periodicCall2 = value; } }
        public ByteElement SectorPerArea
        { get { return _sectorPerArea; } set { _sectorPerArea = value; } }
        /// <summary>
        /// Maps the scenario byte to the number of sectors per area. Multiplied by AreaCount, it
        /// gives 16 in every case (4 × 4, 2 × 8, 1 × 16, and 4 × 4 for unlisted bytes), so sector
        /// indexes divided by it stay inside the four area names.
        /// </summary>
        public int SectorPerAreaValue
        {
            get
            {
                switch ((ScenarioType)SectorPerArea.Value)
                {
                    case ScenarioType.Area4Sector4: return 4;
                    case ScenarioType.Area2Sector8: return 8;
                    case ScenarioType.Area1Sector16: return 16;
                    default: return 4;
                }
            }
        }
        /// <summary>
        /// Unlike SectorPerAreaValue and AreaCount, this cast has no fallback. A byte that matches
        /// no named ScenarioType comes back as that raw numeric enum value.
        /// </summary>
        public ScenarioType SectorPerAreaType
        { get { return (ScenarioType)SectorPerArea.Value; } }
        /// <summary>
        /// Number of active areas for the current scenario byte. Like SectorPerAreaValue, it falls
        /// back to 4 for unlisted values.
        /// </summary>
        public int AreaCount
        {
            get
            {
                switch ((ScenarioType)SectorPerArea.Value)
                {
                    case ScenarioType.Area4Sector4: return 4;
                    case ScenarioType.Area2Sector8: return 2;
                    case ScenarioType.Area1Sector16: return 1;
                    default: return 4;
                }
            }
        }
        public StringNameSectionCollection ScenarioName
        { get { return _scenarioName; } }
        public ScenarioFlagWrapper ScenarioFlag
        { get { return _scenarioFlag; } }
        public ByteElement ExitDelay
        { get { return _exitDelay; } }
        public ByteElement DinDonInterval
        { get { return _dindonInterval; } }
        public LogicFunctionSectionWrapper LogicFunction
        { get { return _logicFunction; } }
        public NibbleIndexedSection EquationMode
        { get { return _equationMode; } }
        public RemoteNGTRXConfigSectionWrapper RemoteNGTRXConfig
        { get { return _remoteNGTRXConfig; } }
        /// <summary>
        /// The property carries its type's name, OptionsNGTRXWrapper, rather than a name based on
        /// the field.
        /// </summary>
        public OptionsNGTRXWrapper OptionsNGTRXWrapper
        { get { return _optionsNGTRX; } }
        public SensorNGTRXConfigSectionWrapper SensorNGTRXConfig
        { get { return _sensorNGTRXConfig; } }
        public SensorNGTRXSupervisor SensorNGTRXSupervisor
        { get { return _sensorNGTRXSupervisor; } }
        public PeripheralNGTRXConfigSection PeripheralNGTRXConfig
        { get { return _periphNGTRXConfig; } }
        public BitmapSectionCollection SectorPermissionMask
        { get { return _sectorPermissionMask; } }
        public BitmapSectionCollection SectorProposedMask
        { get { return _sectorProposedMask; } }
        public ControlDeviceFlagWrapper ControlDeviceFlag
        { get { return _controlDeviceFlag; } }
        public BitmapSectionCollection SelectionSectorButtons
        { get { return _selectionSectorButtons; } }
        public StringElement UrlMobileGallerex
        { get { return _urlMobileGallerex; } }
        public StringIndexedSection Device485Name
        { get { return _device485Name; } }
        public Device485PresenceSectionWrapper Device485Presence
        { get { return _device485Presence; } }
        public ByteIndexedSection Device485Address
        { get { return _device485Address; } }
        public ByteIndexedSection Device485Parameter
        { get { return _device485Parameter; } }
        public ByteElement RemoteRange
        { get { return _remoteRange; } }
        public BitmapSectionCollection UserRemoteButton1Group
        { get { return _userRemoteButton1Group; } }
        public BitmapSectionCollection UserRemoteButton2Group
        { get { return _userRemoteButton2Group; } }
        public BitmapSection UserRemoteButton1Selection
        { get { return _userRemoteButton1Selection; } }
        public BitmapSection UserRemoteButton2Selection
        { get { return _userRemoteButton2Selection; } }
        public BitmapSectionCollection UserRemotePartialButton1Group
        { get { return _userRemotePartialButton1Group; } }
        public BitmapSectionCollection UserRemotePartialButton2Group
        { get { return _userRemotePartialButton2Group; } }
        public BitmapSection UserRemotePartialButton1Selection
        { get { return _userRemotePartialButton1Selection; } }
        public BitmapSection UserRemotePartialButton2Selection
        { get { return _userRemotePartialButton2Selection; } }
        public WifiSection Wifi
        { get { return _wifi; } }
        public WifiKeySection WifiKey
        { get { return _wifiKey; } }
        public IpAddressSection WifiDNS
        { get { return _wifiDNS; } }
        public InformationNGTRXSection InfoRemoteNGTRX
        { get { return _infoRemoteNGTRX; } }
        public InformationNGTRXSection InfoSensorNGTRX
        { get { return _infoSensorNGTRX; } }
        public InformationNGTRXSection InfoPeripheralNGTRX
        { get { return _infoPeripheralNGTRX; } }
        #endregion

        /// <summary>
        /// Returns the label, the one-based number and the name in brackets. The label is looked up
        /// through the localization singleton's string manager under a resource key chosen by the
        /// letter; the name comes from the table for that letter at the zero-based index. For
        /// example, 'U' with index 2 gives the user label, then 3, then the third user's name. Any
        /// letter other than A, S, T, U, Z, O, R, K, D, M, C or V returns an empty string.
        /// </summary>
        public string GetName(char elclass, int elindex)
        {
            string classText = string.Empty;
            string nameText = string.Empty;
            // The match is case-sensitive, so lowercase letters fall to the default branch.
            switch (elclass)
            {
                // AreaName, UserName, InputName, OutputName and ScenarioName entries are read
                // through .Value. The siren, actuator, keypad, Device485 and calendar tables are
                // StringIndexedSection lookups assigned directly as strings.
                case 'A':
                    classText = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Area");
                    nameText = AreaName[elindex].Value;
                    break;
                case 'S':
                    classText = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Siren");
                    nameText = RadioSirenName[elindex];
                    break;
                case 'T':
                    classText = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Actuator");
                    nameText = RadioActuatorName[elindex];
                    break;
                case 'U':
                    classText = VilleggioLocalization.getInstance().StringManager.GetString("GNR_User");
                    nameText = UserName[elindex].Value;
                    break;
                case 'Z':
                    classText = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Zone");
                    nameText = InputName[elindex].Value;
                    break;
                case 'O':
                    classText = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Output");
                    nameText = OutputName[elindex].Value;
                    break;
                case 'R':
                    classText = VilleggioLocalization.getInstance().StringManager.GetString("GNR_AddressBook");
                    // Phone entries are 10 bytes wide. BcdToString is asked for PHONE_NR_LENGTH,
                    // 20 digits, in phone number mode.
                    nameText = BcdUtilities.BcdToString(PhoneNumber[elindex], (int)PHONE_NR_LENGTH, BCDTextBoxMode.PhoneNumber);
                    break;
                case 'K':
                    classText = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Keypad");
                    nameText = KeypadName[elindex];
                    break;
                // 'D' and 'M' read the same Device485Name table and differ only in the label.
                case 'D':
                    classText = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Device485");
                    nameText = Device485Name[elindex];
                    break;
                case 'M':
                    classText = VilleggioLocalization.getInstance().StringManager.GetString("GNR_PowerSupply485");
                    nameText = Device485Name[elindex];
                    break;
                case 'C':
                    classText = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Program");
                    nameText = CalendarName[elindex];
                    break;
                case 'V':
                    classText = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Scenario");
                    nameText = ScenarioName[elindex].Value;
                    break;
                default: return string.Empty;
            }
            // The parentheses make the addition numeric, so index 0 prints as 1; without them,
            // string concatenation would append "0" and then "1". The brackets are added even when
            // the stored name is empty.
            return classText + " " + (elindex + 1) + " (" + nameText + ")";
        }
    }
}
