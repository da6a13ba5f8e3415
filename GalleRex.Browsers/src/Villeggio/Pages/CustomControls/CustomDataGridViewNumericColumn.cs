using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace GalleRex.Browsers.Villeggio.Pages.CustomControls
{
    /// <summary>
    /// A grid column of whole numbers from Minimum to Maximum, shown as CustomNumericUpDown shows
    /// them: the text of TagToShow in place of 0 and "-" in place of -1.
    /// </summary>
    public class CustomDataGridViewNumericColumn : DataGridViewColumn
    {
        #region Constructor

        public CustomDataGridViewNumericColumn()
            : base(new CustomDataGridViewNumericCell())
        {
            Maximum = 100;
            Increment = 1;
            TagToShow = string.Empty;
        }

        #endregion

        #region Properties

        public int Minimum { get; set; }

        public int Maximum { get; set; }

        public int Increment { get; set; }

        /// <summary>
        /// Key of the text shown in place of 0; empty shows the number.
        /// </summary>
        public string TagToShow { get; set; }

        #endregion

        #region Methods

        public override object Clone()
        {
            CustomDataGridViewNumericColumn column = (CustomDataGridViewNumericColumn)base.Clone();
            column.Minimum = Minimum;
            column.Maximum = Maximum;
            column.Increment = Increment;
            column.TagToShow = TagToShow;
            return column;
        }

        #endregion
    }

    public class CustomDataGridViewNumericCell : DataGridViewTextBoxCell
    {
        #region Properties

        private CustomDataGridViewNumericColumn NumericColumn
        {
            get { return (CustomDataGridViewNumericColumn)OwningColumn; }
        }

        private string ZeroText
        {
            get { return NumericColumn.TagToShow == string.Empty ? null : VilleggioLocalization.getInstance().StringManager.GetString(NumericColumn.TagToShow); }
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
            decimal number = Convert.ToDecimal(value);
            if (number == -1)
            {
                return "-";
            }
            if (number == 0 && ZeroText != null)
            {
                return ZeroText;
            }
            return number.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Text that is not a whole number from Minimum to Maximum throws, and the grid refuses it.
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            string text = ((string)formattedValue ?? string.Empty).Trim();
            int number;
            if (text.Length == 0 || text == ZeroText)
            {
                number = 0;
            }
            else if (!int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out number)
                || number < NumericColumn.Minimum || number > NumericColumn.Maximum)
            {
                throw new FormatException(VilleggioLocalization.getInstance().StringManager.GetString("GNR_ValueOutOfRange", NumericColumn.Minimum, NumericColumn.Maximum));
            }
            // The number takes the type of the property the column is bound to, which Mono leaves out of ValueType.
            PropertyDescriptor bound = DataGridView.DataSource == null ? null : DataGridView.BindingContext[DataGridView.DataSource, DataGridView.DataMember].GetItemProperties().Find(OwningColumn.DataPropertyName, false);
            return Convert.ChangeType(number, bound != null ? bound.PropertyType : ValueType ?? typeof(int), CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
