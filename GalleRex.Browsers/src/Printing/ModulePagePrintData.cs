/*
 * Holds what a page prints as plain containers: a title and an ordered list of sections, each
 * section a titled table of headers and rows whose cells are plain text. The lists are created
 * once and handed out directly, so callers fill them either through the Add methods or through the
 * lists themselves. The order things are added in is the order they are printed. A row's cells
 * pair with the headers by position. Boolean cells become localized words through the Villeggio
 * string manager.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using GalleRex.Browsers.Villeggio;

namespace GalleRex.Browsers.Printing
{
    /// <summary>
    /// What a page prints: its title and its tables.
    /// </summary>
    public class ModulePagePrintData
    {
        #region Fields

        private readonly string _title;
        /// <summary>
        /// Readonly and never replaced, so the Sections property always hands out this same list.
        /// </summary>
        private readonly List<ModulePagePrintTableSection> _sections = new List<ModulePagePrintTableSection>();

        #endregion

        #region Constructor

        public ModulePagePrintData(string title)
        {
            _title = title;
        }

        #endregion

        #region Properties

        public string Title
        {
            get { return _title; }
        }

        /// <summary>
        /// Returns the list itself rather than a copy, so adding to it changes what gets printed.
        /// </summary>
        public List<ModulePagePrintTableSection> Sections
        {
            get { return _sections; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Appends in array order after any sections already present; a null array makes AddRange
        /// throw.
        /// </summary>
        public void AddSectionRange(ModulePagePrintTableSection[] sections)
        {
            _sections.AddRange(sections);
        }

        #endregion
    }

    /// <summary>
    /// A printed table: a title, column headers and rows.
    /// </summary>
    public class ModulePagePrintTableSection
    {
        #region Fields

        private readonly string _title;
        /// <summary>
        /// Defines the columns: the printed table gets one column per header, in this order.
        /// </summary>
        private readonly List<PrintTableHeader> _headers = new List<PrintTableHeader>();
        private readonly List<PrintTableItem> _items = new List<PrintTableItem>();

        #endregion

        #region Constructor

        public ModulePagePrintTableSection(string title)
        {
            _title = title;
        }

        #endregion

        #region Properties

        public string Title
        {
            get { return _title; }
        }

        public List<PrintTableHeader> Headers
        {
            get { return _headers; }
        }

        public List<PrintTableItem> Items
        {
            get { return _items; }
        }

        /// <summary>
        /// The column count used when laying out the table's widths.
        /// </summary>
        public int HeaderCount
        {
            get { return _headers.Count; }
        }

        public int ItemCount
        {
            get { return _items.Count; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The alignment given here is also used for the cells of this column when a row is drawn.
        /// </summary>
        public void AddHeader(string text, HorizontalAlignment alignment)
        {
            _headers.Add(new PrintTableHeader(text, alignment));
        }

        /// <summary>
        /// Rows are kept in insertion order, and a row may hold fewer or more sub items than the
        /// table has headers.
        /// </summary>
        public void AddItem(PrintTableItem item)
        {
            _items.Add(item);
        }

        #endregion
    }

    /// <summary>
    /// A column header of a printed table.
    /// </summary>
    public class PrintTableHeader
    {
        #region Constructor

        public PrintTableHeader(string text, HorizontalAlignment alignment)
        {
            Text = text;
            Alignment = alignment;
        }

        /// <summary>
        /// Takes the column's header text; check box columns are centred.
        /// </summary>
        public PrintTableHeader(DataGridViewColumn column)
            : this(column.HeaderText, column is DataGridViewCheckBoxColumn ? HorizontalAlignment.Center : HorizontalAlignment.Left)
        {
        }

        #endregion

        #region Properties

        public string Text { get; private set; }

        public HorizontalAlignment Alignment { get; private set; }

        #endregion
    }

    /// <summary>
    /// A row of a printed table.
    /// </summary>
    public class PrintTableItem
    {
        #region Constructor

        public PrintTableItem(PrintTableSubItem[] subItems)
        {
            // Keeps a reference to the given array, so later changes to its elements show in this
            // row.
            SubItems = subItems;
        }

        #endregion

        #region Properties

        public PrintTableSubItem[] SubItems { get; private set; }

        #endregion
    }

    /// <summary>
    /// A cell of a printed table.
    /// </summary>
    public class PrintTableSubItem
    {
        #region Constructor

        public PrintTableSubItem(string text)
        {
            Text = text;
        }

        #endregion

        #region Properties

        public string Text { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// A localized yes or no.
        /// </summary>
        public static PrintTableSubItem GetBooleanItem(bool value)
        {
            // The string manager of the localization singleton is asked for the lblYes or lblNo
            // resource on each call.
            return new PrintTableSubItem(VilleggioLocalization.getInstance().StringManager.GetString(value ? "lblYes" : "lblNo"));
        }

        #endregion
    }
}
