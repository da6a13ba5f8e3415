using System.IO;
using System.Reflection;
using GalleRex.Localization;

namespace GalleRex.BrowserOne.Localization
{
    /// <summary>
    /// Single string manager of BrowserOne, over the BrowserOne_&lt;language&gt;.lang files.
    /// </summary>
    public class BOLocalization
    {
        #region Fields
        private static BOLocalization _localisation = null;
        private static string _baseFileName = "BrowserOne";
        private StringManager _stringManager = null;
        #endregion

        #region Constructor
        /// <summary>
        /// The language files are read from the folder of this assembly.
        /// </summary>
        private BOLocalization()
        {
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            _stringManager = new StringManager(_baseFileName, path);
        }
        #endregion

        #region Properties
        internal StringManager StringManager
        {
            get { return _stringManager; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Creates the single instance on first use; it is not locked, so two threads arriving
        /// together may each build one.
        /// </summary>
        internal static BOLocalization getInstance()
        {
            if (_localisation == null)
            {
                _localisation = new BOLocalization();
            }
            return _localisation;
        }
        #endregion
    }
}
