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
        #region Methods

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
        /// change event is raised (nothing is raised when raise is null).
        /// </summary>
        public static void Notify<T>(ByteArraySection section, IList<T> rows, Action raise, params string[] properties) where T : VilleggioStatusBindingItem
        {
            SectionNotifier<T> notifier = new SectionNotifier<T>(rows, raise, properties);
            section.OnSectionModified += new SectionModifiedEventHandler(notifier.Section_OnSectionModified);
        }

        /// <summary>
        /// What Notify attaches to a section: the rows to tell, the properties they tell and the
        /// list's change event to raise after them.
        /// </summary>
        private class SectionNotifier<T> where T : VilleggioStatusBindingItem
        {
            #region Fields

            private readonly IList<T> _rows;
            private readonly Action _raise;
            private readonly string[] _properties;

            #endregion

            #region Constructor

            public SectionNotifier(IList<T> rows, Action raise, string[] properties)
            {
                _rows = rows;
                _raise = raise;
                _properties = properties;
            }

            #endregion

            #region Methods

            public void Section_OnSectionModified(ByteArraySection section, uint offset, uint length)
            {
                foreach (T row in _rows)
                {
                    foreach (string property in _properties)
                    {
                        row.OnNotifyPropertyChanged(property);
                    }
                }
                if (_raise != null)
                    _raise();
            }

            #endregion
        }

        #endregion
    }
}
