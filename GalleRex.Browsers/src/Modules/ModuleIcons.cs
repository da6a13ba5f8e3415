/*
 * Gives the module pages their icons: each property builds a new blank 16 by 16 bitmap on every
 * read, so no image is shared between callers.
 */
using System.Drawing;

namespace GalleRex.Browsers.Modules
{
    /// <summary>
    /// Icons of the module pages: blank placeholder images until the art is supplied.
    /// </summary>
    public static class ModuleIcons
    {
        #region Properties

        /// <summary>
        /// Two reads of the same property return distinct Bitmap objects, so they never compare
        /// equal by reference.
        /// </summary>
        public static Image Attuatori { get { return new Bitmap(16, 16); } }

        public static Image ImpostazioniSistema { get { return new Bitmap(16, 16); } }

        public static Image Ingressi { get { return new Bitmap(16, 16); } }

        public static Image OrganiComando { get { return new Bitmap(16, 16); } }

        public static Image Sirene { get { return new Bitmap(16, 16); } }

        public static Image Stato { get { return new Bitmap(16, 16); } }

        public static Image UtentiCodiciOpzioni { get { return new Bitmap(16, 16); } }

        #endregion
    }
}
