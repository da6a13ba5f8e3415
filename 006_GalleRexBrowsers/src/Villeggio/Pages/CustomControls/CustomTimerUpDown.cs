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
        #region Constructor
        private string _tag = string.Empty;

        public CustomTimerUpDown()
        {
            // The shared localization instance raises this on each language switch.
            VilleggioLocalization.getInstance().StringManager.LanguadeIDChanged += StringManager_LanguadeIDChanged;
        }
        #endregion

        #region methods
        private void StringManager_LanguadeIDChanged(object sender, EventArgs e)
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
            if (Value != 0 || _tag == string.Empty)
                return;
            TextBox edit = Controls.OfType<TextBox>().FirstOrDefault();
            if (edit != null)
                edit.Text = VilleggioLocalization.getInstance().StringManager.GetString(_tag);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                VilleggioLocalization.getInstance().StringManager.LanguadeIDChanged -= StringManager_LanguadeIDChanged;
            base.Dispose(disposing);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Key of the text shown in place of 0; empty shows the time.
        /// </summary>
        public string TagToShow
        {
            get { return _tag; }
            set
            {
                _tag = value ?? string.Empty;
                Text = string.Empty;
                ShowTag();
            }
        }
        #endregion
    }
}
