using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalleRex.Forms
{
    /// <summary>
    /// The address switches of a River module as set for the address shown: one switch per bit
    /// of DeviceAddress, bit 0 on the left, drawn up when on.
    /// </summary>
    public class RiverAddressViewer : UserControl
    {
        #region Fields
        private readonly int _switchCount;
        private ushort _deviceAddress;
        #endregion

        #region Constructor
        protected RiverAddressViewer(int switchCount)
        {
            _switchCount = switchCount;
            DoubleBuffered = true;
            Size = new Size(switchCount * 14 + 4, 34);
        }
        #endregion

        #region Properties
        /// <summary>
        /// The address set on the switches.
        /// </summary>
        [DefaultValue(typeof(ushort), "0")]
        public ushort DeviceAddress
        {
            get { return _deviceAddress; }
            set
            {
                _deviceAddress = value;
                Invalidate();
            }
        }
        #endregion

        #region Methods
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int width = 10;
            int height = Height - 16;
            for (int i = 0; i < _switchCount; i++)
            {
                Rectangle body = new Rectangle(2 + i * 14, 2, width, height);
                bool on = (_deviceAddress & (1 << i)) != 0;
                e.Graphics.FillRectangle(Brushes.White, body);
                e.Graphics.DrawRectangle(Pens.Black, body);
                Rectangle lever = new Rectangle(body.X + 2, on ? body.Y + 2 : body.Bottom - height / 2, width - 3, height / 2 - 2);
                e.Graphics.FillRectangle(Brushes.DimGray, lever);
                TextRenderer.DrawText(e.Graphics, (i + 1).ToString(), Font, new Rectangle(body.X - 2, body.Bottom + 1, width + 4, 13), ForeColor, TextFormatFlags.HorizontalCenter);
            }
        }
        #endregion
    }

    /// <summary>
    /// Address switches of a River8 (RiverFastPlus): 8 modules, 3 switches.
    /// </summary>
    public class River8AddressViewer : RiverAddressViewer
    {
        #region Constructor
        public River8AddressViewer() : base(3) { }
        #endregion
    }

    /// <summary>
    /// Address switches of a River4 (RiverMini4): 16 modules, 4 switches.
    /// </summary>
    public class River4AddressViewer : RiverAddressViewer
    {
        #region Constructor
        public River4AddressViewer() : base(4) { }
        #endregion
    }

    /// <summary>
    /// Address switches of a River2 (RiverMini2): 32 modules, 5 switches.
    /// </summary>
    public class River2AddressViewer : RiverAddressViewer
    {
        #region Constructor
        public River2AddressViewer() : base(5) { }
        #endregion
    }

    /// <summary>
    /// Address switches of a serial sensor: 64 addresses, 6 switches.
    /// </summary>
    public class RiverRfAddressViewer : RiverAddressViewer
    {
        #region Constructor
        public RiverRfAddressViewer() : base(6) { }
        #endregion
    }
}
