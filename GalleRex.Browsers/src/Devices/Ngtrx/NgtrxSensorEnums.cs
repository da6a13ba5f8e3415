namespace GalleRex.Browsers.Devices.Ngtrx
{
    /// <summary>
    /// Detection range of a Blade sensor.
    /// </summary>
    public enum EnumBladeNGTRXRange
    {
        Low,
        Medium,
        High
    }

    public enum EnumBladeNGTRXSensibility
    {
        Sensibility1,
        Sensibility2
    }

    public enum EnumCondorNGTRXSensibility
    {
        Sensibility1,
        Sensibility2
    }

    public enum EnumScorpioNGTRXSensibility
    {
        Sensibility1,
        Sensibility2,
        Sensibility3
    }

    /// <summary>
    /// Detection range of a Condor sensor, in percent of its maximum.
    /// </summary>
    public enum EnumCondorNGTRXRange
    {
        Percentage_25,
        Percentage_50,
        Percentage_75,
        Percentage_100
    }

    public enum EnumScorpioNGTRXRange
    {
        Min,
        Max
    }

    /// <summary>
    /// Sensibility of a fast (shutter) channel of a multi-channel sensor.
    /// </summary>
    public enum EnumFastChannelNGTRXSensibility
    {
        Sensibility1,
        Sensibility2,
        Sensibility4,
        Sensibility8
    }

    /// <summary>
    /// Pulse time of a fast channel of a multi-channel sensor.
    /// </summary>
    public enum EnumFastTimeNGTRX
    {
        Fast_20ms,
        Fast_30ms,
        Fast_40ms,
        Fast_50ms
    }

    /// <summary>
    /// Integration of the piezo channel of a multi-channel sensor.
    /// </summary>
    public enum EnumIntegrationNGTRX
    {
        LowRange,
        MediumRange,
        HighRange
    }
}
