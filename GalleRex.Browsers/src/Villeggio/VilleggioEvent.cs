/*
 * Decodes a 16-byte history event. After the base parse, it unpacks 16 sector flags from event
 * bytes 10 and 11 and reads a scenario type from byte 12. It stores both in the base Groups as a
 * VilleggioEventGroups, where each group holds as many flags as that scenario has sectors per
 * area.
 */
using GalleRex.History;

namespace GalleRex.Browsers.Villeggio
{
    public class VilleggioEvent : HistoryEvent
    {
        public const uint VILLEGGIO_EVENT_SIZE = 16;

        #region Constructor

        public VilleggioEvent(byte[] array, int index, HistoryEventDecoder decoder) : base(array, index, decoder) { }
        
        #endregion
        
        #region Public Properties
        
        public override uint EventSize
        {
            get
            {
                return VILLEGGIO_EVENT_SIZE;
            }
        }
        
        #endregion
        
        #region Protected Methods
        
        protected override void ParseData(byte[] array, int index)
        {
            base.ParseData(array, index);

            // Flags are read most significant bit first: flag i comes from byte offset + i / 8
            // under mask 0x80 >> (i % 8), so i = 9 tests 0x40 of byte 11.
            uint offset = CalculateEventOffset(index) + 10;
            bool[] temp = new bool[VILLEGGIO_EVENT_SIZE];
            for (int i = 0; i < VILLEGGIO_EVENT_SIZE; i++)
            {
                temp[i] = (array[offset + (i / 8)] & (0x80 >> i % 8)) > 0;
            }
            offset = CalculateEventOffset(index) + 12;
            // Only the top two bits of byte 12 give the type; an unmatched value falls back to 4
            // sectors per area.
            ScenarioType type = (ScenarioType)(array[offset] >> 6);
            base.Groups = new VilleggioEventGroups(temp, GetSectorPerArea(type));
        }

        #endregion
        private static uint GetSectorPerArea(ScenarioType type)
        {
            switch (type)
            {
                case ScenarioType.Area4Sector4:
                    return 4;
                case ScenarioType.Area2Sector8:
                    return 8;
                case ScenarioType.Area1Sector16:
                    return VILLEGGIO_EVENT_SIZE;
                default:
                    return 4;
            }
        }

    }
}
