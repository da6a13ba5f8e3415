using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalleRex.Browsers.Printing;
using GalleRex.Forms;

namespace GalleRex.Browsers.Modules.Pages
{
    /// <summary>
    /// A page with one grid per tab: the grid of the selected tab fills the upper half, the tabs
    /// with the editors of the selected row the lower half. Derived pages remove the tabs their
    /// model lacks in their constructor; InitPage then creates one grid per remaining tab and
    /// calls AddColumns.
    /// </summary>
    public class TabModulePage : ModulePage
    {
        #region Fields

        protected SplitContainer splitContainer;
        protected TabControl tabControl;
        protected TabPage tabPage1;
        protected DataGridViewModule[] grids = new DataGridViewModule[0];

        #endregion

        #region Constructor

        public TabModulePage()
        {
            CreateLayout();
        }

        public TabModulePage(BrowserModule module, string titleKey, Image icon)
            : base(module, titleKey, icon)
        {
            CreateLayout();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Index of the grid of the selected tab.
        /// </summary>
        protected int CurrentGridIndex
        {
            get { return tabControl.SelectedIndex; }
        }

        public override bool IsPrintable
        {
            get { return true; }
        }

        #endregion

        #region Methods

        private void CreateLayout()
        {
            splitContainer = new SplitContainer();
            tabControl = new TabControl();
            tabPage1 = new TabPage();

            splitContainer.Dock = DockStyle.Fill;
            splitContainer.Orientation = Orientation.Horizontal;
            tabControl.Dock = DockStyle.Fill;
            tabControl.Controls.Add(tabPage1);
            tabControl.SelectedIndexChanged += new EventHandler(TabControl_SelectedIndexChanged);
            splitContainer.Panel2.Controls.Add(tabControl);
            Controls.Add(splitContainer);
        }

        public override void InitPage()
        {
            grids = new DataGridViewModule[tabControl.TabPages.Count];
            for (int i = 0; i < grids.Length; i++)
            {
                grids[i] = new DataGridViewModule();
                grids[i].Dock = DockStyle.Fill;
                grids[i].Tag = i;
                grids[i].EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(Grid_EditingControlShowing);
                grids[i].DataError += new DataGridViewDataErrorEventHandler(Grid_DataError);
                splitContainer.Panel1.Controls.Add(grids[i]);
            }
            AddColumns();
            ShowCurrentGrid();
            base.InitPage();
        }

        private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowCurrentGrid();
        }

        /// <summary>
        /// The grid's Tag holds its index.
        /// </summary>
        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            int index = (int)((Control)sender).Tag;
            if (e.Control is ComboBox)
            {
                OnValidateComboBox(index, (ComboBox)e.Control, grids[index].CurrentCell.ColumnIndex, grids[index].CurrentCell.RowIndex);
            }
        }

        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value the grid or the setup refuses is shown as the page shows refusals;
            // a value that can't be shown leaves its cell as it is.
            e.ThrowException = false;
            if ((e.Context & (DataGridViewDataErrorContexts.Parsing | DataGridViewDataErrorContexts.Commit)) != 0)
            {
                OnDataError(e.Exception);
            }
        }

        /// <summary>
        /// Brings the grid of the selected tab to the front. The grids stay visible under it, so
        /// they all keep following the position of the binding source they may share.
        /// </summary>
        private void ShowCurrentGrid()
        {
            if (CurrentGridIndex >= 0 && CurrentGridIndex < grids.Length)
            {
                grids[CurrentGridIndex].BringToFront();
            }
        }

        /// <summary>
        /// Adds the columns of the grids.
        /// </summary>
        protected virtual void AddColumns()
        {
        }

        /// <summary>
        /// Called when a grid shows a combo box to edit a cell.
        /// </summary>
        protected virtual void OnValidateComboBox(int index, ComboBox control, int columnIdx, int rowIdx)
        {
        }

        /// <summary>
        /// The grid's table as printed: the headers and a row per grid row; null prints nothing.
        /// </summary>
        public virtual ModulePagePrintTableSection BuildPrintTable(int index)
        {
            ModulePagePrintTableSection section = new ModulePagePrintTableSection(tabControl.TabPages[index].Text);
            foreach (PrintTableHeader header in BuildPrintRowHeaders(index))
            {
                section.AddHeader(header.Text, header.Alignment);
            }
            for (int row = 0; row < grids[index].Rows.Count; row++)
            {
                section.AddItem(new PrintTableItem(BuildPrintRowItem(index, row).ToArray()));
            }
            return section;
        }

        public virtual List<PrintTableHeader> BuildPrintRowHeaders(int index)
        {
            List<PrintTableHeader> headers = new List<PrintTableHeader>();
            foreach (DataGridViewColumn column in grids[index].PrintedColumns)
            {
                headers.Add(new PrintTableHeader(column));
            }
            return headers;
        }

        public virtual List<PrintTableSubItem> BuildPrintRowItem(int index, int rowIndex)
        {
            List<PrintTableSubItem> items = new List<PrintTableSubItem>();
            foreach (DataGridViewColumn column in grids[index].PrintedColumns)
            {
                object value = grids[index].Rows[rowIndex].Cells[column.Index].FormattedValue;
                items.Add(value is bool ? PrintTableSubItem.GetBooleanItem((bool)value) : new PrintTableSubItem(value == null ? string.Empty : value.ToString()));
            }
            return items;
        }

        public override ModulePagePrintData GetPrintData()
        {
            ModulePagePrintData data = base.GetPrintData();
            for (int i = 0; i < grids.Length; i++)
            {
                ModulePagePrintTableSection section = BuildPrintTable(i);
                if (section != null)
                {
                    data.Sections.Add(section);
                }
            }
            return data;
        }

        #endregion
    }
}
