/*
 * Packs three volume settings into one byte: intrusion siren in bits 7–5, 24-hour siren in bits
 * 4–2, buzzer in bits 1–0.
 */
using GalleRex.Browsers.Devices.ByteArraySections;

namespace GalleRex.Browsers.VilleggioV5
{
    public class InternalSirenAndBuzzerVolumeWrapper : ByteElement
    {
        public InternalSirenAndBuzzerVolumeWrapper(Devices.ISectionContainer array, string name) :
            base(array, name)
        {
        }

        public byte SirenVolumeIntrusion
        {
            get { return (byte)((this.Value & 0xE0) >> 5); }
            // Keeps the other five bits; values above 7 wrap, so 9 is stored as 1.
            set { this.Value = (byte)(((value << 5) & 0xE0) + (this.Value & 0x1F)); }
        }
        public byte SirenVolume24H
        {
            get { return (byte)((this.Value & 0x1C) >> 2); }
            set { this.Value = (byte)(((value << 2) & 0x1C) + (this.Value & 0xE3)); }
        }
        public byte BuzzerVolume
        {
            get { return (byte)((this.Value & 0x03)); }
            // Buzzer range is 0–3; higher bits are dropped.
            set { this.Value = (byte)((value & 0x03) + (this.Value & 0xFC)); }
        }
    }
}
