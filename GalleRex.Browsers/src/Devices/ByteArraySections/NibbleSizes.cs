namespace GalleRex.Browsers.Devices.ByteArraySections
{
    /// <summary>
    /// Width in bits of the elements of a NibbleIndexedSection.
    /// </summary>
    public enum NibbleSizes : uint
    {
        TwoBits = 2,
        FourBits = 4
    }
}
