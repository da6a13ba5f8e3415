/*
 * Maps one fixed 76-byte record of settings for checking a SIM balance onto named sub-elements of
 * an array element. Most fields are returned as their element objects, so callers read and write
 * them directly. Two fields are converted by their properties. The out number is stored as packed
 * BCD and exchanged as a string. The low-credit threshold is stored as three big-endian bytes and
 * exchanged as a uint.
 */
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Utilities;

namespace GalleRex.Browsers.VilleggioV6
{
    public class SimBalanceCheckWrapper : ArrayElement
    {
        /// <summary>
        /// Total record size passed to the base element. Every sub-element below is created inside
        /// this space.
        /// </summary>
        private const uint CLASS_SIZE = 76;
        /// <summary>
        /// This field holds 10 bytes of BCD, which is two digits per byte, so up to 20 digits.
        /// </summary>
        public const uint SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE = 10;
        public const uint SIMBALANCECHECKINNUMBER_ELEMENT_SIZE = 20;
        public const uint SIMBALANCECHECKSTRINGTOSEND_ELEMENT_SIZE = 20;
        public const uint SIMBALANCECHECKSTRINGTOSEARCH_ELEMENT_SIZE = 20;
        public const uint SIMBALANCELOWCREDIT_ELEMENT_SIZE = 3;

        private ByteElement          _simBalanceCheckIndex;
        private ArrayElement         _simBalanceCheckOutNumber;
        private StringElement        _simBalanceCheckInNumber;
        private StringElement        _simBalanceCheckStringToSend;
        private StringElement        _simBalanceCheckStringToSearch;
        private ByteElement          _simBalanceCheckDtmfDelay;
        private ByteElement          _simBalanceCheckDtmfValueToSend;
        private ArrayElement         _simBalanceLowCredit;

        public SimBalanceCheckWrapper(ISectionContainer array, string name) :
            base(array, CLASS_SIZE, name)
        {
            _simBalanceCheckIndex = new ByteElement(this, name + "_simBalanceCheckIndex");
            _simBalanceCheckOutNumber     = new ArrayElement(this, SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE, name + "_simBalanceCheckOutNumber");
            _simBalanceCheckInNumber      = new StringElement(this, SIMBALANCECHECKINNUMBER_ELEMENT_SIZE, name + "_simBalanceCheckOutNumber");
            _simBalanceCheckStringToSend  = new StringElement(this, SIMBALANCECHECKSTRINGTOSEND_ELEMENT_SIZE, name + "_simBalanceCheckStringToSend");
            _simBalanceCheckStringToSearch= new StringElement(this, SIMBALANCECHECKSTRINGTOSEARCH_ELEMENT_SIZE, name + "_simBalanceCheckStringToSearch");
            _simBalanceCheckDtmfDelay     = new ByteElement(this,       name + "_simBalanceCheckDtmfDelay");
            _simBalanceCheckDtmfValueToSend = new ByteElement(this,       name + "_simBalanceCheckDtmfValueToSend");
            _simBalanceLowCredit           = new ArrayElement(this, SIMBALANCELOWCREDIT_ELEMENT_SIZE, name + "_simBalanceLowCredit");
        }

        public ByteElement SimBalanceCheckIndex
        {
            get { return _simBalanceCheckIndex; }
        }

        /// <summary>
        /// Both directions limit the number to twice the byte size, which is 20 digits, and use
        /// phone-number mode in BcdUtilities.
        /// </summary>
        public string SimBalanceCheckOutNumber
        {
            get {   byte[] bcdNumber = _simBalanceCheckOutNumber.Value; 
                    int maxNumberOfDigits = (int)SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE * 2;
                    // This decodes the stored bytes on every read. No string is cached.
                    return GalleRex.Utilities.BcdUtilities.BcdToString(bcdNumber, maxNumberOfDigits, BCDTextBoxMode.PhoneNumber);
                } 
            set {   int maxNumberOfDigits = (int)SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE * 2;
                    // The conversion runs before the write, and the whole 10-byte array is then
                    // replaced in one assignment.
                    byte[] bcdNumber = GalleRex.Utilities.BcdUtilities.StringToBcd(value, maxNumberOfDigits, BCDTextBoxMode.PhoneNumber);
                    _simBalanceCheckOutNumber.Value = bcdNumber;
                }
        }

        /// <summary>
        /// This returns the element itself, so callers set the text through it within its 20-byte
        /// size.
        /// </summary>
        public StringElement SimBalanceCheckInNumber
        {
            get { return _simBalanceCheckInNumber; }
        }

        public StringElement SimBalanceCheckStringToSend
        {
            get { return _simBalanceCheckStringToSend; }
        }

        public StringElement SimBalanceCheckStringToSearch
        {
            get { return _simBalanceCheckStringToSearch; }
        }

        public ByteElement SimBalanceCheckDtmfDelay
        {
            get { return _simBalanceCheckDtmfDelay; }
        }

        public ByteElement SimBalanceCheckDtmfValueToSend
        {
            get { return _simBalanceCheckDtmfValueToSend; }
        }

        /// <summary>
        /// A 24-bit unsigned value stored with the most significant byte first.
        /// </summary>
        public uint SimBalanceLowCredit
        {
            // This joins the three bytes big-endian. For example, 0x01, 0x86 and 0xA0 give
            // 0x0186A0, which is 100000.
            get { return ((uint)_simBalanceLowCredit[0]<<16) + ((uint)_simBalanceLowCredit[1]<<8) +
                 (uint) _simBalanceLowCredit[2]; }
            set {   
                // This splits value into three bytes. Bits above 0xFFFFFF are masked off, so
                // 0x01000005 is stored as 5.
                byte[] serialNumber = new byte[3];
                serialNumber[0] = (byte)((value & 0xff0000) >> 16);
                serialNumber[1] = (byte)((value & 0x00ff00) >>  8);
                serialNumber[2] = (byte)( value & 0x0000ff);
                _simBalanceLowCredit.Value = serialNumber;
            }
        }
    }
}
