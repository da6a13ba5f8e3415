using System.Windows.Forms;

namespace GalleRex.Forms.Wizard
{
    /// <summary>
    /// A step of a wizard: its title and subtitle stand in the wizard's header, ValidatePage
    /// enables Next, GetNextPage chooses the following step.
    /// </summary>
    public class WizardPage : UserControl
    {
        #region Fields
        private readonly WizardForm _wizard;
        private bool _backButtonEnabled = true;
        #endregion

        #region Constructor
        public WizardPage()
        {
        }

        public WizardPage(WizardForm parent)
        {
            _wizard = parent;
        }
        #endregion

        #region Properties
        public WizardForm Wizard
        {
            get { return _wizard; }
        }

        public string Title { get; set; }

        public string Subtitle { get; set; }

        /// <summary>
        /// Whether Back may leave this page.
        /// </summary>
        public bool BackButtonEnabled
        {
            get { return _backButtonEnabled; }
            set { _backButtonEnabled = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The page after this one in the wizard's list; null ends the wizard. The wizard asks it
        /// once, as it leaves the page for the next.
        /// </summary>
        public virtual WizardPage GetNextPage()
        {
            int index = _wizard.Pages.IndexOf(this);
            return index + 1 < _wizard.Pages.Count ? _wizard.Pages[index + 1] : null;
        }

        /// <summary>
        /// True when the page's input lets the wizard go on.
        /// </summary>
        public virtual bool ValidatePage()
        {
            return true;
        }

        /// <summary>
        /// Called when the page is shown.
        /// </summary>
        public virtual void OnEnterPage()
        {
        }
        #endregion
    }
}
