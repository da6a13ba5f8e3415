using System.ComponentModel;
using System.Drawing.Text;
using System.Windows.Forms;

namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// A label drawn with the text rendering chosen, e.g. ClearType on a grid-fitted layout.
    /// </summary>
    public class SmoothLabel : Label
    {
        #region Constructor
        public SmoothLabel(IContainer container)
        {
            container.Add(this);
        }
        #endregion

        #region Properties
        [DefaultValue(TextRenderingHint.SystemDefault)]
        public TextRenderingHint TextRenderingHint { get; set; }
        #endregion

        #region Methods
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = TextRenderingHint;
            base.OnPaint(e);
        }
        #endregion
    }
}
