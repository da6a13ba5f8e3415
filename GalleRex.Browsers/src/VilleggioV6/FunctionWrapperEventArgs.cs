/*
 * Event data carrying one integer index, set in the constructor and writable afterwards.
 */
using System;

namespace GalleRex.Browsers.VilleggioV6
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
