/*
 * A grid column that holds the allowed timer range and makes CustomDataGridViewOutputTimerCell its
 * cell template, so each new cell in it formats and edits its value as a timer.
 */
using System;
using System.Windows.Forms;

namespace GalleRex.Browsers.Villeggio.Pages.CustomControls
{
    public class CustomDataGridViewOutputTimerColumn : DataGridViewColumn
    {
        /// <summary>
        /// Both bounds stay 0 until set, and each cell reads them when its editing control is
        /// initialised.
        /// </summary>
        private uint _maximum;
        private uint _minimum;

        public CustomDataGridViewOutputTimerColumn()
        {
            this.CellTemplate = new CustomDataGridViewOutputTimerCell();
        }

        public uint Maximum
        {
            get { return _maximum; }
            set { _maximum = value; }
        }

        public uint Minimum
        {
            get { return _minimum; }
            set { _minimum = value; }
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Null is let through; otherwise the template's runtime type must be the timer
                // cell type or one of its base types, or the assignment throws.
                if (null != value && false == value.GetType().IsAssignableFrom(typeof(CustomDataGridViewOutputTimerCell)))
                {
                    throw new InvalidCastException("Must be a CustomDataGridViewOutputTimerCell");
                }
                
                base.CellTemplate = value;
            }
        }
    }     
}
