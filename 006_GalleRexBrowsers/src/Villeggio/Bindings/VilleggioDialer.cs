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
        private const int SECOND_TABLE_OFFSET = (int)VilleggioSetupDataV8.DIALER_EVENT_COUNT - 5;

        private readonly VilleggioSetupV8 _defaultData;

        public VilleggioDialer(VilleggioSetupV8 data, VilleggioSetupV8 defaultData, int eventIndex)
            : base(data, eventIndex)
        {
            _defaultData = defaultData;
        }

        /// <summary>
        /// The three settings of the event in a setup.
        /// </summary>
        private byte[][] Settings(VilleggioSetupDataV8 data)
        {
            if (Index < VilleggioSetupDataV8.DIALER_EVENT_COUNT)
                return new[] { data.DigitalDialerEvent[Index], data.PhoneDialerEvent[Index], data.GsmDialerEvent[Index] };
            int index = Index - SECOND_TABLE_OFFSET;
            return new[] { data.DigitalDialerEvent2[index], data.PhoneDialerEvent2[index], data.GsmDialerEvent2[index] };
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
                return settings.Zip(defaults, (setting, defaultSetting) => setting.SequenceEqual(defaultSetting)).All(same => same);
            }
            set
            {
                if (!value || !DialerList.EventsAdvancedOnlyIndex.Contains(Index))
                    return;
                byte[][] defaults = Settings((VilleggioSetupDataV8)_defaultData.Setup);
                ArrayIndexedSection[] tables = Index < VilleggioSetupDataV8.DIALER_EVENT_COUNT
                    ? new ArrayIndexedSection[] { SetupData.DigitalDialerEvent, SetupData.PhoneDialerEvent, SetupData.GsmDialerEvent }
                    : new ArrayIndexedSection[] { SetupData.DigitalDialerEvent2, SetupData.PhoneDialerEvent2, SetupData.GsmDialerEvent2 };
                int index = Index < VilleggioSetupDataV8.DIALER_EVENT_COUNT ? Index : Index - SECOND_TABLE_OFFSET;
                for (int i = 0; i < tables.Length; i++)
                    tables[i][index] = defaults[i];
            }
        }
    }

    /// <summary>
    /// A custom SMS text of DialerCustomSmsList: message Index of CustomSmsMessage (up to 64
    /// characters; the 64 texts share 1088 bytes).
    /// </summary>
    internal class VilleggioDialerCustomSmsList : VilleggioBindingItem
    {
        public VilleggioDialerCustomSmsList(VilleggioSetupV8 data, int index)
            : base(data, index)
        {
        }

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
    }

    /// <summary>
    /// A number of the dialer's address book (DialerPhoneNumberList): entry Index of PhoneNumber,
    /// up to 20 digits, * # or P, two to a byte.
    /// </summary>
    internal class VilleggioDialerPhoneNumber : VilleggioBindingItem
    {
        public VilleggioDialerPhoneNumber(VilleggioSetupV8 data, int index)
            : base(data, index)
        {
        }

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
    }
}
