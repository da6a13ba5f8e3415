// The V8 setup uses these V7 enums unchanged: the same names, members and values.
global using CalendarFlag = GalleRex.Browsers.VilleggioV7.CalendarFlag;
global using CalendarFunction = GalleRex.Browsers.VilleggioV7.CalendarFunction;
global using CallFlag = GalleRex.Browsers.VilleggioV7.CallFlag;
global using ControlDeviceFlag = GalleRex.Browsers.VilleggioV7.ControlDeviceFlag;
global using DigitalProcotol = GalleRex.Browsers.VilleggioV7.DigitalProcotol;
global using ScenarioType = GalleRex.Browsers.VilleggioV7.ScenarioType;
global using ScenarioFlag = GalleRex.Browsers.VilleggioV7.ScenarioFlag;
global using LogicEquation = GalleRex.Browsers.VilleggioV7.LogicEquation;
global using ScenarioModeEnum = GalleRex.Browsers.VilleggioV7.ScenarioModeEnum;
global using ScenarioEnum = GalleRex.Browsers.VilleggioV7.ScenarioEnum;
global using EN50131Flag = GalleRex.Browsers.VilleggioV7.EN50131Flag;
global using InputFlag = GalleRex.Browsers.VilleggioV7.InputFlag;
global using InputType = GalleRex.Browsers.VilleggioV7.InputType;
global using PitMode = GalleRex.Browsers.VilleggioV7.PitMode;
global using ProgrammableRele = GalleRex.Browsers.VilleggioV7.ProgrammableRele;
global using RfSupervision = GalleRex.Browsers.VilleggioV7.RfSupervision;
global using UserFlagFast = GalleRex.Browsers.VilleggioV7.UserFlagFast;
global using UserFlagSlow = GalleRex.Browsers.VilleggioV7.UserFlagSlow;
global using SystemFlag = GalleRex.Browsers.VilleggioV7.SystemFlag;
global using SystemFlag2 = GalleRex.Browsers.VilleggioV7.SystemFlag2;
global using TempRfCodeTypes = GalleRex.Browsers.VilleggioV7.TempRfCodeTypes;

namespace GalleRex.Browsers.Villeggio
{
    /// <summary>
    /// What a thermostat time slot (2 bits of ThermostatTimeSlots) selects: one of the setup's
    /// temperatures ThermostatF1Temp to ThermostatF3Temp, or ThermostatNoFrostTemp.
    /// </summary>
    public enum ThermostatSelectorValues
    {
        F1,
        F2,
        F3,
        NoFrost
    }

    /// <summary>
    /// The type byte of a keypad: SYSTEM is KeypadWrapper.SYSTEM_KEYPAD_CODE, and an I8 (3) has
    /// no area map of its own.
    /// </summary>
    public enum ControlDeviceTypes
    {
        None,
        ETRZenith,
        NirvaMidas,
        I8,
        SYSTEM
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

    /// <summary>
    /// What a user has learnt, as the user page shows it; read from the user's flags and learnt
    /// code, not stored itself.
    /// </summary>
    public enum PitCodeTypes
    {
        NotAcquired,
        Pit,
        Keypad,
        KeypadNGTRX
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
