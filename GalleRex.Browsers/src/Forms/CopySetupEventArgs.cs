using System;

namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// The setup of a bus module that the user copied in its dialog.
    /// </summary>
    public class CopySetupEventArgs : EventArgs
    {
        #region Constructor
        public CopySetupEventArgs(byte[] setup)
        {
            Setup = setup;
        }
        #endregion

        #region Properties
        public byte[] Setup { get; private set; }
        #endregion
    }
}
