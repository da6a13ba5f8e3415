/*
 * Maps a fixed 76-byte record of SIM balance check settings onto typed sub-elements created one
 * after another in the constructor. Most properties hand those elements out directly. The out
 * number and the low credit value are converted on every access: the number to and from BCD
 * digits, and the credit to and from a three-byte big-endian integer.
 */
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;
using GalleRex.Utilities;

namespace GalleRex.Browsers.VilleggioV7
{
  public class SimBalanceCheckWrapper : ArrayElement
  {
    /// <summary>
    /// Equals the sum of the fields: 1 + 10 + 20 + 20 + 20 + 1 + 1 + 3 = 76 bytes.
    /// </summary>
    private const uint CLASS_SIZE = 76;

    public const uint SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE = 10;
    public const uint SIMBALANCECHECKINNUMBER_ELEMENT_SIZE = 20;
    public const uint SIMBALANCECHECKSTRINGTOSEND_ELEMENT_SIZE = 20;
    public const uint SIMBALANCECHECKSTRINGTOSEARCH_ELEMENT_SIZE = 20;
    public const uint SIMBALANCELOWCREDIT_ELEMENT_SIZE = 3;

    private ByteElement _simBalanceCheckIndex;
    private ArrayElement _simBalanceCheckOutNumber;
    private StringElement _simBalanceCheckInNumber;
    private StringElement _simBalanceCheckStringToSend;
    private StringElement _simBalanceCheckStringToSearch;
    private ByteElement _simBalanceCheckDtmfDelay;
    private ByteElement _simBalanceCheckDtmfValueToSend;
    private ArrayElement _simBalanceLowCredit;

    public SimBalanceCheckWrapper(ISectionContainer array, string name)
      : base(array, CLASS_SIZE, name)
    {
      _simBalanceCheckIndex = new ByteElement(this, name + "_simBalanceCheckIndex");
      _simBalanceCheckOutNumber = new ArrayElement(this, SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE, name + "_simBalanceCheckOutNumber");
      _simBalanceCheckInNumber = new StringElement(this, SIMBALANCECHECKINNUMBER_ELEMENT_SIZE, name + "_simBalanceCheckOutNumber");
      _simBalanceCheckStringToSend = new StringElement(this, SIMBALANCECHECKSTRINGTOSEND_ELEMENT_SIZE, name + "_simBalanceCheckStringToSend");
      _simBalanceCheckStringToSearch = new StringElement(this, SIMBALANCECHECKSTRINGTOSEARCH_ELEMENT_SIZE, name + "_simBalanceCheckStringToSearch");
      _simBalanceCheckDtmfDelay = new ByteElement(this, name + "_simBalanceCheckDtmfDelay");
      _simBalanceCheckDtmfValueToSend = new ByteElement(this, name + "_simBalanceCheckDtmfValueToSend");
      _simBalanceLowCredit = new ArrayElement(this, SIMBALANCELOWCREDIT_ELEMENT_SIZE, name + "_simBalanceLowCredit");
    }

    public ByteElement SimBalanceCheckIndex
    {
      get { return _simBalanceCheckIndex; }
    }

    public string SimBalanceCheckOutNumber
    {
      get
      {
        byte[] tmp=_simBalanceCheckOutNumber.Value;
        // Each BCD byte holds two digits, so the 10-byte field carries up to 20 characters.
        int nChar = (int)SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE * 2;
        return (BcdUtilities.BcdToString(tmp, nChar, BCDTextBoxMode.PhoneNumber));
      }
      set
      {
        int nChar = (int)SIMBALANCECHECKOUTNUMBER_ELEMENT_SIZE * 2;
        // Converts at the same 20-character width the getter reads back, using the same phone
        // number mode.
        byte[] retValue = BcdUtilities.StringToBcd(value, nChar,BCDTextBoxMode.PhoneNumber);
        _simBalanceCheckOutNumber.Value = retValue;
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

    public uint SimBalanceLowCredit
    {
      get
      {
        // Byte 0 is the most significant, so bytes 0x01, 0x86, 0xA0 give 0x0186A0 = 100000.
        return ((uint)_simBalanceLowCredit[0] << 16) + ((uint)_simBalanceLowCredit[1] << 8) + ((uint)_simBalanceLowCredit[2]);
      }
      set
      {
        byte[] setValues = new byte[3];
        // Only the low 24 bits are stored; a value at or above 0x1000000 loses its upper byte, so
        // 0x01000005 is stored as 5.
        setValues[0] = (byte)((value & 0xFF0000) >> 16);
        setValues[1] = (byte)((value & 0x00FF00) >> 8);
        setValues[2] = (byte)((value & 0x0000FF) >> 0);

        _simBalanceLowCredit.Value = setValues;
      }
    }
  }
}
