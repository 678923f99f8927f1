/*
 * Turns a drive-open return code into an exception: the static check throws OpenDriveException for
 * four failure codes, among them a wrong password, and returns normally for any other value.
 */
using System;

namespace Obrotia.CryptBox.Storage.SafeDriveHandler
{
	/// <summary>
	/// Summary description for OpenDriveException.
	/// </summary>
	public class OpenDriveException : Exception
	{
		private OpenDriveReturnCodes error;

		public OpenDriveReturnCodes ErrorCode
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
		public OpenDriveException(OpenDriveReturnCodes ErrorCode)
		{
			this.ErrorCode = ErrorCode;
		}

		public static void CheckOpenDriveReturnCode(OpenDriveReturnCodes returnCode)
		{
			// Unlisted values, success included, leave the method without an exception.
			switch(returnCode)
			{
				case OpenDriveReturnCodes.VOLUME_ALREADY_MOUNTED:
				case OpenDriveReturnCodes.UNSUPPORTED_CHARS_IN_PWD_RECOM:
				case OpenDriveReturnCodes.WRONG_PASSWORD:
				case OpenDriveReturnCodes.DRIVE_ALREADY_IN_USE_OR_VOLUME_NOT_FOUND:
					throw new OpenDriveException(returnCode);
			}
		}
	}
}
