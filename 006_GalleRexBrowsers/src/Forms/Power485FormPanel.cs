using System;
using System.Drawing;
using System.Windows.Forms;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.Device485Setup;
using GalleRex.Browsers.Villeggio;

namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// The options of a power supply of the RS485 bus, written into its setup as they are changed.
    /// Copy hands the power supply's setup to the page, which keeps it; Paste asks the page for
    /// the setup copied, which it writes in with PasteConfiguration.
    /// </summary>
    public class Power485FormPanel : Device485FormPanel
    {
        #region Fields

        private readonly CheckBox _batteryTest = new CheckBox();
        private readonly CheckBox _signalMainsFailure = new CheckBox();
        private readonly CheckBox _signalLowBattery = new CheckBox();
        private readonly NumericUpDown _mainsFailureDelay = new NumericUpDown();

        #endregion

        #region Constructors

        /// <param name="outputName">The name of the panel output the power supply follows.</param>
        public Power485FormPanel(Device485Item device485, string outputName)
            : base(device485)
        {

            Label outputLabel = new Label();
            Label delayLabel = new Label();

            outputLabel.Location = new Point(12, 12);
            outputLabel.Size = new Size(300, 20);
            outputLabel.Text = VilleggioLocalization.getInstance().StringManager.GetString("P485_Output", outputName);
            _batteryTest.Tag = "P485_BatteryTest";
            _batteryTest.Location = new Point(12, 38);
            _batteryTest.Size = new Size(300, 20);
            _signalMainsFailure.Tag = "P485_SignalMainsFailure";
            _signalMainsFailure.Location = new Point(12, 62);
            _signalMainsFailure.Size = new Size(300, 20);
            _signalLowBattery.Tag = "P485_SignalLowBattery";
            _signalLowBattery.Location = new Point(12, 86);
            _signalLowBattery.Size = new Size(300, 20);
            delayLabel.Tag = "P485_MainsFailureDelay";
            delayLabel.Location = new Point(12, 115);
            delayLabel.Size = new Size(160, 20);
            _mainsFailureDelay.Location = new Point(180, 112);
            _mainsFailureDelay.Size = new Size(60, 20);
            _mainsFailureDelay.Maximum = PowerSupply485Setup.MAINS_FAILURE_DELAY_MAXIMUM;

            _batteryTest.CheckedChanged += (sender, e) => Write(() => Setup.BatteryTest = _batteryTest.Checked);
            _signalMainsFailure.CheckedChanged += (sender, e) => Write(() => Setup.SignalMainsFailure = _signalMainsFailure.Checked);
            _signalLowBattery.CheckedChanged += (sender, e) => Write(() => Setup.SignalLowBattery = _signalLowBattery.Checked);
            _mainsFailureDelay.ValueChanged += (sender, e) => Write(() => Setup.MainsFailureDelay = (byte)_mainsFailureDelay.Value);

            LayOut("P485_Title", 149, outputLabel, _batteryTest, _signalMainsFailure, _signalLowBattery, delayLabel, _mainsFailureDelay);
        }

        #endregion

        #region Methods

        private PowerSupply485Setup Setup
        {
            get { return (PowerSupply485Setup)_device485.Setup; }
        }

        protected override void ShowValues()
        {
            _batteryTest.Checked = Setup.BatteryTest;
            _signalMainsFailure.Checked = Setup.SignalMainsFailure;
            _signalLowBattery.Checked = Setup.SignalLowBattery;
            _mainsFailureDelay.Value = Setup.MainsFailureDelay;
        }

        #endregion
    }
}
