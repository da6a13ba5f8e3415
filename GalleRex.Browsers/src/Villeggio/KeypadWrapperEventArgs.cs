/*
 * Event data that carries one integer index, set at construction and still writable later.
 */
using System;

namespace GalleRex.Browsers.Villeggio
{
    public class KeypadWrapperEventArgs : EventArgs
    {
        public KeypadWrapperEventArgs(int index)
        {
            Index = index;
        }
        public int Index { get; set; }
    }
}
