using System.Collections.Generic;
using MultiDRX;

namespace GalleRex.Communications
{
    /// <summary>
    /// One remote command for a set of elements of one class: the 1-based element numbers are
    /// kept once each, in ascending order.
    /// </summary>
    public class RemoteCommandSortedGroup
    {
        #region Fields

        private readonly ElementClasses _elementClass;
        private readonly RemoteCommandType _commandType;
        private readonly SortedSet<int> _elements = new SortedSet<int>();

        #endregion

        #region Constructor

        public RemoteCommandSortedGroup(ElementClasses elementClass, RemoteCommandType commandType)
        {
            _elementClass = elementClass;
            _commandType = commandType;
        }

        #endregion

        #region Properties

        public ElementClasses ElementClass
        {
            get { return _elementClass; }
        }

        public RemoteCommandType CommandType
        {
            get { return _commandType; }
        }

        public int Count
        {
            get { return _elements.Count; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds the element (1-based) to the command.
        /// </summary>
        public void AddCommand(int element)
        {
            _elements.Add(element);
        }

        /// <summary>
        /// The command for the panel's link.
        /// </summary>
        public RemoteCommand ToRemoteCommand()
        {
            return new RemoteCommand((byte)_elementClass, (byte)_commandType, new List<int>(_elements).ToArray());
        }

        #endregion
    }
}
