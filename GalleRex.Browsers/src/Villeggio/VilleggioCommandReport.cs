/*
 * Builds a readable line for a remote command: the localized command text followed by each
 * element, named from the module's V8 setup where a name exists, otherwise by its number.
 */
using System.Collections.Generic;
using GalleRex.Browsers.Modules;
using GalleRex.Communications;
using GalleRex.Localization;
using MultiDRX;

namespace GalleRex.Browsers.Villeggio
{
    /// <summary>
    /// The report of a remote command to a Villeggio panel: the command in words, and its sectors,
    /// zones or outputs by the names the module's setup gives them.
    /// </summary>
    public class VilleggioCommandReport : CommandReport
    {
        #region Fields

        private readonly BrowserModule _module;

        #endregion

        #region Constructor

        public VilleggioCommandReport(BrowserModule module, RemoteCommand command)
            : base(command)
        {
            _module = module;
        }

        #endregion

        #region Properties

        public override string Description
        {
            get
            {
                StringManager strings = VilleggioLocalization.getInstance().StringManager;
                // The module's setup must be a VilleggioSetupDataV8; any other type throws
                // InvalidCastException here.
                VilleggioSetupDataV8 setup = (VilleggioSetupDataV8)_module.Setup.Setup;
                List<string> elements = new List<string>();
                foreach (int element in Command.Elements)
                {
                    string name = null;
                    switch ((ElementClasses)Command.ElementClass)
                    {
                        case ElementClasses.SystemAreas:
                            // A statistics reset on areas or zones lists the element numbers, not
                            // their names.
                            if (Command.Command != (byte)RemoteCommandType.ResetStats)
                                name = setup.SectorName[element - 1].Value;
                            break;
                        case ElementClasses.SystemZones:
                            if (Command.Command != (byte)RemoteCommandType.ResetStats)
                                name = setup.InputName[element - 1].Value;
                            break;
                        case ElementClasses.SystemOutputs:
                            name = setup.OutputName[element - 1].Value;
                            break;
                    }
                    // A null or empty name falls back to the number; elements are 1-based, so area
                    // 2 was read from SectorName[1]. Other element classes always show the number.
                    elements.Add(string.IsNullOrEmpty(name) ? element.ToString() : name);
                }
                // The key is the enum member name, e.g. ResetStats gives SP_CommandResetStats; a
                // value with no member gives its digits instead.
                return strings.GetString("SP_Command" + (RemoteCommandType)Command.Command) + ": " + string.Join(", ", elements);
            }
        }

        #endregion
    }
}
