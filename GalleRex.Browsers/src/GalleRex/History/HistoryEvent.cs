using System;

namespace GalleRex.History
{
    /// <summary>
    /// One record of a panel's history, decoded from the bytes as the panel stores them: records
    /// of EventSize bytes one after the other, record index from 0. The fields common to all
    /// panels come first in the record:
    /// byte 0 the event type; byte 1 the class of the element the event is about and byte 2 its
    /// number from 1 (the El_class / El_element numbers of the setup's names; number 0 = none);
    /// bytes 3-8 the time: year from 2000, month, day, hour, minute, second, one byte each.
    /// The derived class decodes the rest of the record, and the groups in it.
    /// </summary>
    public abstract class HistoryEvent
    {
        #region Fields

        private readonly HistoryEventDecoder _decoder;
        private byte _eventType;
        private DateTime _time;
        private byte _elementClass;
        private byte _element;
        private EventGroups _groups;

        #endregion

        #region Constructor

        /// <summary>
        /// Decodes the record at index in array; a record beyond the end of the array throws
        /// IndexOutOfRangeException.
        /// </summary>
        protected HistoryEvent(byte[] array, int index, HistoryEventDecoder decoder)
        {
            _decoder = decoder;
            ParseData(array, index);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Bytes of one record.
        /// </summary>
        public abstract uint EventSize { get; }

        public byte EventType
        {
            get { return _eventType; }
        }

        public DateTime Time
        {
            get { return _time; }
        }

        /// <summary>
        /// The element the event is about, named by the decoder's name source; empty when the
        /// record names none or a class the source cannot name.
        /// </summary>
        public string ElementName
        {
            get { return _decoder.GetElementName(_elementClass, _element); }
        }

        /// <summary>
        /// The areas and sectors of the event, set by the derived class.
        /// </summary>
        public EventGroups Groups
        {
            get { return _groups; }
            protected set { _groups = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Offset in the array of the record at index.
        /// </summary>
        protected uint CalculateEventOffset(int index)
        {
            return (uint)index * EventSize;
        }

        /// <summary>
        /// Reads the common fields of the record at index.
        /// </summary>
        protected virtual void ParseData(byte[] array, int index)
        {
            uint offset = CalculateEventOffset(index);
            _eventType = array[offset];
            _elementClass = array[offset + 1];
            _element = array[offset + 2];
            _time = new DateTime(2000 + array[offset + 3], array[offset + 4], array[offset + 5],
                array[offset + 6], array[offset + 7], array[offset + 8]);
        }

        #endregion
    }
}
