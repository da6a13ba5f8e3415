using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalleRex.Forms.DataGridViewColumns;
using GalleRex.Localization;

namespace GalleRex.Forms
{
    /// <summary>
    /// The grid of a module page. Columns are added under a text key, kept in the column's Tag,
    /// from which the StringManager localizes the header and by which the page shows or hides
    /// the column.
    /// </summary>
    public class DataGridViewModule : DataGridView
    {
        #region Fields
        private readonly HashSet<DataGridViewColumn> _notPrinted = new HashSet<DataGridViewColumn>();
        private bool _inSelectionChanged;
        #endregion

        #region Constructor
        public DataGridViewModule()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            RowHeadersWidth = 50;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Shows each row's number, from 1, in its header.
        /// </summary>
        public bool EnableRowHeaderNumber { get; set; }

        /// <summary>
        /// Numbers the rows from the last one up.
        /// </summary>
        public bool SwapRowHeaderNumber { get; set; }

        /// <summary>
        /// The visible columns that print.
        /// </summary>
        public IEnumerable<DataGridViewColumn> PrintedColumns
        {
            get
            {
                List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn column in Columns)
                {
                    if (column.Visible && !_notPrinted.Contains(column))
                    {
                        // In display order; a column goes after those of the same display index
                        // already taken.
                        int position = columns.Count;
                        while (position > 0 && columns[position - 1].DisplayIndex > column.DisplayIndex)
                        {
                            position--;
                        }
                        columns.Insert(position, column);
                    }
                }
                return columns;
            }
        }
        #endregion

        #region Methods
        public DataGridViewColumn AddTextBoxColumn(string key)
        {
            return AddTextBoxColumn(key, false);
        }

        public DataGridViewColumn AddTextBoxColumn(string key, bool readOnly)
        {
            return AddColumn(new DataGridViewTextBoxColumn(), key, readOnly);
        }

        public DataGridViewColumn AddCheckBoxColumn(string key)
        {
            // The pages print a column of this value type as yes or no.
            DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn();
            column.ValueType = typeof(bool);
            return AddColumn(column, key, false);
        }

        /// <summary>
        /// The items are StringItems; the cell holds the Data of the chosen one.
        /// </summary>
        public DataGridViewColumn AddComboBoxColumn(string key)
        {
            DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn();
            column.CellTemplate = new DataGridViewStringItemComboBoxCell();
            column.ValueMember = "Data";
            column.DisplayMember = "Text";
            column.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            return AddColumn(column, key, false);
        }

        public DataGridViewColumn AddCheckBoxListColumn(string key)
        {
            return AddColumn(new DataGridViewCheckBoxListColumn(), key, false);
        }

        public DataGridViewColumn AddTimerColumn(string key)
        {
            return AddColumn(new DataGridViewTimerColumn(), key, false);
        }

        public DataGridViewColumn AddColumn(DataGridViewColumn column, string key, bool readOnly)
        {
            column.Tag = key;
            column.HeaderText = key;
            column.ReadOnly = readOnly;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            Columns.Add(column);
            return column;
        }

        /// <summary>
        /// Shows or hides the columns added under the key; notPrinted leaves them out of print.
        /// </summary>
        public void SetColumnVisibility(string key, bool visible, bool notPrinted)
        {
            foreach (DataGridViewColumn column in Columns)
            {
                if (key.Equals(column.Tag))
                {
                    column.Visible = visible;
                    if (notPrinted)
                    {
                        _notPrinted.Add(column);
                    }
                    else
                    {
                        _notPrinted.Remove(column);
                    }
                }
            }
        }

        /// <summary>
        /// Indexes of the rows that have a selected cell, in ascending order.
        /// </summary>
        public int[] GetSelectedRows()
        {
            HashSet<int> taken = new HashSet<int>();
            List<int> rows = new List<int>();
            foreach (DataGridViewCell cell in SelectedCells)
            {
                if (taken.Add(cell.RowIndex))
                {
                    rows.Add(cell.RowIndex);
                }
            }
            rows.Sort();
            return rows.ToArray();
        }

        /// <summary>
        /// The highest selected row index, -1 when nothing is selected.
        /// </summary>
        public int GetMaxSelectedIndex()
        {
            int[] rows = GetSelectedRows();
            return rows.Length == 0 ? -1 : rows[rows.Length - 1];
        }

        /// <summary>
        /// SelectionChanged is raised as .NET raises it, where Mono differs: a selection made while
        /// the grid's own SelectionChanged is handled is not raised again (Mono raises it even for
        /// the current cell set again, so two grids that follow each other's selection would call
        /// each other for ever), nor is one with cells still selected but no current cell (Mono
        /// raises it for each row it deselects after dropping the current cell).
        /// </summary>
        protected override void OnSelectionChanged(System.EventArgs e)
        {
            if (_inSelectionChanged || (CurrentCell == null && SelectedCells.Count > 0))
                return;
            _inSelectionChanged = true;
            try
            {
                base.OnSelectionChanged(e);
            }
            finally
            {
                _inSelectionChanged = false;
            }
        }

        /// <summary>
        /// A pending edit is committed before the cell to make current is taken: under Mono a
        /// commit that resets the bound list rebuilds the rows, and the cell taken before it
        /// would no longer be in the grid.
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (IsCurrentCellInEditMode && (CurrentCell.ColumnIndex != columnIndex || CurrentCell.RowIndex != rowIndex) && !EndEdit())
                return false;
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (EnableRowHeaderNumber)
            {
                int number = SwapRowHeaderNumber ? Rows.Count - e.RowIndex : e.RowIndex + 1;
                TextRenderer.DrawText(e.Graphics, number.ToString(), RowHeadersDefaultCellStyle.Font ?? Font,
                    new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth, e.RowBounds.Height), RowHeadersDefaultCellStyle.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
            }
        }
        #endregion
    }

    /// <summary>
    /// A combo cell whose items are StringItems: it shows the Text of the item whose Data is the
    /// cell's value, and a chosen Text gives back that item's Data.
    /// </summary>
    public class DataGridViewStringItemComboBoxCell : DataGridViewComboBoxCell
    {
        #region Methods
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            foreach (object item in Items)
            {
                StringItem stringItem = item as StringItem;
                if (stringItem != null && Equals(stringItem.Data, value))
                {
                    return stringItem.Text;
                }
            }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            foreach (object item in Items)
            {
                StringItem stringItem = item as StringItem;
                if (stringItem != null && Equals(stringItem.Text, formattedValue))
                {
                    return stringItem.Data;
                }
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
        #endregion
    }
}
