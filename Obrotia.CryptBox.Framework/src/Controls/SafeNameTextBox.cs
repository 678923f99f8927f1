/*
 * Text box for safe names that accepts at most 64 characters, and only letters, digits and spaces
 * typed from the keyboard.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Obrotia.CryptBox.Framework.Controls
{
    public class SafeNameTextBox : TextEdit
    {
        public SafeNameTextBox()
        {
            this.KeyPress += new KeyPressEventHandler(SafeNameTextBox_KeyPress);

            this.Properties.MaxLength = 64;
        }

        void SafeNameTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the character. Backspace is let through so that typed
            // text can still be deleted.
            if (char.IsLetterOrDigit(e.KeyChar) ||
                e.KeyChar == '\b' ||
                e.KeyChar == ' ')
                e.Handled = false;
            else
                e.Handled = true;            
        }
    }
}
