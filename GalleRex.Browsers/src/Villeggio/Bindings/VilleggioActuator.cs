namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// One radio actuator of the setup: its name, whether it is learnt and its area.
    /// </summary>
    public class VilleggioActuator : VilleggioBindingItem
    {
        #region Fields

        private VilleggioActuator _default;

        #endregion

        #region Constructor

        public VilleggioActuator(VilleggioSetupV8 data, int index)
            : this(data, null, index) { }

        /// <summary>
        /// With defaultData, the same actuator of the default setup is kept to compare with.
        /// </summary>
        public VilleggioActuator(VilleggioSetupV8 data, VilleggioSetupV8 defaultData, int index)
            : base(data, index)
        {
            if (defaultData != null)
            {
                _default = new VilleggioActuator(defaultData, index);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Base mode shows no area: the actuator is compatible with it while its area is the
        /// default one; setting true puts the default area back.
        /// </summary>
        public override bool IsBaseOperationModeCompatible
        {
            get { return Area == _default.Area; }
            set
            {
                if (value)
                    Area = _default.Area;
            }
        }

        public string Name
        {
            get { return SetupData.RadioActuatorName[Index]; }
            set { SetupData.RadioActuatorName[Index] = value; }
        }

        /// <summary>
        /// Title of the actuator's editors: "Actuator" and its 1-based number.
        /// </summary>
        public string GroupBox
        {
            get { return VilleggioLocalization.getInstance().StringManager.GetString("GNR_Actuator") + " " + (Index + 1); }
        }

        /// <summary>
        /// True while the actuator is learnt; false deletes it.
        /// </summary>
        public bool Connected
        {
            get { return SetupData.ActuatorZone.GetConnected(Index); }
            set { SetupData.ActuatorZone.SetConnected(Index, value); }
        }

        public string ActuatorConnectedAsString
        {
            get { return VilleggioLocalization.getInstance().StringManager.GetString(Connected ? "GNR_Yes" : "GNR_No"); }
        }

        /// <summary>
        /// 0 to 3 for the areas 1 to 4, 4 for a system actuator.
        /// </summary>
        public byte Area
        {
            get { return SetupData.ActuatorZone.GetArea(Index); }
            set { SetupData.ActuatorZone.SetArea(Index, value); }
        }

        #endregion
    }
}
