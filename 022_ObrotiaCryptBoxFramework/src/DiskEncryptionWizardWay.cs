using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.DXErrorProvider;
using Obrotia.CryptBox.Storage;
using Obrotia.CryptBox.Framework.DriverAndService;

namespace Obrotia.CryptBox.Framework
{
    /// <summary>
    /// An unset value defaults to the first member, NonsysFormatAndEncrypt, so members must not be
    /// reordered.
    /// </summary>
    public enum DiskEncryptionWizardWay
    {
        NonsysFormatAndEncrypt,
        NonsysEncrypt,
        ChooseNonSysEncryptionType,
        NonSysContinueEncryption,
        SysBootLoaderInstall,
        SysEncryption,
        SysDecryption,
        ChooseSystemDeOrEncryption
    }
}
