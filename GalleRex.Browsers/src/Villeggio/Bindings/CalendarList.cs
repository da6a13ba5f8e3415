namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// The calendar programs of the setup, one row per program; rows cannot be added or removed.
    /// </summary>
    public class CalendarList : VilleggioBinding<VilleggioCalendar>
    {
        #region Constructor

        public CalendarList(VilleggioSetupV8 data)
            : base(data)
        {
            for (int i = 0; i < VilleggioSetupDataV8.CALENDAR_PROGRAM_COUNT; i++)
            {
                Add(new VilleggioCalendar(data, i));
            }
            AllowNew = false;
            AllowRemove = false;
        }

        #endregion
    }
}
