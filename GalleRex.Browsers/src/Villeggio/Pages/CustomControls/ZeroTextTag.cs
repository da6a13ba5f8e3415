using System;

namespace GalleRex.Browsers.Villeggio.Pages.CustomControls
{
    /// <summary>
    /// The key of the text a box shows in place of 0; it tells each language switch of the shared
    /// localization instance until it is disposed.
    /// </summary>
    internal class ZeroTextTag : IDisposable
    {
        #region Constructor

        public ZeroTextTag()
        {
            Key = string.Empty;
            VilleggioLocalization.getInstance().StringManager.LanguadeIDChanged += new EventHandler(StringManager_LanguadeIDChanged);
        }

        #endregion

        #region Events

        public event EventHandler LanguageChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Empty: the box shows the number.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// The text of the key in the language shown.
        /// </summary>
        public string Text
        {
            get { return VilleggioLocalization.getInstance().StringManager.GetString(Key); }
        }

        #endregion

        #region Methods

        private void StringManager_LanguadeIDChanged(object sender, EventArgs e)
        {
            if (LanguageChanged != null)
                LanguageChanged(this, e);
        }

        public void Dispose()
        {
            VilleggioLocalization.getInstance().StringManager.LanguadeIDChanged -= new EventHandler(StringManager_LanguadeIDChanged);
        }

        #endregion
    }
}
