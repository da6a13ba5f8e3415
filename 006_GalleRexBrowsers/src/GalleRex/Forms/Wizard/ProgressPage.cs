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
        private readonly ProgressOperation _operation;
        private readonly Label _message = new Label();
        private readonly ProgressBar _progressBar = new ProgressBar();

        public ProgressPage(WizardForm parent, ProgressOperation operation)
            : base(parent)
        {
            _operation = operation;
            _message.SetBounds(12, 12, 440, 60);
            _progressBar.SetBounds(12, 80, 440, 23);
            Controls.Add(_message);
            Controls.Add(_progressBar);

            _operation.MessageChanged += (sender, e) => OnUiThread(() => _message.Text = _operation.Message);
            _operation.Progress += (sender, e) => OnUiThread(() => _progressBar.Value = Math.Max(_progressBar.Minimum, Math.Min(_progressBar.Maximum, e.Percent)));
            _operation.Completed += (sender, e) => OnUiThread(() => { _progressBar.Value = _progressBar.Maximum; Wizard.UpdateButtonsStatus(); });
            _operation.Aborted += (sender, e) => OnUiThread(OnAborted);
        }

        public ProgressBarStyle ProgressBarStyle
        {
            get { return _progressBar.Style; }
            set { _progressBar.Style = value; }
        }

        public ProgressOperation Operation
        {
            get { return _operation; }
        }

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
            _progressBar.Value = _progressBar.Minimum;
            _operation.Start();
        }

        /// <summary>
        /// Called when the operation stops without completing.
        /// </summary>
        protected virtual void OnAborted()
        {
        }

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
    }
}
