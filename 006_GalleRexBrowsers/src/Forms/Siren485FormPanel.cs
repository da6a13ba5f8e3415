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
            Button copy = new Button();
            Button paste = new Button();
            Button close = new Button();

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
            copy.Tag = "DV_CopySetup";
            copy.Location = new Point(12, 175);
            copy.Size = new Size(100, 23);
            copy.Click += (sender, e) => OnCopySetup();
            paste.Tag = "DV_PasteSetup";
            paste.Location = new Point(118, 175);
            paste.Size = new Size(100, 23);
            paste.Click += (sender, e) => OnPasteSetup();
            close.Tag = "GNR_Ok";
            close.Text = "OK";
            close.Location = new Point(247, 175);
            close.Size = new Size(75, 23);
            close.DialogResult = DialogResult.OK;

            _flashOnAlarm.CheckedChanged += (sender, e) => Write(() => Setup.FlashOnAlarm = _flashOnAlarm.Checked);
            _flashOnArming.CheckedChanged += (sender, e) => Write(() => Setup.FlashOnArming = _flashOnArming.Checked);
            _beepOnArming.CheckedChanged += (sender, e) => Write(() => Setup.BeepOnArming = _beepOnArming.Checked);
            _volume.ValueChanged += (sender, e) => Write(() => Setup.Volume = (byte)_volume.Value);
            _alarmTime.ValueChanged += (sender, e) => Write(() => Setup.AlarmTime = (byte)_alarmTime.Value);

            Tag = "S485_Title";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(334, 210);
            AcceptButton = close;
            Controls.AddRange(new Control[] { outputLabel, _flashOnAlarm, _flashOnArming, _beepOnArming, volumeLabel, _volume, alarmTimeLabel, _alarmTime, copy, paste, close });
            VilleggioLocalization.getInstance().StringManager.SetControlText(this);
            Text += " " + device485.Device.Address;
            ShowSetup();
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
