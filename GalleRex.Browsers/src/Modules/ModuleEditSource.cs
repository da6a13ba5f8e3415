using System.Drawing;
using System.Windows.Forms;
using GalleRex.Localization.Controls;

namespace GalleRex.Browsers.Modules
{
    /// <summary>
    /// The control of a page that the user edited, so that it can be shown again.
    /// </summary>
    public class ModuleEditSource
    {
        #region Fields

        private readonly ModulePage _page;
        private readonly Control _sourceCtrl;

        #endregion

        #region Constructor

        public ModuleEditSource(ModulePage page, Control sourceCtrl)
        {
            _page = page;
            _sourceCtrl = sourceCtrl;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Frames the control with the panel and makes it blink.
        /// </summary>
        public virtual void Highlight(HighlightPanel panel)
        {
            Rectangle bounds = _page.RectangleToClient(_sourceCtrl.RectangleToScreen(_sourceCtrl.ClientRectangle));
            bounds.Inflate(panel.BorderWidth, panel.BorderWidth);
            panel.Bounds = bounds;
            _page.Controls.Add(panel);
            panel.BringToFront();
            panel.ShowPanel(true);
        }

        #endregion
    }
}
