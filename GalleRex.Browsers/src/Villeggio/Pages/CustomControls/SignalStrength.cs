using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalleRex.Browsers.Villeggio.Pages.CustomControls
{
    /// <summary>
    /// Direction in which the bars of a SignalStrength grow.
    /// </summary>
    public enum SignalStrengthLayout
    {
        LeftToRight
    }

    /// <summary>
    /// Background of a SignalStrength.
    /// </summary>
    public enum SignalStrengthBackgroundStyle
    {
        Normal
    }

    /// <summary>
    /// A signal meter: NumberOfBars bars from left to right, each BarStepSize percent taller than the one before,
    /// lit up to Value on the MinimumValue..MaximumValue scale. The lit bars take the colour of the
    /// threshold band Value is in; at or below NoSignalThreshold an X is drawn when XIfNoSignal.
    /// </summary>
    public class SignalStrength : Control
    {
        #region Fields

        private float _value;

        #endregion

        #region Constructor

        public SignalStrength()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            NumberOfBars = 4;
            BarSpacing = 2;
            BarStepSize = 20;
            SmallBarHeight = 10;
            MaximumValue = 5F;
            EmptyBarColor = Color.Gray;
            NoSignalColor = Color.Gray;
            PoorSignalColor = Color.DarkRed;
            WeakSignalColor = Color.Red;
            GoodSignalColor = Color.Green;
            CenterGradientColor = Color.WhiteSmoke;
            XColor = Color.Red;
            XWidth = 2F;
        }

        #endregion

        #region Properties

        public SignalStrengthBackgroundStyle BackgroundStyle { get; set; }

        public SignalStrengthLayout BarLayout { get; set; }

        public int BarSpacing { get; set; }

        /// <summary>
        /// Percent of the control's height each bar adds to the one before.
        /// </summary>
        public int BarStepSize { get; set; }

        public Color CenterGradientColor { get; set; }

        public Color EmptyBarColor { get; set; }

        public Color GoodSignalColor { get; set; }

        public float GoodSignalThreshold { get; set; }

        public float MaximumValue { get; set; }

        public float MinimumValue { get; set; }

        public Color NoSignalColor { get; set; }

        public float NoSignalThreshold { get; set; }

        public int NumberOfBars { get; set; }

        public Color PoorSignalColor { get; set; }

        public float PoorSignalThreshold { get; set; }

        /// <summary>
        /// Height in pixels of the first bar.
        /// </summary>
        public int SmallBarHeight { get; set; }

        public bool UseSolidBars { get; set; }

        public float Value
        {
            get { return _value; }
            set
            {
                _value = value;
                Invalidate();
            }
        }

        public Color WeakSignalColor { get; set; }

        public float WeakSignalThreshold { get; set; }

        public Color XColor { get; set; }

        public bool XIfNoSignal { get; set; }

        public float XWidth { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// The colour of the lit bars for the value.
        /// </summary>
        private Color GetSignalColor()
        {
            if (_value <= NoSignalThreshold)
            {
                return NoSignalColor;
            }
            if (_value <= PoorSignalThreshold)
            {
                return PoorSignalColor;
            }
            if (_value <= WeakSignalThreshold)
            {
                return WeakSignalColor;
            }
            return GoodSignalColor;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int bars = Math.Max(1, NumberOfBars);
            int barWidth = Math.Max(1, (Width - BarSpacing * (bars - 1)) / bars);
            float range = MaximumValue - MinimumValue;
            int lit = range <= 0 ? 0 : (int)Math.Floor((_value - MinimumValue) / range * (bars + 1));
            Color signal = GetSignalColor();

            for (int i = 0; i < bars; i++)
            {
                int height = Math.Min(Height, SmallBarHeight + Height * BarStepSize * i / 100);
                Rectangle bar = new Rectangle(i * (barWidth + BarSpacing), Height - height, barWidth - 1, height - 1);
                using (SolidBrush brush = new SolidBrush(i < lit ? signal : EmptyBarColor))
                {
                    e.Graphics.FillRectangle(brush, bar);
                }
                if (!UseSolidBars)
                {
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, bar);
                }
            }

            if (XIfNoSignal && _value <= NoSignalThreshold)
            {
                using (Pen pen = new Pen(XColor, XWidth))
                {
                    int size = Math.Min(Width, Height) / 2;
                    e.Graphics.DrawLine(pen, 1, 1, size, size);
                    e.Graphics.DrawLine(pen, size, 1, 1, size);
                }
            }
        }

        #endregion
    }
}
