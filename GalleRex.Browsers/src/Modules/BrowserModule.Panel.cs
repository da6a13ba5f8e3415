using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalleRex.Browsers.Devices;
using GalleRex.Utilities;
using MultiDRX;
using MultiDRX.Settings;

namespace GalleRex.Browsers.Modules
{
    /// <summary>
    /// The module's link to a panel: connecting (the installer logs in), reading the panel's
    /// setup into the module, and the session its pages and RS485 modules talk through.
    /// </summary>
    public abstract partial class BrowserModule
    {
        #region Fields

        private Session _session;
        private Device _panelDevice;

        #endregion

        #region Events

        /// <summary>
        /// Raised when Session is set at connection or cleared at disconnection.
        /// </summary>
        public event EventHandler SessionChanged;

        /// <summary>
        /// Raised when Connect ends, with the error that stopped it or None.
        /// </summary>
        public event EventHandler<CommunicationEventArgs> ConnectCompleted;

        /// <summary>
        /// Raised when ReadSetup ends; on success the read setup is the module's setup.
        /// </summary>
        public event EventHandler<SetupEventArgs> ReadSetupCompleted;

        /// <summary>
        /// Raised when the user chose to save the modified setup; the host saves it, or cancels.
        /// </summary>
        public event CancelEventHandler SaveSetupRequired;

        #endregion

        #region Properties

        /// <summary>
        /// The session of the connected panel; null while offline.
        /// </summary>
        public Session Session
        {
            get { return _session; }
        }

        /// <summary>
        /// True once the setup has been read from the connected panel; a new connection, or a new
        /// or opened setup, clears it.
        /// </summary>
        public bool AlreadyRead { get; private set; }

        /// <summary>
        /// What the module edits: the panel device it supports.
        /// </summary>
        public ModuleInfo Info { get; protected set; }

        #endregion

        #region Methods

        /// <summary>
        /// Zones of the panel model.
        /// </summary>
        public abstract uint GetZoneCount();

        /// <summary>
        /// Index of the first zone served by an RS485 module; the zones before it are the board's.
        /// </summary>
        public abstract uint GetFirstSerialZoneIndex();

        /// <summary>
        /// The module's setup made of a setup read from the panel.
        /// </summary>
        protected abstract DeviceSetup CreateSetupFromPanel(DeviceSetup readSetup);

        /// <summary>
        /// Connects to the panel on the settings' port and logs in as the installer with the
        /// code, then asks the panel what it is. Session is set once all succeeded; a refused
        /// step disconnects. ConnectCompleted tells the outcome.
        /// </summary>
        public void Connect(ConnectionSettings settings, string installerCode)
        {
            Session session = new Session();
            ConnectRequest request = new ConnectRequest(this, session, installerCode);
            session.OnConnect += new CommunicationEventHandler(request.Session_OnConnect);
            session.Connect(settings);
        }

        public void Disconnect()
        {
            if (_session != null)
            {
                _session.Disconnect();
            }
        }

        /// <summary>
        /// Reads the setup from the connected panel and makes it the module's setup. It does not
        /// ask about a modified setup: callers check CheckModifiedSetupSave first. ReadSetupCompleted
        /// always follows, with NotConnected while offline.
        /// </summary>
        public void ReadSetup()
        {
            Session session = _session;
            if (session == null)
            {
                if (ReadSetupCompleted != null)
                {
                    ReadSetupCompleted(this, new SetupEventArgs(CommunicationErrorCode.NotConnected, null));
                }
                return;
            }
            ReadSetupRequest request = new ReadSetupRequest(this, session);
            session.Setup.OnReadSetup += new SetupEventHandler(request.Setup_OnReadSetup);
            session.Setup.ReadDefaultSetup = true;
            session.Setup.ReadSetup();
        }

        /// <summary>
        /// Asks whether to save the modified setup before it is replaced. Yes saves it through
        /// SaveSetupRequired; false means the user cancelled, and the setup must stay.
        /// </summary>
        public bool CheckModifiedSetupSave()
        {
            DialogResult answer = ManagedMsgBox.ShowMessageFromKey("MOD_SaveModifiedSetup", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Cancel)
            {
                return false;
            }
            if (answer == DialogResult.Yes)
            {
                CancelEventArgs save = new CancelEventArgs(SaveSetupRequired == null);
                if (SaveSetupRequired != null)
                {
                    SaveSetupRequired(this, save);
                }
                return !save.Cancel;
            }
            return true;
        }

        private void OnConnectCompleted(CommunicationEventArgs args)
        {
            if (ConnectCompleted != null)
            {
                ConnectCompleted(this, args);
            }
        }

        private void Session_OnDisconnect(CommunicationEventArgs args)
        {
            _session.OnDisconnect -= new CommunicationEventHandler(Session_OnDisconnect);
            SetSession(null);
        }

        private void SetSession(Session session)
        {
            _session = session;
            AttachDevices485();
            if (SessionChanged != null)
            {
                SessionChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Called when Setup is replaced.
        /// </summary>
        private void OnSetupReplaced()
        {
            AlreadyRead = false;
            AttachDevices485();
        }

        /// <summary>
        /// The setup's RS485 modules are reached through the current session.
        /// </summary>
        private void AttachDevices485()
        {
            if (_setup == null)
            {
                return;
            }
            foreach (Device485Item item in _setup.Devices485)
            {
                item.Device.Session = _session;
            }
        }

        /// <summary>
        /// The steps of one Connect on its session: connected, logged in as the installer, the
        /// panel asked what it is; each step is asked for once the one before succeeded.
        /// </summary>
        private class ConnectRequest
        {
            #region Fields

            private readonly BrowserModule _module;
            private readonly Session _session;
            private readonly string _installerCode;

            #endregion

            #region Constructor

            public ConnectRequest(BrowserModule module, Session session, string installerCode)
            {
                _module = module;
                _session = session;
                _installerCode = installerCode;
            }

            #endregion

            #region Methods

            public void Session_OnConnect(CommunicationEventArgs connected)
            {
                if (!connected.IsSuccessful)
                {
                    _module.OnConnectCompleted(connected);
                    return;
                }
                _session.System.OnLogin += new CommunicationEventHandler(System_OnLogin);
                _session.System.Login(0, _installerCode);
            }

            private void System_OnLogin(CommunicationEventArgs login)
            {
                if (!login.IsSuccessful)
                {
                    _session.Disconnect();
                    _module.OnConnectCompleted(login);
                    return;
                }
                _session.System.OnGetVersion += new VersionEventHandler(System_OnGetVersion);
                _session.System.GetVersion();
            }

            private void System_OnGetVersion(VersionEventArgs version)
            {
                if (!version.IsSuccessful)
                {
                    _session.Disconnect();
                    _module.OnConnectCompleted(version);
                    return;
                }
                _module._panelDevice = new Device();
                _module._panelDevice.Type = _module.Info.SupportedDevice.Type;
                _module._panelDevice.Name = _module.Info.SupportedDevice.Name;
                _module._panelDevice.Version = new VersionData((uint)version.Major, (uint)version.Minor, 0, 0);
                _module._panelDevice.Class = (uint)version.Class;
                _module._panelDevice.Description = version.Description;
                _session.OnDisconnect += new CommunicationEventHandler(_module.Session_OnDisconnect);
                _module.AlreadyRead = false;
                _module.SetSession(_session);
                _module.OnConnectCompleted(version);
            }

            #endregion
        }

        /// <summary>
        /// One ReadSetup on its session: the answer makes the read setup the module's.
        /// </summary>
        private class ReadSetupRequest
        {
            #region Fields

            private readonly BrowserModule _module;
            private readonly Session _session;

            #endregion

            #region Constructor

            public ReadSetupRequest(BrowserModule module, Session session)
            {
                _module = module;
                _session = session;
            }

            #endregion

            #region Methods

            public void Setup_OnReadSetup(SetupEventArgs args)
            {
                _session.Setup.OnReadSetup -= new SetupEventHandler(Setup_OnReadSetup);
                if (args.IsSuccessful)
                {
                    DeviceSetup read = new DeviceSetup(args.Data);
                    read.SetDevice(_module._panelDevice, _module._panelDevice.Class);
                    _module.Setup = _module.CreateSetupFromPanel(read);
                    _module.AlreadyRead = true;
                }
                if (_module.ReadSetupCompleted != null)
                {
                    _module.ReadSetupCompleted(_module, args);
                }
            }

            #endregion
        }

        #endregion
    }
}
