using System.Drawing;
using System.Windows.Forms;

namespace GalleRex.Forms.Wizard.Devices485.Villeggio
{
    /// <summary>
    /// Which serial sensors the user may choose from.
    /// </summary>
    public enum DeviceTypeSelection
    {
        /// <summary>
        /// Every product, the ones the panel detects by itself left out.
        /// </summary>
        WithoutTipografielDetectable
    }

    /// <summary>
    /// Asks the user the product of a serial sensor (Tres) whose product the setup does not know:
    /// its family and its type, 0 to 15 each.
    /// </summary>
    public class DeviceTypeSelectionForm : Form
    {
        #region Fields
        private readonly NumericUpDown _family = new NumericUpDown();
        private readonly NumericUpDown _type = new NumericUpDown();
        #endregion

        #region Constructor
        public DeviceTypeSelectionForm(DeviceTypeSelection selection)
        {
            Selection = selection;
            Label familyLabel = new Label();
            Label typeLabel = new Label();
            Button ok = new Button();

            familyLabel.Text = "Family";
            familyLabel.Location = new Point(12, 15);
            familyLabel.Size = new Size(80, 20);
            _family.Location = new Point(98, 12);
            _family.Maximum = 15;
            typeLabel.Text = "Type";
            typeLabel.Location = new Point(12, 41);
            typeLabel.Size = new Size(80, 20);
            _type.Location = new Point(98, 38);
            _type.Maximum = 15;
            ok.Text = "OK";
            ok.Location = new Point(143, 70);
            ok.Size = new Size(75, 23);
            ok.DialogResult = DialogResult.OK;

            Text = "Tres";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(230, 105);
            AcceptButton = ok;
            Controls.AddRange(new Control[] { familyLabel, _family, typeLabel, _type, ok });
        }
        #endregion

        #region Properties
        public DeviceTypeSelection Selection { get; private set; }

        /// <summary>
        /// The product chosen: family in the high nibble, type in the low one.
        /// </summary>
        public byte SensoroneType
        {
            get { return (byte)(((int)_family.Value << 4) | (int)_type.Value); }
        }
        #endregion
    }
}
