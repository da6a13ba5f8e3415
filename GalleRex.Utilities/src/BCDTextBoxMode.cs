/*
 * Defines five int-backed modes, numbered 0 to 4 in order.
 */
namespace GalleRex.Utilities
{
    public enum BCDTextBoxMode : int
    {
        /// <summary>
        /// Zero, so it is the default value.
        /// </summary>
        DecNumber,
        HexNumber,
        PassCode,
        PhoneNumber,
        PhoneNumberEtr
    }
}
