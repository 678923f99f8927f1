// Stand-in for the maker's AbSecurePassword library (can't be had): a password box that keeps its text in a
// SecureString, hands out only a hash of it, and rates the password's strength. The hash is the one the framework's
// Helpers.GetSHA256HashAsBase64 makes (SHA-256 of the UTF-16 text, its bytes read as UTF-16 text, that text's UTF-16
// bytes in Base64), which its callers compare it with: an iPod safe's key, the word list of weak passwords.
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using AbSecurePassword.BitStrength;

namespace AbSecurePassword.BitStrength
{
    public class SecureBitStrengthWatcher
    {
        internal string text = "";

        /// <summary>Length times log2 of the size of the character classes used.</summary>
        public int GetBitStrength()
        {
            int pool = 0;
            if (text.IndexOfAny("abcdefghijklmnopqrstuvwxyz".ToCharArray()) >= 0) pool += 26;
            if (text.IndexOfAny("ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray()) >= 0) pool += 26;
            if (text.IndexOfAny("0123456789".ToCharArray()) >= 0) pool += 10;
            foreach (char c in text) if (!char.IsLetterOrDigit(c)) { pool += 33; break; }
            return pool == 0 ? 0 : (int)(text.Length * Math.Log(pool, 2));
        }
    }
}

namespace AbSecurePassword
{
    public static class SecureTextBoxHelper
    {
        public static string UnencryptSecureString(SecureString s)
        {
            IntPtr p = Marshal.SecureStringToGlobalAllocUnicode(s);
            try { return Marshal.PtrToStringUni(p); } finally { Marshal.ZeroFreeGlobalAllocUnicode(p); }
        }

        internal static string Hash(string text)
        {
            using (var sha = SHA256.Create())
                return Convert.ToBase64String(Encoding.Unicode.GetBytes(Encoding.Unicode.GetString(sha.ComputeHash(Encoding.Unicode.GetBytes(text)))));
        }
    }

    public class SecureTextBox : TextBox
    {
        public delegate void KeyPressedDelegate();
        public event KeyPressedDelegate tabKeyPressedEvent;
        public event KeyPressedDelegate enterKeyPressedEvent;
        private SecureBitStrengthWatcher watcher = new SecureBitStrengthWatcher();

        public SecureTextBox() { UseSystemPasswordChar = true; }

        public SecureBitStrengthWatcher BitStrengthWatcher { get { watcher.text = Text; return watcher; } set { watcher = value ?? new SecureBitStrengthWatcher(); } }

        public SecureString SecureText
        {
            get { var s = new SecureString(); foreach (char c in Text) s.AppendChar(c); s.MakeReadOnly(); return s; }
        }

        public new int Length { get { return Text.Length; } }
        public string GetPasswordHash() { return SecureTextBoxHelper.Hash(Text); }
        public string GetLowCharacterHash() { return SecureTextBoxHelper.Hash(Text.ToLowerInvariant()); }
        public bool IsPasswordEmpty() { return Text.Length == 0; }
        public void ClearPassword() { Text = ""; }
        public void SetString(string value) { Text = value; }
        public void SetSecureString(SecureString value, SecureBitStrengthWatcher bitStrengthWatcher) { Text = SecureTextBoxHelper.UnencryptSecureString(value); }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Tab && tabKeyPressedEvent != null) { tabKeyPressedEvent(); return true; }
            if (keyData == Keys.Enter && enterKeyPressedEvent != null) { enterKeyPressedEvent(); return true; }
            return base.ProcessDialogKey(keyData);
        }
    }

    /// <summary>Shows a generated password that is built one character at a time.</summary>
    public class SecureShowPasswordControl : UserControl
    {
        private readonly Label label = new Label { Dock = DockStyle.Fill };
        private SecureBitStrengthWatcher watcher = new SecureBitStrengthWatcher();

        public SecureShowPasswordControl() { Controls.Add(label); }

        public SecureBitStrengthWatcher BitStrengthWatcher { get { watcher.text = label.Text; return watcher; } set { watcher = value; } }
        public void AppendChar(char c) { label.Text += c; }
        public void ClearPassword() { label.Text = ""; }
    }
}
