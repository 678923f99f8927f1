/*
 * Lists the paths the disk encryption wizard can take, for non-system drives and for the system
 * drive, with several extra names for each value.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.DXErrorProvider;
using Obrotia.CryptBox.Storage;
using Obrotia.CryptBox.Framework.DriverAndService;

namespace Obrotia.CryptBox.Framework
{
    public enum DiskEncryptionWizardWay
    {
        /// <summary>
        /// The eight base members take 0 to 7 in order, and every later name is an alias. An alias
        /// compares equal to its base member, so the two cannot appear as separate case labels in
        /// one switch.
        /// </summary>
        NonsysFormatAndEncrypt,
        NonsysEncrypt,
        ChooseNonSysEncryptionType,
        NonSysContinueEncryption,
        SysBootLoaderInstall,
        SysEncryption,
        SysDecryption,
        ChooseSystemDeOrEncryption,
        // The names the wizard's page routing (.3) and its worker (.4) use.
        NonSystemEncryptionWithFormat = NonsysFormatAndEncrypt, EncryptAndFormatNewDrive = NonsysFormatAndEncrypt,
        NonSystemEncryptionWithoutFormat = NonsysEncrypt, EncryptExistingDriveWithoutFormat = NonsysEncrypt,
        NonSystemEncryption = ChooseNonSysEncryptionType,
        NonSystemContinueEncryption = NonSysContinueEncryption, ContinueDriveEncryption = NonSysContinueEncryption,
        FullSystemEncryption = SysBootLoaderInstall, InstallNewBootLoader = SysBootLoaderInstall,
        SystemEncryption = SysEncryption, ContinueSystemDriveEncryption = SysEncryption, SystemDrive_Start = SysEncryption,
        SystemDecryption = SysDecryption, ContinueSystemDriveDecryption = SysDecryption, ContinueSystemDecryption = SysDecryption,
        /// <summary>
        /// This alias maps to the choose step (7), not to SysEncryption (5).
        /// </summary>
        ContinueSystemEncryption = ChooseSystemDeOrEncryption
    }
}
