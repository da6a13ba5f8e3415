using System;
using System.Globalization;
using System.Windows.Forms;

namespace GalleRex.Browsers.Villeggio.Pages.CustomControls
{
    /// <summary>
    /// A text box for a whole number from 0 to MaxValue, e.g. a port: it takes only digits, and
    /// a text that is no such number is put back to the last Value.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        #region Fields
        private int _value;
        private int _maxValue = int.MaxValue;
        #endregion

        #region Events
        public event EventHandler ValueChanged;
        #endregion

        #region Properties
        /// <summary>
        /// The largest number taken.
        /// </summary>
        public int MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        }

        /// <summary>
        /// The number shown. A number outside 0 to MaxValue is refused with
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int Value
        {
            get { return _value; }
            set
            {
                if (value < 0 || value > _maxValue)
                    throw new ArgumentOutOfRangeException("Value", value, "0 - " + _maxValue);
                bool changed = value != _value;
                _value = value;
                if (Text != value.ToString())
                    Text = value.ToString();
                if (changed && ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Methods
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            base.OnKeyPress(e);
        }

        /// <summary>
        /// An empty text waits for the number; any other text that is not a number from 0 to
        /// MaxValue goes back to Value.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Text == string.Empty)
                return;
            int value;
            if (int.TryParse(Text, NumberStyles.None, CultureInfo.InvariantCulture, out value) && value >= 0 && value <= _maxValue)
                Value = value;
            else
                Text = _value.ToString();
        }

        protected override void OnLeave(EventArgs e)
        {
            if (Text == string.Empty)
                Text = _value.ToString();
            base.OnLeave(e);
        }
        #endregion
    }
}
