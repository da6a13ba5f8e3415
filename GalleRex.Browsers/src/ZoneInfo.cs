/*
 * Mutable holder of six independent boolean zone flags, each a plain get/set over a private field
 * with no validation or change notification.
 */
using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.Villeggio;

// Current zone configurations
public class ZoneInfo
{
    private bool _tres;
    private bool _connected;
    private bool _area1;
    private bool _area2;
    private bool _area3;
    private bool _area4;
    /// <summary>
    /// Sets nothing, so every flag starts false until assigned.
    /// </summary>
    public ZoneInfo()
    {
    }

    public bool Tres
    {
        get { return _tres; }
        set { _tres = value; }
    }
    public bool Connected
    {
        get { return _connected; }
        set { _connected = value; }
    }

    /// <summary>
    /// The four area flags are independent; nothing ties them to Tres or Connected.
    /// </summary>
    public bool Area1
    {
        get { return _area1; }
        set { _area1 = value; }
    }
    public bool Area2
    {
        get { return _area2; }
        set { _area2 = value; }
    }

    public bool Area3
    {
        get { return _area3; }
        set { _area3 = value; }
    }

    public bool Area4
    {
        get { return _area4; }
        set { _area4 = value; }
    }
}
