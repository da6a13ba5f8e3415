/*
 * Packs three volume levels into the single byte of a ByteElement: bits 7–5 hold the intrusion
 * siren level, bits 4–2 the 24-hour siren level and bits 1–0 the buzzer level. Each setter
 * rewrites only its own bits and keeps the other fields.
 */
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Villeggio
{
    public class InternalSirenAndBuzzerVolumeWrapper : ByteElement
    {
        public InternalSirenAndBuzzerVolumeWrapper(ISectionContainer array, string name) : base(array, name) { }

        public byte SirenVolumeIntrusion
        {
            get
            {
                return (byte)((Value & 0xE0) >> 5);
            }
            set
            {
                // Input above 7 wraps rather than failing: 9 shifts to 0x120, masks to 0x20 and
                // reads back as 1.
                Value = (byte)(((value << 5) & 0xE0) + (Value & 0x1F));
            }
        }

        public byte SirenVolume24H
        {
            get
            {
                return (byte)((Value & 0x1C) >> 2);
            }
            set
            {
                Value = (byte)(((value << 2) & 0x1C) + (Value & 0xE3));
            }
        }

        public byte BuzzerVolume
        {
            get
            {
                return (byte)(Value & 0x03);
            }
            set
            {
                // Only 0–3 fit here. Higher input bits are dropped, so 5 is stored as 1.
                Value = (byte)((value & 0x03) + (Value & 0xFC));
            }
        }
    }
}
