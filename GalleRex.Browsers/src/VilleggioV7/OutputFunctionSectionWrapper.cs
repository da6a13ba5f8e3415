/*
 * Exposes an array section as count output function wrappers and merges their change notifications
 * into four section-level events. The constructor builds each wrapper once and subscribes to its
 * four events. Each handler re-raises the matching event with the section as sender and passes the
 * wrapper's event args through unchanged, so subscribers learn which function changed from the
 * index carried in those args rather than from the sender.
 */
using System;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.VilleggioV7
{
  public class OutputFunctionSectionWrapper : ArrayIndexedSection
  {
    public event EventHandler<FunctionWrapperEventArgs> FunctionIdChanged;
    public event EventHandler<FunctionWrapperEventArgs> ModeChanged;
    public event EventHandler<FunctionWrapperEventArgs> TimerChanged;
    public event EventHandler<FunctionWrapperEventArgs> ElementChanged;

    OutputFunctionWrapper[] _functions;

    public OutputFunctionSectionWrapper(ISectionContainer array, uint elementSize, uint count, string name)
      : base(array, elementSize, count,name)
    {
      _functions = new OutputFunctionWrapper[count];
      for (int i = 0; i < count; i++)
      {
        // Each wrapper gets the same element size and a name built from the section name and its
        // position, so a section named out gives out_functions0, out_functions1 and so on.
        _functions[i] = new OutputFunctionWrapper(this, elementSize, name+"_functions"+i.ToString(), i);
        _functions[i].FunctionIdChanged += new EventHandler<FunctionWrapperEventArgs>(OutputFunctionSectionWrapper_FunctionIdChanged);
        _functions[i].ModeChanged += new EventHandler<FunctionWrapperEventArgs>(OutputFunctionSectionWrapper_ModeChanged);
        _functions[i].TimerChanged += new EventHandler<FunctionWrapperEventArgs>(OutputFunctionSectionWrapper_TimerChanged);
        _functions[i].ElementChanged += new EventHandler<FunctionWrapperEventArgs>(OutputFunctionSectionWrapper_ElementChanged);
      }
    }

    void OutputFunctionSectionWrapper_ElementChanged(object sender, FunctionWrapperEventArgs e)
    {
      // The null check skips the re-raise when nobody has subscribed; the three handlers below
      // follow the same pattern.
      if (ElementChanged != null)
        ElementChanged(this, e);
    }

    void OutputFunctionSectionWrapper_TimerChanged(object sender, FunctionWrapperEventArgs e)
    {
      if (TimerChanged != null)
        TimerChanged(this, e);
    }

    void OutputFunctionSectionWrapper_ModeChanged(object sender, FunctionWrapperEventArgs e)
    {
      if (ModeChanged != null)
        ModeChanged(this, e);
    }

    void OutputFunctionSectionWrapper_FunctionIdChanged(object sender, FunctionWrapperEventArgs e)
    {
      if (FunctionIdChanged != null)
        FunctionIdChanged(this, e);
    }

    /// <summary>
    /// return wrapper of an output function
    /// </summary>
    /// <param name="index">index</param>
    /// <returns>a wrapper applied to a single output function</returns>
    public OutputFunctionWrapper this[int index]
    {
      get
      {
        return _functions[index];
      }
    }
  }
}
