/*
 * Groups a fixed number of logic function records held side by side in one indexed byte section,
 * and hands them out by slot number. The constructor builds one LogicFunctionWrapper per slot,
 * passing the section as its container, a name made of the section name, "_functions" and the slot
 * number, and that slot number. It then subscribes to the five change events of each record. Each
 * handler raises the matching section event with the section as sender and the record's arguments
 * unchanged, so a listener attached once to the section hears changes from every record.
 */
using System;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Utilities;

namespace GalleRex.Browsers.VilleggioV6
{
    public class LogicFunctionSectionWrapper : ArrayIndexedSection
    {
        public event EventHandler<FunctionWrapperEventArgs> FunctionIdChanged;
        public event EventHandler<FunctionWrapperEventArgs> ModeChanged;
        public event EventHandler<FunctionWrapperEventArgs> TimerChanged;
        public event EventHandler<FunctionWrapperEventArgs> ElementChanged;
        public event EventHandler<FunctionWrapperEventArgs> EquationChanged;

        private LogicFunctionWrapper[]          _functions;


        public LogicFunctionSectionWrapper(ISectionContainer array,  uint elementSize, uint count, string name) :
            base(array, elementSize, count, name)
        {
            _functions = new LogicFunctionWrapper[count];
            // A count of zero leaves the array empty, and any later indexer call then throws.
            for (int ctr = 0; ctr < count; ctr++)
            {
                _functions[ctr] = new LogicFunctionWrapper(this, elementSize, name + "_functions" + ctr, ctr);
                _functions[ctr].FunctionIdChanged += LogicFunctionSectionWrapper_FunctionIdChanged;
                _functions[ctr].ModeChanged += LogicFunctionSectionWrapper_ModeChanged;
                _functions[ctr].TimerChanged += LogicFunctionSectionWrapper_TimerChanged;
                _functions[ctr].ElementChanged += LogicFunctionSectionWrapper_ElementChanged;
                _functions[ctr].EquationChanged += LogicFunctionSectionWrapper_EquationChanged;
            }
        }

        private void LogicFunctionSectionWrapper_EquationChanged(object sender, FunctionWrapperEventArgs e)
        {
            // The null check skips the raise when nobody listens on the section. The record's own
            // event is still handled here, so it is dropped silently.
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
                FunctionIdChanged (this, e);
        }

        /// <summary>
        /// Returns the record built for this slot. An index outside 0 to count-1 throws
        /// IndexOutOfRangeException from the array.
        /// </summary>
        public LogicFunctionWrapper this[int index]
        {
            get { return _functions[index]; }
        }
    }
}
