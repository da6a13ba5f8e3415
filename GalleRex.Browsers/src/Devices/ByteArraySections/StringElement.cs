using System;

namespace GalleRex.Browsers.Devices.ByteArraySections
{
    /// <summary>
    /// Text of at most Length characters, one byte per character. A shorter text is closed by
    /// zeros; a full one has no terminator. Longer text is cut and null is stored as empty.
    /// </summary>
    public class StringElement : ByteArraySection
    {
        #region Constructor

        public StringElement(ISectionContainer array, uint size, string name)
            : base(array, size, name)
        {
        }

        public StringElement(ISectionContainer array, uint size)
            : base(array, size)
        {
        }

        #endregion

        #region Properties

        public string Value
        {
            get { return Decode(GetBytes(0, Length)); }
            set { SetBytes(0, Encode(value, Length)); }
        }

        #endregion

        #region Methods

        internal static string Decode(byte[] bytes)
        {
            int end = Array.IndexOf(bytes, (byte)0);
            char[] chars = new char[end < 0 ? bytes.Length : end];
            for (int i = 0; i < chars.Length; i++)
            {
                chars[i] = (char)bytes[i];
            }
            return new string(chars);
        }

        internal static byte[] Encode(string value, uint size)
        {
            byte[] bytes = new byte[size];
            for (int i = 0; value != null && i < value.Length && i < size; i++)
            {
                bytes[i] = (byte)value[i];
            }
            return bytes;
        }

        #endregion
    }
}
