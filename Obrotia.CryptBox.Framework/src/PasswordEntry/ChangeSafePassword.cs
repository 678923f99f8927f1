/*
 * Runs a wizard dialog that changes the password of a safe drive, with one path for system drives
 * and another for other drives. For a SysSafeDrive the old password is typed on the welcome page
 * and the new one into a plain text box. For other drives the Open Safe button gets the old
 * password hash from OpenCloseDriveDialog, and a text, picture, USB or iPod page produces the new
 * password, each writing it into secureTextBox. wizardControl1_SelectedPageChanging validates the
 * page being left, redirects the target page and hands off to SetNextValue, which starts the two
 * BackgroundWorkers when their pages are entered. bgWorkerOpenClose checks the old password before
 * the type choice is offered; bgWorker calls ChangePassword, and its completion handler shows the
 * success or error tab. The fields oldPassword, passwordType and usbDriveLetter are filled by UI
 * handlers and read later by bgWorker_DoWork.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AbSecurePassword;
using System.Security.Cryptography;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Storage;
using SafeDriveHandler = Obrotia.CryptBox.Storage.SafeDriveHandler;
using DevExpress.XtraWizard;
using Obrotia.CryptBox.Framework.Helper;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.Logging;
using Obrotia.CryptBox.Framework.Controls;
using AbFlexTrans;
using System.ComponentModel;
using System.Security;

namespace Obrotia.CryptBox.Framework.PasswordEntry
{
	/// <summary>
	/// Summary description for SafePassword.
	/// </summary>
	public class ChangeSafePassword : DevExpress.XtraEditors.XtraForm
	{
		#region variables and components

		/// <summary>
		/// Set by the command link handlers when a password kind is chosen; after a successful
		/// change on a NonSysSafeDrive, bgWorker_DoWork writes it to the drive's PasswordType.
		/// </summary>
		private PasswordTypeEnum passwordType;
		/// <summary>
		/// Holds the current password: the typed text for a SysSafeDrive (set in
		/// ValidateCurrentPage) or the PasswordHash returned by OpenCloseDriveDialog for other
		/// drives. bgWorkerOpenClose checks it first, then bgWorker passes it to ChangePassword.
		/// </summary>
		private string oldPassword;
		private SafeDrive safeDrive;
		/// <summary>
		/// Starts as a space and is replaced only when a USB drive is chosen; bgWorker_DoWork
		/// formats it as "X:" to derive HashOfPasswordHash, so with no USB choice the string passed
		/// is " :".
		/// </summary>
		private char usbDriveLetter = ' ';
		private ErrorCode result = ErrorCode.Unknown;

		/// <summary>
		/// Captured right after InitializeComponent, so it is the designer size; the picture page
		/// enlarges the form from it, and the type and progress pages restore it.
		/// </summary>
		private Size originalSize;

		/// <summary>
		/// Alias to the inner box of securePasswordControl. Besides typed input, the picture, USB
		/// and iPod handlers also write their passwords here, so bgWorker_DoWork reads the new
		/// password for every non-system drive from this one box.
		/// </summary>
		private SecureTextBox secureTextBox;
		private SecureTextBox secureTextBoxRepeat;
		#region controls
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraWizard.WizardControl wizardControl1;
		private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
		private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
		private DevExpress.XtraWizard.WizardPage wizardPageSecureTextPassword;
		private DevExpress.XtraWizard.WizardPage wizardPagePicPassword;
		private DevExpress.XtraEditors.SimpleButton btnGeneratePassword2;
		private DevExpress.XtraEditors.LabelControl lblPasswordRating2;
		private DevExpress.XtraEditors.PictureEdit pictureEdit13;
		private DevExpress.XtraEditors.LabelControl lblRepeatPassword2;
		private DevExpress.XtraEditors.LabelControl lblEnterPassword2;
		private DevExpress.XtraEditors.SimpleButton btnPicPassReset;
		private PicPassSelectorControl picPassSelectorControl1;
		private DevExpress.XtraWizard.WizardPage wizardPageUSBPassword;
		private DevExpress.XtraEditors.SimpleButton btnRefreshUSBList;
		private DevExpress.XtraEditors.LabelControl lblUSBDescription;
		private DevExpress.XtraEditors.GroupControl grpCtrlUSBList;
		private USBPasswordDriveList usbPassGeneratorControl1;
		private DevExpress.XtraEditors.PictureEdit pictureEdit14;
		private DevExpress.XtraWizard.WizardPage wizardPageProgress;
		private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
		private DevExpress.XtraEditors.LabelControl lblProgressStatusMessage;
		private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
		private DevExpress.XtraEditors.LabelControl lblProgressDescription;
		private DevExpress.XtraEditors.LabelControl lblSetupCompleteDescription;
		private DevExpress.XtraEditors.LabelControl lblSetupComplete;
		private System.ComponentModel.BackgroundWorker bgWorker;
		private DevExpress.XtraWizard.WizardPage wizardPagePasswordType;
		private DevExpress.XtraEditors.PictureEdit pictureEdit16;
		private Vista_Api.CommandLink commandLink1;
		private DevExpress.XtraEditors.PictureEdit pictureEdit11;
		private DevExpress.XtraEditors.PictureEdit pictureEdit9;
		private DevExpress.XtraEditors.PictureEdit pictureEdit8;
		private Vista_Api.CommandLink commandLinkUSBPassword;
		private Vista_Api.CommandLink commandLinkPicPassword;
		private Vista_Api.CommandLink commandLinkTextPassword;
		private DevExpress.XtraEditors.PictureEdit pictureEdit12;
		private DevExpress.XtraEditors.LabelControl lblWelcomeDescription;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle2;
		private DevExpress.XtraEditors.LabelControl lblWelcomepageTitle;
		private DevExpress.XtraEditors.SimpleButton btnOpenSafe;
		private DevExpress.XtraWizard.WizardPage wizardPageOpenCloseDrive;
		private DevExpress.XtraEditors.ProgressBarControl progressBarControl2;
		private DevExpress.XtraEditors.LabelControl lblProgressOpenStatus;
		private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl2;
		private DevExpress.XtraEditors.LabelControl lblProgressOpenDescription;
		private System.ComponentModel.BackgroundWorker bgWorkerOpenClose;
		private Label lblWrongPasswordForOpen;
		private DevExpress.XtraWizard.WizardPage wizardPageIpodPassword;
		private DevExpress.XtraEditors.SimpleButton btnRefreshIpodPassControl;
		private DevExpress.XtraEditors.LabelControl lblIpodDescription;
		private DevExpress.XtraEditors.GroupControl grpControlIpod;
		private IpodPasswordDriveList ipodPassGeneratorControl;
		private DevExpress.XtraEditors.PictureEdit picEditIpod;
		private DevExpress.XtraEditors.TextEdit txtOldSystemPassword;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private Panel panelTextPassword;
		private DevExpress.XtraEditors.LabelControl lblPassword;
		private Obrotia.CryptBox.Framework.Controls.SecurePasswordControl securePasswordControlRepeat;
		private Obrotia.CryptBox.Framework.Controls.SecurePasswordControl securePasswordControl;
		private AbGauge.AbGaugeControl abGaugeControl2;
		private DevExpress.XtraTab.XtraTabPage finishSuccessTabPage;
		private DevExpress.XtraTab.XtraTabPage finishErrorTabPage;
		private System.Windows.Forms.PictureBox picBoxFinishError;
		private LabelControl lblFinishErrorTitle;
		private LabelControl lblFinishError;
		private DevExpress.XtraTab.XtraTabControl finishTabControl;
		private LabelControl lblError;
		private ErrorProvider errorProvider;
		private DevExpress.XtraWizard.WizardPage wizardPageTextPassword;
		private AbGauge.AbGaugeControl abGaugeControl;
		private DevExpress.XtraEditors.SimpleButton btnGeneratePassword;
		private DevExpress.XtraEditors.LabelControl lblPasswordRating;
		private DevExpress.XtraEditors.PictureEdit pictureEdit2;
		private DevExpress.XtraEditors.TextEdit txtRepeatPassword;
		private DevExpress.XtraEditors.LabelControl lblRepeatPassword;
		private DevExpress.XtraEditors.TextEdit txtPassword;
		private DevExpress.XtraEditors.LabelControl lblEnterPassword;
		#endregion
		#endregion

		/// <summary>
		/// Wires the secure box events, the picture, USB and iPod control events and the device
		/// listeners, and translates all captions. Both secure box fields must be assigned before
		/// their events are hooked, because they only alias controls that InitializeComponent
		/// creates.
		/// </summary>
		public ChangeSafePassword(SafeDrive safeDrive)
		{
			InitializeComponent();
			this.secureTextBox = securePasswordControl.secureTextBox;
			this.secureTextBoxRepeat = securePasswordControlRepeat.secureTextBox;
			// Event handling
			this.secureTextBox.tabKeyPressedEvent += new SecureTextBox.KeyPressedDelegate(secureTextBox_tabKeyPressedEvent);
			this.secureTextBox.TextChanged += new EventHandler(secureTextBox_TextChanged);

			// When centring, Parent decides whether the screen or the parent is used.
			this.StartPosition = (this.Parent == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent);
			this.originalSize = this.Size;
			// The designer leaves Next disabled on the welcome page and hides the old-password
			// panel. For a system drive, both are turned on so the old password is typed here.
			// Other drives must go through the Open Safe button instead.
			if (safeDrive is SysSafeDrive)
			{
				this.panelTextPassword.Visible = true;
				welcomeWizardPage1.AllowNext = true;
			}
			#region translate
			this.wizardControl1.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.Title", "Change the size of the safe");
			this.Text = LanguageManager.Instance.GetTranslation("Wizards.CryptBoxWizard", "CryptBoxt Wizard");

			//welcomepage
			this.lblWelcomepageTitle2.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.lblWelcomepageTitle2", "Change password");
			this.lblWelcomeDescription.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.lblWelcomeDescription", "Please open your safe at first, if you want to change your password.");
			this.lblPassword.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.lblPassword", "Password");
			this.btnOpenSafe.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.btnOpenSafe", "Open Safe");


			// Page 1 - welcome parttwo
			this.wizardPageOpenCloseDrive.Text = StringConstants.Opening + "...";
			this.lblProgressOpenDescription.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.lblProgressOpenDesription", "Your safe is now going to be opened in order to change the password.");
			this.lblProgressOpenStatus.Text = StringConstants.Opening + "...";

			// page 3
			this.wizardPagePasswordType.Text = StringConstants.wPasswordType;
			this.commandLinkTextPassword.Text = StringConstants.wPasswordTypeCmdLinkPassword;
			this.commandLinkTextPassword.Description = StringConstants.wPasswordTypeCmdLinkPasswordDescription;
			this.commandLinkPicPassword.Text = StringConstants.wPasswordTypeCmdLinkPicPass;
			this.commandLinkPicPassword.Description = StringConstants.wPasswordTypeCmdLinkPicPassDescription;
			this.commandLinkUSBPassword.Text = StringConstants.wPasswordTypeCmdLinkUSBPass;
			this.commandLinkUSBPassword.Description = StringConstants.wPasswordTypeCmdLinkUSBPassDescription;
			
			// Ipod
			this.commandLink1.Text = StringConstants.wPasswordTypeCmdLinkIpodPass;
			this.commandLink1.Description = StringConstants.wPasswordTypeCmdLinkIpodPassDescription;

			// page 4
			this.wizardPageSecureTextPassword.Text = StringConstants.wTextPassword;
			this.lblEnterPassword2.Text = StringConstants.wTextPasswordTypeInPassword;
			this.lblRepeatPassword2.Text = StringConstants.wTextPasswordRetypePassword;
			this.btnGeneratePassword2.Text = StringConstants.wTextPasswordGeneratePassword;

			// page 4.2.1
			this.wizardPageTextPassword.Text = StringConstants.wTextPassword;
			this.lblEnterPassword.Text = StringConstants.wTextPasswordTypeInPassword;
			this.lblRepeatPassword.Text = StringConstants.wTextPasswordRetypePassword;
			this.btnGeneratePassword.Text = StringConstants.wTextPasswordGeneratePassword;

			// page 5
			this.wizardPagePicPassword.Text = StringConstants.wPicPass;
			this.btnPicPassReset.Text = StringConstants.Reset;

			// page 7
			this.wizardPageUSBPassword.Text = StringConstants.wUSBPassUseUSBAsKey;
			this.lblUSBDescription.Text = StringConstants.wUSBPassDescription;
			this.grpCtrlUSBList.Text = StringConstants.wUSBPassUSBDrives;
			this.btnRefreshUSBList.Text = StringConstants.Refresh;

			// page 8 - ipod
			this.wizardPageIpodPassword.Text = StringConstants.wIpodPassUseIpodAsKey;
			this.lblIpodDescription.Text = StringConstants.wIpodPassDescription;
			this.grpControlIpod.Text = StringConstants.wIpodPassIpods;
			this.btnRefreshIpodPassControl.Text = StringConstants.Refresh;

			// page 9
			this.wizardPageProgress.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.wizardPageProgress", "Changing password...");
			this.lblProgressDescription.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.lblProgressDescription", "Setting your new password.");
			this.lblProgressStatusMessage.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.lblProgressStatusMessage", "Setting password...");
			this.lblSetupComplete.Text = StringConstants.Complete;
			this.lblSetupCompleteDescription.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.lblSetupCompleteDescription", "Your new password has been set successfully.");
			this.wizardControl1.NextText = "&" + StringConstants.Next + " >";

			// Page secure password control (textsecurePasswordControl)
			this.lblEnterPassword2.Text = LanguageManager.Instance.GetTranslation("Commons.EnterPassword", "Enter Password");
			this.lblRepeatPassword2.Text = LanguageManager.Instance.GetTranslation("Commons.RepeatPassword", "Please re-type your password");

			// page 10
			this.completionWizardPage1.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.completionWizardPage", "Change password");
			this.lblFinishErrorTitle.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.ErrorOcurred", "Error ocurred while changing password");
			this.lblFinishError.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.lblFinishError", "An error ocurred while changing the password!:");
			#endregion
			this.safeDrive = safeDrive;
			// Both the unconfirmed and the confirmed picture events enable Next; a new category
			// resets the selection via ResetPicPass.
			this.picPassSelectorControl1.hasUnconfirmedPassword += new PicPassSelectorControl.SimpleDelegate(picPassSelectorControl1_hasPassword);
			this.picPassSelectorControl1.hasPassword += new PicPassSelectorControl.SimpleDelegate(picPassSelectorControl1_hasPassword);
			this.picPassSelectorControl1.categoryChanged += new PicPassSelectorControl.SimpleDelegate(picPassSelectorControl1_categoryChanged);
			this.usbPassGeneratorControl1.driveChoosen += new PasswordDriveList.DriveChoosenDelegate(usbPassGeneratorControl1_driveChoosen);
			// The same handler serves arrival and removal, since either one just refreshes the USB
			// list. RaiseEventForCurrentlyConnectedDevices fills the list with drives that are
			// already plugged in.
			USBDeviceListener.Instance.slaveUSBDeviceArrived += new USBDetectorEventHandler(USBHookHandler);
			USBDeviceListener.Instance.slaveUSBDeviceRemoved += new USBDetectorEventHandler(USBHookHandler);
			USBDeviceListener.Instance.RaiseEventForCurrentlyConnectedDevices();

			// The removal event reuses the arrival handler, so both only refresh the iPod list.
			IpodDeviceListener.Instance.slaveIpodArrived += new IpodHook.IpodEvent(Instance_slaveIpodArrived);
			IpodDeviceListener.Instance.slaveIpodRemoved += new IpodHook.IpodEvent(Instance_slaveIpodArrived);

			// With headers hidden, the success and error tabs of the completion page can be
			// switched only from code, in bgWorker_RunWorkerCompleted.
			this.finishTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
		}

		#region events
		private void secureTextBox_TextChanged(object sender, EventArgs e)
		{
			// Only the first secure box drives the rating label and the gauge; the repeat box has
			// no TextChanged handler here.
			int bitStrength = this.secureTextBox.BitStrengthWatcher.GetBitStrength();
			this.lblPasswordRating2.Text = PasswordHelper.GetPasswordRating(bitStrength);

			// The gauge's MaxValue is 150 in the designer, so larger strengths are capped: 180
			// bits shows as 150, while the rating label above still uses the uncapped 180.
			if (bitStrength > 150)
			{
				bitStrength = 150;
			}
			this.abGaugeControl2.Percent = bitStrength;
		}

		private void secureTextBox_tabKeyPressedEvent()
		{
			// Tab in the first secure box moves focus to the repeat box.
			this.secureTextBoxRepeat.Focus();
		}

		private void Instance_slaveIpodArrived(String serial) {
			// Listener events can come from another thread; Invoke re-enters this method on the UI
			// thread with the same serial, and the early return stops the original call from
			// touching the list.
			if (this.InvokeRequired)
			{
				this.Invoke(new IpodHook.IpodEvent(Instance_slaveIpodArrived), new object[] { serial });
				return;
			}
			ipodPassGeneratorControl.RefreshList();
		}

		private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
		{
			if (e.Direction == Direction.Forward)
			{
				// Leaving any page forward first runs its checks; on failure the change is
				// cancelled and the user stays on the page with errorProvider marks.
				if (!ValidateCurrentPage(e.PrevPage))
				{
					e.Cancel = true;
					return;
				}
				// bypass password type page if conversion
				if (e.PrevPage == wizardPageTextPassword || e.PrevPage == wizardPageSecureTextPassword || e.PrevPage == wizardPageUSBPassword)
				{
					if (e.Direction == Direction.Forward)
					{
						e.Page = wizardPageProgress;
					}
				}
				// System drives use only the plain text page, so a forward change aimed at the
				// password-type page is sent to wizardPageTextPassword instead.
				if (e.Page == wizardPagePasswordType && safeDrive is SysSafeDrive)
				{
					e.Page = wizardPageTextPassword;
				} 
			}
			// Runs for both directions and after the redirects above, so SetNextValue and SetFocus
			// see the final target page.
			SetNextValue(e);
			SetFocus(e.Page);
		}


		#region validation
		/// <summary>
		/// Returns true when the page being left passes its checks. Only the welcome page of a
		/// system drive and the two password entry pages have rules; all other pages pass.
		/// errorProvider is cleared first so marks from an earlier attempt do not linger.
		/// </summary>
		private bool ValidateCurrentPage(BaseWizardPage wizardPage)
		{
			bool validationError = false;
			this.errorProvider.Clear();
			
			if (wizardPage == welcomeWizardPage1 && safeDrive is SysSafeDrive)
			{
				if (String.IsNullOrEmpty(this.txtOldSystemPassword.Text))
				{
					validationError = true;
					errorProvider.SetError(this.txtOldSystemPassword, LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidPassword"));
				}
				// oldPassword is taken even when empty, but an empty value already sets
				// validationError, so the wizard cannot move on with it.
				oldPassword = this.txtOldSystemPassword.Text;
			}

			if (wizardPage == wizardPageTextPassword)
			{
				// Checks run in order and each one is skipped once an earlier one failed, so only
				// the first problem is marked: empty password, empty repeat, mismatch, then the
				// character rule.
				if (String.IsNullOrEmpty(this.txtPassword.Text))
				{
					validationError = true;
					errorProvider.SetError(this.txtPassword, LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidPassword", "Please provide a Password for storage file."));
				}
				if (!validationError && String.IsNullOrEmpty(this.txtRepeatPassword.Text))
				{
					validationError = true;
					errorProvider.SetError(this.txtRepeatPassword, LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidPassword", "Please provide a Password for storage file."));
				}
				if (!validationError && !String.IsNullOrEmpty(this.txtPassword.Text) && 
					!String.IsNullOrEmpty(this.txtRepeatPassword.Text) && this.txtPassword.Text != this.txtRepeatPassword.Text)
				{
					validationError = true;
					errorProvider.SetError(this.txtRepeatPassword, LanguageManager.Instance.GetTranslation("ErrorProvider.PasswordDontMatch", "Passwords donot match."));
				}
				// System passwords must consist of letters and digits only;
				// btnGeneratePassword_Click_SysPassword restricts its generator to the same set.
				if (!validationError && !PasswordCharHelper.IsLetterAndDigitString(this.txtPassword.Text))
				{
					validationError = true;
					errorProvider.SetError(this.txtPassword, LanguageManager.Instance.GetTranslation("ErrorProvider.IsNotAnASCIIString", "Please do only use ASCII characters!"));
				}

				#region wordbooktest
				bool passwordCheckOk = false;
				// The lowercased password is hashed with SHA-256 and Base64-encoded before being
				// looked up, so the wordlist is matched by hash and case is ignored.
				if (!validationError && PasswordHelper.WordlistContainsHash(Helpers.GetSHA256HashAsBase64(this.txtPassword.Text.ToLower())))
				{
					if (XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("PassGenerator.WarningTextDictionary", "Warning: We checked your password for an entry in our dictionary and found one. Please do not use simple words! Your password shouldn´t be found in any dictionary. Do you want to use the password anyway?"),
								AbFlexTrans.LanguageManager.Instance.GetTranslation("PassGenerator.WarningTitle", "Warning! Password weak"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
					{
						validationError = true;
						errorProvider.SetError(this.txtPassword, LanguageManager.Instance.GetTranslation("ErrorProvider.FoundInWordbook"));
					}
					else
					{
						// Accepting the dictionary warning sets passwordCheckOk, which suppresses
						// the weak-password warning below, so the user gets at most one prompt.
						passwordCheckOk = true;
					}
				}
				#endregion

				#region languageconsistency test
				// Passwords under 100 effective bits trigger a Yes/No prompt; answering No blocks
				// the page, answering Yes lets it pass.
				if (!passwordCheckOk && !validationError && PasswordHelper.GetEffectiveBitSizeOfPassword(this.txtPassword.Text) < 100)
				{
					if (XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("Wizards.PasswordWarningText", "Warning: The generated password seems to be weak. Please generate a longer password to ensure that nobody can find it out. \n\n Do you want to use the password anyway?"),
								AbFlexTrans.LanguageManager.Instance.GetTranslation("PassGenerator.WarningTitle", "Warning! Password weak"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
					{
						validationError = true;
						errorProvider.SetError(this.txtPassword, LanguageManager.Instance.GetTranslation("ErrorProvider.WeakPassword", "Passwort zu schwach"));
					}
				}
				#endregion
			}

			// Same sequence as the text page, but on the secure boxes: the match test compares
			// GetPasswordHash of both boxes, and the dictionary lookup uses GetLowCharacterHash
			// instead of hashing text here.
			if (wizardPage == wizardPageSecureTextPassword)
			{
				if (secureTextBox.IsPasswordEmpty())
				{
					validationError = true;
					errorProvider.SetError(secureTextBox, LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidPassword", "Please provide a Password for storage file."));
				}
				if (!validationError && secureTextBoxRepeat.IsPasswordEmpty())
				{
					validationError = true;
					errorProvider.SetError(secureTextBoxRepeat, LanguageManager.Instance.GetTranslation("ErrorProvider.InvalidPassword", "Please provide a Password for storage file."));
				}
				if (!validationError && !secureTextBox.IsPasswordEmpty() && !secureTextBoxRepeat.IsPasswordEmpty() && 
					!(secureTextBox.GetPasswordHash() == secureTextBoxRepeat.GetPasswordHash()))
				{
					validationError = true;
					errorProvider.SetError(secureTextBoxRepeat, LanguageManager.Instance.GetTranslation("ErrorProvider.PasswordDontMatch", "Passwords donot match."));
				}

				#region wordbooktest
				bool passwordCheckOk = false;
				if (!validationError && PasswordHelper.WordlistContainsHash(secureTextBox.GetLowCharacterHash()))
				{
					if (XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("PassGenerator.WarningTextDictionary", "Warning: We checked your password for an entry in our dictionary and found one. Please do not use simple words! Your password shouldn´t be found in any dictionary. Do you want to use the password anyway?"),
								AbFlexTrans.LanguageManager.Instance.GetTranslation("PassGenerator.WarningTitle", "Warning! Password weak"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
					{
						validationError = true;
						errorProvider.SetError(secureTextBox, LanguageManager.Instance.GetTranslation("ErrorProvider.FoundInWordbook"));
					}
					else
					{
						passwordCheckOk = true;
					}
				}
				#endregion

				#region languageconsistency test
				// The weak threshold is 100 bits, as on the text page, but the measure is the
				// box's BitStrengthWatcher rather than GetEffectiveBitSizeOfPassword.
				if (!passwordCheckOk && !validationError && secureTextBox.BitStrengthWatcher.GetBitStrength() < 100)
				{
					if (XtraMessageBox.Show(LanguageManager.Instance.GetTranslation("Wizards.PasswordWarningText", "Warning: The generated password seems to be weak. Please generate a longer password to ensure that nobody can find it out. \n\n Do you want to use the password anyway?"),
								AbFlexTrans.LanguageManager.Instance.GetTranslation("PassGenerator.WarningTitle", "Warning! Password weak"),
								MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
					{
						validationError = true;
						errorProvider.SetError(secureTextBox, LanguageManager.Instance.GetTranslation("ErrorProvider.WeakPassword", "Passwort zu schwach"));
					}
				}
				#endregion
			}

			// validationError collects every failed rule, so the result is true only when none
			// fired.
			return !validationError;
		}
		#endregion

		/// <summary>
		/// Applies the side effects of entering a page and the two-step Next of the picture page.
		/// The blocks are ordered so the picture page may redirect e.Page to the progress page
		/// before the last block checks for it and starts bgWorker.
		/// </summary>
		private void SetNextValue(WizardPageChangingEventArgs e)
		{
			if (e.Page == wizardPageOpenCloseDrive)
			{
				// Entering this page starts the check of oldPassword; its completion handler moves
				// on to the type page or back to the welcome page.
				this.bgWorkerOpenClose.RunWorkerAsync();
			}

			if (e.Page == wizardPagePasswordType)
			{
				// Undoes the enlarged height and the Repeat caption the picture page may have set,
				// for a user who went back to choose another type.
				this.Size = originalSize;
				wizardControl1.NextText = "&" + StringConstants.Next + " >";
			}
			if (e.Page == wizardPageSecureTextPassword && e.Direction == Direction.Forward)
			{
				// Both boxes are emptied on forward entry, which also discards any password the
				// picture, USB or iPod handlers wrote into secureTextBox before.
				secureTextBox.ClearPassword();
				secureTextBoxRepeat.ClearPassword();
			}
			if (e.Page == wizardPagePicPassword)
			{
				// The picture selector needs more room, so the height grows by 24 percent: a
				// height of 500 becomes 620. The width stays the same, and originalSize is kept
				// for later restores.
				this.Size = new Size(originalSize.Width, (int)(originalSize.Height * 1.24));
				this.picPassSelectorControl1.LoadImages();
				wizardControl1.NextText = "&" + StringConstants.Repeat + " >";
				ResetPicPass();
			}
            if (e.PrevPage == wizardPagePicPassword && e.Direction == Direction.Forward)
			{
				// Next on the picture page has two stages. The first press is cancelled and
				// switches the control to its repeat tab; Next stays disabled until the control
				// raises hasPassword again. Once the control holds a confirmed sequence, a later
				// press goes on.
				e.Cancel = true;
				wizardPagePicPassword.AllowNext = false;
				wizardControl1.NextText = "&" + StringConstants.Next + " >";
				this.picPassSelectorControl1.GoToRepeatTab();
				if (this.picPassSelectorControl1.HasConfirmedPassword)
				{
					// Safepasswordcontrol
					this.secureTextBox.SetString(this.picPassSelectorControl1.Password);

					e.Cancel = false;
					// A confirmed picture password skips the USB and iPod pages; because e.Page is
					// now the progress page, the next block starts bgWorker.
					e.Page = wizardPageProgress;
				}
			}
			if (e.Page == wizardPageProgress)
			{
				// The size is restored before the change runs, in case the picture page enlarged
				// the form.
				this.Size = originalSize;
				bgWorker.RunWorkerAsync();
			}
		}

		private void SetFocus(BaseWizardPage wizardPage)
		{
			// set focus on passwordtext (if prepage was activethiscode)
			if (wizardPage == wizardPageSecureTextPassword)
			{
				this.secureTextBox.Focus();
			}
		}
		#endregion

		#region static events
		private void txtPassword_Enter(object sender, EventArgs e)
		{
			// Only system drives need this: the typed password must be entered with the US layout.
			// If that layout cannot be set, the error is logged and shown and the whole wizard
			// closes.
			if (safeDrive is SysSafeDrive)
			{
				// set keyboard layout to us
				bool hasUSLayout = KeyboardLayout.Instance.SetKeyboardLayoutToUS();
				if (!hasUSLayout)
				{
					Logger.LogError("Obrotia.CryptBox.Framework.Helper.KeyboardLayout.SetKeyboardLayoutToUS() en-US not available", "", "");
					XtraMessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("KeyboardLayout.NoUSLayoutAvailable", "Error! Please install the english keyboard layout into your windows. Otherwise the password cannot be set correctly."),
						AbFlexTrans.LanguageManager.Instance.GetTranslation("KeyboardLayout.enUSErrorTitle", "en-US Error"),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					this.Close();
				}
			}
		}

		private void txtPassword_Leave(object sender, EventArgs e)
		{
			// Runs on Leave of all three password boxes and restores the layout set in
			// txtPassword_Enter, whatever the drive type.
			KeyboardLayout.Instance.RestoreKayboardLayout();
		}

		private void USBHookHandler(char driveLetter)
		{
			// Called for USB arrival and removal alike and rebuilds the whole list.
			this.usbPassGeneratorControl1.RefreshList();
		}

		private void usbPassGeneratorControl1_driveChoosen(bool driveChoosen)
		{
			// Next follows the selection state, so clearing the choice disables it again.
			this.wizardPageUSBPassword.AllowNext = driveChoosen;

			#region safePasswordcontrol
			this.secureTextBox.SetString(this.usbPassGeneratorControl1.Password);
			#endregion

			// The chosen drive letter is kept for bgWorker_DoWork, which derives
			// HashOfPasswordHash from that drive.
			this.usbDriveLetter = this.usbPassGeneratorControl1.USBDriveLetter;
		}
		private void picPassSelectorControl1_hasPassword()
		{
			this.wizardPagePicPassword.AllowNext = true;
		}
		private void picPassSelectorControl1_categoryChanged()
		{
			ResetPicPass();
		}

		private void txtPassword_EditValueChanged(object sender, EventArgs e)
		{
			// The rating text and the gauge both come from the plain text;
			// GetEffectiveBitSizeOfPassword is the same measure ValidateCurrentPage checks against
			// 100.
			this.lblPasswordRating.Text = PasswordHelper.GetSystemPasswordRating(txtPassword.Text);

			int bitStrength = PasswordHelper.GetEffectiveBitSizeOfPassword(this.txtPassword.Text);
			if (bitStrength > 150)
			{
				bitStrength = 150;
			}
			this.abGaugeControl.Percent = bitStrength;
		}

		private void openSafeDrive_Click(object sender, EventArgs e)
		{
			// The USB handlers are detached while the modal dialog runs and attached again below
			// once it closes, then the current devices are reported again to refill the list.
			USBDeviceListener.Instance.ClearSlaveEvents(false);


			OpenCloseDriveDialog dialog = new OpenCloseDriveDialog((NonSysSafeDrive)safeDrive, false, false, true);
			dialog.ShowDialog();

			// The dialog's PasswordHash becomes the old password for both the check and the
			// change.
			oldPassword = dialog.PasswordHash;

			// Selecting this page makes SetNextValue start bgWorkerOpenClose, which checks the
			// hash just read.
			this.wizardControl1.SelectedPage = this.wizardPageOpenCloseDrive;

			USBDeviceListener.Instance.slaveUSBDeviceArrived += new USBDetectorEventHandler(USBHookHandler);
			USBDeviceListener.Instance.slaveUSBDeviceRemoved += new USBDetectorEventHandler(USBHookHandler);
			USBDeviceListener.Instance.RaiseEventForCurrentlyConnectedDevices();
		}
		#region picPassControls
		private void ResetPicPass()
		{
			// Puts the picture page back to its first stage: the Repeat caption returns and Next
			// stays disabled until the control reports a sequence.
			this.wizardControl1.NextText = "&" + StringConstants.Repeat + " >";
			picPassSelectorControl1.Reset();
			this.wizardPagePicPassword.AllowNext = false;
		}
		#endregion
		#endregion

		#region button events
		private void commandLinkTextPassword_Click(object sender, EventArgs e)
		{
			// Each link jumps straight to its entry page and records the kind written to the drive
			// after the change.
			this.wizardControl1.SelectedPage = this.wizardPageSecureTextPassword;
			passwordType = PasswordTypeEnum.TextPassword;
		}

		private void commandLinkPicPassword_Click(object sender, EventArgs e)
		{
			this.wizardControl1.SelectedPage = this.wizardPagePicPassword;
			passwordType = PasswordTypeEnum.PicturePassword;
		}

		private void commandLinkUSBPassword_Click(object sender, EventArgs e)
		{
			this.wizardControl1.SelectedPage = this.wizardPageUSBPassword;
			passwordType = PasswordTypeEnum.USBPassword;
		}

		private void btnGeneratePassword_Click(object sender, EventArgs e)
		{
			PassGenerator passGenerator = new PassGenerator();
			if (passGenerator.ShowDialog() == DialogResult.OK)
			{
				// SecurePassBox
				this.secureTextBox.SetSecureString(passGenerator.SecurePassword, passGenerator.secureShowPasswordControl1.BitStrengthWatcher);
				// The same generated secret and bit strength go into both boxes, so the match
				// check passes without retyping. Focus moves to the repeat box, and the plain text
				// is also put on the clipboard.
				this.secureTextBoxRepeat.SetSecureString(passGenerator.SecurePassword, passGenerator.secureShowPasswordControl1.BitStrengthWatcher);
				this.secureTextBoxRepeat.Focus();
				Clipboard.SetText(SecureTextBoxHelper.UnencryptSecureString(passGenerator.SecurePassword));
			}
		}
        /// <summary>
        /// Generiert passwort in txtPassword!
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void btnGeneratePassword_Click_SysPassword(object sender, EventArgs e)
		{
			PassGenerator passGenerator = new PassGenerator();
			// This also keeps generated values within the IsLetterAndDigitString rule of
			// ValidateCurrentPage. Only the first box is filled, so the user must still type the
			// repeat.
			passGenerator.OnlyLettersAndDigits = true; // at the moment, the bootloader cannot handle special characters
			if (passGenerator.ShowDialog() == DialogResult.OK)
			{
				// SecurePassBox
				this.txtPassword.Text = SecureTextBoxHelper.UnencryptSecureString(passGenerator.SecurePassword);
				this.txtRepeatPassword.Focus();
			}
		}

		#region picPassControls
		private void btnPicPassReset_Click(object sender, EventArgs e)
		{
			// Clears the selection; ResetPicPass then also restores the Repeat caption and
			// disables Next.
			picPassSelectorControl1.Reset();
			ResetPicPass();
		}
		#endregion

		#region Refresh
		private void btnRefreshUSBList_Click(object sender, EventArgs e)
		{
			this.usbPassGeneratorControl1.RefreshList();
		}
		#endregion

		private void ChangeSafePasswordNew_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Removes the slave subscriptions on both device listeners, which the constructor and
			// openSafeDrive_Click added, before the form goes away.
			USBDeviceListener.Instance.ClearSlaveEvents();
			IpodDeviceListener.Instance.ClearSlaveEvents();

		}

		#region RefreshIpod
		private void btnRefreshIpodPassControl_Click(object sender, EventArgs e)
		{
			ipodPassGeneratorControl.RefreshList();
		}
		#endregion

		private void ipodPassGeneratorControl_driveChoosen(bool driveChoosen)
		{
			// Like the USB page, but no drive letter is kept, so usbDriveLetter keeps its earlier
			// value.
			this.wizardPageIpodPassword.AllowNext = driveChoosen;

			#region SafePassword
			this.secureTextBox.SetString(ipodPassGeneratorControl.Password);
			#endregion
		}

		private void commandLink1_Click(object sender, EventArgs e)
		{
			this.wizardControl1.SelectedPage = this.wizardPageIpodPassword;
			passwordType = PasswordTypeEnum.IpodPassword;
		}

		#region bgWorkers
		/// <summary>
		/// Runs on the worker thread. Outcomes reach the completion handler in three ways: no
		/// result on success, an error code in e.Result for the two change exceptions, or e.Cancel
		/// for any other failure.
		/// </summary>
		private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				// System drives get the plain typed text, while all other drives get the hash of
				// secureTextBox, which holds the text, picture, USB or iPod password.
				safeDrive.ChangePassword(oldPassword, (safeDrive is SysSafeDrive) ? this.txtPassword.Text : secureTextBox.GetPasswordHash());

				// These properties are set only after ChangePassword returned without throwing, so
				// a failed change leaves the drive's type and hash as they were.
				if (safeDrive is NonSysSafeDrive)
				{
					((NonSysSafeDrive)safeDrive).PasswordType = passwordType;
					((NonSysSafeDrive)safeDrive).HashOfPasswordHash = Helpers.GetEncodedUSBSerialNumber(String.Format("{0}:", usbDriveLetter));
				}
			}
			catch (SafeDriveHandler.ChangeSysPasswordException sysException)
			{
				// Errorhandling in EventHandler
				e.Result = sysException.ErrorCode;
			}
			catch (SafeDriveHandler.ChangePasswordException safeDriveException)
			{
				// Errorhandling in EventHandler
				e.Result = safeDriveException.ErrorCode;
			}
			catch (StorageException exception)
			{
				// A missing USB password drive ends the run quietly as cancelled; any other
				// storage error is also shown and logged.
				result = ErrorCode.USBPasswordDriveNotAvailable;
				e.Cancel = true;
				if (exception.ErrorCode != ErrorCode.USBPasswordDriveNotAvailable)
				{
					XtraMessageBox.Show(Helpers.ErrorMessage(exception), "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Logger.LogError("Obrotia.CryptBox.Framework.PasswordEntry.ChangeSafePassword.bgWorker_DoWork", Helpers.ErrorMessage(exception) + " - " + exception.Message, exception.StackTrace);
				}
			}
			catch (Exception exception)
			{
				// Any other exception cancels the run as well; the completion handler then shows
				// the error tab.
				e.Cancel = true;
				XtraMessageBox.Show(exception.Message, "CryptBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Logger.LogError("Obrotia.CryptBox.Framework.PasswordEntry.ChangeSafePassword.bgWorker_DoWork", exception.Message, exception.StackTrace);
			}
		}
		private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// The completion page is always shown and starts on the success tab. Any non-SUCCESS
			// code or a cancelled run switches to the error tab.
			this.wizardControl1.SelectedPage = this.completionWizardPage1;
			this.finishTabControl.SelectedTabPage = this.finishSuccessTabPage;
			if (safeDrive is SysSafeDrive)
			{
				// SUCCESS is the default on purpose. On a successful run e.Result is null and the
				// cast throws, and on a cancelled run reading Result throws too; the empty catch
				// keeps SUCCESS in both cases, which is why e.Cancelled is tested separately
				// below.
				SafeDriveHandler.ChangeSysPasswordReturnCodes returnCode = SafeDriveHandler.ChangeSysPasswordReturnCodes.SUCCESS;

				try
				{
					returnCode = (SafeDriveHandler.ChangeSysPasswordReturnCodes)e.Result;
				}
				catch
				{ }

				if (e.Cancelled || returnCode != SafeDriveHandler.ChangeSysPasswordReturnCodes.SUCCESS)
				{
					this.finishTabControl.SelectedTabPage = this.finishErrorTabPage;
					this.completionWizardPage1.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.ErrorOcurred", "Error ocurred while changing password");
					// The generic text is set first; the switch below replaces it for known codes
					// and leaves it for others.
					this.lblError.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.Unknown_Error", "Unknown error.");
				}

				// The four listed codes all show the same text that the system drive is not fully
				// encrypted; any other failure keeps the generic message.
				switch (returnCode)
				{
					case SafeDriveHandler.ChangeSysPasswordReturnCodes.BOOTENCOBJ_ERROR:
						Logger.LogError("Obrotia.CryptBox.Framework.PasswordEntry.ChangeSafePasword.bgWorker_RunWorkerCompleted(), is SysSafeDrive, BOOTENCOBJ_ERROR", "", "");
						this.lblError.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.SysDriveNotEncrypted", "The system drive is not encrypted fully. It has to be fully encrypted in order to change password");
						break;
					case SafeDriveHandler.ChangeSysPasswordReturnCodes.DRIVE_NOT_ENCRYPTED:
						Logger.LogError("Obrotia.CryptBox.Framework.PasswordEntry.ChangeSafePasword.bgWorker_RunWorkerCompleted(), is SysSafeDrive, DRIVE_NOT_ENCRYPTED", "", "");
						this.lblError.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.SysDriveNotEncrypted", "The system drive is not encrypted fully. It has to be fully encrypted in order to change password");
						break;
					case SafeDriveHandler.ChangeSysPasswordReturnCodes.SYSTEM_ENCRYPTION_NOT_COMPLETED:
						this.lblError.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.SysDriveNotEncrypted", "The system drive is not encrypted fully. It has to be fully encrypted in order to change password");
						Logger.LogError("Obrotia.CryptBox.Framework.PasswordEntry.ChangeSafePasword.bgWorker_RunWorkerCompleted(), is SysSafeDrive, SYS_ENCRYPTION_OR_DECRYPTION_ELSEWHERE", "", "");
						break;
					case SafeDriveHandler.ChangeSysPasswordReturnCodes.SYS_ENCRYPTION_OR_DECRYPTION_ELSEWHERE:
						Logger.LogError("Obrotia.CryptBox.Framework.PasswordEntry.ChangeSafePasword.bgWorker_RunWorkerCompleted(), is SysSafeDrive, SYSTEM_ENCRYPTION_NOT_COMPLETED", "", "");
						this.lblError.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.SysDriveNotEncrypted", "The system drive is not encrypted fully. It has to be fully encrypted in order to change password");
						break;
					default:
						break;
				}
			}
			if (safeDrive is NonSysSafeDrive)
			{
				SafeDriveHandler.ChangePasswordReturnCodes returnCode = SafeDriveHandler.ChangePasswordReturnCodes.SUCCESS;

				try
				{
					// Same unboxing as above. Here a cancelled run is turned into UNKNOWN_ERROR
					// inside the catch, while a successful run, whose null result also lands in
					// the catch, keeps SUCCESS.
					returnCode = (SafeDriveHandler.ChangePasswordReturnCodes)e.Result;
				}
				catch
				{
					if (e.Cancelled)
					{
						returnCode = SafeDriveHandler.ChangePasswordReturnCodes.UNKNOWN_ERROR;
					}
				}

				// Only a code other than SUCCESS switches to the error tab, so the error text is
				// set in the switch below.
				if (returnCode != SafeDriveHandler.ChangePasswordReturnCodes.SUCCESS)
				{
					this.finishTabControl.SelectedTabPage = this.finishErrorTabPage;
				}
				switch (returnCode)
				{
					case SafeDriveHandler.ChangePasswordReturnCodes.DRIVE_ALREADY_MOUNTED:
						Logger.LogError("Obrotia.CryptBox.Framework.PasswordEntry.ChangeSafePasword.bgWorker_RunWorkerCompleted(), is NonSysSafeDrive, DRIVE_ALREADY_MOUNTED", "", "");
						this.lblError.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.Drive_Already_Mounted", "Drive is mounted already. You can not change the password, if the drive is mounted.");
						break;
					case SafeDriveHandler.ChangePasswordReturnCodes.ERROR_IN_PWD:
						Logger.LogError("Obrotia.CryptBox.Framework.PasswordEntry.ChangeSafePasword.bgWorker_RunWorkerCompleted(), is NonSysSafeDrive, ERROR_IN_PWD", "", "");
						this.lblError.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.ERROR_IN_PWD", "Error in your password. Please try again with a different password.");
						break;
					case SafeDriveHandler.ChangePasswordReturnCodes.UNKNOWN_ERROR:
						this.lblError.Text = LanguageManager.Instance.GetTranslation("ChangeSafePassword.Unknown_Error", "Unknown error.");
						Logger.LogError("Obrotia.CryptBox.Framework.PasswordEntry.ChangeSafePasword.bgWorker_RunWorkerCompleted(), is NonSysSafeDrive, UNKNOWN_ERROR", "", "");
						break;
					default:
						break;
				}
			}
		}

		private void bgWorkerOpenClose_DoWork(object sender, DoWorkEventArgs e)
		{
            // The Cancel flag carries the result: true means the old password did not match.
            e.Cancel = !this.safeDrive.IsPasswordCorrect(oldPassword);
		}

		private void bgWorkerOpenClose_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Cancelled)
			{
				// On a wrong password the wizard returns to the welcome page with the red
				// invalid-password label visible; otherwise it goes on to the type choice.
				wizardControl1.SelectedPage = welcomeWizardPage1;
				this.lblWrongPasswordForOpen.Visible = true;
			}
			else
			{
				this.wizardControl1.SelectedPage = this.wizardPagePasswordType;
			}
		}
		#endregion
		#endregion

		#region Code Generated By Win Form Designer
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds the designer-created non-control components; they are disposed only
			// on an explicit Dispose, before the base form releases its controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeSafePassword));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.lblWrongPasswordForOpen = new System.Windows.Forms.Label();
            this.lblWelcomepageTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomepageTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcomeDescription = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.panelTextPassword = new System.Windows.Forms.Panel();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtOldSystemPassword = new DevExpress.XtraEditors.TextEdit();
            this.btnOpenSafe = new DevExpress.XtraEditors.SimpleButton();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.finishTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.finishSuccessTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblSetupComplete = new DevExpress.XtraEditors.LabelControl();
            this.lblSetupCompleteDescription = new DevExpress.XtraEditors.LabelControl();
            this.finishErrorTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.lblError = new DevExpress.XtraEditors.LabelControl();
            this.picBoxFinishError = new System.Windows.Forms.PictureBox();
            this.lblFinishErrorTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblFinishError = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageSecureTextPassword = new DevExpress.XtraWizard.WizardPage();
            this.securePasswordControlRepeat = new Obrotia.CryptBox.Framework.Controls.SecurePasswordControl();
            this.securePasswordControl = new Obrotia.CryptBox.Framework.Controls.SecurePasswordControl();
            this.abGaugeControl2 = new AbGauge.AbGaugeControl();
            this.btnGeneratePassword2 = new DevExpress.XtraEditors.SimpleButton();
            this.lblPasswordRating2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit13 = new DevExpress.XtraEditors.PictureEdit();
            this.lblRepeatPassword2 = new DevExpress.XtraEditors.LabelControl();
            this.lblEnterPassword2 = new DevExpress.XtraEditors.LabelControl();
            this.wizardPagePicPassword = new DevExpress.XtraWizard.WizardPage();
            this.btnPicPassReset = new DevExpress.XtraEditors.SimpleButton();
            this.picPassSelectorControl1 = new Obrotia.CryptBox.Framework.Controls.PicPassSelectorControl();
            this.wizardPageUSBPassword = new DevExpress.XtraWizard.WizardPage();
            this.btnRefreshUSBList = new DevExpress.XtraEditors.SimpleButton();
            this.lblUSBDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpCtrlUSBList = new DevExpress.XtraEditors.GroupControl();
            this.usbPassGeneratorControl1 = new Obrotia.CryptBox.Framework.Controls.USBPasswordDriveList();
            this.pictureEdit14 = new DevExpress.XtraEditors.PictureEdit();
            this.wizardPageProgress = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgressStatusMessage = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblProgressDescription = new DevExpress.XtraEditors.LabelControl();
            this.wizardPagePasswordType = new DevExpress.XtraWizard.WizardPage();
            this.pictureEdit16 = new DevExpress.XtraEditors.PictureEdit();
            this.commandLink1 = new Vista_Api.CommandLink();
            this.pictureEdit11 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.commandLinkUSBPassword = new Vista_Api.CommandLink();
            this.commandLinkPicPassword = new Vista_Api.CommandLink();
            this.commandLinkTextPassword = new Vista_Api.CommandLink();
            this.pictureEdit12 = new DevExpress.XtraEditors.PictureEdit();
            this.wizardPageOpenCloseDrive = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.progressBarControl2 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblProgressOpenStatus = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl2 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblProgressOpenDescription = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageIpodPassword = new DevExpress.XtraWizard.WizardPage();
            this.btnRefreshIpodPassControl = new DevExpress.XtraEditors.SimpleButton();
            this.lblIpodDescription = new DevExpress.XtraEditors.LabelControl();
            this.grpControlIpod = new DevExpress.XtraEditors.GroupControl();
            this.ipodPassGeneratorControl = new Obrotia.CryptBox.Framework.Controls.IpodPasswordDriveList();
            this.picEditIpod = new DevExpress.XtraEditors.PictureEdit();
            this.wizardPageTextPassword = new DevExpress.XtraWizard.WizardPage();
            this.abGaugeControl = new AbGauge.AbGaugeControl();
            this.btnGeneratePassword = new DevExpress.XtraEditors.SimpleButton();
            this.lblPasswordRating = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.txtRepeatPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblRepeatPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblEnterPassword = new DevExpress.XtraEditors.LabelControl();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.bgWorkerOpenClose = new System.ComponentModel.BackgroundWorker();
            this.errorProvider = new System.Windows.Forms.ErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.welcomeWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.panelTextPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldSystemPassword.Properties)).BeginInit();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.finishTabControl)).BeginInit();
            this.finishTabControl.SuspendLayout();
            this.finishSuccessTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.finishErrorTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxFinishError)).BeginInit();
            this.wizardPageSecureTextPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).BeginInit();
            this.wizardPagePicPassword.SuspendLayout();
            this.wizardPageUSBPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtrlUSBList)).BeginInit();
            this.grpCtrlUSBList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).BeginInit();
            this.wizardPageProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.wizardPagePasswordType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).BeginInit();
            this.wizardPageOpenCloseDrive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).BeginInit();
            this.wizardPageIpodPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpControlIpod)).BeginInit();
            this.grpControlIpod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEditIpod.Properties)).BeginInit();
            this.wizardPageTextPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepeatPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.AllowPagePadding = false;
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPageSecureTextPassword);
            this.wizardControl1.Controls.Add(this.wizardPagePicPassword);
            this.wizardControl1.Controls.Add(this.wizardPageUSBPassword);
            this.wizardControl1.Controls.Add(this.wizardPageProgress);
            this.wizardControl1.Controls.Add(this.wizardPagePasswordType);
            this.wizardControl1.Controls.Add(this.wizardPageOpenCloseDrive);
            this.wizardControl1.Controls.Add(this.wizardPageIpodPassword);
            this.wizardControl1.Controls.Add(this.wizardPageTextPassword);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NavigationMode = DevExpress.XtraWizard.NavigationMode.Sequential;
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPageOpenCloseDrive,
            this.wizardPagePasswordType,
            this.wizardPageTextPassword,
            this.wizardPageSecureTextPassword,
            this.wizardPagePicPassword,
            this.wizardPageUSBPassword,
            this.wizardPageIpodPassword,
            this.wizardPageProgress,
            this.completionWizardPage1});
            this.wizardControl1.Size = new System.Drawing.Size(754, 465);
            this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.AllowNext = false;
            this.welcomeWizardPage1.Controls.Add(this.lblWrongPasswordForOpen);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomepageTitle2);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomepageTitle);
            this.welcomeWizardPage1.Controls.Add(this.lblWelcomeDescription);
            this.welcomeWizardPage1.Controls.Add(this.pictureEdit1);
            this.welcomeWizardPage1.Controls.Add(this.panelTextPassword);
            this.welcomeWizardPage1.Controls.Add(this.btnOpenSafe);
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(754, 322);
            this.welcomeWizardPage1.Text = "";
            // 
            // lblWrongPasswordForOpen
            // 
            this.lblWrongPasswordForOpen.AutoSize = true;
            this.lblWrongPasswordForOpen.BackColor = System.Drawing.Color.White;
            this.lblWrongPasswordForOpen.ForeColor = System.Drawing.Color.Red;
            this.lblWrongPasswordForOpen.Location = new System.Drawing.Point(243, 206);
            this.lblWrongPasswordForOpen.Name = "lblWrongPasswordForOpen";
            this.lblWrongPasswordForOpen.Size = new System.Drawing.Size(97, 13);
            this.lblWrongPasswordForOpen.TabIndex = 70;
            this.lblWrongPasswordForOpen.Text = "* Invalid Password";
            this.lblWrongPasswordForOpen.Visible = false;
            // 
            // lblWelcomepageTitle2
            // 
            this.lblWelcomepageTitle2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle2.Location = new System.Drawing.Point(168, 44);
            this.lblWelcomepageTitle2.Name = "lblWelcomepageTitle2";
            this.lblWelcomepageTitle2.Size = new System.Drawing.Size(119, 20);
            this.lblWelcomepageTitle2.TabIndex = 68;
            this.lblWelcomepageTitle2.Text = "Passwort ändern";
            // 
            // lblWelcomepageTitle
            // 
            this.lblWelcomepageTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcomepageTitle.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWelcomepageTitle.Location = new System.Drawing.Point(86, 41);
            this.lblWelcomepageTitle.Name = "lblWelcomepageTitle";
            this.lblWelcomepageTitle.Size = new System.Drawing.Size(76, 24);
            this.lblWelcomepageTitle.TabIndex = 67;
            this.lblWelcomepageTitle.Text = "CryptBox";
            // 
            // lblWelcomeDescription
            // 
            this.lblWelcomeDescription.Location = new System.Drawing.Point(246, 101);
            this.lblWelcomeDescription.Name = "lblWelcomeDescription";
            this.lblWelcomeDescription.Size = new System.Drawing.Size(318, 13);
            this.lblWelcomeDescription.TabIndex = 66;
            this.lblWelcomeDescription.Text = "Um das Passwort zu ändern, öffnen Sie bitte zunächst Ihren Safe.";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__25_;
            this.pictureEdit1.Location = new System.Drawing.Point(23, 62);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(177, 188);
            this.pictureEdit1.TabIndex = 65;
            // 
            // panelTextPassword
            // 
            this.panelTextPassword.BackColor = System.Drawing.Color.Transparent;
            this.panelTextPassword.Controls.Add(this.lblPassword);
            this.panelTextPassword.Controls.Add(this.txtOldSystemPassword);
            this.panelTextPassword.Location = new System.Drawing.Point(246, 138);
            this.panelTextPassword.Name = "panelTextPassword";
            this.panelTextPassword.Size = new System.Drawing.Size(318, 45);
            this.panelTextPassword.TabIndex = 72;
            this.panelTextPassword.Visible = false;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(12, 15);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(48, 13);
            this.lblPassword.TabIndex = 72;
            this.lblPassword.Text = "Passwort:";
            // 
            // txtOldSystemPassword
            // 
            this.txtOldSystemPassword.Location = new System.Drawing.Point(66, 12);
            this.txtOldSystemPassword.Name = "txtOldSystemPassword";
            this.txtOldSystemPassword.Properties.PasswordChar = '*';
            this.txtOldSystemPassword.Size = new System.Drawing.Size(215, 20);
            this.txtOldSystemPassword.TabIndex = 71;
            this.txtOldSystemPassword.Enter += new System.EventHandler(this.txtPassword_Enter);
            this.txtOldSystemPassword.Leave += new System.EventHandler(this.txtPassword_Leave);
            // 
            // btnOpenSafe
            // 
            this.btnOpenSafe.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.safeoffen_32;
            this.btnOpenSafe.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnOpenSafe.Location = new System.Drawing.Point(246, 138);
            this.btnOpenSafe.Name = "btnOpenSafe";
            this.btnOpenSafe.Size = new System.Drawing.Size(215, 45);
            this.btnOpenSafe.TabIndex = 69;
            this.btnOpenSafe.Text = "Safe öffnen";
            this.btnOpenSafe.Click += new System.EventHandler(this.openSafeDrive_Click);
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.AllowBack = false;
            this.completionWizardPage1.AllowCancel = false;
            this.completionWizardPage1.Controls.Add(this.finishTabControl);
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(754, 322);
            this.completionWizardPage1.Text = "Neues Passwort gesetzt!";
            // 
            // finishTabControl
            // 
            this.finishTabControl.Location = new System.Drawing.Point(102, 6);
            this.finishTabControl.Name = "finishTabControl";
            this.finishTabControl.SelectedTabPage = this.finishSuccessTabPage;
            this.finishTabControl.Size = new System.Drawing.Size(558, 308);
            this.finishTabControl.TabIndex = 23;
            this.finishTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.finishSuccessTabPage,
            this.finishErrorTabPage});
            // 
            // finishSuccessTabPage
            // 
            this.finishSuccessTabPage.Controls.Add(this.pictureBox3);
            this.finishSuccessTabPage.Controls.Add(this.lblSetupComplete);
            this.finishSuccessTabPage.Controls.Add(this.lblSetupCompleteDescription);
            this.finishSuccessTabPage.Name = "finishSuccessTabPage";
            this.finishSuccessTabPage.Size = new System.Drawing.Size(550, 280);
            this.finishSuccessTabPage.Text = "xtraTabPage1";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.yes;
            this.pictureBox3.Location = new System.Drawing.Point(22, 15);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(56, 67);
            this.pictureBox3.TabIndex = 22;
            this.pictureBox3.TabStop = false;
            // 
            // lblSetupComplete
            // 
            this.lblSetupComplete.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetupComplete.Location = new System.Drawing.Point(84, 35);
            this.lblSetupComplete.Name = "lblSetupComplete";
            this.lblSetupComplete.Size = new System.Drawing.Size(130, 19);
            this.lblSetupComplete.TabIndex = 18;
            this.lblSetupComplete.Text = "Setup Complete";
            // 
            // lblSetupCompleteDescription
            // 
            this.lblSetupCompleteDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblSetupCompleteDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSetupCompleteDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSetupCompleteDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSetupCompleteDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblSetupCompleteDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblSetupCompleteDescription.Location = new System.Drawing.Point(84, 72);
            this.lblSetupCompleteDescription.Name = "lblSetupCompleteDescription";
            this.lblSetupCompleteDescription.Size = new System.Drawing.Size(422, 69);
            this.lblSetupCompleteDescription.TabIndex = 19;
            this.lblSetupCompleteDescription.Text = "The secure drive has been created successfully.\n\nYou can now open the secure dri" +
    "ve with the password previously chosen.";
            // 
            // finishErrorTabPage
            // 
            this.finishErrorTabPage.Controls.Add(this.lblError);
            this.finishErrorTabPage.Controls.Add(this.picBoxFinishError);
            this.finishErrorTabPage.Controls.Add(this.lblFinishErrorTitle);
            this.finishErrorTabPage.Controls.Add(this.lblFinishError);
            this.finishErrorTabPage.Name = "finishErrorTabPage";
            this.finishErrorTabPage.Size = new System.Drawing.Size(550, 280);
            this.finishErrorTabPage.Text = "xtraTabPage2";
            // 
            // lblError
            // 
            this.lblError.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblError.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblError.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblError.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblError.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblError.Location = new System.Drawing.Point(90, 94);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(422, 78);
            this.lblError.TabIndex = 26;
            this.lblError.Text = "The secure drive has been created successfully.\n\nYou can now open the secure dri" +
    "ve with the password previously chosen.";
            // 
            // picBoxFinishError
            // 
            this.picBoxFinishError.BackColor = System.Drawing.Color.Transparent;
            this.picBoxFinishError.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.delete;
            this.picBoxFinishError.Location = new System.Drawing.Point(28, 3);
            this.picBoxFinishError.Name = "picBoxFinishError";
            this.picBoxFinishError.Size = new System.Drawing.Size(56, 67);
            this.picBoxFinishError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxFinishError.TabIndex = 25;
            this.picBoxFinishError.TabStop = false;
            // 
            // lblFinishErrorTitle
            // 
            this.lblFinishErrorTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFinishErrorTitle.Location = new System.Drawing.Point(90, 23);
            this.lblFinishErrorTitle.Name = "lblFinishErrorTitle";
            this.lblFinishErrorTitle.Size = new System.Drawing.Size(250, 19);
            this.lblFinishErrorTitle.TabIndex = 23;
            this.lblFinishErrorTitle.Text = "Error while changing password";
            // 
            // lblFinishError
            // 
            this.lblFinishError.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblFinishError.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblFinishError.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblFinishError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFinishError.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblFinishError.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblFinishError.Location = new System.Drawing.Point(90, 60);
            this.lblFinishError.Name = "lblFinishError";
            this.lblFinishError.Size = new System.Drawing.Size(422, 28);
            this.lblFinishError.TabIndex = 24;
            this.lblFinishError.Text = "An error ocurred while changing the password!:";
            // 
            // wizardPageSecureTextPassword
            // 
            this.wizardPageSecureTextPassword.Controls.Add(this.securePasswordControlRepeat);
            this.wizardPageSecureTextPassword.Controls.Add(this.securePasswordControl);
            this.wizardPageSecureTextPassword.Controls.Add(this.abGaugeControl2);
            this.wizardPageSecureTextPassword.Controls.Add(this.btnGeneratePassword2);
            this.wizardPageSecureTextPassword.Controls.Add(this.lblPasswordRating2);
            this.wizardPageSecureTextPassword.Controls.Add(this.pictureEdit13);
            this.wizardPageSecureTextPassword.Controls.Add(this.lblRepeatPassword2);
            this.wizardPageSecureTextPassword.Controls.Add(this.lblEnterPassword2);
            this.wizardPageSecureTextPassword.Name = "wizardPageSecureTextPassword";
            this.wizardPageSecureTextPassword.Size = new System.Drawing.Size(754, 322);
            this.wizardPageSecureTextPassword.Text = "Bitte geben Sie ein Passwort ein";
            // 
            // securePasswordControlRepeat
            // 
            this.securePasswordControlRepeat.Location = new System.Drawing.Point(256, 159);
            this.securePasswordControlRepeat.Name = "securePasswordControlRepeat";
            this.securePasswordControlRepeat.Size = new System.Drawing.Size(253, 38);
            this.securePasswordControlRepeat.TabIndex = 53;
            // 
            // securePasswordControl
            // 
            this.securePasswordControl.Location = new System.Drawing.Point(256, 96);
            this.securePasswordControl.Name = "securePasswordControl";
            this.securePasswordControl.Size = new System.Drawing.Size(253, 38);
            this.securePasswordControl.TabIndex = 52;
            // 
            // abGaugeControl2
            // 
            this.abGaugeControl2.ArrowSpeed = AbGauge.AbGaugeControl.AnimationSpeed.AnimationSpeed2;
            this.abGaugeControl2.BackColor = System.Drawing.Color.Transparent;
            this.abGaugeControl2.Glass = AbGauge.AbGaugeControl.GlassImage.Small;
            this.abGaugeControl2.Location = new System.Drawing.Point(534, 77);
            this.abGaugeControl2.MaxValue = 150F;
            this.abGaugeControl2.Name = "abGaugeControl2";
            this.abGaugeControl2.Percent = 28;
            this.abGaugeControl2.ShowPercent = false;
            this.abGaugeControl2.Size = new System.Drawing.Size(121, 126);
            this.abGaugeControl2.TabIndex = 51;
            // 
            // btnGeneratePassword2
            // 
            this.btnGeneratePassword2.Location = new System.Drawing.Point(256, 267);
            this.btnGeneratePassword2.Name = "btnGeneratePassword2";
            this.btnGeneratePassword2.Size = new System.Drawing.Size(134, 28);
            this.btnGeneratePassword2.TabIndex = 50;
            this.btnGeneratePassword2.Text = "Passwort generieren";
            this.btnGeneratePassword2.Click += new System.EventHandler(this.btnGeneratePassword_Click);
            // 
            // lblPasswordRating2
            // 
            this.lblPasswordRating2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPasswordRating2.Location = new System.Drawing.Point(256, 207);
            this.lblPasswordRating2.Name = "lblPasswordRating2";
            this.lblPasswordRating2.Size = new System.Drawing.Size(200, 0);
            this.lblPasswordRating2.TabIndex = 49;
            // 
            // pictureEdit13
            // 
            this.pictureEdit13.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__251_;
            this.pictureEdit13.Location = new System.Drawing.Point(70, 34);
            this.pictureEdit13.Name = "pictureEdit13";
            this.pictureEdit13.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit13.Properties.ReadOnly = true;
            this.pictureEdit13.Properties.ShowMenu = false;
            this.pictureEdit13.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit13.Size = new System.Drawing.Size(157, 114);
            this.pictureEdit13.TabIndex = 47;
            // 
            // lblRepeatPassword2
            // 
            this.lblRepeatPassword2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblRepeatPassword2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblRepeatPassword2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblRepeatPassword2.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblRepeatPassword2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblRepeatPassword2.Location = new System.Drawing.Point(256, 140);
            this.lblRepeatPassword2.Name = "lblRepeatPassword2";
            this.lblRepeatPassword2.Size = new System.Drawing.Size(95, 13);
            this.lblRepeatPassword2.TabIndex = 45;
            this.lblRepeatPassword2.Text = "Re-enter  password";
            // 
            // lblEnterPassword2
            // 
            this.lblEnterPassword2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblEnterPassword2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblEnterPassword2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblEnterPassword2.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblEnterPassword2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblEnterPassword2.Location = new System.Drawing.Point(256, 77);
            this.lblEnterPassword2.Name = "lblEnterPassword2";
            this.lblEnterPassword2.Size = new System.Drawing.Size(184, 13);
            this.lblEnterPassword2.TabIndex = 43;
            this.lblEnterPassword2.Text = "Enter a password for the Secure Drive";
            // 
            // wizardPagePicPassword
            // 
            this.wizardPagePicPassword.Controls.Add(this.btnPicPassReset);
            this.wizardPagePicPassword.Controls.Add(this.picPassSelectorControl1);
            this.wizardPagePicPassword.Name = "wizardPagePicPassword";
            this.wizardPagePicPassword.Size = new System.Drawing.Size(754, 322);
            // 
            // btnPicPassReset
            // 
            this.btnPicPassReset.Location = new System.Drawing.Point(55, 3);
            this.btnPicPassReset.Name = "btnPicPassReset";
            this.btnPicPassReset.Size = new System.Drawing.Size(98, 34);
            this.btnPicPassReset.TabIndex = 4;
            this.btnPicPassReset.Text = "Reset";
            this.btnPicPassReset.Click += new System.EventHandler(this.btnPicPassReset_Click);
            // 
            // picPassSelectorControl1
            // 
            this.picPassSelectorControl1.BackColor = System.Drawing.Color.White;
            this.picPassSelectorControl1.Location = new System.Drawing.Point(55, 3);
            this.picPassSelectorControl1.MaximumSize = new System.Drawing.Size(573, 408);
            this.picPassSelectorControl1.MinimumSize = new System.Drawing.Size(573, 408);
            this.picPassSelectorControl1.Name = "picPassSelectorControl1";
            this.picPassSelectorControl1.Size = new System.Drawing.Size(573, 408);
            this.picPassSelectorControl1.TabIndex = 3;
            // 
            // wizardPageUSBPassword
            // 
            this.wizardPageUSBPassword.AllowNext = false;
            this.wizardPageUSBPassword.Controls.Add(this.btnRefreshUSBList);
            this.wizardPageUSBPassword.Controls.Add(this.lblUSBDescription);
            this.wizardPageUSBPassword.Controls.Add(this.grpCtrlUSBList);
            this.wizardPageUSBPassword.Controls.Add(this.pictureEdit14);
            this.wizardPageUSBPassword.Name = "wizardPageUSBPassword";
            this.wizardPageUSBPassword.Size = new System.Drawing.Size(754, 322);
            // 
            // btnRefreshUSBList
            // 
            this.btnRefreshUSBList.Location = new System.Drawing.Point(597, 258);
            this.btnRefreshUSBList.Name = "btnRefreshUSBList";
            this.btnRefreshUSBList.Size = new System.Drawing.Size(101, 26);
            this.btnRefreshUSBList.TabIndex = 12;
            this.btnRefreshUSBList.Text = "Refresh";
            this.btnRefreshUSBList.Click += new System.EventHandler(this.btnRefreshUSBList_Click);
            // 
            // lblUSBDescription
            // 
            this.lblUSBDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUSBDescription.Location = new System.Drawing.Point(235, 16);
            this.lblUSBDescription.Name = "lblUSBDescription";
            this.lblUSBDescription.Size = new System.Drawing.Size(423, 26);
            this.lblUSBDescription.TabIndex = 11;
            this.lblUSBDescription.Text = "Please select the USB disk you want to use as Password. The selected disk serves " +
    "as the password for the previously selected SafeDrive.";
            // 
            // grpCtrlUSBList
            // 
            this.grpCtrlUSBList.Controls.Add(this.usbPassGeneratorControl1);
            this.grpCtrlUSBList.Location = new System.Drawing.Point(235, 70);
            this.grpCtrlUSBList.Name = "grpCtrlUSBList";
            this.grpCtrlUSBList.Size = new System.Drawing.Size(463, 182);
            this.grpCtrlUSBList.TabIndex = 10;
            this.grpCtrlUSBList.Text = "USB-Laufwerke";
            // 
            // usbPassGeneratorControl1
            // 
            this.usbPassGeneratorControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usbPassGeneratorControl1.Location = new System.Drawing.Point(2, 22);
            this.usbPassGeneratorControl1.Name = "usbPassGeneratorControl1";
            this.usbPassGeneratorControl1.Size = new System.Drawing.Size(459, 158);
            this.usbPassGeneratorControl1.TabIndex = 1;
            this.usbPassGeneratorControl1.driveChoosen += new Obrotia.CryptBox.Framework.Controls.PasswordDriveList.DriveChoosenDelegate(this.usbPassGeneratorControl1_driveChoosen);
            // 
            // pictureEdit14
            // 
            this.pictureEdit14.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.USB_Key;
            this.pictureEdit14.Location = new System.Drawing.Point(12, -40);
            this.pictureEdit14.Name = "pictureEdit14";
            this.pictureEdit14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit14.Properties.ShowMenu = false;
            this.pictureEdit14.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit14.Size = new System.Drawing.Size(200, 204);
            this.pictureEdit14.TabIndex = 9;
            // 
            // wizardPageProgress
            // 
            this.wizardPageProgress.AllowBack = false;
            this.wizardPageProgress.AllowCancel = false;
            this.wizardPageProgress.AllowNext = false;
            this.wizardPageProgress.Controls.Add(this.pictureBox2);
            this.wizardPageProgress.Controls.Add(this.progressBarControl1);
            this.wizardPageProgress.Controls.Add(this.lblProgressStatusMessage);
            this.wizardPageProgress.Controls.Add(this.marqueeProgressBarControl1);
            this.wizardPageProgress.Controls.Add(this.lblProgressDescription);
            this.wizardPageProgress.Name = "wizardPageProgress";
            this.wizardPageProgress.Size = new System.Drawing.Size(754, 322);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.Network_Connection_Manager;
            this.pictureBox2.Location = new System.Drawing.Point(116, 26);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(117, 109);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 35;
            this.pictureBox2.TabStop = false;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(140, 244);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.progressBarControl1.Properties.PercentView = false;
            this.progressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progressBarControl1.Size = new System.Drawing.Size(431, 18);
            this.progressBarControl1.TabIndex = 34;
            this.progressBarControl1.Visible = false;
            // 
            // lblProgressStatusMessage
            // 
            this.lblProgressStatusMessage.Location = new System.Drawing.Point(140, 225);
            this.lblProgressStatusMessage.Name = "lblProgressStatusMessage";
            this.lblProgressStatusMessage.Size = new System.Drawing.Size(53, 13);
            this.lblProgressStatusMessage.TabIndex = 33;
            this.lblProgressStatusMessage.Text = "Creating...";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(140, 244);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(431, 18);
            this.marqueeProgressBarControl1.TabIndex = 32;
            // 
            // lblProgressDescription
            // 
            this.lblProgressDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblProgressDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblProgressDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblProgressDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProgressDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblProgressDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblProgressDescription.Location = new System.Drawing.Point(239, 61);
            this.lblProgressDescription.Name = "lblProgressDescription";
            this.lblProgressDescription.Size = new System.Drawing.Size(403, 74);
            this.lblProgressDescription.TabIndex = 31;
            this.lblProgressDescription.Text = "Creating the secure drive. This can take several minutes or up to several hours (" +
    "depending on the selected size of the secure drive).\n\nPlease wait...";
            // 
            // wizardPagePasswordType
            // 
            this.wizardPagePasswordType.AllowBack = false;
            this.wizardPagePasswordType.AllowNext = false;
            this.wizardPagePasswordType.Controls.Add(this.pictureEdit16);
            this.wizardPagePasswordType.Controls.Add(this.commandLink1);
            this.wizardPagePasswordType.Controls.Add(this.pictureEdit11);
            this.wizardPagePasswordType.Controls.Add(this.pictureEdit9);
            this.wizardPagePasswordType.Controls.Add(this.pictureEdit8);
            this.wizardPagePasswordType.Controls.Add(this.commandLinkUSBPassword);
            this.wizardPagePasswordType.Controls.Add(this.commandLinkPicPassword);
            this.wizardPagePasswordType.Controls.Add(this.commandLinkTextPassword);
            this.wizardPagePasswordType.Controls.Add(this.pictureEdit12);
            this.wizardPagePasswordType.Name = "wizardPagePasswordType";
            this.wizardPagePasswordType.Size = new System.Drawing.Size(754, 322);
            this.wizardPagePasswordType.Text = "Wie möchten Sie Ihren Safe verschließen?";
            // 
            // pictureEdit16
            // 
            this.pictureEdit16.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.iPod_5G_Alt;
            this.pictureEdit16.Location = new System.Drawing.Point(290, 221);
            this.pictureEdit16.Name = "pictureEdit16";
            this.pictureEdit16.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit16.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit16.Properties.ShowMenu = false;
            this.pictureEdit16.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit16.Size = new System.Drawing.Size(54, 51);
            this.pictureEdit16.TabIndex = 72;
            // 
            // commandLink1
            // 
            this.commandLink1.BackColor = System.Drawing.Color.White;
            this.commandLink1.Description = "Verwenden Sie Ihren Ipod als Schlüssel";
            this.commandLink1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLink1.Location = new System.Drawing.Point(350, 221);
            this.commandLink1.Name = "commandLink1";
            this.commandLink1.Size = new System.Drawing.Size(351, 59);
            this.commandLink1.TabIndex = 71;
            this.commandLink1.TabStop = false;
            this.commandLink1.Text = "Ipod verwenden";
            this.commandLink1.UseVisualStyleBackColor = true;
            this.commandLink1.Click += new System.EventHandler(this.commandLink1_Click);
            // 
            // pictureEdit11
            // 
            this.pictureEdit11.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.USB_Key_48;
            this.pictureEdit11.Location = new System.Drawing.Point(290, 150);
            this.pictureEdit11.Name = "pictureEdit11";
            this.pictureEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit11.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit11.Properties.ShowMenu = false;
            this.pictureEdit11.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit11.Size = new System.Drawing.Size(54, 51);
            this.pictureEdit11.TabIndex = 70;
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__99__481;
            this.pictureEdit9.Location = new System.Drawing.Point(290, 91);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Properties.ShowMenu = false;
            this.pictureEdit9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit9.Size = new System.Drawing.Size(54, 51);
            this.pictureEdit9.TabIndex = 69;
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__96_;
            this.pictureEdit8.Location = new System.Drawing.Point(290, 20);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Properties.ShowMenu = false;
            this.pictureEdit8.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit8.Size = new System.Drawing.Size(54, 51);
            this.pictureEdit8.TabIndex = 68;
            // 
            // commandLinkUSBPassword
            // 
            this.commandLinkUSBPassword.BackColor = System.Drawing.Color.White;
            this.commandLinkUSBPassword.Description = "Verwenden Sie Ihren USB-Stick als Schlüssel";
            this.commandLinkUSBPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLinkUSBPassword.Location = new System.Drawing.Point(350, 156);
            this.commandLinkUSBPassword.Name = "commandLinkUSBPassword";
            this.commandLinkUSBPassword.Size = new System.Drawing.Size(351, 59);
            this.commandLinkUSBPassword.TabIndex = 67;
            this.commandLinkUSBPassword.TabStop = false;
            this.commandLinkUSBPassword.Text = "USB-Stick verwenden";
            this.commandLinkUSBPassword.UseVisualStyleBackColor = true;
            this.commandLinkUSBPassword.Click += new System.EventHandler(this.commandLinkUSBPassword_Click);
            // 
            // commandLinkPicPassword
            // 
            this.commandLinkPicPassword.BackColor = System.Drawing.Color.White;
            this.commandLinkPicPassword.Description = "Wählen Sie eine Reihenfolge von Bildern";
            this.commandLinkPicPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLinkPicPassword.Location = new System.Drawing.Point(350, 91);
            this.commandLinkPicPassword.Name = "commandLinkPicPassword";
            this.commandLinkPicPassword.Size = new System.Drawing.Size(351, 59);
            this.commandLinkPicPassword.TabIndex = 66;
            this.commandLinkPicPassword.TabStop = false;
            this.commandLinkPicPassword.Text = "Bildfolge eingeben";
            this.commandLinkPicPassword.UseVisualStyleBackColor = true;
            this.commandLinkPicPassword.Click += new System.EventHandler(this.commandLinkPicPassword_Click);
            // 
            // commandLinkTextPassword
            // 
            this.commandLinkTextPassword.BackColor = System.Drawing.Color.White;
            this.commandLinkTextPassword.Description = "Fordert Sie auf ein Passwort einzugeben";
            this.commandLinkTextPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLinkTextPassword.Location = new System.Drawing.Point(350, 26);
            this.commandLinkTextPassword.Name = "commandLinkTextPassword";
            this.commandLinkTextPassword.Size = new System.Drawing.Size(351, 59);
            this.commandLinkTextPassword.TabIndex = 65;
            this.commandLinkTextPassword.TabStop = false;
            this.commandLinkTextPassword.Text = "Passwort eingeben";
            this.commandLinkTextPassword.UseVisualStyleBackColor = true;
            this.commandLinkTextPassword.Click += new System.EventHandler(this.commandLinkTextPassword_Click);
            // 
            // pictureEdit12
            // 
            this.pictureEdit12.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.Vista__25_;
            this.pictureEdit12.Location = new System.Drawing.Point(69, 20);
            this.pictureEdit12.Name = "pictureEdit12";
            this.pictureEdit12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit12.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit12.Properties.ShowMenu = false;
            this.pictureEdit12.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit12.Size = new System.Drawing.Size(178, 178);
            this.pictureEdit12.TabIndex = 64;
            // 
            // wizardPageOpenCloseDrive
            // 
            this.wizardPageOpenCloseDrive.AllowBack = false;
            this.wizardPageOpenCloseDrive.AllowNext = false;
            this.wizardPageOpenCloseDrive.Controls.Add(this.pictureBox1);
            this.wizardPageOpenCloseDrive.Controls.Add(this.progressBarControl2);
            this.wizardPageOpenCloseDrive.Controls.Add(this.lblProgressOpenStatus);
            this.wizardPageOpenCloseDrive.Controls.Add(this.marqueeProgressBarControl2);
            this.wizardPageOpenCloseDrive.Controls.Add(this.lblProgressOpenDescription);
            this.wizardPageOpenCloseDrive.Name = "wizardPageOpenCloseDrive";
            this.wizardPageOpenCloseDrive.Size = new System.Drawing.Size(754, 322);
            this.wizardPageOpenCloseDrive.Text = "Safe wird geöffnet";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Obrotia.CryptBox.Framework.Properties.Resources.Network_Connection_Manager;
            this.pictureBox1.Location = new System.Drawing.Point(116, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(117, 109);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 39;
            this.pictureBox1.TabStop = false;
            // 
            // progressBarControl2
            // 
            this.progressBarControl2.Location = new System.Drawing.Point(140, 244);
            this.progressBarControl2.Name = "progressBarControl2";
            this.progressBarControl2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.progressBarControl2.Properties.PercentView = false;
            this.progressBarControl2.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progressBarControl2.Size = new System.Drawing.Size(431, 18);
            this.progressBarControl2.TabIndex = 38;
            this.progressBarControl2.Visible = false;
            // 
            // lblProgressOpenStatus
            // 
            this.lblProgressOpenStatus.Location = new System.Drawing.Point(140, 225);
            this.lblProgressOpenStatus.Name = "lblProgressOpenStatus";
            this.lblProgressOpenStatus.Size = new System.Drawing.Size(52, 13);
            this.lblProgressOpenStatus.TabIndex = 37;
            this.lblProgressOpenStatus.Text = "Opening...";
            // 
            // marqueeProgressBarControl2
            // 
            this.marqueeProgressBarControl2.EditValue = 0;
            this.marqueeProgressBarControl2.Location = new System.Drawing.Point(140, 244);
            this.marqueeProgressBarControl2.Name = "marqueeProgressBarControl2";
            this.marqueeProgressBarControl2.Size = new System.Drawing.Size(431, 18);
            this.marqueeProgressBarControl2.TabIndex = 36;
            // 
            // lblProgressOpenDescription
            // 
            this.lblProgressOpenDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblProgressOpenDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblProgressOpenDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblProgressOpenDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProgressOpenDescription.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblProgressOpenDescription.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblProgressOpenDescription.Location = new System.Drawing.Point(239, 61);
            this.lblProgressOpenDescription.Name = "lblProgressOpenDescription";
            this.lblProgressOpenDescription.Size = new System.Drawing.Size(403, 74);
            this.lblProgressOpenDescription.TabIndex = 35;
            this.lblProgressOpenDescription.Text = "Creating the secure drive. This can take several minutes or up to several hours (" +
    "depending on the selected size of the secure drive).\n\nPlease wait...";
            // 
            // wizardPageIpodPassword
            // 
            this.wizardPageIpodPassword.AllowNext = false;
            this.wizardPageIpodPassword.Controls.Add(this.btnRefreshIpodPassControl);
            this.wizardPageIpodPassword.Controls.Add(this.lblIpodDescription);
            this.wizardPageIpodPassword.Controls.Add(this.grpControlIpod);
            this.wizardPageIpodPassword.Controls.Add(this.picEditIpod);
            this.wizardPageIpodPassword.Name = "wizardPageIpodPassword";
            this.wizardPageIpodPassword.Size = new System.Drawing.Size(754, 322);
            this.wizardPageIpodPassword.Text = "Ipod als Schlüssel verwenden";
            // 
            // btnRefreshIpodPassControl
            // 
            this.btnRefreshIpodPassControl.Location = new System.Drawing.Point(597, 262);
            this.btnRefreshIpodPassControl.Name = "btnRefreshIpodPassControl";
            this.btnRefreshIpodPassControl.Size = new System.Drawing.Size(101, 26);
            this.btnRefreshIpodPassControl.TabIndex = 16;
            this.btnRefreshIpodPassControl.Text = "Refresh";
            this.btnRefreshIpodPassControl.Click += new System.EventHandler(this.btnRefreshIpodPassControl_Click);
            // 
            // lblIpodDescription
            // 
            this.lblIpodDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblIpodDescription.Location = new System.Drawing.Point(235, 20);
            this.lblIpodDescription.Name = "lblIpodDescription";
            this.lblIpodDescription.Size = new System.Drawing.Size(423, 26);
            this.lblIpodDescription.TabIndex = 15;
            this.lblIpodDescription.Text = "Please select the USB disk you want to use as Password. The selected disk serves " +
    "as the password for the previously selected SafeDrive.";
            // 
            // grpControlIpod
            // 
            this.grpControlIpod.Controls.Add(this.ipodPassGeneratorControl);
            this.grpControlIpod.Location = new System.Drawing.Point(235, 74);
            this.grpControlIpod.Name = "grpControlIpod";
            this.grpControlIpod.Size = new System.Drawing.Size(463, 182);
            this.grpControlIpod.TabIndex = 14;
            this.grpControlIpod.Text = "Ipods";
            // 
            // ipodPassGeneratorControl
            // 
            this.ipodPassGeneratorControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ipodPassGeneratorControl.Location = new System.Drawing.Point(2, 22);
            this.ipodPassGeneratorControl.Name = "ipodPassGeneratorControl";
            this.ipodPassGeneratorControl.Size = new System.Drawing.Size(459, 158);
            this.ipodPassGeneratorControl.TabIndex = 1;
            this.ipodPassGeneratorControl.driveChoosen += new Obrotia.CryptBox.Framework.Controls.PasswordDriveList.DriveChoosenDelegate(this.ipodPassGeneratorControl_driveChoosen);
            // 
            // picEditIpod
            // 
            this.picEditIpod.EditValue = global::Obrotia.CryptBox.Framework.Properties.Resources.iPod_5G_Alt1;
            this.picEditIpod.Location = new System.Drawing.Point(12, 3);
            this.picEditIpod.Name = "picEditIpod";
            this.picEditIpod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEditIpod.Properties.ShowMenu = false;
            this.picEditIpod.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picEditIpod.Size = new System.Drawing.Size(200, 204);
            this.picEditIpod.TabIndex = 13;
            // 
            // wizardPageTextPassword
            // 
            this.wizardPageTextPassword.AllowBack = false;
            this.wizardPageTextPassword.Controls.Add(this.abGaugeControl);
            this.wizardPageTextPassword.Controls.Add(this.btnGeneratePassword);
            this.wizardPageTextPassword.Controls.Add(this.lblPasswordRating);
            this.wizardPageTextPassword.Controls.Add(this.pictureEdit2);
            this.wizardPageTextPassword.Controls.Add(this.txtRepeatPassword);
            this.wizardPageTextPassword.Controls.Add(this.lblRepeatPassword);
            this.wizardPageTextPassword.Controls.Add(this.txtPassword);
            this.wizardPageTextPassword.Controls.Add(this.lblEnterPassword);
            this.wizardPageTextPassword.Name = "wizardPageTextPassword";
            this.wizardPageTextPassword.Size = new System.Drawing.Size(754, 322);
            this.wizardPageTextPassword.Text = "SysPassword";
            // 
            // abGaugeControl
            // 
            this.abGaugeControl.ArrowSpeed = AbGauge.AbGaugeControl.AnimationSpeed.AnimationSpeed2;
            this.abGaugeControl.BackColor = System.Drawing.Color.Transparent;
            this.abGaugeControl.Glass = AbGauge.AbGaugeControl.GlassImage.Small;
            this.abGaugeControl.Location = new System.Drawing.Point(502, 63);
            this.abGaugeControl.MaxValue = 150F;
            this.abGaugeControl.Name = "abGaugeControl";
            this.abGaugeControl.Percent = 28;
            this.abGaugeControl.ShowPercent = false;
            this.abGaugeControl.Size = new System.Drawing.Size(121, 126);
            this.abGaugeControl.TabIndex = 59;
            // 
            // btnGeneratePassword
            // 
            this.btnGeneratePassword.Location = new System.Drawing.Point(269, 240);
            this.btnGeneratePassword.Name = "btnGeneratePassword";
            this.btnGeneratePassword.Size = new System.Drawing.Size(134, 28);
            this.btnGeneratePassword.TabIndex = 58;
            this.btnGeneratePassword.Text = "Generate Password";
            this.btnGeneratePassword.Visible = false;
            this.btnGeneratePassword.Click += new System.EventHandler(this.btnGeneratePassword_Click_SysPassword);
            // 
            // lblPasswordRating
            // 
            this.lblPasswordRating.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblPasswordRating.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblPasswordRating.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPasswordRating.Location = new System.Drawing.Point(269, 173);
            this.lblPasswordRating.Name = "lblPasswordRating";
            this.lblPasswordRating.Size = new System.Drawing.Size(227, 56);
            this.lblPasswordRating.TabIndex = 57;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(83, 20);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ReadOnly = true;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit2.Size = new System.Drawing.Size(157, 114);
            this.pictureEdit2.TabIndex = 56;
            // 
            // txtRepeatPassword
            // 
            this.txtRepeatPassword.Location = new System.Drawing.Point(269, 140);
            this.txtRepeatPassword.Name = "txtRepeatPassword";
            this.txtRepeatPassword.Properties.Mask.EditMask = "*";
            this.txtRepeatPassword.Properties.PasswordChar = '*';
            this.txtRepeatPassword.Size = new System.Drawing.Size(202, 20);
            this.txtRepeatPassword.TabIndex = 55;
            this.txtRepeatPassword.Enter += new System.EventHandler(this.txtPassword_Enter);
            this.txtRepeatPassword.Leave += new System.EventHandler(this.txtPassword_Leave);
            // 
            // lblRepeatPassword
            // 
            this.lblRepeatPassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblRepeatPassword.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblRepeatPassword.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblRepeatPassword.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblRepeatPassword.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblRepeatPassword.Location = new System.Drawing.Point(269, 121);
            this.lblRepeatPassword.Name = "lblRepeatPassword";
            this.lblRepeatPassword.Size = new System.Drawing.Size(95, 13);
            this.lblRepeatPassword.TabIndex = 54;
            this.lblRepeatPassword.Text = "Re-enter  password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(269, 82);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.txtPassword.Properties.Mask.EditMask = "*";
            this.txtPassword.Properties.Mask.ShowPlaceHolders = false;
            this.txtPassword.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(202, 20);
            this.txtPassword.TabIndex = 53;
            this.txtPassword.EditValueChanged += new System.EventHandler(this.txtPassword_EditValueChanged);
            this.txtPassword.Enter += new System.EventHandler(this.txtPassword_Enter);
            this.txtPassword.Leave += new System.EventHandler(this.txtPassword_Leave);
            // 
            // lblEnterPassword
            // 
            this.lblEnterPassword.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblEnterPassword.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblEnterPassword.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblEnterPassword.LineLocation = DevExpress.XtraEditors.LineLocation.Top;
            this.lblEnterPassword.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblEnterPassword.Location = new System.Drawing.Point(269, 63);
            this.lblEnterPassword.Name = "lblEnterPassword";
            this.lblEnterPassword.Size = new System.Drawing.Size(184, 13);
            this.lblEnterPassword.TabIndex = 52;
            this.lblEnterPassword.Text = "Enter a password for the Secure Drive";
            // 
            // bgWorker
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // bgWorkerOpenClose
            // 
            this.bgWorkerOpenClose.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerOpenClose_DoWork);
            this.bgWorkerOpenClose.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerOpenClose_RunWorkerCompleted);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // ChangeSafePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 465);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ChangeSafePassword";
            this.ShowInTaskbar = false;
            this.Text = "ChangeSafePasswordNew";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChangeSafePasswordNew_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.welcomeWizardPage1.ResumeLayout(false);
            this.welcomeWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.panelTextPassword.ResumeLayout(false);
            this.panelTextPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldSystemPassword.Properties)).EndInit();
            this.completionWizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.finishTabControl)).EndInit();
            this.finishTabControl.ResumeLayout(false);
            this.finishSuccessTabPage.ResumeLayout(false);
            this.finishSuccessTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.finishErrorTabPage.ResumeLayout(false);
            this.finishErrorTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxFinishError)).EndInit();
            this.wizardPageSecureTextPassword.ResumeLayout(false);
            this.wizardPageSecureTextPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).EndInit();
            this.wizardPagePicPassword.ResumeLayout(false);
            this.wizardPageUSBPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCtrlUSBList)).EndInit();
            this.grpCtrlUSBList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).EndInit();
            this.wizardPageProgress.ResumeLayout(false);
            this.wizardPageProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.wizardPagePasswordType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).EndInit();
            this.wizardPageOpenCloseDrive.ResumeLayout(false);
            this.wizardPageOpenCloseDrive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).EndInit();
            this.wizardPageIpodPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpControlIpod)).EndInit();
            this.grpControlIpod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEditIpod.Properties)).EndInit();
            this.wizardPageTextPassword.ResumeLayout(false);
            this.wizardPageTextPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRepeatPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
