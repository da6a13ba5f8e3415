using System;
using GalleRex.Browsers.Devices.Ngtrx;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// One radio siren of the setup: its name, whether it is learnt, the areas it sounds for and,
    /// for the first PERIPHERAL_NGTRX_COUNT sirens, the NG-TRX setting. The NG-TRX properties of
    /// the other sirens read as cleared and take no value.
    /// </summary>
    public class VilleggioSiren : VilleggioBindingItem
    {
        #region Fields

        private VilleggioSiren _default;

        #endregion

        #region Constructor

        public VilleggioSiren(VilleggioSetupV8 data, int index)
            : this(data, null, index) { }

        /// <summary>
        /// With defaultData, the same siren of the default setup is kept to compare with and to
        /// copy the default NG-TRX setting from.
        /// </summary>
        public VilleggioSiren(VilleggioSetupV8 data, VilleggioSetupV8 defaultData, int index)
            : base(data, index)
        {
            if (defaultData != null)
            {
                _default = new VilleggioSiren(defaultData, index);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Base mode shows no areas: the siren is compatible with it while it sounds for the areas
        /// of the default siren; setting true puts those areas back.
        /// </summary>
        public override bool IsBaseOperationModeCompatible
        {
            get
            {
                for (int area = 0; area < VilleggioSetupDataV8.MAX_AREA_COUNT; area++)
                {
                    if (SetupData.RadioSirenZone.GetArea(Index, area) != _default.SetupData.RadioSirenZone.GetArea(Index, area))
                        return false;
                }
                return true;
            }
            set
            {
                if (!value)
                    return;
                for (int area = 0; area < VilleggioSetupDataV8.MAX_AREA_COUNT; area++)
                {
                    SetupData.RadioSirenZone.SetArea(Index, area, _default.SetupData.RadioSirenZone.GetArea(Index, area));
                }
            }
        }

        public string Name
        {
            get { return SetupData.RadioSirenName[Index]; }
            set { SetupData.RadioSirenName[Index] = value; }
        }

        /// <summary>
        /// Title of the siren's editors: "Siren" and its 1-based number.
        /// </summary>
        public string GroupBox
        {
            get { return VilleggioLocalization.getInstance().StringManager.GetString("GNR_Siren") + " " + (Index + 1); }
        }

        /// <summary>
        /// True while the siren is learnt; false deletes it.
        /// </summary>
        public bool Connected
        {
            get { return SetupData.RadioSirenZone.GetConnected(Index); }
            set { SetupData.RadioSirenZone.SetConnected(Index, value); }
        }

        public string SirenConnectedAsString
        {
            get { return YesNo(Connected); }
        }

        /// <summary>
        /// One entry per area of the scenario: whether the siren sounds for it.
        /// </summary>
        public bool[] Areas
        {
            get
            {
                bool[] areas = new bool[SetupData.AreaCount];
                for (int area = 0; area < areas.Length; area++)
                {
                    areas[area] = SetupData.RadioSirenZone.GetArea(Index, area);
                }
                return areas;
            }
            set
            {
                for (int area = 0; area < SetupData.AreaCount; area++)
                {
                    SetupData.RadioSirenZone.SetArea(Index, area, value[area]);
                }
            }
        }

        /// <summary>
        /// A learnt siren of which the panel knows an NG-TRX model.
        /// </summary>
        public bool IsSirenNGTRX
        {
            get { return Connected && Index < SetupData.InfoPeripheralNGTRX.Count && SetupData.InfoPeripheralNGTRX[Index].Model != 0; }
        }

        public string IsSirenNGTRXString
        {
            get { return YesNo(IsSirenNGTRX); }
        }

        /// <summary>
        /// The model the siren reported; " - " for a siren that is not NG-TRX.
        /// </summary>
        public string SirenModelNGTRX
        {
            get
            {
                if (!IsSirenNGTRX)
                    return " - ";
                return SetupData.InfoPeripheralNGTRX[Index].Model.ToString();
            }
        }

        public string SirenVersionNGTRX
        {
            get
            {
                if (!IsSirenNGTRX)
                    return " - ";
                return "ver. " + SetupData.InfoPeripheralNGTRX[Index].Version.ToString();
            }
        }

        /// <summary>
        /// Setting the default interval, or a cleared one, clears the delay of the supervision
        /// anomaly, which only a siren's own interval can have.
        /// </summary>
        public EnumSupervisorIntervalNGTRX SupervisorIntervalNGTRX
        {
            get { return Config == null ? EnumSupervisorIntervalNGTRX.None : Config.SupervisorInterval; }
            set
            {
                if (Config == null)
                    return;
                Config.SupervisorInterval = value;
                if (!SupervisorIntervalNGTRXValid)
                    Config.DelaySupervisorAnomaly = false;
            }
        }

        /// <summary>
        /// Throws while the siren has no interval of its own (see SupervisorIntervalNGTRXValid).
        /// </summary>
        public bool DelaySupervisorAnomalyNGTRX
        {
            get { return Config != null && Config.DelaySupervisorAnomaly; }
            set
            {
                if (!SupervisorIntervalNGTRXValid)
                    throw new InvalidOperationException();
                Config.DelaySupervisorAnomaly = value;
            }
        }

        /// <summary>
        /// False while the siren takes the general NG-TRX supervision of the options page (the
        /// default interval) or has none.
        /// </summary>
        public bool SupervisorIntervalNGTRXValid
        {
            get { return SupervisorIntervalNGTRX != EnumSupervisorIntervalNGTRX.None && SupervisorIntervalNGTRX != EnumSupervisorIntervalNGTRX.DefaultWarning; }
        }

        /// <summary>
        /// The note that the general NG-TRX supervision applies.
        /// </summary>
        public bool SupervisorIntervalWarningVisibleNGTRX
        {
            get { return !SupervisorIntervalNGTRXValid; }
        }

        /// <summary>
        /// The note that optical and acoustic signals shorten the battery life: shown while any
        /// of them is on.
        /// </summary>
        public bool OpticAcusticWarningVisibleNGTRX
        {
            get { return EnableLedNGTRX || EnableBeepNGTRX || EnableStatusLedNGTRX || EnableMemoryAlarmLedNGTRX || EnableAliveLedNGTRX; }
        }

        /// <summary>
        /// 0 to 7.
        /// </summary>
        public int ActivationVolumeNGTRX
        {
            get { return Config == null ? 0 : Config.ActivationVolume; }
            set
            {
                if (Config != null)
                    Config.ActivationVolume = (byte)value;
            }
        }

        public EnumPeripheralNGTRXActivationInterval ActivationIntervalNGTRX
        {
            get { return Config == null ? EnumPeripheralNGTRXActivationInterval.NoActivationInterval : Config.ActivationInterval; }
            set
            {
                if (Config != null)
                    Config.ActivationInterval = value;
            }
        }

        public EnumPeripheralNGTRXActivationNumber ActivationNumberNGTRX
        {
            get { return Config == null ? EnumPeripheralNGTRXActivationNumber.NoActivationNumber : Config.ActivationNumber; }
            set
            {
                if (Config != null)
                    Config.ActivationNumber = value;
            }
        }

        public EnumPeripheralNGTRXActivationSweep ActivationSweepNGTRX
        {
            get { return Config == null ? EnumPeripheralNGTRXActivationSweep.NoActivationSweep : Config.ActivationSweep; }
            set
            {
                if (Config != null)
                    Config.ActivationSweep = value;
            }
        }

        public EnumPeripheralNGTRXTimeSignaling InputTimeSignalingNGTRX
        {
            get { return Config == null ? EnumPeripheralNGTRXTimeSignaling.NoTimeSignaling : Config.InputTimeSignaling; }
            set
            {
                if (Config != null)
                    Config.InputTimeSignaling = value;
            }
        }

        public EnumPeripheralNGTRXTimeSignaling OutputTimeSignalingNGTRX
        {
            get { return Config == null ? EnumPeripheralNGTRXTimeSignaling.NoTimeSignaling : Config.OutputTimeSignaling; }
            set
            {
                if (Config != null)
                    Config.OutputTimeSignaling = value;
            }
        }

        /// <summary>
        /// 0 to 3.
        /// </summary>
        public int BeepVolumeNGTRX
        {
            get { return Config == null ? 0 : Config.BeepVolume; }
            set
            {
                if (Config != null)
                    Config.BeepVolume = (byte)value;
            }
        }

        public bool EnableLedNGTRX
        {
            get { return Config != null && Config.EnableLed; }
            set
            {
                if (Config != null)
                    Config.EnableLed = value;
            }
        }

        public bool EnableBeepNGTRX
        {
            get { return Config != null && Config.EnableBeep; }
            set
            {
                if (Config != null)
                    Config.EnableBeep = value;
            }
        }

        public bool EnableStatusLedNGTRX
        {
            get { return Config != null && Config.EnableStatusLed; }
            set
            {
                if (Config != null)
                    Config.EnableStatusLed = value;
            }
        }

        public bool EnableMemoryAlarmLedNGTRX
        {
            get { return Config != null && Config.EnableMemoryAlarmLed; }
            set
            {
                if (Config != null)
                    Config.EnableMemoryAlarmLed = value;
            }
        }

        public bool EnableAliveLedNGTRX
        {
            get { return Config != null && Config.EnableAliveLed; }
            set
            {
                if (Config != null)
                    Config.EnableAliveLed = value;
            }
        }

        public bool NoActivateForTamperNGTRX
        {
            get { return Config != null && Config.NoActivateForTamper; }
            set
            {
                if (Config != null)
                    Config.NoActivateForTamper = value;
            }
        }

        /// <summary>
        /// The NG-TRX setting bytes in upper-case hex, two digits a byte.
        /// </summary>
        public string DeviceSetupNGTRXString
        {
            get { return Config == null ? string.Empty : BitConverter.ToString(Config.Value).Replace("-", string.Empty); }
        }

        /// <summary>
        /// The siren's NG-TRX setting, or null for a siren past the NG-TRX ones.
        /// </summary>
        private PeripheralNGTRXConfig Config
        {
            get { return Index < SetupData.PeripheralNGTRXConfig.Count ? SetupData.PeripheralNGTRXConfig[Index] : null; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// A copy of the NG-TRX setting bytes.
        /// </summary>
        public byte[] GetSirenNGTRXSetup()
        {
            return Config.Value;
        }

        /// <summary>
        /// Writes NG-TRX setting bytes taken by GetSirenNGTRXSetup; null (nothing copied) writes
        /// nothing.
        /// </summary>
        public void SetSirenNGTRXSetup(byte[] setup)
        {
            if (setup != null)
                Config.Value = setup;
        }

        /// <summary>
        /// Puts back the NG-TRX setting of the same siren in the default setup.
        /// </summary>
        public void SetSirenNGTRXSetupDefault()
        {
            SetSirenNGTRXSetup(_default.GetSirenNGTRXSetup());
        }

        private static string YesNo(bool value)
        {
            return VilleggioLocalization.getInstance().StringManager.GetString(value ? "GNR_Yes" : "GNR_No");
        }

        #endregion
    }
}
