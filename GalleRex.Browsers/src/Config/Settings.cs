using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace GalleRex.Browsers.Config
{
    /// <summary>
    /// Settings of the module: the factory default setup of each RS485 product, read from the
    /// embedded Device485Setups.txt (one "ProductName = hex bytes" line per product).
    /// </summary>
    public class Settings
    {
        #region Fields

        private static readonly Settings _default = new Settings();
        private readonly Device485SetupCollection _device485Setups = new Device485SetupCollection();

        #endregion

        #region Properties

        public static Settings Default
        {
            get { return _default; }
        }

        public Device485SetupCollection Device485Setups
        {
            get { return _device485Setups; }
        }

        #endregion

        #region Nested classes

        /// <summary>
        /// Factory default setups of the RS485 products.
        /// </summary>
        public class Device485SetupCollection
        {
            #region Fields

            private readonly Dictionary<string, byte[]> _setups = new Dictionary<string, byte[]>();

            #endregion

            #region Constructor

            internal Device485SetupCollection()
            {
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("GalleRex.Browsers.Config.Device485Setups.txt"))
                using (StreamReader reader = new StreamReader(stream))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string[] parts = line.Split('=');
                        if (parts.Length == 2)
                        {
                            _setups[parts[0].Trim()] = Utilities.HexConvert.HexStringToArray(parts[1].Replace(" ", string.Empty));
                        }
                    }
                }
            }

            #endregion

            #region Methods

            /// <summary>
            /// A copy of the product's factory default; an unknown product throws.
            /// </summary>
            public byte[] GetDefaultSetupByProductName(string productName)
            {
                byte[] setup;
                if (!_setups.TryGetValue(productName, out setup))
                {
                    throw new ArgumentException("No factory setup for product " + productName + ".");
                }
                return (byte[])setup.Clone();
            }

            #endregion
        }

        #endregion
    }
}
