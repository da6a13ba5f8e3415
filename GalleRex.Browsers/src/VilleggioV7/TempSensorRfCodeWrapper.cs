/*
 * Treats a section as count entries of 5 bytes each. Byte 0 is a personalization byte, also read
 * as a TempRfCodeTypes value, and bytes 1 to 4 hold the RF code. Deleting an entry writes an
 * all-zero buffer through SetElement.
 */
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.VilleggioV7.PublicClasses;

namespace GalleRex.Browsers.VilleggioV7
{
    public class TempSensorRfCodeWrapper : ArrayIndexedSection
    {
        public TempSensorRfCodeWrapper(ISectionContainer array, uint count, string name)
            : base(array, 5, count, name)
        {

        }

        public byte[] GetRfCode(int index)
        {
            // Copies bytes 1 to 4 in order into a new array, so changing the result does not touch
            // the section.
            byte[] rfCodeValue = new byte[4];
            rfCodeValue[0] = this[index][1];
            rfCodeValue[1] = this[index][2];
            rfCodeValue[2] = this[index][3];
            rfCodeValue[3] = this[index][4];
            return rfCodeValue;
        }

        public byte GetPersonalizationByte(int index)
        {
            return this[index][0];
        }

        public TempRfCodeTypes GetType(int index)
        {
            return (TempRfCodeTypes)GetPersonalizationByte(index);
        }

        public void DeleteCode(int index)
        {
            byte[] zero = new byte[this.Length];
            for (int i = 0; i < this.Length; i++)
            {
                zero[i] = 0;
            }
            this.SetElement(index, zero);
        }

    }
}
