/*
 * Groups a fixed number of keypad records in a shared section container, with one KeypadWrapper
 * per slot, and merges their change notifications into three section-level events. Each record's
 * TypeChanged, AddressChanged and AreaChanged is raised again here with the section as sender. The
 * record's own event arguments pass through unchanged, so a listener subscribes once instead of to
 * every keypad. The indexer returns the records built at construction.
 */
#region Using  ********************************************
using System;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;
#endregion //**********************************************


namespace GalleRex.Browsers.VilleggioV7
{
    public class KeypadSectionWrapper : ArrayIndexedSection
    {
        #region Private_Fields
        #endregion //**********************************************

        #region Public_Events
        public event EventHandler<KeypadWrapperEventArgs> TypeChanged;
        public event EventHandler<KeypadWrapperEventArgs> AddressChanged;
        public event EventHandler<KeypadWrapperEventArgs> AreaChanged; 
        #endregion//**********************************************


        #region Private_Declarations
        /// <summary>
        /// Filled once in the constructor with count entries, so its length sets the valid indexer
        /// range.
        /// </summary>
        private KeypadWrapper[] _keypads; 
        #endregion

        #region Public_Constructors
        public KeypadSectionWrapper(ISectionContainer array, uint elementSize,uint count, string name)
            : base(array, elementSize,count, name)
        {
            _keypads = new KeypadWrapper[count];
            for (int i = 0; i < count; i++)
            {
                // Each record gets this section as its container, the same element size, a name
                // made of the section name, "_keypads" and the slot number, and the slot index.
                _keypads[i] = new KeypadWrapper(this, elementSize, name + "_keypads" + i, i);
                _keypads[i].TypeChanged+=new EventHandler<KeypadWrapperEventArgs>(KeypadSectionWrapper_TypeChanged);
                _keypads[i].AddressChanged+=new EventHandler<KeypadWrapperEventArgs>(KeypadSectionWrapper_AddressChanged);
                _keypads[i].AreaChanged+=new EventHandler<KeypadWrapperEventArgs>(KeypadSectionWrapper_AreaChanged);
            }
        }
        #endregion

        #region Private_Events
        private void KeypadSectionWrapper_AreaChanged(object sender, KeypadWrapperEventArgs e)
        {
            // The null check skips raising when nobody has subscribed. The sender becomes this
            // section, while e still carries whatever the keypad supplied.
            if (AreaChanged != null)
                AreaChanged(this, e);
        }

        private void KeypadSectionWrapper_AddressChanged(object sender, KeypadWrapperEventArgs e)
        {
            if (AddressChanged != null)
                AddressChanged(this, e);
        }

        private void KeypadSectionWrapper_TypeChanged(object sender, KeypadWrapperEventArgs e)
        {
            if (TypeChanged != null)
                TypeChanged(this, e);
        } 
        #endregion

        #region this
        /// <summary>
        /// Gets the <see cref="GalleRex.Browsers.VilleggioV7.KeypadWrapper"/> at the specified index.
        /// </summary>
        public KeypadWrapper this[int index]
        {
            get
            {
                // There is no bounds check here: an index below 0, or at least count, throws
                // IndexOutOfRangeException from the array.
                return _keypads[index];
            }
        } 
        #endregion //**********************************************
    }
}
