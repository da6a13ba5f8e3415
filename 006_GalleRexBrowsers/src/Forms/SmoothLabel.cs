using System.ComponentModel;
using System.Drawing.Text;
using System.Windows.Forms;

namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// A label drawn with the chosen text rendering hint (anti-aliased by default).
    /// </summary>
    public class SmoothLabel : Label
    {
        public SmoothLabel()
        {
            TextRenderingHint = TextRenderingHint.AntiAlias;
        }

        public SmoothLabel(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public TextRenderingHint TextRenderingHint { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = TextRenderingHint;
            base.OnPaint(e);
        }
    }
}
