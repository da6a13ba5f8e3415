using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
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
        #region Fields

        private const float CellPadding = 4;

        private readonly ModulePagePrintData _data;
        private readonly Font _titleFont = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold);
        private readonly Font _sectionFont = new Font(FontFamily.GenericSansSerif, 11, FontStyle.Bold);
        private readonly Font _headerFont = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold);
        private readonly Font _cellFont = new Font(FontFamily.GenericSansSerif, 8);
        private readonly List<List<PrintTableItem>> _pageItems = new List<List<PrintTableItem>>();
        private int _sectionIndex;
        private int _itemIndex;

        #endregion

        #region Constructors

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
                string[] headers = section.Headers.Select(h => h.Text).ToArray();
                float[] widths = GetColumnWidths(graphics, section, bounds.Width);
                float titleHeight = _itemIndex == 0 ? _sectionFont.GetHeight(graphics) + CellPadding : 0;
                float headerHeight = headers.Select((text, i) => graphics.MeasureString(text, _headerFont, (int)(widths[i] - 2 * CellPadding)).Height).DefaultIfEmpty(0).Max() + 2 * CellPadding;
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
                    DrawRow(graphics, section, item.SubItems.Select(s => s.Text).ToArray(), _cellFont, widths, bounds.Left, y, rowHeight);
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
                foreach (PrintTableItem item in section.Items.Where(item => i < item.SubItems.Length))
                {
                    cells[i] = Math.Max(cells[i], graphics.MeasureString(item.SubItems[i].Text, _cellFont).Width + 2 * CellPadding);
                }
                widths[i] = Math.Max(cells[i], section.Headers[i].Text.Split(' ').Max(word => graphics.MeasureString(word, _headerFont).Width) + 2 * CellPadding);
            }
            if (widths.Sum() <= width)
            {
                return widths;
            }
            if (cells.Sum() <= width)
            {
                float share = (width - cells.Sum()) / (widths.Sum() - cells.Sum());
                return cells.Select((w, i) => w + (widths[i] - w) * share).ToArray();
            }
            float[] sorted = cells.OrderBy(w => w).ToArray();
            float rest = width;
            for (int i = 0; i < sorted.Length; i++)
            {
                if (sorted[i] > rest / (sorted.Length - i))
                {
                    return cells.Select(w => Math.Min(w, rest / (sorted.Length - i))).ToArray();
                }
                rest -= sorted[i];
            }
            return cells;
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
