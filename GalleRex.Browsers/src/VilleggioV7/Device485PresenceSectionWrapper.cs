/*
 * Splits a presence section into count equally sized elements, each exposed as a Device485Wrapper
 * built once in the constructor and returned by position through the indexer.
 */
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.VilleggioV7
{
  public class Device485PresenceSectionWrapper : ArrayIndexedSection
  {
    Device485Wrapper[] _devices;

    public Device485PresenceSectionWrapper(ISectionContainer array, uint elementSize, uint count, string name)
      : base(array, elementSize, count,name)
    {
      _devices = new Device485Wrapper[count];
      for (int i = 0; i < count; i++)
        _devices[i] = new Device485Wrapper(this, elementSize, name+"_devices"+i.ToString(), i);
    }

    public Device485Wrapper this[int index]
    {
      get
      {
        // An index outside 0 to count-1 throws, as plain array access does.
        return _devices[index];
      }
    }
  }
}
