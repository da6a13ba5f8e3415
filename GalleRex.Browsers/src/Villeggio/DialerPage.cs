using System.Windows.Forms;
using GalleRex.Browsers.Modules;
using GalleRex.Browsers.Modules.Pages;
using GalleRex.Browsers.PlantManagement.Users;
using GalleRex.Browsers.Villeggio.Bindings;
using GalleRex.Browsers.Villeggio.Pages;
using GalleRex.Browsers.Villeggio.Pages.CustomControls;
using GalleRex.Localization;

namespace GalleRex.Browsers.Villeggio
{
    /// <summary>
    /// The dialer page: the numbers of the address book, the custom SMS texts and the events the
    /// dialer reports, a grid each. The events only advanced mode shows are put back to their
    /// defaults before base mode.
    /// </summary>
    public class DialerPage : TabModulePage, IAdvancedModePage
    {
        #region Fields

        private DialerPhoneNumberListBindingSource _sourcePhoneNumber;
        private DialerCustomSmsListBindingSource _sourceCustomSms;
        private DialerListBindingSource _sourceDialer;

        #endregion

        #region Constructor

        /// <summary>
        /// Tabs are added in the order of the grids used below: 0 address book, 1 custom SMS texts,
        /// 2 events.
        /// </summary>
        public DialerPage(BrowserModule module)
            : base(module, "DP_Title", ModuleIcons.ImpostazioniSistema)
        {
            this.tabPage1.Tag = "GNR_AddressBook";
            this.tabControl.Controls.Add(new TabPage { Tag = "DP_CustomSms" });
            this.tabControl.Controls.Add(new TabPage { Tag = "DP_Events" });
        }

        #endregion

        #region Properties

        public bool IsAdvancedOperationMode { get; set; }

        /// <summary>
        /// Reads and writes through _sourceDialer, which stays null until the first LoadData, so
        /// this needs LoadData to have run.
        /// </summary>
        public bool IsBaseOperationModeCompatible
        {
            get { return _sourceDialer.Dialers.IsBaseOperationModeCompatible; }
            set { _sourceDialer.Dialers.IsBaseOperationModeCompatible = value; }
        }

        public override Permission PermissionToView
        {
            get { return Permission.SystemOptionsView; }
        }

        public override Permission PermissionToEdit
        {
            get { return Permission.SystemOptionsEdit; }
        }

        #endregion

        #region Methods

        protected override void AddColumns()
        {
            DataGridViewTextBoxColumn dataCol = (DataGridViewTextBoxColumn)grids[0].AddTextBoxColumn("DP_PhoneNumber");
            dataCol.DataPropertyName = "Number";
            dataCol.MaxInputLength = (int)VilleggioSetupDataV8.PHONE_NR_LENGTH;

            dataCol = (DataGridViewTextBoxColumn)grids[1].AddTextBoxColumn("DP_Message");
            dataCol.DataPropertyName = "Message";
            dataCol.MaxInputLength = (int)CustomSmsMessageWrapper.CUSTOM_MESSAGE_MAX_LENGTH;

            DataGridViewColumn column = grids[2].AddTextBoxColumn("DP_EventName", true);
            column.DataPropertyName = "Name";
            // The items carry DigitalProcotol values, so the bound Type is shown and picked as one
            // of these three, each with the localized text of its key.
            StringManager strings = VilleggioLocalization.getInstance().StringManager;
            column = grids[2].AddComboBoxColumn("DP_DigitalProtocol");
            column.DataPropertyName = "Type";
            ((DataGridViewComboBoxColumn)column).Items.AddRange(new StringItem[] {
                new StringItem(strings, "DP_FastFormat", DigitalProcotol.FastFormat),
                new StringItem(strings, "DP_ContactIdDecimal", DigitalProcotol.ContactDec),
                new StringItem(strings, "DP_ContactIdHexadecimal", DigitalProcotol.ContactHex) });
            // Channel ranges are 0 to 255 and 0 to 8; 0 shows the DP_NotSent text.
            AddNumericColumn("DP_ContactIdChannel", "Canal", 255, "DP_NotSent");
            AddNumericColumn("DP_FastFormatChannel", "FastFormatCanal", 8, "DP_NotSent");
            column = grids[2].AddCheckBoxListColumn("DP_NumbersCalled");
            column.DataPropertyName = "PhoneNumberBitmap";
            // Range 0 to the count of custom SMS texts, 0 showing the DP_NoSms text.
            AddNumericColumn("DP_EventSms", "Message", (int)VilleggioSetupDataV8.DIALER_CUSTOM_SMS_MESSAGE_COUNT, "DP_NoSms");
        }

        /// <summary>
        /// A column of the events grid of whole numbers from 0 to maximum, 0 shown as zeroKey's text.
        /// </summary>
        private void AddNumericColumn(string key, string property, int maximum, string zeroKey)
        {
            CustomDataGridViewNumericColumn column = new CustomDataGridViewNumericColumn();
            column.DataPropertyName = property;
            column.Maximum = maximum;
            column.TagToShow = zeroKey;
            grids[2].AddColumn(column, key, false);
        }

        public override void LoadData()
        {
            base.LoadData();

            // The three sources are created together, so one null test covers all; later calls
            // keep them and only run base.LoadData.
            if (_sourcePhoneNumber == null)
            {
                _sourcePhoneNumber = new DialerPhoneNumberListBindingSource(Module);
                _sourceCustomSms = new DialerCustomSmsListBindingSource(Module);
                _sourceDialer = new DialerListBindingSource(Module);
                // Grid indices follow the tab order; the columns from AddColumns bind through
                // their DataPropertyName.
                grids[0].DataSource = _sourcePhoneNumber;
                grids[1].DataSource = _sourceCustomSms;
                grids[2].DataSource = _sourceDialer;
            }
        }

        #endregion
    }
}
