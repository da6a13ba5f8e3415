namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The state of the internal siren as SysOptionProperties reads it from two system flags
    /// (InternalSirenDisabled and SirenEnabled24h).
    /// </summary>
    public enum SirenStatus
    {
        Disabled,
        Enabled24h,
        Enabled
    }
}
