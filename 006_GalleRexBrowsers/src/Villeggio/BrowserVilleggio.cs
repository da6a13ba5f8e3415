using System.IO;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Modules;
using GalleRex.Localization;

namespace GalleRex.Browsers.Villeggio
{
    /// <summary>
    /// The module of the Villeggio panels: its setups are V8 setups for the model it is built
    /// for, made from the default setup shipped in the module's folder.
    /// </summary>
    public class BrowserVilleggio : BrowserModule
    {
        #region Constants

        /// <summary>
        /// File of the V8 default setup in the module's folder.
        /// </summary>
        public const string DEFAULT_SETUP_FILE_NAME = "Villeggio_v8x_default.setup";

        #endregion

        #region Fields

        private readonly VilleggioVersion _villeggioVersion;
        private readonly VilleggioSetupV8 _defaultSetup;

        #endregion

        #region Constructors

        public BrowserVilleggio(string directoryPath, string languageID, VilleggioVersion villeggioVersion)
            : base(directoryPath)
        {
            _villeggioVersion = villeggioVersion;
            VilleggioLocalization.LanguageID = languageID;
            _defaultSetup = LoadDefaultSetup();
            NewSetup();
        }

        #endregion

        #region Properties

        public VilleggioVersion VilleggioVersion
        {
            get { return _villeggioVersion; }
        }

        public VilleggioSetupV8 DefaultSetup
        {
            get { return _defaultSetup; }
        }

        public override StringManager StringManager
        {
            get { return VilleggioLocalization.getInstance().StringManager; }
        }

        #endregion

        #region Methods

        private VilleggioSetupV8 LoadDefaultSetup()
        {
            return new VilleggioSetupV8(new FileDeviceSetup(Path.Combine(DirectoryPath, DEFAULT_SETUP_FILE_NAME)), _villeggioVersion);
        }

        public override void NewSetup()
        {
            Setup = LoadDefaultSetup();
        }

        public override void OpenSetup(string fileName)
        {
            Setup = new VilleggioSetupV8(new FileDeviceSetup(fileName), _villeggioVersion);
        }

        #endregion
    }
}
