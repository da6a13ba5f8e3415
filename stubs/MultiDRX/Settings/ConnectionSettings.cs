// Replacement for the maker's MultiDRX library: how to reach the panel.
namespace MultiDRX.Settings
{
    /// <summary>
    /// The port the panel is reached on.
    /// </summary>
    public class ConnectionSettings
    {
        #region Constructor

        public ConnectionSettings()
        {
        }

        public ConnectionSettings(string comPort)
        {
            COMPort = comPort;
        }

        #endregion

        #region Properties

        public string COMPort { get; set; }

        #endregion
    }
}
