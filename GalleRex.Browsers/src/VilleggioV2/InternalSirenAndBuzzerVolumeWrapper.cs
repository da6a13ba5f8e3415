/*
 * Packs three volumes into one byte: bits 7–5 hold the intrusion siren volume, bits 4–2 the
 * 24-hour siren volume, and bits 1–0 the buzzer volume.
 */
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.VilleggioV2
{
    public class InternalSirenAndBuzzerVolumeWrapper : ByteElement
    {
        public InternalSirenAndBuzzerVolumeWrapper(ISectionContainer array, string name)
            : base(array,name)
        {

        }

        public byte SirenVolumeIntrusion
        {
            get
            {
                // For a Value of 0xB6, this returns 5, the 24-hour field reads 5 and the buzzer
                // reads 2.
                return (byte)((this.Value & 0xe0) >> 5);
            }
            set
            {
                // The input is cut to three bits and the other fields are kept, so setting 9
                // stores 1.
                this.Value = (byte)(((value << 5) & 0xe0) + (this.Value & 0x1f));
            }
        }

        public byte SirenVolume24H
        {
            get
            {
                return (byte)((this.Value & 0x1c) >> 2);
            }
            set
            {
                this.Value = (byte)(((value << 2) & 0x1c) + (this.Value & 0xe3));
            }
        }

        public byte BuzzerVolume
        {
            get
            {
                return (byte)(this.Value & 0x03);
            }
            set
            {
                // Only two bits fit, so setting 5 stores 1.
                this.Value = (byte)((value & 0x03) + (this.Value & 0xfc));
            }
        }
    }
}
