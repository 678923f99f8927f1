/*
 * Maps a system password-change return code to an exception: the static check throws
 * ChangeSysPasswordException for six failure codes and otherwise returns, so it is called on the
 * code just after the operation that produced it.
 */
using System;

namespace Obrotia.CryptBox.Storage.SafeDriveHandler
{
	/// <summary>
	/// Summary description for ChangeSysPasswordException.
	/// </summary>
	public class ChangeSysPasswordException : Exception
	{
		private ChangeSysPasswordReturnCodes error;

		public ChangeSysPasswordReturnCodes ErrorCode
		{
			get {return error;}
			set {error = value;}
		}

		public override string Message
		{
			get
			{
				// No message reaches the base constructor, so this is the framework's default
				// exception text followed by the code's enum name.
				return base.Message + " HandlerReturnCode: " + ErrorCode.ToString();
			}
		}
		public ChangeSysPasswordException(ChangeSysPasswordReturnCodes ErrorCode)
		{
			this.ErrorCode = ErrorCode;
		}

		public static void CheckChangeSysPasswordReturnCode(ChangeSysPasswordReturnCodes returnCode)
		{
			switch(returnCode)
			{
				case ChangeSysPasswordReturnCodes.BOOTENCOBJ_ERROR:
				case ChangeSysPasswordReturnCodes.DRIVE_NOT_ENCRYPTED:
				case ChangeSysPasswordReturnCodes.SYSTEM_ENCRYPTION_NOT_COMPLETED:
				case ChangeSysPasswordReturnCodes.SYS_ENCRYPTION_OR_DECRYPTION_ELSEWHERE:
				case ChangeSysPasswordReturnCodes.WRONG_PASSWORD:
				case ChangeSysPasswordReturnCodes.UNKNOWN_ERROR:
					throw new ChangeSysPasswordException(returnCode);
			}
		}
	}
}
