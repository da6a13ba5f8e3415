using System;

namespace GalleRex.BrowserOne.PlantManagement
{
    /// <summary>
    /// Defines the event arguments for FindRequest events
    /// </summary>
    public class FindRequestEventArgs : EventArgs
    {
        private string _plantId;                // The requested plant ID
        private string _plantName;              // The requested plant name
        private string _custName;               // The requesting customer name
        private string _custAddr;               // The requesting customer address
        private string _custPhone;              // The requesting customer phone
        /// <summary>
        /// Held as text rather than a Guid, so nothing is parsed and any string is accepted.
        /// </summary>
        private string _syncGuid;
        private bool _exactMatch;               // True if ID was read

        /// <summary>
        /// Each argument is stored exactly as passed, with no null, empty or format check, so
        /// handlers must cope with null strings and with a syncGuid that is not a valid GUID.
        /// </summary>
        public FindRequestEventArgs(string plantId, string plantName, string custName, string custAddr, string custPhone, string syncGuid, bool exactMatch)
        {
            PlantId = plantId;
            PlantName = plantName;
            CustName = custName;
            CustAddr = custAddr;
            CustPhone = custPhone;
            SyncGuid = syncGuid;
            ExactMatch = exactMatch;
        }

        /// <summary>
        /// The requested plant's ID 
        /// </summary>
        public string PlantId
        {
            get { return _plantId; }
            // Setters here and below are protected, so outside code can only read the values fixed
            // by the constructor, while a derived class may still change them after construction.
            protected set { _plantId = value; }
        }

        /// <summary>
        /// The requested plant's name 
        /// </summary>
        public string PlantName
        {
            get { return _plantName; }
            protected set { _plantName = value; }
        }

        /// <summary>
        /// The requesting customer
        /// </summary>
        public string CustName
        {
            get { return _custName; }
            protected set { _custName = value; }
        }

        /// <summary>
        /// The requesting customer's address
        /// </summary>
        public string CustAddr
        {
            get { return _custAddr; }
            protected set { _custAddr = value; }
        }

        /// <summary>
        /// The requesting customer's phone number
        /// </summary>
        public string CustPhone
        {
            get { return _custPhone; }
            protected set { _custPhone = value; }
        }

        /// <summary>
        /// Sync GUID
        /// </summary>
        public string SyncGuid
        {
            get { return _syncGuid; }
            protected set { _syncGuid = value; }
        }

        /// <summary>
        /// Tells whether this request was exact (ID Read) or fuzzy
        /// </summary>
        public bool ExactMatch
        {
            get { return _exactMatch; }
            protected set { _exactMatch = value; }
        }
    }
}
