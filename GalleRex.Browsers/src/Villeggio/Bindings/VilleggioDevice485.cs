using GalleRex.Localization;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// One of the RS485 module slots of the setup: its name, the kind of module (Device485Type as
    /// a byte, 0 no module), its bus address, its parameter and its areas. The parameter is the
    /// panel output the module follows: a siren's block of four outputs (0 for outputs 1 to 4), a
    /// power supply's output (0 for output 1).
    /// </summary>
    public class VilleggioDevice485 : VilleggioBindingItem
    {
        #region Constructor

        public VilleggioDevice485(VilleggioSetupV8 data, int index)
            : base(data, index)
        {
        }

        #endregion

        #region Properties

        public string Name
        {
            get { return SetupData.Device485Name[Index]; }
            set { SetupData.Device485Name[Index] = value; }
        }

        /// <summary>
        /// A module put on an empty slot starts in every area.
        /// </summary>
        public byte Type
        {
            get { return (byte)SetupData.Device485Presence[Index].Device485Type; }
            set
            {
                Device485Wrapper presence = SetupData.Device485Presence[Index];
                bool added = presence.Device485Type == Device485Type.NoDevice && value != (byte)Device485Type.NoDevice;
                presence.Device485Type = (Device485Type)value;
                if (added)
                {
                    presence.EnableAllAreas();
                }
            }
        }

        public byte Address
        {
            get { return SetupData.Device485Address[Index]; }
            set { SetupData.Device485Address[Index] = value; }
        }

        public byte Parameter
        {
            get { return SetupData.Device485Parameter[Index]; }
            set { SetupData.Device485Parameter[Index] = value; }
        }

        public bool[] Areas
        {
            get { return SetupData.Device485Presence[Index].Area; }
            set { SetupData.Device485Presence[Index].Area = value; }
        }

        /// <summary>
        /// The outputs of a siren, the output name of a power supply; nothing for the others.
        /// </summary>
        public string ParameterAsString
        {
            get
            {
                switch ((Device485Type)Type)
                {
                    case Device485Type.Siren485:
                        return VilleggioLocalization.getInstance().StringManager.GetString("lblDevice485SirenOutput", 1 + 4 * Parameter, 4 + 4 * Parameter);
                    case Device485Type.PowerSupply485:
                        return Parameter < SetupData.OutputName.Count ? SetupData.OutputName[Parameter].Value : string.Empty;
                    default:
                        return string.Empty;
                }
            }
        }

        #endregion
    }
}
