/*
 * Shows what an NG-TRX radio gateway returns from a version read. The constructor builds the
 * labels, lets the localizer fill their texts from the keys in their Tags, and then appends the
 * gateway's address to the title. When the dialog is shown, it subscribes to VersionReadCompleted
 * and starts ReadVersion. The handler fills in the version, description and class, or the error
 * text on failure. Closing the dialog unsubscribes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalleRex.Browsers.Villeggio;
using MultiDRX;
using MultiDRX.Devices485.Devices;

namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// What the NG-TRX radio gateway at a bus address says it is, read through the panel when the
    /// dialog shows: its firmware version and description, and in test mode its device class. A
    /// read that fails shows why.
    /// </summary>
    public class GatewayNGTRXInfoFormPanel : Form
    {
        #region Fields

        /// <summary>
        /// Not owned by the dialog: it is only subscribed to while the dialog is open.
        /// </summary>
        private readonly GatewayNGTRX _gateway;
        private readonly Label _version = new Label();
        private readonly Label _description = new Label();
        private readonly Label _class = new Label();
        private readonly Label _error = new Label();

        #endregion

        #region Constructor

        public GatewayNGTRXInfoFormPanel(GatewayNGTRX gateway, bool testMode)
        {
            _gateway = gateway;

            Label versionLabel = new Label();
            Label descriptionLabel = new Label();
            Label classLabel = new Label();
            Button close = new Button();

            versionLabel.Tag = "GNR_VERSION";
            versionLabel.Location = new Point(12, 12);
            versionLabel.Size = new Size(100, 20);
            _version.Name = "lblGatewayVersion";
            _version.Location = new Point(118, 12);
            _version.Size = new Size(200, 20);
            descriptionLabel.Tag = "GW_Description";
            descriptionLabel.Location = new Point(12, 36);
            descriptionLabel.Size = new Size(100, 20);
            _description.Name = "lblGatewayDescription";
            _description.Location = new Point(118, 36);
            _description.Size = new Size(200, 20);
            classLabel.Tag = "GW_Class";
            classLabel.Location = new Point(12, 60);
            classLabel.Size = new Size(100, 20);
            // The class row is visible only in test mode, though the handler still fills it in on
            // success.
            classLabel.Visible = testMode;
            _class.Name = "lblGatewayClass";
            _class.Location = new Point(118, 60);
            _class.Size = new Size(200, 20);
            _class.Visible = testMode;
            _error.Name = "lblGatewayError";
            _error.Location = new Point(12, 84);
            _error.Size = new Size(306, 20);
            // Stays empty until a read fails.
            _error.ForeColor = Color.Crimson;
            close.Tag = "GNR_Ok";
            close.Text = "OK";
            close.Location = new Point(243, 112);
            close.Size = new Size(75, 23);
            close.DialogResult = DialogResult.OK;

            Tag = "GW_Title";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // The height of 147 leaves 12 px below the OK button: 112 + 23 + 12.
            ClientSize = new Size(330, 147);
            AcceptButton = close;
            Controls.AddRange(new Control[] { versionLabel, _version, descriptionLabel, _description, classLabel, _class, _error, close });
            VilleggioLocalization.getInstance().StringManager.SetControlText(this);
            // The address is appended after localization, which sets Text from the form's Tag key;
            // in the other order it would be overwritten.
            Text += " " + gateway.Address;
        }

        #endregion

        #region Methods

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Subscribed before ReadVersion is called, so a completion raised during that call is
            // not missed.
            _gateway.VersionReadCompleted += new EventHandler<VersionEventArgs>(Gateway_VersionReadCompleted);
            _gateway.ReadVersion();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // A new delegate with the same target and method compares equal, so this removes the
            // one added in OnShown. The gateway then no longer calls into the closed dialog.
            _gateway.VersionReadCompleted -= new EventHandler<VersionEventArgs>(Gateway_VersionReadCompleted);
            base.OnFormClosed(e);
        }

        private void Gateway_VersionReadCompleted(object sender, VersionEventArgs e)
        {
            if (e.IsSuccessful)
            {
                // Major and minor are joined with a dot, so 2 and 5 give "2.5".
                _version.Text = e.Major + "." + e.Minor;
                _description.Text = e.Description;
                _class.Text = e.Class.ToString();
                // Clears an error left by an earlier failed read.
                _error.Text = string.Empty;
            }
            else
            {
                // On failure only the error line changes; any values from an earlier successful
                // read stay shown.
                _error.Text = CommunicationException.GetErrorString(e.ErrorCode);
            }
        }

        #endregion
    }
}
