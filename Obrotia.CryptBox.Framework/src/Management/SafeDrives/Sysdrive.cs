/*
 * Models encrypted drives as serializable objects that keep their settings and send open, close,
 * password and encryption work to one shared handler. SafeDrive holds the common state (letter,
 * name, storage location, algorithm, color) and raises change events. It also picks the algorithm
 * by testing the password with each footer in turn. NonSysSafeDrive adds the open and close
 * options and the open, close and password-change sequence. EncryptedDisk and FileContainer add
 * whole-disk encryption and container creation. An algorithm must be known, either set or detected
 * from a correct password, before a footed password is passed to the handler; otherwise the 128
 * footer is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.IO;
using Obrotia.CryptBox.Framework.Management.Mounting;
using System.Xml.Serialization;
using System.Threading;
using Obrotia.CryptBox.Storage;
using SafeDriveHandler = Obrotia.CryptBox.Storage.SafeDriveHandler;
using System.Windows.Forms;
using Obrotia.CryptBox.Framework.Storage;
using System.Drawing;


namespace Obrotia.CryptBox.Framework.Management.SafeDrives {
    /// <summary>
    /// Base for all drive kinds. Fields marked NonSerialized or XmlIgnore are left out of saved
    /// state, so static handlers and event subscribers must be set up again after loading.
    /// </summary>
    [Serializable]
    public abstract class SafeDrive {
        protected char driveLetter = ' ';
        private string safeName = "";
        /// <summary>
        /// Static, so every drive of every subclass shares one handler instance, created once when
        /// the type is first initialized.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public static ISafeDriveHandler driveHandler = SafeDriveHandlerFactory.Instance.GetNewSecureDriveHandler();
        protected EncryptionEnum? encryptionType = null;
        private Color highlightColor = Color.Transparent;
        private string storageLocation = "";
        /// <summary>
        /// Static switch for all drives at once: while false, setting IsOpen still stores the value
        /// but raises no OnStateChanged.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public static bool fireOpenCloseEvent = true;
        /// <summary>
        /// Backing delegates for the two events; not serialized, so subscribers are lost when a
        /// drive is deserialized.
        /// </summary>
        [NonSerialized]
        private MethodInvoker onStateChanged;
        [NonSerialized]
        private MethodInvoker onUpdateUI;
        private bool isDriveOpen;


        /// <summary>
        /// The accessors swap the delegate with a CompareExchange loop: if another thread changed
        /// the field between the read and the swap, the exchange fails and the loop retries, so
        /// concurrent adds or removes are not lost.
        /// </summary>
        public event MethodInvoker OnStateChanged {
            add {
                MethodInvoker methodInvoker = this.onStateChanged;
                MethodInvoker methodInvoker2;
                do {
                    methodInvoker2 = methodInvoker;
                    MethodInvoker value2 = (MethodInvoker)Delegate.Combine(methodInvoker2, value);
                    methodInvoker = Interlocked.CompareExchange<MethodInvoker>(ref this.onStateChanged, value2, methodInvoker2);
                }
                while (methodInvoker != methodInvoker2);
            }
            remove {
                MethodInvoker methodInvoker = this.onStateChanged;
                MethodInvoker methodInvoker2;
                do {
                    methodInvoker2 = methodInvoker;
                    MethodInvoker value2 = (MethodInvoker)Delegate.Remove(methodInvoker2, value);
                    methodInvoker = Interlocked.CompareExchange<MethodInvoker>(ref this.onStateChanged, value2, methodInvoker2);
                }
                while (methodInvoker != methodInvoker2);
            }
        }
        /// <summary>
        /// Same lock-free add and remove pattern as OnStateChanged, applied to the UI-refresh
        /// delegate.
        /// </summary>
        public event MethodInvoker OnUpdateUI {
            add {
                MethodInvoker methodInvoker = this.onUpdateUI;
                MethodInvoker methodInvoker2;
                do {
                    methodInvoker2 = methodInvoker;
                    MethodInvoker value2 = (MethodInvoker)Delegate.Combine(methodInvoker2, value);
                    methodInvoker = Interlocked.CompareExchange<MethodInvoker>(ref this.onUpdateUI, value2, methodInvoker2);
                }
                while (methodInvoker != methodInvoker2);
            }
            remove {
                MethodInvoker methodInvoker = this.onUpdateUI;
                MethodInvoker methodInvoker2;
                do {
                    methodInvoker2 = methodInvoker;
                    MethodInvoker value2 = (MethodInvoker)Delegate.Remove(methodInvoker2, value);
                    methodInvoker = Interlocked.CompareExchange<MethodInvoker>(ref this.onUpdateUI, value2, methodInvoker2);
                }
                while (methodInvoker != methodInvoker2);
            }
        }


        [XmlIgnore]
        public virtual bool IsOpen {
            get {
                return isDriveOpen;
            }
            // The value is stored before the event fires, so handlers that read IsOpen see the new
            // state; the event fires even when the value did not change.
            set {
                isDriveOpen = value;
                if (fireOpenCloseEvent) {
                    if (onStateChanged != null) {
                        onStateChanged();
                    }
                }
            }
        }

        public char DriveLetter {
            get {
                return driveLetter;
            }
            set {
                driveLetter = value;
            }
        }

        public string SafeName {
            get {
                return safeName;
            }
            set {
                safeName = value;
            }
        }

        public string StorageLocation {
            get {
                return storageLocation;
            }
            set {
                storageLocation = value;
            }
        }

        private long diskSpace;
        public long DiskSpace {
            get {
                return diskSpace;
            }
            set {
                diskSpace = value;
            }
        }

        public EncryptionEnum? EncryptionType {
            get {
                return encryptionType;
            }
            set {
                encryptionType = value;
            }
        }

        [XmlIgnore()]
        public Color HighlightColor {
            get {
                return highlightColor;
            }
            set {
                highlightColor = value;
            }
        }
        /// <summary>
        /// XML form of HighlightColor, because the Color itself is ignored by the serializer; a
        /// non-named color such as RGB(255,128,0) is written as "#FF8000" and parsed back on load.
        /// </summary>
        [XmlElement("HighlightColor")]
        public string HighlightColorHtml {
            get {
                return ColorTranslator.ToHtml(highlightColor);
            }
            set {
                highlightColor = ColorTranslator.FromHtml(value);
            }
        }

        public override string ToString() {
            return this.safeName;
        }

        /// <summary>
        /// Public trigger for OnUpdateUI; unlike IsOpen, this call is not gated by
        /// fireOpenCloseEvent.
        /// </summary>
        public void InvokeUpdateUI() {
            if (onUpdateUI != null) {
                onUpdateUI();
            }
        }

        public abstract void ChangePassword(string oldPassword, string newPassword);

        /// <summary>
        /// Clears the algorithm first, then tests the password with the 256 footer and after that
        /// with the 128 footer against the storage location; the first match sets EncryptionType.
        /// Returns false and leaves it null when neither matches.
        /// </summary>
        protected bool DetectEncryptionType(string password) {
            encryptionType = null;

            if (driveHandler.IsPasswordCorrect(password + passwordFooter256, this.StorageLocation)) {
                encryptionType = this.encryptionType = EncryptionEnum.AES256;
                return true;
            }

            if (driveHandler.IsPasswordCorrect(password + passwordFooter128, this.StorageLocation)) {
                encryptionType = this.encryptionType = EncryptionEnum.AES128;
                return true;
            }

            // No footer matched, so the password is wrong for either algorithm and encryptionType
            // stays null.
            return false;
        }

        /// <summary>
        /// Any state other than AES256, including a null type that has not been detected yet, gets
        /// the 128 footer.
        /// </summary>
        protected string GetPasswordWithFooter(string password) {
            if (encryptionType == EncryptionEnum.AES256)
                return password + passwordFooter256;
            else
                return password + passwordFooter128;
        }

        /// <summary>
        /// Suffixes appended to the user's password before it reaches the handler; which one fits
        /// the stored volume is how DetectEncryptionType tells the algorithm.
        /// </summary>
        protected const string passwordFooter128 = "123456";
        protected const string passwordFooter256 = "654321";

        public abstract bool IsPasswordCorrect(string password);

    }

    /// <summary>
    /// Adds the open, close and automation options plus the open and close sequence. Defaults:
    /// auto-close on idle after 25 minutes; close by time is off, with a limit of 540 minutes (nine
    /// hours).
    /// </summary>
    [Serializable]
    public abstract class NonSysSafeDrive : SafeDrive {
        private char keyInUSB = ' ';
        private bool closeAutomatically = true;
        private bool closeAutomaticallyOnIdle = true;
        private int closeAutomaticallyOnIdleMinutes = 25;
        private int closeAutomaticallyOnTimeMinutes = 540;
        private string keyBoardShortcut = "-";
        private string applicationOnStart = "";
        private string applicationOnClose = "";
        private bool launchExplorer = true;


        protected DateTime openedSafeOn;
        private string hashOfPasswordHash;
        private bool rememberPasswordType = true;
        private bool openAutomatically = false;
        private bool closeAutomaticallyOnTime = false;
        private bool openOnUSB = false;
        private bool closeOnUSB = false;
        private bool isRemovableDrive = false;
        private bool forceClosing;
        private PasswordTypeEnum? passwordType = null;

        public PasswordTypeEnum? PasswordType {
            get {
                return this.passwordType;
            }
            set {
                this.passwordType = value;
            }
        }
        public bool RememberPasswordType {
            get {
                return rememberPasswordType;
            }
            set {
                // Turning the option off also drops any remembered type at once; OpenHidden
                // repeats this clearing after each open.
                rememberPasswordType = value;
                if (!rememberPasswordType)
                    passwordType = null;
            }
        }

        public bool IsRemovableDrive {
            get {
                return isRemovableDrive;
            }
            set {
                isRemovableDrive = value;
            }
        }

        [XmlIgnore()]
        public DateTime OpenedSafeOn {
            get {
                return openedSafeOn;
            }
            set {
                openedSafeOn = value;
            }
        }

        [XmlIgnore()]
        public char USBDriveLetter {
            get {
                return keyInUSB;
            }
            set {
                keyInUSB = value;
            }
        }
        /// <summary>
        /// This is the hash of the password hash
        /// </summary>
        public string HashOfPasswordHash {
            get {
                return hashOfPasswordHash;
            }
            set {
                hashOfPasswordHash = value;
            }
        }
        public bool OpenAutomatically {
            get {
                return openAutomatically;
            }
            set {
                openAutomatically = value;
            }
        }

        public bool CloseAutomatically {
            get {
                return closeAutomatically;
            }
            set {
                closeAutomatically = value;
            }
        }

        public int CloseAutomaticallyOnTimeMinutes {
            get {
                return closeAutomaticallyOnTimeMinutes;
            }
            set {
                closeAutomaticallyOnTimeMinutes = value;
            }
        }

        public bool CloseAutomaticallyOnTime {
            get {
                return closeAutomaticallyOnTime;
            }
            set {
                closeAutomaticallyOnTime = value;
            }
        }

        public bool CloseAutomaticallyOnIdle {
            get {
                return closeAutomaticallyOnIdle;
            }
            set {
                closeAutomaticallyOnIdle = value;
            }
        }

        public int CloseAutomaticallyOnIdleMinutes {
            get {
                return closeAutomaticallyOnIdleMinutes;
            }
            set {
                closeAutomaticallyOnIdleMinutes = value;
            }
        }

        public bool OpenOnUSB {
            get {
                return openOnUSB;
            }
            set {
                openOnUSB = value;
            }
        }

        public bool CloseOnUSB {
            get {
                return closeOnUSB;
            }
            set {
                closeOnUSB = value;
            }
        }

        public string KeyBoardShortcut {
            get {
                return keyBoardShortcut;
            }
            set {
                keyBoardShortcut = value;
            }
        }

        public string ApplicationOnStart {
            get {
                return applicationOnStart;
            }
            set {
                applicationOnStart = value;
            }
        }

        public string ApplicationOnClose {
            get {
                return applicationOnClose;
            }
            set {
                applicationOnClose = value;
            }
        }

        public bool LaunchExplorer {
            get {
                return launchExplorer;
            }
            set {
                launchExplorer = value;
            }
        }

        public bool ForceClosing {
            get {
                return forceClosing;
            }
            set {
                forceClosing = value;
            }
        }

        /// <summary>
        /// opens NonSysSafeDrive
        /// </summary>
        public void Open(string password) {
            // Explorer is given the letter with a colon, e.g. 'E' becomes "E:".
            string driveName = string.Format("{0}:", DriveLetter);

            // Mounting comes first; if it throws, IsOpen, the timestamp, Explorer and the start
            // program are all skipped.
            this.OpenHidden(password);

            // Setting IsOpen here raises OnStateChanged (unless it is switched off) only after a
            // successful mount.
            IsOpen = true;
            openedSafeOn = DateTime.Now;

            // Explorer and the start program are launched last; both swallow their own errors, so
            // a launch failure never undoes the open.
            DoLaunchExplorer(driveName);
            DoApplicationOnStart();
        }

        /// <summary>
        /// opens NonSysSafeDrive without launching Explorer
        /// </summary>
        public void OpenHidden(string password) {
            // Mounts without touching IsOpen or launching anything; callers that want the drive
            // marked open must set IsOpen themselves, as Open does.
            string driveName = string.Format("{0}:", DriveLetter);
            // throw an error if drive is already in use
            if (Helper.DriveLetter.DriveLetterExists(DriveLetter)) {
                // The drive letter is already present on the system, so the mount is refused
                // before any password check.
                throw new StorageException(ErrorCode.MountErrorDriveUsed);
            }

            // if the encryption has't been detected until now, try to detect
            if (!EncryptionType.HasValue && !DetectEncryptionType(password))
                throw new StorageException(ErrorCode.WrongPassword);

            // A nonzero return code means the mount failed. The call is retried once with the last
            // flag set to true, and a second nonzero code becomes ErrorInSecureDriveHandler.
            int returnCode = NonSysSafeDrive.driveHandler.OpenSecureDrive(DriveLetter, SafeName, GetPasswordWithFooter(password), StorageLocation, IsRemovableDrive, true, false);

            if (returnCode != 0) {
                Obrotia.Logging.Logger.LogError("Framework.Management.SafeDrives.NonSysSafeDrive.Open()-OpenSecureDriveResult", "Result is " + returnCode.ToString(), "");
                returnCode = NonSysSafeDrive.driveHandler.OpenSecureDrive(DriveLetter, SafeName, GetPasswordWithFooter(password), StorageLocation, IsRemovableDrive, true, true);
                if (returnCode != 0)
                    throw new StorageException(ErrorCode.ErrorInSecureDriveHandler);
            }

            // Runs only after a successful mount, so a failed open keeps any remembered password
            // type.
            if (!rememberPasswordType)
                passwordType = null;
        }

        /// <summary>
        /// Starts the configured program only if the path is non-empty and the file exists; any
        /// exception from Process.Start is ignored.
        /// </summary>
        private void DoApplicationOnStart() {
            try {
                if (!string.IsNullOrEmpty(ApplicationOnStart) && File.Exists(ApplicationOnStart)) {
                    System.Diagnostics.Process.Start(ApplicationOnStart);
                }
            } catch { }
        }

        /// <summary>
        /// Errors are swallowed so a missing or failing Explorer launch does not break an open that
        /// already succeeded.
        /// </summary>
        private void DoLaunchExplorer(string driveName) {
            try {
                if (LaunchExplorer) {
                    System.Diagnostics.Process.Start("explorer.exe", driveName);
                }
            } catch { }
        }

        /// <summary>
        /// Public path: both passwords are given the footer for the current algorithm before
        /// reaching the handler.
        /// </summary>
        public override void ChangePassword(string oldPassword, string newPassword) {
            this.ChangePassword(oldPassword, newPassword, true);
        }

        /// <summary>
        /// Refuses to work on a mounted drive. When addFooterToPasswords is false, the caller must
        /// pass passwords already in handler form, as ChangeAlgorithm128To256 and
        /// ConvertTrueCryptSafe do.
        /// </summary>
        protected void ChangePassword(string oldPassword, string newPassword, bool addFooterToPasswords) {
            if (IsOpen) {
                throw new StorageException(ErrorCode.MountErrorSafeAlreadyOpen);
            }

            // if the encryption has't been detected until now, try to detect
            if (!EncryptionType.HasValue && !DetectEncryptionType(oldPassword))
                throw new StorageException(ErrorCode.WrongPassword);

            // Both passwords get the same footer, so the algorithm marker is kept across the
            // change.
            if (addFooterToPasswords) {
                oldPassword = GetPasswordWithFooter(oldPassword);
                newPassword = GetPasswordWithFooter(newPassword);
            }

            SafeDrive.driveHandler.ChangePassword(StorageLocation, oldPassword, newPassword);
        }

        /// <summary>
        /// Re-keys the volume from its current footed password to the same user password with the
        /// 256 footer, then records AES256. Throws if the password is wrong or the drive is open.
        /// </summary>
        public void ChangeAlgorithm128To256(string password) {
            // if the encryption has't been detected until now, try to detect
            if (!encryptionType.HasValue && !DetectEncryptionType(password))
                throw new StorageException(ErrorCode.WrongPassword);

            // The old password is footed for the current algorithm and the new one with the 256
            // footer, so footers are not added again inside ChangePassword.
            this.ChangePassword(GetPasswordWithFooter(password), password + passwordFooter256, false);

            // Updated only after the handler call returns, so a throwing change leaves the
            // recorded algorithm as it was.
            this.encryptionType = EncryptionEnum.AES256;
        }

        /// <summary>
        /// If detection fails, EncryptionType stays null, the 128 footer is applied and the handler
        /// check below is run once more, which returns false for that wrong password.
        /// </summary>
        public override bool IsPasswordCorrect(string password) {
            if (!EncryptionType.HasValue)
                this.DetectEncryptionType(password);

            return IsPasswordWithoutFooterCorrect(GetPasswordWithFooter(password));
        }

        /// <summary>
        /// Sends the string to the handler unchanged; callers must already have added any footer.
        /// </summary>
        public bool IsPasswordWithoutFooterCorrect(string password) {
            return driveHandler.IsPasswordCorrect(password, StorageLocation);
        }

        /// <summary>
        /// Closes NonSysSafeDrive with forced closing of files
        /// </summary>
        public void Close() {
            // Forced close: Close(true) reports the drive closed even if the handler could not
            // dismount it.
            Close(true);
        }


        /// <summary>
        /// Closes NonSysSafeDrive and lets user close the drive if it is currently in use
        /// </summary>
        public bool Close(bool force) {
            // Returns true when the drive counts as closed. Any exception in the dismount step is
            // logged and turns into false, and IsOpen then keeps its value.
            Boolean closed = false;
            try {

                Obrotia.Logging.Logger.LogInfo("Framework.SafeDrive.Close() - Trying to close now");
                Boolean success = false;

                // Uses the driveLetter field directly, so subclasses that changed it see the same
                // letter used for the mount.
                success = SafeDrive.driveHandler.CloseSecureDrive(driveLetter, force);

                // Counts as closed if the handler succeeded, if closing was forced, or if the
                // letter is no longer present, e.g. because the volume was already dismounted
                // elsewhere.
                if (success || force || !Helper.DriveLetter.DriveLetterExists(driveLetter)) {
                    closed = true;
                    Obrotia.Logging.Logger.LogInfo("Framework.SafeDrive.Close() - Closed now");

                    IsOpen = false;
                    Obrotia.Logging.Logger.LogInfo("Framework.SafeDrive.Close() - IsOpen set to false");

                    Obrotia.Logging.Logger.LogInfo("Framework.SafeDrive.Close() - Removed from OpenDrives-List");
                }
            } catch (Exception e) {
                Obrotia.Logging.Logger.LogError("Framework.SafeDrive.Close()", e.Message, e.StackTrace);
            }

            // The close program runs only after a close that counted as successful; its failure is
            // logged and does not change the return value.
            if (closed == true) {
                if (String.IsNullOrEmpty(this.ApplicationOnClose) == false) {
                    try {
                        if (File.Exists(this.ApplicationOnClose)) {
                            System.Diagnostics.Process.Start(this.ApplicationOnClose);
                        }
                    } catch (Exception e) {
                        Obrotia.Logging.Logger.LogError("Obrotia.Cryptbox.Framework.SafeDrive.Close()", e.Message, e.StackTrace);
                    }
                }
            }

            return closed;
        }

        public void ChangeSize(String password, long newSize) {

        }
    }

    /// <summary>
    /// Whole-disk or partition encryption. The signature and partition index identify the target,
    /// and the status and percent fields hold progress values set by callers.
    /// </summary>
    [Serializable]
    public class EncryptedDisk : NonSysSafeDrive {
        private string diskSignature;
        private int partitionIndex;
        private SafeDriveHandler.TCEncryptionStatus encryptionStatus;
        private int encryptedPercent;

        public string DiskSignature {
            get {
                return diskSignature;
            }
            set {
                diskSignature = value;
            }
        }

        public int PartitionIndex {
            get {
                return partitionIndex;
            }
            set {
                partitionIndex = value;
            }
        }

        public SafeDriveHandler.TCEncryptionStatus EncryptionStatus {
            get {
                return encryptionStatus;
            }
            set {
                encryptionStatus = value;
            }
        }

        public int EncryptedPercent {
            get {
                return encryptedPercent;
            }
            set {
                encryptedPercent = value;
            }
        }


        /// <summary>
        /// The algorithm is set before GetPasswordWithFooter runs so the matching footer is used;
        /// IsOpen is set to false afterwards, which fires OnStateChanged.
        /// </summary>
        public void EncryptDiskFormatted(String password, EncryptionEnum encryptionType) {
            this.EncryptionType = encryptionType;
            driveHandler.EncryptDriveFormatted(StorageLocation, GetPasswordWithFooter(password));
            IsOpen = false;
        }

        /// <summary>
        /// Same order as EncryptDiskFormatted: the algorithm is set first, then the footed password
        /// is handed to the handler for encryption.
        /// </summary>
        public void EncryptDisk(string password, EncryptionEnum encryptionType) {
            this.EncryptionType = encryptionType;
            driveHandler.EncryptDrive(StorageLocation, GetPasswordWithFooter(password));
            IsOpen = false;
        }

        /// <summary>
        /// Progress comes from the shared static handler, not from this disk, so it reflects
        /// whatever operation that handler is running.
        /// </summary>
        public double GetEncryptionProgressPercentage() {
            return driveHandler.GetProgressPercentage();
        }

        public double GetFormatProgressPercentage() {
            return driveHandler.GetFormatProgressPercentage();
        }

        public void PauseEncryption() {
            driveHandler.PauseEncryption();
        }

        /// <summary>
        /// Reports failures as a return code instead of throwing: a HandlerException yields its
        /// ErrorCode, and success yields the enum's zero value.
        /// </summary>
        public SafeDriveHandler.HandlerReturnCodes ContinueEncryption(string password) {
            try {
                driveHandler.ContinueEncryption(StorageLocation, GetPasswordWithFooter(password));
                return default(SafeDriveHandler.HandlerReturnCodes);
            } catch (SafeDriveHandler.HandlerException ex) {
                return ex.ErrorCode;
            }
        }

        public void FormatAbort() {
            driveHandler.FormatAbort();
        }
    }

    [Serializable]
    public class FileContainer : NonSysSafeDrive {
        /// <summary>
        /// The algorithm is set before footing the password; the container is created with the
        /// current DiskSpace and drive settings and is then marked not open.
        /// </summary>
        public void Create(String password, EncryptionEnum encryptionType) {
            this.EncryptionType = encryptionType;
            NonSysSafeDrive.driveHandler.CreateFileContainer(DriveLetter, SafeName, GetPasswordWithFooter(password), StorageLocation, DiskSpace, IsRemovableDrive);
            IsOpen = false;
        }
        public new void ChangeSize(String password, long newSize) {
            this.DiskSpace = newSize;
        }
        /// <summary>
        /// Re-keys the container from the plain original password to a footed Base64 SHA-256 hash
        /// of it. The footer is chosen from EncryptionType at call time, so the 128 footer is used
        /// if the type is still unset.
        /// </summary>
        public void ConvertTrueCryptSafe(String originalPassword) {
            this.ChangePassword(originalPassword, this.GetPasswordWithFooter(Helpers.GetSHA256HashAsBase64(originalPassword)), false);
        }
    }
}
