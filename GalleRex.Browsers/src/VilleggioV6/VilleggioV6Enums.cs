/*
 * Defines named integer constants as enums in the VilleggioV6 namespace, with no methods, fields
 * or shared state. Beside the flag, type and calendar sets, it declares enums for scenarios,
 * control-device flags and logic equations. Values mostly count up from 0. Where an initializer
 * sets a number, each following member without one continues from it, so raw integers cast to
 * these types must match those exact numbers.
 */
namespace GalleRex.Browsers.VilleggioV6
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
        /// <summary>
        /// ResetMaxSecurity ends at 15, so ArmScenario1 through ArmScenario4 take 16 through 19.
        /// Numerically each is 16 plus the matching ScenarioEnum value; for example ArmScenario3 is
        /// 16 + 2 = 18.
        /// </summary>
        ArmScenario1, // V6 added
        ArmScenario2, // V6 added
        ArmScenario3, // V6 added
        ArmScenario4, // V6 added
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
        /// PSTNProprity and GSMPriorty hold 0 and 1. This jump to 16 leaves 2 to 15 unnamed and
        /// puts AlternateGSMFirst at 17.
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
        /// Flag5 is the fifth member and so has value 4. Likewise EnablePredefinedScenario is 5,
        /// Flag7 is 6 and Flag8 is 7.
        /// </summary>
        Flag5,
        EnablePredefinedScenario,
        Flag7,
        Flag8
    }

    /// <summary>
    /// Area4Sector4 is 0, so a default-initialized value of this type reads as Area4Sector4;
    /// Area1Sector16 is 2.
    /// </summary>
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
        /// As in ControlDeviceFlag, the FlagN names sit one above their values: Flag5 is 4 and
        /// Flag8 is 7.
        /// </summary>
        Flag5,
        Flag6,
        Flag7,
        Flag8
    }

    /// <summary>
    /// Disable is 0, so a field of this type that is never assigned reads as Disable. OR, AND and
    /// XOR are 1, 2 and 3.
    /// </summary>
    public enum EquationLogicOperator
    {
        Disable,
        OR,
        AND,
        XOR
    }

    /// <summary>
    /// Eight members, Equation1 at 0 through Equation8 at 7, so each value is one less than the
    /// digit in its name.
    /// </summary>
    public enum LogicEquation
    {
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

    /// <summary>
    /// Scenario1 is 0 and Scenario4 is 3, matching the offset used by ArmScenario1 to ArmScenario4
    /// above.
    /// </summary>
    public enum ScenarioEnum
    {
        Scenario1,
        Scenario2,
        Scenario3,
        Scenario4
    }

    public enum CalendarDay
    {
        /// <summary>
        /// Monday is 0 and Sunday 6, whereas System.DayOfWeek puts Sunday at 0. Casting straight
        /// across would turn Monday into Sunday.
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
        /// KeySetReset takes 10 after WalkTest at 9, so OutputPort reaches 11 by implicit counting
        /// alone. A member inserted above would move OutputPort and every flag after it.
        /// </summary>
        KeySetReset, // Added
        OutputPort,
        FollowOn,
        Dual,
        Anomaly,
        /// <summary>
        /// Anomaly is 14, so this member is 15.
        /// </summary>
        NoOutputHistory // Added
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
        /// OutputStatus is 19, after Tres at 18. TransponderCable stays pinned to 254 and
        /// NotAcquired to 255, so this member moves neither of them.
        /// </summary>
        OutputStatus, // Added
        TransponderCable = 254,
        NotAcquired
    }

    /// <summary>
    /// EnableCustomMobileGallerexURL follows at 7.
    /// </summary>
    public enum IpConnectionFlag
    {
        EnableDHCP,
        GallerexConnectRegistered = 2,
        DisableDnsForGallerexConnect = 4,
        EnableEthernetToGallerexConnect,
        EnableGprsToGallerexConnect,
        EnableCustomMobileGallerexURL // Added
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
        /// Thermostat is 6, so this member is 7.
        /// </summary>
        FollowProgrammableOut63 // Added
    }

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
        CustomBacklightEnabled = 14,
        /// <summary>
        /// CustomBacklightEnabled at 14 leaves 13 unnamed, and this value leaves 15 unnamed. 22 is
        /// skipped further down, and EcoArmAndDisarmOnSiren closes the range at 31.
        /// </summary>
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
        /// Values 15 to 19 come from implicit counting after CancelAutoExclusionAtZoneReset. The
        /// numbers in the trailing comments stay true only while no member is inserted above them.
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
        /// EnvironmentTempSensor is set to 0x70 (112), while NotAcquired is 0 and is the default of
        /// an unassigned field.
        /// </summary>
        EnvironmentTempSensor = 0x70
    }
}
