using System;
using System.Windows.Forms;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Villeggio;

namespace GalleRex
{
    /// <summary>
    /// Panel ▸ Tres test, offered in test mode on the models with Tres serial sensors (Domo and
    /// DomoNGTRX): writes one of the Tres test's preset layouts of zones and calendar programs
    /// into the setup, and checks the layout the setup matches, as the test reports it after each
    /// zone edit.
    /// </summary>
    public partial class MainForm
    {
        #region Fields

        private ToolStripMenuItem _tresTestMenu;
        private TresTest _tresTest;
        private DeviceSetup _tresTestSetup;
        private TresTestLayout _tresTestLayout = TresTestLayout.LayoutUnknown;

        #endregion

        #region Properties

        /// <summary>
        /// The layout last applied or reported for the current setup; LayoutUnknown when it
        /// matches no preset, or before the test was used on this setup.
        /// </summary>
        public TresTestLayout TresTestLayout
        {
            get { return _tresTestSetup == _module.Setup ? _tresTestLayout : TresTestLayout.LayoutUnknown; }
        }

        #endregion

        #region Methods

        private void AddTresTestMenu()
        {
            _tresTestMenu = new ToolStripMenuItem("&Tres test");
            foreach (TresTestLayout layout in Enum.GetValues(typeof(TresTestLayout)))
            {
                if (layout != TresTestLayout.LayoutUnknown)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem(layout.ToString().Substring("Layout".Length).Replace('_', ' '), null, new EventHandler(TresTestLayoutItem_Click));
                    item.Tag = layout;
                    _tresTestMenu.DropDownItems.Add(item);
                }
            }
            _tresTestMenu.DropDownOpening += new EventHandler(TresTestMenu_DropDownOpening);
            _panelMenu.DropDownItems.Add(_tresTestMenu);
            _panelMenu.DropDownOpening += new EventHandler(PanelMenu_DropDownOpening);
        }

        /// <summary>
        /// A preset of the Tres test menu: the item's Tag holds its layout.
        /// </summary>
        private void TresTestLayoutItem_Click(object sender, EventArgs e)
        {
            ApplyTresTestLayout((TresTestLayout)((ToolStripItem)sender).Tag);
        }

        private void TresTestMenu_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem item in _tresTestMenu.DropDownItems)
            {
                item.Checked = (TresTestLayout)item.Tag == TresTestLayout;
            }
        }

        private void PanelMenu_DropDownOpening(object sender, EventArgs e)
        {
            _tresTestMenu.Visible = _testMode
                && (_module.VilleggioVersion == VilleggioVersion.Domo || _module.VilleggioVersion == VilleggioVersion.DomoNGTRX);
        }

        /// <summary>
        /// Writes the preset's zones and calendar programs into the current setup.
        /// </summary>
        public void ApplyTresTestLayout(TresTestLayout layout)
        {
            // The test watches the zone sections of the setup it was made on, so a setup made
            // or opened since gets a test of its own.
            if (_tresTestSetup != _module.Setup)
            {
                _tresTest = new TresTest(_module);
                _tresTest.SetLayoutEvent += new EventHandler<TresLayoutEventArgs>(TresTest_SetLayoutEvent);
                _tresTestSetup = _module.Setup;
            }
            _tresTest.SetLayout(layout);
            _tresTestLayout = layout;
        }

        private void TresTest_SetLayoutEvent(object sender, TresLayoutEventArgs e)
        {
            _tresTestLayout = e.Layout;
        }

        #endregion
    }
}
