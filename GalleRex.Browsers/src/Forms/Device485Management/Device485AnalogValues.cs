using System;
using System.Windows.Forms;
using MultiDRX;

namespace GalleRex.Browsers.Forms.Device485Management
{
    /// <summary>
    /// The panel's zones served by RS485 modules, from FirstPanelSerialZoneIndex to
    /// PanelZoneCount, under the names the setup gives them; DevicesManager reaches the modules.
    /// </summary>
    public class Device485AnalogValues : UserControl
    {
        #region Fields

        private readonly DataGridView _grid = new DataGridView();
        private string[] _names = new string[0];
        private uint _panelZoneCount;
        private uint _firstPanelSerialZoneIndex;

        #endregion

        #region Constructor

        public Device485AnalogValues()
        {
            _grid.Dock = DockStyle.Fill;
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.RowHeadersVisible = false;
            _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            _grid.Columns.Add("Zone", "#");
            _grid.Columns.Add("Name", "Name");
            Controls.Add(_grid);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The session's access to the RS485 modules; null while the panel is offline.
        /// </summary>
        public Devices485Manager DevicesManager { get; set; }

        public uint PanelZoneCount
        {
            get { return _panelZoneCount; }
            set
            {
                _panelZoneCount = value;
                Array.Resize(ref _names, (int)value);
                FillRows();
            }
        }

        public uint FirstPanelSerialZoneIndex
        {
            get { return _firstPanelSerialZoneIndex; }
            set
            {
                _firstPanelSerialZoneIndex = value;
                FillRows();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Names the zone of the 0-based index; zones beyond PanelZoneCount are ignored.
        /// </summary>
        public void SetInputName(int index, string name)
        {
            if (index < 0 || index >= _names.Length)
            {
                return;
            }
            _names[index] = name;
            int row = index - (int)_firstPanelSerialZoneIndex;
            if (row >= 0 && row < _grid.Rows.Count)
            {
                _grid.Rows[row].Cells[1].Value = name;
            }
        }

        private void FillRows()
        {
            _grid.Rows.Clear();
            for (uint zone = _firstPanelSerialZoneIndex; zone < _panelZoneCount; zone++)
            {
                _grid.Rows.Add(zone + 1, _names[zone]);
            }
        }

        #endregion
    }
}
