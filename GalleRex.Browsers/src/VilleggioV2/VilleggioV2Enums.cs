namespace GalleRex.Browsers.VilleggioV2
{
    /// <summary>
    /// Members number from 0 in declaration order, so inserting or reordering a member shifts every
    /// later value stored in the panel.
    /// </summary>
    public enum UserFlagFast
    {
        EnableLearnedCode,
        LearnedCodeFlag,
        CodeSelection,
        DenyArmAuth,
        DenyDisarmAuth,
        SimplyArmFor6ButtonKeypad,
        EnableMaxSecurity,
    }
    public enum UserFlagSlow
    {
        KeyboardCodeOn,
        BasicMaintenance,
        NoSmsForArmAndDisarmEvent,
        EnablePartialFromPit,
        EnableUserAuthManagement,
    }
    /// <summary>
    /// Values 13, 15 and 22 are skipped on purpose; the explicit numbers from 14 on keep each flag
    /// at the position the panel stores.
    /// </summary>
    public enum SystemFlag
    {
        DisableKeypadTamper,
        ResetPeriodicCallTime,
        BlockDialerAtShutdown,
        SilenceKeyboard,
        RepeatTamperOnGeneralAlarm,
        DisablePhoneNumberEdit,
        InternalSirenDisabled,
        SupervisedSiren,
        AntiscrambleKeyboard,
        DetectRfInterference,
        InvertProgrammableRele,
        TemperatureEventToHistory,
        DisableAutoDaylightSavingTime,
        /// <summary>
        /// From here on each value is fixed by hand, so a new member must take the next free number
        /// rather than rely on implicit counting.
        /// </summary>
        CustomBacklightEnabled = 14, // (14 non era presente nel base)
        TeleAssistanceActive = 16, // (16 non era presente nel base)
        InvertSendLogic = 17, //  VilEEPROM.h non era presente nel base
        SendAllInsDisinsArea = 18, // (18 non era presente nel base)
        ShowTemperature = 19, // (19 non era presente nel base)
        PanicOnSiren = 20, // (20 non era presente nel base)
        FireGasFloodingOnSiren = 21, // (21 non era presente nel base)
        YellowLedOffIfNoAnomalies = 23, // (23 non era presente nel base)
        AntiscrambleOnTamper = 24, // (24 non era presente nel base)
        RfInterferenceOnTamper = 25, // (25 non era presente nel base)
        KeyOffForInactivity = 26, // (26 non era presente nel base)
        ArmLedOffForInactivity = 27, // (27 non era presente nel base)
        DisableSmsTeleinterrogation = 28, //  VilEEPROM.h
        EnablePhysicalOut = 29, //  VilEEPROM.h
        SirenEnabled24h = 30 //  VilEEPROM.h
    }
    public enum ProgrammableRele
    {
        Off,
        GeneralAlarm,
        Tamper,
        FollowProgrammableOut1,
        MaxTemperature,
        MinTemperature,
        Thermostat
    }
    /// <summary>
    /// These are code values, not sequential positions: Alarm is 0, AlarmReset is 0x40 (64) and H24
    /// is 0x50 (80).
    /// </summary>
    public enum RfCodeTypes
    {
        Alarm = 0,
        AlarmReset = 0x40,
        H24 = 0x50
    }
    public enum RfSupervision
    {
        RfSupervisionOff,
        RfSupervision30min,
        RfSupervision90min,
        RfSupervision3h,
        RfSupervision12h,
        RfSupervision24h
    }
    public enum ThermostatFlag
    {
        EnableThermostat,
        ShowThermostatInUserInactivity,
        EnableBoilerLockDetection,
        WeeklyThermostat
    }
}
