using MultiDRX;

namespace GalleRex.Communications
{
    /// <summary>
    /// What a remote command asked and how the panel answered it, in words for the user. Derived
    /// reports name the elements as their panel does.
    /// </summary>
    public class CommandReport
    {
        #region Fields

        private readonly RemoteCommand _command;

        #endregion

        #region Constructor

        public CommandReport(RemoteCommand command)
        {
            _command = command;
        }

        #endregion

        #region Properties

        public RemoteCommand Command
        {
            get { return _command; }
        }

        /// <summary>
        /// The panel's answer; None until it came, or when the panel carried the command out.
        /// </summary>
        public CommunicationErrorCode ErrorCode { get; set; }

        /// <summary>
        /// The command and its elements.
        /// </summary>
        public virtual string Description
        {
            get { return ((ElementClasses)_command.ElementClass) + " " + ((RemoteCommandType)_command.Command) + " " + string.Join(", ", _command.Elements); }
        }

        #endregion
    }
}
