/*
 * A bar meter drawn entirely in OnPaint, double-buffered and repainted on resize; setting Value
 * only stores it and invalidates, and the clamping to 0..100 happens at paint time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalleRex.Browsers.Villeggio.Pages.CustomControls
{
    /// <summary>
    /// A vertical bar filled from the bottom to Value percent.
    /// </summary>
    public class SignalStrengthBar : Control
    {
        #region Fields

        private int _value;

        #endregion

        #region Constructor

        public SignalStrengthBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BarColor = Color.LightGreen;
            BarBackColor = Color.Silver;
        }

        #endregion

        #region Properties

        public Color BarColor { get; set; }

        public Color BarBackColor { get; set; }

        /// <summary>
        /// 0 to 100; other values are drawn at the nearer end.
        /// </summary>
        public int Value
        {
            get { return _value; }
            set
            {
                _value = value;
                Invalidate();
            }
        }

        #endregion

        #region Methods

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bar = new Rectangle(0, 0, Width - 1, Height - 1);
            // Integer maths truncates: a 51-pixel-high control gives bar.Height 50, so Value 33
            // fills 50 * 33 / 100 = 16 pixels; Value 150 fills all 50 and -5 fills none.
            int filled = bar.Height * Math.Max(0, Math.Min(100, _value)) / 100;
            using (SolidBrush back = new SolidBrush(BarBackColor))
            using (SolidBrush fill = new SolidBrush(BarColor))
            {
                e.Graphics.FillRectangle(back, bar);
                e.Graphics.FillRectangle(fill, bar.X, bar.Bottom - filled, bar.Width, filled);
                // The outline is drawn last so the fill never covers it; Width - 1 and Height - 1
                // keep it inside the client area.
                e.Graphics.DrawRectangle(SystemPens.ControlDark, bar);
            }
        }

        #endregion
    }
}
