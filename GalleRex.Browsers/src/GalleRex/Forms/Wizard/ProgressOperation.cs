using System;

namespace GalleRex.Forms.Wizard
{
    /// <summary>
    /// A long operation run by a ProgressPage: Run starts it, and it reports its message, its
    /// progress, its completion or its abort, possibly from another thread.
    /// </summary>
    public abstract class ProgressOperation
    {
        #region Fields
        private string _message;
        private bool _isCompleted;
        #endregion

        #region Events
        /// <summary>
        /// Raised when the message, the progress, the completion or the abort changes.
        /// </summary>
        public event EventHandler MessageChanged;

        public event EventHandler<ProgressEventArgs> Progress;

        public event EventHandler Completed;

        public event EventHandler Aborted;
        #endregion

        #region Properties
        public string Message
        {
            get { return _message; }
            set
            {
                _message = value;
                Raise(MessageChanged);
            }
        }

        public bool IsCompleted
        {
            get { return _isCompleted; }
            set
            {
                _isCompleted = value;
                if (value)
                {
                    Raise(Completed);
                }
            }
        }
        #endregion

        #region Methods
        public void Start()
        {
            _isCompleted = false;
            Run();
        }

        protected abstract void Run();

        public void OnProgress(int percent)
        {
            if (Progress != null)
            {
                Progress(this, new ProgressEventArgs(percent));
            }
        }

        public void OnAborted()
        {
            Raise(Aborted);
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        #endregion
    }

    public class ProgressEventArgs : EventArgs
    {
        #region Constructor
        public ProgressEventArgs(int percent)
        {
            Percent = percent;
        }
        #endregion

        #region Properties
        public int Percent { get; private set; }
        #endregion
    }
}
