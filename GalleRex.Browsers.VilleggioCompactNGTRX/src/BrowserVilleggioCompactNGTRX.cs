/*
 * Specializes BrowserVilleggio only by fixing its version to VilleggioVersion.CompactNGTRX.
 */
namespace GalleRex.Browsers.VilleggioCompactNGTRX
{
    using GalleRex.Browsers.Villeggio;

    public class BrowserVilleggioCompactNGTRX : BrowserVilleggio
    {
        /// <summary>
        /// Forwards both arguments unchanged to the base constructor.
        /// </summary>
        public BrowserVilleggioCompactNGTRX(string directoryPath, string languageID) :
            base(directoryPath, languageID, VilleggioVersion.CompactNGTRX)
        {
        }
    }
}
