/*
 * Reads and writes one output function record byte by byte: a function id in byte 0, a mode and a
 * 12-bit timer packed into bytes 1 and 2, area bits in bytes 3 and 4, and an element in byte 4.
 * Three sub-elements report modifications, which become change events tagged with this function's
 * index.
 */
using System;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.VilleggioV7
{
  public class OutputFunctionWrapper: ArrayElement
  {
    public event EventHandler<FunctionWrapperEventArgs> FunctionIdChanged;
    public event EventHandler<FunctionWrapperEventArgs> ModeChanged;
    public event EventHandler<FunctionWrapperEventArgs> TimerChanged;
    public event EventHandler<FunctionWrapperEventArgs> ElementChanged;

    int _index;
    ByteElement _functionId;
    UInt16Element _dummy;
    UInt16Element _element;

    public OutputFunctionWrapper(ISectionContainer array, uint elementSize, string name, int index)
      : base(array, elementSize, name)
    {
      _index = index;
      _functionId = new ByteElement(this, "_functionId");
      _dummy = new UInt16Element(this, "_dummy1");
      _element = new UInt16Element(this, "_element");
      _functionId.OnSectionModified += new SectionModifiedEventHandler(_functionId_OnSectionModified);
      _dummy.OnSectionModified += new SectionModifiedEventHandler(_dummy_OnSectionModified);
      _element.OnSectionModified += new SectionModifiedEventHandler(_element_OnSectionModified);
    }

    /// <summary>
    /// Mode and Timer share byte 1, so a change here is reported as both a mode change and a timer
    /// change.
    /// </summary>
    void _dummy_OnSectionModified(ByteArraySection section, uint offset, uint length)
    {
      if (ModeChanged != null)
        ModeChanged(this, new FunctionWrapperEventArgs(_index));
      if (TimerChanged != null)
        TimerChanged(this, new FunctionWrapperEventArgs(_index));
    }

    void _element_OnSectionModified(ByteArraySection section, uint offset, uint length)
    {
      if (ElementChanged != null)
        ElementChanged(this, new FunctionWrapperEventArgs(_index));
    }

    void _functionId_OnSectionModified(ByteArraySection section, uint offset, uint length)
    {
      if (FunctionIdChanged != null)
        FunctionIdChanged(this, new FunctionWrapperEventArgs(_index));
    }

    public byte FunctionId
    {
      get
      {
        return GetByte(0);
      }

      set
      {
        SetByte(0, value);
      }
    }

    public byte Mode
    {
      get //8 bit= mdddFFFF
      {
        return (byte)((GetByte(1) & 0xF0)>>4); 
      }

      set
      {
        // Keeps the low nibble, which holds the timer's high bits, and replaces the high nibble;
        // only value's low four bits are kept, so 0x1F is stored as 0xF.
        SetByte(1, (byte)((GetByte(1)&0x0F) + ((value & 0x0F) << 4)));
      }
    }

    public ushort Timer
    {
      get
      {
        // Timer is 12 bits: the low nibble of byte 1 is the high part and byte 2 the low part, so
        // bytes 0xA3, 0x45 give 0x345 = 837.
        return (ushort)(((ushort)(GetByte(1) & 0x0F) << 8) + GetByte(2));
      }

      set
      {
        SetByte(1, (byte)((GetByte(1) & 0xF0) + ((value & 0x0F00) >> 8)));
        SetByte(2, (byte)((value&(0x00FF))));
      }
    }

    public byte Element
    {
      get
      {
        return GetByte(4);
      }

      set
      {
        SetByte(4, value);
      }
    }

    public bool[] GetAreaAsBool(int index, int sectorPerArea)
    {
      bool[] retValue = new bool[sectorPerArea];

      // Only 16 area bits exist, so with 8 sectors per area index may be 0 or 1, and with 16 only
      // 0; any other index returns all false.
      if(sectorPerArea==8 && index>1)
        return retValue;
      if(sectorPerArea==16 && index>0)
        return retValue;

      byte[] buffer = GetBytes(3, 2);
      for (int i = 0; i < sectorPerArea; i++)
      {
        byte offset=(byte)(index*sectorPerArea);
        // Bits run most significant first: with 8 per area and index 1, i = 3 is bit 11, found in
        // buffer[1] shifted left 3 and tested against 0x80, which is mask 0x10.
        retValue[i] = (buffer[(i+offset)/8] << (((i+offset)) % 8) & 0x80) == 0x80;
      }
      return (retValue);
    }

    public void SetAreaFromBool(int index, bool[] values, int sectorPerArea)
    {
      if((sectorPerArea==8 && index>1) ||
         (sectorPerArea==16 && index>0))
        return;

      // Reads both bytes, changes only the chosen area's bits and writes them back, so the other
      // area is kept; values must hold at least sectorPerArea entries.
      byte[] buffer = GetBytes(3, 2);
      for (int i = 0; i < sectorPerArea; i++)
      {
        byte offset = (byte)(index * sectorPerArea);
        if (values[i])
          buffer[(i+offset) / 8] |= (byte)(0x80 >> ((i + offset) % 8));
        else
          buffer[(i+offset) / 8] &= (byte)(~(0x80 >> ((i + offset) % 8)));
      }
      SetBytes(3, buffer);
    }
  }
}
