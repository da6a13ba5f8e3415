using System.Windows.Forms;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.PlantManagement.Users;
using GalleRex.Browsers.Villeggio.Bindings;

namespace GalleRex.Browsers.Villeggio
{
    /// <summary>
    /// The dialer page: the numbers of the address book and the custom SMS texts, a grid each.
    /// </summary>
    public class DialerPage : TabModulePage
    {
        private DialerPhoneNumberListBindingSource _sourcePhoneNumber;
        private DialerCustomSmsListBindingSource _sourceCustomSms;

        public DialerPage(BrowserModule module)
            : base(module, "DP_Title", ModuleIcons.ImpostazioniSistema)
        {
            this.tabPage1.Tag = "GNR_AddressBook";
            this.tabControl.Controls.Add(new TabPage { Tag = "DP_CustomSms" });
        }

        protected override void AddColumns()
        {
            DataGridViewTextBoxColumn dataCol = (DataGridViewTextBoxColumn)grids[0].AddTextBoxColumn("DP_PhoneNumber");
            dataCol.DataPropertyName = "Number";
            dataCol.MaxInputLength = (int)VilleggioSetupDataV8.PHONE_NR_LENGTH;

            dataCol = (DataGridViewTextBoxColumn)grids[1].AddTextBoxColumn("DP_Message");
            dataCol.DataPropertyName = "Message";
            dataCol.MaxInputLength = (int)CustomSmsMessageWrapper.CUSTOM_MESSAGE_MAX_LENGTH;
        }

        public override void LoadData()
        {
            base.LoadData();

            if (_sourcePhoneNumber == null)
            {
                _sourcePhoneNumber = new DialerPhoneNumberListBindingSource(Module);
                _sourceCustomSms = new DialerCustomSmsListBindingSource(Module);
                grids[0].DataSource = _sourcePhoneNumber;
                grids[1].DataSource = _sourceCustomSms;
            }
        }

        public override Permission PermissionToView
        {
            get { return Permission.SystemOptionsView; }
        }

        public override Permission PermissionToEdit
        {
            get { return Permission.SystemOptionsEdit; }
        }
    }
}
