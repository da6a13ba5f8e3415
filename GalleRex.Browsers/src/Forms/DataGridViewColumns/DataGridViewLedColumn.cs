/*
 * Paints a read-only grid column whose cells show a LedColor value as a centred circle. While
 * Blinking is set, the column owns a Windows Forms timer that flips a dark/lit flag every 500 ms
 * and invalidates the column, so every cell repaints. Each cell reads that flag through BlinkOff
 * in ShownColor, which also forces Off while the grid is disabled. Paint fills the background and
 * border, then draws the circle with LedLabelControl.DrawLed. Disposing the column turns blinking
 * off, which releases the timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalleRex.Browsers.Forms.DataGridViewColumns
{
    /// <summary>
    /// A grid column whose cells show a LedColor value as an LED. With Blinking, lit LEDs blink.
    /// </summary>
    public class DataGridViewLedColumn : DataGridViewColumn
    {
        #region Constants
        /// <summary>
        /// Half-period in milliseconds: 500 ms dark and 500 ms lit, so one full blink takes a
        /// second.
        /// </summary>
        private const int BLINK_INTERVAL = 500;
        #endregion

        #region Fields
        /// <summary>
        /// Exists only while blinking; its presence is what the Blinking getter returns, so no
        /// separate flag has to be kept in step.
        /// </summary>
        private Timer _blinkTimer;
        /// <summary>
        /// One flag shared by every cell of the column, flipped on each tick.
        /// </summary>
        private bool _blinkOff;
        #endregion

        #region Constructor
        public DataGridViewLedColumn()
            : base(new DataGridViewLedCell())
        {
            // Cells only show a status; nothing is edited in them.
            ReadOnly = true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// True to make the lit LEDs of the column blink.
        /// </summary>
        public bool Blinking
        {
            get { return _blinkTimer != null; }
            set
            {
                // Setting true while already blinking creates no second timer, and setting false
                // while not blinking does nothing.
                if (value && _blinkTimer == null)
                {
                    _blinkTimer = new Timer();
                    _blinkTimer.Interval = BLINK_INTERVAL;
                    _blinkTimer.Tick += new EventHandler(BlinkTimer_Tick);
                    // A Windows Forms timer raises Tick on the UI thread, so the handler can
                    // invalidate the grid directly.
                    _blinkTimer.Start();
                }
                else if (!value && _blinkTimer != null)
                {
                    // Dispose stops the timer as well as releasing it.
                    _blinkTimer.Dispose();
                    _blinkTimer = null;
                    // Reset so that, once blinking stops, the next repaint shows lit LEDs instead
                    // of leaving them dark.
                    _blinkOff = false;
                }
            }
        }

        /// <summary>
        /// True while blinking LEDs are in their dark half.
        /// </summary>
        internal bool BlinkOff
        {
            get { return _blinkOff; }
        }
        #endregion

        #region Methods
        private void BlinkTimer_Tick(object sender, EventArgs e)
        {
            _blinkOff = !_blinkOff;
            // A column not yet in a grid has no DataGridView and an Index of -1; then only the
            // flag flips.
            if (DataGridView != null && Index >= 0)
            {
                // Each cell of the column repaints and picks up the flipped flag in ShownColor.
                DataGridView.InvalidateColumn(Index);
            }
        }

        public override object Clone()
        {
            DataGridViewLedColumn column = (DataGridViewLedColumn)base.Clone();
            // Copied through the setter, so a blinking clone starts its own timer instead of
            // sharing this one.
            column.Blinking = Blinking;
            return column;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Goes through the setter, which disposes the timer and clears it.
                Blinking = false;
            }
            base.Dispose(disposing);
        }
        #endregion
    }

    /// <summary>
    /// A cell that draws its LedColor value as an LED, off while the grid is disabled.
    /// </summary>
    public class DataGridViewLedCell : DataGridViewCell
    {
        #region Properties
        public override Type ValueType
        {
            get { return typeof(LedColor); }
        }

        public override Type FormattedValueType
        {
            get { return typeof(string); }
        }

        public override object DefaultNewRowValue
        {
            get { return LedColor.Off; }
        }

        /// <summary>
        /// The LED colour shown now.
        /// </summary>
        public LedColor ShownColor
        {
            get
            {
                // A null or non-LedColor value is shown as Off.
                LedColor color = Value is LedColor ? (LedColor)Value : LedColor.Off;
                DataGridViewLedColumn column = OwningColumn as DataGridViewLedColumn;
                // A disabled grid or the dark half of a blink shows Off; a Red cell therefore
                // alternates Red and Off, while an Off cell looks the same in both halves.
                if ((DataGridView != null && !DataGridView.Enabled) || (column != null && column.BlinkOff))
                {
                    return LedColor.Off;
                }
                return color;
            }
        }
        #endregion

        #region Methods
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // The formatted value is the enum name, such as "Red"; Paint does not use it.
            return value == null ? string.Empty : value.ToString();
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Selected cells take the selection back colour, so the LED stays visible on the
            // highlighted row.
            bool selected = (cellState & DataGridViewElementStates.Selected) != 0;
            using (SolidBrush background = new SolidBrush(selected ? cellStyle.SelectionBackColor : cellStyle.BackColor))
            {
                graphics.FillRectangle(background, cellBounds);
            }
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);

            // The LED is 6 px shorter than the cell, capped at 12 and never below 4: a height of
            // 22 gives 12, 14 gives 8, and 8 gives 4.
            int size = Math.Max(4, Math.Min(cellBounds.Height - 6, 12));
            // Centred in the cell: at a width of 100, a height of 22 and a size of 12, it sits 44
            // px in and 5 px down.
            Rectangle led = new Rectangle(cellBounds.X + (cellBounds.Width - size) / 2, cellBounds.Y + (cellBounds.Height - size) / 2, size, size);
            // Uses ShownColor rather than the value argument, so blinking and a disabled grid both
            // take effect.
            LedLabelControl.DrawLed(graphics, led, ShownColor);
        }
        #endregion
    }
}
