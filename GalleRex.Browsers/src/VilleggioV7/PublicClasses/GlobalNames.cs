namespace GalleRex.Browsers.VilleggioV7.PublicClasses
{
    /// <summary>
    /// Counts shared by the V7 setup sections.
    /// </summary>
    public static class GlobalNames
    {
        #region Constants

        /// <summary>
        /// Days in a week: one bit per day in a calendar program.
        /// </summary>
        public const int WEEK = 7;

        #endregion
    }
}
