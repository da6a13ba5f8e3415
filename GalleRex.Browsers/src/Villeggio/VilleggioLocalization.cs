/*
 * Provides one lazily created shared instance that holds a StringManager built from a fixed base
 * file name and the assembly's directory. The static members reach that instance through
 * getInstance: LanguageID reads or changes the language, and ShowMessageBox looks up message and
 * title text by key before showing a Windows Forms message box. deleteInstance drops the instance
 * so the next access builds a new one. Embedded language files can be loaded as resource streams
 * and copied to the temp folder.
 */
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using GalleRex;
using GalleRex.Localization;

namespace GalleRex.Browsers.Villeggio {
	public class VilleggioLocalization {

		/// <summary>
		/// Created on the first getInstance call and set back to null by deleteInstance.
		/// </summary>
		private static VilleggioLocalization _localisation=null;
		/// <summary>
		/// Shared prefix for both the language file names and the embedded resource names, such as
		/// "Villeggio_v8x_en.lang".
		/// </summary>
		private static string _baseFileName="Villeggio_v8x";
        private StringManager _stringManager = null;

        /// <summary>
        /// Gets or sets the LanguageID property.
        /// </summary>
        public static string LanguageID {
            get { return getInstance().StringManager.LanguageID; }
            // Setting the language also creates the shared instance first if it does not exist
            // yet.
            set { getInstance().StringManager.LanguageID = value; }
        }

		internal static VilleggioLocalization getInstance()  {
			if( _localisation == null
                ){
				_localisation = new VilleggioLocalization();
			}
			return _localisation;
		}

		internal static void deleteInstance()  {
		    _localisation = null;
		}

		internal static DialogResult ShowMessageBox( string messageKey, string titleKey, MessageBoxButtons buttons, MessageBoxIcon icon ) {
            return MessageBox.Show( getInstance().StringManager.GetString(messageKey), getInstance().StringManager.GetString(titleKey), buttons, icon );
        }
		/// <summary>
		/// The args are used only to format the message text; the title is looked up without them.
		/// </summary>
		internal static DialogResult ShowMessageBox( string messageKey, string titleKey, MessageBoxButtons buttons, MessageBoxIcon icon, params object[] args ) {
			return MessageBox.Show( getInstance().StringManager.GetString(messageKey, args), getInstance().StringManager.GetString(titleKey), buttons, icon );
		}

		private VilleggioLocalization(){
			// The directory of the running assembly's file is where the StringManager is told to
			// find its language files.
			string path=Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			_stringManager=new StringManager(_baseFileName, path);
		}

        internal StringManager StringManager {
            get { return _stringManager; }
        }
       
        internal static Stream LoadStreamFromResource(string resource) {
            Assembly assembly;
            Stream strm;

            assembly = Assembly.GetExecutingAssembly();
            strm = assembly.GetManifestResourceStream(resource);

            return strm;
        }

        private static string SaveDesignLanguageFile(string language) {
            string tempPath=Path.GetTempPath();
            string designLanguageFileName=Path.Combine(tempPath, _baseFileName +"_"+ language + ".lang");

            // The resource name is the default namespace, the Data folder and the file name, for
            // example "GalleRex.Browsers.Villeggio.Data.Villeggio_v8x_en.lang" for language "en".
            Stream strm = LoadStreamFromResource("GalleRex.Browsers.Villeggio.Data." + _baseFileName + "_" + language + ".lang");            
            // An old copy is removed first because FileMode.CreateNew throws when the file already
            // exists.
            if (File.Exists(designLanguageFileName)) {
                File.Delete(designLanguageFileName);
            }

            using (Stream outStrm = new FileStream(designLanguageFileName, FileMode.CreateNew)){
                byte[] buf = new byte[1024];
                int l;
                // Copies in blocks of up to 1024 bytes until Read returns 0 at the end of the
                // stream.
                while ((l = strm.Read(buf,0,buf.Length)) > 0) { 
                    outStrm.Write(buf,0,l);
                }
                outStrm.Close();
            }
            strm.Close();

            // Returns the temp folder itself, not the full path of the written file.
            return tempPath;
        }
	}
}
