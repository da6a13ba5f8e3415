/*
 * Shows voltages in a numeric up-down, adding a " V" suffix to set text, showing "-1" as a dash,
 * and replacing a "0,0" reading with a localized string keyed by TagToShow. The constructor
 * subscribes to language changes so that label is fetched again when the language switches.
 */
using System;
using GalleRex.Localization.Controls;

namespace GalleRex.Browsers.Villeggio.Pages.CustomControls
{
    public partial class VoltageNumericUpDown : ExtendedNumericUpDown
    {
        #region Constructor
        private string _tag = string.Empty;
        public VoltageNumericUpDown()
        {
            InitializeComponent();
            VilleggioLocalization.getInstance().StringManager.LanguadeIDChanged += StringManager_LanguadeIDChanged;
        } 
        #endregion

        #region methods
        private void StringManager_LanguadeIDChanged(object sender, EventArgs e)
        {
            // Only a zero value with a tag set is relabeled; other text stays as it is.
            if (Value == 0 && _tag != string.Empty)
                base.Text = VilleggioLocalization.getInstance().StringManager.GetString(_tag);
        }
        #endregion

        #region Properties
        public string TagToShow
        {
            get { return _tag; }
            set { _tag = value; }
        }

        new public decimal Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                // Out-of-range values are ignored, not clamped: with Maximum 10, setting 12 leaves
                // Value unchanged.
                if (value >= Minimum && value <= Maximum)
                    base.Value = value;
            }
        }

        public override string Text
        {
            set
            {
                // Exact string matches only: "12" becomes "12 V", and "0,0" without a tag becomes
                // "0,0 V".
                if (value.Equals("-1"))
                    base.Text = "-";

                else if (value.Equals("0,0") && TagToShow != string.Empty)
                    base.Text = VilleggioLocalization.getInstance().StringManager.GetString(TagToShow);
                else
                    base.Text = value + " V";
            }
            get
            {
                return base.Text;
            }
        } 
        #endregion
    }
}
