/*
 * Defines named integer constants as enums in the VilleggioV5 namespace, with no methods, fields
 * or shared state, so what matters is the number each member carries. Most enums count from 0 by
 * one. CallStrategy, InputFlag, InputType, IpConnectionFlag, SystemFlag and the RF code enums set
 * explicit values. Each member after an initializer that has none of its own continues from the
 * value set above it, so any cast between raw integers and these types depends on those exact
 * numbers.
 */
namespace GalleRex.Browsers.VilleggioV5
{
    public enum AreaFlag
    {
        ShowPartialIns,
        ShowInsertSector
    }

    public enum BalanceCheckFlag
    {
        EnableBalanceCheck,
        PhoneCallForBalanceCheck,
        SmsForBalanceCheck,
        ReceiveFlashSms,
        StringModeForBalanceCheck
    }

    /// <summary>
    /// Members run from Arm at 0 to ResetMaxSecurity at 15, sixteen values in all.
    /// </summary>
    public enum CalendarFunction
    {
        Arm,
        Disarm,
        EnableOut,
        DisableOut,
        EnablePresenceSimulation,
        DisablePresenceSimulation,
        ArmAuthSuspend,
        ArmAuthRestore,
        DisarmAuthSuspend,
        DisarmAuthRestore,
        TotalAuthSuspend,
        TotalAuthRestore,
        ArmMaxSecurity,
        DisrmMaxSecurity,
        SetMaxSecurity,
        ResetMaxSecurity
    }

    public enum CallFlag
    {
        PhoneDialerActive,
        BypassPBX,
        CheckPBXFreeTone,
        CheckUrbanFreeTone,
        DecadicComposition,
        CheckPstnLine,
        SendVoiceHeader,
        DigitalDialerActive,
        TwinNotifyActive,
        GsmDialerActive,
        DigitalProtocol,
        ContactIdType,
        SmsOnDigitalPriority,
        NoSmsForArmAndDisarmCalendar, // (13 non era presente nel base)
        FreeToneNTP,
        NoSmsForArmAndDisarmControlPoint,
        NoSmsForArmFast
    }
    /// <summary>
    /// PSTNProprity is 0 and GSMPriorty 1. The initializer then jumps to 16, making
    /// AlternateGSMFirst 17. Values 2 through 15 name no member, yet a cast of them still succeeds
    /// and yields an unnamed value.
    /// </summary>
    public enum CallStrategy
    {
        PSTNProprity,
        GSMPriorty,
        AlternatePSTNFirst = 16,
        AlternateGSMFirst
    }

    /// <summary>
    /// Monday is 0 and Sunday 6, unlike System.DayOfWeek where Sunday is 0. A direct cast between
    /// the two shifts every day by one: Monday (0) would read as Sunday.
    /// </summary>
    public enum CalendarDay
    {
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
        Sunday
    }

    public enum CalendarFlag
    {
        Enabled,
        EditableByUser
    }

    public enum DigitalProcotol
    {
        FastFormat,
        ContactDec,
        ContactHex
    }

    public enum EN50131Flag
    {
        ProtectVisualization,
        EnableGeneralAlarmIfPlantArmed,
        EnableArmingStopping,
        LimitHistoryEventNumber,
        ExceededLoginAttempts,
        DialerDelayOnPrealarm,
        DetectI66Tamper
    }

    public enum InputFlag
    {
        Connected,
        Transponder,
        Delayed,
        H24,
        OutputPath,
        PreAlarm,
        AutoExclusion,
        MultiGroup,
        DinDon,
        WalkTest,
        /// <summary>
        /// WalkTest ends implicit counting at 9 and this initializer skips 10, so FollowOn is 12,
        /// Dual 13 and Anomaly 14.
        /// </summary>
        OutputPort = 11,
        FollowOn,
        Dual,
        Anomaly // (14 non era presente nel base)
    }

    public enum InputType
    {
        NormallyOpened,
        NormallyClosed,
        Balanced,
        TripleBalance,
        Split,
        ExtendedSplit,
        Fast,
        Radio,
        TransponderRadio,
        River2Na,
        River2Nc,
        River2Bal,
        River4Na,
        River4Nc,
        River4Bal,
        River8Na,
        River8Nc,
        River8Bal,
        Tres,
        /// <summary>
        /// Tres is 18. TransponderCable jumps to 254 and NotAcquired follows at 255, the top of a
        /// byte's range, so 19 through 253 carry no name.
        /// </summary>
        TransponderCable = 254,
        NotAcquired
    }

    /// <summary>
    /// Values 1 and 3 are unused; EnableEthernetToGallerexConnect and EnableGprsToGallerexConnect
    /// follow DisableDnsForGallerexConnect as 5 and 6.
    /// </summary>
    public enum IpConnectionFlag
    {
        EnableDHCP,
        GallerexConnectRegistered = 2,
        DisableDnsForGallerexConnect = 4, // (4 non era presente nel base)
        EnableEthernetToGallerexConnect,
        EnableGprsToGallerexConnect
    }

    public enum PitMode
    {
        ModeOff,
        ModeOn,
        ModeOnForKeyboardOperation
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

    public enum RfCodeTypes
    {
        Alarm = 0,
        /// <summary>
        /// AlarmReset is 0x40 (64) and H24 is 0x50 (80). Alarm is 0, so it is also the default
        /// value of a field of this type.
        /// </summary>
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

    /// <summary>
    /// EnableLearnedCode through EnableMaxSecurity take 0 through 6; the trailing comma adds no
    /// member.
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
        /// DisableAutoDaylightSavingTime reaches 12 by implicit counting, so this initializer
        /// leaves 13 unnamed. The later explicit values also leave 15 and 22 without a member.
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
        SirenEnabled24h = 30, //  VilEEPROM.h
        /// <summary>
        /// At 31 this is the highest value, so the enum spans 0 to 31 with 13, 15 and 22 unnamed.
        /// </summary>
        EcoArmAndDisarmOnSiren = 31
    }

    /// <summary>
    /// Every member counts implicitly from HideDistanceOnGpsStatus at 0. Inserting or reordering
    /// one shifts every later value, including the 14 noted on the last member.
    /// </summary>
    public enum SystemFlag2
    {
        HideDistanceOnGpsStatus,
        ThermostatInSummerMode,
        EnableFastArming,
        DisableEchoOnRadioSirens,
        GPSAlarmOnSiren,
        AutoRestoreTemperatureControl,
        EnableTempAB,
        FastArmPressingSectorKeyTwice,
        DisableInputTimeOnBuzzer,
        HideTempIfRadioSens,
        SendGpsCoordinates,
        DoNotDisarmMaxSecurity,
        OnBoardTempPriority,
        SingleDinDon,
        CancelAutoExclusionAtZoneReset // 14
    }

    public enum TempRfCodeTypes
    {
        NotAcquired,
        /// <summary>
        /// NotAcquired is 0 and EnvironmentTempSensor is pinned to 0x70 (112); no value between
        /// them is named.
        /// </summary>
        EnvironmentTempSensor = 0x70
    }
}
