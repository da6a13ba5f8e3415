using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Villeggio;
using GalleRex.Forms;

namespace GalleRex.Tests
{
    /// <summary>
    /// What the page tests do in the main window as the user would: show it, bring a page to the
    /// front, find its controls and grids, edit a cell, answer the windows it opens.
    /// </summary>
    internal static class MainWindow
    {
        /// <summary>
        /// Records every message of the module instead of showing it, and answers Answer.
        /// </summary>
        internal class RecordingMessageBox : MessageBoxManaged
        {
            public readonly List<string> Messages = new List<string>();
            public DialogResult Answer = DialogResult.No;

            public RecordingMessageBox(BrowserVilleggio module) : base(null, module.StringManager) { }

            public override DialogResult ShowMessage(IWin32Window owner, string text, MessageBoxButtons buttons, MessageBoxIcon icon)
            {
                Messages.Add(text);
                return Answer;
            }
        }

        /// <summary>
        /// Runs the finalizers of the windows of the tests before, before a new window is built:
        /// under Mono, GDI+ fonts freed by the finalizer thread while the test thread builds the
        /// fonts of a new window can corrupt libgdiplus's heap and end the test host.
        /// </summary>
        internal static void FinalizeEarlierWindows()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        internal static MainForm Show(VilleggioVersion model, out RecordingMessageBox messages)
        {
            FinalizeEarlierWindows();
            MainForm form = new MainForm(model, "en");
            form.Show();
            Application.DoEvents();
            messages = new RecordingMessageBox(form.Module);
            form.Module.ManagedMsgBox = messages;
            return form;
        }

        /// <summary>
        /// Brings the page's tab to the front of the main window and gives the page.
        /// </summary>
        internal static T Page<T>(MainForm form) where T : ModulePage
        {
            T page = form.Module.Pages.OfType<T>().Single();
            form.PagesTab.SelectedTab = (TabPage)page.Parent;
            Application.DoEvents();
            return page;
        }

        /// <summary>
        /// The page's grids in the order the page made them, one per tab.
        /// </summary>
        internal static DataGridViewModule[] Grids(Control page)
        {
            return ((SplitContainer)page.Controls[0]).Panel1.Controls.OfType<DataGridViewModule>().ToArray();
        }

        internal static TabControl Tabs(Control page)
        {
            return ((SplitContainer)page.Controls[0]).Panel2.Controls.OfType<TabControl>().Single();
        }

        internal static T Find<T>(Control page, string name) where T : Control
        {
            return (T)page.Controls.Find(name, true).Single();
        }

        internal static DataGridViewColumn Column(DataGridView grid, string property)
        {
            return grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == property);
        }

        internal static object Cell(DataGridView grid, int row, string property)
        {
            return grid.Rows[row].Cells[Column(grid, property).Index].FormattedValue;
        }

        /// <summary>
        /// Edits the cell as the user does: the text typed, or the check box ticked, then leaves it.
        /// </summary>
        internal static void Edit(DataGridView grid, int row, string property, object value)
        {
            grid.CurrentCell = grid.Rows[row].Cells[Column(grid, property).Index];
            grid.BeginEdit(true);
            if (value is bool)
                ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = value;
            else
                grid.EditingControl.Text = (string)value;
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action, answering each window it opens over the main window with answer (the
        /// window, and how many came before) as the user would.
        /// </summary>
        internal static void Answering(MainForm form, Action<Form, int> answer, Action action)
        {
            int count = 0;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && f.Visible);
                if (dialog != null)
                {
                    timer.Stop();
                    answer(dialog, count++);
                    timer.Start();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        internal static VilleggioSetupDataV8 Data(MainForm form)
        {
            return (VilleggioSetupDataV8)form.Module.Setup.Setup;
        }
    }
}
