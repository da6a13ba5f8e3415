using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Villeggio.Pages;
using GalleRex.Localization;
using GalleRex.Utilities;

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

        /// <summary>
        /// Device class of the V8 panels the module edits.
        /// </summary>
        public const uint PANEL_CLASS = 81;

        #endregion

        #region Fields

        private readonly VilleggioVersion _villeggioVersion;
        private readonly VilleggioSetupV8 _defaultSetup;

        #endregion

        #region Constructor

        public BrowserVilleggio(string directoryPath, string languageID, VilleggioVersion villeggioVersion)
            : base(directoryPath)
        {
            _villeggioVersion = villeggioVersion;
            VilleggioLocalization.LanguageID = languageID;
            _defaultSetup = LoadDefaultSetup();
            Info = new ModuleInfo(new Device { Type = DeviceTypes.Villeggio, Class = PANEL_CLASS, Version = new VersionData(8, 0, 0, 0), Name = "Villeggio" });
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

        /// <summary>
        /// The setup's pages, then the pages that show the connected panel.
        /// </summary>
        private void CreatePages()
        {
            Pages.Add(new ZonePage(this));
            Pages.Add(new UserPage(this));
            Pages.Add(new ActuatorPage(this));
            Pages.Add(new SirenPage(this));
            Pages.Add(new ControlDevicePage(this));
            Pages.Add(new SysOptionPage(this));
            Pages.Add(new DialerPage(this));
            Pages.Add(new Device485Page(this));
            Pages.Add(new StatusPage(this));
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

        /// <summary>
        /// Opens a setup file of any format, V1 to V8, converted to V8 by the converter of its
        /// device's version; the result belongs to the V8 device. A file of another version is
        /// refused.
        /// </summary>
        public override void OpenSetup(string fileName)
        {
            FileDeviceSetup file = new FileDeviceSetup(fileName);
            DeviceSetupConversion conversion = GetConversion(file.Device);
            DeviceSetup converted = conversion.Convert(file);
            converted.SetDevice(conversion.Destination, conversion.Destination.Class);
            Setup = new VilleggioSetupV8(converted, _villeggioVersion);
        }

        /// <summary>
        /// The converter from the source device's setup format to V8, whose fields new to the
        /// source format come from the default setup.
        /// </summary>
        private DeviceSetupConversion GetConversion(Device source)
        {
            Device destination = new Device { Type = DeviceTypes.Villeggio, Class = 81, Version = new VersionData(8, 0, 0, 0), Name = "Villeggio", Description = "Villeggio" };
            uint version = source == null ? 0 : source.Version.MajorVersion;
            switch (version)
            {
                case 1: return new VilleggioDeviceSetupConversionV1ToV8(source, destination, _defaultSetup);
                case 2: return new VilleggioDeviceSetupConversionV2ToV8(source, destination, _defaultSetup);
                case 3: return new VilleggioDeviceSetupConversionV3ToV8(source, destination, _defaultSetup);
                case 4: return new VilleggioDeviceSetupConversionV4ToV8(source, destination, _defaultSetup);
                case 5: return new VilleggioDeviceSetupConversionV5ToV8(source, destination, _defaultSetup);
                case 6: return new VilleggioDeviceSetupConversionV6ToV8(source, destination, _defaultSetup);
                case 7: return new VilleggioDeviceSetupConversionV7ToV8(source, destination, _defaultSetup);
                case 8: return new VilleggioDeviceSetupConversionV8(source, destination, _defaultSetup);
                default: throw new InvalidDataException(StringManager.GetString("SETUP_VERSION_UNKNOWN", version));
            }
        }

        #region Panel

        /// <summary>
        /// 32 zones on a CompactNGTRX, 64 on the other models.
        /// </summary>
        public override uint GetZoneCount()
        {
            return _villeggioVersion == VilleggioVersion.CompactNGTRX ? VilleggioSetupDataV8.ZONE_COUNT_COMPACT : VilleggioSetupDataV8.ZONE_COUNT;
        }

        /// <summary>
        /// The zones after the board's inputs: 2 on a CompactNGTRX, 8 on the other models.
        /// </summary>
        public override uint GetFirstSerialZoneIndex()
        {
            return _villeggioVersion == VilleggioVersion.CompactNGTRX ? VilleggioSetupDataV8.MAX_PHYSICAL_INPUT_INDEX_COMPACT : VilleggioSetupDataV8.MAX_PHYSICAL_INPUT_INDEX;
        }

        protected override DeviceSetup CreateSetupFromPanel(DeviceSetup readSetup)
        {
            return new VilleggioSetupV8(readSetup, _villeggioVersion);
        }

        #endregion

        #endregion
    }
}
