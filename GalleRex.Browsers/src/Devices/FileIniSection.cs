using System.Collections.Generic;

namespace GalleRex.Browsers.Devices
{
    /// <summary>
    /// One [section] of an INI export: its name and its key = value lines in order.
    /// </summary>
    public class FileIniSection
    {
        #region Fields

        private readonly string _name;
        private readonly List<KeyValuePair<string, string>> _values = new List<KeyValuePair<string, string>>();

        #endregion

        #region Constructor

        public FileIniSection(string name)
        {
            _name = name;
        }

        #endregion

        #region Properties

        public string Name
        {
            get { return _name; }
        }

        public List<KeyValuePair<string, string>> Values
        {
            get { return _values; }
        }

        #endregion
    }
}
