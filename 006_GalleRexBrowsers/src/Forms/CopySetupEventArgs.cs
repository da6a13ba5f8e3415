using System;

namespace GalleRex.Browsers.Forms
{
    /// <summary>
    /// The setup of a bus module that the user copied in its dialog.
    /// </summary>
    public class CopySetupEventArgs : EventArgs
    {
        public CopySetupEventArgs(byte[] setup)
        {
            Setup = setup;
        }

        public byte[] Setup { get; private set; }
    }
}
