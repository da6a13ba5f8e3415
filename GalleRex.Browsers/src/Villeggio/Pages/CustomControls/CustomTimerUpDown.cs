using System;
using System.Linq;
using System.Windows.Forms;
using GalleRex.Localization.Controls;

namespace GalleRex.Browsers.Villeggio.Pages.CustomControls
{
    /// <summary>
    /// A timer box (hh:mm:ss) that shows a text in place of 0, e.g. "disabled", as
    /// CustomNumericUpDown does for numbers.
    /// </summary>
    public class CustomTimerUpDown : ExtendedTimerUpDown
    {
        #region Fields
        private readonly ZeroTextTag _tag = new ZeroTextTag();
        #endregion

        #region Constructor
        public CustomTimerUpDown()
        {
            _tag.LanguageChanged += new EventHandler(Tag_LanguageChanged);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Key of the text shown in place of 0; empty shows the time.
        /// </summary>
        public string TagToShow
        {
            get { return _tag.Key; }
            set
            {
                _tag.Key = value ?? string.Empty;
                Text = string.Empty;
                ShowTag();
            }
        }
        #endregion

        #region Methods
        private void Tag_LanguageChanged(object sender, EventArgs e)
        {
            ShowTag();
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            ShowTag();
        }

        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            ShowTag();
        }

        /// <summary>
        /// The base always writes the time, so the text of 0 is put straight into the edit box.
        /// </summary>
        private void ShowTag()
        {
            if (Value != 0 || _tag.Key == string.Empty)
                return;
            TextBox edit = Controls.OfType<TextBox>().FirstOrDefault();
            if (edit != null)
                edit.Text = _tag.Text;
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
