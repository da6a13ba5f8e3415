using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace GalleRex.Browsers.Printing
{
    /// <summary>
    /// Prints a page's print data on landscape pages: its title, then each section under its own
    /// title as a table.
    /// A table continues on the next page when the page is full, under its header row again;
    /// a table starts on a new page when its title, headers and first row don't fit.
    /// </summary>
    public class ModulePagePrintDocument : PrintDocument
    {
        #region Constants

        private const float CellPadding = 4;

        #endregion

        #region Fields

        private readonly ModulePagePrintData _data;
        private readonly Font _titleFont = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold);
        private readonly Font _sectionFont = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Bold);
        private readonly Font _headerFont = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
        private readonly Font _cellFont = new Font(FontFamily.GenericSansSerif, 8);
        private readonly List<List<PrintTableItem>> _pageItems = new List<List<PrintTableItem>>();
        private int _sectionIndex;
        private int _itemIndex;

        #endregion

        #region Constructor

        public ModulePagePrintDocument(ModulePagePrintData data)
        {
            _data = data;
            DocumentName = data.Title;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The rows laid out on each page printed so far, page by page.
        /// </summary>
        public List<List<PrintTableItem>> PageItems
        {
            get { return _pageItems; }
        }

        #endregion

        #region Methods

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            _sectionIndex = 0;
            _itemIndex = 0;
            _pageItems.Clear();
        }

        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
        {
            base.OnQueryPageSettings(e);
            e.PageSettings.Landscape = true;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            e.HasMorePages = PrintPage(e.Graphics, e.MarginBounds);
        }

        /// <summary>
        /// Lays out the next page within the bounds, in hundredths of an inch; returns whether
        /// pages remain. Every page takes at least one row of the table it is in.
        /// </summary>
        public bool PrintPage(Graphics graphics, Rectangle bounds)
        {
            List<PrintTableItem> items = new List<PrintTableItem>();
            _pageItems.Add(items);
            float y = bounds.Top;
            if (_pageItems.Count == 1)
            {
                graphics.DrawString(_data.Title, _titleFont, Brushes.Black, bounds.Left, y);
                y += _titleFont.GetHeight(graphics) * 2;
            }
            for (; _sectionIndex < _data.Sections.Count; _sectionIndex++, _itemIndex = 0)
            {
                ModulePagePrintTableSection section = _data.Sections[_sectionIndex];
                string[] headers = new string[section.Headers.Count];
                for (int i = 0; i < headers.Length; i++)
                {
                    headers[i] = section.Headers[i].Text;
                }
                float[] widths = GetColumnWidths(graphics, section, bounds.Width);
                float titleHeight = _itemIndex == 0 ? _sectionFont.GetHeight(graphics) + CellPadding : 0;
                // The tallest header text, 0 for a table without headers.
                float headerHeight = 0;
                for (int i = 0; i < headers.Length; i++)
                {
                    float textHeight = graphics.MeasureString(headers[i], _headerFont, (int)(widths[i] - 2 * CellPadding)).Height;
                    if (i == 0 || textHeight > headerHeight)
                    {
                        headerHeight = textHeight;
                    }
                }
                headerHeight += 2 * CellPadding;
                float rowHeight = _cellFont.GetHeight(graphics) + 2 * CellPadding;
                if (y > bounds.Top && y + titleHeight + headerHeight + rowHeight > bounds.Bottom)
                {
                    return true;
                }
                if (_itemIndex == 0)
                {
                    graphics.DrawString(section.Title, _sectionFont, Brushes.Black, bounds.Left, y);
                    y += titleHeight;
                }
                DrawRow(graphics, section, headers, _headerFont, widths, bounds.Left, y, headerHeight);
                y += headerHeight;
                for (; _itemIndex < section.ItemCount; _itemIndex++)
                {
                    if (y + rowHeight > bounds.Bottom && items.Count > 0)
                    {
                        return true;
                    }
                    PrintTableItem item = section.Items[_itemIndex];
                    string[] texts = new string[item.SubItems.Length];
                    for (int i = 0; i < texts.Length; i++)
                    {
                        texts[i] = item.SubItems[i].Text;
                    }
                    DrawRow(graphics, section, texts, _cellFont, widths, bounds.Left, y, rowHeight);
                    items.Add(item);
                    y += rowHeight;
                }
                y += rowHeight;
            }
            return false;
        }

        /// <summary>
        /// Each column as wide as its widest cell text or the longest word of its header, which
        /// wraps. When the table is wider than the page, the columns keep the width of their
        /// cells and share what is left for their headers; when even the cells are too wide, the
        /// widest columns are narrowed to one width, as far as the page needs.
        /// </summary>
        private float[] GetColumnWidths(Graphics graphics, ModulePagePrintTableSection section, float width)
        {
            float[] cells = new float[section.HeaderCount];
            float[] widths = new float[section.HeaderCount];
            for (int i = 0; i < widths.Length; i++)
            {
                foreach (PrintTableItem item in section.Items)
                {
                    if (i < item.SubItems.Length)
                    {
                        cells[i] = Math.Max(cells[i], graphics.MeasureString(item.SubItems[i].Text, _cellFont).Width + 2 * CellPadding);
                    }
                }
                // The widest word of the header.
                string[] words = section.Headers[i].Text.Split(' ');
                float wordWidth = 0;
                for (int j = 0; j < words.Length; j++)
                {
                    float measured = graphics.MeasureString(words[j], _headerFont).Width;
                    if (j == 0 || measured > wordWidth)
                    {
                        wordWidth = measured;
                    }
                }
                widths[i] = Math.Max(cells[i], wordWidth + 2 * CellPadding);
            }
            if (Sum(widths) <= width)
            {
                return widths;
            }
            if (Sum(cells) <= width)
            {
                float share = (width - Sum(cells)) / (Sum(widths) - Sum(cells));
                float[] shared = new float[cells.Length];
                for (int i = 0; i < cells.Length; i++)
                {
                    shared[i] = cells[i] + (widths[i] - cells[i]) * share;
                }
                return shared;
            }
            float[] sorted = (float[])cells.Clone();
            Array.Sort(sorted);
            float rest = width;
            for (int i = 0; i < sorted.Length; i++)
            {
                if (sorted[i] > rest / (sorted.Length - i))
                {
                    float[] narrowed = new float[cells.Length];
                    for (int j = 0; j < cells.Length; j++)
                    {
                        narrowed[j] = Math.Min(cells[j], rest / (sorted.Length - i));
                    }
                    return narrowed;
                }
                rest -= sorted[i];
            }
            return cells;
        }

        /// <summary>
        /// The sum of the widths, added up in double precision and then rounded to a float.
        /// </summary>
        private static float Sum(float[] values)
        {
            double sum = 0;
            foreach (float value in values)
            {
                sum += value;
            }
            return (float)sum;
        }

        /// <summary>
        /// Draws the texts in framed cells, each aligned as its column's header; header texts wrap,
        /// cell texts too long for their column end with an ellipsis.
        /// </summary>
        private void DrawRow(Graphics graphics, ModulePagePrintTableSection section, string[] texts, Font font, float[] widths, float x, float y, float height)
        {
            bool header = font == _headerFont;
            for (int i = 0; i < widths.Length; i++)
            {
                RectangleF cell = new RectangleF(x, y, widths[i], height);
                if (header)
                {
                    graphics.FillRectangle(Brushes.Gainsboro, cell);
                }
                graphics.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                if (i < texts.Length)
                {
                    using (StringFormat format = new StringFormat())
                    {
                        format.Alignment = GetAlignment(section.Headers[i].Alignment);
                        format.LineAlignment = StringAlignment.Center;
                        format.Trimming = StringTrimming.EllipsisCharacter;
                        if (!header)
                        {
                            format.FormatFlags = StringFormatFlags.NoWrap;
                        }
                        cell.Inflate(-CellPadding, -CellPadding);
                        graphics.DrawString(texts[i], font, Brushes.Black, cell, format);
                    }
                }
                x += widths[i];
            }
        }

        private static StringAlignment GetAlignment(HorizontalAlignment alignment)
        {
            switch (alignment)
            {
                case HorizontalAlignment.Center:
                    return StringAlignment.Center;
                case HorizontalAlignment.Right:
                    return StringAlignment.Far;
                default:
                    return StringAlignment.Near;
            }
        }

        #endregion
    }
}
