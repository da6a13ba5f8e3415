namespace GalleRex.Communications
{
    /// <summary>
    /// The classes of panel elements a remote command acts on, numbered as the panel's protocol
    /// numbers them.
    /// </summary>
    public enum ElementClasses : byte
    {
        System = 0,
        SystemAreas = 1,
        SystemZones = 2,
        SystemOutputs = 3
    }
}
