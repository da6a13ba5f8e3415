/*
 * Options dialog for an RS485 power supply: three check boxes and a mains-failure delay, laid out
 * with the base class's helpers. The change handlers are attached before LayOut, because LayOut
 * calls ShowSetup, which fires them as it fills the controls. CanWrite is false during ShowSetup,
 * so filling the controls from the setup writes nothing back, while changes the user makes go
 * straight into the module's setup.
 */
using System;
using System.Windows.Forms;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.Device485Setup;
using GalleRex.Browsers.Villeggio;

namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// The options dialog of a power supply of the RS485 bus.
    /// </summary>
    public class Power485FormPanel : Device485FormPanel
    {
        #region Fields

        private readonly CheckBox _batteryTest = new CheckBox();
        private readonly CheckBox _signalMainsFailure = new CheckBox();
        private readonly CheckBox _signalLowBattery = new CheckBox();
        private readonly NumericUpDown _mainsFailureDelay = new NumericUpDown();

        #endregion

        #region Constructor

        /// <param name="outputName">The name of the panel output the power supply follows.</param>
        public Power485FormPanel(Device485Item device485, string outputName)
            : base(device485)
        {
            // The text is the localized P485_Output string, given the name of the output the
            // supply follows.
            Label outputLabel = OutputLabel(VilleggioLocalization.getInstance().StringManager.GetString("P485_Output", outputName));
            PlaceOption(_batteryTest, "P485_BatteryTest", 38);
            PlaceOption(_signalMainsFailure, "P485_SignalMainsFailure", 62);
            PlaceOption(_signalLowBattery, "P485_SignalLowBattery", 86);
            // PlaceNumber does not add the label it creates, so it must be passed to LayOut along
            // with the box.
            Label delayLabel = PlaceNumber(_mainsFailureDelay, "P485_MainsFailureDelay", 112);
            // Set before LayOut: NumericUpDown throws when Value is set above Maximum, so
            // ShowValues can only show delays up to this limit.
            _mainsFailureDelay.Maximum = PowerSupply485Setup.MAINS_FAILURE_DELAY_MAXIMUM;

            // Attached before LayOut, so the first ShowSetup already runs through the handlers,
            // with CanWrite false.
            _batteryTest.CheckedChanged += new EventHandler(BatteryTest_CheckedChanged);
            _signalMainsFailure.CheckedChanged += new EventHandler(SignalMainsFailure_CheckedChanged);
            _signalLowBattery.CheckedChanged += new EventHandler(SignalLowBattery_CheckedChanged);
            _mainsFailureDelay.ValueChanged += new EventHandler(MainsFailureDelay_ValueChanged);

            // The buttons go at 149, below the delay row at 112, which gives a client height of
            // 184.
            LayOut("P485_Title", 149, outputLabel, _batteryTest, _signalMainsFailure, _signalLowBattery, delayLabel, _mainsFailureDelay);
        }

        #endregion

        #region Properties

        private PowerSupply485Setup Setup
        {
            // The module's setup must be a PowerSupply485Setup, otherwise the cast throws.
            get { return (PowerSupply485Setup)_device485.Setup; }
        }

        #endregion

        #region Methods

        protected override void ShowValues()
        {
            _batteryTest.Checked = Setup.BatteryTest;
            _signalMainsFailure.Checked = Setup.SignalMainsFailure;
            _signalLowBattery.Checked = Setup.SignalLowBattery;
            // ValueChanged fires only if the value differs, and writes nothing here because
            // CanWrite is false.
            _mainsFailureDelay.Value = Setup.MainsFailureDelay;
        }

        private void BatteryTest_CheckedChanged(object sender, EventArgs e)
        {
            // False only while ShowSetup is filling the controls.
            if (CanWrite)
            {
                Setup.BatteryTest = _batteryTest.Checked;
            }
        }

        private void SignalMainsFailure_CheckedChanged(object sender, EventArgs e)
        {
            if (CanWrite)
            {
                Setup.SignalMainsFailure = _signalMainsFailure.Checked;
            }
        }

        private void SignalLowBattery_CheckedChanged(object sender, EventArgs e)
        {
            if (CanWrite)
            {
                Setup.SignalLowBattery = _signalLowBattery.Checked;
            }
        }

        private void MainsFailureDelay_ValueChanged(object sender, EventArgs e)
        {
            if (CanWrite)
            {
                // The box's Minimum defaults to 0, so the delay written is between 0 and
                // MAINS_FAILURE_DELAY_MAXIMUM.
                Setup.MainsFailureDelay = (byte)_mainsFailureDelay.Value;
            }
        }

        #endregion
    }
}
