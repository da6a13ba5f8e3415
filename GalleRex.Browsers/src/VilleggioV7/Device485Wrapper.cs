using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.VilleggioV7
{
  /// <summary>
  /// One byte read as two 4-bit nibbles: nibble 0 is the device type, nibble 1 holds one flag per
  /// area.
  /// </summary>
  public class Device485Wrapper: NibbleIndexedSection
  {
    int _index;
    public Device485Wrapper(ISectionContainer array, uint elementSize, string name, int index)
      : base(array, NibbleSizes.FourBits, 2, name)
    {
      _index = index;
      // Four areas, matching the four bits of one nibble.
      AreaCount = 4;
    }

    public Device485Type Device485Type
    {
      get { return (Device485Type)GetElement(0); }
      set { SetElement(0, (byte)value); }
    }

    public bool[] Area
    {
      get
      {
        bool[] retvalues = new bool[AreaCount];
        for (int i = 0; i < retvalues.Length; i++)
        {
          // Area 0 is the most significant bit of the nibble: areas 0 to 3 map to masks 0x8, 0x4,
          // 0x2, 0x1.
          retvalues[i] = ((GetElement(1) & (0x1<<(4-i-1)))!=0x0);
        }
        return retvalues;
      }

      set
      {
        // The array passed in must hold at least AreaCount entries. SetFlags takes a byte
        // offset: both elements share byte 0, element 1 in its low nibble.
        for (int i = 0; i < AreaCount; i++)
        {
          SetFlags(0, (byte)(0x1 << (4 - i - 1)), value[i]);
        }
      }
    }

    public int AreaCount
    {
      get;
      set;
    }
  }
}
