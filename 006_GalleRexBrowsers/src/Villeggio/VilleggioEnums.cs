namespace GalleRex.Browsers.Villeggio
{
    /// <summary>
    /// The V8 sets keep the V7 values member for member. V8 adds
    /// IpConnectionFlag.EnableWifiToGallerexConnect, the NGTRX RfCodeTypes and WifiFlagsEnum.
    /// </summary>
    public enum CalendarFlag
    {
        Enabled,
        EditableByUser
    }

    /// <summary>
    /// ArmScenario1 to ArmScenario4 take 16 to 19.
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
        ResetMaxSecurity,
        ArmScenario1, // V6 added
        ArmScenario2, // V6 added
        ArmScenario3, // V6 added
        ArmScenario4 // V6 added
    }

    /// <summary>
    /// Members take 0 to 16 in declaration order.
    /// </summary>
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

    public enum ControlDeviceFlag
    {
        ShowPartialArm,
        EnableFastInsert,
        ReduceArmTime,
        EnableOutputsFastActivation,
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
        Flag5,
        Flag6,
        Flag7,
        Flag8
    }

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

    public enum ScenarioEnum
    {
        Scenario1,
        Scenario2,
        Scenario3,
        Scenario4
    }

    /// <summary>
    /// NoDevice is 0, so a zero stored value means no device on that slot. RadioHeadNGTRX (3),
    /// the NG-TRX radio gateway, is offered on DomoNGTRX panels only.
    /// </summary>
    public enum Device485Type
    {
        NoDevice,
        Siren485,
        PowerSupply485,
        RadioHeadNGTRX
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

    /// <summary>
    /// KeySetReset occupies 10, so OutputPort is 11 without an explicit number.
    /// </summary>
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
        TransponderCable = 254,
        NotAcquired
    }

    /// <summary>
    /// Value 3 is skipped; the last three members run 5 to 7.
    /// </summary>
    public enum IpConnectionFlag
    {
        EnableDHCP,
        EnableWifiToGallerexConnect,
        GallerexConnectRegistered = 2,
        DisableDnsForGallerexConnect = 4,
        EnableEthernetToGallerexConnect,
        EnableGprsToGallerexConnect,
        EnableCustomMobileGallerexURL
    }

    /// <summary>
    /// The NGTRX types are the plain ones with bit 7 set, the NGTRX flag of the personalization
    /// byte.
    /// </summary>
    public enum RfCodeTypes
    {
        Alarm = 0,
        AlarmReset = 0x40,
        H24 = 0x50,
        AlarmResetNGTRX = 0xC0,
        H24NGTRX = 0xD0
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

    /// <summary>
    /// Gaps at 13, 15 and 22 must stay; EcoArmAndDisarmOnSiren is 31, the highest bit of a 32-bit
    /// field.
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

    /// <summary>
    /// Numbered 0 to 19; adding past 19 continues the count.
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
        CancelAutoExclusionAtZoneReset, // 14
        ShowOnLCDForActiveScenario, // 15
        DisableAutoexclusionOnAnomaly, // 16
        EnableGPRSInRoaming, // 17
        DisableGreenLedForNotIntrusionAlarm, // 18
        ExcludingTamper, // 19
    }

    /// <summary>
    /// EnvironmentTempSensor is 0x70 (112).
    /// </summary>
    public enum TempRfCodeTypes
    {
        NotAcquired,
        EnvironmentTempSensor = 0x70
    }

    /// <summary>
    /// Bit numbers in the Wi-Fi flags byte: SysOptionProperties sets ProtectedConnection as 0x40
    /// and ProtectionType as 0x20 in one byte write. No caller shows the bit of DisableDHCP; bit 0
    /// is assumed.
    /// </summary>
    public enum WifiFlagsEnum
    {
        DisableDHCP = 0,
        ProtectionType = 5,
        ProtectedConnection = 6
    }
}
