using System.Windows.Forms;

namespace Obrotia.CryptBox.Framework.Controls
{
    /// <summary>The password entry of the framework's dialogs: a secure text box filling the control.</summary>
    public class SecurePasswordControl : UserControl
    {
        public AbSecurePassword.SecureTextBox secureTextBox = new AbSecurePassword.SecureTextBox { Dock = DockStyle.Top };

        public SecurePasswordControl()
        {
            Controls.Add(secureTextBox);
        }
    }
}
