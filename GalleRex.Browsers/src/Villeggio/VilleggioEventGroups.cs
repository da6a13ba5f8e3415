/*
 * Renders a flag array as space-separated bracketed groups of a fixed size. A set flag shows as
 * its 1-based position within the group and a clear one as "-"; with no size given, groups hold 4
 * flags.
 */
using System;
using System.Text;
using GalleRex.History;

namespace GalleRex.Browsers.Villeggio
{
    public class VilleggioEventGroups : GalleRex.History.EventGroups
    {
        private bool[] _data;
        public VilleggioEventGroups(bool[] data) : this(data, 4) { }
        private uint _sections = 4;
        public VilleggioEventGroups(bool[] data, uint sections)
            : base(data, sections)
        {
            this._data = data;
            this._sections = sections;
        }

        public override string ToString()
        {
            // A null array prints as an empty string.
            if (this._data == null) return string.Empty;

            StringBuilder sb = new StringBuilder();

            // Integer division: flags past the last full group are not printed, and 16 flags in
            // groups of 4 give 4 groups.
            for (int i = 0; i < this._data.Length / _sections; i++)
            {
                int sectionsPerAreaCurrentItem = i * (int)this._sections;
                sb.Append("[");
                for (int j = 0; j < _sections; j++)
                {
                    // For example, a group of true, false, false, true prints as "[1--4]".
                    sb.Append(this._data[sectionsPerAreaCurrentItem + j] ? HexValue(j + 1) : "-");
                }
                sb.Append("]");

                if (i < this._data.Length / _sections - 1)
                    sb.Append(" ");

            }

            return sb.ToString();
        }

        #region helpers

        /// <summary>
        /// Positions 1 to 9 print as digits, 10 to 15 as A to F and 16 as G, so a 16-flag group
        /// keeps one character per flag; other values print in decimal.
        /// </summary>
        private static String HexValue(int val)
        {
            switch (val)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    return val.ToString();
                case 10:
                    return "A";
                case 11:
                    return "B";
                case 12:
                    return "C";
                case 13:
                    return "D";
                case 14:
                    return "E";
                case 15:
                    return "F";
                case 16:
                    return "G";
                default:
                    return val.ToString();
            }
        }
        #endregion
    }
}
