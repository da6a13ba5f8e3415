using System.Linq;
using GalleRex.Utilities;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// A dialer event of DialerList: its digital, phone and GSM dialer settings. Events 0 to 209
    /// are entries of DigitalDialerEvent, PhoneDialerEvent and GsmDialerEvent; from 210 on, event
    /// e is entry e - 210 + 5 of the second tables, as DialerList maps them.
    /// </summary>
    internal class VilleggioDialer : VilleggioBindingItem
    {
        #region Constants

        private const int SECOND_TABLE_OFFSET = (int)VilleggioSetupDataV8.DIALER_EVENT_COUNT - 5;

        #endregion

        #region Fields

        private readonly VilleggioSetupV8 _defaultData;

        #endregion

        #region Constructor

        public VilleggioDialer(VilleggioSetupV8 data, VilleggioSetupV8 defaultData, int eventIndex)
            : base(data, eventIndex)
        {
            _defaultData = defaultData;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The entry of the event in its tables.
        /// </summary>
        private int TableIndex
        {
            get { return Index < VilleggioSetupDataV8.DIALER_EVENT_COUNT ? Index : Index - SECOND_TABLE_OFFSET; }
        }

        /// <summary>
        /// The program holds no table of event names: the event is named by its number, from 1.
        /// </summary>
        public string Name
        {
            get { return VilleggioLocalization.getInstance().StringManager.GetString("DP_Event", Index + 1); }
        }

        /// <summary>
        /// The protocol of the digital dialer. Guess: it is the panel's, in CallFlag (DigitalProtocol
        /// set: Contact ID, else Fast Format; ContactIdType set: hexadecimal codes), so every
        /// event shows it and setting it on one sets it for all, as DialerList refreshes them.
        /// </summary>
        public DigitalProcotol Type
        {
            get
            {
                if (!SetupData.CallFlag[CallFlag.DigitalProtocol])
                    return DigitalProcotol.FastFormat;
                return SetupData.CallFlag[CallFlag.ContactIdType] ? DigitalProcotol.ContactHex : DigitalProcotol.ContactDec;
            }
            set
            {
                SetupData.CallFlag[CallFlag.DigitalProtocol] = value != DigitalProcotol.FastFormat;
                SetupData.CallFlag[CallFlag.ContactIdType] = value == DigitalProcotol.ContactHex;
            }
        }

        /// <summary>
        /// The Contact ID channel the event is sent on, 0 for none; -1 (not applicable) under Fast
        /// Format. Guess: byte 1 of the event's 2-byte digital-dialer entry.
        /// </summary>
        public int Canal
        {
            get { return Type == DigitalProcotol.FastFormat ? -1 : Tables(SetupData)[0][TableIndex][1]; }
            set { SetEntryByte(0, 1, (byte)value); }
        }

        /// <summary>
        /// The Fast Format channel (1 to 8) the event is sent on, 0 for none; -1 (not applicable)
        /// under Contact ID. Guess: byte 0 of the event's digital-dialer entry.
        /// </summary>
        public int FastFormatCanal
        {
            get { return Type == DigitalProcotol.FastFormat ? Tables(SetupData)[0][TableIndex][0] : -1; }
            set { SetEntryByte(0, 0, (byte)value); }
        }

        /// <summary>
        /// The numbers of the address book the event calls: number n is bit n - 1. Guess: the
        /// first two bytes of the event's 3-byte phone-dialer entry, one bit for each of the
        /// DIALER_USER_NUMBER_COUNT numbers a dialer calls, as PhoneNumberBitmapWrapper holds 16
        /// numbers in 2 bytes.
        /// </summary>
        public bool[] PhoneNumberBitmap
        {
            get
            {
                byte[] entry = Tables(SetupData)[1][TableIndex];
                bool[] numbers = new bool[VilleggioSetupDataV8.DIALER_USER_NUMBER_COUNT];
                for (int i = 0; i < numbers.Length; i++)
                    numbers[i] = (entry[i / 8] & (1 << (i % 8))) != 0;
                return numbers;
            }
            set
            {
                byte[] entry = Tables(SetupData)[1][TableIndex];
                entry[0] = 0;
                entry[1] = 0;
                for (int i = 0; i < value.Length && i < VilleggioSetupDataV8.DIALER_USER_NUMBER_COUNT; i++)
                {
                    if (value[i])
                        entry[i / 8] |= (byte)(1 << (i % 8));
                }
                Tables(SetupData)[1][TableIndex] = entry;
            }
        }

        /// <summary>
        /// The custom SMS text the event sends, 1 to DIALER_CUSTOM_SMS_MESSAGE_COUNT, 0 for none.
        /// Guess: the last byte of the event's phone-dialer entry.
        /// </summary>
        public int Message
        {
            get { return Tables(SetupData)[1][TableIndex][2]; }
            set { SetEntryByte(1, 2, (byte)value); }
        }

        /// <summary>
        /// An event that DialerList shows only in advanced mode is compatible while its settings
        /// hold their defaults; setting true puts them back. Every other event is always
        /// compatible.
        /// </summary>
        public override bool IsBaseOperationModeCompatible
        {
            get
            {
                if (!DialerList.EventsAdvancedOnlyIndex.Contains(Index))
                    return true;
                byte[][] settings = Settings(SetupData);
                byte[][] defaults = Settings((VilleggioSetupDataV8)_defaultData.Setup);
                for (int i = 0; i < settings.Length && i < defaults.Length; i++)
                {
                    if (!settings[i].SequenceEqual(defaults[i]))
                        return false;
                }
                return true;
            }
            set
            {
                if (!value || !DialerList.EventsAdvancedOnlyIndex.Contains(Index))
                    return;
                byte[][] defaults = Settings((VilleggioSetupDataV8)_defaultData.Setup);
                ArrayIndexedSection[] tables = Tables(SetupData);
                for (int i = 0; i < tables.Length; i++)
                    tables[i][TableIndex] = defaults[i];
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The digital, phone and GSM tables that hold the event in a setup.
        /// </summary>
        private ArrayIndexedSection[] Tables(VilleggioSetupDataV8 data)
        {
            if (Index < VilleggioSetupDataV8.DIALER_EVENT_COUNT)
                return new ArrayIndexedSection[] { data.DigitalDialerEvent, data.PhoneDialerEvent, data.GsmDialerEvent };
            return new ArrayIndexedSection[] { data.DigitalDialerEvent2, data.PhoneDialerEvent2, data.GsmDialerEvent2 };
        }

        /// <summary>
        /// The three settings of the event in a setup.
        /// </summary>
        private byte[][] Settings(VilleggioSetupDataV8 data)
        {
            ArrayIndexedSection[] tables = Tables(data);
            return new[] { tables[0][TableIndex], tables[1][TableIndex], tables[2][TableIndex] };
        }

        /// <summary>
        /// Writes byte offset of the event's entry in table (0 digital, 1 phone).
        /// </summary>
        private void SetEntryByte(int table, int offset, byte value)
        {
            byte[] entry = Tables(SetupData)[table][TableIndex];
            entry[offset] = value;
            Tables(SetupData)[table][TableIndex] = entry;
        }

        #endregion
    }

    /// <summary>
    /// A custom SMS text of DialerCustomSmsList: message Index of CustomSmsMessage (up to 64
    /// characters; the 64 texts share 1088 bytes).
    /// </summary>
    internal class VilleggioDialerCustomSmsList : VilleggioBindingItem
    {
        #region Constructor

        public VilleggioDialerCustomSmsList(VilleggioSetupV8 data, int index)
            : base(data, index)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// A text with characters CustomSmsMessageWrapper.CheckMessage does not take is refused
        /// with ArgumentException, as is one that leaves no room for the others (the wrapper's
        /// exception).
        /// </summary>
        public string Message
        {
            get { return SetupData.CustomSmsMessage[(byte)Index]; }
            set
            {
                if (!CustomSmsMessageWrapper.CheckMessage(value))
                    throw new System.ArgumentException(VilleggioLocalization.getInstance().StringManager.GetString("DP_InvalidSmsCharacter"));
                SetupData.CustomSmsMessage[(byte)Index] = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// A number of the dialer's address book (DialerPhoneNumberList): entry Index of PhoneNumber,
    /// up to 20 digits, * # or P, two to a byte.
    /// </summary>
    internal class VilleggioDialerPhoneNumber : VilleggioBindingItem
    {
        #region Constructor

        public VilleggioDialerPhoneNumber(VilleggioSetupV8 data, int index)
            : base(data, index)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// A number with other characters, or longer than 20, is refused with ArgumentException.
        /// </summary>
        public string Number
        {
            get { return BcdUtilities.BcdToString(SetupData.PhoneNumber[Index], (int)VilleggioSetupDataV8.PHONE_NR_LENGTH, BCDTextBoxMode.PhoneNumber); }
            set
            {
                value = value ?? string.Empty;
                if (value.Length > VilleggioSetupDataV8.PHONE_NR_LENGTH || !BcdUtilities.ValidateTextValue(value, BCDTextBoxMode.PhoneNumber))
                    throw new System.ArgumentException(VilleggioLocalization.getInstance().StringManager.GetString("DP_InvalidPhoneNumber"));
                SetupData.PhoneNumber[Index] = BcdUtilities.StringToBcd(value, (int)VilleggioSetupDataV8.PHONE_NR_LENGTH, BCDTextBoxMode.PhoneNumber);
            }
        }

        #endregion
    }
}
