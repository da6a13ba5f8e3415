// Replacement for the maker's MultiDRX library: the control that edits an IPv4 address.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MultiDRX.Controls
{
    /// <summary>
    /// An IPv4 address as dotted text, framed in BorderColor. IP is bindable: IPChanged follows
    /// every edit that makes a whole address (four numbers from 0 to 255). A text that is no such
    /// address is refused: typed, it is not passed on and goes back to IP when the control is left;
    /// set through IP, it throws FormatException.
    /// </summary>
    public class IPAddressControl : UserControl
    {
        #region Constants

        private static readonly Regex ADDRESS = new Regex(@"^(25[0-5]|2[0-4]\d|1?\d?\d)(\.(25[0-5]|2[0-4]\d|1?\d?\d)){3}$");

        #endregion

        #region Fields

        private readonly TextBox _text = new TextBox();
        private string _ip = string.Empty;

        #endregion

        #region Constructor

        public IPAddressControl()
        {
            BorderColor = SystemColors.ControlDark;
            Padding = new Padding(1);
            _text.BorderStyle = BorderStyle.None;
            _text.Dock = DockStyle.Fill;
            _text.KeyPress += new KeyPressEventHandler(Text_KeyPress);
            _text.TextChanged += new EventHandler(Text_TextChanged);
            _text.Leave += new EventHandler(Text_Leave);
            Controls.Add(_text);
        }

        #endregion

        #region Events

        public event EventHandler IPChanged;

        #endregion

        #region Properties

        public Color BorderColor { get; set; }

        public string IP
        {
            get { return _ip; }
            set
            {
                if (value == null || !ADDRESS.IsMatch(value))
                {
                    throw new FormatException("Not an IPv4 address: " + value);
                }
                _ip = value;
                _text.Text = value;
            }
        }

        /// <summary>
        /// The address, as a page prints it.
        /// </summary>
        public override string Text
        {
            get { return _ip; }
            set { base.Text = value; }
        }

        #endregion

        #region Methods

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(BorderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }

        private void Text_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }

        private void Text_TextChanged(object sender, EventArgs e)
        {
            if (ADDRESS.IsMatch(_text.Text) && _text.Text != _ip)
            {
                _ip = _text.Text;
                if (IPChanged != null)
                {
                    IPChanged(this, EventArgs.Empty);
                }
            }
        }

        private void Text_Leave(object sender, EventArgs e)
        {
            _text.Text = _ip;
        }

        #endregion
    }
}
