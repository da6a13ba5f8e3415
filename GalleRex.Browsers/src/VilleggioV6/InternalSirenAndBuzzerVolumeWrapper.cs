/*
 * Packs three volume levels into one byte: siren intrusion in bits 7-5, siren 24H in bits 4-2,
 * buzzer in bits 1-0.
 */
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.VilleggioV6
{
    public class InternalSirenAndBuzzerVolumeWrapper:ByteElement
    {
        public InternalSirenAndBuzzerVolumeWrapper(ISectionContainer array, string name)
            :base(array, name)
        {
        }

  
        public byte SirenVolumeIntrusion
        {
            get { return (byte)((Value & 0xE0) >> 5); }
            // Keeps only the low three bits of the new value and leaves bits 4-0 unchanged;
            // setting 2 over 0xFF gives 0x40 + 0x1F = 0x5F.
            set { Value = (byte)(((value << 5) & 0xE0) + (Value & 0x1F)); }

        }

        public byte SirenVolume24H
        {
            get { return (byte)((Value & 0x1c) >> 2); }
            set { Value = (byte)(((value << 2) & 0x1c) + (Value & 0xe3)); }

        }

        
            public byte BuzzerVolume
        {
            get { return (byte)((Value & 0x03) ); }
            // Only values 0-3 fit here, and bits 7-2 are kept.
            set { Value = (byte)((value & 0x03) + (Value & 0xfc)); }

        }

    }
}
