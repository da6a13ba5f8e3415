using System;

namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// Names a row of a list: its 0-based index.
    /// </summary>
    public class RowEventArgs : EventArgs
    {
        #region Constructor
        public RowEventArgs(int rowIndex)
        {
            RowIndex = rowIndex;
        }
        #endregion

        #region Properties
        public int RowIndex { get; private set; }
        #endregion
    }
}
