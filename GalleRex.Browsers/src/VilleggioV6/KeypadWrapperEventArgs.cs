/*
 * Carries one integer index as event data; handlers can still overwrite it afterward.
 */
using System;


namespace GalleRex.Browsers.VilleggioV6
{
    public class KeypadWrapperEventArgs : EventArgs
    {
        public KeypadWrapperEventArgs(Int32 index)
        {
            this.Index = index;
        }
        public Int32 Index { get; set; }
    }
}
