/*
 * Maps one 76-byte block of a device setup onto named fields for a SIM balance check. The
 * constructor creates eight child elements with this wrapper as their container, and their sizes
 * add up to CLASS_SIZE: 1 + 10 + 20 + 20 + 20 + 1 + 1 + 3 = 76. Byte and string fields are exposed
 * as their element objects for callers to read and write. The outgoing number and the low-credit
 * limit are converted here between raw bytes and a phone-number string or an unsigned integer.
 */
using MultiDRX.Devices485;
using GalleRex.Utilities;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.VilleggioV1
{
    public class SimBalanceCheckWrapper : ArrayElement
    {
        const uint CLASS_SIZE = 76;

        public const uint SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE = 10;
        public const uint SIMBALANCECHECKINNUMBER_ELEMENT_SIZE = 20;
        public const uint SIMBALANCECHECKSTRINGTOSEND_ELEMENT_SIZE = 20;
        public const uint SIMBALANCECHECKSTRINGTOSEARCH_ELEMENT_SIZE = 20;
        public const uint SIMBALANCELOWCREDIT_ELEMENT_SIZE = 3;

        //---------------------------------------------------------------------
        private ByteElement _simBalanceCheckIndex;
        private ArrayElement _simBalanceCheckOutNumber;
        private StringElement _simBalanceCheckInNumber;
        private StringElement _simBalanceCheckStringToSend;
        private StringElement _simBalanceCheckStringToSearch;
        private ByteElement _simBalanceCheckDtmfDelay;
        private ByteElement _simBalanceCheckDtmfValueToSend;
        private ArrayElement _simBalanceLowCredit;
        //---------------------------------------------------------------------

        public SimBalanceCheckWrapper(ISectionContainer array, string name)
            : base(array, CLASS_SIZE, name)
        {
            // Each child takes this wrapper as its container and a name built from the wrapper's
            // name plus a suffix.
            _simBalanceCheckIndex = new ByteElement(this, name + "_simBalanceCheckIndex");
            _simBalanceCheckOutNumber = new ArrayElement(this, SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE, name + "_simBalanceCheckOutNumber");
            _simBalanceCheckInNumber = new StringElement(this, SIMBALANCECHECKINNUMBER_ELEMENT_SIZE, name + "_simBalanceCheckOutNumber");
            _simBalanceCheckStringToSend = new StringElement(this, SIMBALANCECHECKSTRINGTOSEND_ELEMENT_SIZE, name + "_simBalanceCheckStringToSend");
            _simBalanceCheckStringToSearch = new StringElement(this, SIMBALANCECHECKSTRINGTOSEARCH_ELEMENT_SIZE, name + "_simBalanceCheckStringToSearch");
            _simBalanceCheckDtmfDelay = new ByteElement(this, name + "_simBalanceCheckDtmfDelay");
            _simBalanceCheckDtmfValueToSend = new ByteElement(this, name + "_simBalanceCheckDtmfValueToSend");
            _simBalanceLowCredit = new ArrayElement(this, SIMBALANCELOWCREDIT_ELEMENT_SIZE, name + "_simBalanceLowCredit");
        }

        /// <summary>
        /// Byte and string fields are handed out as element objects, so callers read and write
        /// their values through the element itself.
        /// </summary>
        public ByteElement SimBalanceCheckIndex
        {
            get { return _simBalanceCheckIndex; }
        }

        public string SimBalanceCheckOutNumber
        {
            get
            {
                // Two BCD digits fit in each byte, so the 10-byte element gives a digit count of
                // 20 for the conversion.
                int count = (int)SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE * 2;
                return BcdUtilities.BcdToString(_simBalanceCheckOutNumber.Value, count, BCDTextBoxMode.PhoneNumber);
            }
            set
            {
                int count = (int)SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE * 2;
                // The string is packed back into 20 BCD digits in phone-number mode and stored by
                // assigning a new byte array to the element.
                _simBalanceCheckOutNumber.Value = BcdUtilities.StringToBcd(value, count, BCDTextBoxMode.PhoneNumber);
            }
        }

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
        /// The limit is held in three bytes, so only values up to 0xFFFFFF (16777215) come back
        /// unchanged after a write and a read.
        /// </summary>
        public uint SimBalanceLowCredit
        {
            // Byte 0 is the highest byte, as the setter writes it; for example bytes
            // {0x01, 0x02, 0x03} read as 0x010203.
            get { return (uint) (_simBalanceLowCredit[0] << 16) + (uint)((uint) _simBalanceLowCredit[1] << 8) + (uint) _simBalanceLowCredit[2]; }
            set
            {
                // Bits above the lowest 24 are masked off; for example, 0x01020304 is written as
                // 0x02, 0x03, 0x04 and reads back as 0x020304.
                byte[] buffer = new byte[3];
                // The highest byte first, as in the setups of the later versions.
                buffer[0] = (byte)((value & 0xFF0000) >> 16);
                buffer[1] = (byte)((value & 0x00FF00) >> 8);
                buffer[2] = (byte)(value & 0x0000FF);
                _simBalanceLowCredit.Value = buffer;
            }
        }
    }
}
