using System;
using System.Collections.Generic;
using System.Drawing;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Forms;

namespace GalleRex.Browsers.Villeggio.Bindings
{
    /// <summary>
    /// Rules the status rows and lists share.
    /// </summary>
    internal static class StatusListSupport
    {
        /// <summary>
        /// The live value wins over the memory: value gives the colour, a memory alone yellow,
        /// neither off.
        /// </summary>
        public static LedColor GetLedWithMemoryColor(LedColor color, bool value, bool memory)
        {
            if (value)
                return color;
            if (memory)
                return LedColor.Yellow;
            return LedColor.Off;
        }

        /// <summary>
        /// A column header's colour: red if any row's LED is red, else yellow if any is yellow,
        /// else the control colour.
        /// </summary>
        public static Color GetHeaderColor<T>(IList<T> rows, Func<T, LedColor> led)
        {
            bool yellow = false;
            foreach (T row in rows)
            {
                LedColor color = led(row);
                if (color == LedColor.Red)
                    return Color.Red;
                if (color == LedColor.Yellow)
                    yellow = true;
            }
            return yellow ? Color.Yellow : SystemColors.Control;
        }

        /// <summary>
        /// When the section changes, every row tells that the properties changed, then the list's
        /// change event is raised.
        /// </summary>
        public static void Notify<T>(ByteArraySection section, IList<T> rows, Action raise, params string[] properties) where T : VilleggioStatusBindingItem
        {
            section.OnSectionModified += delegate (ByteArraySection s, uint offset, uint length)
            {
                foreach (T row in rows)
                {
                    foreach (string property in properties)
                    {
                        row.OnNotifyPropertyChanged(property);
                    }
                }
                raise();
            };
        }
    }
}
