namespace GalleRex.History
{
    /// <summary>
    /// The groups (areas and their sectors) a history event refers to, one bit per sector, and
    /// the number of sectors per area. The panel's derived class keeps both and shows them in
    /// its own way.
    /// </summary>
    public abstract class EventGroups
    {
        #region Constructor

        protected EventGroups(bool[] data, uint sections)
        {
        }

        #endregion

        #region Methods

        public abstract override string ToString();

        #endregion
    }
}
