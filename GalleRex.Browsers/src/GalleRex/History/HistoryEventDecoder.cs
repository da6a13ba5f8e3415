namespace GalleRex.History
{
    /// <summary>
    /// Names the elements of history records through the setup the history belongs to.
    /// </summary>
    public class HistoryEventDecoder
    {
        #region Fields

        private readonly INameSource _names;

        #endregion

        #region Constructor

        public HistoryEventDecoder(INameSource names)
        {
            _names = names;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Turns the element class and number (from 1) of a record into the name source's label.
        /// The classes are those the setup gives its names: 10 zones, 11 users, 12 outputs. Number 0
        /// or another class gives an empty string (sectors, class 9, have no letter in INameSource).
        /// </summary>
        public string GetElementName(byte elementClass, byte element)
        {
            char letter;
            switch (elementClass)
            {
                case 10:
                    letter = 'Z';
                    break;
                case 11:
                    letter = 'U';
                    break;
                case 12:
                    letter = 'O';
                    break;
                default:
                    return string.Empty;
            }
            return element == 0 ? string.Empty : _names.GetName(letter, element - 1);
        }

        #endregion
    }
}
