using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// The NG-TRX devices of one kind, one row each, with a button that asks to reset the
    /// statistics of the selected device (ResetDeviceStatsEvent, with the device's index).
    /// Derived forms fill the rows for their panel.
    /// </summary>
    public class NGTRXStatisticsForm : Form
    {
        #region Fields

        private readonly ModelNGTRX _model;
        private readonly DataGridView _grid = new DataGridView();
        private readonly Button _resetButton = new Button();

        #endregion

        #region Constructor

        public NGTRXStatisticsForm(ModelNGTRX model)
        {
            _model = model;
            Text = model.ToString();
            Size = new Size(520, 420);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;

            _grid.Dock = DockStyle.Fill;
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.MultiSelect = false;
            _grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            _grid.Columns.Add("Device", "#");
            _grid.Columns.Add("Name", "Name");
            _grid.Columns.Add("Model", "Model");
            _grid.Columns.Add("Version", "Version");

            _resetButton.Dock = DockStyle.Bottom;
            _resetButton.Height = 32;
            _resetButton.Click += new EventHandler(ResetButton_Click);

            Controls.Add(_grid);
            Controls.Add(_resetButton);
        }

        #endregion

        #region Events

        /// <summary>
        /// Asks to reset the statistics of the device of the event's index.
        /// </summary>
        public event EventHandler<RowEventArgs> ResetDeviceStatsEvent;

        #endregion

        #region Properties

        /// <summary>
        /// The kind of device listed.
        /// </summary>
        public ModelNGTRX Model
        {
            get { return _model; }
        }

        protected DataGridView Grid
        {
            get { return _grid; }
        }

        protected Button ResetButton
        {
            get { return _resetButton; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Lists the device of the 0-based index.
        /// </summary>
        protected void AddDevice(int index, string name, string model, string version)
        {
            int row = _grid.Rows.Add(index + 1, name, model, version);
            _grid.Rows[row].Tag = index;
        }

        private void ResetButton_Click(object sender, EventArgs e)
        {
            if (_grid.CurrentRow == null)
            {
                return;
            }
            if (ResetDeviceStatsEvent != null)
            {
                ResetDeviceStatsEvent(this, new RowEventArgs((int)_grid.CurrentRow.Tag));
            }
        }

        #endregion
    }
}
