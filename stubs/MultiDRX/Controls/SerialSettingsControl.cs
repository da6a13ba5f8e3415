// Replacement for the maker's MultiDRX library: the control that chooses the port of the panel
// link.
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using MultiDRX.Settings;

namespace MultiDRX.Controls
{
    /// <summary>
    /// A port name to type or pick from the machine's serial ports; Settings holds the choice.
    /// </summary>
    public class SerialSettingsControl : UserControl
    {
        #region Fields

        private readonly Label _label = new Label();
        private readonly ComboBox _port = new ComboBox();
        private ConnectionSettings _settings = new ConnectionSettings();

        #endregion

        #region Constructor

        public SerialSettingsControl()
        {
            _label.Text = "Port";
            _label.Location = new Point(0, 3);
            _label.AutoSize = true;
            _port.Location = new Point(60, 0);
            _port.Width = 200;
            _port.Items.AddRange(SerialPort.GetPortNames());
            _port.TextChanged += new EventHandler(Port_TextChanged);
            Controls.Add(_label);
            Controls.Add(_port);
        }

        #endregion

        #region Properties

        /// <summary>
        /// True to show only the port; the control offers nothing more.
        /// </summary>
        public bool SimpleMode { get; set; }

        /// <summary>
        /// The settings the control shows and edits.
        /// </summary>
        public ConnectionSettings Settings
        {
            get { return _settings; }
            set
            {
                _settings = value;
                _port.Text = value.COMPort;
            }
        }

        #endregion

        #region Methods

        private void Port_TextChanged(object sender, EventArgs e)
        {
            _settings.COMPort = _port.Text;
        }

        #endregion
    }
}
