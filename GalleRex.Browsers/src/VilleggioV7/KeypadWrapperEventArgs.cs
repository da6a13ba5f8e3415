/*
 * Event data carrying a single integer index, set when constructed and changeable afterward.
 */
using System;
 
namespace GalleRex.Browsers.VilleggioV7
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
