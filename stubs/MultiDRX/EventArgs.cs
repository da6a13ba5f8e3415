// Replacement for the maker's MultiDRX library: the results the panel link reports, and the
// handlers that receive them (one argument each, as the session's events call them).
using System;

namespace MultiDRX
{
    public delegate void CommunicationEventHandler(CommunicationEventArgs args);

    public delegate void DataEventHandler(DataEventArgs args);

    public delegate void SetupEventHandler(SetupEventArgs args);

    public delegate void VersionEventHandler(VersionEventArgs args);

    public delegate void CommandEventHandler(CommandEventArgs args);

    /// <summary>
    /// The outcome of a request on the panel link.
    /// </summary>
    public class CommunicationEventArgs : EventArgs
    {
        #region Constructor

        public CommunicationEventArgs(CommunicationErrorCode errorCode)
        {
            ErrorCode = errorCode;
        }

        #endregion

        #region Properties

        public bool IsSuccessful
        {
            get { return ErrorCode == CommunicationErrorCode.None; }
        }

        public CommunicationErrorCode ErrorCode { get; private set; }

        #endregion
    }

    /// <summary>
    /// The bytes a read brought back; null when it failed.
    /// </summary>
    public class DataEventArgs : CommunicationEventArgs
    {
        #region Constructor

        public DataEventArgs(CommunicationErrorCode errorCode, byte[] data)
            : base(errorCode)
        {
            Data = data;
        }

        #endregion

        #region Properties

        public byte[] Data { get; private set; }

        #endregion
    }

    /// <summary>
    /// The setup image a setup read brought back.
    /// </summary>
    public class SetupEventArgs : DataEventArgs
    {
        #region Constructor

        public SetupEventArgs(CommunicationErrorCode errorCode, byte[] data)
            : base(errorCode, data)
        {
        }

        #endregion
    }

    /// <summary>
    /// What a device says it is: its class, firmware version and description.
    /// </summary>
    public class VersionEventArgs : CommunicationEventArgs
    {
        #region Constructor

        public VersionEventArgs(CommunicationErrorCode errorCode, int deviceClass, int major, int minor, string description)
            : base(errorCode)
        {
            Class = deviceClass;
            Major = major;
            Minor = minor;
            Description = description;
        }

        #endregion

        #region Properties

        public int Class { get; private set; }

        public int Major { get; private set; }

        public int Minor { get; private set; }

        public string Description { get; private set; }

        #endregion
    }

    /// <summary>
    /// The panel's answer to a remote command.
    /// </summary>
    public class CommandEventArgs : CommunicationEventArgs
    {
        #region Constructor

        public CommandEventArgs(CommunicationErrorCode errorCode, RemoteCommand command)
            : base(errorCode)
        {
            Command = command;
        }

        #endregion

        #region Properties

        public RemoteCommand Command { get; private set; }

        #endregion
    }

    /// <summary>
    /// A serial port that appeared.
    /// </summary>
    public class ComPortArgs : EventArgs
    {
        #region Constructor

        public ComPortArgs(string comPort)
        {
            COMPort = comPort;
        }

        #endregion

        #region Properties

        public string COMPort { get; private set; }

        #endregion
    }
}
