namespace GalleRex.Browsers.Devices.Ngtrx
{
    /// <summary>
    /// When the buzzer of an NGTRX sensor sounds.
    /// </summary>
    public enum EnumSensorNGTRXBuzzer
    {
        Disabled,
        Alarm,
        AlarmReset
    }

    public enum EnumPowerPerformanceNGTRX
    {
        Automatic,
        Minimum,
        Maximum
    }

    public enum EnumSensorNGTRXInhibition
    {
        Inhibition30Sec,
        Inhibition1min,
        Inhibition2min,
        Inhibition3min
    }

    /// <summary>
    /// What an extra channel of a multi-channel sensor is wired to.
    /// </summary>
    public enum EnumSensorTypeNGTRX
    {
        Nc,
        TapparellaApre,
        TapparellaChiude
    }

    /// <summary>
    /// Supervision interval of one sensor. None, the value of a cleared entry, is not a choice:
    /// the zone reports it as not valid.
    /// </summary>
    public enum EnumSupervisorIntervalNGTRX
    {
        None,
        DefaultWarning,
        Minutes240WithAck,
        Minutes120WithAck,
        Minutes60WithAck,
        Minutes20WithAck,
        Seconds300WithAck
    }

    public enum EnumRemoteNGTRXBuzzer
    {
        Disabled,
        Buzzer_1_Beeps,
        Buzzer_2_Beeps
    }

    /// <summary>
    /// Supervision interval of the panel. The last three are offered only in test mode.
    /// </summary>
    public enum EnumOptionSupervisorIntervalNGTRX
    {
        Minutes240_WithACK,
        Minutes120_WithACK,
        Minutes60_WithACK,
        Minutes20_WithACK,
        Seconds300_WithACK,
        IntervalMinutes240WithoutACK,
        IntervalMinutes120WithoutACK,
        IntervalSeconds100WithACK
    }

    /// <summary>
    /// Range of a Blade sensor (2 bits of the sensor setting).
    /// </summary>
    public enum EnumBladeNGTRXRange
    {
        Low,
        Medium,
        High
    }

    /// <summary>
    /// Impulses that make a Blade sensor signal.
    /// </summary>
    public enum EnumBladeNGTRXSensibility
    {
        Sensibility1,
        Sensibility2
    }

    /// <summary>
    /// Impulses that make a Scorpio sensor signal.
    /// </summary>
    public enum EnumScorpioNGTRXSensibility
    {
        Sensibility1,
        Sensibility2,
        Sensibility3
    }

    public enum EnumScorpioNGTRXRange
    {
        Min,
        Max
    }

    public enum EnumCondorNGTRXSensibility
    {
        Sensibility1,
        Sensibility2
    }

    /// <summary>
    /// Range of a Condor sensor, as a share of its full range.
    /// </summary>
    public enum EnumCondorNGTRXRange
    {
        Percentage_25,
        Percentage_50,
        Percentage_75,
        Percentage_100
    }

    /// <summary>
    /// Impulses that make a fast channel of a multi-channel sensor signal: 1, 2, 4 or 8.
    /// </summary>
    public enum EnumFastChannelNGTRXSensibility
    {
        Sensibility1,
        Sensibility2,
        Sensibility4,
        Sensibility8
    }

    /// <summary>
    /// Impulse time of a fast channel of a multi-channel sensor.
    /// </summary>
    public enum EnumFastTimeNGTRX
    {
        Fast_20ms,
        Fast_30ms,
        Fast_40ms,
        Fast_50ms
    }

    /// <summary>
    /// Integration of the piezo channel of a Volans sensor.
    /// </summary>
    public enum EnumIntegrationNGTRX
    {
        LowRange,
        MediumRange,
        HighRange
    }
}
