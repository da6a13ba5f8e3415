// Replacement for the maker's MultiDRX library: a remote command for the panel.
namespace MultiDRX
{
    /// <summary>
    /// A command the panel carries out on some of its elements: the element class and the command
    /// as the panel's protocol numbers them, and the 1-based numbers of the elements.
    /// </summary>
    public class RemoteCommand
    {
        #region Constructor

        public RemoteCommand(byte elementClass, byte command, int[] elements)
        {
            ElementClass = elementClass;
            Command = command;
            Elements = elements;
        }

        #endregion

        #region Properties

        public byte ElementClass { get; private set; }

        public byte Command { get; private set; }

        public int[] Elements { get; private set; }

        #endregion
    }
}
