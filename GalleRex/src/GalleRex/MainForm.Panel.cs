using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalleRex.Browsers.Villeggio;
using MultiDRX;
using MultiDRX.Settings;

namespace GalleRex
{
    /// <summary>
    /// The main window's link to the panel: the Panel menu (connect, disconnect, read the setup
    /// from the panel), the module's status page and the Connected of the zone and RS485 pages.
    /// </summary>
    public partial class MainForm
    {
        #region Fields

        private ToolStripMenuItem _panelMenu;
        private ToolStripMenuItem _connectMenu;
        private ToolStripMenuItem _disconnectMenu;
        private ToolStripMenuItem _readSetupMenu;
        private StatusPage _statusPage;
        private string _panelPort = ConfigurationManager.AppSettings["PanelPort"];

        #endregion

        #region Properties

        /// <summary>
        /// The port of the panel link, from the PanelPort setting.
        /// </summary>
        public string PanelPort
        {
            get { return _panelPort; }
            set { _panelPort = value; }
        }

        /// <summary>
        /// The status page of the current module, shown in the window.
        /// </summary>
        public StatusPage StatusPage
        {
            get { return _statusPage; }
        }

        #endregion

        #region Methods

        private void CreatePanelMenu()
        {
            _panelMenu = new ToolStripMenuItem("&Panel");
            _connectMenu = new ToolStripMenuItem("&Connect...", null, new EventHandler(ConnectMenu_Click));
            _disconnectMenu = new ToolStripMenuItem("&Disconnect", null, new EventHandler(DisconnectMenu_Click));
            _readSetupMenu = new ToolStripMenuItem("&Read setup from the panel", null, new EventHandler(ReadSetupMenu_Click));
            _panelMenu.DropDownItems.AddRange(new ToolStripItem[] { _connectMenu, _disconnectMenu, _readSetupMenu });
            AddFirmwareUpdateMenu();
            AddTresTestMenu();
            _menu.Items.Add(_panelMenu);
        }

        /// <summary>
        /// Joins the status page of the module just created, shown among its pages' tabs, to the
        /// module's link to the panel.
        /// </summary>
        private void ShowPanelPages()
        {
            _statusPage = _module.Pages.OfType<StatusPage>().First();
            _statusPage.OnReadSetupRequired += new EventHandler(StatusPage_OnReadSetupRequired);

            _module.ConnectCompleted += new EventHandler<CommunicationEventArgs>(Module_ConnectCompleted);
            _module.SessionChanged += new EventHandler(Module_SessionChanged);
            _module.ReadSetupCompleted += new EventHandler<SetupEventArgs>(Module_ReadSetupCompleted);
            _module.SaveSetupRequired += new CancelEventHandler(Module_SaveSetupRequired);
            _module.SetupChanged += new EventHandler(Module_SetupChangedSectorPerArea);
            UpdateSectorPerArea();
            UpdatePanelMenu();
        }

        /// <summary>
        /// Connects to the panel on PanelPort and logs in with the installer code; a failure is
        /// shown.
        /// </summary>
        public void ConnectPanel(string installerCode)
        {
            _module.Connect(new ConnectionSettings(_panelPort), installerCode);
        }

        public void DisconnectPanel()
        {
            if (_module != null)
            {
                _module.Disconnect();
            }
        }

        /// <summary>
        /// Reads the setup from the connected panel into the module, after asking to save a
        /// modified setup; cancelling leaves the setup as it is.
        /// </summary>
        public void ReadSetupFromPanel()
        {
            if (_module.Setup.IsModified && !_module.CheckModifiedSetupSave())
            {
                return;
            }
            _module.ReadSetup();
        }

        private void AskConnectPanel()
        {
            using (Form dialog = new Form())
            using (TextBox code = new TextBox())
            using (Button ok = new Button())
            using (Button cancel = new Button())
            {
                dialog.Text = "Installer code";
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ClientSize = new Size(260, 80);
                code.UseSystemPasswordChar = true;
                code.SetBounds(12, 12, 236, 20);
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(92, 44, 75, 24);
                cancel.Text = "Cancel";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(173, 44, 75, 24);
                dialog.Controls.AddRange(new Control[] { code, ok, cancel });
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ConnectPanel(code.Text);
                }
            }
        }

        private void ConnectMenu_Click(object sender, EventArgs e)
        {
            AskConnectPanel();
        }

        private void DisconnectMenu_Click(object sender, EventArgs e)
        {
            DisconnectPanel();
        }

        private void ReadSetupMenu_Click(object sender, EventArgs e)
        {
            ReadSetupFromPanel();
        }

        private void StatusPage_OnReadSetupRequired(object sender, EventArgs e)
        {
            _module.ReadSetup();
        }

        private void Module_ConnectCompleted(object sender, CommunicationEventArgs e)
        {
            if (!e.IsSuccessful)
            {
                ShowMessage("The connection to the panel failed: " + CommunicationException.GetErrorString(e.ErrorCode) + ".");
            }
        }

        private void Module_SessionChanged(object sender, EventArgs e)
        {
            _statusPage.InitDevice485AnalogValuesForm(_module.Session != null ? _module.Session.Devices485 : null);
            foreach (ZonePage page in _module.Pages.OfType<ZonePage>())
            {
                page.Connected = _module.Session != null;
            }
            foreach (Device485Page page in _module.Pages.OfType<Device485Page>())
            {
                page.Connected = _module.Session != null;
            }
            UpdatePanelMenu();
        }

        private void Module_ReadSetupCompleted(object sender, SetupEventArgs e)
        {
            // Once the page's grids have followed the new setup, their sectors are grouped again.
            UpdateSectorPerArea();
            _statusPage.OnReadSetupCompleted(e);
            if (!e.IsSuccessful)
            {
                ShowMessage("The setup could not be read from the panel: " + CommunicationException.GetErrorString(e.ErrorCode) + ".");
            }
        }

        /// <summary>
        /// Saves the modified setup before it is replaced; a setup never saved asks for a file.
        /// </summary>
        private void Module_SaveSetupRequired(object sender, CancelEventArgs e)
        {
            string fileName = _fileName;
            if (fileName == null)
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        e.Cancel = true;
                        return;
                    }
                    fileName = dialog.FileName;
                }
            }
            SaveSetup(fileName);
        }

        /// <summary>
        /// The status page's sectors per area follow a replaced setup.
        /// </summary>
        private void Module_SetupChangedSectorPerArea(object sender, EventArgs e)
        {
            UpdateSectorPerArea();
        }

        /// <summary>
        /// The status page groups its area commands by the setup's sectors per area.
        /// </summary>
        private void UpdateSectorPerArea()
        {
            _statusPage.SectorPerArea = ((VilleggioSetupDataV8)_module.Setup.Setup).SectorPerAreaValue;
        }

        private void UpdatePanelMenu()
        {
            bool connected = _module.Session != null;
            _connectMenu.Enabled = !connected;
            _disconnectMenu.Enabled = connected;
            _readSetupMenu.Enabled = connected;
        }

        #endregion
    }
}
