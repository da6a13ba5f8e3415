/*
 * A DataGridView text cell that stores a timer as a decimal and shows it as text through
 * CustomOutputTimer. GetFormattedValue turns the stored value into display text, and
 * ParseFormattedValue turns edited text back into a value. InitializeEditingControl loads the
 * hosted CustomOutputTimerEditingControl with the column's Minimum, Maximum and current value. The
 * bounds are read from the owning CustomDataGridViewOutputTimerColumn on each access, so the cell
 * depends on sitting in such a column.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace GalleRex.Browsers.Villeggio.Pages.CustomControls
{
    

    public class CustomDataGridViewOutputTimerCell: DataGridViewTextBoxCell
    {
        public CustomDataGridViewOutputTimerCell() : base()
        {            
        }

        //--------------------------------------------------------------
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The base call runs first, so the bounds, value and empty text set below take
            // precedence over anything it sets on the control.
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            CustomOutputTimerEditingControl editingControl = this.DataGridView.EditingControl as CustomOutputTimerEditingControl;
            editingControl.Maximum = Maximum;
            editingControl.Minimum = Minimum;

            // Convert.ChangeType to UInt16 rounds a fractional value to an integer and throws
            // OverflowException below 0 or above 65535; for example, a stored 12.6 becomes 13.
            object value = System.Convert.ChangeType(this.GetValue(rowIndex), typeof(UInt16));

            // A value outside the column's range leaves the control's own Value untouched; for
            // example, with Minimum 1 and Maximum 600, a stored 0 is not loaded.
            if ((ushort)value >= editingControl.Minimum && (ushort)value <= editingControl.Maximum)
            {
                editingControl.Value = (ushort)value;
            }

            editingControl.Text = String.Empty;
        }

        /// <summary>
        /// Both bounds are read from the owning column on each access, and the column's uint is
        /// cast to int here.
        /// </summary>
        int Maximum
        {
            get
            {
                return (int)((CustomDataGridViewOutputTimerColumn)this.DataGridView.Columns[this.ColumnIndex]).Maximum;
            }
        }

        int Minimum
        {
            get
            {
                return (int)((CustomDataGridViewOutputTimerColumn)this.DataGridView.Columns[this.ColumnIndex]).Minimum;
            }
        }



        //-------------------------------------------------------------
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // Null and DBNull fall back to the base formatting instead of producing timer text.
            if (value == null || value == DBNull.Value)
                return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);

            // Convert value to Decimal: our internal format
            decimal newvalue = (decimal)System.Convert.ChangeType(value, typeof(decimal));

            // Return value as text: our visible format
            return CustomOutputTimer.TimerToText(newvalue);
        }

        //-------------------------------------------------------------
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            // A formatted value that is not a string makes the cast throw, and a null string is
            // passed on to TextToTimer as it is.
            return CustomOutputTimer.TextToTimer((string)formattedValue);
        }

        //---------------------------------------------
        public override Type EditType
        {
            get
            {
                return typeof(CustomOutputTimerEditingControl);
            }
        }

        public override Type ValueType
        {
            get
            {
                return typeof(decimal);
            }
        }

        public override object DefaultNewRowValue
        {
            get
            {
                // New rows start at 0, which GetFormattedValue converts to decimal before
                // formatting.
                return 0;
            }
        }
    }
}
