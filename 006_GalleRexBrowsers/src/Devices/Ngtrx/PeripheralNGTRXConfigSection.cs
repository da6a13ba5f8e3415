using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Devices.Ngtrx
{
    /// <summary>
    /// The setting of each NGTRX peripheral (sirens), 8 bytes per peripheral.
    /// </summary>
    public class PeripheralNGTRXConfigSection : ArrayIndexedSection
    {
        public const uint ELEMENT_SIZE = 8;

        public PeripheralNGTRXConfigSection(ISectionContainer array, uint count, string name)
            : base(array, ELEMENT_SIZE, count, name)
        {
        }
    }
}
