/*
 * Maps a 12-byte network setup block onto typed sub-sections and renders its 4-byte IP values as
 * dotted text. EthernetSection builds an address, a mask and two 16-bit ports in the order of the
 * layout listed inside it, and IpAddressSection holds each 4-byte address.
 */
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.VilleggioV7.PublicClasses;

namespace GalleRex.Browsers.VilleggioV7
{
    public class EthernetSection : ByteArraySection
    {
        // ****************** Ethernet section *************************
        // EthernetSection
        // IP, static config
        //	IP address.						- 4 byte
        //	Network mask.					- 4 byte
        //	TCP port 1.						- 2 byte
        //	TCP port 2.						- 2 byte
        // Total:				12 byte
        //
        public const uint CLASS_SIZE = 12;

        public EthernetSection(ISectionContainer array, string name)
            : base(array, CLASS_SIZE, name)
        {
            // Sub-sections are created in layout order, and each is named after the parent name
            // plus a suffix.
            this._ipAddress = new IpAddressSection(this, name + "_ipAddress");
            this._netMask = new IpAddressSection(this, name + "_netMask");
            this._port1 = new UInt16Element(this, name + "_port1");
            this._port2 = new UInt16Element(this, name + "_port2");
        }

        private IpAddressSection _ipAddress;
        private IpAddressSection _netMask;
        private UInt16Element _port1;
        private UInt16Element _port2;

        public IpAddressSection IpAddress
        {
            get { return _ipAddress; }
            // These setters only swap the sub-section object held here; they write no bytes
            // themselves.
            set { _ipAddress = value; }
        }

        public IpAddressSection NetMask
        {
            get { return _netMask; }
            set { _netMask = value; }
        }

        public UInt16Element Port1
        {
            get { return _port1; }
            set { _port1 = value; }
        }

        public UInt16Element Port2
        {
            get { return _port2; }
            set { _port2 = value; }
        }
    }

    public class IpAddressSection : ByteIndexedSection
    {
        public const uint NETWORK_ADDRESS_SIZE = 4;

        public IpAddressSection(ISectionContainer array, string name)
            : base(array, NETWORK_ADDRESS_SIZE, name)
        {
        }

        public string AsString()
        {
            return this[0].ToString() + "." + this[1].ToString() + "." + this[2].ToString() + "." + this[3].ToString();
        }
    }
}
