/*
 * Lets the user build a random password from a chosen length and character classes, then hand it
 * back to the caller through SecurePassword when the dialog closes with DialogResult.OK. A click
 * on Generate checks the options, draws characters from a cryptographic generator into both the
 * SecureString and the display control, and then rates the result. The "up to" label is worked out
 * beforehand from the settings alone. The gauge and the rating text show the measured strength of
 * the generated password.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using Obrotia.CryptBox.Framework.Properties;
using System.Security;
using AbSecurePassword;
using DevExpress.XtraEditors;
using AbSecurePassword.BitStrength;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using AbFlexTrans;
using AbGauge;

namespace Obrotia.CryptBox.Framework.PasswordEntry
{
    public partial class PassGenerator : XtraForm
    {
        /// <summary>
        /// Holds the characters of the last generated password. Callers should read it only after
        /// the dialog returns OK.
        /// </summary>
        public SecureString SecurePassword
        {
            get { return securePassword; }
            set { securePassword = value; }
        }

        public bool OnlyLettersAndDigits
        {
            get { return onlyLettersAndDigits; }
            // Setting this to true disables and unchecks the special-characters box at once, so
            // later passwords contain only letters and digits.
            set 
            { 
                onlyLettersAndDigits = value;
                UpdateControls();
            }
        }

        private SecureString securePassword;
		private bool onlyLettersAndDigits = false;

		#region Konstruktor
		public PassGenerator()
        {
            InitializeComponent();
            
            // Created before any handler can run, because GeneratePassword and btnGenerate_Click
            // use it without a null check.
            securePassword = new SecureString();

            // Chosen from Parent as it stands while the constructor runs, which overrides the
            // CenterParent value set by the designer.
            this.StartPosition = this.Parent == null ? FormStartPosition.CenterScreen: FormStartPosition.CenterParent;
            Text = LanguageManager.Instance.GetTranslation("PassGenerator.Title", "Generate Password");
            lblNumChars.Text = LanguageManager.Instance.GetTranslation("PassGenerator.lblNumChars", "Number of characters");
            chkUseLowercase.Properties.Caption = LanguageManager.Instance.GetTranslation("PassGenerator.chkUseLowercase", "Use &lowercase");
            chkUseUppercase.Properties.Caption = LanguageManager.Instance.GetTranslation("PassGenerator.chkUseUppercase", "Use &UPPERCASE");
            chkUseSpecialChars.Properties.Caption = LanguageManager.Instance.GetTranslation("PassGenerator.chkUseSpecialChars", "Use &special characters");
            chkUseNumbers.Properties.Caption = LanguageManager.Instance.GetTranslation("PassGenerator.chkUseNumbers", "Use &numbers");
            grpProperties.Text = LanguageManager.Instance.GetTranslation("PassGenerator.grpProperties", "Set the properties of the password.");
            btnGenerate.Text = LanguageManager.Instance.GetTranslation("PassGenerator.btnGenerate", "&Generate");
            btnClose.Text = LanguageManager.Instance.GetTranslation("Common.Close", "&Close");
            lblWelcomepageTitle2.Text = LanguageManager.Instance.GetTranslation("PassGenerator.lblWelcomepageTitle2", "Generate Password");
            grpControlGeneratedPassword.Text = LanguageManager.Instance.GetTranslation("PassGenerator.grpControlGeneratedPassword", "Password");
            lblPasswordStrength.Text = LanguageManager.Instance.GetTranslation("PassGenerator.lblPasswordStrength", "Password strength up to:");
            lblGeneratedPassword.Text = LanguageManager.Instance.GetTranslation("PassGenerator.lblGeneratedPassword", "Generated Password:");
            btnUsePassword.Text = LanguageManager.Instance.GetTranslation("PassGenerator.btnUsePassword", "Use this password");
            btnClose.Text = LanguageManager.Instance.GetTranslation("PassGenerator.btnClose", "Close");

            // Fills the "up to" strength label from the designer defaults, before UpdateControls
            // may uncheck special characters.
            UpdatePasswordStrength();
			UpdateControls();
        }
		#endregion

		#region Methoden
		private void UpdateControls()
		{
			chkUseSpecialChars.Enabled = !onlyLettersAndDigits;
			chkUseSpecialChars.Checked = !onlyLettersAndDigits;
		}
        #region ButtonEvents
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            error.ClearErrors();

            // With no class selected, no drawn character could ever be kept, so an error is shown
            // on the button instead.
            if (!chkUseLowercase.Checked && !chkUseNumbers.Checked && !chkUseSpecialChars.Checked && !chkUseUppercase.Checked)
            {
                error.SetError(btnGenerate, LanguageManager.Instance.GetTranslation("PassGenerator.SelectOptionsError", "Please select some option to generate the password"));
            }
            
            if (error.HasErrors)
            {
                return;
            }

            GeneratePassword();

            // Enabled only when at least one character was produced.
            btnUsePassword.Enabled = securePassword.Length > 0;
        }

        private void GeneratePassword()
        {
            // Clears both copies so the displayed password and SecurePassword always hold the same
            // characters.
            secureShowPasswordControl1.ClearPassword();
            securePassword.Clear();
            using (RandomNumberGenerator zufall = RandomNumberGenerator.Create())
            {
                // Works by rejection: each draw is kept only if its class is checked, otherwise it
                // is dropped and the loop draws again. The target length comes from the spinner,
                // which allows 5 to 25.
                while (securePassword.Length < (int)numCharacters.Value)
                {
                    // Without this guard, the loop would never end when every class is unchecked.
                    if (!chkUseUppercase.Checked && !chkUseSpecialChars.Checked && !chkUseNumbers.Checked && !chkUseLowercase.Checked)
                    {
                        break;
                    }
                    
                    // maxValue is exclusive, so codes 35 to 124 are drawn. The four class tests
                    // are disjoint, so each draw appends at most one character.
                    char nextChar = (char)NextRandom(zufall, 35, 125);


                    if (!Char.IsLetterOrDigit(nextChar) && chkUseSpecialChars.Checked)
                    {
                        securePassword.AppendChar(nextChar);
                        secureShowPasswordControl1.AppendChar(nextChar);
                    }


                    if (Char.IsDigit(nextChar) && chkUseNumbers.Checked)
                    {
                        securePassword.AppendChar(nextChar);
                        secureShowPasswordControl1.AppendChar(nextChar);
                    }


                    if (Char.IsLetter(nextChar) && Char.IsLower(nextChar) && chkUseLowercase.Checked)
                    {
                        securePassword.AppendChar(nextChar);
                        secureShowPasswordControl1.AppendChar(nextChar);
                    }


                    if (Char.IsLetter(nextChar) && Char.IsUpper(nextChar) && chkUseUppercase.Checked)
                    {
                        securePassword.AppendChar(nextChar);
                        secureShowPasswordControl1.AppendChar(nextChar);
                    }
                }
            }

            UpdateBitStrength();
        }

        /// <summary>
        /// Returns a uniform value in [minValue, maxValue). maxValue must be greater than minValue,
        /// because a range of 0 would divide by zero.
        /// </summary>
        private static int NextRandom(RandomNumberGenerator generator, int minValue, int maxValue)
        {
            uint range = (uint)(maxValue - minValue);
            // limit is the largest multiple of range that fits in a uint. For range 90,
            // uint.MaxValue % 90 is 75, so limit is 4294967220. Values at or above it are redrawn,
            // which keeps all 90 results equally likely.
            uint limit = uint.MaxValue - (uint.MaxValue % range);
            byte[] buffer = new byte[4];
            uint value;
            do
            {
                generator.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            }
            while (value >= limit);

            // Example: value 4294967219 gives 4294967219 % 90 = 89, so the result is 35 + 89 =
            // 124.
            return minValue + (int)(value % range);
        }

        #endregion

        #region BitStrength
        private void UpdateBitStrength()
        {
            int bitstrength = secureShowPasswordControl1.BitStrengthWatcher.GetBitStrength();

            // The rating text uses the unclamped strength.
            lblPasswordRating.Text = PasswordHelper.GetPasswordRating(bitstrength);
            
            // Clamped to 150 to match the gauge's MaxValue set in the designer. Bits are passed to
            // Percent directly.
            if (bitstrength > 150) bitstrength = 150;

            this.abGaugeControl1.Percent = bitstrength;
        }

        /// <summary>
        /// The designer wires all four class checkboxes to this handler, not only the lowercase
        /// one.
        /// </summary>
        private void chkUseLowercase_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePasswordStrength();
        }

        private void UpdatePasswordStrength()
        {
            // This is a theoretical figure from the length and the selected classes, not from the
            // generated characters.
            int bits = PasswordHelper.GetEffectiveBitSize((int)numCharacters.Value,
                chkUseNumbers.Checked, chkUseLowercase.Checked,
                chkUseUppercase.Checked, chkUseSpecialChars.Checked);

            this.lblPasswortStrengthValue.Text = bits + "-Bit";
        }

        private void numCharacters_EditValueChanged(object sender, EventArgs e)
        {
            UpdatePasswordStrength();
        }
		#endregion

        private void btnUsePassword_Click(object sender, EventArgs e)
        {
            // Below 100 measured bits, the user must confirm. Answering No leaves the dialog open
            // so they can generate again.
            if (secureShowPasswordControl1.BitStrengthWatcher.GetBitStrength() < 100)
                if (DevExpress.XtraEditors.XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("PassGenerator.WarningText", "Warning: The generated password seems to be weak. Please generate a longer password to ensure that nobody can find it out. \n\n Do you want to use the password anyway?"), LanguageManager.Instance.GetTranslation("PassGenerator.WarningTitle", "Warning! Password weak"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;

            DialogResult = DialogResult.OK;
            Close();
        }
		#endregion
	}
}
