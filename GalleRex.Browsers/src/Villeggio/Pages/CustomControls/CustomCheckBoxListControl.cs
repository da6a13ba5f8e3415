using GalleRex.Forms;

namespace GalleRex.Browsers.Villeggio.Pages.CustomControls
{
    /// <summary>
    /// The check-box list of the Villeggio pages: the same control as GalleRex.Forms'.
    /// </summary>
    public class CustomCheckBoxListControl : CheckBoxListControl
    {
    }
}
