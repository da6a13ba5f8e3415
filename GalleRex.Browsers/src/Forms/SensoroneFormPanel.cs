using System;
using System.Drawing;
using System.Windows.Forms;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.Device485Setup;
using GalleRex.Browsers.Villeggio;

namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// The setup of a Tres serial sensor: its product family and type, and the setup bytes, which
    /// can be copied to and pasted from another Tres of the same product.
    /// </summary>
    public class SensoroneFormPanel : Form
    {
        #region Fields

        private readonly Device485Item _device485;
        private readonly NumericUpDown _family = new NumericUpDown();
        private readonly NumericUpDown _type = new NumericUpDown();
        private readonly TextBox _setupText = new TextBox();
        private readonly Button _paste = new Button();

        #endregion

        #region Constructor

        public SensoroneFormPanel(Device485Item device485, byte tresProductType)
        {
            _device485 = device485;
            TresProductType = tresProductType;

            Label familyLabel = new Label();
            Label typeLabel = new Label();
            Button copy = new Button();
            Button close = new Button();

            familyLabel.Tag = "TRES_Family";
            familyLabel.Location = new Point(12, 15);
            familyLabel.Size = new Size(100, 20);
            _family.Location = new Point(118, 12);
            _family.Maximum = 15;
            _family.Value = SensoroneSetup.GetProductFamily(tresProductType);
            typeLabel.Tag = "TRES_Type";
            typeLabel.Location = new Point(12, 41);
            typeLabel.Size = new Size(100, 20);
            _type.Location = new Point(118, 38);
            _type.Maximum = 15;
            _type.Value = SensoroneSetup.GetProductType(tresProductType);
            _setupText.Location = new Point(12, 70);
            _setupText.Size = new Size(400, 120);
            _setupText.Multiline = true;
            _setupText.ReadOnly = true;
            _setupText.ScrollBars = ScrollBars.Vertical;
            _setupText.Font = new Font(FontFamily.GenericMonospace, 8.25F);
            copy.Tag = "TRES_CopySetup";
            copy.Location = new Point(12, 200);
            copy.Size = new Size(100, 23);
            copy.Click += new EventHandler(Copy_Click);
            _paste.Tag = "TRES_PasteSetup";
            _paste.Location = new Point(118, 200);
            _paste.Size = new Size(100, 23);
            _paste.Click += new EventHandler(Paste_Click);
            close.Tag = "GNR_Ok";
            close.Text = "OK";
            close.Location = new Point(337, 200);
            close.Size = new Size(75, 23);
            close.DialogResult = DialogResult.OK;

            Tag = "TRES_Title";
            Text = device485.Device.ProductName + " " + device485.Device.Address;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(424, 235);
            AcceptButton = close;
            Controls.AddRange(new Control[] { familyLabel, _family, typeLabel, _type, _setupText, copy, _paste, close });
            VilleggioLocalization.getInstance().StringManager.SetControlText(this);
            ShowSetup();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Product version of the Tres: family in the high nibble, type in the low one.
        /// </summary>
        public byte TresProductType { get; private set; }

        /// <summary>
        /// Setup copied from a Tres earlier, which Paste writes into this one.
        /// </summary>
        public byte[] CopiedSetup { get; set; }

        /// <summary>
        /// Product version of the Tres the copied setup comes from.
        /// </summary>
        public byte CopiedType { get; set; }

        /// <summary>
        /// True once the user copied this Tres' setup.
        /// </summary>
        public bool CopySetupEvent { get; private set; }

        /// <summary>
        /// Shows the setup bytes too, for tests of the device.
        /// </summary>
        public bool TestMode { get; set; }

        #endregion

        #region Methods

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _setupText.Visible = TestMode;
            _paste.Enabled = CopiedSetup != null;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            TresProductType = (byte)(((int)_family.Value << 4) | (int)_type.Value);
            base.OnFormClosed(e);
        }

        private void Copy_Click(object sender, EventArgs e)
        {
            CopySetup();
        }

        private void Paste_Click(object sender, EventArgs e)
        {
            PasteSetup();
        }

        private void CopySetup()
        {
            CopiedSetup = (byte[])_device485.Setup.Data.Clone();
            CopiedType = (byte)(((int)_family.Value << 4) | (int)_type.Value);
            CopySetupEvent = true;
            _paste.Enabled = true;
        }

        /// <summary>
        /// Writes the copied setup into this Tres and takes the copied product version with it.
        /// </summary>
        private void PasteSetup()
        {
            _device485.Setup.SetBytes(0, CopiedSetup);
            _family.Value = SensoroneSetup.GetProductFamily(CopiedType);
            _type.Value = SensoroneSetup.GetProductType(CopiedType);
            ShowSetup();
        }

        private void ShowSetup()
        {
            _setupText.Text = BitConverter.ToString((byte[])_device485.Setup.Data.Clone()).Replace('-', ' ');
        }

        #endregion
    }
}
