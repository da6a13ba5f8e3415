using System;
using System.ComponentModel;
using GalleRex.Localization.Controls;

namespace GalleRex.Browsers.Villeggio.Pages.CustomControls
{
    /// <summary>
    /// A number box that shows a text in place of 0 (e.g. "no limit") and "-" in place of -1,
    /// the value of a setting that does not apply, as VoltageNumericUpDown does. A stored 0 under
    /// the Minimum (an address not given) shows the text too and is read back as 0 until the
    /// user types or steps to a number.
    /// </summary>
    public class CustomNumericUpDown : ExtendedNumericUpDown
    {
        #region Fields
        private readonly ZeroTextTag _tag = new ZeroTextTag();
        private bool _showsTag;
        #endregion

        #region Constructor
        public CustomNumericUpDown()
        {
            _tag.LanguageChanged += new EventHandler(Tag_LanguageChanged);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Key of the text shown in place of 0; empty shows the number.
        /// </summary>
        public string TagToShow
        {
            get { return _tag.Key; }
            set
            {
                _tag.Key = value ?? string.Empty;
                UpdateEditText();
            }
        }

        new public decimal Value
        {
            get
            {
                return _showsTag ? 0 : base.Value;
            }
            set
            {
                // Values outside Minimum..Maximum are ignored instead of throwing, so a stored
                // value the box can't show leaves the box as it is; a stored 0 under the Minimum
                // shows the text of 0, with the Minimum behind it for the up button to step from.
                if (value == 0 && value < Minimum && _tag.Key != string.Empty)
                {
                    base.Value = Minimum;
                    _showsTag = true;
                }
                else if (value >= Minimum && value <= Maximum)
                {
                    _showsTag = false;
                    base.Value = value;
                }
                UpdateEditText();
            }
        }
        #endregion

        #region Methods
        private void Tag_LanguageChanged(object sender, EventArgs e)
        {
            UpdateEditText();
        }

        protected override void UpdateEditText()
        {
            if (Value == -1)
                Text = "-";
            else if (Value == 0 && _tag.Key != string.Empty)
                Text = _tag.Text;
            else
                base.UpdateEditText();
        }

        protected override void OnValueChanged(EventArgs e)
        {
            _showsTag = false;
            base.OnValueChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (_showsTag && Text != _tag.Text)
                _showsTag = false;
            base.OnTextChanged(e);
        }

        /// <summary>
        /// The typed text is taken before the box is validated, so a binding updated on
        /// validation writes what the user typed, as on .NET (Mono may not count the first
        /// keystroke as an edit and leave the text untaken).
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            ValidateEditText();
            base.OnValidating(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _tag.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
