using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using GalleRex.Localization.Controls;

namespace GalleRex.Forms
{
    /// <summary>
    /// A grid column of times shown as hh:mm:ss, as ExtendedTimerUpDown shows them: the cell
    /// holds the count of Step-second units, from Minimum to Maximum.
    /// </summary>
    public class DataGridViewTimerColumn : DataGridViewColumn
    {
        #region Constructor
        public DataGridViewTimerColumn()
            : base(new DataGridViewTimerCell())
        {
            Step = 1;
            Maximum = 65535;
        }
        #endregion

        #region Properties
        public int Step { get; set; }

        public int Minimum { get; set; }

        public int Maximum { get; set; }
        #endregion

        #region Methods
        public override object Clone()
        {
            DataGridViewTimerColumn column = (DataGridViewTimerColumn)base.Clone();
            column.Step = Step;
            column.Minimum = Minimum;
            column.Maximum = Maximum;
            return column;
        }
        #endregion
    }

    public class DataGridViewTimerCell : DataGridViewTextBoxCell
    {
        #region Properties
        private DataGridViewTimerColumn TimerColumn
        {
            get { return (DataGridViewTimerColumn)OwningColumn; }
        }
        #endregion

        #region Methods
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            return ExtendedTimerUpDown.TimerToText(Convert.ToDecimal(value), TimerColumn.Maximum, (uint)TimerColumn.Step);
        }

        /// <summary>
        /// A time outside Minimum to Maximum, or not a time, throws and the grid refuses it.
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            decimal timer = ExtendedTimerUpDown.TextToTimer((string)formattedValue, (uint)TimerColumn.Step);
            if (timer < TimerColumn.Minimum || timer > TimerColumn.Maximum)
            {
                throw new FormatException(formattedValue + " is outside " + TimerColumn.Minimum + " to " + TimerColumn.Maximum + ".");
            }
            return Convert.ChangeType(timer, ValueType ?? typeof(decimal), CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
