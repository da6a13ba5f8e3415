/*
 * Splits a section into count OutputFunctionWrapper elements and listens to the four change events
 * of each one. Every handler re-raises the matching event with this container as sender and passes
 * the child's IndexedEventArgs on unchanged, so a subscriber learns which function changed without
 * holding a reference to each wrapper. The subscriptions are made in the constructor and are never
 * removed.
 */
using System;

using GalleRex;
using GalleRex.Browsers;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Villeggio
{
    //Container which can contain more than one OutputFunctionWrappers
    public class OutputFunctionSectionWrapper : ArrayIndexedSection
    {
        private OutputFunctionWrapper[] _functions;

        public event EventHandler<IndexedEventArgs> FunctionIdChanged;
        public event EventHandler<IndexedEventArgs> ModeChanged;
        public event EventHandler<IndexedEventArgs> TimerChanged;
        public event EventHandler<IndexedEventArgs> ElementChanged;

        public OutputFunctionSectionWrapper(ISectionContainer array, uint elementSize, uint count, string name)
            : base(array, elementSize, count, name)
        {
            this._functions = new OutputFunctionWrapper[count];
            for (int i = 0; i < count; i++)
            {
                // The loop position i is passed in as the index that this wrapper later reports in
                // its events.
                this._functions[i] = new OutputFunctionWrapper(this, elementSize, name+"_functions" + i.ToString(), i);
                this._functions[i].FunctionIdChanged += new EventHandler<IndexedEventArgs>(OutputFunctionSectionWrapper_FunctionIdChanged);
                this._functions[i].ModeChanged += new EventHandler<IndexedEventArgs>(OutputFunctionSectionWrapper_ModeChanged);
                this._functions[i].TimerChanged += new EventHandler<IndexedEventArgs>(OutputFunctionSectionWrapper_TimerChanged);
                this._functions[i].ElementChanged += new EventHandler<IndexedEventArgs>(OutputFunctionSectionWrapper_ElementChanged);
            }
        }

        void OutputFunctionSectionWrapper_ElementChanged(object sender, IndexedEventArgs e)
        {
            // The null check makes a child change with no subscriber here do nothing.
            if (this.ElementChanged != null)
                this.ElementChanged(this, e);
        }

        void OutputFunctionSectionWrapper_TimerChanged(object sender, IndexedEventArgs e)
        {
            if (this.TimerChanged != null)
                this.TimerChanged(this, e);
        }

        void OutputFunctionSectionWrapper_ModeChanged(object sender, IndexedEventArgs e)
        {
            if (this.ModeChanged != null)
                this.ModeChanged(this, e);
        }

        void OutputFunctionSectionWrapper_FunctionIdChanged(object sender, IndexedEventArgs e)
        {
            if (this.FunctionIdChanged != null)
                this.FunctionIdChanged(this, e);
        }

        /// <summary>
        /// An index outside 0..count−1 throws IndexOutOfRangeException from the array.
        /// </summary>
        public OutputFunctionWrapper this[int index]
        {
            get { return this._functions[index]; }
        }

    }
}
