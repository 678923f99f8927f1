/*
 * Exposes three commands (activate, open a safe by path, and close) on a MarshalByRefObject that
 * OpenSafelnkPublisher hands to ObjectPublisher under the application key name and "OpenSafeLnk".
 * Each public method starts its work through a delegate's BeginInvoke and returns at once, so the
 * work runs on a thread-pool thread. Activate and Close forward to ActivateCryptBoxForm events.
 * Open finds matching file-based safes in SafeDriveVolumeManager and either opens them through
 * OpenCloseDriveDialog or shows their drive in Explorer.
 */
using System;
using AbMessages;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obrotia.CryptBox.Framework;
using System.Diagnostics;
using Obrotia.Logging;
using Obrotia.CryptBox.Storage;
using Obrotia.CryptBox.Framework.Management;
using Obrotia.CryptBox.Framework.PasswordEntry;
using Obrotia.CryptBox.Framework.Management.SafeDrives;

namespace Obrotia.CryptBox.Framework.ShortCuts
{
    internal class OpenSafeLnk : MarshalByRefObject, IOpenSafeLnk
    {
        #region IOpenSafeLnk Members

        public void Activate()
        {
            ActivateDelegate activateDelegate = new ActivateDelegate(ActivateInvoked);
            // No callback or state is passed, so the caller gets nothing back from the invoked
            // work.
            activateDelegate.BeginInvoke(null, null);
        }

        private void ActivateInvoked()
        {
            ActivateCryptBoxForm.Instance.CallActivateEvent();
        }

        public void Open(string path)
        {
            OpenDelegate openDelegate = new OpenDelegate(OpenSafeInvoked);
            openDelegate.BeginInvoke(path, null, null);
        }

        private void OpenSafeInvoked(string path)
        {
            // A null or empty path does nothing.
            if (!String.IsNullOrEmpty(path))
            {
                string location = path;
                Management.Collection.SafeDriveCollection drives = SafeDriveVolumeManager.Instance.SafeDrives;
                // The loop does not stop at the first match, so every NonSysSafeDrive whose
                // StorageLocation equals the path under string == is handled.
                foreach (SafeDrive safeDrive in drives)
                {
                    if (safeDrive is NonSysSafeDrive)
                    {
                        NonSysSafeDrive nonSysSafeDrive = (NonSysSafeDrive)safeDrive;
                        if (nonSysSafeDrive.StorageLocation == location)
                        {
                            if (!safeDrive.IsOpen)
                            {
                                try
                                {
                                    OpenCloseDriveDialog dlg = new OpenCloseDriveDialog(nonSysSafeDrive);
                                    // Storage errors are shown with the text from
                                    // Helpers.ErrorMessage, and any other exception shows its own
                                    // message; both are also logged.
                                    dlg.ShowDialog();
                                }
                                catch (Obrotia.CryptBox.Storage.StorageException exc)
                                {
                                    XtraMessageBox.Show(Helpers.ErrorMessage(exc), "CryptBox", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                                    Logger.LogError("Obrotia.CryptBox.CryptBox.ToggleDrive", Helpers.ErrorMessage(exc) + " - " + exc.Message, exc.StackTrace);
                                }
                                catch (Exception exc)
                                {
                                    XtraMessageBox.Show(exc.Message, "CryptBox", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                                    Logger.LogError("Obrotia.CryptBox.CryptBox.ToggleDrive", exc.Message, exc.StackTrace);
                                }
                            }
                            else
                            {
                                // For an open safe, Explorer is started on its drive root; for
                                // example, DriveLetter E gives the argument "E:".
                                Process.Start("explorer.exe", String.Format("{0}:", nonSysSafeDrive.DriveLetter));
                            }
                        }
                    }
                }
            }
        }

        public void Close()
        {
            CloseDelegate closeDelegate = new CloseDelegate(CloseInvoked);
            closeDelegate.BeginInvoke(null, null);
        }

        private void CloseInvoked()
        {
            ActivateCryptBoxForm.Instance.CallCloseEvent();
        }

        #endregion

        /// <summary>
        /// These signatures match the three handlers so BeginInvoke can run them asynchronously.
        /// </summary>
        private delegate void ActivateDelegate();
        private delegate void OpenDelegate(string path);
        private delegate void CloseDelegate();
    }

    public class OpenSafelnkPublisher
    {
        /// <summary>
        /// An eagerly created singleton; the private constructor keeps other code from making more
        /// instances.
        /// </summary>
        private static OpenSafelnkPublisher shortcutPublisher = new OpenSafelnkPublisher();

        private ObjectPublisher objectPublisher;

        private OpenSafelnkPublisher()
        { }

        public static OpenSafelnkPublisher Instance
        {
            get { return shortcutPublisher; }
        }

        /// <summary>
        /// Publishes only once, because objectPublisher is null only before the first call, so a
        /// second call throws.
        /// </summary>
        public void Publish()
        {
            if (objectPublisher == null)
            {
                objectPublisher = new ObjectPublisher(Constants.ApplicationKeyName, "OpenSafeLnk", typeof(OpenSafeLnk));
                objectPublisher.Publish();
            }
            else
            {
                throw new Exception("OpenSafe already published.");
            }
        }
    }
}
