/*
 * Holds a four-part version number as unsigned integers, built from explicit parts or parsed from
 * a dotted string of two to four fields, with missing trailing fields set to zero. Parsing and
 * formatting both take a flag that swaps where revision and build sit in the text. Comparison
 * always runs in the fixed order major, minor, revision, build, whatever order the text used.
 */
using System;
using System.Globalization;

namespace GalleRex.Utilities
{
    /// <summary>
    /// Rappresenta un numero di versione nel formato Maior.Minor.Revision.Build
    /// </summary>
    public class VersionData : IComparable<VersionData>
    {
        private uint _major, _minor, _revision, _buildNumber;

        public VersionData(uint major, uint minor, uint revision, uint build)
        {
            _major = major;
            _minor = minor;
            _revision = revision;
            _buildNumber = build;
        }

        public VersionData(string version)
            : this(version, true)
        { }

        /// <summary>
        /// When revBeforeBuild is false, the third field is the build and the fourth is the
        /// revision, so "1.2.3" gives build 3 and revision 0. Whitespace is allowed around each
        /// field, but signs and empty fields are not.
        /// </summary>
        public VersionData(string version, bool revBeforeBuild)
        {
            if (version == null)
            {
                throw new ArgumentNullException("La stringa versione non può essere null");
            }

            string[] parts = version.Split('.');

            // A single field such as "5", or five or more fields, is rejected before any parsing.
            if (parts.Length < 2 || parts.Length > 4)
            {
                throw new ArgumentException("La stringa fornita non è un numero di versione valido");
            }

            try
            {
                _major = uint.Parse(parts[0], NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite);
                _minor = uint.Parse(parts[1], NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite);

                if (revBeforeBuild)
                {
                    _revision = parts.Length >= 3 ? uint.Parse(parts[2], NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite) : 0;
                    _buildNumber = parts.Length == 4 ? uint.Parse(parts[3], NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite) : 0;
                }
                else
                {
                    _buildNumber = parts.Length >= 3 ? uint.Parse(parts[2], NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite) : 0;
                    _revision = parts.Length == 4 ? uint.Parse(parts[3], NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite) : 0;
                }
            }
            catch
            {
                // Any parse failure, whether from a non-numeric field or a value above
                // uint.MaxValue, becomes an ArgumentException that carries the whole input string.
                throw new ArgumentException("La stringa " + version + " non è un numero di versione valido");
            }
        }

        public uint MajorVersion { get { return _major; } }
        public uint MinorVersion { get { return _minor; } }
        public uint Revision { get { return _revision; } }
        public uint Build { get { return _buildNumber; } }

        public string AsString(int fields)
        {
            return this.AsString(fields, false);
        }

        /// <summary>
        /// fields may be 1, 2 or 4; every other value, including 0, 3 and negatives, falls to the
        /// three-part default. With invertRevisonBuild, the later parts are printed in the same
        /// order that the string constructor reads when revBeforeBuild is false.
        /// </summary>
        public string AsString(int fields, bool invertRevisonBuild)
        {
            switch (fields)
            {
                case 1:
                    {
                        return String.Format("{0:D}", _major);
                    }

                case 2:
                    {
                        return String.Format("{0:D}.{1:D}", _major, _minor);
                    }

                case 4:
                    {
                        if (invertRevisonBuild)
                        {
                            return string.Format("{0:D}.{1:D}.{2:D}.{3:D}", _major, _minor, _buildNumber, _revision);
                        }
                        else
                        {
                            return string.Format("{0:D}.{1:D}.{2:D}.{3:D}", _major, _minor, _revision, _buildNumber);
                        }
                    }

                default:
                    {
                        if (invertRevisonBuild)
                        {
                            return String.Format("{0:D}.{1:D}.{2:D}", _major, _minor, _buildNumber);
                        }
                        else
                        {
                            return String.Format("{0:D}.{1:D}.{2:D}", _major, _minor, _revision);
                        }
                    }
            }
        }

        public override string ToString()
        { 
            return "v" + this.AsString(3); 
        }        

        #region ICompareable<VersionData> Members

        public int CompareTo(VersionData other)
        {
            if (other == null)
            {
                throw new ArgumentNullException("L'oggetto da confrontare non può essere nullo");
            }
            else
            {
                if (MajorVersion < other.MajorVersion) { return -1; }
                if (MajorVersion > other.MajorVersion) { return 1; }

                if (MinorVersion < other.MinorVersion) { return -1; }
                if (MinorVersion > other.MinorVersion) { return 1; }

                if (Revision < other.Revision) { return -1; }
                if (Revision > other.Revision) { return 1; }

                if (Build < other.Build) { return -1; }
                if (Build > other.Build) { return 1; }

                return 0;
            }
        }

        #endregion
    }
}
