using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalleRex.Localization;

namespace GalleRex.Forms
{
    /// <summary>
    /// A row of check boxes over a bool[]: a set box is drawn in CheckedColor with its label, a
    /// clear one in UncheckedColor. A click or the space bar toggles a box; the arrows move the
    /// focus rectangle. CheckBoxValues is the same list as text, e.g. "1 _ 3 _".
    /// </summary>
    public class CheckBoxListControl : Control
    {
        #region Constants

        private const string UNCHECKED = "_";

        #endregion

        #region Fields

        private bool[] _values = new bool[0];
        private StringItem[] _chechBoxText = new StringItem[0];
        private int _focusIndex;

        #endregion

        #region Constructor

        public CheckBoxListControl()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            CheckedColor = Color.Red;
            UncheckedColor = Color.WhiteSmoke;
            FocusRectangleColor = SystemColors.Highlight;
            FocusRectangleBorderSize = 2;
        }

        #endregion

        #region Events

        public event EventHandler ValuesChanged;

        #endregion

        #region Properties

        /// <summary>
        /// The labels of the boxes; a missing or null label shows the box's number from 1.
        /// </summary>
        public StringItem[] ChechBoxText
        {
            get { return _chechBoxText; }
            set
            {
                _chechBoxText = value ?? new StringItem[0];
                Invalidate();
            }
        }

        /// <summary>
        /// Normal draws the boxes flat, Button draws them raised.
        /// </summary>
        public Appearance CheckBoxAppearance { get; set; }

        public Color CheckedColor { get; set; }

        public Color UncheckedColor { get; set; }

        public Color FocusRectangleColor { get; set; }

        public int FocusRectangleBorderSize { get; set; }

        /// <summary>
        /// The state of the boxes; setting another state raises ValuesChanged (the same state
        /// again does not, so a binding that writes back what it shows stops there).
        /// </summary>
        public bool[] Values
        {
            get { return _values; }
            set
            {
                bool[] values = value == null ? new bool[0] : (bool[])value.Clone();
                bool changed = !values.SequenceEqual(_values);
                _values = values;
                Invalidate();
                if (changed && ValuesChanged != null)
                {
                    ValuesChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The same state as Values.
        /// </summary>
        public bool[] Value
        {
            get { return Values; }
            set { Values = value; }
        }

        /// <summary>
        /// The state as text: the label of each set box and "_" for each clear one, separated by
        /// spaces.
        /// </summary>
        public string CheckBoxValues
        {
            get { return FormatValues(_values, _chechBoxText); }
            set { Values = ParseValues(value); }
        }

        #endregion

        #region Methods

        public static string FormatValues(bool[] values, StringItem[] labels)
        {
            string[] items = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                items[i] = values[i] ? Label(labels, i) : UNCHECKED;
            }
            return string.Join(" ", items);
        }

        public static bool[] ParseValues(string text)
        {
            string[] items = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            bool[] values = new bool[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                values[i] = items[i] != UNCHECKED;
            }
            return values;
        }

        private static string Label(StringItem[] labels, int index)
        {
            return labels != null && index < labels.Length && labels[index] != null ? labels[index].Text : (index + 1).ToString();
        }

        private Rectangle BoxBounds(int index)
        {
            int width = ClientSize.Width / Math.Max(1, _values.Length);
            return new Rectangle(index * width, 0, width - 1, ClientSize.Height - 1);
        }

        private void Toggle(int index)
        {
            if (Enabled && index >= 0 && index < _values.Length)
            {
                bool[] values = (bool[])_values.Clone();
                values[index] = !values[index];
                Values = values;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < _values.Length; i++)
            {
                Rectangle box = BoxBounds(i);
                using (Brush brush = new SolidBrush(Enabled ? (_values[i] ? CheckedColor : UncheckedColor) : SystemColors.Control))
                {
                    e.Graphics.FillRectangle(brush, box);
                }
                if (CheckBoxAppearance == Appearance.Button)
                {
                    ControlPaint.DrawBorder3D(e.Graphics, box, _values[i] ? Border3DStyle.Sunken : Border3DStyle.Raised);
                }
                else
                {
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, box);
                }
                TextRenderer.DrawText(e.Graphics, Label(_chechBoxText, i), Font, box, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                if (Focused && i == _focusIndex)
                {
                    using (Pen pen = new Pen(FocusRectangleColor, FocusRectangleBorderSize))
                    {
                        e.Graphics.DrawRectangle(pen, Rectangle.Inflate(box, -FocusRectangleBorderSize, -FocusRectangleBorderSize));
                    }
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            for (int i = 0; i < _values.Length; i++)
            {
                if (BoxBounds(i).Contains(e.Location))
                {
                    _focusIndex = i;
                    Toggle(i);
                }
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Space)
            {
                Toggle(_focusIndex);
            }
            else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                _focusIndex = Math.Max(0, Math.Min(_values.Length - 1, _focusIndex + (e.KeyCode == Keys.Left ? -1 : 1)));
                Invalidate();
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        #endregion
    }
}
