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
        public SmoothLabel(IContainer container)
        {
            container.Add(this);
        }

        [DefaultValue(TextRenderingHint.SystemDefault)]
        public TextRenderingHint TextRenderingHint { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = TextRenderingHint;
            base.OnPaint(e);
        }
    }
}
