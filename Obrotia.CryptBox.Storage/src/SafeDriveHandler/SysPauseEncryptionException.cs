/*
 * Maps a return code of pausing system encryption to an exception: the static check throws
 * SysPauseEncryptionException for five failure values and returns for any other.
 */
using System;

namespace Obrotia.CryptBox.Storage.SafeDriveHandler
{
	/// <summary>
	/// Summary description for SysPauseEncryptionException.
	/// </summary>
	public class SysPauseEncryptionException : Exception
	{
		private EncryptPauseReturnCodes error;

		public EncryptPauseReturnCodes ErrorCode
		{
			get {return error;}
			set {error = value;}
		}

		public override string Message
		{
			get
			{
				return base.Message + " HandlerReturnCode: " + ErrorCode.ToString();
			}
		}
		public SysPauseEncryptionException(EncryptPauseReturnCodes ErrorCode)
		{
			this.ErrorCode = ErrorCode;
		}

		public static void CheckSysPauseEncryptionReturnCode(EncryptPauseReturnCodes returnCode)
		{
			switch(returnCode)
			{
				case EncryptPauseReturnCodes.ERR_GETTING_SYSTEM_ENCRYPTION_STATUS:
				// Both SETUP_NOT_IN_PROGRESS and SETUP_IN_PROGRESS are listed, so either state
				// ends in an exception; only unlisted codes return normally.
				case EncryptPauseReturnCodes.SETUP_NOT_IN_PROGRESS:
				case EncryptPauseReturnCodes.CANNOT_PAUSE:
				case EncryptPauseReturnCodes.SETUP_IN_PROGRESS:
				case EncryptPauseReturnCodes.ANOTHER_ENCRYPTION_OR_DECRYPTION_IN_PROGRESS:
					throw new SysPauseEncryptionException(returnCode);
			}
		}
	}
}
