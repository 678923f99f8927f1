/*
 * Converts a general handler return code into an exception: the static check throws
 * HandlerException carrying the code for each listed failure value and returns normally for any
 * other, so it can be applied to every handler result right after the call. Callers catching the
 * exception read ErrorCode to tell the failures apart, and Message appends the code's name to the
 * default exception text.
 */
using System;

namespace Obrotia.CryptBox.Storage.SafeDriveHandler
{
    /// <summary>
    /// Summary description for HandlerException.
    /// </summary>
    public class HandlerException : Exception
    {
        /// <summary>
        /// Backing field for ErrorCode; the constructor sets it and the public setter can change it
        /// afterwards.
        /// </summary>
        private HandlerReturnCodes error;

        public HandlerReturnCodes ErrorCode
        {
            get { return error; }
            set { error = value; }
        }

        public override string Message
        {
            // No message is given to the base constructor, so base.Message is the framework's
            // default text; the suffix is recomputed on each read.
            get { return base.Message + " HandlerReturnCode: " + ErrorCode.ToString(); }
        }

        public HandlerException(HandlerReturnCodes ErrorCode)
        {
            this.ErrorCode = ErrorCode;
        }

        /// <summary>
        /// Any value not named in a case returns without effect, so a failure value left out of
        /// this list is treated by the caller as success.
        /// </summary>
        public static void CheckHandlerReturnCode(HandlerReturnCodes returnCode)
        {
			switch (returnCode)
			{
				// Names containing WARN, as well as ERR_DONT_REPORT and ERR_USER_ABORT, also throw
				// here; callers that want to treat those quietly must catch HandlerException and
				// inspect ErrorCode.
				case HandlerReturnCodes.ERR_MEM_ALLOC:
				case HandlerReturnCodes.ADMIN_PRIVILEGES_WARN_NTFS:
				case HandlerReturnCodes.ADMIN_PRIVILEGES_WARN_DEVICES:
				case HandlerReturnCodes.ACCESSMODEFAIL:
				case HandlerReturnCodes.NO_FREE_DRIVE_FOR_OUTER_VOL:
				case HandlerReturnCodes.CANT_MOUNT_OUTER_VOL:
			case HandlerReturnCodes.FORMAT_CANT_DISMOUNT_FILESYS:
			case HandlerReturnCodes.CANT_ACCESS_VOL:
			case HandlerReturnCodes.FORMAT_VOLUME_IS_NOT_MOUNTED:
			case HandlerReturnCodes.GETFILETIME_FAILED_IMPLANT:
			case HandlerReturnCodes.SETFILETIME_FAILED_IMPLANT:
			case HandlerReturnCodes.CANT_MOUNT_VOLUME:
			case HandlerReturnCodes.CANT_DISMOUNT_VOLUME:
			case HandlerReturnCodes.FORMAT_NTFS_FAILED:
			case HandlerReturnCodes.PARTITION_TOO_SMALL_FOR_NONSYS_INPLACE_ENC:
			case HandlerReturnCodes.ONLY_MOUNTED_VOL_SUPPORTED_FOR_NONSYS_INPLACE_ENC:
			case HandlerReturnCodes.INPLACE_ENC_CANT_ACCESS_OR_GET_INFO_ON_VOL_ALT:
			case HandlerReturnCodes.CANNOT_RESIZE_FILESYS:
			case HandlerReturnCodes.ERR_OS_ERROR:
			case HandlerReturnCodes.ERR_OUTOFMEMORY:
			case HandlerReturnCodes.ERR_PASSWORD_WRONG:
			case HandlerReturnCodes.ERR_VOL_FORMAT_BAD:
			case HandlerReturnCodes.ERR_DRIVE_NOT_FOUND:
			case HandlerReturnCodes.ERR_FILES_OPEN:
			case HandlerReturnCodes.ERR_VOL_SIZE_WRONG:
			case HandlerReturnCodes.ERR_COMPRESSION_NOT_SUPPORTED:
			case HandlerReturnCodes.ERR_PASSWORD_CHANGE_VOL_TYPE:
			case HandlerReturnCodes.ERR_PASSWORD_CHANGE_VOL_VERSION:
			case HandlerReturnCodes.ERR_VOL_SEEKING:
			case HandlerReturnCodes.ERR_VOL_WRITING:
			case HandlerReturnCodes.ERR_FILES_OPEN_LOCK:
			case HandlerReturnCodes.ERR_VOL_READING:
			case HandlerReturnCodes.ERR_DRIVER_VERSION:
			case HandlerReturnCodes.ERR_NEW_VERSION_REQUIRED:
			case HandlerReturnCodes.ERR_CIPHER_INIT_FAILURE:
			case HandlerReturnCodes.ERR_CIPHER_INIT_WEAK_KEY:
			case HandlerReturnCodes.ERR_SELF_TESTS_FAILED:
			case HandlerReturnCodes.ERR_SECTOR_SIZE_INCOMPATIBLE:
			case HandlerReturnCodes.ERR_VOL_ALREADY_MOUNTED:
			case HandlerReturnCodes.ERR_NO_FREE_DRIVES:
			case HandlerReturnCodes.ERR_FILE_OPEN_FAILED:
			case HandlerReturnCodes.ERR_VOL_MOUNT_FAILED:
			case HandlerReturnCodes.DEPRECATED_ERR_INVALID_DEVICE:
			case HandlerReturnCodes.ERR_ACCESS_DENIED:
			case HandlerReturnCodes.ERR_MODE_INIT_FAILED:
			case HandlerReturnCodes.ERR_DONT_REPORT:
			case HandlerReturnCodes.ERR_ENCRYPTION_NOT_COMPLETED:
			case HandlerReturnCodes.ERR_PARAMETER_INCORRECT:
			case HandlerReturnCodes.ERR_SYS_HIDVOL_HEAD_REENC_MODE_WRONG:
			case HandlerReturnCodes.ERR_NONSYS_INPLACE_ENC_INCOMPLETE:
			case HandlerReturnCodes.ERR_USER_ABORT:
				// One exception type covers all listed codes, so the code itself is the only thing
				// that distinguishes them.
				throw new HandlerException(returnCode);
			}
        }
    }
}
