/*
 * Maps one 76-byte block of a device byte array onto the settings for a SIM credit check, one
 * sub-element per setting, all created in the constructor. Most settings are handed out as the
 * element objects themselves, so callers read and write them with no conversion here. Two are
 * converted in this class. The dialled-out number is turned between packed BCD bytes and a
 * phone-number string, and the low-credit threshold between three bytes and a uint.
 */
using GalleRex;
using GalleRex.Utilities;
using GalleRex.Browsers;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Villeggio
{
    /// <summary>
    /// Settings for checking the SIM credit. The field sizes, in constructor order, add up to the
    /// class size: 1 + 10 + 20 + 20 + 20 + 1 + 1 + 3 = 76 bytes.
    /// </summary>
    public class SimBalanceCheckWrapper : ArrayElement
    {
        /// <summary>
        /// Must equal the sum of the sub-element sizes, counting each ByteElement as one byte, so
        /// adding, removing or resizing an element means changing this value too.
        /// </summary>
        private const uint CLASS_SIZE = 76;
        /// <summary>
        /// Counts bytes, not digits; both accessors of SimBalanceCheckOutNumber double it to get
        /// the digit count.
        /// </summary>
        public const uint SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE = 10;
        public const uint SIMBALANCECHECKINNUMBER_ELEMENT_SIZE = 20;
        public const uint SIMBALANCECHECKSTRINGTOSEND_ELEMENT_SIZE = 20;
        public const uint SIMBALANCECHECKSTRINGTOSEARCH_ELEMENT_SIZE = 20;
        /// <summary>
        /// Three bytes give 24 bits, so the threshold ranges from 0 to 16777215.
        /// </summary>
        public const uint SIMBALANCELOWCREDIT_ELEMENT_SIZE = 3;

        private ByteElement _simBalanceCheckIndex;
        private ArrayElement _simBalanceCheckOutNumber;
        private StringElement _simBalanceCheckInNumber;
        private StringElement _simBalanceCheckStringToSend;
        private StringElement _simBalanceCheckStringToSearch;
        private ByteElement _simBalanceCheckDtmfDelay;
        private ByteElement _simBalanceCheckDtmfValueToSend;
        private ArrayElement _simBalanceLowCredit;


        /// <summary>
        /// The name passed in prefixes each sub-element's name, so two wrappers in the same
        /// container get distinct element names.
        /// </summary>
        public SimBalanceCheckWrapper(ISectionContainer array, string name)
            : base(array, CLASS_SIZE, name)
        {
            // The elements are created in the same order as the size list in the class summary,
            // which adds up to CLASS_SIZE.
            this._simBalanceCheckIndex = new ByteElement(this, name + "_simBalanceCheckIndex");
            this._simBalanceCheckOutNumber = new ArrayElement(this, SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE, name+"_simBalanceCheckOutNumber");
            this._simBalanceCheckInNumber = new StringElement(this,  SIMBALANCECHECKINNUMBER_ELEMENT_SIZE, name + "_simBalanceCheckOutNumber");
            this._simBalanceCheckStringToSend = new StringElement(this, SIMBALANCECHECKSTRINGTOSEND_ELEMENT_SIZE, name + "_simBalanceCheckStringToSend");
            this._simBalanceCheckStringToSearch = new StringElement(this, SIMBALANCECHECKSTRINGTOSEARCH_ELEMENT_SIZE, name + "_simBalanceCheckStringToSearch");
            this._simBalanceCheckDtmfDelay = new ByteElement(this, name + "_simBalanceCheckDtmfDelay");
            this._simBalanceCheckDtmfValueToSend = new ByteElement(this, name + "_simBalanceCheckDtmfValueToSend");
            this._simBalanceLowCredit = new ArrayElement(this, SIMBALANCELOWCREDIT_ELEMENT_SIZE, name + "_simBalanceLowCredit");
        }

        /// <summary>
        /// Callers read and write this byte through the element itself; the wrapper adds no range
        /// check.
        /// </summary>
        public ByteElement SimBalanceCheckIndex
        {
            get { return this._simBalanceCheckIndex; }
        }

        /// <summary>
        /// Unlike its neighbours, this exposes the decoded string rather than the element, so each
        /// read decodes the stored bytes and each write re-encodes the whole number.
        /// </summary>
        public string SimBalanceCheckOutNumber
        {
            get
            {
                byte[] values = this._simBalanceCheckOutNumber.Value;
                // The size counts BCD digits, not bytes. Two digits fit in each byte, so the 10
                // stored bytes carry up to 20 digits.
                int size = (int)SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE*2;
                return GalleRex.Utilities.BcdUtilities.BcdToString(values, size, BCDTextBoxMode.PhoneNumber);
            }
            set
            {
                // This uses the same digit count as the getter, so a number written here reads
                // back with the same length.
                int size = (int)SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE*2;
                byte[] bcdString = GalleRex.Utilities.BcdUtilities.StringToBcd(value, size, BCDTextBoxMode.PhoneNumber);
                this._simBalanceCheckOutNumber.Value = bcdString;
            }

        }
        public StringElement SimBalanceCheckInNumber
        {
            get { return this._simBalanceCheckInNumber; }
        }
        public StringElement SimBalanceCheckStringToSend
        {
            get { return this._simBalanceCheckStringToSend; }
        }
        public StringElement SimBalanceCheckStringToSearch
        {
            get { return this._simBalanceCheckStringToSearch; }
        }
        public ByteElement SimBalanceCheckDtmfDelay
        {
            get { return this._simBalanceCheckDtmfDelay; }
        }

        public ByteElement SimBalanceCheckDtmfValueToSend
        {
            get { return this._simBalanceCheckDtmfValueToSend; }
        }
        public uint SimBalanceLowCredit
        {
            get
            {
                // A 24-bit value stored big-endian across three bytes. Example: 1000 is stored as
                // 0x00, 0x03, 0xE8.
                return (((uint)(this._simBalanceLowCredit[0]) << 16) +
                        ((uint)(this._simBalanceLowCredit[1]) << 8) +
                        ((uint)(this._simBalanceLowCredit[2])));
            }
            // All three bytes are written together through Value, rather than one byte at a time
            // through the indexer that the getter reads with.
            set
            {
                // Bits above the low 24 are dropped, so values over 16777215 wrap around.
                byte[] newValue = new byte[3];
                newValue[0] = (byte)((value & 0xff0000) >> 16);
                newValue[1] = (byte)((value & 0xff00) >> 8);
                newValue[2] = (byte)(value & 0xff);
                this._simBalanceLowCredit.Value = newValue;
            }
        }
       
    }
}
