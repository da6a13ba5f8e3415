using System.Collections.Generic;
using GalleRex.Browsers.Devices;
using GalleRex.History;

namespace GalleRex.Browsers.Villeggio.Supervisor
{
    /// <summary>
    /// Builds the supervision export of a setup: one INI section describing the panel, then one
    /// section per kind of named element, each name as the panel's log shows it.
    /// </summary>
    public class VilleggioSupervisor
    {
        #region Fields

        /// <summary>
        /// Class letters of INameSource with their section name and element count.
        /// </summary>
        private static readonly object[,] NAMED_ELEMENTS =
        {
            { 'A', "Areas", 4 }, { 'Z', "Zones", 64 }, { 'U', "Users", 32 }, { 'O', "Outputs", 64 },
            { 'S', "Sirens", 15 }, { 'T', "Actuators", 15 }, { 'K', "Keypads", 16 }, { 'C', "Programs", 16 },
            { 'V', "Scenarios", 4 }, { 'R', "AddressBook", 23 }, { 'D', "Devices485", 16 }
        };

        private readonly ByteArrayWithMagic _setup;
        private readonly IniManager _iniManager = new IniManager();

        #endregion

        #region Constructor

        public VilleggioSupervisor(ByteArrayWithMagic setup)
        {
            _setup = setup;
        }

        #endregion

        #region Properties

        public IniManager IniManager
        {
            get { return _iniManager; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fills the INI sections from the setup; description names the remote device.
        /// </summary>
        public void UpdateSupervisorInformation(DeviceSetup setup, string description)
        {
            FileIniSection information = _iniManager.AddSection("Supervisor");
            information.Values.Add(new KeyValuePair<string, string>("Description", description));
            if (setup.Device != null)
            {
                information.Values.Add(new KeyValuePair<string, string>("Device", setup.Device.Name));
                information.Values.Add(new KeyValuePair<string, string>("Version", setup.Device.Version.AsString(3)));
            }

            INameSource names = (INameSource)_setup;
            for (int kind = 0; kind < NAMED_ELEMENTS.GetLength(0); kind++)
            {
                FileIniSection section = _iniManager.AddSection((string)NAMED_ELEMENTS[kind, 1]);
                for (int index = 0; index < (int)NAMED_ELEMENTS[kind, 2]; index++)
                {
                    section.Values.Add(new KeyValuePair<string, string>((index + 1).ToString(), names.GetName((char)NAMED_ELEMENTS[kind, 0], index)));
                }
            }
        }

        #endregion
    }
}
