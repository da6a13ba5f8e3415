/*
 * A timer up-down box capped at 0x0FFF, plus a variant that serves as a DataGridView cell editor.
 * The editor hands the grid a string through the static TimerToText and takes one back through
 * TextToTimer. Every value change marks the editor as changed and tells the grid its current cell
 * is dirty, so the grid commits the edit.
 */
using System;
using System.Windows.Forms;
using GalleRex.Localization.Controls;

namespace GalleRex.Browsers.Villeggio.Pages.CustomControls
{
    /// <summary>
    /// Editor of an output timer: the 12-bit count of seconds of an output function, shown as
    /// hh:mm:ss.
    /// </summary>
    public class CustomOutputTimer : ExtendedTimerUpDown
    {
        #region Constants

        /// <summary>
        /// The largest timer, 12 bits.
        /// </summary>
        public const int TIMER_MAXIMUM = 0x0FFF;

        #endregion

        #region Constructor

        public CustomOutputTimer()
        {
            // 0x0FFF is 4095, so the box stops at 01:08:15.
            Maximum = TIMER_MAXIMUM;
        }

        #endregion

        #region Methods

        public static string TimerToText(decimal timer)
        {
            return TimerToText(timer, TIMER_MAXIMUM, 1);
        }

        public static decimal TextToTimer(string text)
        {
            return TextToTimer(text, 1);
        }

        #endregion
    }

    /// <summary>
    /// The output timer as the editing control of a grid cell.
    /// </summary>
    public class CustomOutputTimerEditingControl : CustomOutputTimer, IDataGridViewEditingControl
    {
        #region Properties

        public DataGridView EditingControlDataGridView { get; set; }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged { get; set; }

        public object EditingControlFormattedValue
        {
            get { return TimerToText(Value); }
            // The grid is expected to pass a string; any other type throws InvalidCastException at
            // the cast.
            set { Value = TextToTimer((string)value); }
        }

        public Cursor EditingPanelCursor
        {
            get { return Cursor; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        #endregion

        #region Methods

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Up and Down always stay with the control, so they step the timer instead of moving
            // the grid's current row; other keys reach the control only when the grid does not
            // want them.
            return keyData == Keys.Up || keyData == Keys.Down || !dataGridViewWantsInputKey;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditingControlValueChanged = true;
            // Null until a grid assigns it; the check lets the control run on its own.
            if (EditingControlDataGridView != null)
            {
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
        }

        #endregion
    }
}
