/*
 * Draws a small LED circle at the left of the control, followed by its text. The Color setter
 * repaints and raises ColorChanged only when the value actually changes, which suits data binding.
 * The static GetDrawColor and DrawLed are also used by the grid's LED cells. While the control is
 * disabled, the LED is drawn Off and the text grey.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// A status LED followed by its text. Color is bindable (ColorChanged); a disabled LED is
    /// drawn off.
    /// </summary>
    public class LedLabelControl : Control
    {
        #region Fields
        /// <summary>
        /// Starts at Off to match the DefaultValue attribute, so the designer does not serialize
        /// the default.
        /// </summary>
        private LedColor _color = LedColor.Off;
        #endregion

        #region Constructor
        public LedLabelControl()
        {
            // Double-buffered user painting; ResizeRedraw keeps the LED centred after a resize,
            // and SupportsTransparentBackColor is required for the transparent back colour set
            // next.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = System.Drawing.Color.Transparent;
        }
        #endregion

        #region Events
        public event EventHandler ColorChanged;
        #endregion

        #region Properties
        [DefaultValue(LedColor.Off)]
        public LedColor Color
        {
            get { return _color; }
            set
            {
                // Assigning the current value does not repaint and raises no event, so a binding
                // that writes back the same colour triggers nothing.
                if (_color != value)
                {
                    _color = value;
                    Invalidate();
                    if (ColorChanged != null)
                    {
                        ColorChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The drawing colour of an LED colour.
        /// </summary>
        public static System.Drawing.Color GetDrawColor(LedColor color)
        {
            // Off, and any value not listed, is drawn Gainsboro grey.
            switch (color)
            {
                case LedColor.Red:
                    return System.Drawing.Color.Red;
                case LedColor.Yellow:
                    return System.Drawing.Color.Gold;
                case LedColor.Blue:
                    return System.Drawing.Color.DodgerBlue;
                default:
                    return System.Drawing.Color.Gainsboro;
            }
        }

        /// <summary>
        /// Draws the LED as a shaded circle in the rectangle.
        /// </summary>
        public static void DrawLed(Graphics graphics, Rectangle bounds, LedColor color)
        {
            // Changes the smoothing mode on the caller's Graphics and leaves it changed.
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush brush = new SolidBrush(GetDrawColor(color)))
            using (Pen pen = new Pen(System.Drawing.Color.DimGray))
            {
                // The outline is drawn after the fill, so it stays on top.
                graphics.FillEllipse(brush, bounds);
                graphics.DrawEllipse(pen, bounds);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The LED is 4 px shorter than the control, capped at 12 and never below 4: a height
            // of 20 gives 12, 10 gives 6, and 6 gives 4.
            int size = Math.Max(4, Math.Min(Height - 4, 12));
            // Sits 2 px from the left and is centred vertically: at a height of 20 with a size of
            // 12, it is 4 px down.
            DrawLed(e.Graphics, new Rectangle(2, (Height - size) / 2, size, size), Enabled ? _color : LedColor.Off);
            // The text begins 8 px past the LED's size, at 20 for a 12 px LED; the width is
            // clamped at 0 for very narrow controls.
            Rectangle text = new Rectangle(size + 8, 0, Math.Max(0, Width - size - 8), Height);
            // Text that is too long ends in an ellipsis.
            TextRenderer.DrawText(e.Graphics, Text, Font, text, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
        #endregion
    }
}
