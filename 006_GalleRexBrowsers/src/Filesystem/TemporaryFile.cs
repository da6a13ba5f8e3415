using System.IO;

namespace GalleRex.Browsers.Filesystem
{
    /// <summary>
    /// A file in the temporary folder, deleted when the object is collected.
    /// </summary>
    public class TemporaryFile
    {
        private readonly string _fileName = Path.GetTempFileName();

        public string FileName
        {
            get { return _fileName; }
        }

        ~TemporaryFile()
        {
            File.Delete(_fileName);
        }
    }

    /// <summary>
    /// A folder in the temporary folder, deleted with its content when the object is collected.
    /// </summary>
    public class TemporaryFolder
    {
        private readonly string _path = Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName())).FullName;

        public string Path
        {
            get { return _path; }
        }

        ~TemporaryFolder()
        {
            Directory.Delete(_path, true);
        }
    }
}
