using System;
using System.Drawing;
using System.Windows.Forms;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.Device485Setup;
using GalleRex.Browsers.Villeggio;

namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// The options of a siren of the RS485 bus, written into its setup as they are changed. Copy
    /// hands the siren's setup to the page, which keeps it; Paste asks the page for the setup
    /// copied, which it writes in with PasteConfiguration.
    /// </summary>
    public class Siren485FormPanel : Device485FormPanel
    {
        #region Fields

        private readonly CheckBox _flashOnAlarm = new CheckBox();
        private readonly CheckBox _flashOnArming = new CheckBox();
        private readonly CheckBox _beepOnArming = new CheckBox();
        private readonly NumericUpDown _volume = new NumericUpDown();
        private readonly NumericUpDown _alarmTime = new NumericUpDown();

        #endregion

        #region Constructors

        /// <param name="output">The block of four panel outputs the siren follows, from 1 (outputs
        /// 1 to 4).</param>
        public Siren485FormPanel(Device485Item device485, byte output)
            : base(device485)
        {

            Label outputLabel = new Label();
            Label volumeLabel = new Label();
            Label alarmTimeLabel = new Label();

            outputLabel.Location = new Point(12, 12);
            outputLabel.Size = new Size(300, 20);
            outputLabel.Text = VilleggioLocalization.getInstance().StringManager.GetString("lblDevice485SirenOutput", 4 * output - 3, 4 * output);
            _flashOnAlarm.Tag = "S485_FlashOnAlarm";
            _flashOnAlarm.Location = new Point(12, 38);
            _flashOnAlarm.Size = new Size(300, 20);
            _flashOnArming.Tag = "S485_FlashOnArming";
            _flashOnArming.Location = new Point(12, 62);
            _flashOnArming.Size = new Size(300, 20);
            _beepOnArming.Tag = "S485_BeepOnArming";
            _beepOnArming.Location = new Point(12, 86);
            _beepOnArming.Size = new Size(300, 20);
            volumeLabel.Tag = "S485_Volume";
            volumeLabel.Location = new Point(12, 115);
            volumeLabel.Size = new Size(160, 20);
            _volume.Location = new Point(180, 112);
            _volume.Size = new Size(60, 20);
            _volume.Maximum = Siren485Setup.VOLUME_MAXIMUM;
            alarmTimeLabel.Tag = "S485_AlarmTime";
            alarmTimeLabel.Location = new Point(12, 141);
            alarmTimeLabel.Size = new Size(160, 20);
            _alarmTime.Location = new Point(180, 138);
            _alarmTime.Size = new Size(60, 20);
            _alarmTime.Minimum = Siren485Setup.ALARM_TIME_MINIMUM;
            _alarmTime.Maximum = Siren485Setup.ALARM_TIME_MAXIMUM;

            _flashOnAlarm.CheckedChanged += (sender, e) => Write(() => Setup.FlashOnAlarm = _flashOnAlarm.Checked);
            _flashOnArming.CheckedChanged += (sender, e) => Write(() => Setup.FlashOnArming = _flashOnArming.Checked);
            _beepOnArming.CheckedChanged += (sender, e) => Write(() => Setup.BeepOnArming = _beepOnArming.Checked);
            _volume.ValueChanged += (sender, e) => Write(() => Setup.Volume = (byte)_volume.Value);
            _alarmTime.ValueChanged += (sender, e) => Write(() => Setup.AlarmTime = (byte)_alarmTime.Value);

            LayOut("S485_Title", 175, outputLabel, _flashOnAlarm, _flashOnArming, _beepOnArming, volumeLabel, _volume, alarmTimeLabel, _alarmTime);
        }

        #endregion

        #region Methods

        private Siren485Setup Setup
        {
            get { return (Siren485Setup)_device485.Setup; }
        }

        protected override void ShowValues()
        {
            _flashOnAlarm.Checked = Setup.FlashOnAlarm;
            _flashOnArming.Checked = Setup.FlashOnArming;
            _beepOnArming.Checked = Setup.BeepOnArming;
            _volume.Value = Setup.Volume;
            _alarmTime.Value = Setup.AlarmTime;
        }

        #endregion
    }
}
