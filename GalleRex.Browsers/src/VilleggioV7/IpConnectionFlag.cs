using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.VilleggioV7.PublicClasses;

namespace GalleRex.Browsers.VilleggioV7
{
#if V7_SHORT_IPCONNECTIONFLAG // not built: the fuller IpConnectionFlag of VilleggioV7Enums.cs is (README)
    /// <summary>
    /// Values are bit numbers in the first flags byte, not a sequence.
    /// </summary>
    public enum IpConnectionFlag
    {
        SERVER_STATIC_IP = 3,  // The Web Server connection is firstly performed towards the static IP address in the setup structure. 
        USE_CUSTOM_URL = 0, // The IP address of the Web Server is present in the buffer assignated by the user at the other reserved area inside the setup structure buffer. The address is a DNS name or an IP Address both encapsuled in a string ended by null character.
        USE_DEFAULT_SERVER = 1 // The IP address of the Web Server is obtained via a DNS query of the default domain name

    }
#endif

    public class IpConnectionFlagWrapper : BitmapSection
    {
        public IpConnectionFlagWrapper(ISectionContainer array, uint length, string name)
            : base(array, length, name)
        {

        }

        public void SetDefaultServer()
        {
            byte v = GetByte(0);
            // 0xF6 clears bits 0 and 3 and keeps the others. With both clear, the default server
            // is used.
            v &= 0xF6;                                  // Clear only flag 0 and 3
            SetByte(0, v);
        }

        public void SetCustomUrl()
        {
            byte v = GetByte(0);
            v &= 0xF6;
            // Each mode setter clears both bits first, so at most one mode bit stays set.
            SetByte(0, (byte)(v | (1 << 0)));
        }

        public void ServerStaticIP()
        {
            byte v = GetByte(0);
            v &= 0xF6;
            SetByte(0, (byte)(v | (1 << 3)));
        }

        /// <summary>
        /// This sets a single bit and does not clear the other mode bit.
        /// </summary>
        public bool this[IpConnectionFlag flag]
        {
            get { return this[((byte)flag)]; }
            set { this[((byte)flag)] = value; }
        }
    }

}
