using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalleRex.Localization;

namespace GalleRex.Forms.DataGridViewColumns
{
    /// <summary>
    /// A grid column of check lists: the cell holds a bool[] and shows the label of each set
    /// item and "_" for each clear one, separated by spaces, e.g. "1 _ 3 _". Typing that form
    /// back sets the list.
    /// </summary>
    public class DataGridViewCheckBoxListColumn : DataGridViewColumn
    {
        #region Constructor
        public DataGridViewCheckBoxListColumn()
            : base(new DataGridViewCheckBoxListCell())
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// The labels of the items.
        /// </summary>
        public StringItem[] Text { get; set; }
        #endregion

        #region Methods
        public override object Clone()
        {
            DataGridViewCheckBoxListColumn column = (DataGridViewCheckBoxListColumn)base.Clone();
            column.Text = Text;
            return column;
        }
        #endregion
    }

    public class DataGridViewCheckBoxListCell : DataGridViewTextBoxCell
    {
        #region Methods
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            bool[] values = value as bool[];
            return values == null ? string.Empty : CheckBoxListControl.FormatValues(values, ((DataGridViewCheckBoxListColumn)OwningColumn).Text);
        }

        /// <summary>
        /// Text with another number of items than the cell holds throws, and the grid refuses it.
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            bool[] values = CheckBoxListControl.ParseValues((string)formattedValue);
            bool[] current = Value as bool[];
            if (current != null && values.Length != current.Length)
            {
                throw new FormatException("Expected " + current.Length + " items.");
            }
            return values;
        }
        #endregion
    }
}
