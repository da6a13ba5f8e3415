/*
 * Event data that carries a single TresTestLayout to handlers; since Layout has a public setter, a
 * handler may swap the layout.
 */
using System;
using System.Windows.Forms;

using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.Villeggio;
using MultiDRX;
using GalleRex.Localization.Controls;
using GalleRex.Browsers.Forms;

public class TresLayoutEventArgs : EventArgs
{
    private TresTestLayout _layout;

    public TresLayoutEventArgs(TresTestLayout layout)
    {
        Layout = layout;
    }

    public TresTestLayout Layout
    {
        get { return _layout; }
        set { _layout = value; }
    }
}
