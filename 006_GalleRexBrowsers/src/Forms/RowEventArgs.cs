using System;

namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// Names a row of a list: its 0-based index.
    /// </summary>
    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowIndex)
        {
            RowIndex = rowIndex;
        }

        public int RowIndex { get; private set; }
    }
}
