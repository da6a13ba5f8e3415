using System;
using System.Collections.Generic;

namespace GalleRex.Browsers.Devices
{
    /// <summary>
    /// A byte image described section by section. The image is a copy of the bytes it is built
    /// from; every write through a section lands here and notifies every section, nested ones
    /// included, whose bytes it overlaps.
    /// </summary>
    public class ByteArray : ISectionContainer
    {
        #region Fields

        private readonly byte[] _data;
        private readonly List<ByteArraySection> _sections = new List<ByteArraySection>();
        private readonly List<ByteArraySection> _allSections = new List<ByteArraySection>();
        private uint _nextSectionOffset;

        #endregion

        #region Constructor

        public ByteArray(byte[] data)
        {
            _data = (byte[])data.Clone();
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised after a write that changed the image: writing the bytes it holds (as a binding
        /// does when it writes back the value it has just shown) is no change.
        /// </summary>
        public event EventHandler Modified;

        #endregion

        #region Properties

        /// <summary>
        /// The image itself, not a copy.
        /// </summary>
        public byte[] Data
        {
            get { return _data; }
        }

        public uint Length
        {
            get { return (uint)_data.Length; }
        }

        /// <summary>
        /// The top-level sections in layout order.
        /// </summary>
        public List<ByteArraySection> Sections
        {
            get { return _sections; }
        }

        ByteArray ISectionContainer.Root
        {
            get { return this; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Offset at which the next top-level section would start.
        /// </summary>
        public uint GetNextSectionOffset()
        {
            return _nextSectionOffset;
        }

        uint ISectionContainer.AddSection(ByteArraySection section)
        {
            if (_nextSectionOffset + section.Length > Length)
            {
                throw new ArgumentOutOfRangeException("section", "Section " + section.Name + " does not fit in the image.");
            }

            uint offset = _nextSectionOffset;
            _nextSectionOffset += section.Length;
            _sections.Add(section);
            return offset;
        }

        internal void Register(ByteArraySection section)
        {
            _allSections.Add(section);
        }

        /// <summary>
        /// Writes the values from the given offset and notifies the sections they overlap.
        /// </summary>
        public void SetBytes(uint offset, params byte[] values)
        {
            bool changed = false;
            for (int i = 0; i < values.Length && !changed; i++)
            {
                changed = _data[offset + i] != values[i];
            }
            Array.Copy(values, 0, _data, offset, values.Length);
            uint end = offset + (uint)values.Length;

            for (int i = 0; i < _allSections.Count; i++)
            {
                ByteArraySection section = _allSections[i];
                if (section.Offset < end && offset < section.Offset + section.Length)
                {
                    section.RaiseModified(offset, end);
                }
            }

            if (changed && Modified != null)
            {
                Modified(this, EventArgs.Empty);
            }
        }

        public override string ToString()
        {
            return BitConverter.ToString(_data);
        }

        #endregion
    }
}
