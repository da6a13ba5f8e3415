/*
 * Binds the shared Villeggio browser to the DomoNGTRX version, adding no behavior of its own.
 */
using GalleRex.Browsers.Villeggio;

namespace GalleRex.Browsers.VilleggioDomoNGTRX
{
    public class BrowserVilleggioDomoNGTRX : BrowserVilleggio
    {
        /// <summary>
        /// Passes both arguments through unchanged and fixes the version.
        /// </summary>
        public BrowserVilleggioDomoNGTRX(string directoryPath, string languageID) :
            base(directoryPath, languageID, VilleggioVersion.DomoNGTRX)
        {
        }
    }
}
