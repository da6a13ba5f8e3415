// Replacement for the maker's MultiDRX library: the session on the panel link. It reaches the
// panel stand-in (StandIn/PanelStandIn.cs) named by the port of the connection settings, and
// answers every request at once, on the caller's thread, through the request's event.
using MultiDRX.Settings;
using MultiDRX.StandIn;

namespace MultiDRX
{
    /// <summary>
    /// A connection to one panel: connect and disconnect here; log in and ask the version through
    /// System, read the setup through Setup, the status through Status, send remote commands
    /// through Commands and reach the RS485 modules through Devices485.
    /// </summary>
    public class Session
    {
        #region Fields

        private PanelStandIn _panel;

        #endregion

        #region Constructor

        public Session()
        {
            System = new SessionSystem(this);
            Setup = new SessionSetup(this);
            Status = new SessionStatus(this);
            Commands = new SessionCommands(this);
            Devices485 = new Devices485Manager(this);
        }

        #endregion

        #region Events

        public event CommunicationEventHandler OnConnect;

        public event CommunicationEventHandler OnDisconnect;

        #endregion

        #region Properties

        public SessionSystem System { get; private set; }

        public SessionSetup Setup { get; private set; }

        public SessionStatus Status { get; private set; }

        public SessionCommands Commands { get; private set; }

        public Devices485Manager Devices485 { get; private set; }

        /// <summary>
        /// The panel at the other end of the link; null while not connected.
        /// </summary>
        internal PanelStandIn Panel
        {
            get { return _panel; }
        }

        /// <summary>
        /// The error of a request made now: NotConnected without a panel.
        /// </summary>
        internal CommunicationErrorCode RequestError
        {
            get { return _panel != null ? CommunicationErrorCode.None : CommunicationErrorCode.NotConnected; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Opens the link on the settings' port; OnConnect tells whether a panel answered there.
        /// </summary>
        public void Connect(ConnectionSettings settings)
        {
            _panel = PanelStandIn.Open(settings.COMPort);
            if (OnConnect != null)
            {
                OnConnect(new CommunicationEventArgs(_panel != null ? CommunicationErrorCode.None : CommunicationErrorCode.PortNotAvailable));
            }
        }

        public void Disconnect()
        {
            _panel = null;
            System.IsLoggedIn = false;
            if (OnDisconnect != null)
            {
                OnDisconnect(new CommunicationEventArgs(CommunicationErrorCode.None));
            }
        }

        #endregion
    }

    /// <summary>
    /// Login and identity of the panel.
    /// </summary>
    public class SessionSystem
    {
        #region Fields

        private readonly Session _session;

        #endregion

        #region Constructor

        internal SessionSystem(Session session)
        {
            _session = session;
        }

        #endregion

        #region Events

        public event CommunicationEventHandler OnLogin;

        public event VersionEventHandler OnGetVersion;

        #endregion

        #region Properties

        /// <summary>
        /// True after a login the panel accepted, until the session disconnects.
        /// </summary>
        public bool IsLoggedIn { get; internal set; }

        #endregion

        #region Methods

        /// <summary>
        /// Logs in as the user of the index (0 is the installer) with the user's code.
        /// </summary>
        public void Login(int userIndex, string code)
        {
            CommunicationErrorCode error = _session.RequestError;
            if (error == CommunicationErrorCode.None && !_session.Panel.Login(userIndex, code))
            {
                error = CommunicationErrorCode.LoginRefused;
            }
            IsLoggedIn = error == CommunicationErrorCode.None;
            if (OnLogin != null)
            {
                OnLogin(new CommunicationEventArgs(error));
            }
        }

        public void GetVersion()
        {
            CommunicationErrorCode error = _session.RequestError;
            PanelStandIn panel = _session.Panel;
            if (OnGetVersion != null)
            {
                OnGetVersion(error == CommunicationErrorCode.None
                    ? new VersionEventArgs(error, panel.Class, panel.Major, panel.Minor, panel.Description)
                    : new VersionEventArgs(error, 0, 0, 0, null));
            }
        }

        #endregion
    }

    /// <summary>
    /// Reads of the panel's setup and of its extended memory.
    /// </summary>
    public class SessionSetup
    {
        #region Fields

        private readonly Session _session;

        #endregion

        #region Constructor

        internal SessionSetup(Session session)
        {
            _session = session;
            ReadDefaultSetup = true;
        }

        #endregion

        #region Events

        public event SetupEventHandler OnReadSetup;

        public event DataEventHandler OnReadExtendedMemory;

        #endregion

        #region Properties

        /// <summary>
        /// True to read the setup image in the panel's own layout, the only setup read the panel
        /// offers.
        /// </summary>
        public bool ReadDefaultSetup { get; set; }

        /// <summary>
        /// Milliseconds a setup transfer may take; 0 for the link's default.
        /// </summary>
        public int SetupTransferTimeout { get; set; }

        #endregion

        #region Methods

        public void ReadSetup()
        {
            CommunicationErrorCode error = _session.RequestError;
            if (OnReadSetup != null)
            {
                OnReadSetup(new SetupEventArgs(error, error == CommunicationErrorCode.None ? _session.Panel.ReadSetup() : null));
            }
        }

        public void ReadExtendedMemory(MemoryInfo memory)
        {
            CommunicationErrorCode error = _session.RequestError;
            byte[] data = null;
            if (error == CommunicationErrorCode.None)
            {
                data = _session.Panel.ReadExtendedMemory(memory.Memory, memory.Offset, memory.Length);
                if (data == null)
                {
                    error = CommunicationErrorCode.GlassbreakSensor_RequestOutOfRange;
                }
            }
            if (OnReadExtendedMemory != null)
            {
                OnReadExtendedMemory(new DataEventArgs(error, data));
            }
        }

        #endregion
    }

    /// <summary>
    /// Reads of the panel's live status image.
    /// </summary>
    public class SessionStatus
    {
        #region Fields

        private readonly Session _session;

        #endregion

        #region Constructor

        internal SessionStatus(Session session)
        {
            _session = session;
        }

        #endregion

        #region Events

        public event DataEventHandler OnReadStatus;

        #endregion

        #region Methods

        public void ReadStatus()
        {
            CommunicationErrorCode error = _session.RequestError;
            if (OnReadStatus != null)
            {
                OnReadStatus(new DataEventArgs(error, error == CommunicationErrorCode.None ? _session.Panel.ReadStatus() : null));
            }
        }

        #endregion
    }

    /// <summary>
    /// Remote commands to the panel.
    /// </summary>
    public class SessionCommands
    {
        #region Fields

        private readonly Session _session;

        #endregion

        #region Constructor

        internal SessionCommands(Session session)
        {
            _session = session;
        }

        #endregion

        #region Events

        public event CommandEventHandler OnSendCommand;

        #endregion

        #region Methods

        public void SendCommand(RemoteCommand command)
        {
            CommunicationErrorCode error = _session.RequestError;
            if (error == CommunicationErrorCode.None && !_session.Panel.Execute(command.ElementClass, command.Command, command.Elements))
            {
                error = CommunicationErrorCode.GlassbreakSensor_RequestOutOfRange;
            }
            if (OnSendCommand != null)
            {
                OnSendCommand(new CommandEventArgs(error, command));
            }
        }

        #endregion
    }
}
