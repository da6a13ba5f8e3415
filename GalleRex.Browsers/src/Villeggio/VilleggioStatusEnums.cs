namespace GalleRex.Browsers.Villeggio
{
    /// <summary>
    /// Anomalies of the whole panel: bits of VilleggioStatus.SystemAnomalies.
    /// </summary>
    public enum SystemAnomalies
    {
        SystemTamper = 0,
        PSTNAnomaly = 1,
        GSMAnomaly = 2,
        PowerFailure = 3,
        LowBattery = 4,
        RfInterference = 5,
        KeypadAntiscramble = 6,
        ModuleRegistration = 7,
        BoilerAnomaly = 8
    }

    /// <summary>
    /// Anomalies the panel reports per sector: bitmaps of VilleggioStatus.AreaAnomalies, in this
    /// order.
    /// </summary>
    public enum AreaAnomalies
    {
        SystemTamper = 0,
        PSTNAnomaly = 1,
        GSMAnomaly = 2,
        PowerFailure = 3,
        LowBattery = 4,
        ModuleRegistration = 5,
        ZoneAnomaly = 6,
        KeypadAnomaly = 7,
        DeviceAnomaly = 8,
        RfInterference = 9,
        KeypadAntiscramble = 10,
        CommunicationFailed = 11,
        PlantTest = 12,
        SimBalanceAnomaly = 13,
        BoilerAnomaly = 14,
        GpsAnomaly = 15
    }

    /// <summary>
    /// The panel's wired analog sensors: bits of VilleggioStatus.AnalogSensor.
    /// </summary>
    public enum AnalogSensors
    {
        EnvironmentTempSensor = 0
    }

    /// <summary>
    /// The modules the panel may carry: bits of VilleggioStatus.ModulePresence, in the order of the
    /// status page's module grid.
    /// </summary>
    public enum PanelModules
    {
        Gsm = 0,
        Pstn = 1,
        RadioReceiver = 2,
        WiFi = 3,
        Voice = 4,
        Gps = 5,
        RadioHeadNGTRX = 6
    }
}
