using System;
using System.Windows.Forms;
using GalleRex.Browsers.Devices;

namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// The options dialog of a module of the RS485 bus, written into its setup as they are changed.
    /// Copy hands the module's setup to the page, which keeps it; Paste asks the page for the setup
    /// copied, which it writes in with PasteConfiguration.
    /// </summary>
    public abstract class Device485FormPanel : Form
    {
        #region Fields

        protected readonly Device485Item _device485;
        private bool _showing;

        #endregion

        #region Constructors

        protected Device485FormPanel(Device485Item device485)
        {
            _device485 = device485;
        }

        #endregion

        #region Events

        /// <summary>
        /// The user copied the module's setup.
        /// </summary>
        public event EventHandler<CopySetupEventArgs> CopySetup;

        /// <summary>
        /// The user asked to paste the setup copied before.
        /// </summary>
        public event EventHandler PasteSetup;

        #endregion

        #region Methods

        /// <summary>
        /// Writes a setup copied before into this module; null (nothing copied) does nothing.
        /// </summary>
        public void PasteConfiguration(byte[] setup)
        {
            if (setup == null)
            {
                return;
            }
            _device485.Setup.SetBytes(0, setup);
            ShowSetup();
        }

        protected void OnCopySetup()
        {
            if (CopySetup != null)
            {
                CopySetup(this, new CopySetupEventArgs((byte[])_device485.Setup.Data.Clone()));
            }
        }

        protected void OnPasteSetup()
        {
            if (PasteSetup != null)
            {
                PasteSetup(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Shows the setup in the controls, which write nothing meanwhile.
        /// </summary>
        protected void ShowSetup()
        {
            _showing = true;
            ShowValues();
            _showing = false;
        }

        /// <summary>
        /// Sets the controls from the setup.
        /// </summary>
        protected abstract void ShowValues();

        /// <summary>
        /// A change of a control made by the user goes into the setup; the controls showing the
        /// setup write nothing.
        /// </summary>
        protected void Write(Action write)
        {
            if (!_showing)
            {
                write();
            }
        }

        #endregion
    }
}
