using System.Collections.Generic;

namespace GalleRex.Browsers.Devices
{
    /// <summary>
    /// Values kept with a setup outside its byte image, by key: texts and byte arrays.
    /// </summary>
    public class AdditionalInfoCollection
    {
        #region Fields

        private readonly Dictionary<string, string> _strings = new Dictionary<string, string>();
        private readonly Dictionary<string, byte[]> _arrays = new Dictionary<string, byte[]>();

        #endregion

        #region Properties

        public Dictionary<string, string> Strings
        {
            get { return _strings; }
        }

        public Dictionary<string, byte[]> Arrays
        {
            get { return _arrays; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns null for an absent key.
        /// </summary>
        public string GetString(string key)
        {
            string value;
            return _strings.TryGetValue(key, out value) ? value : null;
        }

        public void SetString(string key, string value)
        {
            _strings[key] = value;
        }

        public AdditionalInfoArray GetArray(string key)
        {
            byte[] value;
            return new AdditionalInfoArray(_arrays.TryGetValue(key, out value) ? value : new byte[0]);
        }

        public void SetArray(string key, byte[] value)
        {
            _arrays[key] = (byte[])value.Clone();
        }

        #endregion

        #region Nested classes

        /// <summary>
        /// A byte array kept under a key; an absent key reads as an empty array.
        /// </summary>
        public class AdditionalInfoArray
        {
            #region Fields

            private readonly byte[] _bytes;

            #endregion

            #region Constructor

            public AdditionalInfoArray(byte[] bytes)
            {
                _bytes = bytes;
            }

            #endregion

            #region Methods

            public byte[] GetBytes()
            {
                return (byte[])_bytes.Clone();
            }

            #endregion
        }

        #endregion
    }
}
