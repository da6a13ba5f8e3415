using System;
using System.Drawing;
using System.Windows.Forms;
using GalleRex.Browsers.Devices;
using GalleRex.Browsers.Villeggio;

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

        #region Constructor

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

        #region Properties

        /// <summary>
        /// A change of a control made by the user goes into the setup; the controls showing the
        /// setup write nothing: false while they show it.
        /// </summary>
        protected bool CanWrite
        {
            get { return !_showing; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Lays the dialog out: the option controls, then Copy, Paste and OK at buttonsTop; the
        /// title (titleKey) with the module's address; the setup shown.
        /// </summary>
        protected void LayOut(string titleKey, int buttonsTop, params Control[] options)
        {
            Button copy = new Button();
            Button paste = new Button();
            Button close = new Button();

            copy.Tag = "DV_CopySetup";
            copy.Location = new Point(12, buttonsTop);
            copy.Size = new Size(100, 23);
            copy.Click += new EventHandler(Copy_Click);
            paste.Tag = "DV_PasteSetup";
            paste.Location = new Point(118, buttonsTop);
            paste.Size = new Size(100, 23);
            paste.Click += new EventHandler(Paste_Click);
            close.Tag = "GNR_Ok";
            close.Text = "OK";
            close.Location = new Point(247, buttonsTop);
            close.Size = new Size(75, 23);
            close.DialogResult = DialogResult.OK;

            Tag = titleKey;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(334, buttonsTop + 35);
            AcceptButton = close;
            Controls.AddRange(options);
            Controls.AddRange(new Control[] { copy, paste, close });
            VilleggioLocalization.getInstance().StringManager.SetControlText(this);
            Text += " " + _device485.Device.Address;
            ShowSetup();
        }

        private void Copy_Click(object sender, EventArgs e)
        {
            OnCopySetup();
        }

        private void Paste_Click(object sender, EventArgs e)
        {
            OnPasteSetup();
        }

        /// <summary>
        /// The label on the first line, which tells the outputs the module follows.
        /// </summary>
        protected static Label OutputLabel(string text)
        {
            Label label = new Label();
            label.Location = new Point(12, 12);
            label.Size = new Size(300, 20);
            label.Text = text;
            return label;
        }

        /// <summary>
        /// An option's check box, with the text of key, on the line at top.
        /// </summary>
        protected static void PlaceOption(CheckBox option, string key, int top)
        {
            option.Tag = key;
            option.Location = new Point(12, top);
            option.Size = new Size(300, 20);
        }

        /// <summary>
        /// A number box on the line at top, after its label with the text of key, which it gives.
        /// </summary>
        protected static Label PlaceNumber(NumericUpDown box, string key, int top)
        {
            Label label = new Label();
            label.Tag = key;
            label.Location = new Point(12, top + 3);
            label.Size = new Size(160, 20);
            box.Location = new Point(180, top);
            box.Size = new Size(60, 20);
            return label;
        }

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

        #endregion
    }
}
