using System.Windows.Forms;
using GalleRex.Localization;

namespace GalleRex.Forms
{
    /// <summary>
    /// Message boxes whose text is a key of a StringManager, shown over an owner window.
    /// </summary>
    public class MessageBoxManaged
    {
        #region Fields
        private readonly IWin32Window _owner;
        private readonly StringManager _stringManager;
        #endregion

        #region Constructor
        public MessageBoxManaged(IWin32Window owner, StringManager stringManager)
        {
            _owner = owner;
            _stringManager = stringManager;
        }
        #endregion

        #region Methods
        public DialogResult ShowMessageFromKey(string key, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return ShowMessageFromKey(_owner, key, buttons, icon);
        }

        public DialogResult ShowMessageFromKey(string key, MessageBoxIcon icon)
        {
            return ShowMessageFromKey(_owner, key, MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// The text is the key's string formatted with the arguments.
        /// </summary>
        public virtual DialogResult ShowMessageFromKey(IWin32Window owner, string key, MessageBoxButtons buttons, MessageBoxIcon icon, params object[] args)
        {
            return ShowMessage(owner, _stringManager.GetString(key, args), buttons, icon);
        }

        /// <summary>
        /// Shows a text already in the user's language; every message of this box goes through here.
        /// </summary>
        public virtual DialogResult ShowMessage(IWin32Window owner, string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, Application.ProductName, buttons, icon);
        }
        #endregion
    }
}
