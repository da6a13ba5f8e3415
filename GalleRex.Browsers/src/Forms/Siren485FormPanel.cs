using System;
using System.Windows.Forms;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.Device485Setup;
using GalleRex.Browsers.Villeggio;

namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// The options dialog of a siren of the RS485 bus.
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

        #region Constructor

        /// <param name="output">The block of four panel outputs the siren follows, from 1 (outputs
        /// 1 to 4).</param>
        public Siren485FormPanel(Device485Item device485, byte output)
            : base(device485)
        {
            Label outputLabel = OutputLabel(VilleggioLocalization.getInstance().StringManager.GetString("lblDevice485SirenOutput", 4 * output - 3, 4 * output));
            PlaceOption(_flashOnAlarm, "S485_FlashOnAlarm", 38);
            PlaceOption(_flashOnArming, "S485_FlashOnArming", 62);
            PlaceOption(_beepOnArming, "S485_BeepOnArming", 86);
            Label volumeLabel = PlaceNumber(_volume, "S485_Volume", 112);
            _volume.Maximum = Siren485Setup.VOLUME_MAXIMUM;
            Label alarmTimeLabel = PlaceNumber(_alarmTime, "S485_AlarmTime", 138);
            _alarmTime.Minimum = Siren485Setup.ALARM_TIME_MINIMUM;
            _alarmTime.Maximum = Siren485Setup.ALARM_TIME_MAXIMUM;

            _flashOnAlarm.CheckedChanged += new EventHandler(FlashOnAlarm_CheckedChanged);
            _flashOnArming.CheckedChanged += new EventHandler(FlashOnArming_CheckedChanged);
            _beepOnArming.CheckedChanged += new EventHandler(BeepOnArming_CheckedChanged);
            _volume.ValueChanged += new EventHandler(Volume_ValueChanged);
            _alarmTime.ValueChanged += new EventHandler(AlarmTime_ValueChanged);

            LayOut("S485_Title", 175, outputLabel, _flashOnAlarm, _flashOnArming, _beepOnArming, volumeLabel, _volume, alarmTimeLabel, _alarmTime);
        }

        #endregion

        #region Properties

        private Siren485Setup Setup
        {
            get { return (Siren485Setup)_device485.Setup; }
        }

        #endregion

        #region Methods

        protected override void ShowValues()
        {
            _flashOnAlarm.Checked = Setup.FlashOnAlarm;
            _flashOnArming.Checked = Setup.FlashOnArming;
            _beepOnArming.Checked = Setup.BeepOnArming;
            _volume.Value = Setup.Volume;
            _alarmTime.Value = Setup.AlarmTime;
        }

        private void FlashOnAlarm_CheckedChanged(object sender, EventArgs e)
        {
            if (CanWrite)
            {
                Setup.FlashOnAlarm = _flashOnAlarm.Checked;
            }
        }

        private void FlashOnArming_CheckedChanged(object sender, EventArgs e)
        {
            if (CanWrite)
            {
                Setup.FlashOnArming = _flashOnArming.Checked;
            }
        }

        private void BeepOnArming_CheckedChanged(object sender, EventArgs e)
        {
            if (CanWrite)
            {
                Setup.BeepOnArming = _beepOnArming.Checked;
            }
        }

        private void Volume_ValueChanged(object sender, EventArgs e)
        {
            if (CanWrite)
            {
                Setup.Volume = (byte)_volume.Value;
            }
        }

        private void AlarmTime_ValueChanged(object sender, EventArgs e)
        {
            if (CanWrite)
            {
                Setup.AlarmTime = (byte)_alarmTime.Value;
            }
        }

        #endregion
    }
}
