/*
 * Event arguments carrying one integer index, set by the constructor and writable afterward.
 */
using System;

namespace GalleRex.Browsers.Villeggio
{
    public class IndexedEventArgs:EventArgs
    {
        public IndexedEventArgs(int index)
        {
            Index = index;
        }
        public int Index { get; set; }
    }
}
