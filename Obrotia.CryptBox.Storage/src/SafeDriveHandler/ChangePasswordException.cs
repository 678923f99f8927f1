/*
 * Turns a password-change return code into an exception: the static check throws
 * ChangePasswordException carrying the code for three failure values and returns quietly for every
 * other value.
 */
using System;

namespace Obrotia.CryptBox.Storage.SafeDriveHandler
{
	/// <summary>
	/// Summary description for ChangePasswordException.
	/// </summary>
	public class ChangePasswordException : Exception
	{
		private ChangePasswordReturnCodes error;

		public ChangePasswordReturnCodes ErrorCode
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
		public ChangePasswordException(ChangePasswordReturnCodes ErrorCode)
		{
			this.ErrorCode = ErrorCode;
		}

		public static void CheckChangeSysPasswordReturnCode(ChangePasswordReturnCodes returnCode)
		{
			// Codes not listed here, success included, fall through, so the caller simply
			// continues.
			switch(returnCode)
			{
				case ChangePasswordReturnCodes.ERROR_IN_PWD:
				case ChangePasswordReturnCodes.UNKNOWN_ERROR:
				case ChangePasswordReturnCodes.DRIVE_ALREADY_MOUNTED:
					throw new ChangePasswordException(returnCode);
			}
		}
	}
}
