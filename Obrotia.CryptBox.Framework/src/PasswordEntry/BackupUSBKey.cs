/*
 * A wizard form that reads the volume serial number of a chosen source USB stick, then reads the
 * serial of a chosen destination stick and shows a success or error page depending on whether the
 * two match. The welcome link opens the source-selection page. Moving forward onto either progress
 * page starts a BackgroundWorker: the read worker stores the source serial in readUsbKey, and the
 * write worker later compares the destination serial against it. Each worker's completion handler
 * moves the wizard to the next page. Both workers call GetDiskSerialNumber, which takes a static
 * lock, so only one lookup runs at a time.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Threading;

using DevExpress.XtraEditors;
using DevExpress.Utils;

using AbFlexTrans;

using Obrotia.CryptBox.Framework.Properties;
using Obrotia.CryptBox.Framework.Controls;
using Obrotia.Logging;

namespace Obrotia.CryptBox.Framework.PasswordEntry
{
	public partial class BackupUSBKey : DevExpress.XtraEditors.XtraForm
	{
        //information for Read Step
        string readUsbKey;
        /// <summary>
        /// Filled from the source list's selection each time it changes, and read by the read
        /// worker when the progress page opens.
        /// </summary>
        string readDriveLetter;
        //Information for Write Step
        char writeDriveLetter;

		public BackupUSBKey() {
			InitializeComponent();

			// No parent has been set while the constructor runs, so this picks CenterScreen.
			StartPosition = Parent == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
			this.wizardControl1.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.wizardControl1","Backup USB key");
			this.Text = LanguageManager.Instance.GetTranslation("Wizards.CryptBoxWizard","CryptBox Wizard");

			this.lblWelcomepageTitle2.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.lblWelcomepageTitle2","Backup USB-Key");
            this.cmdLinkChooseUSBStick.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.cmdLinkChooseUSBStick", "Backup USB-Key");

			this.wizardPageUSBPassword.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.wizardPageUSBPassword","Select USB key to backup");
			this.lblUSBDescription.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.lblUSBDescription","Please plug in the USB key you want to backup and select it. Then click on next.");
			// The source and destination pages share one group caption and one refresh-button
			// caption.
			grpCtrlUSBList.Text = grpCtrlUSBKeysWrite.Text = StringConstants.wUSBPassUSBDrives;
			btnRefreshUSBList.Text = btnRefreshUSBListDest.Text = StringConstants.Refresh;

			this.wizardPagePlugInDestination.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.wizardPagePlugInDestination","Plug in destination USB key");
			this.lblPlugInDestinationKey.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.lblPlugInDestinationKey","Please do now plug in the destination USB key which will be created as the backup key.");

			this.wizardPageDestUSBStick.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.wizardPageDestUSBStick","Choose your Backup USB key");
			this.lblChooseDestinationKey.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.lblChooseDestinationKey","Please choose the USB key which should be used as the backup key.");

			this.wizardPageProgressRead.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.wizardPageProgressRead","Reading sourc USB key");
			this.lblProgressDescription.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.lblProgressDescription","Reading your source USB key. Please wait...");
			this.lblProgressStatusMessage.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.lblProgressStatusMessage","Reading...");

			this.wizardPageProgressWrite.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.wizardPageProgressWrite","Creating your new USB key");
			this.lblProgressWrite.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.lblProgressWrite","Creating your new backup USB key. Please wait...");
			this.lblProgressWriteStatusMessage.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.lblProgressWriteStatusMessage","Writing...");

			this.completionWizardPage1.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.completionWizardPage1","Finished");
			this.lblSetupComplete.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.lblSetupComplete","Backup was successfully created");
			this.lblSetupCompleteDescription.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.lblSetupCompleteDescription","You can now use your second USB key to open your safe the same way as your first USB key.");

			this.lblFinishErrorTitle.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.lblFinishErrorTitle","An error occured");
			this.lblFinishError.Text = LanguageManager.Instance.GetTranslation("BackupUSBKey.lblFinishError","An error occuredwhile trying to create the backup.");


			// The leading ampersand makes the first letter of the Next caption an Alt-key
			// mnemonic.
			this.wizardControl1.NextText = "&" + StringConstants.Next + " >";

			// Arrival and removal both go to USBHookHandler, which rebuilds only the source list;
			// the destination list is rebuilt only by its Refresh button.
			USBDeviceListener.Instance.slaveUSBDeviceArrived += new USBDetectorEventHandler(USBHookHandler);
            USBDeviceListener.Instance.slaveUSBDeviceRemoved += new USBDetectorEventHandler(USBHookHandler);
            // They go when the wizard closes, as the other wizards' go: while they are attached, the main window
            // hears of no stick coming or going.
            FormClosed += delegate { USBDeviceListener.Instance.ClearSlaveEvents(); };

			// Called after both handlers are attached, so any events it raises already reach
			// USBHookHandler.
			USBDeviceListener.Instance.RaiseEventForCurrentlyConnectedDevices();

			// hide the tab headers of the finish tab control
			this.finishTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
		}

		#region WZ Common

		/// <summary>
		/// Validation runs only on forward moves; a cancelled change leaves the wizard on the
		/// current page, and the workers are not started.
		/// </summary>
		private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e) {
			if (e.Direction == DevExpress.XtraWizard.Direction.Forward
				&& !ValidateCurrentPage(e.PrevPage)) {
				e.Cancel = true;
				return;
			}
			SetNextValue(e);
			SetFocus(e.Page);
		}

		/// <summary>
		/// Errors are cleared before HasErrors is read, so the result reflects only errors present
		/// after the clear.
		/// </summary>
		private bool ValidateCurrentPage(DevExpress.XtraWizard.BaseWizardPage wizardPage) {
			errorProvider.ClearErrors();
			bool hasErrors = errorProvider.HasErrors;
			return !hasErrors;
		}

		/// <summary>
		/// The workers start while the progress page is being selected, so the user sees that page
		/// while the lookup runs.
		/// </summary>
		private void SetNextValue(DevExpress.XtraWizard.WizardPageChangingEventArgs e) {

			if (e.Page == wizardPageProgressRead)
			{
				// RunWorkerAsync throws if the worker is still busy; both progress pages disable
				// Back and Next, and only the completion handler leaves them.
				bgWorkerRead.RunWorkerAsync();
			}
			if (e.Page == wizardPageProgressWrite)
			{
				bgWorkerWrite.RunWorkerAsync();
			}
		}
		private void SetFocus(DevExpress.XtraWizard.BaseWizardPage wizardPage) {
		}

		#endregion

		/// <summary>
		/// The welcome page disables Next, so this link is how the wizard leaves it.
		/// </summary>
		private void cmdLinkChooseUSBStick_Click(object sender, EventArgs e)
		{
            wizardControl1.SelectedPage = wizardPageUSBPassword;
		}

        private void USBHookHandler(char driveLetter)
        {
            usbPasswordDriveListRead.RefreshList();
        }

        /// <summary>
        /// Next on the source page follows the list's selection; the drive letter is stored as a
        /// one-character string, so a letter such as E becomes "E".
        /// </summary>
        private void usbPasswordDriveListRead_driveChoosen(bool driveChoosen)
        {
            wizardPageUSBPassword.AllowNext = driveChoosen;
            readDriveLetter = usbPasswordDriveListRead.USBDriveLetter.ToString();
        }

        //send driveChoosen true to the wizard, so the user can select the next page
        private void usbPasswordDriveListWrite_driveChoosen(bool driveChoosen)
        {
            wizardPageDestUSBStick.AllowNext = driveChoosen;
            writeDriveLetter = usbPasswordDriveListWrite.USBDriveLetter;
        }

        /// <summary>
        /// Lets the user rebuild the source list by hand.
        /// </summary>
        private void btnRefreshUSBList_Click(object sender, EventArgs e)
        {
            usbPasswordDriveListRead.RefreshList();
        }

        private void btnRefreshUSBListDest_Click(object sender, EventArgs e)
        {
            usbPasswordDriveListWrite.RefreshList();
        }

        //Read USB-Key Serial Number
        private void bgWorkerRead_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; the serial is kept in a field so the write step can
            // compare against it.
            readUsbKey = GetDiskSerialNumber(readDriveLetter.ToString());

            // Holds the read progress page on screen for at least four seconds before the
            // completion handler moves on.
            System.Threading.Thread.Sleep(4000);
        }

        /// <summary>
        /// Completion is raised on the UI thread, so the page can be changed here directly; the
        /// next page disables Back.
        /// </summary>
        private void bgWorkerRead_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            wizardControl1.SelectedPage = wizardPagePlugInDestination;
        }

        //Write USB-Key
        private void bgWorkerWrite_DoWork(object sender, DoWorkEventArgs e)
        {
            //check if destination key == source key
            string destUsbKey = GetDiskSerialNumber(usbPasswordDriveListWrite.USBDriveLetter.ToString());
            //if destination usb doesn't match the source usb -> error
            if (destUsbKey != readUsbKey)
            {
                // Setting Cancel here comes back as Cancelled in bgWorkerWrite_RunWorkerCompleted,
                // which shows the error tab.
                e.Cancel = true;
                Logger.LogError("PasswordEntry.BackupUSBKey.bgWorkerWrite_DoWork()", "Comparison of Source and Destination USB key didn´t match", " - Aborted");
            }

            

            // Holds the write progress page on screen for at least four seconds, whether or not
            // the serials matched.
            System.Threading.Thread.Sleep(4000);
        }

        private void bgWorkerWrite_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The designer selects the success tab by default, so only the mismatch case has to
            // switch tabs.
            wizardControl1.SelectedPage = completionWizardPage1;

            if (e.Cancelled)
            {
                finishTabControl.SelectedTabPage = finishErrorTabPage;
            }
        }

        #region FunctionForUSBKeyAccess

        //USB detection
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        static extern long GetVolumeInformation(string PathName, StringBuilder VolumeNameBuffer,
           uint VolumeNameSize, ref uint VolumeSerialNumber, ref uint MaximumComponentLength,
           ref uint FileSystemFlags, StringBuilder FileSystemNameBuffer, uint FileSystemNameSize);

        /// <summary>
        /// Static, so lookups from both workers and from any open instance of this form are
        /// serialized.
        /// </summary>
        static object lockObj = new object();

        /// <summary>
        /// Returns the volume serial as an unsigned decimal string; for example, a serial of
        /// 305419896 is returned as "305419896".
        /// </summary>
        private static string GetDiskSerialNumber(string diskName)
        {
            lock (lockObj)
            {
                try
                {
                    Logger.LogInfo("Get serial of usb " + diskName + "key in order to create a backup of it.");

                    // A bare drive letter such as "E" becomes "E:" before the API call.
                    if(diskName.Length == 1)
                        diskName += ":";

                    // If GetVolumeInformation fails, its return value is not checked and this
                    // stays 0, so the result is "0"; when both the source and destination lookups
                    // fail that way, the write step sees a match.
                    uint serialNumber = 0;
                    uint nameMaxLength = 0;
                    uint fileFlags = 0;

                    StringBuilder name = new StringBuilder(256);
                    StringBuilder fileSysName = new StringBuilder(256);

                    // Both buffers are passed with their capacity of 256 characters as the size;
                    // only the serial is used from this call.
                    GetVolumeInformation(diskName, name, (uint)name.Capacity, ref serialNumber, 
                            ref nameMaxLength, ref fileFlags, fileSysName, (uint)fileSysName.Capacity);

                    return serialNumber.ToString();
                }
                catch (Exception)
                { return ""; }
            }
        }

        #endregion
    }
}
