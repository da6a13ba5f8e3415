using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Forms;
using GalleRex.Communications;
using GalleRex.Forms;
using MultiDRX;

namespace GalleRex.Browsers.Modules.Pages
{
    /// <summary>
    /// A page that shows the live status of the module's connected panel and sends it remote
    /// commands. It follows the module's session: while connected it reads the status at once and
    /// then every STATUS_READ_INTERVAL, and after every command the panel carried out; its grids
    /// and LEDs are enabled only while connected.
    /// </summary>
    public class StatusModulePage : ModulePage
    {
        #region Constants

        /// <summary>
        /// Milliseconds between two status reads.
        /// </summary>
        public const int STATUS_READ_INTERVAL = 2000;

        #endregion

        #region Fields

        private Session _session;
        private ByteArray _status;
        private readonly Timer _readTimer = new Timer();

        #endregion

        #region Constructor

        public StatusModulePage()
        {
        }

        public StatusModulePage(BrowserModule module, string titleKey, Image icon)
            : base(module, titleKey, icon)
        {
            _readTimer.Interval = STATUS_READ_INTERVAL;
            _readTimer.Tick += new EventHandler(ReadTimer_Tick);
            module.SessionChanged += new EventHandler(Module_SessionChanged);
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised when Status is set to a new status image.
        /// </summary>
        public event EventHandler StatusChanged;

        #endregion

        #region Properties

        /// <summary>
        /// True while the module is connected to a panel.
        /// </summary>
        public bool Connected
        {
            get { return _session != null; }
        }

        /// <summary>
        /// True while the panel takes remote commands: connected with a login it accepted.
        /// </summary>
        public bool IsCommandEnabled
        {
            get { return Connected && _session.System.IsLoggedIn; }
        }

        /// <summary>
        /// The last status read from the panel, as CreateStatus typed it; null before the first.
        /// </summary>
        public ByteArray Status
        {
            get { return _status; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Enables the page's grids and LEDs as the connection stands.
        /// </summary>
        public override void InitPage()
        {
            base.InitPage();
            OnConnectedChanged();
        }

        /// <summary>
        /// Called when Connected changes: grids and LEDs follow it.
        /// </summary>
        protected virtual void OnConnectedChanged()
        {
            SetEnabled(Controls, Connected);
        }

        /// <summary>
        /// Called when Status is set to a new status image; raises StatusChanged.
        /// </summary>
        protected virtual void OnStatusChanged()
        {
            if (StatusChanged != null)
            {
                StatusChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The status image typed for the panel.
        /// </summary>
        protected virtual ByteArray CreateStatus(byte[] data)
        {
            return new ByteArray(data);
        }

        /// <summary>
        /// A status read was answered. The first good one becomes Status; later ones are written
        /// over it, so its sections tell what changed, and the page's bound controls read their
        /// values again (grids follow the changes of their rows, but simple bindings do not under
        /// every runtime).
        /// </summary>
        protected virtual void OnReadStatus(DataEventArgs args)
        {
            if (!args.IsSuccessful)
            {
                return;
            }
            if (_status == null || _status.Length != args.Data.Length)
            {
                _status = CreateStatus(args.Data);
                OnStatusChanged();
            }
            else
            {
                _status.SetBytes(0, args.Data);
                ReadBindings(Controls);
            }
        }

        /// <summary>
        /// The report of a command, in words for the user.
        /// </summary>
        protected virtual CommandReport CreateCommandReport(RemoteCommand command)
        {
            return new CommandReport(command);
        }

        /// <summary>
        /// Sends the group's command to the panel. Nothing is sent while disconnected or for a
        /// group without elements.
        /// </summary>
        public void SendCommand(RemoteCommandSortedGroup group)
        {
            if (!Connected || group.Count == 0)
            {
                return;
            }
            _session.Commands.SendCommand(group.ToRemoteCommand());
        }

        /// <summary>
        /// Sends the command for the elements of the grid's selected rows (row i is element i + 1).
        /// </summary>
        public void SendCommand(ElementClasses elementClass, RemoteCommandType commandType, DataGridViewModule grid)
        {
            RemoteCommandSortedGroup group = new RemoteCommandSortedGroup(elementClass, commandType);
            foreach (int row in grid.GetSelectedRows())
            {
                group.AddCommand(row + 1);
            }
            SendCommand(group);
        }

        /// <summary>
        /// Sends the command once per area for the sectors of the grid's selected rows (row i is
        /// sector i + 1; the first sectorPerArea sectors are area 1, and so on).
        /// </summary>
        public void SendCommandPerArea(ElementClasses elementClass, RemoteCommandType commandType, DataGridViewModule grid, int sectorPerArea)
        {
            SortedDictionary<int, RemoteCommandSortedGroup> areas = new SortedDictionary<int, RemoteCommandSortedGroup>();
            foreach (int row in grid.GetSelectedRows())
            {
                int area = row / sectorPerArea;
                if (!areas.ContainsKey(area))
                {
                    areas.Add(area, new RemoteCommandSortedGroup(elementClass, commandType));
                }
                areas[area].AddCommand(row + 1);
            }
            foreach (RemoteCommandSortedGroup group in areas.Values)
            {
                SendCommand(group);
            }
        }

        private void Module_SessionChanged(object sender, EventArgs e)
        {
            if (_session != null)
            {
                _session.Status.OnReadStatus -= new DataEventHandler(OnReadStatus);
                _session.Commands.OnSendCommand -= new CommandEventHandler(Commands_OnSendCommand);
            }
            _session = Module.Session;
            if (_session != null)
            {
                _session.Status.OnReadStatus += new DataEventHandler(OnReadStatus);
                _session.Commands.OnSendCommand += new CommandEventHandler(Commands_OnSendCommand);
            }

            _readTimer.Enabled = Connected;
            OnConnectedChanged();
            if (Connected)
            {
                _session.Status.ReadStatus();
            }
        }

        /// <summary>
        /// A command the panel refused is shown to the user; after one it carried out, the status
        /// is read again.
        /// </summary>
        private void Commands_OnSendCommand(CommandEventArgs args)
        {
            CommandReport report = CreateCommandReport(args.Command);
            report.ErrorCode = args.ErrorCode;
            if (!args.IsSuccessful)
            {
                Module.ManagedMsgBox.ShowMessageFromKey(this, "STS_CommandRefused", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    report.Description, CommunicationException.GetErrorString(report.ErrorCode));
            }
            else if (Connected)
            {
                _session.Status.ReadStatus();
            }
        }

        private void ReadTimer_Tick(object sender, EventArgs e)
        {
            if (Connected)
            {
                _session.Status.ReadStatus();
            }
        }

        private static void ReadBindings(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    binding.ReadValue();
                }
                ReadBindings(control.Controls);
            }
        }

        private static void SetEnabled(Control.ControlCollection controls, bool enabled)
        {
            foreach (Control control in controls)
            {
                if (control is DataGridView || control is LedLabelControl)
                {
                    control.Enabled = enabled;
                }
                else
                {
                    SetEnabled(control.Controls, enabled);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _readTimer.Dispose();
                if (Module != null)
                {
                    Module.SessionChanged -= new EventHandler(Module_SessionChanged);
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
