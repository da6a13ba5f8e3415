using System;
using System.Collections.Generic;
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
        #region Constants

        /// <summary>
        /// Start switch of the test mode.
        /// </summary>
        public const string TEST_MODE_SWITCH = "/test";

        #endregion

        #region Properties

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

        #endregion

        #region Methods

        /// <summary>
        /// Arguments: the panel model (a VilleggioVersion name, Domo when absent or unknown) and the
        /// language ID (en when absent); the switch /test, anywhere, starts in test mode.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            ErrorLogManager.Init(Path.Combine(UserDataPath, "GalleRex_errors.log"));
            bool testMode = Array.IndexOf(args, TEST_MODE_SWITCH) >= 0;
            List<string> arguments = new List<string>();
            foreach (string arg in args)
            {
                if (arg != TEST_MODE_SWITCH)
                {
                    arguments.Add(arg);
                }
            }
            args = arguments.ToArray();
            VilleggioVersion model;
            if (args.Length == 0 || !Enum.TryParse(args[0], true, out model))
                model = VilleggioVersion.Domo;
            string languageID = args.Length > 1 ? args[1] : StringManager.DEFAULT_LANGUAGE;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm form = new MainForm(model, languageID);
            form.TestMode = testMode;
            Application.Run(form);
        }

        #endregion
    }
}
