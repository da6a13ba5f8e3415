using System;
using System.IO;
using System.Windows.Forms;
using GalleRex.Localization;

namespace GalleRex
{
    /// <summary>
    /// Punto di ingresso del programma.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Folder of the user's data; the error log is kept here.
        /// </summary>
        public static string UserDataPath
        {
            get
            {
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GalleRex");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        [STAThread]
        static void Main(string[] args)
        {
            ErrorLogManager.Init(Path.Combine(UserDataPath, "GalleRex_errors.log"));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
