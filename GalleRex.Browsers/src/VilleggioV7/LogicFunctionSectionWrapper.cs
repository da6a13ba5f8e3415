/*
 * Holds a fixed number of logic-function records, with one LogicFunctionWrapper per slot of the
 * shared container, and merges their five change events into matching section-level events. The
 * constructor builds every record and wires each of its events to a private handler. Each handler
 * raises the matching event again with this section as sender. It forwards the record's
 * FunctionWrapperEventArgs, which carry the record's slot index, so one subscription covers all
 * slots. Records are reached through the indexer and are not replaced after construction.
 */
#region Using  ********************************************
using System;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;
#endregion //**********************************************


namespace GalleRex.Browsers.VilleggioV7
{
    public class LogicFunctionSectionWrapper : ArrayIndexedSection
    {
        #region Private_Fields
        #endregion

        #region Public_Events
        public event EventHandler<FunctionWrapperEventArgs> FunctionIdChanged;
        public event EventHandler<FunctionWrapperEventArgs> ModeChanged;
        public event EventHandler<FunctionWrapperEventArgs> TimerChanged;
        public event EventHandler<FunctionWrapperEventArgs> ElementChanged;
        public event EventHandler<FunctionWrapperEventArgs> EquationChanged;
        #endregion


        #region Private_Declarations
        /// <summary>
        /// Sized to count at construction. Index i holds the record for slot i, and the same i is
        /// passed to that record so its event arguments report it.
        /// </summary>
        private LogicFunctionWrapper[] _functions; 
        #endregion

        #region Public_Constructors
        public LogicFunctionSectionWrapper(ISectionContainer array, uint elementSize, uint count, string name)
            : base(array, elementSize, count, name)
        {

            _functions = new LogicFunctionWrapper[count];
            for (int i = 0; i < count; i++)
            {
                // The record name is the section name, then "_functions", then the slot number;
                // for example, "Logic" and slot 2 give "Logic_functions2".
                _functions[i] = new LogicFunctionWrapper(this, elementSize, name + "_functions" + i, i);

                _functions[i].FunctionIdChanged += new EventHandler<FunctionWrapperEventArgs>(LogicFunctionSectionWrapper_FunctionIdChanged);
                _functions[i].ModeChanged += new EventHandler<FunctionWrapperEventArgs>(LogicFunctionSectionWrapper_ModeChanged);
                _functions[i].TimerChanged += new EventHandler<FunctionWrapperEventArgs>(LogicFunctionSectionWrapper_TimerChanged);
                _functions[i].ElementChanged += new EventHandler<FunctionWrapperEventArgs>(LogicFunctionSectionWrapper_ElementChanged);
                _functions[i].EquationChanged += new EventHandler<FunctionWrapperEventArgs>(LogicFunctionSectionWrapper_EquationChanged);
            }
        }
        #endregion

        #region Private_Events
        private void LogicFunctionSectionWrapper_EquationChanged(object sender, FunctionWrapperEventArgs e)
        {
            // Skips raising when no handler is attached. The other four handlers follow the same
            // pattern for their own events.
            if (EquationChanged != null)
                EquationChanged(this, e);
        }

        private void LogicFunctionSectionWrapper_ElementChanged(object sender, FunctionWrapperEventArgs e)
        {
            if (ElementChanged != null)
                ElementChanged(this, e);
        }

        private void LogicFunctionSectionWrapper_TimerChanged(object sender, FunctionWrapperEventArgs e)
        {
            // A record raises TimerChanged together with ModeChanged from the same underlying
            // change, so a listener on both events gets two notifications for one edit.
            if (TimerChanged != null)
                TimerChanged(this, e);
        }

        private void LogicFunctionSectionWrapper_ModeChanged(object sender, FunctionWrapperEventArgs e)
        {
            if (ModeChanged != null)
                ModeChanged(this, e);
        }

        private void LogicFunctionSectionWrapper_FunctionIdChanged(object sender, FunctionWrapperEventArgs e)
        {
            if (FunctionIdChanged != null)
                FunctionIdChanged(this, e);
        } 
        #endregion

        #region this
        /// <summary>
        /// Gets the <see cref="GalleRex.Browsers.VilleggioV7.LogicFunctionWrapper"/> at the specified index.
        /// </summary>
        public LogicFunctionWrapper this[int index]
        {
            get
            {
                // An out-of-range index throws IndexOutOfRangeException from the array.
                return _functions[index];
            }
        } 
        #endregion //**********************************************      
    }
}
