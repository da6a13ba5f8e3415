/*
 * A TextBox that shows a byte array as hex digits laid into a mask string, where each '_' in the
 * mask is one editable nibble and every other mask character is fixed text. Setting Mask counts
 * the digit slots, resizes and realigns the bytes, and rebuilds the text through UpdateText. The
 * key handlers rewrite Text for delete, backspace and typed digits, and OnTextChanged fits the
 * resulting text back onto the mask, pads empty slots with '0' and decodes it into the bytes with
 * ParseText. With an odd digit count the high nibble of the first byte is unused. HexDataChanged
 * reports byte changes, and UserModification fires on Return or focus loss if a change happened
 * since focus was gained.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Media;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace GalleRex.Localization.Controls {
    /// <summary>
    /// Provides a multi-line text box control for hex data input
    /// </summary>
    public class HexEditBox : TextBox {
        public HexEditBox() {
            // The mask is assigned before Text because OnTextChanged and the helpers it calls read
            // mask.
            mask = string.Empty;

            this.Text = string.Empty;
            this.data = new byte[0];
            hexDigits = 0;
            zeroesOnDelete = true;
            modified = false;
        }

        /// <summary>
        /// The mask character for an hex digit
        /// </summary>
        public const char MASK_CHAR = '_';

        /// <summary>
        /// The string representing the mask of the hex box
        /// </summary>
        private string mask;

        /// <summary>
        /// Represents the byte array of data associated with the textbox
        /// </summary>
        private byte[] data;

        /// <summary>
        /// The number of hex digits in the mask
        /// </summary>
        private int hexDigits;


        /// <summary>
        /// Gets contains the array of hex data represented by the contents of the control
        /// </summary>
        [Browsable(false)]
        public virtual byte[] HexData {
            get { return data; }
            set {
                // Only the existing array is written to, so the byte length stays the one set by
                // Mask.
                if (value == null) {
                    throw new ArgumentNullException("L'array dei dati esadecimali non può essere null");
                }
                bool dataChanged = false;
                if (data != null) {
                    // check that the first digit, if unused, is 0
                    if (OddDigitNumber && value.Length > 0 && (value[0] & 0xF0) != 0) {
                        throw new ArgumentException("La prima cifra nell'array dei dati esadecimali deve essere 0 se il numero di cifre editabili è dispari");
                    }
                    // copy the new data
                    for (int i = 0; i < Math.Min(data.Length, value.Length); ++i) {
                        if (value[i] != data[i]) {
                            data[i] = value[i];
                            dataChanged = true;
                        }
                    }
                }

                // The text is rebuilt and the caret reset even when no byte differed.
                UpdateText();

                SelectionStart = 0;
                SelectionLength = 0;
                if (dataChanged) {
                    OnHexDataChanged(new HexDataChangedEventArgs(data));
                }
            }
        }


        /// <summary>
        /// Gets or sets the string governing the input allowed for this control.
        /// </summary>
        /// <remarks>
        /// The mask is a string that contains the fixed part of the hex masked textbox and the
        /// mask characters representing the dynamic part. A mask can be edited only in the
        /// edit zones represented by the ‘_’ mask character, while any other character is
        /// treated as static text.
        /// </remarks>
        [
            Category("Behavior"),
            Browsable(true),
            Description("Set the string governing the input allowed for this control.")
        ]
        public string Mask {
            get { return mask; }
            set {
                if (value == null) {
                    throw new ArgumentNullException("La maschera non può essere null");
                }
                if (mask != value) {
                    mask = value;

                    // determines the number of hex digits
                    int digits = 0;
                    // Each '_' is one nibble, so the mask "__-___" gives 5 digits.
                    foreach (char c in mask) {
                        if (c == MASK_CHAR) {
                            ++digits;
                        }
                    }

                    bool oddDigits = digits % 2 == 1;

                    // creates the new data array needed for the content
                    byte[] newData = new byte[oddDigits ? digits / 2 + 1 : digits / 2];

                    // preserve current content
                    if (data != null) {
                        // Old digits are realigned so they keep their order when the parity of the
                        // digit count changes, and only the first min(old, new) bytes are filled.
                        for (int i = 0; i < Math.Min(data.Length, newData.Length); i++) {
                            // Same parity means the nibble layout is unchanged, so bytes copy one
                            // for one.
                            if (oddDigits == OddDigitNumber) {
                                newData[i] = data[i];
                            }
                            else if (oddDigits) {
                                // Even to odd shifts every digit right by one nibble: old bytes
                                // 0x12, 0x34 become 0x01, 0x23, because the byte cast drops the
                                // upper bits of the shifted value.
                                if (i == 0) {
                                    newData[i] = (byte)(data[i] >> 4);
                                }
                                else {
                                    newData[i] = (byte)((data[i - 1] << 4) | (data[i] >> 4));
                                }
                            }
                            else // (!oddDigits)
                            {
                                // Odd to even shifts left by one nibble: old bytes 0x01, 0x23
                                // become 0x12 and then 0x30, the last byte taking only the old low
                                // nibble.
                                if (i < data.Length - 1) {
                                    newData[i] = (byte)((data[i] << 4) | (data[i + 1] >> 4));
                                }
                                else {
                                    newData[i] = (byte)(data[i] << 4);
                                }
                            }
                        }
                    }

                    // The event is raised only when the digit count changes, not by comparing byte
                    // contents.
                    bool isDataChanged = digits != hexDigits;
                    hexDigits = digits;
                    this.data = newData;

                    UpdateText();

                    SelectionStart = 0;
                    SelectionLength = 0;
                    if (isDataChanged) {
                        OnHexDataChanged(new HexDataChangedEventArgs(data));
                    }
                }
            }
        }

        /// <summary>
        /// When true, DEL and BACKSPACE overwrite digits with '0' and keep the layout; when false
        /// they remove characters and OnTextChanged refits the remainder into the mask.
        /// </summary>
        [
            Category("Behavior"),
            Browsable(true),
            DefaultValue(true),
            Description("Set the behavior of the DEL and BACKSPACE keys.")
        ]
        public bool ZeroesOnDelete {
            get { return zeroesOnDelete; }
            set { zeroesOnDelete = value; }
        }

        /// <summary>
        /// When true, nibble slot 0, the high nibble of data[0], is padding and the mask's first
        /// digit maps to the low nibble.
        /// </summary>
        private bool OddDigitNumber {
            get { return hexDigits % 2 == 1; }
        }

        /// <summary>
        /// Fills each '_' in order with the next data digit; assigning Text then runs
        /// OnTextChanged, which parses the text back into data.
        /// </summary>
        private void UpdateText() {
            StringBuilder sb = new StringBuilder(mask);
            int dataIndex = 0;
            for (int i = 0; i < sb.Length; ++i) {
                if (sb[i] == MASK_CHAR) {
                    sb[i] = GetHexDigit(dataIndex++);
                }
            }
            Text = sb.ToString();
        }

        /// <summary>
        /// index counts digit slots in the mask; it is shifted by one for an odd count. Example: 3
        /// digits and data {0x0A, 0xBC} give index 0 -&gt; 1 -&gt; low nibble of data[0] = 'A', and
        /// index 1 -&gt; 2 -&gt; high nibble of data[1] = 'B'.
        /// </summary>
        private char GetHexDigit(int index) {
            if (data == null) {
                throw new ApplicationException("Array dei dati esadecimali non inizializzato");
            }
            if (OddDigitNumber) {
                ++index;
            }
            if (index / 2 >= data.Length) {
                throw new IndexOutOfRangeException("Indice della cifra esadecimale non valido");
            }
            byte digit = data[index / 2];
            // An even nibble index is the high half of its byte, an odd one the low half.
            if (index % 2 == 0) {
                digit >>= 4;
            }
            else {
                digit &= 15;
            }

            // Letters come out uppercase.
            if (digit < 10) {
                return (char)(Convert.ToInt16('0') + digit);
            }
            else {
                return (char)(Convert.ToInt16('A') + digit - 10);
            }
        }

        /// <summary>
        /// Out-of-range positions count as non-digits, so callers may pass -1 or the text length.
        /// </summary>
        private bool IsDigitIndex(int index) {
            return index >= 0 && index < mask.Length && mask[index] == MASK_CHAR;
        }

        /// <summary>
        /// Returns the position of the first '_' at or after index, or -1 when none remains; index
        /// equal to mask.Length is allowed and yields -1.
        /// </summary>
        private int GetDigitIndex(int index) {
            if (index < 0 || index > mask.Length) {
                throw new ArgumentOutOfRangeException("Indice iniziale della cifra non valido");
            }
            while (index < mask.Length) {
                if (IsDigitIndex(index)) {
                    return index;
                }
                ++index;
            }
            return -1;
        }

        /// <summary>
        /// Decodes the digit slots of source into data, requiring every non-digit character to
        /// equal the mask character at the same position.
        /// </summary>
        private void ParseText(string source) {
            if (source.Length != mask.Length) {
                throw new ArgumentException("La lunghezza della stringa non corrisponde a quella della maschera");
            }

            // Bytes are cleared first, so any nibble not written below ends up 0.
            for (int i = 0; i < data.Length; ++i) {
                data[i] = 0;
            }
            // Starting at 1 for an odd count skips the padding nibble in data[0].
            int dataIndex = OddDigitNumber ? 1 : 0;
            bool changed = false;

            for (int i = 0; i < source.Length; ++i) {
                if (IsDigitIndex(i)) {
                    // Read-modify-write of one nibble, keeping the other half of the byte.
                    byte value = data[dataIndex / 2];
                    if (dataIndex % 2 == 0) {
                        value &= 0xF;
                        value |= (byte)(GetHexValue(Text[i]) << 4);
                    }
                    else {
                        value &= 0xF0;
                        value |= GetHexValue(Text[i]);
                    }
                    if (value != data[dataIndex / 2]) {
                        changed = true;
                        data[dataIndex / 2] = value;
                    }
                    ++dataIndex;
                }
                else if (source[i] != mask[i]) {
                    throw new ArgumentException("La stringa non contiene dati compatibili con la maschera");
                }
            }

            if (changed) {
                OnHexDataChanged(new HexDataChangedEventArgs(data));
            }
        }

        private byte GetHexValue(char digit) {
            if (digit >= '0' && digit <= '9') {
                return (byte)(digit - '0');
            }
            if (digit >= 'A' && digit <= 'F') {
                return (byte)(10 + (digit - 'A'));
            }
            if (digit >= 'a' || digit <= 'f') {
                return (byte)(10 + (digit - 'a'));
            }
            throw new ArgumentException("Il carattere non è una cifra esadecimale");
        }

        
        /// <summary>
        /// Occurs when the hex data represented by the control changes
        /// </summary>
        [Description("Occurs when hex data is changed")]
        public event HexDataChangedEventHandler HexDataChanged;

        /// <summary>
        /// Sets modified, which Return in OnKeyDown and OnLostFocus turn into a UserModification
        /// event.
        /// </summary>
        protected virtual void OnHexDataChanged(HexDataChangedEventArgs e) {
            modified = true;
            if (HexDataChanged != null) {
                HexDataChanged(this, e);
            }
        }


        [Description("Occurs when the user modifies data")]
        public event EventHandler UserModification;

        protected virtual void OnUserModification(EventArgs e) {
            if (UserModification != null) {
                UserModification(this, e);
            }
        }


        protected void InvalidOperationBeep() {
            SystemSounds.Beep.Play();
        }


        /// <summary>
        /// DEL and BACKSPACE are handled entirely here and the key press is suppressed, so the base
        /// TextBox does not delete anything itself.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) {
                StringBuilder sb = new StringBuilder(Text);

                if (this.SelectionLength > 0) {
                    if (zeroesOnDelete) {
                        // Walks only digit positions inside the selection, turning each into '0'
                        // and skipping fixed characters.
                        int i = GetDigitIndex(this.SelectionStart);
                        while (i >= 0 && (i < this.SelectionStart + this.SelectionLength)) {
                            sb[i++] = '0';                            
                            i = GetDigitIndex(i);
                        }

                        // Math.Max keeps the old start when no digit follows it (GetDigitIndex
                        // returns -1); otherwise the caret lands on the first digit.
                        int selectionStart = Math.Max(this.SelectionStart, GetDigitIndex(this.SelectionStart));
                        this.Text = sb.ToString();
                        this.SelectionStart = selectionStart;
                    }
                    else {
                        int selectionStart = this.SelectionStart;
                        this.Text = sb.Remove(this.SelectionStart, this.SelectionLength).ToString();
                        this.SelectionStart = selectionStart;
                    }
                }
                else if (e.KeyCode == Keys.Delete) {
                    // Over a fixed character, DEL only moves the caret right instead of editing.
                    if (!IsDigitIndex(this.SelectionStart)) {
                        if (this.SelectionStart < this.TextLength) {
                            ++this.SelectionStart;
                        }
                    }
                    else if (zeroesOnDelete) {
                        int selectionStart = this.SelectionStart + 1;
                        sb[this.SelectionStart] = '0';
                        this.Text = sb.ToString();
                        this.SelectionStart = selectionStart;
                    }
                    else {
                        int selectionStart = this.SelectionStart;
                        this.Text = sb.Remove(this.SelectionStart, 1).ToString();
                        this.SelectionStart = selectionStart;
                    }
                }
                else {
                    // VK_BACK
                    if (!IsDigitIndex(this.SelectionStart - 1)) {
                        if (this.SelectionStart > 0) {
                            --this.SelectionStart;
                        }
                    }
                    else if (zeroesOnDelete) {
                        int selectionStart = this.SelectionStart - 1;
                        sb[this.SelectionStart - 1] = '0';
                        this.Text = sb.ToString();
                        this.SelectionStart = selectionStart;
                    }
                    else {
                        int selectionStart = this.SelectionStart - 1;
                        this.Text = sb.Remove(this.SelectionStart - 1, 1).ToString();
                        this.SelectionStart = selectionStart;
                    }
                }

                this.SelectionLength = 0;
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Return) {
                // Return reports pending changes once and clears the flag, so focus loss does not
                // report them again.
                if (modified) {
                    modified = false;
                    this.OnUserModification(EventArgs.Empty);
                }
            }

            base.OnKeyDown(e);
        }


        /// <summary>
        /// Printable non-hex keys beep and are dropped; a hex key with no selection first selects
        /// the next digit slot, so the typed character replaces it and the text length keeps
        /// matching the mask.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e) {
            if (!char.IsControl(e.KeyChar)) {
                if ((e.KeyChar < '0' || e.KeyChar > '9') &&
                    (e.KeyChar < 'A' || e.KeyChar > 'F') &&
                    (e.KeyChar < 'a' || e.KeyChar > 'f')) {
                    InvalidOperationBeep();
                    e.Handled = true;
                }
                else {
                    // handles keypress only on numbers
                    int digitSelectionStart = GetDigitIndex(SelectionStart);
                    if (digitSelectionStart >= 0) {
                        if (SelectionLength == 0) {
                            // in order to have the same behaviour of DEL and BACKSPACE
                            this.SelectionStart = digitSelectionStart;
                            this.SelectionLength = 1;
                        }
                    }
                    else {
                        // No digit slot remains after the caret, so the key is dropped.
                        e.Handled = true;
                    }
                }
            }

            base.OnKeyPress(e);
        }

        /// <summary>
        /// Refits arbitrary text onto the mask by walking text position r and mask position m
        /// together: a character equal to a fixed mask character advances m, a hex character goes
        /// into the next '_' slot, and anything else is skipped. Example: mask "__:__" and text
        /// "1:2" put '1' in slot 0, skip ':' because mask[1] is '_', put '2' in slot 1, giving
        /// "12:00".
        /// </summary>
        protected override void OnTextChanged(EventArgs e) {
            StringBuilder sb = new StringBuilder(mask);

            int selectionStart = SelectionStart;
            int newSelectionStart = 0;
            int r = 0;
            int m = 0;
            char c;
            while (r < TextLength && (m >= 0 && m < mask.Length)) {
                c = Text[r];
                if (c == mask[m] && !IsDigitIndex(m)) {
                    ++m;
                }
                else if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'F') || (c >= 'a' && c <= 'f')) {
                    m = GetDigitIndex(m);
                    if (m >= 0) {
                        sb[m++] = c;
                    }
                }
                ++r;
                // Tracks the mask position reached by the characters before the old caret, so the
                // caret stays after the same input.
                if (r <= selectionStart && m > 0) {
                    newSelectionStart = m;
                }
            }

            // Slots left unfilled become '0', so the text always has the mask's length and layout.
            string text = sb.Replace('_', '0').ToString();
            // Reassigning only on a difference limits re-entry to one extra pass, and that pass
            // sees text that is already normalized.
            if (Text != text) {
                Text = text;
                SelectionStart = newSelectionStart;
            }
            // Runs on every text change, including the re-entrant pass.
            ParseText(text);
            base.OnTextChanged(e);
        }

        protected override void OnGotFocus(EventArgs e) {
            // Starting a focus session clears the flag so only edits made during it are reported.
            modified = false;
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e) {
            if (modified) {
                modified = false;
                this.OnUserModification(EventArgs.Empty);
            }
            base.OnLostFocus(e);
        }


        /// <summary>
        /// Read by OnKeyDown to choose between writing zeroes and removing characters.
        /// </summary>
        private bool zeroesOnDelete;

        /// <summary>
        /// Set by OnHexDataChanged and cleared on focus gain, Return or focus loss.
        /// </summary>
        private bool modified;
    }


    /// <summary>
    /// Provides data for the HexDataChangedEventHandler event.
    /// </summary>
    public class HexDataChangedEventArgs : EventArgs {
        /// <summary>
        /// Stores the array reference it is given; the control passes its own data array, so
        /// handlers see the live bytes.
        /// </summary>
        public HexDataChangedEventArgs(byte[] data) {
            if (data == null) {
                throw new ArgumentNullException("L'array dei dati non può essere null");
            }
            this.data = data;
        }

        public byte[] Data {
            get { return data; }
        }

        private byte[] data;
    }

    /// <summary>
    /// Represents the method that handles the HexDataChanged event of a HexEditBox.
    /// </summary>
    public delegate void HexDataChangedEventHandler(object sender, HexDataChangedEventArgs e);
}
