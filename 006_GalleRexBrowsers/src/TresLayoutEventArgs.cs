using System;
using System.Windows.Forms;

using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.Villeggio;
using GalleRex.Browsers.Modules.Pages.Settings.Modules;
using MultiDRX.Structures;
using MultiDRX;
using GalleRex.Localization.Controls;
using GalleRex.Browsers.Forms;
using GalleRex.Browsers.Dialogs.Villeggio;
using GalleRex.Browsers.Properties;

/// <summary>
/// Carries one test layout to event handlers. The layout is stored as given, and handlers may
/// replace it through the setter.
/// </summary>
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
