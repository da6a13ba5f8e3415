using System;
using System.Windows.Forms;

namespace GalleRex.Forms.Wizard
{
    /// <summary>
    /// A wizard page that starts its operation when it is shown, shows its message and progress,
    /// and lets the wizard go on once the operation is completed.
    /// </summary>
    public class ProgressPage : WizardPage
    {
        #region Fields
        private readonly ProgressOperation _operation;
        private readonly Label _message = new Label();
        private readonly ProgressBar _progressBar = new ProgressBar();
        #endregion

        #region Constructor
        public ProgressPage(WizardForm parent, ProgressOperation operation)
            : base(parent)
        {
            _operation = operation;
            _message.SetBounds(12, 12, 440, 60);
            _progressBar.SetBounds(12, 80, 440, 23);
            Controls.Add(_message);
            Controls.Add(_progressBar);

            // The operation's events may arrive on any thread; each handler goes through
            // OnUiThread before it touches a control.
            _operation.MessageChanged += new EventHandler(Operation_MessageChanged);
            _operation.Progress += new EventHandler<ProgressEventArgs>(Operation_Progress);
            _operation.Completed += new EventHandler(Operation_Completed);
            _operation.Aborted += new EventHandler(Operation_Aborted);
        }
        #endregion

        #region Properties
        public ProgressBarStyle ProgressBarStyle
        {
            get { return _progressBar.Style; }
            set { _progressBar.Style = value; }
        }

        public ProgressOperation Operation
        {
            get { return _operation; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The wizard goes on only once the operation is completed.
        /// </summary>
        public override bool ValidatePage()
        {
            return _operation.IsCompleted;
        }

        /// <summary>
        /// Starts the operation.
        /// </summary>
        public override void OnEnterPage()
        {
            // The bar is reset before the start, so a page entered again does not show the
            // progress of the previous run.
            _progressBar.Value = _progressBar.Minimum;
            _operation.Start();
        }

        /// <summary>
        /// Called when the operation stops without completing.
        /// </summary>
        protected virtual void OnAborted()
        {
        }

        /// <summary>
        /// BeginInvoke queues the action without waiting, so the thread raising the event is not
        /// held. On the UI thread the action runs at once.
        /// </summary>
        private void OnUiThread(Action action)
        {
            if (InvokeRequired)
            {
                BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        private void Operation_MessageChanged(object sender, EventArgs e)
        {
            OnUiThread(new Action(ShowMessage));
        }

        private void Operation_Progress(object sender, ProgressEventArgs e)
        {
            // The setter keeps this event's arguments, so the queued call shows this event's
            // percent even if later events come first.
            ProgressSetter setter = new ProgressSetter(this, e);
            OnUiThread(new Action(setter.ShowProgress));
        }

        private void Operation_Completed(object sender, EventArgs e)
        {
            OnUiThread(new Action(ShowCompleted));
        }

        private void Operation_Aborted(object sender, EventArgs e)
        {
            // OnAborted runs on the UI thread, so overrides may touch controls.
            OnUiThread(new Action(OnAborted));
        }

        private void ShowMessage()
        {
            _message.Text = _operation.Message;
        }

        private void ShowCompleted()
        {
            // The bar is set full on completion, whatever percent was last reported. The buttons
            // are then refreshed, as ValidatePage follows IsCompleted.
            _progressBar.Value = _progressBar.Maximum;
            Wizard.UpdateButtonsStatus();
        }

        /// <summary>
        /// Shows the progress of one Progress event on the page's bar, on the UI thread.
        /// </summary>
        private class ProgressSetter
        {
            #region Fields
            private readonly ProgressPage _page;
            private readonly ProgressEventArgs _progress;
            #endregion

            #region Constructor
            public ProgressSetter(ProgressPage page, ProgressEventArgs progress)
            {
                _page = page;
                _progress = progress;
            }
            #endregion

            #region Methods
            public void ShowProgress()
            {
                // Percent is clamped into the bar's range, because ProgressBar.Value throws
                // outside Minimum to Maximum. With 0 to 100, a Percent of 120 shows 100 and -5
                // shows 0.
                _page._progressBar.Value = Math.Max(_page._progressBar.Minimum, Math.Min(_page._progressBar.Maximum, _progress.Percent));
            }
            #endregion
        }
        #endregion
    }
}
