using System;
using System.IO;
using System.Windows.Forms;
using GalleRex.Browsers.Villeggio;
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

        /// <summary>
        /// Arguments: the panel model (a VilleggioVersion name, Domo when absent) and the
        /// language ID (en when absent).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            ErrorLogManager.Init(Path.Combine(UserDataPath, "GalleRex_errors.log"));
            VilleggioVersion model = args.Length > 0 ? (VilleggioVersion)Enum.Parse(typeof(VilleggioVersion), args[0], true) : VilleggioVersion.Domo;
            string languageID = args.Length > 1 ? args[1] : StringManager.DEFAULT_LANGUAGE;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(model, languageID));
        }
    }
}
