namespace GalleRex.Browsers.VilleggioV7
{
    /// <summary>
    /// Keypad types, the value of byte 0 of a keypad record.
    /// </summary>
    public enum KeypadItemType
    {
        /// <summary>
        /// A keypad with no area map.
        /// </summary>
        TOTALLY_BLOCKED = 3
    }
}
