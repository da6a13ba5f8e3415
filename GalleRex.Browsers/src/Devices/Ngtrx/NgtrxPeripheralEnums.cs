namespace GalleRex.Browsers.Devices.Ngtrx
{
    /// <summary>
    /// Longest activation of an NGTRX siren: no limit, or one of three lengths.
    /// </summary>
    public enum EnumPeripheralNGTRXActivationInterval
    {
        NoActivationInterval,
        ActivationInterval1,
        ActivationInterval2,
        ActivationInterval3
    }

    /// <summary>
    /// Most activations of an NGTRX siren in a day: no limit, or one of three numbers.
    /// </summary>
    public enum EnumPeripheralNGTRXActivationNumber
    {
        NoActivationNumber,
        ActivationNumber1,
        ActivationNumber2,
        ActivationNumber3
    }

    public enum EnumPeripheralNGTRXActivationSweep
    {
        NoActivationSweep,
        ActivationSweep1,
        ActivationSweep2,
        ActivationSweep3
    }

    /// <summary>
    /// How an NGTRX siren signals the entry or exit time: not at all, or one of three ways.
    /// </summary>
    public enum EnumPeripheralNGTRXTimeSignaling
    {
        NoTimeSignaling,
        TimeSignaling1,
        TimeSignaling2,
        TimeSignaling3
    }
}
