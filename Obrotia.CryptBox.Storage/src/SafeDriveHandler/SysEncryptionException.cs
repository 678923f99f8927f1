/*
 * Converts a system-encryption return code into an exception: the static check throws
 * SysEncryptionException for five failure values and returns for any other, so the caller runs it
 * on the code right after the operation that returned it.
 */
using System;

namespace Obrotia.CryptBox.Storage.SafeDriveHandler
{
    /// <summary>
    /// Summary description for SysEncryptionException.
    /// </summary>
    public class SysEncryptionException : Exception
    {
        private SysEncryptionReturnCodes error;

        public SysEncryptionReturnCodes ErrorCode
        {
            get { return error; }
            set { error = value; }
        }

        public override string Message
        {
            // No message reaches the base constructor, so this is the default exception text
            // followed by the code's name, rebuilt on each read.
            get { return base.Message + " HandlerReturnCode: " + ErrorCode.ToString(); }
        }

        public SysEncryptionException(SysEncryptionReturnCodes ErrorCode)
        {
            this.ErrorCode = ErrorCode;
        }

		public static void CheckSysEncryptionReturnCode(SysEncryptionReturnCodes returnCode)
		{
			switch(returnCode)
			{
				case SysEncryptionReturnCodes.CANT_GET_SYSTEM_ENCRYPTION_STATUS:
				case SysEncryptionReturnCodes.SETUP_IN_PROGRESS:
				case SysEncryptionReturnCodes.ERROR_STARTING_ENCRYPTION_OR_DECRYPTION:
				case SysEncryptionReturnCodes.FAILED_TO_RESUME_ENCRYPTION_OR_DECRYPTION:
				case SysEncryptionReturnCodes.ENCRYPTION_OR_DECRYPTION_BEING_DONE_ELSEWHERE:
					throw new SysEncryptionException(returnCode);
		    }
		}
	}
}
