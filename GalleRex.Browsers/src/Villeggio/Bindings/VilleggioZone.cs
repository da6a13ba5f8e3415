/*
 * Exposes one alarm-panel input, addressed by Index, as bindable properties over the byte sections
 * of a VilleggioSetupV8 image reached through SetupData and Setup. Setters enforce rules that span
 * several inputs: split pairing with a complementary input, River2/River4/River8 cable blocks that
 * share a size and polarity, mutual exclusion of RiverFast, temperature and 4-20 thresholds on one
 * River4, and NGTRX radio devices whose channels sit on several inputs sharing one four-byte RF
 * code. A second VilleggioZone built over default data supplies factory values for channel resets,
 * name moves and the basic-mode check. OnSetupChanged must run to hook section events, which are
 * turned into property-change notifications and this class's own events.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GalleRex.Browsers.Devices.Device485Setup;
using GalleRex.Localization;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.Ngtrx;
using System.Windows.Forms;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// Holds only Index-bound views plus a few fields; all configuration lives in the shared setup
    /// image, so two zones with the same Index see each other's writes and a write through one zone
    /// can change what neighbouring zones report.
    /// </summary>
    public class VilleggioZone : VilleggioBindingItem
    {
        /// <summary>
        /// Raised through OnDeviceToRead when the Type setter chooses TransponderRadio and
        /// Setup.RadioZoneOnRiverRf returns false for this input's RiverRF address, carrying the
        /// product name "RiverRF" and that address.
        /// </summary>
        private EventHandler<DeviceIndexEventArgs> deviceToRead;
        
        /// <summary>
        /// Explicit accessors keep handlers in the private delegate, so the class can null-check it
        /// and invoke it directly where the change happens.
        /// </summary>
        public event EventHandler<DeviceIndexEventArgs> DeviceToReadEvent
        {
            add { deviceToRead += value; }
            remove { deviceToRead -= value; }
        }

        /// <summary>
        /// Si verifica ogni qualvolta cambia una configurazione del River4TH associato all'ingresso. Si verifica anche se non cambia il DataSource, per questo motivo
        /// è un evento dell'oggetto VilleggioZone.
        /// </summary>
        private EventHandler riverFastPropertyChanged;

        /// <summary>
        /// Raised by RiverTHSetup_OnSectionModified, VilleggioZone_SensibilityChanged and
        /// VilleggioZone_IntegrationChanged, after the matching property-change notifications have
        /// gone out.
        /// </summary>
        public event EventHandler RiverFastPropertyChanged
        {
            add { riverFastPropertyChanged += value; }
            remove { riverFastPropertyChanged -= value; }
        }

        /// <summary>
        /// Raised by the Event setter only when the stored event really changes to 65025, the value
        /// KeyZone reads as a key zone; switching away from 65025 raises nothing.
        /// </summary>
        private EventHandler keyZonePropertyChanged;

        public event EventHandler KeyZonePropertyChanged
        {
            add { keyZonePropertyChanged += value; }
            remove { keyZonePropertyChanged -= value; }
        }

        /// <summary>
        /// Raised at the end of every SupervisorIntervalNGTRX assignment, after the interval has
        /// been written to this input and to any brother inputs; the public event name differs from
        /// the field name.
        /// </summary>
        private EventHandler sensorSupervisorIntervalNGTRXPropertyChanged;

        public event EventHandler SensorOptionNGTRXChanged
        {
            add { sensorSupervisorIntervalNGTRXPropertyChanged += value; }
            remove { sensorSupervisorIntervalNGTRXPropertyChanged -= value; }
        }

        /// <summary>
        /// Raised with product name "Tres" and the 1-based input number, both from the Type setter
        /// when the input becomes Tres while connected and from the Connected setter when a Tres
        /// input is connected.
        /// </summary>
        private EventHandler<DeviceIndexEventArgs> deviceToChoose;

        public event EventHandler<DeviceIndexEventArgs> DeviceToChooseEvent
        {
            add { deviceToChoose += value; }
            remove { deviceToChoose -= value; }
        }

        /// <summary>
        /// Raised by SetInputChannelNGTRX when the channel being moved was on this zone's own
        /// input; the argument is the 0-based input that now holds the channel.
        /// </summary>
        private EventHandler<ZoneIndexEventArgs> zoneSelected;

        public event EventHandler<ZoneIndexEventArgs> ZoneSelected
        {
            add { zoneSelected += value; }
            remove { zoneSelected -= value; }
        }

        /// <summary>
        /// Raised by SetInputChannelNGTRX to hand over a customized name: once with the vacated
        /// input and its default name, once with the new input and the custom name.
        /// </summary>
        private EventHandler<ZoneNameMovedEventArgs> zoneNameMoved;

        public event EventHandler<ZoneNameMovedEventArgs> ZoneNameChangeEvent
        {
            add { zoneNameMoved += value; }
            remove { zoneNameMoved -= value; }
        }
        
        /// <summary>
        /// Builds a zone with no default companion; the four-argument constructor uses this form to
        /// build _default, so a default zone never has a default of its own.
        /// </summary>
        public VilleggioZone(VilleggioSetupV8 data, int index, VilleggioVersion villeggioVersion) : 
            this(data, null, index, villeggioVersion) { }

        /// <summary>
        /// Choices for the RF code type label, matched against RfCodeType by Data in
        /// RfCodeTypeAsString. The NGTRX variants reuse the resource keys of their plain
        /// counterparts, so both show the same text.
        /// </summary>
        public StringItem[] RfCodeTypeItems = new StringItem[]{
            new StringItem(VilleggioLocalization.getInstance().StringManager, "lblZoneRfAlarm", RfCodeTypes.Alarm),
            new StringItem(VilleggioLocalization.getInstance().StringManager, "lblZoneRfAlarmReset", RfCodeTypes.AlarmReset),
            new StringItem(VilleggioLocalization.getInstance().StringManager, "lblZoneRfAlarmReset", RfCodeTypes.AlarmResetNGTRX),
            new StringItem(VilleggioLocalization.getInstance().StringManager, "lblZoneRf24h", RfCodeTypes.H24),
            new StringItem(VilleggioLocalization.getInstance().StringManager, "lblZoneRf24h", RfCodeTypes.H24NGTRX),
        };

        /// <summary>
        /// Decides the input limit used by GetType and the Type setter: Compact and CompactNGTRX
        /// give 2, every other version 8.
        /// </summary>
        private VilleggioVersion _villeggioVersion = VilleggioVersion.Domo;
        /// <summary>
        /// Zone over the default setup at the same Index, or null when built without default data;
        /// read by channel moves and channel resets in SetInputChannelNGTRX and
        /// SetDefaultChannelNGTRX, and by both accessors of IsBaseOperationModeCompatible.
        /// </summary>
        private VilleggioZone _default;
        
        public VilleggioZone(VilleggioSetupV8 data, VilleggioSetupV8 defaultData, int index, VilleggioVersion villeggioVersion)
            : base(data, index)
        {
            _villeggioVersion = villeggioVersion;
            if (defaultData != null)
            {
                this._default = new VilleggioZone(defaultData, index, villeggioVersion);
            }
            // New zones start in advanced mode, where the Event getter returns the stored code
            // without filtering it through _basicEvents.
            IsAdvancedOperationMode = true;
        }

        /// <summary>
        /// Names the six River4TH values handled by this class: high, low and hysteresis for the
        /// temperature input and for the 4-20 input.
        /// </summary>
        public enum RiverTHItem
        {
            HighTemperature,
            LowTemperature,
            HisteresysTemperature,
            High420,
            Low420,
            Histeresys420
        }

        /// <summary>
        /// When false, the Event getter hides stored codes that are not in _basicEvents by
        /// returning 0; the stored byte is left as it is.
        /// </summary>
        public bool IsAdvancedOperationMode { get; set; }
        /// <summary>
        /// Event codes allowed in basic mode; the IsBaseOperationModeCompatible getter returns
        /// false for any stored event outside this list. Both values KeyZone can write, 65025 and
        /// 2, are in it.
        /// </summary>
        private List<ushort> _basicEvents = new List<ushort> { 0, 2, 3, 4, 6, 8, 9, 11, 43, 44, 46, 80, 81, 82, 83, 84, 85, 86, 87, 65025 };
        private List<int> _zoneMultiChannelIndexList = new List<int>();

        #region Name
        /// <summary>
        /// Nome dell'ingresso.
        /// </summary>
        public string Name
        {
            get
            {
                // Reads the name record of this input; the InputName section is also watched in
                // OnSetupChanged to refresh the channel input properties.
                return SetupData.InputName[Index].Value;                
            }
            set
            {
                if (value != null)
                {
                    // Replaces the middle dot with a space before storing: "Porta·Est" is stored
                    // as "Porta Est". A null value is stored unchanged.
                    SetupData.InputName[Index].Value = value.Replace('·', ' ');
                }
                else
                {
                    SetupData.InputName[Index].Value = value;
                }
            }
        }

        /// <summary>
        /// Nome dell'ingresso dello River4TH
        /// </summary>
        public string NameRiverTH
        {
            get
            {
                // Built on each read from the localized device label, " - " and the current Name,
                // so it follows renames without storage of its own.
                return VilleggioLocalization.getInstance().StringManager.GetString("GNR_Device_RiverTH") + " - " + Name;
            }
        }
        #endregion

        #region Associated User
        /// <summary>
        /// Utente associato all'ingresso.
        /// Proprieta' dinamiche aggiuntive.
        /// </summary>
        public byte AssociatedUser
        {
            get
            {
                return SetupData.InputAssociatedUser[Index];
            }
            set
            {
                SetupData.InputAssociatedUser[Index] = value;
            }
        }
        #endregion

        /// <summary>
        /// Informazione ingresso.
        /// Proprieta' dinamiche aggiuntive.
        /// </summary>
        public string Info
        {
            get
            {
                // Kept in the setup's AdditionalInfo under a two-digit 1-based key: Index 4 reads
                // and writes "InfoIngresso05", Index 11 uses "InfoIngresso12".
                return this.Setup.AdditionalInfo.GetString("InfoIngresso" + (Index + 1).ToString("00"));
            }
            set
            {
                this.Setup.AdditionalInfo.SetString("InfoIngresso" + (Index + 1).ToString("00"), value);
            }
        }

        #region Rf info
        public bool RfCodeAcquired
        {
            get
            {
                // True whenever the effective type from GetType is Radio; this gates IsRfNGTRX and
                // therefore every NGTRX model check below, and it also makes the Type setter
                // refuse any other type.
                return Type == InputType.Radio;
            }
        }

        public bool IsRfNGTRX
        {
            get
            {
                // Only an input whose effective type is Radio can be NGTRX; the NGTRX flag itself
                // comes from the RF code section for this input.
                return RfCodeAcquired && SetupData.InputRfCode.IsNGTRX(Index);
            }
        }

        public string IsRfNGTRXString
        {
            get
            {
                if (IsRfNGTRX == false)
                {
                    return VilleggioLocalization.getInstance().StringManager.GetString("GNR_No");
                }
                else
                {
                    return VilleggioLocalization.getInstance().StringManager.GetString("GNR_Yes");
                }
            }
        }

        public bool IsRfBladeNGTRX
        {
            get
            {
                // Each model check requires IsRfNGTRX first, so a plain input answers false even
                // if the sensor info section holds a model value for it.
                return IsRfNGTRX && SetupData.InfoSensorNGTRX[Index].Model == GalleRex.Browsers.Forms.ModelNGTRX.Blade;
            }
        }

        public bool IsRfCondorNGTRX
        {
            get
            {
                return IsRfNGTRX && SetupData.InfoSensorNGTRX[Index].Model == GalleRex.Browsers.Forms.ModelNGTRX.Condor;
            }
        }

        public bool IsRfScorpioNGTRX
        {
            get
            {
                return IsRfNGTRX && SetupData.InfoSensorNGTRX[Index].Model == GalleRex.Browsers.Forms.ModelNGTRX.Scorpio;
            }
        }

        public bool IsRfPerimetraleNGTRX
        {
            get
            {
                // True for every NGTRX model except Scorpio and Condor, so Virgo, Blade, Lupus and
                // Volans inputs count as well.
                return IsRfNGTRX && SetupData.InfoSensorNGTRX[Index].Model != GalleRex.Browsers.Forms.ModelNGTRX.Scorpio && SetupData.InfoSensorNGTRX[Index].Model != GalleRex.Browsers.Forms.ModelNGTRX.Condor;
            }
        }

        public bool IsRfVirgoNGTRX
        {
            get
            {
                return IsRfNGTRX && SetupData.InfoSensorNGTRX[Index].Model == GalleRex.Browsers.Forms.ModelNGTRX.Virgo;
            }
        }

        public bool IsMultiChannelDeviceNGTRX
        {
            get
            {
                // The model is read before the IsRfNGTRX test, so the sensor info is indexed for
                // plain inputs too; the result stays false for them. These five models are the
                // ones whose settings the setters spread over every input sharing the RF code.
                GalleRex.Browsers.Forms.ModelNGTRX model = SetupData.InfoSensorNGTRX[Index].Model;
                return IsRfNGTRX && ( model == GalleRex.Browsers.Forms.ModelNGTRX.Lupus || model == GalleRex.Browsers.Forms.ModelNGTRX.LupusC || model == GalleRex.Browsers.Forms.ModelNGTRX.Volans|| model == GalleRex.Browsers.Forms.ModelNGTRX.VolansC || model == GalleRex.Browsers.Forms.ModelNGTRX.Blade);
            }
        }
        public bool IsVolansNGTRX
        {
            get
            {
                var model = SetupData.InfoSensorNGTRX[Index].Model;
                // Volans and VolansC are the only models for which SetPersonalizationChannel4NGTRX
                // acts on channel 4.
                return IsRfNGTRX && (model == GalleRex.Browsers.Forms.ModelNGTRX.Volans || model == GalleRex.Browsers.Forms.ModelNGTRX.VolansC);
            }
        }
        public bool IsLupusCVolansCNGTRX
        {
            get
            {
                var model = SetupData.InfoSensorNGTRX[Index].Model;
                // True only for the C variants of Lupus and Volans, and only for NGTRX radio
                // inputs.
                return IsRfNGTRX && (model == GalleRex.Browsers.Forms.ModelNGTRX.LupusC || model == GalleRex.Browsers.Forms.ModelNGTRX.VolansC);
            }
        }

        public bool IsRfDummyNGTRX
        {
            get
            {
                // Any input that is not an NGTRX radio counts, including wired inputs and radio
                // inputs with a plain code.
                return IsRfNGTRX == false;
            }
        }

        public string RfVersionNGTRX
        {
            get
            {
                if (IsRfNGTRX == false)
                {
                    return " - ";
                }

                // Formats as "ver. " followed by the stored version's ToString, e.g. "ver. 3"; a
                // non-NGTRX input shows " - ".
                return "ver. " + SetupData.InfoSensorNGTRX[Index].Version.ToString();
            }
        }

        public string RfModelNGTRX
        {
            get
            {
                if (IsRfNGTRX == false)
                {
                    return " - ";
                }
                // Maps each known model to its localized name; a model value not listed falls to "
                // - " instead of throwing.
                switch (SetupData.InfoSensorNGTRX[Index].Model)
                {
                    case GalleRex.Browsers.Forms.ModelNGTRX.Condor:
                        return new StringItem(VilleggioLocalization.getInstance().StringManager, "GNR_SENSOR_CONDORNGTRX").Text;
                    case GalleRex.Browsers.Forms.ModelNGTRX.Virgo:
                        return new StringItem(VilleggioLocalization.getInstance().StringManager, "GNR_SENSOR_VIRGONGTRX").Text;
                    case GalleRex.Browsers.Forms.ModelNGTRX.Scorpio:
                        return new StringItem(VilleggioLocalization.getInstance().StringManager, "GNR_SENSOR_SCORPIONGTRX").Text;
                    case GalleRex.Browsers.Forms.ModelNGTRX.Lupus:
                        return new StringItem(VilleggioLocalization.getInstance().StringManager, "GNR_SENSOR_LUPUSNGTRX").Text;
                    case GalleRex.Browsers.Forms.ModelNGTRX.LupusC:
                        return new StringItem(VilleggioLocalization.getInstance().StringManager, "GNR_SENSOR_LUPUSCNGTRX").Text;
                    case GalleRex.Browsers.Forms.ModelNGTRX.Volans:
                        return new StringItem(VilleggioLocalization.getInstance().StringManager, "GNR_SENSOR_VOLANSNGTRX").Text;
                    case GalleRex.Browsers.Forms.ModelNGTRX.VolansC:
                        return new StringItem(VilleggioLocalization.getInstance().StringManager, "GNR_SENSOR_VOLANSCNGTRX").Text;
                    case GalleRex.Browsers.Forms.ModelNGTRX.Blade:
                        return new StringItem(VilleggioLocalization.getInstance().StringManager, "GNR_SENSOR_BLADENGTRX").Text;
                    default:
                        return " - ";
                }
            }
        }

        public string DeviceSetupNGTRXString
        {
            get
            {
                string result = string.Empty;
                // Takes the first four config bytes of this input and writes each as two uppercase
                // hex digits: bytes 01 A0 00 3C give "01A0003C".
                byte[] sensorCommonSetupArray = SetupData.SensorNGTRXConfig[Index].GetBytes(0, 4);
                for (int i = 0; i < 4; i++)
                {
                    result += sensorCommonSetupArray[i].ToString("X2");
                }
                return result;
            }
        }

        public EnumSensorNGTRXBuzzer RfBuzzerNGTRX
        {
            get
            {
                return SetupData.SensorNGTRXConfig[Index].Buzzer;
            }
            set
            {
                // Writes this input first, then, for a multi-channel model, the same value to
                // every other input sharing the RF code, so all channels of one device carry the
                // same buzzer setting.
                SetupData.SensorNGTRXConfig[Index].Buzzer = value;
                if (IsMultiChannelDeviceNGTRX)
                {
                    List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                    for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                    {
                        if (tmpZoneMultichannelIndexList[i] != Index)
                        {
                            SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].Buzzer = value;
                        }
                    }
                }
            }
        }

        public string RfBuzzerNGTRXString
        {
            get
            {
                if (IsRfNGTRX)
                {
                    // Scorpio and Condor have their own texts for Disabled and Alarm; Virgo and
                    // the multi-channel models use the common texts; any other NGTRX model makes
                    // the getter throw. AlarmReset has a single text for every model.
                    switch (RfBuzzerNGTRX)
                    {
                        case EnumSensorNGTRXBuzzer.Disabled:
                            if (IsRfScorpioNGTRX || IsRfCondorNGTRX)
                            {
                                return new StringItem(VilleggioLocalization.getInstance().StringManager, "SensorBuzzerScorpioNGTRXDisabled").Text;
                            }
                            else if (IsRfVirgoNGTRX || this.IsMultiChannelDeviceNGTRX)
                            {
                                return new StringItem(VilleggioLocalization.getInstance().StringManager, "SensorBuzzerNGTRXDisabled").Text;
                            }
                            else
                            {
                                throw new Exception("Dispositivo non previsto");
                            }
                        case EnumSensorNGTRXBuzzer.Alarm:
                            if (IsRfScorpioNGTRX || IsRfCondorNGTRX)
                            {
                                return new StringItem(VilleggioLocalization.getInstance().StringManager, "SensorBuzzerScorpioNGTRXAlarm").Text;
                            }
                            else if (IsRfVirgoNGTRX || this.IsMultiChannelDeviceNGTRX)
                            {
                                return new StringItem(VilleggioLocalization.getInstance().StringManager, "SensorBuzzerNGTRXAlarm").Text;
                            }
                            else
                            {
                                throw new Exception("Dispositivo non previsto");
                            }
                        case EnumSensorNGTRXBuzzer.AlarmReset:
                            return new StringItem(VilleggioLocalization.getInstance().StringManager, "SensorBuzzerNGTRXAlarmReset").Text;
                        default:
                            // A buzzer value outside the three handled cases throws instead of
                            // showing a fallback text; non-NGTRX inputs never reach this switch
                            // and show " - ".
                            throw new Exception("Tipo Buzzer non previsto");
                    }
                }
                return " - ";
            }
        }

        public string DescriptionChannel1NGTRX
        {
            get
            {
                // Blade gets the volumetric wording for its first channel, other multi-channel
                // models the generic wording, single-channel inputs an empty string.
                if (IsMultiChannelDeviceNGTRX)
                {
                    if (IsRfBladeNGTRX)
                    {
                        return VilleggioLocalization.getInstance().StringManager.GetString("NGTRX_DescriptionVolumetricChannel1");
                    }
                    return VilleggioLocalization.getInstance().StringManager.GetString("NGTRX_DescriptionChannel1");
                }
                return string.Empty;
            }
        }

        public EnumPowerPerformanceNGTRX RfPowerNGTRX
        {
            get
            {
                return SetupData.SensorNGTRXConfig[Index].Power;
            }
            set
            {
                // Spread like RfBuzzerNGTRX: this input first, then the other inputs of a
                // multi-channel device, found by RF code.
                SetupData.SensorNGTRXConfig[Index].Power = value;
                if (IsMultiChannelDeviceNGTRX)
                {
                    List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                    for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                    {
                        if (tmpZoneMultichannelIndexList[i] != Index)
                        {
                            SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].Power = value;
                        }
                    }
                }
            }
        }

        public bool RfTxBoostNGTRX
        {
            get
            {
                return SetupData.SensorNGTRXConfig[Index].TxBoost;
            }
            set
            {
                // TxBoost follows the same pattern: this input, then the brothers of a
                // multi-channel device.
                SetupData.SensorNGTRXConfig[Index].TxBoost = value;
                if (IsMultiChannelDeviceNGTRX)
                {
                    List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                    for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                    {
                        if (tmpZoneMultichannelIndexList[i] != Index)
                        {
                            SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].TxBoost = value;
                        }
                    }
                }
            }
        }

        public bool EnableRfTxBoostNGTRX
        {
            get
            {
                // Read-only copy of RfTxBoostNGTRX; NGTRXConfig_OnSectionModified announces both
                // names after any config write.
                return RfTxBoostNGTRX;
            }
        }

        public bool DelaySupervisorAnomalyNGTRX
        {
            get
            {
                return SetupData.SensorNGTRXSupervisor.GetDelaySupervisorAnomaly(Index);
            }
            set
            {
                // The delay can only be changed once a supervision interval other than None is
                // set: assign SupervisorIntervalNGTRX first, or this throws a plain Exception
                // before anything is written.
                if (this.SupervisorIntervalNGTRX == EnumSupervisorIntervalNGTRX.None)
                {
                    throw new Exception();
                }
                SetupData.SensorNGTRXSupervisor.SetDelaySupervisorAnomaly(Index, value);
                if (IsMultiChannelDeviceNGTRX)
                {
                    List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                    for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                    {
                        if (tmpZoneMultichannelIndexList[i] != Index)
                        {
                            SetupData.SensorNGTRXSupervisor.SetDelaySupervisorAnomaly(tmpZoneMultichannelIndexList[i], value);
                        }
                    }
                }
            }
        }

        public bool SupervisorIntervalNGTRXValid
        {
            get
            {
                return !(SupervisorIntervalNGTRX == EnumSupervisorIntervalNGTRX.None);
            }
        }

        public string SupervisorIntervalWarningNGTRX
        {
            get
            {
                // Empty for inputs that are not NGTRX; otherwise one of two localized messages,
                // chosen by whether the supervision interval is None or not.
                if (!IsRfNGTRX)
                {
                    return string.Empty;
                }
                if (SupervisorIntervalNGTRX == EnumSupervisorIntervalNGTRX.None)
                {
                    return VilleggioLocalization.getInstance().StringManager.GetString("lblInformationNGTRX");
                }
                return VilleggioLocalization.getInstance().StringManager.GetString("lblInformationSupervNGTRX");
            }
        }

        public EnumSupervisorIntervalNGTRX SupervisorIntervalNGTRX
        {
            get
            {
                return SetupData.SensorNGTRXSupervisor.GetSensorSupervisorIntervalNGTRX(Index);
            }
            set
            {
                // Written to this input, then to the brothers of a multi-channel device, and only
                // then announced, so handlers of SensorOptionNGTRXChanged already see the final
                // state of every channel.
                SetupData.SensorNGTRXSupervisor.SetSensorSupervisorIntervalNGTRX(Index, value);
                if (IsMultiChannelDeviceNGTRX)
                {
                    List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                    for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                    {
                        if (tmpZoneMultichannelIndexList[i] != Index)
                        {
                            SetupData.SensorNGTRXSupervisor.SetSensorSupervisorIntervalNGTRX(tmpZoneMultichannelIndexList[i], value);
                        }
                    }
                }
                if (this.sensorSupervisorIntervalNGTRXPropertyChanged != null)
                {
                    sensorSupervisorIntervalNGTRXPropertyChanged(this, EventArgs.Empty);
                }
            }
        }

        public bool RfLedEnabledNGTRX
        {
            get
            {
                return SetupData.SensorNGTRXConfig[Index].LedEnable;
            }
            set
            {
                // Writes every input in the brother list, this one included, without checking the
                // model; for an input that is not NGTRX the list is empty and nothing is stored at
                // all.
                List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                {
                    SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].LedEnable = value;
                }
            }
        }

        public EnumSensorNGTRXInhibition RfInhibitionNGTRX
        {
            get
            {
                return SetupData.SensorNGTRXConfig[Index].Inhibition;
            }
            set
            {
                // Inhibition, antitamper, and the Scorpio and Condor sensibility and range are
                // per-input settings: they are written to this input only and not spread to
                // brothers.
                SetupData.SensorNGTRXConfig[Index].Inhibition = value;
            }
        }

        public EnumSensorNGTRXInhibition RfInhibitionBladeNGTRX
        {
            get
            {
                return SetupData.SensorNGTRXConfig[Index].BladeInhibition;
            }
            set
            {
                // Blade settings go to every brother including this input, through the RF code
                // lookup; a non-NGTRX input stores nothing.
                List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                {
                    SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].BladeInhibition = value;
                }
            }
        }

        public bool RfAntitamperNGTRX
        {
            get
            {
                return SetupData.SensorNGTRXConfig[Index].AntiTamper;
            }
            set
            {
                SetupData.SensorNGTRXConfig[Index].AntiTamper = value;
            }
        }

        public EnumBladeNGTRXSensibility RfSensibilityBladeNGTRX
        {
            get
            {
                // Kept as a raw byte and cast to the enum, so a stored byte with no enum name
                // comes back as an unnamed enum value rather than an error.
                return (EnumBladeNGTRXSensibility)SetupData.SensorNGTRXConfig[Index].BladeSensibility;
            }
            set
            {
                List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                {
                    SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].BladeSensibility = (byte)value;
                }
            }
        }

        public EnumScorpioNGTRXSensibility RfSensibilityScorpioNGTRX
        {
            get
            {
                // Scorpio and Condor share the same Sensibility byte, each reading it through its
                // own enum; the Range byte below is shared the same way.
                return (EnumScorpioNGTRXSensibility)SetupData.SensorNGTRXConfig[Index].Sensibility;
            }
            set
            {
                SetupData.SensorNGTRXConfig[Index].Sensibility = (byte)value;
            }
        }

        public EnumCondorNGTRXSensibility RfSensibilityCondorNGTRX
        {
            get
            {
                return (EnumCondorNGTRXSensibility)SetupData.SensorNGTRXConfig[Index].Sensibility;
            }
            set
            {
                SetupData.SensorNGTRXConfig[Index].Sensibility = (byte)value;
            }
        }

        public EnumBladeNGTRXRange RfRangeBladeNGTRX
        {
            get
            {
                return (EnumBladeNGTRXRange)SetupData.SensorNGTRXConfig[Index].BladeRange;
            }
            set
            {
                List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                {
                    SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].BladeRange = (byte)value;
                }
            }
        }

        public EnumScorpioNGTRXRange RfRangeScorpioNGTRX
        {
            get
            {
                return (EnumScorpioNGTRXRange)SetupData.SensorNGTRXConfig[Index].Range;
            }
            set
            {
                SetupData.SensorNGTRXConfig[Index].Range = (byte)value;
            }
        }

        public EnumCondorNGTRXRange RfRangeCondorNGTRX
        {
            get
            {
                return (EnumCondorNGTRXRange)SetupData.SensorNGTRXConfig[Index].Range;
            }
            set
            {
                SetupData.SensorNGTRXConfig[Index].Range = (byte)value;
            }
        }

        #region Multi Channel

        /// <summary>
        /// Channel 1's input always gets the AlarmResetNGTRX code type; InputChannel1NGTRX is a
        /// 1-based input number, hence the minus one, and 0 means no input, which skips the write.
        /// </summary>
        private void SetPersonalizationChannel1NGTRX()
        {
            if (IsMultiChannelDeviceNGTRX && this.InputChannel1NGTRX > 0)
            {
                SetupData.InputRfCode.SetType(InputChannel1NGTRX - 1, RfCodeTypes.AlarmResetNGTRX);
            }
        }

        private void SetPersonalizationChannel2NGTRX()
        {
            if (IsMultiChannelDeviceNGTRX && this.InputChannel2NGTRX > 0)
            {
                // Channel 2's code type follows its sensor type: Nc gives AlarmResetNGTRX, either
                // roller-shutter direction gives Alarm, and any other sensor type leaves the code
                // type as it was.
                if (this.TypeChannel2NGTRX == EnumSensorTypeNGTRX.Nc)
                {
                    SetupData.InputRfCode.SetType(InputChannel2NGTRX - 1, RfCodeTypes.AlarmResetNGTRX);
                }
                else if (this.TypeChannel2NGTRX == EnumSensorTypeNGTRX.TapparellaApre || this.TypeChannel2NGTRX == EnumSensorTypeNGTRX.TapparellaChiude)
                {
                    SetupData.InputRfCode.SetType(InputChannel2NGTRX - 1, RfCodeTypes.Alarm); 
                   
                }
            }
        }

        private void SetPersonalizationChannel3NGTRX()
        {
            if (IsMultiChannelDeviceNGTRX && this.InputChannel3NGTRX > 0)
            {
                // Channel 3 follows the same rule as channel 2, using TypeChannel3NGTRX and the
                // input of channel 3.
                if (this.TypeChannel3NGTRX == EnumSensorTypeNGTRX.Nc)
                {
                    SetupData.InputRfCode.SetType(InputChannel3NGTRX - 1, RfCodeTypes.AlarmResetNGTRX);
                }
                else if (this.TypeChannel3NGTRX == EnumSensorTypeNGTRX.TapparellaApre || this.TypeChannel3NGTRX == EnumSensorTypeNGTRX.TapparellaChiude)
                {
                    SetupData.InputRfCode.SetType(InputChannel3NGTRX - 1, RfCodeTypes.Alarm); 
                   
                }

            }
        }

        private void SetPersonalizationChannel4NGTRX()
        {
            // Channel 4 is personalized only on Volans and VolansC, always as Alarm; on other
            // models its code type is left as it is.
            if (IsMultiChannelDeviceNGTRX && IsVolansNGTRX && this.InputChannel4NGTRX > 0)
            {
                SetupData.InputRfCode.SetType(InputChannel4NGTRX - 1, RfCodeTypes.Alarm);
            }
        }

        #region Channel type

        public bool IsTypeTapparellaChannel2NGTRX
        {
            get
            {
                return TypeChannel2NGTRX == EnumSensorTypeNGTRX.TapparellaApre || TypeChannel2NGTRX == EnumSensorTypeNGTRX.TapparellaChiude;
            }
        }

        /// <summary>
        /// Channel numbers in these property names are one higher than the config field suffix:
        /// channel 2 maps to TypeChannel1, channel 3 to TypeChannel2, and likewise for timers,
        /// sensibility and the piezo setting.
        /// </summary>
        public EnumSensorTypeNGTRX TypeChannel2NGTRX
        {
            get
            {
                return SetupData.SensorNGTRXConfig[Index].TypeChannel1;
            }
            set
            {

                // Stored on every brother, then the code type of channel 2's input is recomputed,
                // because it depends on the sensor type just written.
                List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                {
                    SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].TypeChannel1 = value;
                }
                SetPersonalizationChannel2NGTRX();
            }
        }

        public bool IsTypeTapparellaChannel3NGTRX
        {
            get
            {
                return TypeChannel3NGTRX == EnumSensorTypeNGTRX.TapparellaApre || TypeChannel3NGTRX == EnumSensorTypeNGTRX.TapparellaChiude;
            }
        }

        public EnumSensorTypeNGTRX TypeChannel3NGTRX
        {
            get
            {
                return SetupData.SensorNGTRXConfig[Index].TypeChannel2;
            }
            set
            {

                // Channel 3's sensor type, stored on every brother and followed by a new
                // personalization of channel 3's input.
                List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                {
                    SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].TypeChannel2 = value;
                }
                SetPersonalizationChannel3NGTRX();
            }
        }
        #endregion

        #region Channel timer
        public EnumFastTimeNGTRX TimeChannel2NGTRX
        {
            get
            {
                // Stored as a raw byte in TimeChannel1; the enum is cast on the way in and on the
                // way out.
                return (EnumFastTimeNGTRX)SetupData.SensorNGTRXConfig[Index].TimeChannel1;
            }
            set
            {
                List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                {
                    SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].TimeChannel1 = (byte)value;
                }
            }
        }

        public EnumFastTimeNGTRX TimeChannel3NGTRX
        {
            get
            {
                return (EnumFastTimeNGTRX)SetupData.SensorNGTRXConfig[Index].TimeChannel2;
            }
            set
            {
                List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                {
                    SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].TimeChannel2 = (byte)value;
                }
            }
        }
        #endregion

        #region Channel sensibility
        public EnumFastChannelNGTRXSensibility SensibilityChannel2NGTRX
        {
            get
            {
                // Channel sensitivities are plain bytes per brother, set on every input of the
                // device.
                return (EnumFastChannelNGTRXSensibility)SetupData.SensorNGTRXConfig[Index].SensibilityChannel1;
            }
            set
            {
                List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                {
                    SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].SensibilityChannel1 = (byte)value;
                }
            }
        }

        public EnumFastChannelNGTRXSensibility SensibilityChannel3NGTRX
        {
            get
            {
                return (EnumFastChannelNGTRXSensibility)SetupData.SensorNGTRXConfig[Index].SensibilityChannel2;
            }
            set
            {
                List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                {
                    SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].SensibilityChannel2 = (byte)value;
                }
            }
        }

        public EnumIntegrationNGTRX PiezoChannel4NGTRX
        {
            get
            {
                // Channel 4's piezo setting lives in config field PiezoChannel3, following the
                // same one-off naming.
                return (EnumIntegrationNGTRX)SetupData.SensorNGTRXConfig[Index].PiezoChannel3;
            }
            set
            {
                List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                {
                    SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].PiezoChannel3 = (byte)value;
                }
            }
        }

        #endregion

        #region Channel input number
        /// <summary>
        /// Looks through this input's brothers for the one whose MultiChannelType equals
        /// channelIndex and returns its 1-based input number; returns 0 when the model is not
        /// multi-channel or no brother carries the channel. Example: brothers {5, 6} with
        /// MultiChannelType[6] == 1 give 7 for channelIndex 1.
        /// </summary>
        private int GetInputChannelNGTRX(int channelIndex)
        {
            if (!IsMultiChannelDeviceNGTRX)
            {
                return 0;
            }

            List<int> zoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
            for (int i = 0; i < zoneMultichannelIndexList.Count; i++)
            {
                if (SetupData.MultiChannelType[zoneMultichannelIndexList[i]] == channelIndex)
                {
                    return (byte)(zoneMultichannelIndexList[i] + 1);
                }
            }
            return 0;
        }

        /// <summary>
        /// Moves one channel of a multi-channel NGTRX device to another input, given 1-based, or
        /// removes it with 0. The source slot's sensor info, config, supervision, type, Connected
        /// flag and RF config are copied first, then written to the target, so the target joins the
        /// device's brother group by RF code.
        /// </summary>
        private void SetInputChannelNGTRX(byte channelIndex, int input)
        {
            if (!IsMultiChannelDeviceNGTRX)
            {
                return;
            }

            int previousInput = GetInputChannelNGTRX(channelIndex);
            // Nothing happens when the channel already sits on the requested input, including 0
            // for a channel that has none.
            if (input == previousInput)
            {
                return;
            }

            int previousInputIndex = -1;
            bool doDefault = true;
            string zonePreviousName = string.Empty;
            List<int> tmpZoneMultichannelIndexList = null;

            // The channel is on an input already: the brother list drops that input and gains the
            // target, so the config copy below reaches exactly the inputs that will make up the
            // device.
            if (previousInput > 0)
            {
                previousInputIndex = previousInput - 1;
                tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                tmpZoneMultichannelIndexList.Remove(previousInputIndex);
                if (input > 0)
                {
                    tmpZoneMultichannelIndexList.Add(input - 1);
                }
                zonePreviousName = SetupData.InputName[previousInputIndex].Value;
                // A name equal to the default name at that input counts as not customized and is
                // not carried over, so no name events are raised for it.
                if (zonePreviousName == _default.SetupData.InputName[previousInputIndex].Value)
                {
                    zonePreviousName = string.Empty;
                }
            }
            else
            {
                // The channel has no input yet: the first brother is the source of the snapshot,
                // and nothing is reset, deleted or renamed.
                tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                previousInputIndex = tmpZoneMultichannelIndexList[0];
                if (input > 0)
                {
                    tmpZoneMultichannelIndexList.Add(input - 1);
                }
                doDefault = false;
            }

            // The snapshot must come before SetDefaultChannelNGTRX and DeleteRfCode, which clear
            // the bytes to be copied: 2 sensor info bytes, 4 config bytes, the supervisor byte,
            // the type byte, the Connected flag and the RF config.
            byte[] localInfoSensorArray = SetupData.InfoSensorNGTRX[previousInputIndex].GetBytes(0, 2);
            byte[] localConfigSensorArray = SetupData.SensorNGTRXConfig[previousInputIndex].GetBytes(0, 4);
            byte localSupervArray = SetupData.SensorNGTRXSupervisor[previousInputIndex];
            byte localTypeArray = SetupData.InputType[previousInputIndex];
            bool localConAnomaly = SetupData.InputFlag.GetFlag(previousInputIndex, InputFlag.Connected);
            byte[] localRFSetupArray = SetupData.InputRfCode.GetRfConfig(previousInputIndex);

            if (doDefault)
            {
                // Defaults are applied through the channel setters, which find brothers by the RF
                // code at Index; doing this before DeleteRfCode keeps the old input in the group
                // while its settings are reset.
                SetDefaultChannelNGTRX(channelIndex);
                
                // Clears every NGTRX section of the vacated input, its RF code included, so it no
                // longer matches the device's code and leaves the brother group.
                DeleteRfCode(previousInputIndex);
                
                if ((zonePreviousName != string.Empty) && (this.zoneNameMoved != null))
                {
                    // Asks the host to put the default name back on the vacated input before the
                    // custom name is given to the target.
                    this.zoneNameMoved(this, new ZoneNameMovedEventArgs(previousInputIndex, _default.SetupData.InputName[previousInputIndex].Value));
                }
            }

            if (input > 0)
            {
                for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                {
                    // Every input in the adjusted group, the target included, receives the four
                    // config bytes from the snapshot.
                    SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].SetBytes(0, localConfigSensorArray);
                }
                SetupData.InfoSensorNGTRX[input - 1].SetBytes(0, localInfoSensorArray);
                SetupData.SensorNGTRXSupervisor[input - 1] = localSupervArray;
                SetupData.InputType[input - 1] = localTypeArray;
                SetupData.InputFlag.SetFlag(input - 1, InputFlag.Connected, localConAnomaly);
                // Copying the RF config gives the target the device's code, so
                // FindBrotherSensorNGTRX finds it from now on.
                SetupData.InputRfCode.SetRfConfig(input - 1, localRFSetupArray);

                // Tags the target with the channel number it carries, which GetInputChannelNGTRX
                // searches for.
                SetupData.MultiChannelType[input - 1] = channelIndex;
                
                // All four personalizations run again because the group has changed; each one does
                // nothing for a channel without an input.
                SetPersonalizationChannel1NGTRX();
                SetPersonalizationChannel2NGTRX();
                SetPersonalizationChannel3NGTRX();
                SetPersonalizationChannel4NGTRX();

                if ((zonePreviousName != string.Empty) && (this.zoneNameMoved != null))
                {
                    this.zoneNameMoved(this, new ZoneNameMovedEventArgs(input - 1, zonePreviousName));
                }

                // If the moved channel was on this zone's own input, the host is asked to select
                // the new input, where the device's data now lives.
                if (((previousInput) == Index + 1) && (this.zoneSelected != null))
                {
                    this.zoneSelected(this, new ZoneIndexEventArgs(input - 1));
                }
            }
        }

        /// <summary>
        /// Resets one channel's settings (0 to 3 for channels 1 to 4) to the default setup's values
        /// at this same Index, going through the public setters so every brother gets them and
        /// channels 2 and 3 recompute personalization. Throws for any other channel number or when
        /// the model is not multi-channel.
        /// </summary>
        private void SetDefaultChannelNGTRX(int channelIndex)
        {
            if (IsMultiChannelDeviceNGTRX)
            {
                switch (channelIndex)
                {
                    case 0:
                        this.EnableBuzzerChannel1NGTRX = _default.SetupData.SensorNGTRXConfig[Index].EnableBuzzerChannel0;
                        this.RfSensibilityBladeNGTRX = (EnumBladeNGTRXSensibility)_default.SetupData.SensorNGTRXConfig[Index].BladeSensibility; 
                        this.RfRangeBladeNGTRX = (EnumBladeNGTRXRange)_default.SetupData.SensorNGTRXConfig[Index].BladeRange; 
                        this.RfInhibitionBladeNGTRX = _default.SetupData.SensorNGTRXConfig[Index].BladeInhibition;                        
                        break;
                    case 1:
                        this.EnableBuzzerChannel2NGTRX = _default.SetupData.SensorNGTRXConfig[Index].EnableBuzzerChannel1;
                        this.TypeChannel2NGTRX = _default.SetupData.SensorNGTRXConfig[Index].TypeChannel1; 
                        this.TimeChannel2NGTRX = (EnumFastTimeNGTRX)_default.SetupData.SensorNGTRXConfig[Index].TimeChannel1;
                        this.SensibilityChannel2NGTRX = (EnumFastChannelNGTRXSensibility)_default.SetupData.SensorNGTRXConfig[Index].SensibilityChannel1;
                        break;
                    case 2:
                        this.EnableBuzzerChannel3NGTRX = _default.SetupData.SensorNGTRXConfig[Index].EnableBuzzerChannel2;
                        this.TypeChannel3NGTRX = _default.SetupData.SensorNGTRXConfig[Index].TypeChannel2; 
                        this.TimeChannel3NGTRX = (EnumFastTimeNGTRX)_default.SetupData.SensorNGTRXConfig[Index].TimeChannel2;
                        this.SensibilityChannel3NGTRX = (EnumFastChannelNGTRXSensibility)_default.SetupData.SensorNGTRXConfig[Index].SensibilityChannel2;
                        break;
                    case 3:
                        this.EnableBuzzerChannel4NGTRX = _default.SetupData.SensorNGTRXConfig[Index].EnableBuzzerChannel3;
                        this.PiezoChannel4NGTRX = (EnumIntegrationNGTRX)_default.SetupData.SensorNGTRXConfig[Index].PiezoChannel3;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("Numero canale per dispositivo multicanale NGTRX non gestito: " + channelIndex);
                }
            }
            else
            {
                throw new ArgumentException("Dispositivo multicanale non gestito.");
            }
        }

        private bool IsEmptyZone(int index)
        {
            // An input counts as free unless its effective type is one of the listed kinds; the
            // channel input setters refuse to move a channel onto an input that is not free. The
            // type is judged after GetType's mapping, so a NormallyOpened input beyond the model
            // limit counts as free.
            InputType type = GetType(index);
            switch (type)
            {
                case InputType.Split:
                case InputType.ExtendedSplit:
                case InputType.Radio:
                case InputType.TransponderRadio:
                case InputType.River2Na:
                case InputType.River2Nc:
                case InputType.River2Bal:
                case InputType.River4Na:
                case InputType.River4Nc:
                case InputType.River4Bal:
                case InputType.River8Na:
                case InputType.River8Nc:
                case InputType.River8Bal:
                case InputType.Tres:
                case InputType.TransponderCable:
                case InputType.OutputStatus:
                    return false;
                default:
                    return true;
            }
        }

        public bool ValidInputChannel1NGTRX
        {
            get
            {
                // True when channel 1 sits on some input; GetInputChannelNGTRX returns 0
                // otherwise.
                return InputChannel1NGTRX != 0;
            }
        }

        public byte InputChannel1NGTRX
        {
            get
            {
                // Returns 0 for inputs that are not multi-channel NGTRX, which the checks below
                // treat as no input.
                return (byte) GetInputChannelNGTRX(0);
            }
            set
            {
                // The setter checks in order: an unchanged value returns at once; a value already
                // used by another channel or an input that is not free throws with Data["REASON"]
                // = "NOT_EMPTY"; clearing the last assigned channel throws with "LAST_CODE"; only
                // then does SetInputChannelNGTRX move the channel.
                if (value == this.InputChannel1NGTRX)
                {
                    return;
                }

                if (value > 0)
                {
                    if (value == this.InputChannel2NGTRX || value == this.InputChannel3NGTRX || value == this.InputChannel4NGTRX)
                    {
                        Exception ex = new Exception();
                        ex.Data.Add("REASON", "NOT_EMPTY");
                        throw ex;
                    }
                }

                if (value > 0 && !IsEmptyZone(value - 1))
                {
                    Exception ex = new Exception();
                    ex.Data.Add("REASON", "NOT_EMPTY");
                    throw ex;
                }

                // A device must keep at least one channel on an input: with channels 2 to 4 all at
                // 0, assigning 0 here throws with "LAST_CODE" and nothing changes.
                if (value == 0 && this.InputChannel2NGTRX == 0 && this.InputChannel3NGTRX == 0 && this.InputChannel4NGTRX == 0)
                {
                    Exception ex = new Exception();
                    ex.Data.Add("REASON", "LAST_CODE");
                    throw ex;
                }

                SetInputChannelNGTRX(0, value);
            }
        }

        public bool ValidInputChannel2NGTRX
        {
            get
            {
                return InputChannel2NGTRX != 0;
            }
        }

        public byte InputChannel2NGTRX
        {
            get
            {
                return (byte)GetInputChannelNGTRX(1);
            }
            set
            {
                // Same checks as channel 1, with channel 2 as the one being moved and the other
                // three as the ones that must not clash.
                if (value == this.InputChannel2NGTRX)
                {
                    return;
                }

                if (value > 0)
                {
                    if (value == this.InputChannel1NGTRX || value == this.InputChannel3NGTRX || value == this.InputChannel4NGTRX)
                    {
                        Exception ex = new Exception();
                        ex.Data.Add("REASON", "NOT_EMPTY");
                        throw ex;
                    }
                }

                if (value > 0 && !IsEmptyZone(value - 1))
                {
                    Exception ex = new Exception();
                    ex.Data.Add("REASON", "NOT_EMPTY");
                    throw ex;
                }

                if (value == 0 && this.InputChannel1NGTRX == 0 && this.InputChannel3NGTRX == 0 && this.InputChannel4NGTRX == 0)
                {
                    Exception ex = new Exception();
                    ex.Data.Add("REASON", "LAST_CODE");
                    throw ex;
                }

                SetInputChannelNGTRX(1, value);
            }
        }

        public bool ValidInputChannel3NGTRX
        {
            get
            {
                return InputChannel3NGTRX != 0;
            }
        }

        public byte InputChannel3NGTRX
        {
            get
            {
                return (byte)GetInputChannelNGTRX(2);
            }
            set
            {
                // Same checks as channel 1, for channel 3.
                if (value == this.InputChannel3NGTRX)
                {
                    return;
                }

                if (value > 0)
                {
                    if (value == this.InputChannel1NGTRX || value == this.InputChannel2NGTRX || value == this.InputChannel4NGTRX)
                    {
                        Exception ex = new Exception();
                        ex.Data.Add("REASON", "NOT_EMPTY");
                        throw ex;
                    }
                }

                if (value > 0 && !IsEmptyZone(value - 1))
                {
                    Exception ex = new Exception();
                    ex.Data.Add("REASON", "NOT_EMPTY");
                    throw ex;
                }                

                if (value == 0 && this.InputChannel1NGTRX == 0 && this.InputChannel2NGTRX == 0 && this.InputChannel4NGTRX == 0)
                {
                    Exception ex = new Exception();
                    ex.Data.Add("REASON", "LAST_CODE");
                    throw ex;
                }

                SetInputChannelNGTRX(2, value);
            }
        }

        public bool ValidInputChannel4NGTRX
        {
            get
            {
                return InputChannel4NGTRX != 0;
            }
        }

        public byte InputChannel4NGTRX
        {
            get
            {
                return (byte)GetInputChannelNGTRX(3);
            }
            set
            {
                // Same checks as channel 1, for channel 4; SetPersonalizationChannel4NGTRX then
                // only acts on Volans models.
                if (value == this.InputChannel4NGTRX)
                {
                    return;
                }

                if (value > 0)
                {
                    if (value == this.InputChannel1NGTRX || value == this.InputChannel2NGTRX || value == this.InputChannel3NGTRX)
                    {
                        Exception ex = new Exception();
                        ex.Data.Add("REASON", "NOT_EMPTY");
                        throw ex;
                    }                    
                }

                if (value > 0 && !IsEmptyZone(value - 1))
                {
                    Exception ex = new Exception();
                    ex.Data.Add("REASON", "NOT_EMPTY");
                    throw ex;
                }

                if (value == 0 && this.InputChannel1NGTRX == 0 && this.InputChannel2NGTRX == 0 && this.InputChannel3NGTRX == 0)
                {
                    Exception ex = new Exception();
                    ex.Data.Add("REASON", "LAST_CODE");
                    throw ex;
                }

                SetInputChannelNGTRX(3, value);
            }
        }
        #endregion

        #region Channel helper

        /// <summary>
        /// Metodo che rintraccia la lista dei sensori collegati al medesimo telecomando.
        /// </summary>
        /// <param name="index">Indice fisico del dispositivo che si vuole controllare</param>
        /// <returns>Lista degli indici degli ingressi che condividono il medesimo codice radio</returns>
        public List<int> FindBrotherSensorNGTRX(int index)
        {
            // Returns the indices of all 64 inputs whose first four RF code bytes equal this
            // input's, the input itself included; the list is empty when this input is not NGTRX.
            // Example: inputs 5, 6 and 9 sharing a code give {5, 6, 9} whichever of them is asked.
            List<int> subResult = new List<int>();
            bool isRf = SetupData.InputRfCode.IsNGTRX(index);
            if (isRf == false)
            {
                return subResult;
            }
            byte[] rfcode = SetupData.InputRfCode.GetRfCode(index);

            // Only the first four bytes of each code are compared, and the other inputs' own NGTRX
            // flags are not checked.
            for (int i = 0; i < 64; i++)
            {
                byte[] tmp = SetupData.InputRfCode.GetRfCode(i);
                if (tmp[0] == rfcode[0] && tmp[1] == rfcode[1] && tmp[2] == rfcode[2] && tmp[3] == rfcode[3])
                {
                    subResult.Add(i);
                }
            }
            return subResult;
        }

        public bool EnableBuzzerChannel1NGTRX
        {
            get
            {
                // Buzzer enable for channel N is stored in EnableBuzzerChannel(N-1); the setter
                // writes it to every brother, and a non-NGTRX input stores nothing.
                return SetupData.SensorNGTRXConfig[Index].EnableBuzzerChannel0;
            }
            set
            {
                List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                {
                    SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].EnableBuzzerChannel0 = value;
                }
            }
        }

        public bool EnableBuzzerChannel2NGTRX
        {
            get
            {
                return SetupData.SensorNGTRXConfig[Index].EnableBuzzerChannel1;
            }
            set
            {
                List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                {
                    SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].EnableBuzzerChannel1 = value;
                }
            }
        }

        public bool EnableBuzzerChannel3NGTRX
        {
            get
            {
                return SetupData.SensorNGTRXConfig[Index].EnableBuzzerChannel2;
            }
            set
            {
                List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                {
                    SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].EnableBuzzerChannel2 = value;
                }
            }
        }

        public bool EnableBuzzerChannel4NGTRX
        {
            get
            {
                return SetupData.SensorNGTRXConfig[Index].EnableBuzzerChannel3;
            }
            set
            {
                List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                {
                    SetupData.SensorNGTRXConfig[tmpZoneMultichannelIndexList[i]].EnableBuzzerChannel3 = value;
                }
            }
        }
        #endregion
        #endregion
        #endregion

        #region Radio funcenv

        /// <summary>
        /// Indica se e' stato acquisito un codice radio.
        /// </summary>
        public bool RiverRfCodeAcquired
        {
            get
            {
                // Uses the code state kept on the RiverRF device, not the input type that
                // RfCodeAcquired looks at.
                return this.RiverRfCodeType != RiverRfCodeTypes.NotAcquired;
            }
        }

        public string RfCodeTypeAsString
        {
            get
            {
                // Finds the label whose Data equals the stored code type and refreshes its text
                // for the current language; non-radio inputs, and radio inputs whose type has no
                // label, get the not-acquired text.
                if (this.RfCodeAcquired == true)
                {
                    foreach (StringItem item in RfCodeTypeItems)
                    {
                        if (item.Data.Equals(this.RfCodeType))
                        {
                            item.UpdateText();
                            return item.Text;
                        }
                    }
                }
                return new StringItem(VilleggioLocalization.getInstance().StringManager, "lblZoneNotAcquired").Text;
            }
        }

        public RfCodeTypes RfCodeType
        {
            get
            {
                // Read for any input, acquired or not; the H24 setter also consults it.
                return SetupData.InputRfCode.GetType(Index);
            }
        }

        public string RiverRfCodeTypeAsString
        {
            get
            {
                // The RiverRF setup turns its stored code type into a display name.
                return River8RFSetup.SensorName(this.RiverRfCodeType);
            }
        }

        public RiverRfCodeTypes RiverRfCodeType
        {
            get
            {
                // Finds the RiverRF for this input and the input's position in its block of eight:
                // Index 19 with address 3 gives 19 - (3 - 1) * 8 = 3.
                uint true_tile = GalleRex.Browsers.Villeggio.VilleggioSetupV8.GetRiver8Address((uint)this.Index);
                int index = this.Index - (int)((true_tile - 1) * 8);
                return ((River8RFSetup)Setup.GetRiverRf(true_tile).Setup).AcquiredCode(index);
            }
        }

        /// <summary>
        /// Metodo da richiamare quando si vuole cancellare un codice radio.
        /// </summary>
        public void DeleteRfCode()
        {
            // For a multi-channel device the brother list is built once before the loop, because
            // each deletion clears an RF code that the lookup depends on.
            if (IsMultiChannelDeviceNGTRX)
            {
                List<int> tmpZoneMultichannelIndexList = FindBrotherSensorNGTRX(Index);
                for (int i = 0; i < tmpZoneMultichannelIndexList.Count; i++)
                {
                    DeleteRfCode(tmpZoneMultichannelIndexList[i]);
                }
            }
            else
            {
                DeleteRfCode(Index);
            }
        }

        /// <summary>
        /// Metodo che cancella la memoria dei canali multicanali mentre decodifica le loro configurazioni
        /// </summary>
        /// <param name="zoneIndex">Indice dello zoneItem da cui cancellare la memoria</param>
        private void DeleteRfCode(int zoneIndex)
        {
            // Resets the NGTRX sensor info and config of one input, clears its channel tag,
            // supervisor byte and type byte to 0 and its Connected flag, then deletes its RF code.
            SetupData.InfoSensorNGTRX[zoneIndex].Reset();
            SetupData.SensorNGTRXConfig[zoneIndex].Reset();
            SetupData.MultiChannelType[zoneIndex] = 0;
            SetupData.SensorNGTRXSupervisor[zoneIndex] = 0;
            SetupData.InputType[zoneIndex] = 0;
            SetupData.InputFlag.SetFlag(zoneIndex, InputFlag.Connected, false);
            SetupData.InputRfCode.DeleteCode(zoneIndex);
        }

        /// <summary>
        /// Metodo da richiamare quando si vuole cancellare un codice radio river.
        /// Se cancello lo stato del riverRF su un ingresso, cancello lo stato a tutti gli ingressi su quel riverrf
        /// </summary>
        public void DeleteRiverRfCode()
        {
            // Same position arithmetic as RiverRfCodeType; the RiverRF deletes the sensor code at
            // that slot.
            uint zAddress = VilleggioSetupV8.GetRiver8Address((uint)Index);
            int zIndex = Index - (int)((zAddress - 1) * 8);

            ((River8RFSetup)Setup.GetRiverRf(zAddress).Setup).DeleteSensorCode(zIndex);
        }

        public string RiverRfSupervisionTimeLabel
        {
            get
            {
                string message = VilleggioLocalization.getInstance().StringManager.GetString("lblZoneRiverRfTime");
                
                // The localized text is a format string; placeholder 0 receives this input's
                // RiverRF address.
                return string.Format(message, VilleggioSetupV8.GetRiver8Address((uint)Index));
            }
        }

        public RiverRfSupervision RiverRfSupervisionTime
        {
            get
            {
                VilleggioSetupV8.GetRiver8Address((uint)Index);
                // The supervision time belongs to the whole RiverRF, so all inputs served by one
                // RiverRF read and write a single shared value.
                return ((River8RFSetup)Setup.GetRiverRfFromZoneIndex((uint)Index).Setup)
                    .SupervisionTime;
            }
            set
            {
                VilleggioSetupV8.GetRiver8Address((uint)Index);
                ((River8RFSetup)Setup.GetRiverRfFromZoneIndex((uint)Index).Setup)
                    .SupervisionTime = value;
            }
        }

        public bool RiverRfSupervised
        {
            get
            {
                // Supervision flags are kept in reverse order within the eight: Index 10 has
                // position 2 and flag 8 - 2 - 1 = 5.
                int index = (8 - (Index % 8)) - 1;
                return ((River8RFSetup)Setup.GetRiverRfFromZoneIndex((uint)Index)
                    .Setup).SupervisedSensor.GetFlag(index);
            }
            set
            {
                // The code lookup uses the forward position, the flag the reversed one.
                int internalIndex = Index % 8;
                int index = (8 - (Index % 8)) - 1;
                River8RFSetup river8RFSetup = (River8RFSetup)Setup.GetRiverRfFromZoneIndex((uint)Index).Setup;
                if (value == true)
                {
                    // Remote controls (RemoteDim and RemoteDomo) cannot be supervised: enabling
                    // throws InvalidOperationException, while disabling always writes the flag.
                    if ((river8RFSetup.AcquiredCode(internalIndex) != RiverRfCodeTypes.RemoteDim) && (river8RFSetup.AcquiredCode(internalIndex) != RiverRfCodeTypes.RemoteDomo))
                    {
                        river8RFSetup.SupervisedSensor.SetFlag(index, true);
                    }
                    else
                    {
                        throw new InvalidOperationException("I telecomandi non possono essere supervisionati");
                    }
                }
                else
                {
                    river8RFSetup.SupervisedSensor.SetFlag(index, false);
                }
            }
        }
        #endregion

        #region Input

        private InputType GetType(int index)
        {
            // Effective type of any input: NormallyOpened on an input at or beyond the model limit
            // (2 for Compact versions, else 8) reads as NotAcquired, and every River2/4/8 type
            // reads as TransponderCable. Example on a Compact panel: index 3 stored as
            // NormallyOpened reads NotAcquired.
            InputType tipo = (InputType)SetupData.InputType[index];

            uint maxIndex = 8;
            if (_villeggioVersion == VilleggioVersion.Compact || _villeggioVersion == VilleggioVersion.CompactNGTRX)
            {
                maxIndex = 2;
            }
            if (tipo == InputType.NormallyOpened && index >= maxIndex)
            {
                tipo = InputType.NotAcquired;
            }

            if (tipo == InputType.River2Bal || tipo == InputType.River2Na || tipo == InputType.River2Nc ||
                    tipo == InputType.River4Bal || tipo == InputType.River4Na || tipo == InputType.River4Nc ||
                    tipo == InputType.River8Bal || tipo == InputType.River8Na || tipo == InputType.River8Nc)
            {
                tipo = InputType.TransponderCable;
            }

            return tipo;
        }

        /// <summary>
        /// Tipo dell'ingresso.
        /// </summary>
        public InputType Type
        {
            get
            {
                return GetType(Index);
            }
            set
            {
                // Radio is set by acquiring a code, not here, and is ignored without error; an
                // input with an acquired radio code refuses every other type and throws with its
                // name in the message.
                if (value == InputType.Radio)
                {
                    return;
                }
                if (value != InputType.Radio && RfCodeAcquired == true)
                {
                    StringItem itm = new StringItem(VilleggioLocalization.getInstance().StringManager, "ZP_RfCodeExcpetion");
                    string exceptionString = SetupData.InputName[Index].Value + ": " + itm.Text;
                    throw new Exception(exceptionString);
                }

                int complementaryInputIndex;
                InputType complementaryType;
                StringItem itemError;
                string exceptionError;
                // Only the first 16 inputs have a complementary partner. Choosing Split or
                // ExtendedSplit writes the same type to the partner and connects both, and fails
                // if the partner is Radio; choosing any other type releases a partner that was
                // Split or ExtendedSplit.
                if (Index < 16)
                {
                    complementaryInputIndex = VilleggioSetupV8.ComplementaryInputIndex(Index);

                    complementaryType = (InputType)SetupData.InputType[complementaryInputIndex];
                    if (value == InputType.Split || value == InputType.ExtendedSplit)
                    {
                        if (complementaryType == InputType.Radio)
                        {
                            itemError = new StringItem(VilleggioLocalization.getInstance().StringManager, "ZP_RfCodeSplitException");             
                            // The partner is named 1-based in the message, e.g. partner index 9
                            // shows as 10.
                            exceptionError = SetupData.InputName[Index].Value + ": " + string.Format(itemError.Text, complementaryInputIndex+1);
                            throw new Exception(exceptionError);
                        }
                        else
                        {
                            SetupData.InputType[complementaryInputIndex] = (byte)value;
                            SetupData.InputFlag.SetFlag(complementaryInputIndex, InputFlag.Connected, true);
                            this.Connected = true;
                        }
                    }
                    else if (complementaryType == InputType.Split || complementaryType == InputType.ExtendedSplit)
                    {
                        SetupData.InputType[complementaryInputIndex] = 0;
                        SetupData.InputFlag.SetFlag(complementaryInputIndex, InputFlag.Connected, false);
                    }
                }

                StringItem item;
                if (value == InputType.TransponderRadio)
                {
                    // TransponderRadio is refused when an input in this input's 8-block already
                    // uses a River cable type or Tres; when Setup.RadioZoneOnRiverRf returns false
                    // for the address, the host is asked to read the RiverRF.
                    if (GetRiverCableTypeOnZoneRange((uint)Index, InputType.River8Bal) != InputType.NormallyOpened)
                    {
                        item = new StringItem(VilleggioLocalization.getInstance().StringManager, "ZP_RiverRfCableException");
                        throw new Exception(item.Text);
                    }

                    //Ottengo il RiverRF, se e' gia' acquisito settato, altrimenti lo chiedo
                    if (Setup.RadioZoneOnRiverRf(GalleRex.Browsers.Villeggio.VilleggioSetupV8.GetRiver8Address((uint)Index),false,-1) == false)
                    {
                        OnDeviceToRead("RiverRF", VilleggioSetupV8.GetRiver8Address((uint)Index));
                    }                    
                }

                // NotAcquired is stored as byte 0; TransponderRadio passes through none of the
                // branches below except the final one, which stores it.
                if (value == InputType.NotAcquired)
                {
                    SetupData.InputType[Index] = 0;
                }
                else if (value == InputType.TransponderCable)
                {
                    // A cable transponder cannot share an 8-block with a radio transponder; the
                    // scan checks the other seven inputs of the block, i.e. the 0-based RiverRF
                    // address times 8 plus 0 to 7.
                    uint actualRiverTranspondable = (VilleggioSetupV8.GetRiver8Address((uint)Index) - 1);
                    for (int zj = 0; zj < 8; zj++)
                    {
                        if ((actualRiverTranspondable * 8) + zj != Index &&
                            SetupData.InputType[(int)actualRiverTranspondable * 8 + zj] == (byte)InputType.TransponderRadio)
                        {
                            itemError = new StringItem(VilleggioLocalization.getInstance().StringManager, "ZP_RiverCableRfException");                            
                            throw new Exception(itemError.Text);
                        }
                    }

                    // Picks the River size from what the neighbours use: the smallest block whose
                    // neighbours hold a River type gives that exact type; a free block whose
                    // larger blocks report Tres gets its Bal type; with nothing anywhere the input
                    // becomes River8Bal; a Tres neighbour in the 8-block throws. Example: a free
                    // 2-block inside 4- and 8-blocks that report Tres gives River2Bal.
                    InputType river2 = GetRiverCableTypeOnZoneRange((uint)Index, InputType.River2Bal);
                    InputType river4 = GetRiverCableTypeOnZoneRange((uint)Index, InputType.River4Bal);
                    InputType river8 = GetRiverCableTypeOnZoneRange((uint)Index, InputType.River8Bal);

                    switch (river2)
                    {
                        case InputType.NormallyOpened:
                        case InputType.Tres:
                            // Reached when the 2-block is free or Tres; River2Bal is chosen only
                            // for a free 2-block whose 4- and 8-blocks both report Tres.
                            if (river2 != InputType.Tres &&
                                river4 == InputType.Tres &&
                                river8 == InputType.Tres)
                            {
                                SetupData.InputType[Index] = (byte)InputType.River2Bal;
                                break;
                            }

                            switch (river4)
                            {
                                case InputType.NormallyOpened:
                                case InputType.Tres:
                                    // The same test one size up: River4Bal only for a free 4-block
                                    // whose 8-block reports Tres.
                                    if (river4 != InputType.Tres &&
                                        river8 == InputType.Tres)
                                    {
                                        SetupData.InputType[Index] = (byte)InputType.River4Bal;
                                        break;
                                    }

                                    switch (river8)
                                    {
                                        case InputType.NormallyOpened:
                                        case InputType.Tres:
                                            // Tres in the 8-block leaves no River size available,
                                            // so the assignment is refused.
                                            if (river8 == InputType.Tres)
                                            {
                                                item = new StringItem(VilleggioLocalization.getInstance().StringManager, "ZP_SerialSensorException");
                                               
                                                throw new Exception(item.Text);
                                            }
                                            SetupData.InputType[Index] = (byte)InputType.River8Bal;
                                            break;
                                        default:
                                            // A neighbour already using any River type fixes the
                                            // exact type, polarity included.
                                            SetupData.InputType[Index] = (byte)river8;
                                            break;
                                    }
                                    break;
                                default:
                                    SetupData.InputType[Index] = (byte)river4;
                                    break;
                            }
                            break;
                        default:
                            SetupData.InputType[Index] = (byte)river2;
                            break;
                    }
                    
                }
                else if (value == InputType.Tres)
                {
                    // Tres is refused when a River cable type is present in this input's 2-, 4- or
                    // 8-block, or when the RiverRF at its address reports a radio zone for this
                    // input; each of the three checks throws the same localized message.
                    InputType riverCableType = GetRiverCableTypeOnZoneRange((uint)Index, InputType.River2Bal);
                    if (riverCableType == InputType.River2Bal || riverCableType == InputType.River2Na || riverCableType == InputType.River2Nc ||
                        riverCableType == InputType.River4Bal || riverCableType == InputType.River4Na || riverCableType == InputType.River4Nc ||
                        riverCableType == InputType.River8Bal || riverCableType == InputType.River8Na || riverCableType == InputType.River8Nc ||
                        Setup.RadioZoneOnRiverRf(VilleggioSetupV8.GetRiver8Address((uint)Index), false, Index)==true)
                    {
                        item = new StringItem(VilleggioLocalization.getInstance().StringManager, "ZP_RiverRfCableException");
                        throw new Exception(item.Text);
                    }

                    riverCableType = GetRiverCableTypeOnZoneRange((uint)Index, InputType.River4Bal);
                    if (riverCableType == InputType.River4Bal || riverCableType == InputType.River4Na || riverCableType == InputType.River4Nc ||
                        riverCableType == InputType.River8Bal || riverCableType == InputType.River8Na || riverCableType == InputType.River8Nc ||
                        Setup.RadioZoneOnRiverRf(VilleggioSetupV8.GetRiver8Address((uint)Index), false, Index) == true)
                    {
                        item = new StringItem(VilleggioLocalization.getInstance().StringManager, "ZP_RiverRfCableException");
                        throw new Exception(item.Text);
                    }

                    riverCableType = GetRiverCableTypeOnZoneRange((uint)Index, InputType.River8Bal);
                    if (riverCableType == InputType.River8Bal || riverCableType == InputType.River8Na || riverCableType == InputType.River8Nc ||
                        Setup.RadioZoneOnRiverRf(VilleggioSetupV8.GetRiver8Address((uint)Index), false, Index) == true)
                    {
                        item = new StringItem(VilleggioLocalization.getInstance().StringManager, "ZP_RiverRfCableException");
                        throw new Exception(item.Text);
                    }

                    this.SetupData.InputType[Index] = (byte)value;

                    // A connected Tres input asks the host at once to choose its serial device; an
                    // unconnected one asks later, when Connected is set.
                    if (Connected == true && deviceToChoose != null)
                    {
                        deviceToChoose(this, new DeviceIndexEventArgs("Tres", (uint)(Index + 1)));
                    }
                }
                else if (value == InputType.OutputStatus)
                {
                    // Counts OutputStatus use across all 64 inputs and all 64 output functions
                    // with FunctionId 88 against a shared limit of 64: 40 inputs plus 24 outputs
                    // already reach 64 and the new one is refused with a localized message.
                    int OutputStatusEnablesNum = 0;
                    for (int iInput = 0; iInput < 64; iInput++)
                    {
                        if (this.SetupData.InputType[iInput] == (byte)InputType.OutputStatus)
                        {
                            OutputStatusEnablesNum++;
                        }
                    }

                    int MaxOutputStatus = 64;

                    for (int i = 0; i < 64; i++)
                    {
                        if (this.SetupData.OutputFunction[i].FunctionId == 88) //OutputStatus
                        {
                            OutputStatusEnablesNum++;
                        }
                    }

                    if (OutputStatusEnablesNum >= MaxOutputStatus)
                    {
                        throw new Exception(VilleggioLocalization.getInstance().StringManager.GetString("lblOutputStausError", value));
                    }

                    this.SetupData.InputType[Index] = (byte)value;
                }
                else
                {
                    this.SetupData.InputType[Index] = (byte)value;
                }

                // On inputs at or beyond the model limit, choosing NotAcquired also clears
                // Connected, in line with GetType hiding NormallyOpened there.
                uint maxIndex = 8;
                if (_villeggioVersion == VilleggioVersion.Compact || _villeggioVersion == VilleggioVersion.CompactNGTRX)
                {
                    maxIndex = 2;
                }

                if (Index >= maxIndex && value == InputType.NotAcquired)
                {
                    Connected = false;
                }
            }
        }

        public ushort Timer
        {
            get
            {
                return SetupData.InputTimer[Index];
            }
            set
            {
                SetupData.InputTimer[Index] = value;
            }
        }

        public bool Connected
        {
            get
            {
                return SetupData.InputFlag.GetFlag(Index, InputFlag.Connected);
            }
            set
            {
                SetupData.InputFlag.SetFlag(Index, InputFlag.Connected, value);

                // After the flag is written, a connected Tres input raises DeviceToChooseEvent;
                // disconnecting raises nothing.
                if (Connected == true && Type == InputType.Tres && deviceToChoose != null)
                {
                    deviceToChoose(this, new DeviceIndexEventArgs("Tres", (uint)(Index + 1)));
                }
            }
        }

        public bool Delayed
        {
            get
            {
                return SetupData.InputFlag.GetFlag(Index, InputFlag.Delayed);
            }
            set
            {
                // Delayed and PreAlarm exclude each other: turning one on first turns the other
                // off through its own setter.
                if (value == true)
                {
                    PreAlarm = false;
                }
                SetupData.InputFlag.SetFlag(Index, InputFlag.Delayed, value);
            }
        }

        public bool MultiGroup
        {
            get
            {
                return SetupData.InputFlag.GetFlag(Index, InputFlag.MultiGroup);
            }
            set
            {
                SetupData.InputFlag.SetFlag(Index, InputFlag.MultiGroup, value);
            }
        }

        public bool H24
        {
            get
            {
                return SetupData.InputFlag.GetFlag(Index, InputFlag.H24);
            }
            set
            {
                // An input whose RF code type is H24 or H24NGTRX keeps H24 on: a request to clear
                // it is ignored, a request to set it is stored.
                if (RfCodeType == RfCodeTypes.H24 || RfCodeType == RfCodeTypes.H24NGTRX)
                {
                    if (value == false)
                    {
                        return;
                    }
                }
                SetupData.InputFlag.SetFlag(Index, InputFlag.H24, value);
            }
        }

        public bool OutputPath
        {
            get
            {
                return SetupData.InputFlag.GetFlag(Index, InputFlag.OutputPath);
            }
            set
            {
                SetupData.InputFlag.SetFlag(Index, InputFlag.OutputPath, value);
            }
        }

        public bool PreAlarm
        {
            get
            {
                return SetupData.InputFlag.GetFlag(Index, InputFlag.PreAlarm);
            }
            set
            {
                if (value == true)
                {
                    Delayed = false;
                }

                SetupData.InputFlag.SetFlag(Index, InputFlag.PreAlarm, value);
            }
        }

        public bool AutoExclusion
        {
            get
            {
                return SetupData.InputFlag.GetFlag(Index, InputFlag.AutoExclusion);
            }
            set
            {
                SetupData.InputFlag.SetFlag(Index, InputFlag.AutoExclusion, value);
            }
        }

        public bool DinDon
        {
            get
            {
                return SetupData.InputFlag.GetFlag(Index, InputFlag.DinDon);
            }
            set
            {
                SetupData.InputFlag.SetFlag(Index, InputFlag.DinDon, value);
            }
        }

        public bool WalkTest
        {
            get
            {
                return SetupData.InputFlag.GetFlag(Index, InputFlag.WalkTest);
            }
            set
            {
                SetupData.InputFlag.SetFlag(Index, InputFlag.WalkTest, value);
            }
        }

        public bool OutputPort
        {
            get
            {
                return SetupData.InputFlag.GetFlag(Index, InputFlag.OutputPort);
            }
            set
            {
                SetupData.InputFlag.SetFlag(Index, InputFlag.OutputPort, value);
            }
        }

        public bool FollowOn
        {
            get
            {
                return SetupData.InputFlag.GetFlag(Index, InputFlag.FollowOn);
            }
            set
            {
                SetupData.InputFlag.SetFlag(Index, InputFlag.FollowOn, value);
            }
        }

        public bool Dual
        {
            get
            {
                return SetupData.InputFlag.GetFlag(Index, InputFlag.Dual);
            }
            set
            {
                SetupData.InputFlag.SetFlag(Index, InputFlag.Dual, value);
            }
        }

        public bool Anomaly
        {
            get
            {
                return SetupData.InputFlag.GetFlag(Index, InputFlag.Anomaly);
            }
            set
            {
                SetupData.InputFlag.SetFlag(Index, InputFlag.Anomaly, value);
            }
        }

        public bool KeySetReset
        {
            get
            {
                return SetupData.InputFlag.GetFlag(Index, InputFlag.KeySetReset);
            }
            set
            {
                SetupData.InputFlag.SetFlag(Index, InputFlag.KeySetReset, value);
            }
        }

        public bool[] Area1
        {
            get
            {
                // Each area is a bool array with one entry per sector, sized by
                // SetupData.SectorPerAreaValue; Area1 to Area4 use area numbers 0 to 3.
                return SetupData.InputGroup.GetAreaAsBool(Index, 0, SetupData.SectorPerAreaValue);
            }
            set
            {
                SetupData.InputGroup.SetAreaFromBool(Index, 0, value, SetupData.SectorPerAreaValue);
            }
        }

        public bool[] Area2
        {
            get
            {
                return SetupData.InputGroup.GetAreaAsBool(Index, 1, SetupData.SectorPerAreaValue);
            }
            set
            {
                SetupData.InputGroup.SetAreaFromBool(Index, 1, value, SetupData.SectorPerAreaValue);
            }
        }

        public bool[] Area3
        {
            get
            {
                return SetupData.InputGroup.GetAreaAsBool(Index, 2, SetupData.SectorPerAreaValue);
            }
            set
            {
                SetupData.InputGroup.SetAreaFromBool(Index, 2, value, SetupData.SectorPerAreaValue);
            }
        }

        public bool[] Area4
        {
            get
            {
                return SetupData.InputGroup.GetAreaAsBool(Index, 3, SetupData.SectorPerAreaValue);
            }
            set
            {
                SetupData.InputGroup.SetAreaFromBool(Index, 3, value, SetupData.SectorPerAreaValue);
            }
        }

        public bool Fast
        {
            get
            {
                // True only when the effective type is Fast; River types read as TransponderCable
                // and give false.
                if (Type == InputType.Fast)
                {
                    return true;
                }
                return false;
            }
        }

        public int Sensibility
        {
            get
            {
                // Returns -1 when the input is not Fast and 0 for Fast inputs at index 8 or more,
                // since only the first eight have an InputFast record; the setter ignores negative
                // values and inputs beyond the eighth.
                if (Type != InputType.Fast)
                {
                    return -1;
                }
                if (Index < 8)
                {
                    return SetupData.InputFast[Index].Sensibility;
                }
                return 0;
            }
            set
            {
                if (value < 0) { return; }
                if (Index < 8)
                {
                    SetupData.InputFast[Index].Sensibility = (byte)value;
                }
            }
        }

        public int Integration
        {
            get
            {
                // Integration follows the same rules as Sensibility: -1 for non-Fast inputs, 0
                // beyond the eighth input, negatives ignored on write.
                if (Type != InputType.Fast)
                {
                    return -1;
                }
                if (Index < 8)
                {
                    return SetupData.InputFast[Index].Integration;
                }
                return 0;
            }
            set
            {
                if (value < 0) { return; }
                if (Index < 8)
                {
                    SetupData.InputFast[Index].Integration = (byte)value;
                }
            }
        }

        public byte MaxAlarm
        {
            get
            {
                return SetupData.InputMaxAlarm[Index];
            }
            set
            {
                // Writes only on change; an equal value leaves the section untouched and raises no
                // section event.
                if (SetupData.InputMaxAlarm[Index] == value) { return; }
                SetupData.InputMaxAlarm[Index] = value;
            }
        }

        public ushort Event
        {
            get
            {
                // In basic mode a stored code outside _basicEvents reads as 0; the stored code is
                // kept and shows again in advanced mode.
                if (!IsAdvancedOperationMode && !_basicEvents.Contains(SetupData.InputEvent[Index]))
                {
                    return 0;
                }
                else
                {
                    return SetupData.InputEvent[Index];
                }
            }
            set
            {
                // An unchanged value returns early, so the key-zone event fires only on a real
                // change to 65025.
                if (SetupData.InputEvent[Index] == value) { return; }

                SetupData.InputEvent[Index] = value;

                if (value == 65025 && keyZonePropertyChanged != null)
                {
                    keyZonePropertyChanged(this, new EventArgs());
                }
            }            
        }

        public bool KeyZone
        {
            get
            {
                return Event == 65025;
            }
            set
            {
                // Turning KeyZone off stores event 2, whatever event the input held before it
                // became a key zone.
                Event = (ushort)(value ? 65025 : 2);
            }
        }

        public byte InputAnd
        {
            get
            {
                return SetupData.InputAnd[Index];
            }
            // Links two inputs as an AND pair; each byte holds the partner's 1-based number.
            // Example: setting 6 on Index 2 stores 6 at input 2 and 3 at input 5.
            set
            {
                if (SetupData.InputAnd[Index] == value) { return; }

                if (value > 0)
                {
                    // Refuses to relink an input that already has a partner other than itself and
                    // refuses a partner that is already linked; clearing with 0 zeroes the
                    // partner's byte first, then this input's.
                    if (SetupData.InputAnd[Index] > 0 && SetupData.InputAnd[Index] - 1 != Index)
                    {
                        throw new Exception(VilleggioLocalization.getInstance().StringManager.GetString("ZP_ERROR_INPUT_AND_1"));
                    }

                    if (SetupData.InputAnd[value - 1] > 0)
                    {
                        throw new Exception(VilleggioLocalization.getInstance().StringManager.GetString("ZP_ERROR_INPUT_AND_2"));
                    }

                    SetupData.InputAnd[Index] = value;
                    SetupData.InputAnd[value - 1] = (byte)(Index + 1);
                }
                else
                {
                    SetupData.InputAnd[SetupData.InputAnd[Index] - 1] = 0;
                    SetupData.InputAnd[Index] = 0;
                }
            }
        }

        #region River8
        public bool River8Selected
        {
            get
            {
                // Reads the raw stored type, so River types are seen as such rather than as the
                // TransponderCable reported through Type.
                InputType type = (InputType)SetupData.InputType[Index];
                // il River8 è considerato come normale
                if (type == InputType.River8Bal ||
                    type == InputType.River8Na ||
                    type == InputType.River8Nc)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value == false) { return; }

                // Refused when a Tres input shares the 8-block. Otherwise the current polarity
                // (Bal, Nc or Na) is kept while the size becomes River8; an input with no River
                // type matches none of the branches and stays unchanged. With RiverFast active the
                // type is forced to River8Bal, the polarity the RiverFast setter also uses.
                if (value == true && GetRiverCableTypeOnZoneRange((uint)Index, InputType.River8Bal) == InputType.Tres)
                {
                    StringItem itemError = new StringItem(VilleggioLocalization.getInstance().StringManager, "ZP_SerialSensorException");
                    throw new Exception(itemError.Text);
                }
                // River8
                if (RiverFastBal)
                {
                    SetupData.InputType[Index] = (byte)InputType.River8Bal;
                }
                else if (RiverFastNc)
                {
                    SetupData.InputType[Index] = (byte)InputType.River8Nc;
                }
                else if (RiverFastNa)
                {
                    SetupData.InputType[Index] = (byte)InputType.River8Na;
                }

                // Toggle se gia' selezionato
                if (RiverFast)
                {
                    SetupData.InputType[Index] = (byte)InputType.River8Bal;
                }
            }
        }

        public string River8SelectedToString
        {
            get
            {
                // Marks the 8-block starting at River8Address * 8: the localized transponder-radio
                // text if an input there is TransponderRadio, "X" if one uses a River8 type,
                // otherwise empty; the first match in input order decides.
                int tmpIndex = 8;
                int tmpAddr = River8Address * tmpIndex;
                for (int j = 0; j < tmpIndex; j++)
                {
                    InputType type = (InputType)SetupData.InputType[tmpAddr + j];
                    if (type == InputType.TransponderRadio)
                    {
                        return VilleggioLocalization.getInstance().StringManager.GetString("cmbZoneTransponderRadio");
                    }
                    else if (type == InputType.River8Bal ||
                        type == InputType.River8Na ||
                        type == InputType.River8Nc)
                    {
                        return "X";
                    }
                }

                return string.Empty;
            }
        }

        public int River8Address 
        {
            get
            {
                // 0-based River8 address, one below VilleggioSetupV8.GetRiver8Address; multiplied
                // by 8 it gives the first input of the block.
                return (int)VilleggioSetupV8.GetRiver8Address((uint)Index) - 1;
            }
        }
        #endregion

        #region River4
        public bool River4Selected
        {
            get
            {
                InputType type = (InputType)SetupData.InputType[Index];
                if (type == InputType.River4Bal ||
                    type == InputType.River4Na ||
                    type == InputType.River4Nc)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value == false) { return; }
                // Same rules as River8Selected for the 4-block: Tres there throws, polarity is
                // kept, RiverFast forces River4Bal.
                if (value == true && GetRiverCableTypeOnZoneRange((uint)Index, InputType.River4Bal) == InputType.Tres)
                {
                    StringItem itemError = new StringItem(VilleggioLocalization.getInstance().StringManager, "ZP_SerialSensorException");
                    throw new Exception(itemError.Text);
                }

                // River4
                if (RiverFastBal)
                {
                    SetupData.InputType[Index] = (byte)InputType.River4Bal;
                }
                else if (RiverFastNc)
                {
                    SetupData.InputType[Index] = (byte)InputType.River4Nc;
                }
                else if (RiverFastNa)
                {
                    SetupData.InputType[Index] = (byte)InputType.River4Na;
                }

                // Toggle se gia' selezionato
                if (RiverFast)
                {
                    SetupData.InputType[Index] = (byte)InputType.River4Bal;
                }
            }
        }

        public string River4SelectedToString
        {
            get
            {
                // Marks the 4-block starting at River4Address * 4 with "X" when any of its inputs
                // uses a River4 type.
                int tmpIndex = 4;
                int tmpAddr = River4Address * tmpIndex;
                for (int j = 0; j < tmpIndex; j++)
                {
                    InputType type = (InputType)SetupData.InputType[tmpAddr + j];
                    if (type == InputType.River4Bal ||
                        type == InputType.River4Na ||
                        type == InputType.River4Nc)
                    {
                        return "X";
                    }
                }

                return string.Empty;
            }
        }

        public int River4Address
        {
            get
            {
                // 0-based River4 address; it also selects the RiverTH device and the River4 fast
                // setup used by the threshold properties.
                return (int)VilleggioSetupV8.GetRiver4Address((uint)Index) - 1;
            }
        }
        #endregion

        #region River2
        public bool River2Selected
        {
            get
            {
                InputType type = (InputType)SetupData.InputType[Index];
                if (type == InputType.River2Bal ||
                    type == InputType.River2Na ||
                    type == InputType.River2Nc)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value == false) { return; }
                // Same rules as River8Selected for the 2-block: Tres there throws, polarity is
                // kept, RiverFast forces River2Bal.
                if (value == true && GetRiverCableTypeOnZoneRange((uint)Index, InputType.River2Bal) == InputType.Tres)
                {
                    StringItem itemError = new StringItem(VilleggioLocalization.getInstance().StringManager, "ZP_SerialSensorException");
                    throw new Exception(itemError.Text);
                }


                // River2
                if (RiverFastBal)
                {
                    SetupData.InputType[Index] = (byte)InputType.River2Bal;
                }
                else if (RiverFastNc)
                {
                    SetupData.InputType[Index] = (byte)InputType.River2Nc;
                }
                else if (RiverFastNa)
                {
                    SetupData.InputType[Index] = (byte)InputType.River2Na;
                }

                // Toggle se gia' selezionato
                if (RiverFast)
                {
                    SetupData.InputType[Index] = (byte)InputType.River2Bal;
                }
            }
        }

        public string River2SelectedToString
        {
            get
            {
                int tmpIndex = 2;
                // Marks the 2-block starting at River2Address * 2 with "X" when either input uses
                // a River2 type.
                int tmpAddr = River2Address * tmpIndex;
                for (int j = 0; j < tmpIndex; j++)
                {
                    InputType type = (InputType)SetupData.InputType[tmpAddr + j];
                    if (type == InputType.River2Bal ||
                        type == InputType.River2Na ||
                        type == InputType.River2Nc)
                    {
                        return "X";
                    }
                }

                return string.Empty;
            }
        }

        public int River2Address
        {
            get
            {
                return (int)VilleggioSetupV8.GetRiver2Address((uint)Index) - 1;
            }
        }
        #endregion

        public string SerialSensorSelectedToString
        {
            get
            {
                if (SerialSensorSelected == true)
                {
                    return "X";
                }
                return string.Empty;
            }
        }

        public bool SerialSensorSelected
        {
            get
            {
                // Reads the raw type; a serial sensor is an input stored as Tres.
                InputType type = (InputType)SetupData.InputType[Index];
                if (type == InputType.Tres)
                {
                    return true;
                }
                return false;
            }
        }

        public int SerialSensorAddress
        {
            get
            {
                // The serial sensor address is the 0-based input index itself.
                return Index;
            }
        }
        #endregion
        #region RiverFast
        public bool RiverFastNa
        {
            get
            {
                InputType type = (InputType)SetupData.InputType[Index];
                if (type == InputType.River8Na ||
                    type == InputType.River4Na ||
                    type == InputType.River2Na)
                {
                    return true;
                }
                return false;
            }
            set
            {
                // Changes only the polarity and keeps the River size; an input with no River type
                // is left as it is, and false is ignored.
                if (value == false) { return; }
                if (River8Selected)
                {
                    SetupData.InputType[Index] = (byte)InputType.River8Na;
                }
                else if (River4Selected)
                {
                    SetupData.InputType[Index] = (byte)InputType.River4Na;
                }
                else if (River2Selected)
                {
                    SetupData.InputType[Index] = (byte)InputType.River2Na;
                }
            }
        }
        public bool RiverFastNc
        {
            get
            {
                InputType type = (InputType)SetupData.InputType[Index];
                if (type == InputType.River8Nc ||
                    type == InputType.River4Nc ||
                    type == InputType.River2Nc)
                {
                    return true;
                }
                return false;
            }
            set
            {
                // Same as RiverFastNa for the Nc polarity.
                if (value == false) { return; }
                if (River8Selected)
                {
                    SetupData.InputType[Index] = (byte)InputType.River8Nc;
                }
                else if (River4Selected)
                {
                    SetupData.InputType[Index] = (byte)InputType.River4Nc;
                }
                else if (River2Selected)
                {
                    SetupData.InputType[Index] = (byte)InputType.River2Nc;
                }
            }
        }
        public bool RiverFastBal
        {
            get
            {
                InputType type = (InputType)SetupData.InputType[Index];
                if (type == InputType.River8Bal ||
                    type == InputType.River4Bal ||
                    type == InputType.River2Bal)
                {
                    return true;
                }
                return false;
            }
            set
            {
                // Same as RiverFastNa for the balanced polarity; this is also the polarity
                // RiverFast forces.
                if (value == false) { return; }
                if (River8Selected)
                {
                    SetupData.InputType[Index] = (byte)InputType.River8Bal;
                }
                else if (River4Selected)
                {
                    SetupData.InputType[Index] = (byte)InputType.River4Bal;
                }
                else if (River2Selected)
                {
                    SetupData.InputType[Index] = (byte)InputType.River2Bal;
                }
            }
        }

        public string RiverFastType
        {
            get
            {
                // Checks Bal first, then Na, then Nc; a non-River input shows "-".
                if (RiverFastBal)
                {
                    return VilleggioLocalization.getInstance().StringManager.GetString("cmbZoneBalanced");
                }
                if (RiverFastNa)
                {
                    return VilleggioLocalization.getInstance().StringManager.GetString("cmbZoneNa");
                }
                if (RiverFastNc)
                {
                    return VilleggioLocalization.getInstance().StringManager.GetString("cmbZoneNc");
                }
                return "-";
            }
        }

        public bool RiverFast
        {
            get
            {
                // The getters below return -1 for a missing or zero value, so RiverFast is true
                // only when both values are positive.
                if (FastSensibility > 0 && FastIntegration > 0)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value == true)
                {
                    // Turning RiverFast on first clears 4-20 and then temperature thresholds on
                    // the same River4; each step may ask the user, and a No answer throws
                    // InvalidOperationException before this input changes. Na and Nc then become
                    // Bal and both values start at 10.
                    CheckAndDisable420Threshold();

                    CheckAndDisableTemperatureThreshold();

                    InputType type = (InputType)SetupData.InputType[Index];
                    if (type == InputType.River8Na ||
                        type == InputType.River8Nc)
                    {
                        SetupData.InputType[Index] = (byte)InputType.River8Bal;
                    }
                    else if (type == InputType.River4Na ||
                        type == InputType.River4Nc)
                    {
                        SetupData.InputType[Index] = (byte)InputType.River4Bal;
                    }
                    else if (type == InputType.River2Na ||
                        type == InputType.River2Nc)
                    {
                        SetupData.InputType[Index] = (byte)InputType.River2Bal;
                    }

                    FastSensibility = 10;
                    FastIntegration = 10;
                }
                else
                {
                    // Off stores zero in both values; a non-River input has no FastInput, so both
                    // setters skip it.
                    FastSensibility = 0;
                    FastIntegration = 0;
                }
            }
        }

        public int FastSensibility
        {
            get
            {
                RiverFastInput item = FastInput;

                // Returns -1 for inputs with no RiverFastInput and when the stored value is 0, so
                // bindings never see 0.
                if (item == null) { return -1; }
                if (item.Sensibility == 0) { return -1; }
                return item.Sensibility;
            }
            set
            {
                // Negative values are ignored, which lets the -1 read by a getter be written back
                // without effect.
                if (value < 0) { return; }
                RiverFastInput item = FastInput;
                if (item != null)
                {
                    item.Sensibility = (byte)value;
                }
            }
        }

        public int FastIntegration
        {
            get
            {
                RiverFastInput item = FastInput;

                if (item == null) { return -1; }
                if (item.Integration == 0) { return -1; }
                return item.Integration;
            }
            set
            {
                if (value < 0) { return; }
                RiverFastInput item = FastInput;
                if (item != null)
                {
                    item.Integration = (byte)value;
                }
            }
        }
        public RiverFastInput FastInput
        {
            get
            {
                // Chooses the River8, River4 or River2 fast setup from the raw type; other types
                // have none and get null.
                InputType type = (InputType)SetupData.InputType[Index];
                if (type == InputType.River8Bal ||
                    type == InputType.River8Na ||
                    type == InputType.River8Nc)
                {
                    // Position within the block: Index 13 with River8Address 1 gives 13 - 8 = 5.
                    // The device address given to Setup is 1-based, hence the plus one.
                    int indice = Index - (River8Address * 8);
                    return ((RiverFastSetup)Setup.GetRiver8((uint)(River8Address + 1)).Setup)[indice];
                }
                else if (type == InputType.River4Bal ||
                    type == InputType.River4Na ||
                    type == InputType.River4Nc)
                {
                    int indice = Index - (River4Address * 4);
                    return ((RiverFastSetup)Setup.GetRiver4((uint)(River4Address + 1)).Setup)[indice];
                }
                else if (type == InputType.River2Bal ||
                    type == InputType.River2Na ||
                    type == InputType.River2Nc)
                {
                    int indice = Index - (River2Address * 2);
                    return ((RiverFastSetup)Setup.GetRiver2((uint)(River2Address + 1)).Setup)[indice];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Verifica la definizione del medesimo RiverX da parte degli ingressi adiacenti. 
        /// I River2 effettivi sono compresi tra 0 e 1, qualsiasi ingresso per definirli River2 sara' comunque
        /// il River2 0: non ideale ma sufficente a far comparire il messaggio di errore sull'ingresso corretto
        /// </summary>
        /// <param name="zoneIndex"></param>
        /// <param name="riverType"></param>
        /// <returns></returns>
        public InputType GetRiverCableTypeOnZoneRange(uint zoneIndex, InputType riverType)
        {
            // Scans the block of this zone's Index matching riverType's size (8, 4 or 2 inputs
            // from address times size), skipping zoneIndex. Returns Tres at once on a Tres input,
            // else the last River type found, else NormallyOpened as the value for none. riverType
            // Tres gives Tres, non-River types NormallyOpened, without scanning.
            int address = 0;
            int stepA = 0;
            if (riverType == InputType.River8Bal || riverType == InputType.River8Na || riverType == InputType.River8Nc)
            {
                address = River8Address;
                stepA = 8;
            } 
            else if (riverType == InputType.River4Bal || riverType == InputType.River4Na || riverType == InputType.River4Nc)
            {
                address = River4Address;
                stepA = 4;
            }
            else if (riverType == InputType.River2Bal || riverType == InputType.River2Na || riverType == InputType.River2Nc)
            {
                address = River2Address;
                stepA = 2;
            } else if (riverType == InputType.Tres) {

                return InputType.Tres;

            } else
            {
                //Non sono river
                return InputType.NormallyOpened;
            }

            int river_first_zone = address * stepA;
            InputType result = InputType.NormallyOpened;
            // Example: with River4Address 1 the loop covers inputs 4 to 7; if input 5 is River4Na
            // and zoneIndex is 6, the result is River4Na.
            for (int j = river_first_zone; j < (river_first_zone + stepA); j++)
            {
                if (j != zoneIndex)
                {
                    InputType type = (InputType)SetupData.InputType[j];

                    if (type == InputType.Tres)
                    {
                        return InputType.Tres;
                    }

                    if (type == InputType.River2Bal || type == InputType.River2Na || type == InputType.River2Nc ||
                        type == InputType.River4Bal || type == InputType.River4Na || type == InputType.River4Nc ||
                        type == InputType.River8Bal || type == InputType.River8Na || type == InputType.River8Nc)
                    {
                        result = type;
                    }
                }
            }
            return result;
        }
        #endregion

        #region River4 property

        public RiverTHSetup CurrentRiverTHSetup
        {
            get
            {
                // The RiverTH at the 1-based River4 address; null when Setup returns no device
                // there.
                Device485Item item = Setup.GetRiverTH((uint)(this.River4Address + 1));
                if (item == null) { return null; }
                return (RiverTHSetup)item.Setup;
            }
        }

        public int RiverTHIndex
        {
            get
            {
                // Channel of this input on its RiverTH: Index 6 is channel 2.
                return Index % 4;
            }
        }

        public bool HighThresholdTemperatureEnabled
        {
            get
            {
                // Thresholds exist only for River4 inputs; other inputs read as disabled and the
                // setter ignores them.
                if (River4Selected == false)
                {
                    return false;
                }
                return CurrentRiverTHSetup[RiverTHIndex].InputTemperature.HighThresholdEnabled;
            }
            set
            {
                if (River4Selected == false)
                {
                    return;
                }

                // Enabling a temperature threshold first clears the 4-20 thresholds and RiverFast
                // on the same River4, each after user confirmation; a No answer throws and leaves
                // this flag unchanged.
                if(value == true)
                {
                    CheckAndDisable420Threshold();

                    CheckAndDisableFastInput();
                }
                CurrentRiverTHSetup[RiverTHIndex].InputTemperature.HighThresholdEnabled = value;

                OnNotifyPropertyChanged("RiverTH");
            }
        }

        public decimal HighThresholdTemperature
        {
            get
            {
                if (!HighThresholdTemperatureEnabled)
                {
                    return 0;
                }

                // Kept in tenths of a degree: a stored 235 reads as 23.5, and a disabled threshold
                // reads 0.
                return (decimal)CurrentRiverTHSetup[RiverTHIndex].InputTemperature.HighThreshold / (decimal)10;
            }
            set
            {
                if (!HighThresholdTemperatureEnabled)
                {
                    return;
                }
                // Truncates to tenths, so 23.57 becomes 235; a value outside the short range
                // throws OverflowException from the decimal cast. The value is then read back, and
                // ArgumentOutOfRangeException is thrown if the section holds something else.
                short newValue = (short)(value * 10);
                CurrentRiverTHSetup[RiverTHIndex].InputTemperature.HighThreshold = newValue;
                if (CurrentRiverTHSetup[RiverTHIndex].InputTemperature.HighThreshold != newValue)
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
        }

        public bool LowThresholdTemperatureEnabled
        {
            get
            {
                if (River4Selected == false)
                {
                    return false;
                }
                return CurrentRiverTHSetup[RiverTHIndex].InputTemperature.LowThresholdEnabled;
            }
            set
            {
                if (River4Selected == false)
                {
                    return;
                }
                // Same exclusion as the high threshold: 4-20 thresholds and RiverFast are cleared
                // first.
                if (value == true)
                {
                    CheckAndDisable420Threshold();

                    CheckAndDisableFastInput();
                }
                CurrentRiverTHSetup[RiverTHIndex].InputTemperature.LowThresholdEnabled = value;

                OnNotifyPropertyChanged("RiverTH");
            }
        }

        public decimal LowThresholdTemperature
        {
            get
            {
                if (!LowThresholdTemperatureEnabled)
                {
                    return 0;
                }

                return (decimal)CurrentRiverTHSetup[RiverTHIndex].InputTemperature.LowThreshold / (decimal)10;
            }
            set
            {
                if (!LowThresholdTemperatureEnabled)
                {
                    return;
                }
                // Same tenths conversion and read-back check as HighThresholdTemperature.
                short newValue = (short)(value * 10);
                CurrentRiverTHSetup[RiverTHIndex].InputTemperature.LowThreshold = newValue;
                if (CurrentRiverTHSetup[RiverTHIndex].InputTemperature.LowThreshold != newValue)
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
        }

        public decimal HisteresysTemperature
        {
            get
            {
                if (River4Selected == false)
                {
                    return 0;
                }
                // Hysteresis has its own enable flag on the RiverTH channel; while it is off the
                // value reads 0 and writes are ignored.
                if (!CurrentRiverTHSetup[RiverTHIndex].InputTemperature.HisteresysEnabled)
                {
                    return 0;
                }

                return (decimal)CurrentRiverTHSetup[RiverTHIndex].InputTemperature.Histeresys / (decimal)10;
            }
            set
            {
                if (!CurrentRiverTHSetup[RiverTHIndex].InputTemperature.HisteresysEnabled)
                {
                    return;
                }
                // Hysteresis is a byte in tenths: 2.5 is stored as 25; a negative value or one
                // above 25.5 fails the decimal-to-byte cast with OverflowException.
                byte newValue = (byte)(value * 10);
                CurrentRiverTHSetup[RiverTHIndex].InputTemperature.Histeresys = newValue;
                if (CurrentRiverTHSetup[RiverTHIndex].InputTemperature.Histeresys != newValue)
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
        }

        public bool HighThreshold420Enabled
        {
            get
            {
                if (River4Selected == false)
                {
                    return false;
                }
                return CurrentRiverTHSetup[RiverTHIndex].Input420.HighThresholdEnabled;
            }
            set
            {
                if (River4Selected == false)
                {
                    return;
                }
                // Enabling a 4-20 threshold clears temperature thresholds and RiverFast on the
                // same River4 first, each after user confirmation.
                if (value == true)
                {
                    CheckAndDisableTemperatureThreshold();

                    CheckAndDisableFastInput();
                }
                CurrentRiverTHSetup[RiverTHIndex].Input420.HighThresholdEnabled = value;

                OnNotifyPropertyChanged("RiverTH");
            }
        }

        public decimal HighThreshold420
        {
            get
            {
                if (!HighThreshold420Enabled)
                {
                    return 0;
                }

                return (decimal)CurrentRiverTHSetup[RiverTHIndex].Input420.HighThreshold / (decimal)10;
            }
            set
            {
                if (!HighThreshold420Enabled)
                {
                    return;
                }
                // 4-20 values use the same tenths storage and read-back check: 12.5 is stored as
                // 125.
                short newValue = (short)(value * 10);
                CurrentRiverTHSetup[RiverTHIndex].Input420.HighThreshold = newValue;
                if (CurrentRiverTHSetup[RiverTHIndex].Input420.HighThreshold != newValue)
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
        }

        public bool LowThreshold420Enabled
        {
            get
            {
                if (River4Selected == false)
                {
                    return false;
                }
                return CurrentRiverTHSetup[RiverTHIndex].Input420.LowThresholdEnabled;
            }
            set
            {
                if (River4Selected == false)
                {
                    return;
                }
                if (value == true)
                {
                    CheckAndDisableTemperatureThreshold();

                    CheckAndDisableFastInput();
                }
                CurrentRiverTHSetup[RiverTHIndex].Input420.LowThresholdEnabled = value;

                OnNotifyPropertyChanged("RiverTH");
            }
        }

        public decimal LowThreshold420
        {
            get
            {
                if (!LowThreshold420Enabled)
                {
                    return 0;
                }

                return (decimal)CurrentRiverTHSetup[RiverTHIndex].Input420.LowThreshold / (decimal)10;
            }
            set
            {
                if (!LowThreshold420Enabled)
                {
                    return;
                }
                short newValue = (short)(value * 10);
                CurrentRiverTHSetup[RiverTHIndex].Input420.LowThreshold = newValue;
                if (CurrentRiverTHSetup[RiverTHIndex].Input420.LowThreshold != newValue)
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
        }

        public decimal Histeresys420
        {
            get
            {
                if (River4Selected == false)
                {
                    return 0;
                }
                if (!CurrentRiverTHSetup[RiverTHIndex].Input420.HisteresysEnabled)
                {
                    return 0;
                }

                return (decimal)CurrentRiverTHSetup[RiverTHIndex].Input420.Histeresys / (decimal)10;
            }
            set
            {
                if (!CurrentRiverTHSetup[RiverTHIndex].Input420.HisteresysEnabled)
                {
                    return;
                }
                // Same byte-in-tenths storage as the temperature hysteresis.
                byte newValue = (byte)(value * 10);
                CurrentRiverTHSetup[RiverTHIndex].Input420.Histeresys = newValue;
                if (CurrentRiverTHSetup[RiverTHIndex].Input420.Histeresys != newValue)
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
        }

        public string LowThresholdToString
        {
            get
            {
                // 4-20 wins over temperature when both are enabled: a low 4-20 threshold of 4.0
                // shows "4.0 mA".
                if (LowThreshold420Enabled)
                {
                    return LowThreshold420.ToString("0.0") + " mA";

                }
                else if (LowThresholdTemperatureEnabled)
                {
                    return LowThresholdTemperature.ToString("0.0") + " °C";
                }
                return string.Empty;
            }
        }

        public string HighThresholdToString
        {
            get
            {
                if (HighThreshold420Enabled)
                {
                    return HighThreshold420.ToString("0.0") + " mA";

                }
                else if (HighThresholdTemperatureEnabled)
                {
                    return HighThresholdTemperature.ToString("0.0") + " °C";
                }
                return string.Empty;
            }
        }

        public string HisteresysToString
        {
            get
            {
                if (River4Selected == false)
                {
                    return string.Empty;
                }
                // Chooses by the hysteresis enable flags of this channel, 4-20 before temperature.
                if (CurrentRiverTHSetup[RiverTHIndex].Input420.HisteresysEnabled)
                {
                    return Histeresys420.ToString("0.0") + " mA";

                }
                else if (CurrentRiverTHSetup[RiverTHIndex].InputTemperature.HisteresysEnabled)
                {
                    return HisteresysTemperature.ToString("0.0") + " °C";
                }
                return string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// Clears RiverFast on all four inputs of this River4. If any of them has a nonzero value
        /// the user is asked once; No throws InvalidOperationException, which aborts the caller's
        /// change. Non-River4 inputs return without doing anything.
        /// </summary>
        public void CheckAndDisableFastInput()
        {
            if (River4Selected == false)
            {
                return;
            }

            RiverFastSetup setup4 = (RiverFastSetup)Setup.GetRiver4((uint)(this.River4Address + 1)).Setup;
            for (int i = 0; i < 4; i++)
            {
                if (setup4[i].Integration != 0 || setup4[i].Sensibility != 0)
                {
                    if (MessageBox.Show(VilleggioLocalization.getInstance().StringManager.GetString("INGRESSI_WARNING_RIVERFAST"),
                        Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        throw new InvalidOperationException();
                    }
                    break;
                }
            }

            for (int i = 0; i < 4; i++)
            {
                setup4[i].Integration = 0;
                setup4[i].Sensibility = 0;
            }
        }

        /// <summary>
        /// Clears the temperature thresholds on all four channels of this RiverTH, asking once if
        /// any is enabled; No throws InvalidOperationException and nothing is cleared.
        /// </summary>
        public void CheckAndDisableTemperatureThreshold()
        {
            if (River4Selected == false)
            {
                return;
            }

            for (int i = 0; i < 4; i++)
            {
                if (CurrentRiverTHSetup[i].InputTemperature.HighThresholdEnabled == true ||
                    CurrentRiverTHSetup[i].InputTemperature.LowThresholdEnabled == true)
                {
                    if (MessageBox.Show(VilleggioLocalization.getInstance().StringManager.GetString("INGRESSI_WARNING_RIVERTHTEMP"),
                        Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        throw new InvalidOperationException();
                    }
                    break;
                }
            }

            for (int i = 0; i < 4; i++)
            {
                CurrentRiverTHSetup[i].InputTemperature.HighThresholdEnabled = false;
                CurrentRiverTHSetup[i].InputTemperature.LowThresholdEnabled = false;
            }
        }

        /// <summary>
        /// Same as CheckAndDisableTemperatureThreshold for the 4-20 thresholds.
        /// </summary>
        public void CheckAndDisable420Threshold()
        {
            if (River4Selected == false)
            {
                return;
            }

            for (int i = 0; i < 4; i++)
            {
                if (CurrentRiverTHSetup[i].Input420.HighThresholdEnabled == true ||
                    CurrentRiverTHSetup[i].Input420.LowThresholdEnabled == true)
                {
                    if (MessageBox.Show(VilleggioLocalization.getInstance().StringManager.GetString("INGRESSI_WARNING_RIVERTH420"),
                        Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        throw new InvalidOperationException();
                    }
                    break;
                }
            }

            for (int i = 0; i < 4; i++)
            {
                CurrentRiverTHSetup[i].Input420.HighThresholdEnabled = false;
                CurrentRiverTHSetup[i].Input420.LowThresholdEnabled = false;
            }
        }

        /// <summary>
        /// Indica se il River4TH collegato ha almeno un ingresso River Fast abilitato
        /// </summary>
        public bool River4HasFastInput
        {
            get
            {
                // Any nonzero sensibility or integration on the four River4 fast inputs counts;
                // non-River4 inputs give false.
                if (River4Selected == false)
                {
                    return false;
                }
                RiverFastSetup setup4 = (RiverFastSetup)Setup.GetRiver4((uint)(this.River4Address + 1)).Setup;
                for (int i = 0; i < 4; i++)
                {
                    if (setup4[i].Integration != 0 || setup4[i].Sensibility != 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public override bool IsBaseOperationModeCompatible
        {
            set
            {
                // Setting true brings the input within basic-mode limits using values from
                // _default; false does nothing. The getter reports whether those limits are
                // already met.
                if (value == false) { return; }

                // Tres inputs go back to the default type and are disconnected.
                if (Type == InputType.Tres)
                {
                    Type = _default.Type;
                    Connected = false;

                }
				// A River4 input also gets its temperature and 4-20 thresholds and hystereses back
				// from the default RiverTH channel; the enable flags are not touched here.
				if (Type == InputType.TransponderCable && River4Selected == true)
                {
                    Type = _default.Type;
                    Connected = false;
                    
                    CurrentRiverTHSetup[this.RiverTHIndex].InputTemperature.HighThreshold = _default.CurrentRiverTHSetup[RiverTHIndex].InputTemperature.HighThreshold;
                    CurrentRiverTHSetup[this.RiverTHIndex].InputTemperature.LowThreshold = _default.CurrentRiverTHSetup[RiverTHIndex].InputTemperature.LowThreshold;
                    CurrentRiverTHSetup[this.RiverTHIndex].InputTemperature.Histeresys = _default.CurrentRiverTHSetup[RiverTHIndex].InputTemperature.Histeresys;
                    CurrentRiverTHSetup[this.RiverTHIndex].Input420.HighThreshold = _default.CurrentRiverTHSetup[RiverTHIndex].Input420.HighThreshold;
                    CurrentRiverTHSetup[this.RiverTHIndex].Input420.LowThreshold = _default.CurrentRiverTHSetup[RiverTHIndex].Input420.LowThreshold;
                    CurrentRiverTHSetup[this.RiverTHIndex].Input420.Histeresys = _default.CurrentRiverTHSetup[RiverTHIndex].Input420.Histeresys;
                }
                // Values go through the property setters, so InputAnd re-pairs both inputs and
                // Delayed/PreAlarm exclusion runs. KeyZone is applied after Event and rewrites the
                // event to 65025 or 2.
                this.Event = _default.Event;
                this.InputAnd = _default.InputAnd;
                this.Delayed = _default.Delayed;
                this.MultiGroup = _default.MultiGroup;
                this.OutputPort = _default.OutputPort;
                this.FollowOn = _default.FollowOn;
                this.Anomaly = _default.Anomaly;
                this.KeyZone = _default.KeyZone;
                this.KeySetReset = _default.KeySetReset;
                this.Area2 = _default.Area2;
                this.Area3 = _default.Area3;
                this.Area4 = _default.Area4;                
                this.AssociatedUser = _default.AssociatedUser;

            }
            get
            {
                // Tres inputs never qualify; River4 inputs must match the default thresholds. Then
                // the stored event must be in _basicEvents, and each listed flag, Area2 to Area4
                // element by element, and the associated user must equal the default.
                if (Type == InputType.Tres)
                {                    
                    return false;
                }
                if (Type == InputType.TransponderCable && River4Selected == true)
                {                    
                    if (this.HighThresholdTemperature != _default.HighThresholdTemperature)
                    {
                        return false;
                    }

                    if (this.LowThresholdTemperature != _default.LowThresholdTemperature)
                    {
                        return false;
                    }
                    if (this.HisteresysTemperature != _default.HisteresysTemperature)
                    {
                        return false;
                    }
                    if (this.HighThreshold420 != _default.HighThreshold420)
                    {
                        return false;
                    }
                    if (this.LowThreshold420 != _default.LowThreshold420)
                    {
                        return false;
                    }
                    if (this.Histeresys420 != _default.Histeresys420)
                    {
                        return false;
                    }
                }
                
                // Checks the raw stored event, since the Event getter would hide a non-basic code
                // as 0.
                if (_basicEvents.Contains(SetupData.InputEvent[Index]) == false)
                {
                    return false;
                }
                if (this.InputAnd != _default.InputAnd)
                {
                    return false;
                }
                if (this.Delayed != _default.Delayed)
                {
                    return false;
                }
                if (this.MultiGroup != _default.MultiGroup)
                {
                    return false;
                }
                if (this.OutputPort != _default.OutputPort)
                {
                    return false;
                }
                if (this.FollowOn != _default.FollowOn)
                {
                    return false;
                }
                if (this.Anomaly != _default.Anomaly)
                {
                    return false;
                }
                if (this.KeyZone != _default.KeyZone)
                {
                    return false;
                }
                if (this.KeySetReset != _default.KeySetReset)
                {
                    return false;
                }

                if (this.Area2.Length != _default.Area2.Length)
                {
                    return false;
                }
                for (int i = 0; i < this.Area2.Length; i++)
                {
                    if (this.Area2[i] != _default.Area2[i])
                    {
                        return false;
                    }
                }
                if (this.Area3.Length != _default.Area3.Length)
                {
                    return false;
                }
                for (int i = 0; i < this.Area3.Length; i++)
                {
                    if (this.Area3[i] != _default.Area3[i])
                    {
                        return false;
                    }
                }
                if (this.Area4.Length != _default.Area4.Length)
                {
                    return false;
                }
                for (int i = 0; i < this.Area4.Length; i++)
                {
                    if (this.Area4[i] != _default.Area4[i])
                    {
                        return false;
                    }
                }
                if (this.AssociatedUser != _default.AssociatedUser)
                {
                    return false;
                }
                return true;
            }
        }

        public override void OnSetupChanged()
        {
            // Hooks change events from the River8, River4 and River2 fast inputs at this input's
            // position, from both sections of this input's RiverTH channel, and from the NGTRX
            // config, multi-channel type and name sections, turning them into property-change
            // notifications.
            base.OnSetupChanged();

            //Anche il RiverFast puo' essere variato con la modifica del CustomValue
            int actualRiverFastPos = (int)(this.Index - (River8Address * 8));
            // Position inside each block: Index 13 with River8Address 1 gives River8 position 13 -
            // 8 = 5.
            Device485Item r8 = Setup.GetRiver8((uint)(River8Address + 1));
            RiverFastInput r8Fast = ((RiverFastSetup)r8.Setup)[actualRiverFastPos];
            
            r8Fast.SensibilityChanged += new EventHandler(VilleggioZone_SensibilityChanged);
            r8Fast.IntegrationChanged += new EventHandler(VilleggioZone_IntegrationChanged);

            int actualRiver4FastPos = (int)Index - (River4Address * 4);
            Device485Item r4 = Setup.GetRiver4((uint)(River4Address + 1));
            RiverFastInput r4Fast = ((RiverFastSetup)r4.Setup)[actualRiver4FastPos];

            r4Fast.SensibilityChanged += new EventHandler(VilleggioZone_SensibilityChanged);
            r4Fast.IntegrationChanged += new EventHandler(VilleggioZone_IntegrationChanged);

            int actualRiver2FastPos = (int)Index - (River2Address * 2);
            Device485Item r2 = Setup.GetRiver2((uint)(River2Address + 1));
            RiverFastInput r2Fast = ((RiverFastSetup)r2.Setup)[actualRiver2FastPos];

            r2Fast.SensibilityChanged += new EventHandler(VilleggioZone_SensibilityChanged);
            r2Fast.IntegrationChanged += new EventHandler(VilleggioZone_IntegrationChanged);

            // Both RiverTH sections of this input's channel are routed to
            // RiverTHSetup_OnSectionModified.
            this.CurrentRiverTHSetup[actualRiver4FastPos].Input420.OnSectionModified += new SectionModifiedEventHandler(this.RiverTHSetup_OnSectionModified);
          
            this.CurrentRiverTHSetup[actualRiver4FastPos].InputTemperature.OnSectionModified += new SectionModifiedEventHandler(this.RiverTHSetup_OnSectionModified);

            this.SetupData.SensorNGTRXConfig.OnSectionModified += new SectionModifiedEventHandler(this.NGTRXConfig_OnSectionModified);
            this.SetupData.MultiChannelType.OnSectionModified += new SectionModifiedEventHandler(this.NGTRXConfig_OnSectionModified);

            this.SetupData.InputName.OnSectionModified += new SectionModifiedEventHandler(this.InputName_OnSectionModified);
        }

        private void InputName_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            // Any change in the name section announces the four channel input properties again.
            this.OnNotifyPropertyChanged("InputChannel1NGTRX");
            this.OnNotifyPropertyChanged("InputChannel2NGTRX");
            this.OnNotifyPropertyChanged("InputChannel3NGTRX");
            this.OnNotifyPropertyChanged("InputChannel4NGTRX");
        }

        private void NGTRXConfig_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            // Announces the properties derived from config bytes; a write to the config or
            // multi-channel sections for any input triggers it.
            this.OnNotifyPropertyChanged("DeviceSetupNGTRXString");
            this.OnNotifyPropertyChanged("RfBuzzerNGTRX");
            this.OnNotifyPropertyChanged("RfBuzzerNGTRXString");
            this.OnNotifyPropertyChanged("RfPowerNGTRX");
            this.OnNotifyPropertyChanged("RfTxBoostNGTRX");
            this.OnNotifyPropertyChanged("EnableRfTxBoostNGTRX");
        }

        private void RiverTHSetup_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {            
            // Announces every threshold property and its text form, then RiverFastPropertyChanged,
            // which is raised even when the value this input shows did not change.
            OnNotifyPropertyChanged("HighThresholdTemperatureEnabled");
            OnNotifyPropertyChanged("HighThresholdTemperature");
            OnNotifyPropertyChanged("LowThresholdTemperatureEnabled");
            OnNotifyPropertyChanged("LowThresholdTemperature");
            OnNotifyPropertyChanged("HisteresysTemperature");
            OnNotifyPropertyChanged("HighThreshold420Enabled");
            OnNotifyPropertyChanged("HighThreshold420");
            OnNotifyPropertyChanged("LowThreshold420Enabled");
            OnNotifyPropertyChanged("LowThreshold420");
            OnNotifyPropertyChanged("Histeresys420");

            OnNotifyPropertyChanged("LowThresholdToString");
            OnNotifyPropertyChanged("HighThresholdToString");
            OnNotifyPropertyChanged("HisteresysToString");

            OnNotifyPropertyChanged("RiverTH");
            if (riverFastPropertyChanged != null)
            {
                riverFastPropertyChanged(this, new EventArgs());
            }
        }

        void VilleggioZone_SensibilityChanged(object sender, EventArgs e)
        {
            // Fires on a sensibility change from any River block hooked in OnSetupChanged, which
            // may not be the block this input uses now.
            OnNotifyPropertyChanged("RiverFast");
            OnNotifyPropertyChanged("FastSensibility");

            if (riverFastPropertyChanged != null)
            {
                riverFastPropertyChanged(this, new EventArgs());
            }
        }

        void VilleggioZone_IntegrationChanged(object sender, EventArgs e)
        {
            // Integration changes are announced like sensibility changes.
            OnNotifyPropertyChanged("RiverFast");
            OnNotifyPropertyChanged("FastIntegration");
            if (riverFastPropertyChanged != null)
            {
                riverFastPropertyChanged(this, new EventArgs());
            }
        }


        private void OnDeviceToRead(string productName, uint address)
        {
            // Raises DeviceToReadEvent only when a handler is attached.
            if (deviceToRead != null)
            {
                deviceToRead(this, new DeviceIndexEventArgs(productName, address));
            }
        }
    }
}
