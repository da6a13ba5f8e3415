/*
 * Groups a fixed number of keypad records inside one byte-array section and re-raises each
 * record's type, address and area change notifications from the section itself, so a listener
 * subscribes once instead of once per keypad. The constructor creates one KeypadWrapper per slot
 * and hooks all three of its events, and the indexer hands out those same instances.
 */
using System;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.Villeggio
{
    public class KeypadSectionWrapper : ArrayIndexedSection
    {
        public event EventHandler<KeypadWrapperEventArgs> TypeChanged;

        public event EventHandler<KeypadWrapperEventArgs> AddressChanged;

        public event EventHandler<KeypadWrapperEventArgs> AreaChanged;

        private KeypadWrapper[] _keypads;
        public KeypadSectionWrapper(ISectionContainer array, uint elementSize, uint count, string name)
            : base(array, elementSize, count, name)
        {
            _keypads = new KeypadWrapper[count];
            for (int i = 0; i < count; i++)
            {
                // Each keypad gets its slot position i and a name built from the section name plus
                // that position; for example, section "kp" with i = 2 yields "kp_keypads2".
                _keypads[i] = new KeypadWrapper(this, elementSize, name + "_keypads" + i.ToString(), i);
                _keypads[i].TypeChanged += KeypadSectionWrapper_TypeChanged;
                _keypads[i].AddressChanged += KeypadSectionWrapper_AddressChanged;
                _keypads[i].AreaChanged += KeypadSectionWrapper_AreaChanged;
            }
        }

        /// <summary>
        /// The three forwarders pass the keypad's event args through unchanged but report this
        /// section as the sender.
        /// </summary>
        void KeypadSectionWrapper_AreaChanged(object sender, KeypadWrapperEventArgs e)
        {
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

        public KeypadWrapper this[int index]
        {
            get { return _keypads[index]; }
        }
    }
}
