using System;

namespace GalleRex.Browsers.Devices
{
    /// <summary>
    /// A named range of bytes of a setup image. It takes the next free bytes of its owner when
    /// it is built, and can itself own child sections laid out the same way. Offsets passed to
    /// its methods are relative to the start of the section.
    /// </summary>
    public class ByteArraySection : ISectionContainer
    {
        #region Fields

        private readonly ByteArray _root;
        private readonly uint _offset;
        private readonly uint _length;
        private readonly string _name;
        private uint _nextSectionOffset;

        #endregion

        #region Constructor

        public ByteArraySection(ISectionContainer array, uint length, string name)
        {
            _length = length;
            _name = name;
            _root = array.Root;
            _offset = array.AddSection(this);
            _root.Register(this);
        }

        public ByteArraySection(ISectionContainer array, uint length)
            : this(array, length, null)
        {
        }

        #endregion

        #region Events

        public event SectionModifiedEventHandler OnSectionModified;

        #endregion

        #region Properties

        /// <summary>
        /// Absolute offset of the section in the image.
        /// </summary>
        public uint Offset
        {
            get { return _offset; }
        }

        public uint Length
        {
            get { return _length; }
        }

        /// <summary>
        /// Name used to match sections across setup versions; may be null, and need not be unique.
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        public byte this[uint offset]
        {
            get { return GetByte(offset); }
        }

        ByteArray ISectionContainer.Root
        {
            get { return _root; }
        }

        #endregion

        #region Methods

        uint ISectionContainer.AddSection(ByteArraySection section)
        {
            if (_nextSectionOffset + section.Length > _length)
            {
                throw new ArgumentOutOfRangeException("section", "Section " + section.Name + " does not fit in " + _name + ".");
            }

            uint offset = _offset + _nextSectionOffset;
            _nextSectionOffset += section.Length;
            return offset;
        }

        public byte GetByte(uint offset)
        {
            CheckRange(offset, 1);
            return _root.Data[_offset + offset];
        }

        public void SetByte(uint offset, byte value)
        {
            SetBytes(offset, value);
        }

        public byte[] GetBytes(uint offset, uint count)
        {
            CheckRange(offset, count);
            byte[] values = new byte[count];
            Array.Copy(_root.Data, _offset + offset, values, 0, count);
            return values;
        }

        /// <summary>
        /// Writes values.Length bytes from the offset; the other bytes keep their values.
        /// </summary>
        public void SetBytes(uint offset, params byte[] values)
        {
            CheckRange(offset, (uint)values.Length);
            _root.SetBytes(_offset + offset, values);
        }

        /// <summary>
        /// Sets or clears the bits of the mask in the byte at the offset.
        /// </summary>
        public void SetFlags(uint offset, byte mask, bool value)
        {
            byte current = GetByte(offset);
            SetByte(offset, (byte)(value ? current | mask : current & ~mask));
        }

        /// <summary>
        /// Called by the image for a write over [start, end) of the image that overlaps this
        /// section.
        /// </summary>
        internal protected virtual void RaiseModified(uint start, uint end)
        {
            if (OnSectionModified != null)
            {
                uint from = Math.Max(start, _offset);
                uint to = Math.Min(end, _offset + _length);
                OnSectionModified(this, from - _offset, to - from);
            }
        }

        private void CheckRange(uint offset, uint count)
        {
            if ((ulong)offset + count > _length)
            {
                throw new ArgumentOutOfRangeException("offset", "Bytes " + offset + "+" + count + " are outside section " + _name + " of " + _length + " bytes.");
            }
        }

        public override string ToString()
        {
            return BitConverter.ToString(GetBytes(0, _length));
        }

        #endregion
    }
}
