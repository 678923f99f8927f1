/*
 * Runs a wizard-style window that finds encrypted ".safe" container files next to the executable
 * or in its parent folder, mounts one on a free drive letter, changes a container's password, or
 * first installs the needed drivers. The tab headers are hidden, so the button handlers move the
 * user between pages by setting SelectedTabPage, and the SelectedPageChanging handler turns the
 * Back button on or off for each move. Two fields carry state between handlers. safeDrive holds
 * the container last built by the open or change-password handler, and isOpened records whether a
 * mount succeeded and was not later confirmed closed. FormClosing reads both to decide whether
 * closing must go through the close confirmation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

using Obrotia.CryptBox.Framework;
using Obrotia.CryptBox.Framework.Management.SafeDrives;
using Obrotia.CryptBox.Framework.PasswordEntry;
using Obrotia.CryptBox.Framework.Storage;
using Obrotia.CryptBox.Storage;
using Obrotia.Logging;

using AbFlexTrans;

using Renderers;

namespace Obrotia.CryptBox.PortableSafeManager
{
	public partial class PortableSafeDialog : Form
	{
		#region Vars
		string storageFileName = "";
		/// <summary>
		/// Caption for the error and confirmation boxes, set from a translation in the constructor.
		/// </summary>
		string messageBoxTitle = "";
		/// <summary>
		/// Created once in the constructor, then also published to SafeDrive.driveHandler so other
		/// code uses this same handler instance.
		/// </summary>
		ISafeDriveHandler safeDriveHandler;
		/// <summary>
		/// Stays null until btnOpen_Click or btnChangePasswordOK_Click builds a container, so every
		/// close path checks for null and IsOpen first.
		/// </summary>
		FileContainer safeDrive;
		/// <summary>
		/// Called only from the driver-install handler, and only after the shutdown privilege has
		/// been enabled.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int ExitWindowsEx(int uFlags, int dwReason);
		/// <summary>
		/// Set true only when OpenCloseDriveDialog returns OK. FormClosing copies it into e.Cancel
		/// after asking, so answering No to the close prompt leaves it true and keeps the window
		/// open.
		/// </summary>
		bool isOpened = false;
		#endregion

		public PortableSafeDialog()
		{
			InitializeComponent();
            // The handler must exist and be initialized here, because the Load handler asks it
            // whether the drivers are installed.
            safeDriveHandler = SafeDriveHandlerFactory.Instance.GetNewSecureDriveHandler();
			safeDriveHandler.Initialize();
			SafeDrive.driveHandler = safeDriveHandler;
			// These assignments replace the designer texts with translated ones. Where a call
			// gives a second argument, that text goes along with the key.
			labelControl19.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.SafeOpen");
			labelControl23.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.OpenPortableSafe","Open TravelSafe");
			labelControl15.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.labelControl15");
			this.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.Title", "CryptBox Portable Safe");
			messageBoxTitle = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.MessageBoxTitle", "CryptBox Portable Safe");
			lblInstallDrivers.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.lblInstallDrivers", "Welcome to CryptBox PortableSafe.\r\nTo access the encrypted files in this Portable Safe you need to install the required Drivers.\r\nPlease Accept 'Yes' if prompted to Continue by the Operating System.");
			btnInstallDrivers.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.btnInstallDrivers", "Install Drivers");
			btnExit.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.btnExit", "Exit");
			lblMain.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.lblMain");
			btnOpenSafe.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.btnOpenSafe", "Open Portable Safe drive...");
			lblSelectStorageFile.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.lblSelectStorageFile", "Please select the Storage File you want to use");
			lblDriveLetter.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.lblDriveLetter");
			btnOpen.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.btnOpen", "Open Safe");
			btnClose.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.btnClose", "Close and &exit...");
			btnDisplayPortableSafe.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.btnDisplayPortableSafe", "&Display Portable Safe drive");
			lblSelectStorageFile2.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.lblSelectStorageFile2", "Please select the Storage File you want to use");
			btnChangePasswordOK.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.btnChangePasswordOK", "Change Password");
			lblFinish.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.lblFinish", "The Portable Safe drive has been opened. You can now access the encrypted data in the Portable Safe.");
			btnCloseDrive.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.btnCloseDrive", "Close Drive");
			btnBack.Text = AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.btnBack");

			// Walks the character codes 'C' through 'Z' and offers only letters not already in
			// use. For example, if C, D and E exist, the list runs "F:" through "Z:".
			for (int letter = 'C'; letter <= 'Z'; letter++)
			{
                string driveLetter = ((char)letter).ToString();
				if (!Framework.Helper.DriveLetter.DriveLetterExists((char)letter))
				{
					cboDriveLetter.Items.Add(driveLetter + ":");
				}
			}
			// Selects the last entry, so the highest free letter is the default. If no letter is
			// free, Count - 1 is -1 and nothing is selected.
			cboDriveLetter.SelectedIndex = cboDriveLetter.Items.Count - 1;

			// With the headers hidden, the only way to change pages is through the buttons.
			tabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // The shield marks that clicking the install button will restart the program elevated
            // instead of installing.
            if (!VistaSecurity.IsAdmin())
            {
			    VistaSecurity.AddShieldToButton(btnInstallDrivers);
            }
		}

		private void PortableSafeDialog_Load(object sender, EventArgs e)
		{
			toolStrip1.Renderer = new WindowsVistaRenderer();
			// The storage file lists are filled before the start page is chosen. If no file is
			// found, GetSafeFiles closes the form.
			GetSafeFiles();

			// The starting page depends only on whether the drivers are already installed.
			if (safeDriveHandler.AreDriversInstalled("CryptBox"))
			{
				tabControl.SelectedTabPage = tabPageMain;
			}
			else
			{
				tabControl.SelectedTabPage = tabPageInstallDrivers;
			}
			
		}

		/// <summary>
		/// Collects the "*.safe" files from the startup folder and, unless that folder is a root,
		/// from its parent. Both combo boxes get the same full paths and select the first one. An
		/// empty result shows an error and closes the form.
		/// </summary>
		private void GetSafeFiles()
		{
			try
			{
				List<String> files = new List<String>();
				files.AddRange(Directory.GetFiles(Application.StartupPath, "*.safe"));
				DirectoryInfo parent = Directory.GetParent(Application.StartupPath);
				if (parent != null)
				{
					files.AddRange(Directory.GetFiles(parent.FullName, "*.safe"));
				}
				if (files.Count == 0)
				{
					MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.NoSafesFound"),"TravelSafe",MessageBoxButtons.OK,MessageBoxIcon.Error);
					Close();
				}
				else
				{
					cboStorageFile.Items.Clear();
					cboStorageFile2.Items.Clear();
					foreach (string file in files)
					{
						FileInfo info = new FileInfo(file);
						cboStorageFile.Items.Add(info.FullName);
						cboStorageFile2.Items.Add(info.FullName);
					}
					cboStorageFile.SelectedIndex = 0;
					cboStorageFile2.SelectedIndex = 0;
				}
			}
			catch (StorageException se)
			{
				// A StorageException shows the helper's message and logs it. Any other exception
				// shows its message, logs it and exits the application.
				this.Cursor = Cursors.Default;
				MessageBox.Show(Helpers.ErrorMessage(se), messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Logger.LogError("Obrotia.CryptBox.PortableManager.PortableSafeDialog.PortableSafeDialog_Load()", Helpers.ErrorMessage(se) + " - " + se.Message, se.StackTrace);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Logger.LogError("Obrotia.CryptBox.PortableManager.PortableSafeDialog.PortableSafeDialog_Load()", ex.Message, ex.StackTrace);
				Application.Exit();
			}
		}

		private void btnInstallDrivers_Click(object sender, EventArgs e)
		{
            // Only an elevated process runs the installer directly. Otherwise the else branch
            // restarts the program elevated.
            if (VistaSecurity.IsAdmin())
			{
				try
				{
					// The wait cursor is set before the polling loop below, which blocks the UI
					// thread in 250 ms sleeps until the installer exits.
					this.Cursor = Cursors.WaitCursor;
					Process process = new Process();
					process.StartInfo.FileName = Path.Combine(Application.StartupPath, "Obrotia.CryptBox.InstallDrivers.exe");
					process.StartInfo.Arguments = "-onlydriver";
					process.StartInfo.CreateNoWindow = true;
					process.StartInfo.WorkingDirectory = Application.StartupPath;
					process.Start();
					while (!process.HasExited)
					{
						System.Threading.Thread.Sleep(250);
					}
					// Exit code 1 leads to a reboot prompt whose default button is No. The form is
					// closed whether or not the user reboots.
					if (process.ExitCode == 1)
					{
						if (MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("TravelSafe.InstallDriverReboot", "Do you really want to Reboot?"), AbFlexTrans.LanguageManager.Instance.GetTranslation("TravelSafe.InstallDriverReboot.Title", "Restart Windows"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
						{
							Framework.Helper.WindowsShutdown.EnableShutdownPrivilege();
							ExitWindowsEx(2, 0); //Reboot
						}
						this.Close();
					}
					this.Cursor = Cursors.Default;
					tabControl.SelectedTabPage = tabPageMain;
					// Initialize runs again after the installer finishes, and the user lands on
					// the main page.
					safeDriveHandler.Initialize();
				}
				catch (StorageException se)
				{
					this.Cursor = Cursors.Default;
					DevExpress.XtraEditors.XtraMessageBox.Show(Helpers.ErrorMessage(se), messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					Logger.LogError("Obrotia.CryptBox.PortableSafeManager.PortableSafeDialog.btnInstallDrivers_Click()", Helpers.ErrorMessage(se) + " - " + se.Message, se.StackTrace);
				}
				catch (Exception ex)
				{
					this.Cursor = Cursors.Default;
					DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					Logger.LogError("Obrotia.CryptBox.PortableSafeManager.PortableSafeDialog.btnInstallDrivers_Click()", ex.Message, ex.StackTrace);
				}
			}
			else
			{
                VistaSecurity.RestartElevated();
			}
		}

		private void btnOpenSafe_Click(object sender, EventArgs e)
		{
			tabControl.SelectedTabPage = tabPagePassword;
		}

		private void btnChangePassword_Click(object sender, EventArgs e)
		{
			tabControl.SelectedTabPage = tabPageChangePassword;
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Builds a fresh container from the chosen file and the first character of the drive
		/// entry, so "F:" gives 'F'. OK from the open dialog leads to the Opened page. Any other
		/// result rescans the files and returns to the main page.
		/// </summary>
		private void btnOpen_Click(object sender, EventArgs e)
		{
			safeDrive = new FileContainer();
			safeDrive.StorageLocation = this.cboStorageFile.SelectedItem.ToString();
			safeDrive.DriveLetter = this.cboDriveLetter.SelectedItem.ToString()[0];
			if (new OpenCloseDriveDialog(safeDrive, true, true, false).ShowDialog() == DialogResult.OK)
			{
				isOpened = true;
				tabControl.SelectedTabPage = tabPageOpened;
			}
			else
			{
				GetSafeFiles();
				isOpened = false;
				tabControl.SelectedTabPage = tabPageMain;
			}
		}

		private void btnDisplayPortableSafe_Click(object sender, EventArgs e)
		{
			try
			{
				// Passes the selected entry as it is, for example "F:", to Explorer.
				Process.Start("explorer.exe", cboDriveLetter.SelectedItem.ToString());
			}
			catch
			{

			}
		}

		/// <summary>
		/// Also called from FormClosing with a null EventArgs. When a container is mounted, the
		/// user must confirm. No returns without closing and leaves isOpened unchanged. Yes
		/// unmounts the container, clears isOpened and closes the form.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			try
			{
				if (safeDrive != null && safeDrive.IsOpen)
				{
					if (MessageBox.Show(AbFlexTrans.LanguageManager.Instance.GetTranslation("PortableSafeDialog.ConfirmClose", "This will close the porable safe. Are you sure you want to exit?"), messageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						this.Cursor = Cursors.WaitCursor;
						safeDrive.Close();
						this.Cursor = Cursors.Default;
						isOpened = false;
					}
					else
					{
						return;
					}
				}
				this.Close();
			}
			catch (StorageException se)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(Helpers.ErrorMessage(se), messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Logger.LogError("Obrotia.CryptBox.PortableSafeManager.PortableSafeDialog.btnClose_Click()", Helpers.ErrorMessage(se) + " - " + se.Message, se.StackTrace);
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, messageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Logger.LogError("Obrotia.CryptBox.PortableSafeManager.PortableSafeDialog.btnClose_Click()", ex.Message, ex.StackTrace);
			}
		}

		private void btnChangePasswordOK_Click(object sender, EventArgs e)
		{
			// Uses the file chosen on the change-password page, but takes the drive letter from
			// the combo box on the open page.
			safeDrive = new FileContainer();
			safeDrive.StorageLocation = cboStorageFile2.SelectedItem.ToString();
			safeDrive.DriveLetter = cboDriveLetter.SelectedItem.ToString()[0];
			new ChangeSafePassword(safeDrive).ShowDialog();
		}

		private void PortableSafeDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Both device listeners are shut down first, whichever branch follows.
			Framework.PasswordEntry.IpodDeviceListener.Instance.StopListening();
			Framework.PasswordEntry.USBDeviceListener.Instance.Dispose();

			// A busy background worker lets the close go ahead without any prompt.
			if (bgWorker.IsBusy)
			{
				e.Cancel = false;
			}
			else
			{
				// With a mounted container, closing goes through the same confirmation as the
				// close button. e.Cancel takes isOpened, so declining keeps the form open.
				if (safeDrive != null && safeDrive.IsOpen)
				{
					btnClose_Click(this, null);
					e.Cancel = isOpened;
				}
			}
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			tabControl.SelectedTabPage = tabPageMain;
		}

		/// <summary>
		/// Back is enabled only when the target page is Password or ChangePassword. Every other
		/// move disables it.
		/// </summary>
		private void tabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
		{
			btnBack.Enabled = false;
			if ((e.Page == tabPagePassword) || (e.Page == tabPageChangePassword))
			{
				btnBack.Enabled = true;
			}
		}

		/// <summary>
		/// Only reachable from the Opened page, where btnOpen_Click has already built safeDrive.
		/// </summary>
		private void btnCloseDrive_Click(object sender, EventArgs e)
		{
			safeDrive.Close();
			tabControl.SelectedTabPage = tabPageMain;
		}

		/// <summary>
		/// Shows help text for whichever page is currently shown.
		/// </summary>
		private void btnShowInfo_Click(object sender, EventArgs e)
		{
			if (tabControl.SelectedTabPage == tabPageInstallDrivers)
			{
				new InfoForm(AbFlexTrans.LanguageManager.Instance.GetTranslation("InfoForm.InstallDrivers.Title", "InstallDrivers"), AbFlexTrans.LanguageManager.Instance.GetTranslation("InfoForm.InstallDrivers.Description", "CryptBox needs to install the drivers to be able to open the SafeDrive. Please click on the button, to install them. You have to install them only once.")).ShowDialog();
			}
			else if (tabControl.SelectedTabPage == tabPageMain)
			{
				new InfoForm(AbFlexTrans.LanguageManager.Instance.GetTranslation("InfoForm.MainScreen.Title", "Main Screen"), AbFlexTrans.LanguageManager.Instance.GetTranslation("InfoForm.MainScreen.Description", "Select the next steps here")).ShowDialog();
			}
			else if (tabControl.SelectedTabPage == tabPagePassword)
			{
				new InfoForm(AbFlexTrans.LanguageManager.Instance.GetTranslation("InfoForm.SelectSafe.Title", "Select Safe"), AbFlexTrans.LanguageManager.Instance.GetTranslation("InfoForm.SelectSafe.Description", "Select your Safe here to open and choose a drive letter for it.")).ShowDialog();
			}
			else if (tabControl.SelectedTabPage == tabPageOpened)
			{
				new InfoForm(AbFlexTrans.LanguageManager.Instance.GetTranslation("InfoForm.SafeOpen.Title", "Safe Open"), AbFlexTrans.LanguageManager.Instance.GetTranslation("InfoForm.SafeOpen.Description", "Your Safe is now open. Please click on the Button to display it and be able to fill it with your personal data.")).ShowDialog();
			}
			else if (tabControl.SelectedTabPage == tabPageChangePassword)
			{
				new InfoForm(AbFlexTrans.LanguageManager.Instance.GetTranslation("InfoForm.ChangePassword.Title", "Change Password"), AbFlexTrans.LanguageManager.Instance.GetTranslation("InfoForm.ChangePassword.Description", "Please choose a drive and then click the button, to change your password.")).ShowDialog();
			}
		}

	}
}
