/*
 * Packs three volume settings into one byte: bits 7–5 hold the intrusion siren volume (0–7), bits
 * 4–2 the 24H siren volume (0–7) and bits 1–0 the buzzer volume (0–3), each setter keeping the
 * other fields' bits.
 */
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.VilleggioV1
{
    public class InternalSirenAndBuzzerVolumeWrapper:ByteElement
    {
        public InternalSirenAndBuzzerVolumeWrapper(ISectionContainer array, string name):base(array, name)
        {

        }
        public byte SirenVolumeIntrusion
        {
            get
            {
                return (byte)(( Value & 0xe0 ) >> 5);
            }
            set
            {
                // Out-of-range input is truncated: setting 9 stores 1, since 9<<5 is 0x120 and
                // masking with 0xe0 leaves 0x20.
                Value = (byte)( ( value << 5 & 0xe0 ) + ( Value & 0x1f ) );
            }
        }
        public byte SirenVolume24H
        {
            get
            {
                return (byte)(( Value &0x1c)>>2);
            }
            set
            {
                Value = (byte)( ( value << 2 & 0x1c ) + ( Value & 0xe3 ) );
            }
        }
        public byte BuzzerVolume
        {
            get
            {
                return (byte)(Value & 0x3);
            }
            set
            {
                // Only the input's low two bits are kept.
                Value = (byte)((value & 0x3) + (Value & 0xfc));
            }
        }
        
    }
}
