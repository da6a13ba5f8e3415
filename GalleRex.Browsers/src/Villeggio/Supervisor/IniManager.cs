using System.Collections.Generic;
using System.Text;
using GalleRex.Browsers.Devices;
using GalleRex.Utilities;

namespace GalleRex.Browsers.Villeggio.Supervisor
{
    /// <summary>
    /// The sections of an INI export, and their writing through TextFileWriter.
    /// </summary>
    public class IniManager
    {
        #region Fields

        private readonly List<FileIniSection> _sections = new List<FileIniSection>();

        #endregion

        #region Methods

        public FileIniSection AddSection(string name)
        {
            FileIniSection section = new FileIniSection(name);
            _sections.Add(section);
            return section;
        }

        public FileIniSection[] GetIniSections()
        {
            return _sections.ToArray();
        }

        /// <summary>
        /// Writes the sections to an INI file, values in double quotes, in UTF-8 without a byte
        /// order mark so that the first line is the first section's header.
        /// </summary>
        public static void Write(string fileName, FileIniSection[] sections)
        {
            using (TextFileWriter writer = new TextFileWriter(fileName, new UTF8Encoding(false)))
            {
                foreach (FileIniSection section in sections)
                {
                    writer.CreateSection(section.Name);
                    foreach (KeyValuePair<string, string> value in section.Values)
                    {
                        writer.WriteStringParameter(value.Key, value.Value, true);
                    }
                }
            }
        }

        #endregion
    }
}
