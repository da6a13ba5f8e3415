namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// One calendar program of the setup: whether it runs, what it does, on which days, at what
    /// time of day and for which sectors of each area.
    /// </summary>
    public class VilleggioCalendar : VilleggioBindingItem
    {
        #region Constructor

        public VilleggioCalendar(VilleggioSetupV8 data, int index)
            : base(data, index)
        {
        }

        #endregion

        #region Properties

        private CalendarWrapper Program
        {
            get { return SetupData.Calendar[Index]; }
        }

        public bool Enabled
        {
            get { return Program.GetFlag(CalendarFlag.Enabled); }
            set { Program.SetFlag(CalendarFlag.Enabled, value); }
        }

        public CalendarFunction Function
        {
            get { return Program.Function; }
            set { Program.Function = value; }
        }

        /// <summary>
        /// Seven days, the first of the week first.
        /// </summary>
        public bool[] Days
        {
            get { return Program.Days; }
            set { Program.Days = value; }
        }

        /// <summary>
        /// The hour of the program's time, which the setup keeps as minutes of the day (0 to 1439).
        /// </summary>
        public ushort TimerHours
        {
            get { return (ushort)(Program.Timer / 60); }
            set { Program.Timer = (ushort)(value * 60 + TimerMinutes); }
        }

        public ushort TimerMinutes
        {
            get { return (ushort)(Program.Timer % 60); }
            set { Program.Timer = (ushort)(TimerHours * 60 + value); }
        }

        /// <summary>
        /// Area1 to Area4 hold the program's sectors per area; the array length follows
        /// SectorPerAreaValue.
        /// </summary>
        public bool[] Area1
        {
            get { return Program.GetAreaAsBool(0, SetupData.SectorPerAreaValue); }
            set { Program.SetAreaFromBool(0, value, SetupData.SectorPerAreaValue); }
        }

        public bool[] Area2
        {
            get { return Program.GetAreaAsBool(1, SetupData.SectorPerAreaValue); }
            set { Program.SetAreaFromBool(1, value, SetupData.SectorPerAreaValue); }
        }

        public bool[] Area3
        {
            get { return Program.GetAreaAsBool(2, SetupData.SectorPerAreaValue); }
            set { Program.SetAreaFromBool(2, value, SetupData.SectorPerAreaValue); }
        }

        public bool[] Area4
        {
            get { return Program.GetAreaAsBool(3, SetupData.SectorPerAreaValue); }
            set { Program.SetAreaFromBool(3, value, SetupData.SectorPerAreaValue); }
        }

        #endregion
    }
}
