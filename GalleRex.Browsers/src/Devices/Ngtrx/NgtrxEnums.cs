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
}
