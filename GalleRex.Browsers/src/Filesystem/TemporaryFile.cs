using System.IO;

namespace GalleRex.Browsers.Filesystem
{
    /// <summary>
    /// A file in the temporary folder, deleted when the object is collected.
    /// </summary>
    public class TemporaryFile
    {
        #region Fields

        private readonly string _fileName = Path.GetTempFileName();

        #endregion

        #region Constructor

        ~TemporaryFile()
        {
            File.Delete(_fileName);
        }

        #endregion

        #region Properties

        public string FileName
        {
            get { return _fileName; }
        }

        #endregion
    }

    /// <summary>
    /// A folder in the temporary folder, deleted with its content when the object is collected.
    /// </summary>
    public class TemporaryFolder
    {
        #region Fields

        private readonly string _path = Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName())).FullName;

        #endregion

        #region Constructor

        ~TemporaryFolder()
        {
            Directory.Delete(_path, true);
        }

        #endregion

        #region Properties

        public string Path
        {
            get { return _path; }
        }

        #endregion
    }
}
