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
            session.OnConnect += delegate (CommunicationEventArgs connected)
            {
                if (!connected.IsSuccessful)
                {
                    OnConnectCompleted(connected);
                    return;
                }
                session.System.OnLogin += delegate (CommunicationEventArgs login)
                {
                    if (!login.IsSuccessful)
                    {
                        session.Disconnect();
                        OnConnectCompleted(login);
                        return;
                    }
                    session.System.OnGetVersion += delegate (VersionEventArgs version)
                    {
                        if (!version.IsSuccessful)
                        {
                            session.Disconnect();
                            OnConnectCompleted(version);
                            return;
                        }
                        _panelDevice = new Device();
                        _panelDevice.Type = Info.SupportedDevice.Type;
                        _panelDevice.Name = Info.SupportedDevice.Name;
                        _panelDevice.Version = new VersionData((uint)version.Major, (uint)version.Minor, 0, 0);
                        _panelDevice.Class = (uint)version.Class;
                        _panelDevice.Description = version.Description;
                        session.OnDisconnect += Session_OnDisconnect;
                        AlreadyRead = false;
                        SetSession(session);
                        OnConnectCompleted(version);
                    };
                    session.System.GetVersion();
                };
                session.System.Login(0, installerCode);
            };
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
            SetupEventHandler handler = null;
            handler = delegate (SetupEventArgs args)
            {
                session.Setup.OnReadSetup -= handler;
                if (args.IsSuccessful)
                {
                    DeviceSetup read = new DeviceSetup(args.Data);
                    read.SetDevice(_panelDevice, _panelDevice.Class);
                    Setup = CreateSetupFromPanel(read);
                    AlreadyRead = true;
                }
                if (ReadSetupCompleted != null)
                {
                    ReadSetupCompleted(this, args);
                }
            };
            session.Setup.OnReadSetup += handler;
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
            _session.OnDisconnect -= Session_OnDisconnect;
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

        #endregion
    }
}
