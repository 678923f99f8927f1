/*
 * Converts a drive-encryption return code into an exception: the static check throws
 * EncryptDriveException carrying the code for twelve failure values and returns normally for all
 * others, so callers run it on the code right after the encryption call. The stored code stays
 * readable through ErrorCode and is appended to Message.
 */
using System;

namespace Obrotia.CryptBox.Storage.SafeDriveHandler
{
    /// <summary>
    /// Summary description for EncryptDriveException.
    /// </summary>
    public class EncryptDriveException : Exception
    {
        private EncryptDriveReturnCodes error;

        public EncryptDriveReturnCodes ErrorCode
        {
            get { return error; }
            set { error = value; }
        }

        public override string Message
        {
            // Built on every read, so setting ErrorCode later changes the text; if the value has
            // no named member, ToString yields its number instead of a name.
            get { return base.Message + " HandlerReturnCode: " + ErrorCode.ToString(); }
        }

        public EncryptDriveException(EncryptDriveReturnCodes ErrorCode)
        {
            this.ErrorCode = ErrorCode;
        }

        public static void CheckEncryptDriveReturnCode(EncryptDriveReturnCodes returnCode)
        {
			switch (returnCode)
			{
				case EncryptDriveReturnCodes.LOWER_VERSION_THAN_VISTA:
				case EncryptDriveReturnCodes.INVALID_IMAGE_PATH:
				case EncryptDriveReturnCodes.RAW_DEV_NOT_SUPPORTED_FOR_INPLACE_ENC:
				case EncryptDriveReturnCodes.NEED_ADMIN_PRIVILEGES:
				case EncryptDriveReturnCodes.INPLACE_ENC_CANT_ACCESS_OR_GET_INFO_ON_VOL:
				case EncryptDriveReturnCodes.INPLACE_ENC_CANT_ACCESS_OR_GET_INFO_ON_VOL_ALT:
			case EncryptDriveReturnCodes.FILE_SYSTEM_NOT_NTFS_OR_NOT_DETERMINED:
				case EncryptDriveReturnCodes.CANT_GET_PARTITION_SIZE:
				case EncryptDriveReturnCodes.PARTITION_TOO_SMALL:
				case EncryptDriveReturnCodes.NOT_ENOUGH_FREE_FILESYS_SPACE_FOR_SHRINK:
			case EncryptDriveReturnCodes.ERR_UNSUPPORTED_SECTOR_SIZE_GENERIC:
			case EncryptDriveReturnCodes.ANOTHER_ENCRYPTION_OR_DECRYPTION_IN_PROGRESS:
                    throw new EncryptDriveException(returnCode);
            }
        }
    }
}
