/*
 * A WinForms text box that edits a byte value as text through an encoder chosen by Mode. Typed
 * characters are upper-cased and filtered by the encoder, and text that fails validation is
 * rejected or cleared. On Enter or focus loss, edited text is decoded through BCDValue and
 * re-encoded, then PropertyChanged is raised for "BCDValue". The _modified flag decides whether
 * that rewrite runs: it is cleared on focus gain and set by every text change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalleRex.Utilities;
using GalleRex.Utilities.BCDEncoders;

namespace GalleRex.Localization.Controls {

    public class ExtendedBCDTextBox : TextBox, INotifyPropertyChanged {

        #region Fields

        BCDTextBoxMode _mode;

        HexEncoder _encoder = BcdUtilities.GetEncoder(BCDTextBoxMode.HexNumber);

        bool _modified;

        #endregion

        #region Constructors and Destructors

        public ExtendedBCDTextBox() {
        }

        #endregion

        #region Properties

        public BCDTextBoxMode Mode {
            get { return _mode; }
            set {
                _mode = value;
                // Setting Mode replaces any encoder assigned earlier through Encoder.
                _encoder = BcdUtilities.GetEncoder(_mode);
            }
        }

        public HexEncoder Encoder {
            get { return _encoder; }
            set {
                _encoder = value;
            }
        }

        public override String Text {
            get { return base.Text; }
            set {
                // Invalid values are dropped without an error, so the previous text stays.
                if (_encoder.ValidateString(value)) {
                    base.Text = value;
                    OnPropertyChanged();
                }
            }
        }

        public uint MaxCodeLength {
            get { return _encoder.GetCodeLength(this.MaxLength); }
            // MaxLength counts characters, two per code byte, so 4 sets MaxLength to 8.
            set { this.MaxLength = (int)value * 2; }
        }

        public Byte[] BCDValue {
            get { return _encoder.StringToArray(Text, this.MaxLength); }
            set { Text = _encoder.ArrayToString(value, this.MaxLength); }
        }

        #endregion

        #region INotifyPropertyChanged Member

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Methods

        protected override void OnKeyDown(KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                SetTextIfModified();
                // Suppressing the key press keeps Enter from reaching OnKeyPress as a character.
                e.SuppressKeyPress = true;
            }

            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e) {
            e.KeyChar = Char.ToUpper(e.KeyChar);

            // Backspace (0x08) is let through even though the encoder may not accept it, so the
            // user can still delete.
            if (e.KeyChar != 0x08 && !_encoder.IsValidChar(e.KeyChar)) {
                e.Handled = true;
            }

            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e) {
            if (!_encoder.ValidateString(Text)) {
                Text = String.Empty;
            }

            // Any text change marks the box modified, including changes made through the Text
            // setter.
            _modified = true;
            base.OnTextChanged(e);
        }

        protected override void OnGotFocus(EventArgs e) {
            _modified = false;
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e) {
            SetTextIfModified();
            base.OnLostFocus(e);
        }

        void SetTextIfModified() {
            if (_modified) {
                _modified = false;
                // The text is rebuilt from its decoded bytes, so the box shows the encoder's own
                // formatting for MaxLength.
                Text = _encoder.ArrayToString(BCDValue, this.MaxLength);
                OnPropertyChanged();
            }
        }

        void OnPropertyChanged() {
            if (PropertyChanged != null) {
                // The event always names BCDValue, because Text and BCDValue change together.
                PropertyChanged(this, new PropertyChangedEventArgs("BCDValue"));
            }
        }

        #endregion

    }
}
