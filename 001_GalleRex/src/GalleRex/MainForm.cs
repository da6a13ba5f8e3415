using System;
using System.Windows.Forms;

namespace GalleRex
{
    /// <summary>
    /// Finestra principale: ospita il modulo della centrale e le sue pagine.
    /// </summary>
    public class MainForm : Form
    {
        #region Fields

        private readonly MenuStrip _menu = new MenuStrip();
        private readonly ToolStripMenuItem _fileMenu = new ToolStripMenuItem("&File");

        #endregion

        #region Constructors

        public MainForm()
        {
            Text = "GalleRex";
            Width = 1024;
            Height = 720;
            _fileMenu.DropDownItems.Add("E&xit", null, (s, e) => Close());
            _menu.Items.Add(_fileMenu);
            MainMenuStrip = _menu;
            Controls.Add(_menu);
        }

        #endregion
    }
}
