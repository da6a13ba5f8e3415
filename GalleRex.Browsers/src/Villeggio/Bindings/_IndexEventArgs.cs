/*
 * Event argument types that carry a device's product name and address, a zone index, or a zone
 * index with a name, with the values taken from the constructor.
 */
using System;

namespace GalleRex.Browsers.Villeggio.Bindings {
    
    public class DeviceIndexEventArgs : EventArgs {
        private uint _address;
        /// <summary>
        /// Starts empty rather than null, but the constructor still stores whatever it is given,
        /// including null.
        /// </summary>
        private string _productName = String.Empty;

        public DeviceIndexEventArgs(string productName, uint address) {
            ProductName = productName;
            Address = address;
        }

        public string ProductName {
            get {
                return _productName;
            }
            private set {
                _productName = value;
            }
        }

        public uint Address {
            get {
                return _address;
            }
            private set {
                _address = value;
            }
        }
    }

    public class ZoneIndexEventArgs : EventArgs {
        public ZoneIndexEventArgs(int index) {
            Index = index;
        }

        public int Index { get; private set; }
    }

    public class ZoneNameMovedEventArgs : EventArgs {
        public ZoneNameMovedEventArgs(int index, string name) {
            Index = index;
            Name = name;
        }

        /// <summary>
        /// Protected setters let derived classes change Index and Name after construction, unlike
        /// the other two types.
        /// </summary>
        public int Index { get; protected set; }
        public string Name { get; protected set; }
    }
}
