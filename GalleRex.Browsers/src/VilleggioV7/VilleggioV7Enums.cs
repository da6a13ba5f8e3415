/*
 * Defines named integer constants as enums in the VilleggioV7 namespace, with no methods, fields
 * or shared state. Besides flag, type, calendar, scenario and logic-equation sets, it declares
 * Device485Type. Most members take implicit values counting from 0. Explicit initializers in
 * CallStrategy, InputType, IpConnectionFlag, SystemFlag and the RF code enums create gaps or high
 * values. Conversions from raw integers rely on these exact numbers, and reordering members
 * changes them.
 */
namespace GalleRex.Browsers.VilleggioV7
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

    public enum CalendarDay
    {
        /// <summary>
        /// Monday holds 0 and Sunday 6, while System.DayOfWeek holds Sunday at 0. A plain cast from
        /// one to the other reads Monday as Sunday.
        /// </summary>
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
        ResetMaxSecurity,
        ArmScenario1, // V6 added
        ArmScenario2, // V6 added
        ArmScenario3, // V6 added
        /// <summary>
        /// ResetMaxSecurity ends at 15, so the four scenario members run 16 to 19. This one is 19,
        /// i.e. 16 plus Scenario4 at 3.
        /// </summary>
        ArmScenario4 // V6 added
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
        NoSmsForArmAndDisarmCalendar,
        FreeToneNTP,
        NoSmsForArmAndDisarmControlPoint,
        NoSmsForArmFast
    }

    public enum CallStrategy
    {
        PSTNProprity,
        GSMPriorty,
        /// <summary>
        /// Values 2 through 15 have no name. AlternatePSTNFirst is forced to 16 and
        /// AlternateGSMFirst follows at 17.
        /// </summary>
        AlternatePSTNFirst = 16,
        AlternateGSMFirst
    }

    public enum ControlDeviceFlag
    {
        ShowPartialArm,
        EnableFastInsert,
        ReduceArmTime,
        EnableOutputsFastActivation,
        /// <summary>
        /// Values are zero-based while the FlagN names are not: Flag5 is 4, Flag7 is 6 and Flag8 is
        /// 7.
        /// </summary>
        Flag5,
        EnablePredefinedScenario,
        Flag7,
        Flag8
    }

    public enum ScenarioType
    {
        Area4Sector4,
        Area2Sector8,
        Area1Sector16
    }
    
    public enum ScenarioFlag
    {
        DisableZoneInTime,
        DisableAlarmSwitchAndInternalSiren,
        DisableExternSiren,
        DisableDialerSMSGeneralAlarm,
        /// <summary>
        /// Here too Flag5 holds 4, so the eight members span 0 to 7.
        /// </summary>
        Flag5,
        Flag6,
        Flag7,
        Flag8
    }

    public enum EquationLogicOperator
    {
        /// <summary>
        /// Disable is 0, the value any unassigned field of this type holds. OR, AND and XOR are 1,
        /// 2 and 3.
        /// </summary>
        Disable,
        OR,
        AND,
        XOR
    }

    public enum LogicEquation
    {
        /// <summary>
        /// Equation1 is 0, so EquationN has value N minus one, up to Equation8 at 7.
        /// </summary>
        Equation1,
        Equation2,
        Equation3,
        Equation4,
        Equation5,
        Equation6,
        Equation7,
        Equation8
    }

    public enum ScenarioModeEnum
    {
        PanelLevel,
        AreaLevel,
        SectorLevel
    }

    public enum ScenarioEnum
    {
        Scenario1,
        Scenario2,
        Scenario3,
        Scenario4
    }

    public enum DigitalProcotol
    {
        FastFormat,
        ContactDec,
        ContactHex
    }

    /// <summary>
    /// NoDevice is 0, so a default value of this type means NoDevice. Siren485 is 1 and
    /// PowerSupply485 is 2.
    /// </summary>
    public enum Device485Type // Added
    {
        NoDevice,
        Siren485,
        PowerSupply485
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
        /// After WalkTest at 9 this is 10, which lets OutputPort reach 11 with no initializer.
        /// NoOutputHistory ends at 15.
        /// </summary>
        KeySetReset,
        OutputPort,
        FollowOn,
        Dual,
        Anomaly,
        NoOutputHistory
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
        OutputStatus,
        /// <summary>
        /// OutputStatus reaches 19 by counting after Tres. This value is pinned at 254 and
        /// NotAcquired follows at 255, leaving 20 to 253 unnamed.
        /// </summary>
        TransponderCable = 254,
        NotAcquired
    }

    public enum IpConnectionFlag
    {
        EnableDHCP,
        /// <summary>
        /// EnableDHCP is 0 and this is 2. DisableDnsForGallerexConnect is 4, so 1 and 3 are
        /// unnamed. The last three members take 4, 5 and 6, and EnableCustomMobileGallerexURL is 7.
        /// </summary>
        GallerexConnectRegistered = 2,
        DisableDnsForGallerexConnect = 4,
        EnableEthernetToGallerexConnect,
        EnableGprsToGallerexConnect,
        EnableCustomMobileGallerexURL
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
        Thermostat,
        /// <summary>
        /// Thermostat is 6, so this member takes 7.
        /// </summary>
        FollowProgrammableOut63
    }

    public enum RfCodeTypes
    {
        Alarm = 0,
        /// <summary>
        /// Alarm is 0, AlarmReset 0x40 (64) and H24 0x50 (80); nothing else is named.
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
        /// Implicit counting ends at 12 with DisableAutoDaylightSavingTime. The explicit values
        /// from here leave 13, 15 and 22 unnamed, and the range tops out at 31.
        /// </summary>
        CustomBacklightEnabled = 14,
        TeleAssistanceActive = 16,
        InvertSendLogic = 17, //  VilEEPROM.h
        SendAllInsDisinsArea = 18,
        ShowTemperature = 19,
        PanicOnSiren = 20,
        FireGasFloodingOnSiren = 21,
        YellowLedOffIfNoAnomalies = 23,
        AntiscrambleOnTamper = 24,
        RfInterferenceOnTamper = 25,
        KeyOffForInactivity = 26,
        ArmLedOffForInactivity = 27,
        DisableSmsTeleinterrogation = 28,//  VilEEPROM.h
        EnablePhysicalOut = 29,//  VilEEPROM.h
        SirenEnabled24h = 30,//  VilEEPROM.h
        EcoArmAndDisarmOnSiren = 31
    }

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
        CancelAutoExclusionAtZoneReset, // 14
        /// <summary>
        /// Members 15 to 19 get their numbers only from their position, so an insertion above them
        /// would make every trailing number comment wrong.
        /// </summary>
        ShowOnLCDForActiveScenario, // 15
        DisableAutoexclusionOnAnomaly, // 16
        EnableGPRSInRoaming, // 17
        DisableGreenLedForNotIntrusionAlarm, // 18
        ExcludingTamper, // 19
    }

    public enum TempRfCodeTypes
    {
        NotAcquired,
        /// <summary>
        /// NotAcquired is 0 and this is 0x70 (112), with no name in between.
        /// </summary>
        EnvironmentTempSensor = 0x70
    }
}
