/*
 * Remembers which tab the TabControl had selected when created and selects it again before
 * highlighting, so the highlight happens with that tab showing.
 */
using System.Windows.Forms;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Modules.Pages;
using GalleRex.Localization.Controls;
using GalleRex.Browsers.Villeggio;

namespace GalleRex.Browsers.Villeggio
{
	public class ThermostatModuleEditSource : ModuleEditSource
	{
        private TabControl _tabControl;
        private int _tabIndex = -1;

		public ThermostatModuleEditSource(ModulePage page, Control sourceCtrl, TabControl tabControl): base(page, sourceCtrl)
		{
            _tabControl = tabControl;
            // Read once at construction; a TabControl with no selected tab reports -1.
            _tabIndex = tabControl.SelectedIndex;
		}

        public override void Highlight(HighlightPanel panel)
        {
            _tabControl.SelectedIndex = _tabIndex;
            base.Highlight(panel);
        }
 	}
}
