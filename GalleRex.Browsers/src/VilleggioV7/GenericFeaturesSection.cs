using System.Text;
using GalleRex.Browsers.Devices.ByteArraySections;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.VilleggioV7.PublicClasses;

namespace GalleRex.Browsers.VilleggioV7
{
#if V7_SHORT_CONTROLDEVICEFLAG // not built: the fuller ControlDeviceFlag of VilleggioV7Enums.cs is (README)
    /// <summary>
    /// Values are bit numbers in each device's bitmap, so SCENARIO_ACTIVE_1 needs at least 20 bytes
    /// per bitmap.
    /// </summary>
    public enum ControlDeviceFlag
    {
        SCENARIO_2 = 153,
        SCENARIO_ACTIVE_0 = 154,
        SCENARIO_ACTIVE_1 = 155
    }
#endif

    public class ControlDeviceFlagWrapper : BitmapSectionCollection
    {
        private int _count;
        public ControlDeviceFlagWrapper(ISectionContainer array, uint bitmapSize, uint count, string name)
            : base(array, bitmapSize, count, name)
        {
            this._count = (int)count;
        }
        public bool GetFlag(int index, ControlDeviceFlag flag)
        {
            return this[index][(byte)flag];
        }

        public void SetFlag(int index, ControlDeviceFlag flag, bool value)
        {
            this[index][(byte)flag] = value;
        }

        public ScenarioEnum GetPredefScenario(int index)
        {
            byte[] scenarioFlags = this[index].GetBytes(0, 1);
            // The predefined scenario is the low 2 bits of byte 0, giving a range of 0-3.
            return (ScenarioEnum)(((scenarioFlags[0] & 0x3)));
        }

        public void SetPredefScenario(int index, ScenarioEnum scenario)
        {
            int scenarioValue = (int)scenario;
            // Values outside 0-3 are ignored because only two bits are stored. Bits 2-7 of byte 0
            // are kept.
            if (scenarioValue < 0 || scenarioValue > 3) return;
            byte[] scenarioFlags = new byte[1];
            byte[] scenarioFlagsInDevice = this[index].GetBytes(0, 1);
            scenarioFlags[0] = (byte)(((scenarioFlagsInDevice[0] & 0xFC) | scenarioValue));
            this[index].SetBytes(0, scenarioFlags);
        }
    }

    public class ScenarioFlagWrapper : BitmapSectionCollection   
    {
        public ScenarioFlagWrapper(ISectionContainer array, uint bitmapSize, uint count, string name)
            : base(array, bitmapSize, count, name)
        {
        }
        public bool GetFlag(int index, ScenarioFlag flag)
        {
            return this[index][(byte)flag];
        }

        public void SetFlag(int index, ScenarioFlag flag, bool value)
        {
            this[index][(byte)flag] = value;
        }
    }
}
