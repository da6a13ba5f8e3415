/*
 * Packs three volume settings into one byte: the intrusion siren in bits 7–5, the 24-hour siren in
 * bits 4–2 and the buzzer in bits 1–0, with each setter keeping the other fields' bits.
 */
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Devices.ByteArraySections;


namespace GalleRex.Browsers.VilleggioV7
{
    public class InternalSirenAndBuzzerVolumeWrapper : ByteElement
    {
        public InternalSirenAndBuzzerVolumeWrapper(ISectionContainer array, string name)
            : base(array, name)
        { }

        public byte SirenVolumeIntrusion
        {
            get { return (byte)((Value & 0xE0) >> 5); }
            // Out-of-range input is truncated rather than rejected: setting 9 stores (9<<5) & 0xE0
            // = 0x20, which reads back as 1.
            set { Value = (byte)(((value << 5) & 0xE0) + (Value & 0x1f)); }
        }

        public byte SirenVolume24H
        {
            get { return (byte)((Value & 0x1C) >> 2); }
            set { Value = (byte)(((value << 2) & 0x1C) + (Value & 0xE3)); }
        }

        public byte BuzzerVolume
        {
            get { return (byte)(Value & 0x03); }
            // The buzzer has only two bits, so its range is 0–3.
            set { Value = (byte)((value & 0x03) + (Value & 0xFC)); }
        }
    }
}
