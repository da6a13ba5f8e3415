// Replacement for the maker's MultiDRX library: the control that edits an IPv4 address.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MultiDRX.Controls
{
    /// <summary>
    /// An IPv4 address as dotted text, framed in BorderColor. IP is bindable: IPChanged follows
    /// every edit.
    /// </summary>
    public class IPAddressControl : UserControl
    {
        private readonly TextBox _text = new TextBox();

        public IPAddressControl()
        {
            BorderColor = SystemColors.ControlDark;
            Padding = new Padding(1);
            _text.BorderStyle = BorderStyle.None;
            _text.Dock = DockStyle.Fill;
            _text.TextChanged += (sender, e) =>
            {
                if (IPChanged != null)
                {
                    IPChanged(this, EventArgs.Empty);
                }
            };
            Controls.Add(_text);
        }

        public Color BorderColor { get; set; }

        public string IP
        {
            get { return _text.Text; }
            set { _text.Text = value; }
        }

        public event EventHandler IPChanged;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(BorderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
