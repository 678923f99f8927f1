using System.Globalization;
using System.Windows.Forms;

namespace Obrotia.CryptBox.Framework.Helper
{
    /// <summary>Switches the input language to US English (the boot loader knows only that layout) and back.</summary>
    public class KeyboardLayout
    {
        private static readonly KeyboardLayout instance = new KeyboardLayout();
        private InputLanguage previous;

        public static KeyboardLayout Instance { get { return instance; } }

        public bool SetKeyboardLayoutToUS()
        {
            InputLanguage us = InputLanguage.FromCulture(new CultureInfo("en-US"));
            if (us == null)
                return false;
            previous = InputLanguage.CurrentInputLanguage;
            InputLanguage.CurrentInputLanguage = us;
            return true;
        }

        public void RestoreKayboardLayout()
        {
            if (previous != null)
                InputLanguage.CurrentInputLanguage = previous;
        }
    }
}
