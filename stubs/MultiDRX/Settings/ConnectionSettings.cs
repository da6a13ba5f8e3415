// Replacement for the maker's MultiDRX library: how to reach the panel.
namespace MultiDRX.Settings
{
    /// <summary>
    /// The port the panel is reached on.
    /// </summary>
    public class ConnectionSettings
    {
        public ConnectionSettings()
        {
        }

        public ConnectionSettings(string comPort)
        {
            COMPort = comPort;
        }

        public string COMPort { get; set; }
    }
}
