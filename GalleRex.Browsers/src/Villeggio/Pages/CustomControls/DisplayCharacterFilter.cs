using System.Windows.Forms;

namespace GalleRex.Browsers.Villeggio.Pages.CustomControls
{
    /// <summary>
    /// Lets the editor of a numeric grid column take only digits, a leading minus and the keys
    /// that edit text.
    /// </summary>
    public static class DisplayCharacterFilter
    {
        #region Methods

        /// <summary>
        /// EditingControlShowing handler of a grid: editors are reused across columns, so the
        /// filter is taken off first and put back only on a numeric column.
        /// </summary>
        public static void AddKeyFilterToControl(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            e.Control.KeyPress -= new KeyPressEventHandler(DigitsOnly_KeyPress);
            if (grid.CurrentCell != null && grid.CurrentCell.OwningColumn is CustomDataGridViewNumericColumn)
            {
                e.Control.KeyPress += new KeyPressEventHandler(DigitsOnly_KeyPress);
            }
        }

        private static void DigitsOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '-';
        }

        #endregion
    }
}
