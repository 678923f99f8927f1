/*
 * Loads the program's user-facing captions, labels and prompts once into static read-only strings,
 * taking each one from the AbFlexTrans LanguageManager by key. The static constructor runs before
 * any member is first used. It sets ApplicationName and Version directly, then fills every other
 * field inside a single try block. Callers only read the fields, and nothing changes them
 * afterward. If a lookup throws, the empty catch keeps the class usable, but each field not yet
 * assigned at that point stays null.
 */
using System;
using System.Linq;

namespace Obrotia.CryptBox.Framework
{
    public static class StringConstants
    {
        /// <summary>
        /// Every field is static readonly, so only the static constructor below can assign it. A
        /// field the constructor never reaches stays null from then on, so code that formats or
        /// measures these strings should allow for that.
        /// </summary>
        public static readonly string OK;
        public static readonly string Back;
        public static readonly string Next;
        public static readonly string Finished;
        public static readonly string Cancel;
        public static readonly string Close;
        public static readonly string Stop;
        public static readonly string Copying;
        public static readonly string Refresh;
        public static readonly string PleaseWait;
        public static readonly string Reset; 
        public static readonly string ClickNext;

        /// <summary>
        /// Like the other strings from ClickNext through OverwritePortableSafeFile, these are
        /// looked up by key alone, with no English text passed along. What they hold depends only
        /// on what the one-argument GetTranslation returns.
        /// </summary>
        public static readonly string NewFolderName;
        public static readonly string NewFileName; 
        public static readonly string DirectoryExists;
        public static readonly string Yes;
        public static readonly string No;
        public static readonly string Finish;
        public static readonly string PicPassToolTip;
        public static readonly string UseUSBasPasswordToolTip;
        public static readonly string GeneratePasswordToolTip;
        public static readonly string CalculateSize;
        public static readonly string OverwritePortableSafeFile;
        public static readonly string Complete;
        public static readonly string Preparing;        
        public static readonly string Repeat;
        public static readonly string InvalidPassword;
        public static readonly string InProgress;
        /// <summary>
        /// ApplicationName and Version are the two fields not taken from the language manager. The
        /// constructor sets both before the try block, so they are set whether or not any lookup
        /// succeeds.
        /// </summary>
        public static readonly string ApplicationName;
        public static readonly string Version;
        public static readonly string Creating;
        public static readonly string Opening;
        public static readonly string Closing;
        public static readonly string Busy;
        public static readonly string Importing;
        public static readonly string OpenSafe;
        /// <summary>
        /// Judged by their English texts, these are labels for devices, hard disks, partitions,
        /// logical drives and their file-system or encryption state. Several are lowercase
        /// fragments such as "damaged or encrypted", written to be joined after other text rather
        /// than shown alone.
        /// </summary>
        public static readonly string dDevice;
        public static readonly string dHarddisk;
        public static readonly string dPartition;
        public static readonly string dSystemDrive;
        public static readonly string dBootLoaderInstalled;
        public static readonly string dEncrypted;
        public static readonly string dFileSystem;
        public static readonly string dDamagedOrEncrypted;
        public static readonly string dEncryptedWithCryptBox;
        public static readonly string dNoPartitionsEncryptedOrDamaged;
        public static readonly string dLogicalDrive;
        /// <summary>
        /// Prompts, command-link captions and their descriptions follow, grouped by location, size,
        /// key type, text password, picture password, USB key, Ipod key, algorithm and completion
        /// options. The assignments in the constructor follow the same grouping.
        /// </summary>
        public static readonly string wChooseLocation;
        public static readonly string wChooseSize;
        public static readonly string wChooseSizeCmdLinkDocuments;
        public static readonly string wChooseSizeCmdLinkDocumentsDescription;
        public static readonly string wChooseSizeCmdLinkPhotos;
        public static readonly string wChooseSizeCmdLinkPhotosDescription;
        public static readonly string wChooseSizeCmdLinkMusic;
        public static readonly string wChooseSizeCmdLinkMusicDescription;
        public static readonly string wChooseSizeCmdLinkManually;
        public static readonly string wChooseSizeDescription1;
        public static readonly string wChooseSizeHowBig;
        public static readonly string wChooseSizeTextEdit;
        public static readonly string wPasswordType;
        public static readonly string wPasswordTypeCmdLinkPassword;
        public static readonly string wPasswordTypeCmdLinkPasswordDescription;
        public static readonly string wPasswordTypeCmdLinkPicPass;
        public static readonly string wPasswordTypeCmdLinkPicPassDescription;
        public static readonly string wPasswordTypeCmdLinkUSBPass;
        public static readonly string wPasswordTypeCmdLinkUSBPassDescription;
        public static readonly string wPasswordTypeCmdLinkIpodPass;
        public static readonly string wPasswordTypeCmdLinkIpodPassDescription;
        public static readonly string wTextPassword;
        public static readonly string wTextPasswordTypeInPassword;
        public static readonly string wTextPasswordRetypePassword;
        public static readonly string wTextPasswordGeneratePassword;
        public static readonly string wPicPass;
        public static readonly string wPicPassCategory;
        public static readonly string wPicPassPhotos;
        public static readonly string wPicPassSymbols;
        public static readonly string wUSBPass;
        public static readonly string wUSBPassUseUSBAsKey;
        public static readonly string wUSBPassDescription;
        public static readonly string wUSBPassUSBDrives;
        public static readonly string wIpodPass;
        public static readonly string wIpodPassUseIpodAsKey;
        public static readonly string wIpodPassDescription;
        public static readonly string wIpodPassIpods;
        /// <summary>
        /// The algorithm group has captions for 256-bit and 128-bit only, and only the 256-bit
        /// caption has a matching description field.
        /// </summary>
        public static readonly string wChooseAlgorithm;
        public static readonly string wChooseAlgorithmCmdLink256;
        public static readonly string wChooseAlgorithmCmdLink256Description;
        public static readonly string wChooseAlgorithmCmdLink128;
        /// <summary>
        /// These are option labels about opening and closing on key devices, desktop shortcuts and
        /// the ISO file location. They hold text only and carry no behavior.
        /// </summary>
        public static readonly string wCompletionOpenOnUSB;
        public static readonly string wCompletionCloseOnUSB;
        public static readonly string wCompletionOpenOnFinish;
        public static readonly string wCompletionCreateShortcut;
        public static readonly string wCompletionOpenISOFileLocation;
        

        /// <summary>
        /// Runs once, before the first access to any member of the class. The Properties.Settings
        /// read for Version is outside the try block, so an exception there would leave this
        /// constructor. Like any exception from a static constructor, it would then surface as a
        /// TypeInitializationException on this use of the class and on every later one.
        /// </summary>
        static StringConstants()
        {
            // Set as a literal rather than looked up, so the application name is the same in every
            // language.
            ApplicationName = "CryptBox";
            Version = Properties.Settings.Default.Version;
            
            // Every lookup from here down shares this one try block, and the lookups run top to
            // bottom. If one throws, the fields assigned before it keep their values. The failing
            // field and all fields after it are skipped and stay null, and the empty catch lets
            // the constructor finish without reporting anything.
            try
            {
                // The two-argument form passes the key and then an English text for it. For
                // example, OK asks for key "Common.OK" with "OK" as the second argument, and Back
                // asks for "Common.Back" with "Back".
                OK = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.OK", "OK");
                Back = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.Back", "Back");
                Next = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.Next", "Next");
                // Keys are passed exactly as written and are not built from the field name.
                // Finished reads "Commons.Finished", while OK just above reads "Common.OK", so
                // each prefix must match the translation source character for character.
                Finished = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.Finished", "Finished");
                Cancel = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.Cancel", "Cancel");
                Close = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.Close", "Close");
                Stop = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.Stop", "Stop");
                Copying = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.Copying", "Copying");
                Refresh = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.Refresh", "Refresh");
                PleaseWait = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.PleaseWait", "Please Wait");
                Reset = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.Reset", "Reset");
                // From ClickNext through OverwritePortableSafeFile only the key is passed, with no
                // English text. These twelve fields therefore depend entirely on what the
                // one-argument GetTranslation returns for their keys.
                ClickNext = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.ClickNext");
                NewFolderName = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.NewFolderName");
                NewFileName = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.NewFileName");
                DirectoryExists = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.DirectoryExists");
                Yes = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.Yes");
                No = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.No");
                Finish = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.Finish");
                PicPassToolTip = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.PicPassToolTip");
                UseUSBasPasswordToolTip = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.UseUSBasPasswordToolTip");
                GeneratePasswordToolTip = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.GeneratePasswordToolTip");
                CalculateSize = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.CalculateSize");
                OverwritePortableSafeFile = AbFlexTrans.LanguageManager.Instance.GetTranslation("Common.OverwritePortableSafeFile");

                // Here the keys do not follow the field names: Complete reads
                // "Commons.wCompletion" and Preparing reads "Commons.wPreparing". Searching the
                // translation source for a field name will not find these keys.
                Complete = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wCompletion", "Complete");
                Preparing = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wPreparing", "Preparing");
                // Importing is declared further down but assigned here. If a lookup throws,
                // whether Importing is still set depends on this position, not on where the field
                // is declared.
                Importing = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.Importing", "Importing");
                Repeat = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.Repeat", "Repeat");
                InvalidPassword = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.InvalidPassword", "Invalid Password");
                InProgress = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.InProgress", "In Progress");               

                
                // Short status words for creating, opening, closing and busy states, each with an
                // English text passed alongside its key.
                Creating = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.Creating", "Creating");
                Opening = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.Opening", "Opening");
                Closing = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.Closing", "Closing");
                Busy = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.Busy", "Busy");
                OpenSafe = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.OpenSafe", "Open Safe");

                // Each key in this group is the field name with a "Commons." prefix, except
                // dDamagedOrEncrypted. Its key must be copied exactly as it appears on that line,
                // because the lookup string, not the field, decides what is found.
                dDevice = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.dDevice", "Device");
                dHarddisk = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.dHarddisk", "Harddisk");
                dPartition = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.dPartition", "Partition");
                dSystemDrive = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.dSystemDrive", "System Drive");
                dBootLoaderInstalled = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.dBootLoaderInstalled", "BootLoader installed");
                dEncrypted = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.dEncrypted", "Encrypted");
                dFileSystem = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.dFileSystem", "Filesystem");
                dDamagedOrEncrypted = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.dDamangedOrEncrypted", "damaged or encrypted");
                dEncryptedWithCryptBox = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.dEncryptedWithCryptBox", "encrypted with CryptBox");
                // This English text reads as three conditions joined together, so any translation
                // replaces the whole sentence at once rather than word by word.
                dNoPartitionsEncryptedOrDamaged = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.dNoPartitionsEncryptedOrDamaged", "contains no partitions, is empty or encrypted");
                dLogicalDrive = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.dLogicalDrive", "Logical drive");

                // Every wizard-page string from here to the end passes an English text along with
                // its key, unlike the group from ClickNext through OverwritePortableSafeFile.
                wChooseLocation = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wChooseLocation", "Where do you want to save your safe?");

                wChooseSize = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wChooseSize", "How much space do you need for your safe?");
                wChooseSizeCmdLinkDocuments = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wChooseSizeCmdLinkDocuments", "Store Documents");
                // The megabyte figures in these three descriptions are part of the text only.
                // Nothing in this file links them to a size value, so editing the text changes no
                // size.
                wChooseSizeCmdLinkDocumentsDescription = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wChooseSizeCmdLinkDocumentsDescription", "Allocates 50MB for your safe");
                wChooseSizeCmdLinkPhotos = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wChooseSizeCmdLinkPhotos", "Store Photos");
                wChooseSizeCmdLinkPhotosDescription = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wChooseSizeCmdLinkPhotosDescription", "Allocates 250MB for your safe");
                wChooseSizeCmdLinkMusic = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wChooseSizeCmdLinkMusic", "Store Music / Videos");
                // As elsewhere, the key on this line is taken as written and differs slightly from
                // the field name. Anyone renaming keys in the translation source has to change
                // this literal to match.
                wChooseSizeCmdLinkMusicDescription = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wChooseSizeCmdLinkMusicDesription", "Allocates 1000MB for your safe");
                wChooseSizeCmdLinkManually = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wChooseSizeCmdLinkManually", "Choose size manually");
                // The fallback mentions the SLE file and says the free space on its drive sets the
                // maximum size. The string is only shown to the user; no size limit is computed
                // here.
                wChooseSizeDescription1 = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wChooseSizeDescription1", "Please define the size of your secure drive. The maximum size is determined by the free memory space available on the drive on which the SLE file is located.");
                wChooseSizeHowBig = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wChooseSizeHowBig", "How big should your secure drive be?");
                wChooseSizeTextEdit = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wChooseSizeTextEdit", "Size of secure drive in MB:");

                // Four key types follow, each with a caption and a description: text password,
                // picture password, USB stick and Ipod.
                wPasswordType = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wPasswordType", "What type of key do you want to use?");
                wPasswordTypeCmdLinkPassword = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wPasswordTypeCmdLinkPassword", "Text Password");
                wPasswordTypeCmdLinkPasswordDescription = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wPasswordTypeCmdLinkPasswordDescription", "Lets you type in a password");
                wPasswordTypeCmdLinkPicPass = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wPasswordTypeCmdLinkPicPass", "Picture Password");
                wPasswordTypeCmdLinkPicPassDescription = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wPasswordTypeCmdLinkPicPassDescription", "Lets you choose a sequence of pictures");
                wPasswordTypeCmdLinkUSBPass = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wPasswordTypeCmdLinkUSBPass", "USB-Stick Key");
                wPasswordTypeCmdLinkUSBPassDescription = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wPasswordTypeCmdLinkUSBPassDescription", "Use your USB stick as key");
                wPasswordTypeCmdLinkIpodPass = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wPasswordTypeCmdLinkIpodPass", "Ipod Key");
                wPasswordTypeCmdLinkIpodPassDescription = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wPasswordTypeCmdLinkIpodPassDescription", "Use your Ipod as key");

                // wTextPassword reads key "Commons.wTextPasswordPassword", which again is not the
                // field name. The other three text-password keys do match their field names.
                wTextPassword = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wTextPasswordPassword", "Please type in a password");
                wTextPasswordTypeInPassword = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wTextPasswordTypeInPassword", "Enter a password for the Secure Drive");
                wTextPasswordRetypePassword = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wTextPasswordRetypePassword", "Re-enter password");
                wTextPasswordGeneratePassword = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wTextPasswordGeneratePassword", "Generate Password");

                // Picture-password labels: the page prompt, a category label, and the two picture
                // sets, photos and symbols.
                wPicPass = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wPicPass", "Select the pictures in your sequence");
                wPicPassCategory = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wPicPassCategory", "Category");
                wPicPassPhotos = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wPicPassPhotos", "Photos");
                wPicPassSymbols = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wPicPassSymbols", "Symbols");

                // The USB and Ipod groups below mirror each other: a plug-in prompt, a "use as
                // key" caption, a longer description and a list heading.
                wUSBPass = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wUSBPass", "Plug in an USB-Stick");
                wUSBPassUseUSBAsKey = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wUSBPassUseUSBAsKey", "Use USB stick as key");
                wUSBPassDescription = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wUSBPassDescription", "Please select the USB disk you want to use as Password. The selected disk serves as the password for the previously selected Safe.");
                wUSBPassUSBDrives = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wUSBPassUSBDrives", "USB drives");

                wIpodPass = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wIpodPass", "Plug in your Ipod");
                wIpodPassUseIpodAsKey = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wIpodPassUseIpodAsKey", "Use your Ipod as key");
                wIpodPassDescription = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wIpodPassDescription", "Please plug in your Ipod and select it from the list. It will then serve as the key for your Safe.");
                wIpodPassIpods = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wIpodPassIpods", "Ipods");

                wChooseAlgorithm = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wChooseAlgorithm", "Choose algorithm");
                // The 256-bit and 128-bit captions are separate keys, so a translation can word
                // each one on its own. Only the 256-bit option gets a description string.
                wChooseAlgorithmCmdLink256 = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wChooseAlgorithmCmdLink256", "AES 256-Bit Encryption");
                wChooseAlgorithmCmdLink256Description = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wChooseAlgorithmCmdLink256Description", "AES-256 is approved for top secret information in the USA");
                wChooseAlgorithmCmdLink128 = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wChooseAlgorithmCmdLink128", "AES 128-Bit Encryption");

                // These completion options describe automatic opening and closing tied to a key
                // device. They are labels only, and whatever acts on them lives outside this
                // class.
                wCompletionOpenOnUSB = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wCompletionOpenOnUSB", "Open secure drive automatically when key device is connected");
                wCompletionCloseOnUSB = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wCompletionCloseOnUSB", "Close secure drive automatically when key device is disconnected");
                wCompletionOpenOnFinish = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wCompletionOpenOnFinish", "Open Secure Drive on Finish");
                wCompletionCreateShortcut = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wCompletionCreateShortcut", "Create Desktop Shortcut");
                // This is the last lookup. Reaching the end of the try block means no lookup
                // threw, so every field declared in the class has been assigned.
                wCompletionOpenISOFileLocation = AbFlexTrans.LanguageManager.Instance.GetTranslation("Commons.wCompletionOpenISOFileLocation", "Open ISO File Location");
            }
            catch
            {
            }
        }
    }
}
