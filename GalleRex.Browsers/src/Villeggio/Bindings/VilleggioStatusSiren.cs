/*
 * Gives one siren's LED colors and its name for a fixed index. The colors come from status flags
 * and the name comes from the setup data.
 */
namespace GalleRex.Browsers.Villeggio.Bindings
{
    internal class VilleggioStatusSiren : VilleggioStatusBindingItem
    {
        int _index;

        public VilleggioStatusSiren(VilleggioSetupV8 setup, VilleggioStatus status, int index)
            : base(setup, status)
        {
            _index = index;
        }

        private GalleRex.Browsers.Forms.LedColor GetLedWithMemoryColor(GalleRex.Browsers.Forms.LedColor color, bool value, bool memory)
        {
            // A live value takes priority over its memory flag. For example, value false and
            // memory true gives Yellow, while value true gives the passed color whatever memory
            // holds.
            if (value)
                return color;
            else if (memory)
                return GalleRex.Browsers.Forms.LedColor.Yellow;
            else return GalleRex.Browsers.Forms.LedColor.Off;
        }

        public string Name
        {
            get { return SetupData.RadioSirenName[_index]; }
        }

        public GalleRex.Browsers.Forms.LedColor TamperMemory
        {
            get
            {
                var memory = Status.SirenTamperMemory.GetFlag(_index);
                // The live value needs both the memory flag and the NG/TRX tamper flag. For
                // example, memory true with NG/TRX false gives Yellow, both true give Red, and
                // memory false gives Off.
                var value = memory && Status.TamperPeripheralNGTRX.GetFlag(_index); // valore del flag (considerando anche il caso NG/TRX)
                return GetLedWithMemoryColor(GalleRex.Browsers.Forms.LedColor.Red, value, memory);
            }
        }

        public GalleRex.Browsers.Forms.LedColor LowBattery
        {
            get { return GetLedWithMemoryColor(GalleRex.Browsers.Forms.LedColor.Red, Status.SirenLowBattery.GetFlag(_index), Status.SirenLowBatteryMemory.GetFlag(_index)); }
        }

        public GalleRex.Browsers.Forms.LedColor NoSupervisionMemory
        {
            // The value passed in is always false, so this returns only Yellow or Off, and never
            // Red.
            get { return GetLedWithMemoryColor(GalleRex.Browsers.Forms.LedColor.Red, false, Status.SirenNoSupervisionMemory.GetFlag(_index)); } // il valore è calcolato basandosi solo sulla memoria
        }
    }
}
