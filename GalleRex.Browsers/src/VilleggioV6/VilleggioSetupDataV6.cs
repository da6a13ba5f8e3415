/*
 * Wraps a 12288-byte setup image and divides it into typed section objects, each created with this
 * array as its owner and placed right after the section created before it. The constructor first
 * checks the image length. It then lays out the EXTERNAL group followed by the INTERNAL group and
 * checks that the last section ends exactly at the magic offset. After the layout it records the
 * byte ranges of three code tables, numbers the zone, user, output and sector name sections, and
 * links each sector to an area through the SectorPerArea byte. Properties return the section
 * objects themselves, not copies of their values, and GetName builds localized history labels from
 * the names held in the image.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MultiDRX;
using GalleRex.Browsers.Villeggio;
using GalleRex.History;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Utilities;

namespace GalleRex.Browsers.VilleggioV6
{
	/// <summary>
	/// A typed view over one setup image of exactly SETUP_SIZE bytes. Each field is a section
	/// object created with this array as its owner, and GetName provides the labels for history
	/// entries.
	/// </summary>
	public class VilleggioSetupDataV6 : 
			ByteArrayWithMagic, INameSource
	{
		/// <summary>
		/// This step pairs with TEMP_RANGE_MIN and TEMP_RANGE_MAX. The range -19 to 59 in 0.1 steps
		/// gives 781 values.
		/// </summary>
		public const decimal TEMP_RANGE_INCREMENT = 0.1M;
		/// <summary>
		/// Decimal keeps 0.3 exact, so adding HYSTERESIS_INCREMENT repeatedly from here reaches 3.0
		/// with no binary rounding drift.
		/// </summary>
		public const decimal HYSTERESIS_MIN = 0.3M;
		/// <summary>
		/// Hysteresis is edited in 0.1 steps from 0.3 to 3.0, which gives 28 settable values.
		/// </summary>
		public const decimal HYSTERESIS_MAX = 3.0M;
		/// <summary>
		/// Each step here is the same size as TEMP_RANGE_INCREMENT. Both are decimals, so a value
		/// of 1.7 is held exactly and is not approximated.
		/// </summary>
		public const decimal HYSTERESIS_INCREMENT = 0.1M;

		/// <summary>
		/// The lower bound of the external battery low level, as a decimal like the other editable
		/// ranges above.
		/// </summary>
		public const decimal EXTERNAL_BATTERY_LOW_LEVEL_MIN = 0M;
		/// <summary>
		/// These bounds describe the edited value only. _externalBatteryLowLevel and
		/// _externalBatteryLowLevel2 are single bytes, and nothing in this class scales between the
		/// two.
		/// </summary>
		public const decimal EXTERNAL_BATTERY_LOW_LEVEL_MAX = 30.0M;
		/*
         * Costanti di dimensione per la sezione INTERNAL
         */

		public const uint INTERNAL_CONFIGURATION_SIZE = 4096;

		/// <summary>
		/// The constructor does not check each group against its own size. It checks only that the
		/// end of the last section equals the magic offset. Bytes that move from one group to the
		/// other still pass as long as the total stays the same.
		/// </summary>
		public const uint EXTERNAL_CONFIGURATION_SIZE = 8192;

		/// <summary>
		/// 4096 + 8192 = 12288 bytes. The constructor rejects an image of any other length.
		/// </summary>
		public const uint SETUP_SIZE = INTERNAL_CONFIGURATION_SIZE + EXTERNAL_CONFIGURATION_SIZE;

		/// <summary>
		/// Multiplied by ZONE_COUNT this gives 5 × 64 = 320 bytes for _inputRfCode. That whole
		/// range is recorded in AutoLearntCodesInfo.
		/// </summary>
		private const uint INPUTRFCODE_ELEMENT_SIZE = 5;

		/// <summary>
		/// Used with PITCODE_ELEMENT_COUNT: 8 × 32 = 256 bytes for _pitCode, the third range
		/// recorded in AutoLearntCodesInfo.
		/// </summary>
		private const uint PITCODE_ELEMENT_SIZE = 8;

		/// <summary>
		/// Each zone gets 2 bytes in _inputGroup, so 64 zones take 128 bytes. _gpsAlarmSectors uses
		/// the literal 2 with the same wrapper type.
		/// </summary>
		private const uint INPUTGROUP_ELEMENT_SIZE = 2;

		private const uint INPUTFLAG_ELEMENT_SIZE = 2;

		private const uint EN50131FLAG_ELEMENT_SIZE = 2;

		private const uint THERMOSTATFLAG_ELEMENT_SIZE = 1;

		private const uint USERCODE_ELEMENT_SIZE = 3;

		private const uint PHONENR_ELEMENT_SIZE = 10;

		/// <summary>
		/// Used with CALLSTRATEGY_ELEMENT_COUNT: 20 entries of two bits each, 40 bits in all. How
		/// they pack into bytes is up to NibbleIndexedSection.
		/// </summary>
		private const NibbleSizes CALLSTRATEGY_ELEMENT_SIZE = NibbleSizes.TwoBits;

		/// <summary>
		/// _callFlag is one 4-byte block, not an indexed table.
		/// </summary>
		private const uint CALLFLAG_ELEMENT_SIZE = 4;

		private const uint SYSTEMFLAG_ELEMENT_SIZE = 4;

		private const uint SYSTEMFLAG2_ELEMENT_SIZE = 4;

		/// <summary>
		/// _interLockOutput spans 8 bytes, which is 64 bits.
		/// </summary>
		private const uint INTERLOCK_OUTPUT_SIZE = 8;

		/// <summary>
		/// Used with IDCODE_ELEMENT_COUNT: 2 entries of 3 bytes, 6 bytes for _idCode.
		/// </summary>
		private const uint IDCODE_ELEMENT_SIZE = 3;

		private const uint OUTPUTNAME_ELEMENT_SIZE = 16;

		private const uint BALANCECHECKFLAG_ELEMENT_SIZE = 1;

		private const uint USER_FLAG_FAST_ELEMENT_SIZE = 1;

		private const uint AREA_FLAG_ELEMENT_SIZE = 1;

		private const uint RADIO_SIREN_ZONE_SIZE = 1;

		private const uint ACTUATOR_ZONE_SIZE = 1;

		/// <summary>
		/// Used with THERMOSTATTIMESLOTS_COUNT: 168 entries of two bits, 336 bits in all.
		/// </summary>
		private const NibbleSizes THERMOSTATTIMESLOTS_ELEMENT_SIZE = NibbleSizes.TwoBits;

		/// <summary>
		/// Used with OUTPUTFUNCTION_COUNT: 5 × 64 = 320 bytes for _outputFunction.
		/// </summary>
		private const uint OUTPUTFUNCTION_ELEMENT_SIZE = 5;

		/// <summary>
		/// Used with LOGICFUNCTION_COUNT: 6 × 16 = 96 bytes for _logicFunction, which is public so
		/// that code outside this class can use the record size.
		/// </summary>
		public const uint LOGICFUNCTION_ELEMENT_SIZE = 6;

		/// <summary>
		/// Used with CONTROLDEVICE_COUNT: 3 × 16 = 48 bytes for _keypad.
		/// </summary>
		private const uint KEYPAD_ELEMENT_SIZE = 3;

		/// <summary>
		/// Used with CALENDAR_PROGRAM_COUNT: 6 × 16 = 96 bytes for _calendar.
		/// </summary>
		private const uint CALENDAR_ELEMENT_SIZE = 6;

		/// <summary>
		/// Used with EQUATIONMODE_COUNT: 8 entries of four bits, 32 bits for _equationMode.
		/// </summary>
		public const NibbleSizes EQUATIONMODE_ELEMENT_SIZE = NibbleSizes.FourBits;

		public const uint EQUATIONMODE_COUNT = 8;

		/// <summary>
		/// This padding is the last INTERNAL section created. It is what makes the section total
		/// reach the magic offset, so its size moves opposite to any size change among the INTERNAL
		/// fields.
		/// </summary>
		private const uint UNUSED_INTERNAL_SIZE = 494;

		/// <summary>
		/// _installerCode takes 4 bytes, while INSTALLER_CODE_LENGTH is 8, twice this byte count.
		/// Converting between the two is not done in this class.
		/// </summary>
		public const uint INSTALLERCODE_ELEMENT_SIZE = 4;

		/// <summary>
		/// Used with ZONE_COUNT: 16 × 64 = 1024 bytes of zone names.
		/// </summary>
		public const uint ZONENAME_ELEMENT_SIZE = 16;

		/// <summary>
		/// Used with USER_COUNT: 16 × 32 = 512 bytes of user names.
		/// </summary>
		public const uint USERNAME_ELEMENT_SIZE = 16;

		/// <summary>
		/// Used with MAX_AREA_COUNT: 16 × 4 = 64 bytes of area names.
		/// </summary>
		public const uint AREANAME_ELEMENT_SIZE = 16;

		/// <summary>
		/// Used with TOTAL_SECTORS: 16 × 16 = 256 bytes of sector names.
		/// </summary>
		public const uint SECTORNAME_ELEMENT_SIZE = 16;

		public const uint WELCOMEMESSAGE_ELEMENT_SIZE = 16;

		/// <summary>
		/// Four bits hold 0..15, the same range as ZONE_MAX_ALARM_MIN to ZONE_MAX_ALARM_MAX.
		/// </summary>
		public const NibbleSizes INPUTMAXALARM_ELEMENT_SIZE = NibbleSizes.FourBits;

		/// <summary>
		/// Two bytes per user, so 32 users take 64 bytes. USERPROPOSEDGROUP_ELEMENT_SIZE has the
		/// same value, and the two tables sit next to each other in the map.
		/// </summary>
		public const uint USERPERMISSIONGROUP_ELEMENT_SIZE = 2;

		public const uint USERPROPOSEDGROUP_ELEMENT_SIZE = 2;

		/// <summary>
		/// One byte per user: 32 bytes for _userFlagSlow.
		/// </summary>
		public const uint USER_FLAG_SLOW_SIZE = 1;

		/// <summary>
		/// Fills the gap between the emergency light time and the radio siren names.
		/// </summary>
		public const uint UNUSED_EXTERNAL_1_ELEMENT_SIZE = 2;

		public const uint RADIO_SIREN_NAME_ELEMENT_SIZE = 16;

		public const uint RADIO_ACTUATOR_NAME_ELEMENT_SIZE = 16;

		/// <summary>
		/// This is declared as int, unlike its neighbours. As a constant in range it still converts
		/// implicitly where the StringIndexedSection constructor takes the size. It is used with
		/// TECNOLOGICAL_NAME_ELEMENT_COUNT: 16 × 8 = 128 bytes.
		/// </summary>
		public const int TECNOLOGICAL_NAME_ELEMENT_SIZE = 16;

		/// <summary>
		/// _smsHeader is a single 64-byte string, followed by 32 bytes of padding.
		/// </summary>
		public const uint SMS_HEADER_ELEMENT_SIZE = 64;

		public const uint KEYPADNAME_ELEMENT_SIZE = 16;

		public const uint CALENDARNAME_ELEMENT_SIZE = 16;

		/// <summary>
		/// The width of the single _gpsLinkString element, 78 bytes.
		/// </summary>
		public const uint GPSLINKSTRING_ELEMENT_SIZE = 78;

		/// <summary>
		/// The width of _connectAccountName, 33 bytes.
		/// </summary>
		public const uint CONNECTACCOUNTNAME_ELEMENT_SIZE = 33;

		/// <summary>
		/// _connectSlaveKey is held as a raw 16-byte array, not as a string.
		/// </summary>
		public const uint CONNECTSLAVEKEY_ELEMENT_SIZE = 16;

		/// <summary>
		/// The width of _gprsApn, 32 bytes.
		/// </summary>
		public const uint GPRSAPN_ELEMENT_SIZE = 32;

		/// <summary>
		/// This padding is the last EXTERNAL section created. Its size absorbs any size change
		/// among the EXTERNAL fields, so that every INTERNAL field keeps its offset.
		/// </summary>
		public const uint UNUSED_EXTERNAL_SIZE = 1316;

		/// <summary>
		/// DEVICE_NAME and DEVICE_DESCRIPTION hold the same text.
		/// </summary>
		public const string DEVICE_NAME = "Villeggio";

		public const string DEVICE_DESCRIPTION = "Villeggio";

		/// <summary>
		/// This count sizes every per-zone section: names, max alarm, RF codes, groups, types,
		/// events, flags, timers, associated user and AND. Changing it resizes all of them at once
		/// and moves every later offset.
		/// </summary>
		public const uint ZONE_COUNT = 64;
		/// <summary>
		/// Half of ZONE_COUNT. Every zone section is still sized with ZONE_COUNT, so this value
		/// moves no offset.
		/// </summary>
		public const uint ZONE_COUNT_COMPACT = 32;
		public const uint ZONE_NAME_MAX_LENGTH = 16;
		/// <summary>
		/// Neither physical input limit, full or compact, sizes any section here.
		/// </summary>
		public const uint MAX_PHYSICAL_INPUT_INDEX = 8;
		public const uint MAX_PHYSICAL_INPUT_INDEX_COMPACT = 2;
		public const uint MAX_SPLIT_INPUT_INDEX = 16;
		/// <summary>
		/// Equal to INPUTFAST_ELEMENT_COUNT, which is the value that actually sizes _inputFast.
		/// </summary>
		public const uint MAX_FAST_INPUT_INDEX = 8;
		public const uint ZONE_IN_TIME_STEP = 1;
		public const uint ZONE_IN_TIME_MIN_SEC = 0;
		/// <summary>
		/// 65535 is the largest value a 16-bit unsigned element holds, matching the
		/// Uint16IndexedSection used for _inputTimer.
		/// </summary>
		public const uint ZONE_IN_TIME_MAX_SEC = 65535;
		public const uint ZONE_MAX_ALARM_INC = 1;
		public const uint ZONE_MAX_ALARM_MIN = 0;
		/// <summary>
		/// 15 is the largest four-bit value, which is why INPUTMAXALARM_ELEMENT_SIZE is FourBits.
		/// </summary>
		public const uint ZONE_MAX_ALARM_MAX = 15;
		public const uint ZONE_FAST_PARAM_INC = 1;
		public const uint ZONE_FAST_PARAM_MIN = 1;
		/// <summary>
		/// 255 is the largest value one byte can hold. The range starts at 1, not 0.
		/// </summary>
		public const uint ZONE_FAST_PARAM_MAX = 255;
		/// <summary>
		/// This is also the length of _areaName and _areaOutTime. The sector-to-area mapping in the
		/// constructor reaches area index 3, so there must be at least 4 areas.
		/// </summary>
		public const uint MAX_AREA_COUNT = 4;
		/// <summary>
		/// The same as AREANAME_ELEMENT_SIZE, which is the value that actually sizes the area
		/// names.
		/// </summary>
		public const uint AREA_NAME_MAX_LENGTH = 16;
		public const uint SECTOR_NAME_MAX_LENGTH = 16;
		/// <summary>
		/// The 16 sectors are shared among the areas as SectorPerArea selects: 4 areas × 4 sectors,
		/// 2 × 8, or 1 × 16.
		/// </summary>
		public const uint TOTAL_SECTORS = 16;
		/// <summary>
		/// 0..255 in steps of 1 is every value of one byte, which fits the ByteIndexedSection used
		/// for _areaOutTime.
		/// </summary>
		public const uint AREA_OUT_TIME_STEP = 1;
		public const uint AREA_OUT_TIME_MIN = 0;
		public const uint AREA_OUT_TIME_MAX = 255;
		/// <summary>
		/// Equal to OUTPUTNAME_ELEMENT_COUNT and OUTPUTFUNCTION_COUNT, which are the counts that
		/// size the output names and the output functions.
		/// </summary>
		public const uint OUTPUT_COUNT = 64;
		/// <summary>
		/// The compact counts here and for inputs and zones resize nothing in the constructor.
		/// </summary>
		public const uint OUTPUT_COUNT_COMPACT = 2;
		public const uint OUTPUTFUNCTION_COUNT = 64;
		public const uint OUTPUTFUNCTION_VALUES_COUNT = 108;
		public const uint OUTPUT_TIMER_MIN = 0;
		/// <summary>
		/// 4095 is 2^12 − 1, the largest value that fits in 12 bits.
		/// </summary>
		public const uint OUTPUT_TIMER_MAX = 4095;
		/// <summary>
		/// Used with LOGICFUNCTION_ELEMENT_SIZE: 16 × 6 = 96 bytes for _logicFunction.
		/// </summary>
		public const uint LOGICFUNCTION_COUNT = 16;
		public const uint MAX_OUTPUTSTATUSFUNCTION = 64;
		/// <summary>
		/// This count sizes every per-user section: names, permission and proposed groups, types,
		/// slow and fast flags, and codes.
		/// </summary>
		public const uint USER_COUNT = 32;
		public const uint USER_NAME_MAX_LENGTH = 16;
		/// <summary>
		/// USER_CODE_LENGTH is twice USERCODE_ELEMENT_SIZE (6 against 3 bytes per user).
		/// </summary>
		public const uint USER_CODE_LENGTH = 6;
		/// <summary>
		/// PIT and keypad code lengths are editing limits only and size no section here.
		/// </summary>
		public const uint USER_PIT_CODE_LENGTH = 8;
		public const uint USER_KEYPAD_CODE_LENGTH = 4;
		/// <summary>
		/// This count sizes the digital, phone and GSM dialer event tables alike.
		/// DIALER_EVENT2_COUNT sizes the three second tables.
		/// </summary>
		public const uint DIALER_EVENT_COUNT = 210;
		/// <summary>
		/// Sizes the three second dialer tables, which sit together further down the EXTERNAL
		/// group: 30 entries each.
		/// </summary>
		public const uint DIALER_EVENT2_COUNT = 30;
		public const uint DIALER_EVENT_USED_COUNT = 221;
		/// <summary>
		/// The phone number table is sized by PHONENR_ELEMENT_COUNT (23), not by this constant.
		/// </summary>
		public const uint DIALER_USER_NUMBER_COUNT = 16;
		/// <summary>
		/// The phone number length comes from two digits per byte of PHONENR_ELEMENT_SIZE: 10 × 2 =
		/// 20.
		/// </summary>
		public const uint PHONE_NR_LENGTH = 20;
		public const uint DIALER_TRILLS_NUM_INC = 1;
		public const uint DIALER_TRILLS_NUM_MIN = 0;
		public const uint DIALER_TRILLS_NUM_MAX = 255;
		public const uint DIALER_CALL_LENGTH_STEP = 1;
		public const uint DIALER_CALL_LENGTH_MIN = 10;
		public const uint DIALER_CALL_LENGTH_MAX = 90;
		/// <summary>
		/// Stepping by 1800 from 0 reaches 36 × 1800 = 64800 as the last multiple that does not
		/// exceed 65535.
		/// </summary>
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
		/// CustomSmsMessageWrapper receives no count from this class, so its size is set inside
		/// that wrapper and not by this constant.
		/// </summary>
		public const uint DIALER_CUSTOM_SMS_MESSAGE_COUNT = 64;
		/// <summary>
		/// This count sizes both the keypad names and the keypad section, so the two stay
		/// index-aligned.
		/// </summary>
		public const uint CONTROLDEVICE_COUNT = 16;
		/// <summary>
		/// The same as KEYPADNAME_ELEMENT_SIZE, which is the value that actually sizes each keypad
		/// name.
		/// </summary>
		public const uint CONTROLDEVICE_NAME_MAX_LENGTH = 16;
		public const uint CONTROLDEVICE_ADDRESS_INC = 1;
		public const uint CONTROLDEVICE_ADDRESS_MIN = 1;
		public const uint CONTROLDEVICE_ADDRESS_MAX = 255;
		/// <summary>
		/// This count sizes both the calendar names and the calendar section, so program i has name
		/// i.
		/// </summary>
		public const uint CALENDAR_PROGRAM_COUNT = 16;
		public const uint CALENDAR_TIMER_MIN = 0;
		/// <summary>
		/// 0..1439 is 1440 values, which needs at least 11 bits.
		/// </summary>
		public const uint CALENDAR_TIMER_MAX = 1439;
		public const uint INSTALLER_CODE_LENGTH = 8;
		public const uint WELCOME_MESSAGE_MAX_LENGTH = 16;
		/// <summary>
		/// The alarm and tamper times share the same step, minimum and maximum.
		/// </summary>
		public const uint ALARM_TIME_STEP = 5;
		public const uint ALARM_TIME_MIN = 0;
		public const uint ALARM_TIME_MAX = 108;
		public const uint TAMPER_TIME_STEP = 5;
		public const uint TAMPER_TIME_MIN = 0;
		public const uint TAMPER_TIME_MAX = 108;
		/// <summary>
		/// The siren volume goes from 1 to 8, the buzzer volume from 1 to 4. Neither range starts
		/// at 0.
		/// </summary>
		public const uint INTERNAL_SIREN_VOLUME_MIN = 1;
		public const uint INTERNAL_SIREN_VOLUME_MAX = 8;
		public const uint INTERNAL_BUZZER_VOLUME_MIN = 1;
		public const uint INTERNAL_BUZZER_VOLUME_MAX = 4;
		/// <summary>
		/// PLANT_TEST starts at 4, while the int PLANT_TEST_RANGE pair below starts at 0. Both stop
		/// at 52.
		/// </summary>
		public const uint PLANT_TEST_MIN = 4;
		public const uint PLANT_TEST_MAX = 52;
		/// <summary>
		/// These are int because the lower bound is negative.
		/// </summary>
		public const int TEMP_RANGE_MIN = -19;
		public const int TEMP_RANGE_MAX = 59;
		/// <summary>
		/// The power failure and double confirm times are stepped by 60 and by 10, with the byte's
		/// full 0..255 as bounds.
		/// </summary>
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
		/// <summary>
		/// The input AND time starts at 3.
		/// </summary>
		public const uint INPUTANDTIME_TIME_MIN = 3;
		public const uint INPUTANDTIME_TIME_MAX = 255;
		/// <summary>
		/// The siren sections are sized by the RADIO_SIREN_*_ELEMENT_COUNT constants, which are
		/// also 15. Changing this constant alone resizes nothing.
		/// </summary>
		public const uint SIREN_COUNT = 15;
		public const uint SIREN_NAME_MAX_LENGTH = 16;
		/// <summary>
		/// Likewise, the actuator sections are sized by ACTUATOR_ZONE_ELEMENT_COUNT and
		/// RADIO_ACTUATOR_NAME_ELEMENT_COUNT, not by this value.
		/// </summary>
		public const uint ACTUATOR_COUNT = 15;
		public const uint ACTUATOR_NAME_MAX_LENGTH = 16;
		/// <summary>
		/// With PITCODE_ELEMENT_SIZE this gives 32 × 8 = 256 bytes.
		/// </summary>
		public const uint PITCODE_ELEMENT_COUNT = 32;
		public const uint INPUTFAST_ELEMENT_COUNT = 8;
		/// <summary>
		/// 23 numbers of 10 bytes each, 230 bytes. GetName accepts 'R' indexes 0..22.
		/// </summary>
		public const uint PHONENR_ELEMENT_COUNT = 23;
		public const uint CALLSTRATEGY_ELEMENT_COUNT = 20;
		public const uint IDCODE_ELEMENT_COUNT = 2;
		/// <summary>
		/// 64 output names of 16 bytes, 1024 bytes, numbered 1..64 by the constructor.
		/// </summary>
		public const uint OUTPUTNAME_ELEMENT_COUNT = 64;
		/// <summary>
		/// One area flag per area, the same as MAX_AREA_COUNT.
		/// </summary>
		public const uint AREA_FLAG_ELEMENT_COUNT = 4;
		public const uint OUTPUT_ZONE_TIME_ELEMENT_COUNT = 4;
		public const uint RADIO_SIREN_ZONE_ELEMENT_COUNT = 15;
		public const uint ACTUATOR_ZONE_ELEMENT_COUNT = 15;
		public const uint RADIO_SIREN_NAME_ELEMENT_COUNT = 15;
		public const uint RADIO_ACTUATOR_NAME_ELEMENT_COUNT = 15;
		/// <summary>
		/// With TECNOLOGICAL_NAME_ELEMENT_SIZE this gives 8 × 16 = 128 bytes.
		/// </summary>
		public const uint TECNOLOGICAL_NAME_ELEMENT_COUNT = 8;
		public const uint B2B_MODULE_COUNT = 4;
		/// <summary>
		/// 168 entries at two bits each.
		/// </summary>
		public const uint THERMOSTATTIMESLOTS_COUNT = 168;
		public const uint SCENARIO_NAME_MAX_LENGTH = 16;
		/// <summary>
		/// Four scenario names of 16 bytes. GetName accepts 'V' indexes 0..3.
		/// </summary>
		public const uint SCENARIO_NAME_COUNT = 4;
		public const uint SECTOR_MASK_COUNT = 17;
		public const uint SECTOR_REMOTE_CONTROL_MASK_COUNT = 2;
		public const uint SECTOR_SMS_MASK_COUNT = 2;
		/// <summary>
		/// Two bytes hold 16 bits, the same number as TOTAL_SECTORS.
		/// </summary>
		public const uint SECTOR_MASK_SIZE = 2;
		/// <summary>
		/// One byte each for 18 control device flags, 18 bytes in total.
		/// </summary>
		public const uint CONTROL_DEVICE_FLAGS_COUNT = 18;
		public const uint CONTROL_DEVICE_FLAGS_SIZE = 1;
		/// <summary>
		/// One byte each for 5 scenario flags.
		/// </summary>
		public const uint SCENARIO_FLAG_COUNT = 5;
		public const uint SCENARIO_FLAG_LENGTH = 1;
		/// <summary>
		/// Four button masks of 2 bytes each, 8 bytes.
		/// </summary>
		public const uint SELECTION_SECTOR_BUTTON_COUNT = 4;
		public const uint SELECTION_SECTOR_BUTTON_SIZE = 2;
		/// <summary>
		/// The width of _urlMobileGallerex, 40 bytes.
		/// </summary>
		public const uint URL_MOBILE_GALLEREX_LENGTH = 40;

		/* Elementi nella sezione EXTERNAL */
		private ArrayElement _installerCode;
		/// <summary>
		/// Zone names. The constructor tags each entry with class 10 and a one-based number, and
		/// GetName reads them for 'Z'.
		/// </summary>
		private StringNameSectionCollection _inputName;
		/// <summary>
		/// User names, tagged with class 11 and read by GetName for 'U'.
		/// </summary>
		private StringNameSectionCollection _userName;
		/// <summary>
		/// This is the only name table typed as StringElementSectionCollection. Its entries become
		/// ParentArea values for the sector names.
		/// </summary>
		private StringElementSectionCollection _areaName;
		/// <summary>
		/// Sector names, tagged with class 9. Each one gets a ParentArea from _areaName during
		/// construction.
		/// </summary>
		private StringNameSectionCollection _sectorName;
		private StringElement _welcomeMessage;
		private NibbleIndexedSection _inputMaxAlarm;
		private BitmapSectionCollection _userPermissionGroup;
		private BitmapSectionCollection _userProposedGroup;
		private ByteIndexedSection _userType;
		private UserFlagSlowWrapper _userFlagSlow;
		/// <summary>
		/// The first digital dialer table, 210 entries. _digitalDialerEvent2 holds 30 more further
		/// along the EXTERNAL group.
		/// </summary>
		private IndexedDigitalDialerEvent _digitalDialerEvent;
		private IndexedDialerEvent _phoneDialerEvent;
		private ByteElement _emergencyLightTime;
		/// <summary>
		/// Padding between the emergency light time and the radio siren names. No property exposes
		/// it.
		/// </summary>
		private ArrayElement _unusedExternal1;
		private StringIndexedSection _radioSirenName;
		private StringIndexedSection _radioActuatorName;
		private StringIndexedSection _tecnologicalName;
		private ByteElement _maxDailySms;
		private StringElement _smsHeader;
		/// <summary>
		/// Padding created with a literal size of 32. No property exposes it.
		/// </summary>
		private ArrayElement _unusedExternal2;
		private CustomSmsMessageWrapper _customSmsMessage;
		private IndexedDialerEvent _gsmDialerEvent;
		/// <summary>
		/// One fixed 76-byte record, so it adds exactly 76 bytes to the EXTERNAL group.
		/// </summary>
		private SimBalanceCheckWrapper _simBalanceCheck;
		private StringIndexedSection _keypadName;
		private StringIndexedSection _calendarName;
		private StringElement _gpsLinkString;
		private IndexedDigitalDialerEvent _digitalDialerEvent2;
		private IndexedDialerEvent _phoneDialerEvent2;
		private IndexedDialerEvent _gsmDialerEvent2;
		private StringElement _connectAccountName;
		private ArrayElement _connectSlaveKey;
		/// <summary>
		/// A single byte of its own, separate from the 76-byte _simBalanceCheck record.
		/// </summary>
		private ByteElement _simBalanceCheckOffset;
		private StringElement _gprsApn;
		/// <summary>
		/// The last EXTERNAL section. It is created right before _inputRfCode.
		/// </summary>
		private ArrayElement _unusedExternal;
		private StringNameSectionCollection _scenarioName;
		/// <summary>
		/// The permission and proposed masks are created with different counts (19 and 21), so they
		/// do not have the same length.
		/// </summary>
		private BitmapSectionCollection _sectorPermissionMask;
		private BitmapSectionCollection _sectorProposedMask;
		/// <summary>
		/// Created without a name, unlike most sections.
		/// </summary>
		private StringElement _urlMobileGallerex;

		/* Elementi nella sezione INTERNAL */
		private InputRfCodeWrapper _inputRfCode;
		/// <summary>
		/// Its range is copied into _autoLearntCodesInfo at construction. Assigning a new object
		/// through the setter later does not update that range.
		/// </summary>
		private SirenAndActuatorCodeWrapper _sirenAndActuatorCode;
		/// <summary>
		/// The third and last range recorded in _autoLearntCodesInfo.
		/// </summary>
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
		/// EthernetSection receives no size from here, so its footprint is set inside that class.
		/// </summary>
		private EthernetSection _ethernet;
		private UInt16Element _thermostatNoFrostTemp;
		private ByteElement _inputAndTime;
		private ByteElement _buzzerArmVolume;
		private ByteElement _thermostatHysteresis;
		private ByteElement _gpsFixDelay;
		private UserCodeWrapper _userCode;
		/// <summary>
		/// 23 BCD phone numbers of 10 bytes each. GetName decodes them for 'R'.
		/// </summary>
		private ArrayIndexedSection _phoneNumber;
		/// <summary>
		/// Two-bit call strategy entries, 20 in total.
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
		/// <summary>
		/// The last INTERNAL section. It must end exactly at the magic offset.
		/// </summary>
		private ArrayElement _unusedInternal;
		private ByteElement _gpsFix;
		private BitmapSection _interLockOutput;
		private ByteElement _scenarioMode;
		private ByteElement _gpsAlarmVelocity;
		private ByteElement _gpsAlarmVelocityReset;
		private ByteElement _externalBatteryLowLevel2;
		private TempSensorRfCodeWrapper _tempSensorRfCode;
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
		/// Its value selects how the sector names are linked to areas in the constructor, and it
		/// drives SectorPerAreaValue, SectorPerAreaType and AreaCount.
		/// </summary>
		private ByteElement _sectorPerArea;
		private BitmapSectionCollection _selectionSectorButtons;
		private ControlDeviceFlagWrapper _controlDeviceFlag;
		private ScenarioFlagWrapper _scenarioFlag;
		private ByteElement _exitDelay;
		private ByteElement _dindonInterval;
		private LogicFunctionSectionWrapper _logicFunction;
		private NibbleIndexedSection _equationMode;

		/// <summary>
		/// Filled once by the constructor with three ranges. The same list object is returned on
		/// every read.
		/// </summary>
		private List<MemoryInfo> _autoLearntCodesInfo = new List<MemoryInfo>();

		/// <summary>
		/// The constructor throws when the image length is wrong, or when the sections do not
		/// exactly cover the space before the magic. On success, every field, the auto-learnt code
		/// ranges and the name tags are set.
		/// </summary>
		public VilleggioSetupDataV6(byte[] setup)
			: base(setup)
		{
			// This runs before any section is created. An image of the wrong length fails here
			// with both sizes in the message, before it can reach the offset check further down.
			// The expected length is 4096 + 8192 = 12288 bytes.
			if (base.Length != SETUP_SIZE)
			{
				throw new Exception("Setup size is not valid: expected " +
                    SETUP_SIZE.ToString() + " bytes, found " +
					base.Length.ToString() + " bytes.");
			}

			// The order of the statements below is the memory map. Each section takes the bytes
			// right after the one created before it, so moving, adding or removing a line shifts
			// every later field and the image is then read at the wrong offsets. The EXTERNAL
			// fields are created first and the INTERNAL ones follow them, in the same order as the
			// field declarations.
			_installerCode = new ArrayElement(this, INSTALLERCODE_ELEMENT_SIZE, "InstallerCodeV1");
			// 64 zone names of 16 bytes each.
			_inputName = new StringNameSectionCollection(this, ZONE_COUNT, ZONENAME_ELEMENT_SIZE, "InputNameV1");
			_userName = new StringNameSectionCollection(this, USER_COUNT, USERNAME_ELEMENT_SIZE, "UserNameV1");
			_areaName = new StringElementSectionCollection(this, MAX_AREA_COUNT, AREANAME_ELEMENT_SIZE, "AreaNameV1");
			_sectorName = new StringNameSectionCollection(this, TOTAL_SECTORS, SECTORNAME_ELEMENT_SIZE, "SectorNameV1");
			_welcomeMessage = new StringElement(this, WELCOMEMESSAGE_ELEMENT_SIZE, "WelcomeMessageV1");
			// 64 four-bit values, one per zone, in the same zone order as _inputName.
			_inputMaxAlarm = new NibbleIndexedSection(this, INPUTMAXALARM_ELEMENT_SIZE, ZONE_COUNT, "InputMaxAlarmV1");
			// The permission groups come first and the proposed groups follow, with 32 entries of
			// 2 bytes each.
			_userPermissionGroup = new BitmapSectionCollection(this, USERPERMISSIONGROUP_ELEMENT_SIZE, USER_COUNT, "UserPermissionGroupV1");
			_userProposedGroup = new BitmapSectionCollection(this, USERPROPOSEDGROUP_ELEMENT_SIZE, USER_COUNT, "UserProposedGroupV1");
			_userType = new ByteIndexedSection(this, USER_COUNT, "UserTypeV1");
			_userFlagSlow = new UserFlagSlowWrapper(this, USER_FLAG_SLOW_SIZE, USER_COUNT, "UserFlagSlowV1");
			// The digital, phone and GSM tables each take DIALER_EVENT_COUNT entries. How many
			// bytes one entry takes is set by the event class.
			_digitalDialerEvent = new IndexedDigitalDialerEvent(this, DIALER_EVENT_COUNT, "DigitalDialerEventV1");
			_phoneDialerEvent = new IndexedDialerEvent(this, DIALER_EVENT_COUNT, "PhoneDialerEventV1");
			_emergencyLightTime = new ByteElement(this, "EmergencyLightTimeV2");
			// This block has no name, but its 2 bytes still sit between the emergency light time
			// and the radio siren names in the map.
			_unusedExternal1 = new ArrayElement(this, UNUSED_EXTERNAL_1_ELEMENT_SIZE);
			_radioSirenName = new StringIndexedSection(this, RADIO_SIREN_NAME_ELEMENT_SIZE, RADIO_SIREN_NAME_ELEMENT_COUNT, "RadioSirenNameV1");
			_radioActuatorName = new StringIndexedSection(this, RADIO_ACTUATOR_NAME_ELEMENT_SIZE, RADIO_ACTUATOR_NAME_ELEMENT_COUNT, "RadioActuatorNameV1");
			_tecnologicalName = new StringIndexedSection(this, TECNOLOGICAL_NAME_ELEMENT_SIZE, TECNOLOGICAL_NAME_ELEMENT_COUNT, "TecnologicalNameV1");
			_maxDailySms = new ByteElement(this, "MaxDailySmsV1");
			_smsHeader = new StringElement(this, SMS_HEADER_ELEMENT_SIZE, "SmsHeaderV1");
			// These 32 bytes of padding are given as a literal, not a named size, but they count
			// toward the layout like every other section.
			_unusedExternal2 = new ArrayElement(this, 32);
			// Its size comes from CustomSmsMessageWrapper itself, since no size or count is passed
			// in.
			_customSmsMessage = new CustomSmsMessageWrapper(this, "CustomSmsMessageV1");
			_gsmDialerEvent = new IndexedDialerEvent(this, DIALER_EVENT_COUNT, "GsmDialerEventV1");
			// Always adds CLASS_SIZE, 76 bytes, because the wrapper fixes its own size.
			_simBalanceCheck = new SimBalanceCheckWrapper(this, "SimBalanceCheckV1");
			// Index i here and index i in _keypad refer to the same keypad, because both sections
			// use CONTROLDEVICE_COUNT.
			_keypadName = new StringIndexedSection(this, KEYPADNAME_ELEMENT_SIZE, CONTROLDEVICE_COUNT, "KeypadNameV2");
			_calendarName = new StringIndexedSection(this, CALENDARNAME_ELEMENT_SIZE, CALENDAR_PROGRAM_COUNT, "CalendarNameV2");
			_gpsLinkString = new StringElement(this, GPSLINKSTRING_ELEMENT_SIZE, "_gpsLinkStringV3");
			// The three second dialer tables follow one another, with 30 entries each.
			_digitalDialerEvent2 = new IndexedDigitalDialerEvent(this, DIALER_EVENT2_COUNT, "_digitalDialerEvent2V3");
			_phoneDialerEvent2 = new IndexedDialerEvent(this, DIALER_EVENT2_COUNT, "_phoneDialerEvent2");
			_gsmDialerEvent2 = new IndexedDialerEvent(this, DIALER_EVENT2_COUNT, "_gsmDialerEvent2");
			_connectAccountName = new StringElement(this, CONNECTACCOUNTNAME_ELEMENT_SIZE, "_connectAccountNameV5");
			_connectSlaveKey = new ArrayElement(this, CONNECTSLAVEKEY_ELEMENT_SIZE, "_connectSlaveKeyV5");
			_simBalanceCheckOffset = new ByteElement(this, "_simBalanceCheckOffsetV5");
			_gprsApn = new StringElement(this, GPRSAPN_ELEMENT_SIZE, "_gprsApnV5");
			_scenarioName = new StringNameSectionCollection(this, SCENARIO_NAME_COUNT, SCENARIO_NAME_MAX_LENGTH, "_scenarioName");
			// The literals 19 and 21, multiplied by the 2-byte SECTOR_MASK_SIZE, take 38 and 42
			// bytes. These literals are what set the offsets of the fields after them.
			_sectorPermissionMask = new BitmapSectionCollection(this, SECTOR_MASK_SIZE, 19, "_sectorPermissionMask");
			_sectorProposedMask = new BitmapSectionCollection(this, SECTOR_MASK_SIZE, 21, "_sectorProposedMask");
			// This name-less section sits between the masks and _unusedExternal.
			_urlMobileGallerex = new StringElement(this, URL_MOBILE_GALLEREX_LENGTH);
			// The 1316 bytes here close the EXTERNAL group.
			_unusedExternal = new ArrayElement(this, UNUSED_EXTERNAL_SIZE);

			// The first INTERNAL section. The constructor reads its final Offset after layout for
			// the auto-learnt code list.
			_inputRfCode = new InputRfCodeWrapper(this, INPUTRFCODE_ELEMENT_SIZE, ZONE_COUNT, "InputRfCodeV1");
			// Its size is set inside SirenAndActuatorCodeWrapper, since no size is passed in.
			_sirenAndActuatorCode = new SirenAndActuatorCodeWrapper(this, "SirenAndActuatorCodeV1");
			_pitCode = new PitCodeWrapper(this, PITCODE_ELEMENT_SIZE, PITCODE_ELEMENT_COUNT, "PitCodeV1");
			_inputGroup = new ZoneGroupWrapper(this, INPUTGROUP_ELEMENT_SIZE, ZONE_COUNT, "InputGroupV1");
			_inputType = new ByteIndexedSection(this, ZONE_COUNT, "InputTypeV1");
			_inputEvent = new Uint16IndexedSection(this, ZONE_COUNT, "InputEventV1");
			_inputFlag = new InputFlagWrapper(this, INPUTFLAG_ELEMENT_SIZE, ZONE_COUNT, "InputFlagV1");
			_inputTimer = new Uint16IndexedSection(this, ZONE_COUNT, "InputTimerV1");
			// Eight fast-input entries, matching MAX_FAST_INPUT_INDEX.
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
			// EthernetSection sets its own length and sits between the F3 and no-frost
			// temperatures.
			_ethernet = new EthernetSection(this, "EthernetV2");
			_thermostatNoFrostTemp = new UInt16Element(this, "ThermostatNoFrostTempV2");
			_inputAndTime = new ByteElement(this, "InputAndTimeV2");
			_buzzerArmVolume = new ByteElement(this, "BuzzerArmVolumeV2");
			_thermostatHysteresis = new ByteElement(this, "ThermostatHysteresisV2");
			_gpsFixDelay = new ByteElement(this, "GpsFixDelayV3");
			_userCode = new UserCodeWrapper(this, USERCODE_ELEMENT_SIZE, USER_COUNT, "UserCodeV1");
			// 23 phone numbers of 10 bytes. GetName reads them back through the PhoneNumber
			// property.
			_phoneNumber = new ArrayIndexedSection(this, PHONENR_ELEMENT_SIZE, PHONENR_ELEMENT_COUNT, "PhoneNumberV1");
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
			// 64 output names of 16 bytes, numbered 1..64 with class 12 later in the constructor.
			_outputName = new StringNameSectionCollection(this, OUTPUTNAME_ELEMENT_COUNT, OUTPUTNAME_ELEMENT_SIZE, "OutputNameV1");
			_balanceCheckFlag = new BalanceCheckFlagWrapper(this, BALANCECHECKFLAG_ELEMENT_SIZE, "BalanceCheckFlagV1");
			_countryCodeModem = new ByteElement(this, "CountryCodeModemV1");
			_pitMode = new ByteElement(this, "PitModeV1");
			_userFlagFast = new UserFlagFastWrapper(this, USER_FLAG_FAST_ELEMENT_SIZE, USER_COUNT, "UserFlagFastV1");
			_areaFlag = new AreaFlagWrapper(this, AREA_FLAG_ELEMENT_SIZE, AREA_FLAG_ELEMENT_COUNT, "AreaFlagV1");
			// One byte per area, four in all.
			_areaOutTime = new ByteIndexedSection(this, MAX_AREA_COUNT, "AreaOutTimeV1");
			_minTempLevel = new UInt16Element(this, "MinTempLevelV1");
			_maxTempLevel = new UInt16Element(this, "MaxTempLevelV1");
			_keypadPresentationArea = new ByteElement(this, "KeypadPresentationAreaV1");
			_internalSirenAndBuzzerVolume = new InternalSirenAndBuzzerVolumeWrapper(this, "InternalSirenAndBuzzerVolumeV1");
			_radioSirenZone = new RadioSirenWrapper(this, RADIO_SIREN_ZONE_SIZE, RADIO_SIREN_ZONE_ELEMENT_COUNT, "RadioSirenZoneV1");
			_actuatorZone = new ActuatorWrapper(this, ACTUATOR_ZONE_SIZE, ACTUATOR_ZONE_ELEMENT_COUNT, "ActuatorZoneV1");
			_inputAssociatedUser = new ByteIndexedSection(this, ZONE_COUNT, "InputAssociatedUserV1");
			_customBacklightActivity = new CustomBacklightWrapper(this, "CustomBacklightActivityV1");
			_customBacklightIdle = new CustomBacklightWrapper(this, "CustomBacklightIdleV1");
			// Two backlight parameter bytes, given as a literal count.
			_customBacklightParameter = new ByteIndexedSection(this, 2, "CustomBacklightParameterV1");
			_smsRepetition = new ByteElement(this, "SmsRepetitionV1");
			_smsFormwardBitmap = new PhoneNumberBitmapWrapper(this, "SmsFormwardBitmapV1");
			_simCheckDelay = new ByteElement(this, "SimCheckDelayV1");
			_thermostatTimeSlots = new NibbleIndexedSection(this, THERMOSTATTIMESLOTS_ELEMENT_SIZE, THERMOSTATTIMESLOTS_COUNT, "ThermostatTimeSlotsV2");
			// 64 output functions of 5 bytes each, 320 bytes.
			_outputFunction = new OutputFunctionSectionWrapper(this, OUTPUTFUNCTION_ELEMENT_SIZE, OUTPUTFUNCTION_COUNT, "OutputFunctionV2");
			_doubleConfirmTime = new ByteElement(this, "DoubleConfirmTimeV2");
			// Keypad i lines up with keypad name i in the EXTERNAL group.
			_keypad = new KeypadSectionWrapper(this, KEYPAD_ELEMENT_SIZE, CONTROLDEVICE_COUNT, "KeypadV2");
			// Calendar program i lines up with calendar name i.
			_calendar = new CalendarSectionWrapper(this, CALENDAR_ELEMENT_SIZE, CALENDAR_PROGRAM_COUNT, "CalendarV2");
			_inputAnd = new ByteIndexedSection(this, ZONE_COUNT, "InputAndV2");
			// A single entry of 2 bytes, given as literals rather than constants.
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
			_interLockOutput = new BitmapSection(this, INTERLOCK_OUTPUT_SIZE, "_interLockOutput");
			_scenarioMode = new ByteElement(this, "_scenarioMode");
			// The object is not kept in a field, but creating it still claims 55 one-byte slots in
			// the map. Without this line every section created after it would start 55 bytes
			// earlier.
			new ArrayIndexedSection(this, 1, 55, "_unused");
			_gpsAlarmVelocity = new ByteElement(this, "_gpsAlarmVelocity");
			_gpsAlarmVelocityReset = new ByteElement(this, "_gpsAlarmVelocityReset");
			_externalBatteryLowLevel2 = new ByteElement(this, "_externalBatteryLowLevel2");
			// One temperature sensor code entry.
			_tempSensorRfCode = new TempSensorRfCodeWrapper(this, 1, "_tempSensorRfCode");
			// Seven entries of 5 bytes, 35 bytes, given as literals.
			_analogRfCode = new ArrayIndexedSection(this, 5, 7, "_analogRfCode");
			_ipConnectionFlag = new IpConnectionFlagWrapper(this, 1, "_ipConnectionFlagV5");
			// Each IpAddressSection sets its own size, so the four addresses below add whatever
			// that class defines.
			_gateway = new IpAddressSection(this, "_gatewayV5");
			_connectServerAddress = new IpAddressSection(this, "_mobileGallerexAddressV5");
			_connectServerPort = new UInt16Element(this, "_mobileGallerexPortV5");
			_gpsCoordinatesFormat = new ByteElement(this, "_gpsCoordinatesFormatV5");
			_primaryDNS = new IpAddressSection(this, "_primaryDNSV5");
			_secondaryDNS = new IpAddressSection(this, "_secondaryDNSV5");
			_periodicCall2 = new ByteElement(this, "_periodicCall2V5");
			_sectorPerArea = new ByteElement(this, "_sectorPerArea");
			_selectionSectorButtons = new BitmapSectionCollection(this, SELECTION_SECTOR_BUTTON_SIZE, SELECTION_SECTOR_BUTTON_COUNT, "_selectionSectorButtons");
			_controlDeviceFlag = new ControlDeviceFlagWrapper(this, CONTROL_DEVICE_FLAGS_SIZE, CONTROL_DEVICE_FLAGS_COUNT, "_controlDeviceFlag");
			_scenarioFlag = new ScenarioFlagWrapper(this, SCENARIO_FLAG_LENGTH, SCENARIO_FLAG_COUNT, "_scenarioFlag");
			_exitDelay = new ByteElement(this, "_exitDelay");
			_dindonInterval = new ByteElement(this, "_dindonInterval");
			_logicFunction = new LogicFunctionSectionWrapper(this, LOGICFUNCTION_ELEMENT_SIZE, LOGICFUNCTION_COUNT, "LogicFunctionV2");
			// Eight four-bit entries, sized by the public EQUATIONMODE constants.
			_equationMode = new NibbleIndexedSection(this, EQUATIONMODE_ELEMENT_SIZE, EQUATIONMODE_COUNT, "_equationMode");
			_unusedInternal = new ArrayElement(this, UNUSED_INTERNAL_SIZE);

			// After the last section, the next free offset must fall exactly on the magic. A
			// mismatch means the sizes or counts above no longer add up to the image. When a field
			// grows or shrinks, the unused block of the same group (_unusedExternal or
			// _unusedInternal) has to change by the same number of bytes in the opposite
			// direction, or this check throws.
			if (base.OffsetOfMagic != base.GetNextSectionOffset())
			{
				// The message prints the whole image length next to the computed end. It does not
				// print the magic offset that the check compares against.
				throw new Exception("Internal error: setup size is " +
					base.Length.ToString() + " bytes, readed " +
					base.GetNextSectionOffset().ToString() + " bytes.");
			}

			// Offset and Length are read here, after every section exists, so they hold the final
			// positions of _inputRfCode, _sirenAndActuatorCode and _pitCode. Reordering the
			// sections above changes these ranges as well.
			_autoLearntCodesInfo.Add(new MemoryInfo(0, _inputRfCode.Offset, _inputRfCode.Length));
			// Each range is built with 0 as its first argument, followed by the offset and length
			// of the section.
			_autoLearntCodesInfo.Add(new MemoryInfo(0, _sirenAndActuatorCode.Offset, _sirenAndActuatorCode.Length));
			_autoLearntCodesInfo.Add(new MemoryInfo(0, _pitCode.Offset, _pitCode.Length));

			/* Assegna le classi adeguate ai nomi */
			for (int i = 0; i < _inputName.Count; i++)
			{
				// Each name section gets a class number and a one-based element number, so zone
				// index 0 becomes element 1. Each list has its own class number: 10 for zones, 11
				// for users, 12 for outputs and 9 for sectors.
				_inputName[i].El_class = 10;
				_inputName[i].El_element = i + 1;
			}

			// 32 users become elements 1..32 of class 11.
			for (int i = 0; i < _userName.Count; i++)
			{
				_userName[i].El_class = 11;
				_userName[i].El_element = i + 1;
			}

			// 64 outputs become elements 1..64 of class 12.
			for (int i = 0; i < _outputName.Count; i++)
			{
				_outputName[i].El_class = 12;
				_outputName[i].El_element = i + 1;
			}

			// 16 sectors become elements 1..16 of class 9, each also linked to an area below.
			for (int i = 0; i < _sectorName.Count; i++)
			{
				_sectorName[i].El_class = 9;
				_sectorName[i].El_element = i + 1;
				// Sectors are split into equal runs, one per area, using the SectorPerArea byte
				// read from this image. With Area2Sector8 the divisor is 8, so sector index 11
				// goes to area 11 / 8 = 1. The smallest divisor is 4, so with 16 sectors the area
				// index stays within 0..3, the length of _areaName. This reads _sectorPerArea and
				// _areaName, so the loop must stay after all sections are built. The parent is
				// assigned only here, from the value held at construction time.
				_sectorName[i].ParentArea = _areaName[i / SectorPerAreaValue];
			}
		}

		/// <summary>
		/// Returns the list instance itself, so any change a caller makes to it is seen by every
		/// later caller. The constructor fills it with three ranges.
		/// </summary>
		public List<MemoryInfo> AutoLearntCodesInfo
		{
			get
			{
				return _autoLearntCodesInfo;
			}
		}

		/// <summary>
		/// Joins the text of every section in Sections order with no separator, so the result
		/// covers the whole map.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();

			// Sections holds the sections in creation order, so the text follows the memory map
			// from the first EXTERNAL field to _unusedInternal.
			foreach (ByteArraySection s in Sections)
			{
				// Each section supplies its own text, and no separator is added between them.
				result.Append(s.ToString());
			}

			return result.ToString();
		}

        /// <summary>
        /// This section's range is the first one recorded in AutoLearntCodesInfo.
        /// </summary>
        public InputRfCodeWrapper InputRfCode
		{
			get
			{
				return _inputRfCode;
			}
		}

        /// <summary>
        /// The setter swaps only the field. The range already recorded in AutoLearntCodesInfo keeps
        /// the original section's Offset and Length.
        /// </summary>
        public SirenAndActuatorCodeWrapper SirenAndActuatorCode
		{
			get
			{
				return _sirenAndActuatorCode;
			}
			set
			{
				_sirenAndActuatorCode = value;
			}
		}

        public PitCodeWrapper PitCode
		{
			get
			{
				return _pitCode;
			}
		}

        public ZoneGroupWrapper InputGroup
		{
			get
			{
				return _inputGroup;
			}
		}

		public ByteIndexedSection InputType
		{
			get
			{
				return _inputType;
			}
		}

		public Uint16IndexedSection InputEvent
		{
			get
			{
				return _inputEvent;
			}
		}

        public InputFlagWrapper InputFlag
		{
			get
			{
				return _inputFlag;
			}
		}

		public Uint16IndexedSection InputTimer
		{
			get
			{
				return _inputTimer;
			}
		}

        public IndexedInputFast InputFast
		{
			get
			{
				return _inputFast;
			}
		}

        public EN50131FlagWrapper EN50131Flag
		{
			get
			{
				return _en50131;
			}
		}

		public ByteElement AnswerTrills
		{
			get
			{
				return _answerTrills;
			}
		}

		public ByteElement VoiceMailsTime
		{
			get
			{
				return _voiceMailsTime;
			}
		}

        public ByteElement SmsRegDelay
		{
			get
			{
				return _smsRegDelay;
			}
		}

		public ByteElement AutomaticLowGsmDelay
		{
			get
			{
				return _automaticLowGsmDelay;
			}
		}

		public ByteElement ExternalBatteryLowLevel
		{
			get
			{
				return _externalBatteryLowLevel;
			}
		}

		public ThermostatFlagWrapper ThermostatFlag
		{
			get
			{
				return _thermostatFlag;
			}
		}

        public UInt16Element ThermostatF1Temp
		{
			get
			{
				return _thermostatF1Temp;
			}
		}

		public UInt16Element ThermostatF2Temp
		{
			get
			{
				return _thermostatF2Temp;
			}
		}

		public UInt16Element ThermostatF3Temp
		{
			get
			{
				return _thermostatF3Temp;
			}
		}

		public EthernetSection Ethernet
		{
			get
			{
				return _ethernet;
			}
		}

		public UInt16Element ThermostatNoFrostTemp
		{
			get
			{
				return _thermostatNoFrostTemp;
			}
		}

        public ByteElement InputAndTime
		{
			get
			{
				return _inputAndTime;
			}
		}

		public ByteElement BuzzerArmVolume
		{
			get
			{
				return _buzzerArmVolume;
			}
		}

		public ByteElement ThermostatHysteresis
		{
			get
			{
				return _thermostatHysteresis;
			}
		}
        
		public ByteElement GpsFixDelay
		{
			get
			{
				return _gpsFixDelay;
			}
		}

        public UserCodeWrapper UserCode
		{
			get
			{
				return _userCode;
			}
		}

        public NibbleIndexedSection CallStrategy
		{
			get
			{
				return _callStrategy;
			}
		}

		public ArrayIndexedSection PhoneNumber
		{
			get
			{
				return _phoneNumber;
			}
		}

        public CallFlagWrapper CallFlag
		{
			get
			{
				return _callFlag;
			}
		}

		public ArrayIndexedSection IdCode
		{
			get
			{
				return _idCode;
			}
		}

		public ByteElement CallLength
		{
			get
			{
				return _callLength;
			}
			// Like the other setters here, this replaces only the field reference. Sections and
			// the map built by the constructor stay as they are.
			set
			{
				_callLength = value;
			}
		}

		public ByteElement Recall
		{
			get
			{
				return _recall;
			}
			set
			{
				_recall = value;
			}
		}

        public SystemFlagWrapper SystemFlag
		{
			get
			{
				return _systemFlag;
			}
		}

		public ByteElement RfSupervisor
		{
			get
			{
				return _rfSupervisor;
			}
			set
			{
				_rfSupervisor = value;
			}
		}

		public ByteElement ReleSetting
		{
			get
			{
				return _releSetting;
			}
			set
			{
				_releSetting = value;
			}
		}

		public ByteElement AlarmTimer
		{
			get
			{
				return _alarmTimer;
			}
			set
			{
				_alarmTimer = value;
			}
		}

		public ByteElement TamperTime
		{
			get
			{
				return _tamperTime;
			}
			set
			{
				_tamperTime = value;
			}
		}

		public ByteElement PeriodicCall
		{
			get
			{
				return _periodicCall;
			}
			set
			{
				_periodicCall = value;
			}
		}

		public ByteElement PowerFailureDelay
		{
			get
			{
				return _powerFailureDelay;
			}
			set
			{
				_powerFailureDelay = value;
			}
		}

		public ByteElement PlantTestRange
		{
			get
			{
				return _plantTestRange;
			}
			set
			{
				_plantTestRange = value;
			}
		}

		/// <summary>
		/// Exposes _directAddress under a different name.
		/// </summary>
		public UInt16Element DirectConnectionAddress
		{
			get
			{
				return _directAddress;
			}
			set
			{
				_directAddress = value;
			}
		}

		public StringNameSectionCollection OutputName
		{
			get
			{
				return _outputName;
			}
		}

        public BalanceCheckFlagWrapper BalanceCheckFlag
		{
			get
			{
				return _balanceCheckFlag;
			}
		}

		public ByteElement CountryCodeModem
		{
			get
			{
				return _countryCodeModem;
			}
			set
			{
				_countryCodeModem = value;
			}
		}

		/// <summary>
		/// Exposes _pitMode.
		/// </summary>
		public ByteElement IntegratedPitMode
		{
			get
			{
				return _pitMode;
			}
			set
			{
				_pitMode = value;
			}
		}

        public UserFlagFastWrapper UserFlagFast
		{
			get
			{
				return _userFlagFast;
			}
		}

        public AreaFlagWrapper AreaFlag
		{
			get
			{
				return _areaFlag;
			}
		}

		public ByteIndexedSection AreaOutTime
		{
			get
			{
				return _areaOutTime;
			}
		}

		public UInt16Element MinTempLevel
		{
			get
			{
				return _minTempLevel;
			}
			set
			{
				_minTempLevel = value;
			}
		}

		public UInt16Element MaxTempLevel
		{
			get
			{
				return _maxTempLevel;
			}
			set
			{
				_maxTempLevel = value;
			}
		}

		public ByteElement KeypadPresentationArea
		{
			get
			{
				return _keypadPresentationArea;
			}
			set
			{
				_keypadPresentationArea = value;
			}
		}

		public InternalSirenAndBuzzerVolumeWrapper InternalSirenAndBuzzerVolume
		{
			get
			{
				return _internalSirenAndBuzzerVolume;
			}
			set
			{
                _internalSirenAndBuzzerVolume = value;
			}
		}

        public RadioSirenWrapper RadioSirenZone
		{
			get
			{
				return _radioSirenZone;
			}
		}

        public ActuatorWrapper ActuatorZone
		{
			get
			{
				return _actuatorZone;
			}
		}

		public ByteIndexedSection InputAssociatedUser
		{
			get
			{
				return _inputAssociatedUser;
			}
		}

        public CustomBacklightWrapper CustomBacklightActivity
		{
			get
			{
				return _customBacklightActivity;
			}
		}

        public CustomBacklightWrapper CustomBacklightIdle
		{
			get
			{
				return _customBacklightIdle;
			}
		}

		public ByteIndexedSection CustomBacklightParameter
		{
			get
			{
				return _customBacklightParameter;
			}
		}

		public ByteElement SmsRepetition
		{
			get
			{
				return _smsRepetition;
			}
		}

        /// <summary>
        /// The property keeps the field's spelling, SmsFormwardBitmap.
        /// </summary>
        public PhoneNumberBitmapWrapper SmsFormwardBitmap
		{
			get
			{
				return _smsFormwardBitmap;
			}
		}

		public ByteElement SimCheckDelay
		{
			get
			{
				return _simCheckDelay;
			}
		}

		public StringIndexedSection KeypadName
		{
			get
			{
				return _keypadName;
			}
		}

		public StringIndexedSection CalendarName
		{
			get
			{
				return _calendarName;
			}
		}

		public StringElement GpsLinkString
		{
			get
			{
				return _gpsLinkString;
			}
		}

		public IndexedDigitalDialerEvent DigitalDialerEvent2
		{
			get
			{
				return _digitalDialerEvent2;
			}
		}

		public IndexedDialerEvent PhoneDialerEvent2
		{
			get
			{
				return _phoneDialerEvent2;
			}
		}

		public IndexedDialerEvent GsmDialerEvent2
		{
			get
			{
				return _gsmDialerEvent2;
			}
		}

		public StringElement ConnectAccountName
		{
			get
			{
				return _connectAccountName;
			}
		}

		/// <summary>
		/// A single byte separate from SimBalanceCheck, which holds the 76-byte record.
		/// </summary>
		public ByteElement SimBalanceCheckOffset
		{
			get
			{
				return _simBalanceCheckOffset;
			}
		}

		public StringElement GprsApn
		{
			get
			{
				return _gprsApn;
			}
		}

		/// <summary>
		/// Assigning here replaces only the field. The 4 bytes created in the constructor remain in
		/// the map.
		/// </summary>
		public ArrayElement InstallerCode
		{
			get
			{
				return _installerCode;
			}
            set
            {
                _installerCode = value;
            }
		}

		public StringNameSectionCollection InputName
		{
			get
			{
				return _inputName;
			}
		}

		public StringNameSectionCollection UserName
		{
			get
			{
				return _userName;
			}
		}

		/// <summary>
		/// GetName reads .Value from these entries for 'A'. Indexes 0..3 are valid.
		/// </summary>
		public StringElementSectionCollection AreaName
		{
			get
			{
				return _areaName;
			}
		}

		/// <summary>
		/// Each entry's ParentArea was fixed in the constructor from the SectorPerArea byte as it
		/// was then.
		/// </summary>
		public StringNameSectionCollection SectorName
		{
			get
			{
				return _sectorName;
			}
		}

		public StringElement WelcomeMessage
		{
			get
			{
				return _welcomeMessage;
			}
		}

		public NibbleIndexedSection InputMaxAlarm
		{
			get
			{
				return _inputMaxAlarm;
			}
		}

		public BitmapSectionCollection UserProposedGroup
		{
			get
			{
				return _userProposedGroup;
			}
		}

		public BitmapSectionCollection UserPermissionGroup
		{
			get
			{
				return _userPermissionGroup;
			}
		}

		public ByteIndexedSection UserType
		{
			get
			{
				return _userType;
			}
		}

        public UserFlagSlowWrapper UserFlagSlow
		{
			get
			{
				return _userFlagSlow;
			}
		}

        public IndexedDigitalDialerEvent DigitalDialerEvent
		{
			get
			{
				return _digitalDialerEvent;
			}
		}

        public IndexedDialerEvent PhoneDialerEvent
		{
			get
			{
				return _phoneDialerEvent;
			}
		}

		public ByteElement EmergencyLightTime
		{
			get
			{
				return _emergencyLightTime;
			}
		}

		public StringIndexedSection RadioSirenName
		{
			get
			{
				return _radioSirenName;
			}
		}

		public StringIndexedSection RadioActuatorName
		{
			get
			{
				return _radioActuatorName;
			}
		}

		public StringIndexedSection TecnologicalName
		{
			get
			{
				return _tecnologicalName;
			}
		}

        public ByteElement MaxDailySms
		{
			get
			{
				return _maxDailySms;
			}
		}

        public StringElement SmsHeader
		{
			get
			{
				return _smsHeader;
			}
		}
		
		public CustomSmsMessageWrapper CustomSmsMessage
		{
			get
			{
				return _customSmsMessage;
			}
		}

		public IndexedDialerEvent GsmDialerEvent
		{
			get
			{
				return _gsmDialerEvent;
			}
		}

		public SimBalanceCheckWrapper SimBalanceCheck
		{
			get
			{
				return _simBalanceCheck;
			}
		}

		public NibbleIndexedSection ThermostatTimeSlots
		{
			get
			{
				return _thermostatTimeSlots;
			}
		}

		public OutputFunctionSectionWrapper OutputFunction
		{
			get
			{
				return _outputFunction;
			}
		}

		public ByteElement DoubleConfirmTime
		{
			get
			{
				return _doubleConfirmTime;
			}
		}

		public KeypadSectionWrapper Keypad
		{
			get
			{
				return _keypad;
			}
		}

		public CalendarSectionWrapper Calendar
		{
			get
			{
				return _calendar;
			}
		}

		public ByteIndexedSection InputAnd
		{
			get
			{
				return _inputAnd;
			}
		}

		public ZoneGroupWrapper GpsAlarmSectors
		{
			get
			{
				return _gpsAlarmSectors;
			}
		}

		public UInt16Element GpsAlarmDistance
		{
			get
			{
				return _gpsAlarmDistance;
			}
		}

        public SystemFlag2Wrapper SystemFlag2
		{
			get
			{
				return _systemFlag2;
			}
		}

		public ByteElement DialerActivationForGeneralAlarmEvent
		{
			get
			{
				return _dialerActivationForGeneralAlarmEvent;
			}
		}

		public UInt16Element GpsPrealarmDistance
		{
			get
			{
				return _gpsPrealarmDistance;
			}
		}

		public UInt16Element SendCoordinateInterval
		{
			get
			{
				return _sendCoordinateInterval;
			}
		}

		public ByteElement SendCoordinateTimeout
		{
			get
			{
				return _sendCoordinateTimeout;
			}
		}

		public UInt16Element GpsAlarmResetDistance
		{
			get
			{
				return _gpsAlarmResetDistance;
			}
		}

		public UInt16Element GpsPrealarmResetDistance
		{
			get
			{
				return _gpsPrealarmResetDistance;
			}
		}

		public UInt16Element AlarmTempA
		{
			get
			{
				return _alarmTempA;
			}
		}

		public UInt16Element PrealarmTempA
		{
			get
			{
				return _prealarmTempA;
			}
		}

		public UInt16Element PrealarmTempB
		{
			get
			{
				return _prealarmTempB;
			}
		}

		public UInt16Element AlarmTempB
		{
			get
			{
				return _alarmTempB;
			}
		}

		public ByteElement DiffTemp
		{
			get
			{
				return _diffTemp;
			}
		}

		public ByteElement GpsFix
		{
			get
			{
				return _gpsFix;
			}
		}

		public BitmapSection InterLockOutput
		{
			get
			{
				return _interLockOutput;
			}
		}

		public ByteElement ScenarioMode
		{
			get
			{
				return _scenarioMode;
			}
		}

		public ByteElement GpsAlarmVelocity
		{
			get
			{
				return _gpsAlarmVelocity;
			}
		}

		public ByteElement GpsAlarmVelocityReset
		{
			get
			{
				return _gpsAlarmVelocityReset;
			}
		}

		public ByteElement ExternalBatteryLowLevel2
		{
			get
			{
				return _externalBatteryLowLevel2;
			}
		}

		public TempSensorRfCodeWrapper TempSensorRfCode
		{
			get
			{
				return _tempSensorRfCode;
			}
		}

        public IpAddressSection Gateway
		{
			get
			{
				return _gateway;
			}
		}

        public IpConnectionFlagWrapper IpConnectionFlag
		{
			get
			{
				return _ipConnectionFlag;
			}
		}

        public IpAddressSection ConnectServerAddress
		{
			get
			{
				return _connectServerAddress;
			}
		}

		public UInt16Element ConnectServerPort
		{
			get
			{
				return _connectServerPort;
			}
		}

		public ByteElement GpsCoordinatesFormat
		{
			get
			{
				return _gpsCoordinatesFormat;
			}
		}

        public IpAddressSection PrimaryDNS
		{
			get
			{
				return _primaryDNS;
			}
		}

        public IpAddressSection SecondaryDNS
		{
			get
			{
				return _secondaryDNS;
			}
		}

		public ByteElement PeriodicCall2
		{
			get
			{
				return _periodicCall2;
			}
			set
			{
				_periodicCall2 = value;
			}
		}

		public ByteElement SectorPerArea
		{
			get
			{
				return _sectorPerArea;
			}
			// Replacing this element, or writing a new byte into it, does not relink the sector
			// names.
			set
			{
				_sectorPerArea = value;
			}
		}

		/// <summary>
		/// Gives the number of sectors per area for the scenario stored in SectorPerArea. Any byte
		/// that is not one of the three known cases counts as 4, the same as Area4Sector4. In every
		/// case this value times AreaCount is 16: 4 × 4, 8 × 2 and 16 × 1. The constructor divides
		/// by this value, so it must never return 0.
		/// </summary>
		public int SectorPerAreaValue
		{
			get
			{
				// The byte is cast to ScenarioType and compared case by case. For example, with
				// Area1Sector16 the constructor divides by 16, so sectors 0..15 all go to area 0.
				switch ((ScenarioType)SectorPerArea.Value)
				{
					case ScenarioType.Area4Sector4:
						return 4;
					case ScenarioType.Area2Sector8:
						return 8;
					case ScenarioType.Area1Sector16:
						return 16;
					default:
						// Falling back to 4 keeps the constructor's division from ever using 0.
						return 4;
				}
			}
		}

		/// <summary>
		/// This is a raw cast with no fallback. An unknown byte yields an enum value outside the
		/// named cases, while SectorPerAreaValue and AreaCount both treat that byte as 4.
		/// </summary>
		public ScenarioType SectorPerAreaType
		{
			get
			{
				// For an unknown byte, callers that switch on this result should expect a value
				// outside the named cases.
				return (ScenarioType)SectorPerArea.Value;
			}
		}

		/// <summary>
		/// Gives the number of areas for the same byte. An unknown value gives 4, which matches the
		/// fallback of SectorPerAreaValue, so the two values still multiply to 16.
		/// </summary>
		public int AreaCount
		{
			get
			{
				switch ((ScenarioType)SectorPerArea.Value)
				{
					case ScenarioType.Area4Sector4:
						return 4;
					case ScenarioType.Area2Sector8:
						return 2;
					case ScenarioType.Area1Sector16:
						return 1;
					default:
						// An unknown byte gives 4 areas, so that 4 × 4 still covers 16 sectors.
						return 4;
				}
			}
		}

		public StringNameSectionCollection ScenarioName
		{
			get
			{
				return _scenarioName;
			}
		}

		public ScenarioFlagWrapper ScenarioFlag
		{
			get
			{
				return _scenarioFlag;
			}
		}

		public ByteElement ExitDelay
		{
			get
			{
				return _exitDelay;
			}
		}

		public ByteElement DinDonInterval
		{
			get
			{
				return _dindonInterval;
			}
		}

		public LogicFunctionSectionWrapper LogicFunction
		{
			get
			{
				return _logicFunction;
			}
		}

		public NibbleIndexedSection EquationMode
		{
			get
			{
				return _equationMode;
			}
		}

        public BitmapSectionCollection SectorPermissionMask
        {
            get
            {
                return _sectorPermissionMask;
            }
        }

        public BitmapSectionCollection SectorProposedMask
        {
            get
            {
                return _sectorProposedMask;
            }
        }

		public ControlDeviceFlagWrapper ControlDeviceFlag
		{
			get
			{
				return _controlDeviceFlag;
			}
		}

        public BitmapSectionCollection SelectionSectorButtons
        {
            get
            {
                return _selectionSectorButtons;
            }
        }

        public StringElement UrlMobileGallerex
        {
            get
            {
                return _urlMobileGallerex;
            }
        }

        /// <summary>
        /// Builds the label for a history entry from the localized class word, the one-based number
        /// and the name stored in the image. elindex is zero-based. For example, 'Z' with elindex 4
        /// gives the zone word, then "5 (", the name of input 4, and ")". Any letter not listed
        /// returns an empty string instead of throwing.
        /// </summary>
        public String GetName(char elclass, int elindex)
        {
            // Holds the localized class word.
            string name = string.Empty;
            // Holds the name read from the image for the chosen element.
            string _name = string.Empty;

            // The letter selects both the localization key and the table to read. No case checks
            // that elindex is in range, so an out-of-range index is left to that table's indexer.
            switch (elclass)
            {
                case 'A':
                    name = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Area");
                    // Area names are read through .Value, since _areaName is an element
                    // collection.
                    _name = AreaName[elindex].Value;
                    break;

                case 'S':
                    name = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Siren");
                    // The StringIndexedSection indexer gives the text directly, so no .Value is
                    // read here. The same holds for actuators, keypads and calendars.
                    _name = RadioSirenName[elindex];
                    break;

                case 'T':
                    name = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Actuator");
                    _name = RadioActuatorName[elindex];
                    break;

                case 'U':
                    name = VilleggioLocalization.getInstance().StringManager.GetString("GNR_User");
                    _name = UserName[elindex].Value;
                    break;

                case 'Z':
                    name = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Zone");
                    // Zone indexes 0..63.
                    _name = InputName[elindex].Value;
                    break;

                case 'O':
                    name = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Output");
                    // Output indexes 0..63.
                    _name = OutputName[elindex].Value;
                    break;

                case 'R':
                    name = VilleggioLocalization.getInstance().StringManager.GetString("GNR_AddressBook");
                    // Phone numbers are stored as BCD, two digits per byte, so the 10-byte element
                    // is read as 20 digits. That matches PHONE_NR_LENGTH.
                    _name = BcdUtilities.BcdToString(
                        PhoneNumber[elindex], (int)PHONENR_ELEMENT_SIZE * 2,
                        BCDTextBoxMode.PhoneNumber);
                    // For 'R', elindex 22 reads the last of the 23 stored numbers.
                    break;

                case 'K':
                    name = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Keypad");
                    // Keypad indexes 0..15.
                    _name = KeypadName[elindex];
                    break;

                case 'C':
                    name = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Program");
                    // Calendar program indexes 0..15.
                    _name = CalendarName[elindex];
                    break;

                case 'V':
                    name = VilleggioLocalization.getInstance().StringManager.GetString("GNR_Scenario");
                    // Scenario indexes 0..3.
                    _name = ScenarioName[elindex].Value;
                    break;

                default:
                    // Returning here skips the number and the parentheses altogether.
                    return String.Empty;
            }

            // The number shown is elindex + 1, which matches the one-based El_element that the
            // constructor sets on the name sections.
            return name + " " + (elindex + 1) + " (" + _name + ")";

        }
    }
}
