/*
 * Event data carrying one integer index, set by the constructor and writable afterwards.
 */
using System;

namespace GalleRex.Browsers.VilleggioV7
{
    public class FunctionWrapperEventArgs : EventArgs
    {
        public FunctionWrapperEventArgs(int index)
        {
            Index = index;
        }

        public int Index { get; set; }
    }
}
