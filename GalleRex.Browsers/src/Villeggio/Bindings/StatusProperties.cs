/*
 * Exposes the live state of a Villeggio panel as read-only properties for WinForms data binding,
 * turning raw status section values into LED colours, signal levels, percentages and localized
 * strings. Once OnStatusChanged has run, each watched section's modified event reaches a handler
 * here. That handler names one or more properties in a change notification, and the binding then
 * reads those properties again. Each getter computes its result from the current section values of
 * the Status and Setup objects passed to the base class, and nothing is cached between reads. The
 * property names passed as strings must match the getters exactly, or the bound control keeps
 * showing the old value.
 */
using System;
using System.Text;
using GalleRex.Browsers.Forms;
using GalleRex.Browsers.Devices;
using GalleRex.Localization;
using GalleRex.Browsers.Devices.Ngtrx;
using GalleRex.Browsers.Devices.ByteArraySections;
using System.Globalization;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// Rappresenta lo stato attuale della centrale Villeggio,
    /// utilizzato per un'interfaccia di data binding via WinForms
    /// </summary>
    class StatusProperties : VilleggioStatusBindingItem
    {
        
        /// <summary>
        /// Hands both objects to the base class. No section events are subscribed here, so change
        /// notifications start only after OnStatusChanged has run.
        /// </summary>
        public StatusProperties(VilleggioSetupV8 setup, VilleggioStatus status)
            :base(setup, status)
        {
        }

        public override void OnStatusChanged()
        {
            // The base handling runs first. The subscriptions below then read each section through
            // this.Status, so they attach to whatever status object is current at that point.
            base.OnStatusChanged();

            // Each handler below listens to one section and only raises change notifications. The
            // decoding happens in the property getters when the binding reads them again. Each
            // call of this method adds one more delegate per section with +=.
            this.Status.SystemAnomalies.OnSectionModified +=new SectionModifiedEventHandler(SystemAnomalies_OnSectionModified);
            this.Status.Temperature.OnSectionModified +=new SectionModifiedEventHandler(Temperature_OnSectionModified);
            this.Status.GsmBalance.OnSectionModified +=new SectionModifiedEventHandler(GsmBalance_OnSectionModified);
            this.Status.AnalogSensor.OnSectionModified += new SectionModifiedEventHandler(AnalogSensor_OnSectionModified);
            this.Status.GsmSignal.OnSectionModified +=new SectionModifiedEventHandler(GsmSignal_OnSectionModified);
            this.Status.RssiRxRadio.OnSectionModified += new SectionModifiedEventHandler(RssiRxRadio_OnSectionModified);
            this.Status.RssiWiFi.OnSectionModified += new SectionModifiedEventHandler(RssiWiFi_OnSectionModified);
            this.Status.Rssi1NGTRX.OnSectionModified +=new SectionModifiedEventHandler(Rssi1NGTRX_OnSectionModified);
            this.Status.Rssi2NGTRX.OnSectionModified += new SectionModifiedEventHandler(Rssi2NGTRX_OnSectionModified);
            this.Status.Rssi3NGTRX.OnSectionModified += new SectionModifiedEventHandler(Rssi3NGTRX_OnSectionModified);
            this.Status.PacketRemoteLossNGTRX.OnSectionModified += new SectionModifiedEventHandler(PacketRemoteLossNGTRX_OnSectionModified);
            this.Status.PacketRemoteRtxNGTRX.OnSectionModified += new SectionModifiedEventHandler(PacketRemoteRtxNGTRX_OnSectionModified);
            this.Status.PacketRemoteTotalNGTRX.OnSectionModified += new SectionModifiedEventHandler(PacketRemoteTotalNGTRX_OnSectionModified);
            this.Status.PacketSensorLossNGTRX.OnSectionModified +=new SectionModifiedEventHandler(PacketSensorLossNGTRX_OnSectionModified);
            this.Status.PacketSensorRtxNGTRX.OnSectionModified +=new SectionModifiedEventHandler(PacketSensorRtxNGTRX_OnSectionModified);
            this.Status.PacketSensorTotalNGTRX.OnSectionModified += new SectionModifiedEventHandler(PacketSensorTotalNGTRX_OnSectionModified);
            this.Status.ChannelNGTRX.OnSectionModified += new SectionModifiedEventHandler(ChannelNGTRX_OnSectionModified);
        }

        /// <summary>
        /// Both the channel text and the interference LED read the ChannelNGTRX section, so a
        /// change in it notifies both properties.
        /// </summary>
        void ChannelNGTRX_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("ChannelNGTRXString");
            OnNotifyPropertyChanged("NGTRXRfInteference");
        }

        void PacketRemoteTotalNGTRX_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            // The loss and retransmission percentages divide by this total, so they are notified
            // again even when their own counters did not change.
            OnNotifyPropertyChanged("PacketRemoteTotalNGTRX");

            //a cascata valori in funzione di packet total
            OnNotifyPropertyChanged("PacketRemoteRtxNGTRX");
            OnNotifyPropertyChanged("PacketRemoteLossNGTRX");
        }

        /// <summary>
        /// A retransmission change also affects PacketRemoteLossOrRtxNGTRX, which combines both
        /// remote counters.
        /// </summary>
        void PacketRemoteRtxNGTRX_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("PacketRemoteRtxNGTRX");
            OnNotifyPropertyChanged("PacketRemoteLossOrRtxNGTRX");
        }

        /// <summary>
        /// A loss change likewise affects the combined remote flag as well as its own string.
        /// </summary>
        void PacketRemoteLossNGTRX_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("PacketRemoteLossNGTRX");
            OnNotifyPropertyChanged("PacketRemoteLossOrRtxNGTRX");
        }

        /// <summary>
        /// The sensor loss and retransmission strings divide by the sensor total, so they are
        /// notified here too, the same as on the remote side.
        /// </summary>
        void PacketSensorTotalNGTRX_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("PacketSensorTotalNGTRX");

            //a cascata valori in funzione di packet total
            OnNotifyPropertyChanged("PacketSensorRtxNGTRX");
            OnNotifyPropertyChanged("PacketSensorLossNGTRX");
        }

        /// <summary>
        /// Of the sensor properties, only the retransmission string reads this counter.
        /// </summary>
        void PacketSensorRtxNGTRX_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("PacketSensorRtxNGTRX");
        }

        void PacketSensorLossNGTRX_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("PacketSensorLossNGTRX");
        }

        /// <summary>
        /// The section is exposed under the property name WiFiSignal, not under the section name,
        /// so this string must follow the getter's name.
        /// </summary>
        void RssiWiFi_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("WiFiSignal");
        }

        void Rssi1NGTRX_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("Rssi1NGTRX");
        }

        void Rssi2NGTRX_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("Rssi2NGTRX");
        }

        void Rssi3NGTRX_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("Rssi3NGTRX");
        }

        /// <summary>
        /// The RssiRxRadio section is exposed as RadioSignal, which passes it through
        /// GetRssiSignal.
        /// </summary>
        void RssiRxRadio_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("RadioSignal");
        }

        void GsmSignal_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("GsmSignal");
        }
        
        /// <summary>
        /// Both environment sensor LEDs read current and memory bits from the AnalogSensor section,
        /// so a change in it notifies both.
        /// </summary>
        void AnalogSensor_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("EnvironmentTempSensorLowBattery");
            OnNotifyPropertyChanged("EnvironmentTempSensorNoSupervision");
        }

        void GsmBalance_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("GsmBalance");
        }

        /// <summary>
        /// All nine anomaly LEDs read bits of the single SystemAnomalies section, so any change in
        /// it notifies every one of them.
        /// </summary>
        void SystemAnomalies_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("SystemTamper");
            OnNotifyPropertyChanged("PSTNAnomaly");
            OnNotifyPropertyChanged("GSMAnomaly");
            OnNotifyPropertyChanged("PowerFailure");
            OnNotifyPropertyChanged("LowBattery");
            OnNotifyPropertyChanged("RfInterference");
            OnNotifyPropertyChanged("KeypadAntiscramble");
            OnNotifyPropertyChanged("ModuleRegistration");
            OnNotifyPropertyChanged("BoilerAnomaly");
        }

        void Temperature_OnSectionModified(ByteArraySection section, uint offset, uint length)
        {
            OnNotifyPropertyChanged("Temperature");
        }

        /// <summary>
        /// Maps a live flag and its latched memory flag to an LED state. A true live flag gives the
        /// given colour whatever the memory says. A false live flag gives blue when memory is set,
        /// and off when memory is clear too. Callers that pass memory false can only get the colour
        /// or Off.
        /// </summary>
        private LedColor GetLedWithMemoryColor(LedColor color, bool value, bool memory)
        {
            //se il valore e' alto mostra il colore normale
            if (value)
                return color;

            //se il valore e' basso ma la memoria e' alta, mostra blu
            if (memory)
                return LedColor.Blue;

            //se memoria e valore sono bassi, spegni
            else
                return LedColor.Off;
        }

        #region PROPRIETÀ PUBBLICHE

        /// <summary>
        /// Each anomaly LED passes false as memory. It is red while its indexed bit of
        /// SystemAnomalies is set and off otherwise, and it never shows blue.
        /// </summary>
        public LedColor SystemTamper
        {
            get
            {
                return GetLedWithMemoryColor(LedColor.Red, Status.SystemAnomalies[SystemAnomalies.SystemTamper], false);
            }
        }
        public LedColor PSTNAnomaly
        {
            get
            {
                return GetLedWithMemoryColor(LedColor.Red, Status.SystemAnomalies[SystemAnomalies.PSTNAnomaly], false);
            }
        }
        public LedColor GSMAnomaly
        {
            get
            {
                return GetLedWithMemoryColor(LedColor.Red, Status.SystemAnomalies[SystemAnomalies.GSMAnomaly], false);
            }
        }
        public LedColor PowerFailure
        {
            get
            {
                return GetLedWithMemoryColor(LedColor.Red, Status.SystemAnomalies[SystemAnomalies.PowerFailure], false);
            }
        }
        public LedColor LowBattery
        {
            get
            {
                return GetLedWithMemoryColor(LedColor.Red, Status.SystemAnomalies[SystemAnomalies.LowBattery], false);
            }
        }
        public LedColor RfInterference
        {
            get
            {
                return GetLedWithMemoryColor(LedColor.Red, Status.SystemAnomalies[SystemAnomalies.RfInterference], false);
            }
        }
        public LedColor KeypadAntiscramble
        {
            get
            {
                return GetLedWithMemoryColor(LedColor.Red, Status.SystemAnomalies[SystemAnomalies.KeypadAntiscramble], false);
            }
        }
        public LedColor ModuleRegistration
        {
            get
            {
                return GetLedWithMemoryColor(LedColor.Red, Status.SystemAnomalies[SystemAnomalies.ModuleRegistration], false);
            }
        }
        public LedColor BoilerAnomaly
        {
            get
            {
                return GetLedWithMemoryColor(LedColor.Red, Status.SystemAnomalies[SystemAnomalies.BoilerAnomaly], false);
            }
        }
        public String Temperature
        {
            get
            {
                //controlla se il dato è valido, altrimenti usa un punto di domanda
                if (Status.Temperature.Value == 0x8000)
                {
                    return "?"; 
                }
                else
                {
                    // The raw value is read as a signed 16-bit number in tenths of a degree. For
                    // example, 235 gives +23.5°C, and 0xFFF6 becomes -10 and gives -1.0°C. The
                    // third format section prints an exact zero as 0°C with no sign. The decimal
                    // separator follows the current culture.
                    decimal temperature = (decimal)(short)Status.Temperature.Value / 10;
				    return (temperature).ToString("+0.0°C;-0.0°C;0°C");
                }
            }
        }

        public String GsmBalance
        {
            get
            {
                // A value with all bits set is shown as a question mark instead of a number.
                if (Status.GsmBalance.Value == 0xffffffff)
                {
                    return "?";
                }
                else
                {
                    // The value is in hundredths, so 1250 becomes 12.50. The separator comes from
                    // the current culture.
                    decimal balance = (decimal)Status.GsmBalance.Value / 100;
                    return balance.ToString("0.00");
                }
            }
        }

        public byte GsmSignal
        {
            get
            {
                byte rssi = Status.GsmSignal.Value;
                // Maps the raw level to 0–4 bars. Levels 0–2 give 0, levels 3–6 give 1–4 by
                // subtracting 2 (5 gives 3), and anything above 6 gives 4.
                if (rssi <= 2)
                {
                    return 0;
                }
                else if (rssi <= 6)
                {
                    return (byte)(rssi - 2);
                }
                else
                {
                    return 4;
                }

            }
        }

        public decimal WiFiSignal
        {
            get
            {
                //RSSI	Percentuale	Barre
                //75    [1,100]	 
                //75-80	[75-80]	         1
                //80-90	[80-90]	         2
                //90-95	[90-95]	         3
                //>95	[95,100]	     4

                if (Status.RssiWiFi.Value == 0)
                    return 0;

                // Any nonzero reading below 75 yields 0.1 instead of 0, so a weak but present
                // signal differs from a zero reading. The return type is decimal so that it can
                // hold this fraction.
                if (Status.RssiWiFi.Value < 75)
                    return 0.1M;

                // The checks run in ascending order, so each branch only sees values at or above
                // the previous bound. For example, 85 fails the tests against 75 and 80 and
                // returns 2.
                if (Status.RssiWiFi.Value < 80)
                    return 1;

                if (Status.RssiWiFi.Value < 90)
                    return 2;

                if (Status.RssiWiFi.Value < 95)
                    return 3;

                return 4;

            }
        }

        /// <summary>
        /// Builds a localized packet statistic. The tag picks the template, and the counter is
        /// passed to it together with a percentage text computed against the total.
        /// </summary>
        private String GetPacketStatPercentualStringNGTRX(String tag, uint g_total, uint g_loss)
        {

            // A zero total would divide by zero, so this case returns early. It passes 0 as the
            // count whatever g_loss holds, with a plain 0% text.
            if (g_total == 0)
                return VilleggioLocalization.getInstance().StringManager.GetString(tag, 0, " 0% ");

            // Multiplying by 100.0 promotes the calculation to double, so large uint counts do not
            // overflow before the result is narrowed to float. For example, 1 lost out of 300
            // gives 0.333…, which rounds to 0.33.
            float packetLossPercent = (float)(g_loss * 100.0 / g_total);
            double packetLossPercentRounded = Math.Round(packetLossPercent, 2);
            // The en-US culture fixes the dot as the decimal separator whatever the UI culture is.
            String value = packetLossPercentRounded.ToString(CultureInfo.CreateSpecificCulture("en-US"));
            // A nonzero count whose share is below 0.01 would otherwise round to 0. For example, 1
            // out of 20000 gives 0.005 and shows <0.01%. The test uses the unrounded float.
            if (packetLossPercent < 0.01 && g_loss > 0)
                return VilleggioLocalization.getInstance().StringManager.GetString(tag, g_loss, " <0.01% ");
            else
                return VilleggioLocalization.getInstance().StringManager.GetString(tag, g_loss, " " + value + "% ");

        }

        /// <summary>
        /// Shows the raw remote total through the lblPacketTotalNGTRX template, without a
        /// percentage.
        /// </summary>
        public String PacketRemoteTotalNGTRX
        {
            get
            {
                return VilleggioLocalization.getInstance().StringManager.GetString("lblPacketTotalNGTRX", Status.PacketRemoteTotalNGTRX.Value);
            }
        }

        /// <summary>
        /// The remote loss and retransmission getters both divide by PacketRemoteTotalNGTRX. That
        /// is why the handler for the total notifies them as well.
        /// </summary>
        public String PacketRemoteLossNGTRX
        {
            get
            {
                uint g_total = Status.PacketRemoteTotalNGTRX.Value;
                uint g_loss = Status.PacketRemoteLossNGTRX.Value;

                return GetPacketStatPercentualStringNGTRX("lblPacketLossNGTRX", g_total, g_loss);
            }
        }

        public String PacketRemoteRtxNGTRX
        {
            get
            {
                uint g_total = Status.PacketRemoteTotalNGTRX.Value;
                uint g_rtx = Status.PacketRemoteRtxNGTRX.Value;

                return GetPacketStatPercentualStringNGTRX("lblPacketRtxNGTRX", g_total, g_rtx);
            }
        }

        /// <summary>
        /// True when either remote counter is nonzero. For a uint, the tests &gt; 0 and != 0 are
        /// equivalent.
        /// </summary>
        public Boolean PacketRemoteLossOrRtxNGTRX
        {
            get
            {
                return (Status.PacketRemoteLossNGTRX.Value > 0 || Status.PacketRemoteRtxNGTRX.Value != 0);
            }
        }

        /// <summary>
        /// Uses the same total template as the remote side, fed from the sensor counter.
        /// </summary>
        public String PacketSensorTotalNGTRX
        {
            get
            {
                return VilleggioLocalization.getInstance().StringManager.GetString("lblPacketTotalNGTRX", Status.PacketSensorTotalNGTRX.Value);
            }
        }

        /// <summary>
        /// The sensor loss and retransmission strings divide by PacketSensorTotalNGTRX, so they
        /// depend on both their own section and the total.
        /// </summary>
        public String PacketSensorLossNGTRX
        {
            get
            {
                uint g_total = Status.PacketSensorTotalNGTRX.Value;
                uint g_loss = Status.PacketSensorLossNGTRX.Value;

                return GetPacketStatPercentualStringNGTRX("lblPacketLossNGTRX", g_total, g_loss);
            }
        }

        public String PacketSensorRtxNGTRX
        {
            get
            {
                uint g_total = Status.PacketSensorTotalNGTRX.Value;
                uint g_rtx = Status.PacketSensorRtxNGTRX.Value;

                return GetPacketStatPercentualStringNGTRX("lblPacketRtxNGTRX", g_total, g_rtx);
            }
        }

        /// <summary>
        /// Decodes a one-byte percentage stored with an offset of one. 0 means 0%, 1 means under
        /// 1%, and n from 2 to 101 means n−1 percent, so 51 gives 50% and 101 gives 100%.
        /// </summary>
        private String GetPercent(byte value)
        {
            // Values from 102 to 255 lie outside this encoding and throw instead of printing more
            // than 100%.
            if (value > 101)
            {
                throw new ArgumentOutOfRangeException("Ricevuto valore non valido per packet loss / packet RTX");
            }
            switch (value)
            {
                case 0:
                    return "0%";
                case 1:
                    return "<1%";
                default:
                    return String.Concat(value - 1, "%");
            }
        }
        
        /// <summary>
        /// Converts a radio RSSI byte into a 0–100 signal level. It interpolates linearly inside
        /// five 20-point bands whose bounds are the thresholds below.
        /// </summary>
        private byte GetRssiSignal(byte value)
        {
            int threshold1 = 50;
            int threshold2 = 68;
            int threshold3 = 76;
            int threshold4 = 85;
            int threshold5 = 100;
            int threshold6 = 115;

            byte signal = 0;

            // Each band is tested as lower <= value < upper, so the thresholds must stay in
            // ascending order for the bands to follow each other.
            if (value < threshold1)
            {
                signal = 0;
            }
            else if (value >= threshold1 && value < threshold2)
            {
                // For example, 60 lies in the 50–67 band and gives 20 × 10 / 18 = 11.1, which the
                // byte cast truncates to 11.
                signal = (byte)(20.0 * (value - threshold1) / (threshold2 - threshold1));
            }
            else if (value >= threshold2 && value < threshold3)
            {
                // For example, 72 gives 20 + 20 × 4 / 8 = 30.
                signal = (byte)(20 + 20.0 * (value - threshold2) / (threshold3 - threshold2));
            }
            else if (value >= threshold3 && value < threshold4)
            {
                signal = (byte)(40 + 20.0 * (value - threshold3) / (threshold4 - threshold3));
            }
            else if (value >= threshold4 && value < threshold5)
            {
                signal = (byte)(60 + 20.0 * (value - threshold4) / (threshold5 - threshold4));
            }
            else if (value >= threshold5 && value < threshold6)
            {
                // For example, 114 gives 80 + 20 × 14 / 15 = 98.7, truncated to 98. Only 115 and
                // above reach 100.
                signal = (byte)(80 + 20.0 * (value - threshold5) / (threshold6 - threshold5));
            }
            else if (value >= threshold6)
            {
                signal = 100;
            }
            else
            {
                signal = 100;
            }

            return signal;

        }

        public byte RadioSignal
        {
            get
            {
                // Every read re-evaluates the scale against the current RssiRxRadio value.
                return this.GetRssiSignal(Status.RssiRxRadio.Value);
            }
        }

        //0-25 dbm:     0% 
        //26-31 dbm:    1% 
        //32-38 dbm:    20%
        //39-47 dbm:    40%
        //48-59 dbm:    60%
        //60-79 dbm:    80%
        //80- dbm:      100%                
        private byte GetRssiSignalNGTRX(byte value)
        {
            // Uses the same interpolation as GetRssiSignal, with bounds taken from the NGTRX
            // constants 26, 31, 38, 47, 59 and 80. The bands are linear, not steps. For example,
            // 28 gives 20 × 2 / 5 = 8, 31 gives 20, 40 gives 40 + 20 × 2 / 9 = 44, and 70 gives 80
            // + 20 × 11 / 21 = 90.
            int threshold1 = NGTRX_RSSI_SENSITIVITY_LEVEL;
            int threshold2 = NGTRX_RFRX_TRHESHOLD_TWO_BARS;
            int threshold3 = NGTRX_RFRX_TRHESHOLD_THREE_BARS;
            int threshold4 = NGTRX_RFRX_TRHESHOLD_FOUR_BARS;
            int threshold5 = NGTRX_RF_INTERFERENCE_LEVEL;
            int threshold6 = NGTRX_RSSI_OVERFLOW_LEVEL;

            byte signal = 0;

            // The first band starts at 0, so a value of exactly 26 also yields 0. Only values of
            // 27 and above produce a nonzero level.
            if (value < threshold1)
            {
                signal = 0;
            }

            else if (value >= threshold1 && value < threshold2)
            {
                signal = (byte)(20.0 * (value - threshold1) / (threshold2 - threshold1));
            }
            else if (value >= threshold2 && value < threshold3)
            {
                signal = (byte)(20 + 20.0 * (value - threshold2) / (threshold3 - threshold2));
            }
            else if (value >= threshold3 && value < threshold4)
            {
                signal = (byte)(40 + 20.0 * (value - threshold3) / (threshold4 - threshold3));
            }
            else if (value >= threshold4 && value < threshold5)
            {
                signal = (byte)(60 + 20.0 * (value - threshold4) / (threshold5 - threshold4));
            }
            else if (value >= threshold5 && value < threshold6)
            {
                signal = (byte)(80 + 20.0 * (value - threshold5) / (threshold6 - threshold5));
            }
            else if (value >= threshold6)
            {
                // Any value of 80 or more reports the full 100.
                signal = 100;
            }
            else
            {
                signal = 100;
            }

            return signal;
        }
        
        /// <summary>
        /// The three NGTRX RSSI properties each apply this same scale to their own section.
        /// </summary>
        public byte Rssi1NGTRX
        {
            get
            {
                return this.GetRssiSignalNGTRX(Status.Rssi1NGTRX.Value);
            }
        }

        public byte Rssi2NGTRX
        {
            get
            {
                return this.GetRssiSignalNGTRX(Status.Rssi2NGTRX.Value);
            }
        }

        public byte Rssi3NGTRX
        {
            get
            {
                return this.GetRssiSignalNGTRX(Status.Rssi3NGTRX.Value);
            }
        }

        public String ChannelNGTRXString
        {
            get
            {
                // A Preref of 0 shows the channel configured in the setup instead of a
                // preferred-channel number.
                if (Status.ChannelNGTRX.Preref == 0)
                {
                    String strChannel = String.Empty;

                    // The cast to VilleggioSetupDataV8 throws InvalidCastException if Setup.Setup
                    // holds another type, so this getter needs the V8 setup data. Values outside
                    // CHANNEL_0 to CHANNEL_3 fall to the default branch and show the label for
                    // channel 0.
                    switch ((EnumChannelVilleggioNGTRX)((VilleggioSetupDataV8)Setup.Setup).OptionsNGTRXWrapper.Channel)
                    {
                        case EnumChannelVilleggioNGTRX.CHANNEL_0:
                            strChannel = VilleggioLocalization.getInstance().StringManager.GetString("userRemoteChannel" + "0");
                            break;
                        case EnumChannelVilleggioNGTRX.CHANNEL_1:
                            strChannel = VilleggioLocalization.getInstance().StringManager.GetString("userRemoteChannel" + "1");
                            break;
                        case EnumChannelVilleggioNGTRX.CHANNEL_2:
                            strChannel = VilleggioLocalization.getInstance().StringManager.GetString("userRemoteChannel" + "2");
                            break;
                        case EnumChannelVilleggioNGTRX.CHANNEL_3:
                            strChannel = VilleggioLocalization.getInstance().StringManager.GetString("userRemoteChannel" + "3");
                            break;

                        default:
                            strChannel = VilleggioLocalization.getInstance().StringManager.GetString("userRemoteChannel" + "0");
                            break;
                    }
                    // The result joins the lblChannelNGTRX label with the channel label in
                    // parentheses. That whole text is passed to the SP_PreferChannel template.
                    String channel = VilleggioLocalization.getInstance().StringManager.GetString("lblChannelNGTRX");
                    return VilleggioLocalization.getInstance().StringManager.GetString("SP_PreferChannel", channel + " (" + strChannel + ")");
                }
                else
                {
                    // Otherwise the Preref value itself is passed to the same template in place of
                    // the composed channel text.
                    return VilleggioLocalization.getInstance().StringManager.GetString("SP_PreferChannel", Status.ChannelNGTRX.Preref);
                }
            }
        }

        public LedColor NGTRXRfInteference
        {
            get
            {
                // Memory is fixed to false, so this LED is red while the RfInteference flag of
                // ChannelNGTRX is set and off otherwise.
                return GetLedWithMemoryColor(LedColor.Red, Status.ChannelNGTRX.RfInteference, false);
            }
        }

        public LedColor EnvironmentTempSensorLowBattery
        {
            get
            {
                // This LED can reach all three states. It is red while low battery is current,
                // blue when only its memory is latched, and off when neither is set.
                return GetLedWithMemoryColor(LedColor.Red, Status.AnalogSensor.LowBattery(AnalogSensors.EnvironmentTempSensor), Status.AnalogSensor.LowBatteryMemory(AnalogSensors.EnvironmentTempSensor));
            }
        }

        public LedColor EnvironmentTempSensorNoSupervision
        {
            get
            {
                // The live flag is fixed to false, so this LED is never red. It shows blue while
                // the no-supervision memory is set and off otherwise.
                return GetLedWithMemoryColor(LedColor.Red, false, Status.AnalogSensor.NoSupervisionMemory(AnalogSensors.EnvironmentTempSensor));
            }
        }

        #endregion

        #region NGTRX
        /// <summary>
        /// Public const values are copied into referencing assemblies at compile time. Changing
        /// them means rebuilding those callers as well.
        /// </summary>
        public const int NGTRX_RSSI_BASE_LEVEL = -139;
        public const int NGTRX_RSSI_RX_SENS_LEVEL = -117;   
        public const int NGTRX_RSSI_DELTA_LEVEL = 4;
        public const int NGTRX_RSSI_OFFSET = 26;
        /// <summary>
        /// This value and the five thresholds that follow are the band bounds read by
        /// GetRssiSignalNGTRX, so they must stay in ascending order.
        /// </summary>
        public const int NGTRX_RSSI_SENSITIVITY_LEVEL = 26;

        public const int NGTRX_RFRX_TRHESHOLD_TWO_BARS = 31;
        public const int NGTRX_RFRX_TRHESHOLD_THREE_BARS = 38;
        public const int NGTRX_RFRX_TRHESHOLD_FOUR_BARS = 47;
        public const int NGTRX_RF_INTERFERENCE_LEVEL = 59;
        public const int NGTRX_RSSI_OVERFLOW_LEVEL = 80;

        #endregion
    }
}
