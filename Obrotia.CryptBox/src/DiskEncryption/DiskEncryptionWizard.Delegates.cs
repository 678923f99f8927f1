/*
 * Declares two private delegate types inside the partial wizard form: one takes a password and an
 * encryption type and returns nothing, the other takes only a password and returns a drive handler
 * code.
 */
namespace Obrotia.CryptBox.DiskEncryption
{
    using Obrotia.CryptBox.Framework;
    using Obrotia.CryptBox.Storage;
    using Obrotia.Logging;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraWizard;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using SafeDriveHandler = Obrotia.CryptBox.Storage.SafeDriveHandler;

    public partial class DiskEncryptionWizard : XtraForm
    {
        private delegate void EncryptDiskDelegate(string password, EncryptionEnum encryptionType);

        /// <summary>
        /// Unlike the delegate above, this one takes no encryption type and returns a
        /// HandlerReturnCodes value for the caller to check.
        /// </summary>
        private delegate SafeDriveHandler.HandlerReturnCodes ContinueEncryptDiskDelegate(string password);
    }
}
