using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Villeggio.Pages;
using GalleRex.Localization;

namespace GalleRex.Browsers.Villeggio
{
    /// <summary>
    /// The module of the Villeggio panels: its setups are V8 setups for the model it is built
    /// for, made from the default setup shipped in the module's folder. Its pages are made once
    /// its version and setups are set, since they prune themselves by model.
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
            CreatePages();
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

        /// <summary>
        /// Labels of the sector check boxes: the 1-based sector numbers in hex, "1" to "10".
        /// </summary>
        public static StringItem[] GetHexValuesStringItems()
        {
            StringItem[] items = new StringItem[VilleggioSetupDataV8.TOTAL_SECTORS];
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = new StringItem((i + 1).ToString("X"), i);
            }
            return items;
        }

        private void CreatePages()
        {
            Pages.Add(new ZonePage(this));
        }

        /// <summary>
        /// Switches the pages to advanced or base mode. Before base mode, every page that keeps
        /// advanced settings is asked whether the setup has any; if so the user is asked whether to
        /// put them back to their defaults, and a No keeps advanced mode.
        /// </summary>
        /// <returns>False when the user kept advanced mode.</returns>
        public bool SetOperationMode(bool advanced)
        {
            if (advanced == IsAdvancedOperationMode)
            {
                return true;
            }
            if (!advanced)
            {
                List<IAdvancedModePage> incompatible = new List<IAdvancedModePage>();
                foreach (ModulePage page in Pages)
                {
                    IAdvancedModePage advancedPage = page as IAdvancedModePage;
                    if (advancedPage != null && !advancedPage.IsBaseOperationModeCompatible)
                    {
                        incompatible.Add(advancedPage);
                    }
                }
                if (incompatible.Count > 0)
                {
                    if (ManagedMsgBox.ShowMessageFromKey("MOD_BaseModeResetsAdvanced", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    {
                        return false;
                    }
                    foreach (IAdvancedModePage page in incompatible)
                    {
                        page.IsBaseOperationModeCompatible = true;
                    }
                }
            }
            IsAdvancedOperationMode = advanced;
            return true;
        }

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
