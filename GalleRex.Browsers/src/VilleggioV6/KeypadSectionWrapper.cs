/*
 * Presents a fixed-size array section as keypad entries and funnels their change notifications
 * upward. Each KeypadWrapper is built with its slot number. The section re-raises each keypad's
 * type, address and area events with itself as sender, so one subscription here covers every
 * keypad while the event arguments still identify which one changed.
 */
using System;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.VilleggioV6
{
    public class KeypadSectionWrapper : ArrayIndexedSection
    {
        public event EventHandler<KeypadWrapperEventArgs> TypeChanged;
        public event EventHandler<KeypadWrapperEventArgs> AddressChanged;
        public event EventHandler<KeypadWrapperEventArgs> AreaChanged;

        KeypadWrapper[] _keypads;

        public KeypadSectionWrapper (ISectionContainer array, UInt32 elementSize,UInt32 count, String name)
            :base(array,elementSize,count,name)
	    {
            _keypads = new KeypadWrapper[count];
            for (Int32 i = 0; i < count; i++)
            {
                _keypads[i] = new KeypadWrapper(this, elementSize, name + "_keypads" + i.ToString(), i);
                _keypads[i].TypeChanged += KeypadSectionWrapper_TypeChanged;
                _keypads[i].AddressChanged += KeypadSectionWrapper_AddressChanged;
                _keypads[i].AreaChanged += KeypadSectionWrapper_AreaChanged;
            }
	    }

        void KeypadSectionWrapper_AreaChanged(object sender, KeypadWrapperEventArgs e)
        {
            // The null check skips raising when nobody has subscribed; the keypad's own arguments
            // are passed through unchanged.
            if (AreaChanged != null)
                AreaChanged(this, e);
        }

        void KeypadSectionWrapper_AddressChanged(object sender, KeypadWrapperEventArgs e)
        {
            if (AddressChanged != null)
                AddressChanged(this, e);
        }

        void KeypadSectionWrapper_TypeChanged(object sender, KeypadWrapperEventArgs e)
        {
            if (TypeChanged != null)
                TypeChanged(this, e);
        }

        /// <summary>
        /// Returns the wrapper built at construction; indexes outside 0 to count−1 throw.
        /// </summary>
        public KeypadWrapper this[Int32 index]
        {
            get { return _keypads[index]; }
        }
    }
}
