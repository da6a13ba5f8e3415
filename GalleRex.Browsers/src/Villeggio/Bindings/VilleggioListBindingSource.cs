using System.ComponentModel;
using System.Windows.Forms;
using GalleRex.Browsers.Modules;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// Binding source of a list whose current row the page's editors show beside its grid. When
    /// the current row changes in the setup (an edit in the grid, or in another editor), the
    /// editors read it again. Mono's bindings read the row only when the position moves or the
    /// list is reset, so without this an editor kept the row's old value and wrote it back when
    /// it was left.
    /// </summary>
    internal abstract class VilleggioListBindingSource : VilleggioBindingSource
    {
        #region Constructor

        protected VilleggioListBindingSource(BrowserModule module) : base(module) { }

        #endregion

        #region Methods

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            base.OnListChanged(e);
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex == Position)
            {
                foreach (Binding binding in CurrencyManager.Bindings)
                {
                    binding.ReadValue();
                }
            }
        }

        #endregion
    }
}
