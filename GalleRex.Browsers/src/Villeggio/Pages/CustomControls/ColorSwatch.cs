/*
 * Holds a color with its text label, plus a placement (location and size) for drawing it. Only
 * color and label decide equality, so moving or resizing a swatch leaves it equal to its earlier
 * value.
 */
namespace GalleRex.Browsers.Villeggio.Pages.CustomControls
{
    using System;
    using System.Drawing;

    internal struct ColorSwatch
    {
        public String Description
        {
            get
            {
                return this.m_description;
            }
        }
        public Color Color
        {
            get
            {
                return this.m_color;
            }
        }
        public Point Location
        {
            get
            {
                return this.m_location;
            }
            set
            {
                this.m_location = value;
            }
        }
        public Size Size
        {
            get
            {
                return this.m_size;
            }
            set
            {
                this.m_size = value;
            }
        }



        /// <summary>
        /// Puts the swatch at (0, 0) with a 10 by 10 size, which callers can change later through
        /// Location and Size.
        /// </summary>
        public ColorSwatch(Color color, String description)
            : this(color, description, new Point(0, 0), new Size(10, 10))
        {
        }
        public ColorSwatch(Color color, String description, Point location, Size size)
        {
            this.m_color = color;
            this.m_description = description;
            this.m_location = location;
            this.m_size = size;
        }

        /// <summary>
        /// Red "Alarm" at (0, 0) and red "Alarm" at (20, 5) compare equal. Color.Equals also tells
        /// a named color apart from the same ARGB value.
        /// </summary>
        public override bool Equals(object obj)
        {
            ColorSwatch swatch = (ColorSwatch)obj;
            bool result = false;
            if (this.Color.Equals(swatch.Color) && this.Description.Equals(swatch.Description))
            {
                result = true;
            }
            return result;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Leaves out location and size, matching what Equals compares.
        /// </summary>
        public override string ToString()
        {
            return String.Format("Description: {0}, Color: {1}", this.Description, this.Color);
        }

        /// <summary>
        /// Only the constructors write these two fields, so color and label stay fixed for the
        /// swatch's life.
        /// </summary>
        private Color m_color;
        private String m_description;
        private Point m_location;
        private Size m_size;

    }
}
